using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
    /// <summary>
    /// What a capability id names: a variable that the instrument holds, or an option (a licence)
    /// that is installed on it.
    /// </summary>
    public enum CapabilityType : byte
    {
        CapabilityTypeVariable = 1,
        CapabilityTypeOption = 2,
    }

    /// <summary>
    /// One capability of the instrument: its type and id.
    /// </summary>
    [Data]
    public class Capability : DeviceValueType
    {
        private TU16 id = new TU16();

        public Capability() { }

        public Capability(CapabilityType type, TU16 id)
        {
            Type = type;
            this.id = id;
        }

        public CapabilityType Type { get; set; }
        public TU16 Id { get { return id; } set { id = value; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            CalrivoSerializeRoot.WriteEnum(Type, writer);
            id.ToBinaryStream(writer);
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Type = reader.ReadEnum<CapabilityType>();
                Globals.UnPack(reader, out id);
                Parsed = ParsedStatus.Parsed;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Fail;
                throw;
            }
        }
    }

    /// <summary>
    /// Asks for every capability that the instrument has now.
    /// </summary>
    [Request]
    public class GetCapabilitiesV2_Request : SupervisorRequest<GetCapabilitiesV2_Request>
    {
        public const byte Id = 5;
        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "GetCapabilitiesV2"; } }
    }

    [Response]
    public class GetCapabilitiesV2_Response : SupervisorResponse<GetCapabilitiesV2_Response>
    {
        private TArray<Capability> actualCapabilities = new TArray<Capability>();

        public Capability[] ActualCapabilities { get { return actualCapabilities; } set { actualCapabilities = value; } }

        public override byte Func_Id { get { return GetCapabilitiesV2_Request.Id; } }
        public override string Func_Name { get { return "GetCapabilitiesV2"; } }

        public override void ToBinaryStream(BinaryWriter writer) { actualCapabilities.ToBinaryStream(writer); }
        protected override void Read(BinaryReader reader) { Globals.UnPack(reader, out actualCapabilities); }
    }

    /// <summary>
    /// Asks which of the given ids of one capability type the instrument has: those it has now
    /// (Actual), or those it can have.
    /// </summary>
    [Request]
    public class GetCapabilitiesEx_Request : SupervisorRequest<GetCapabilitiesEx_Request>
    {
        public const byte Id = 6;
        private TBool actual = new TBool();
        private TArray<TU16> capIds = new TArray<TU16>();

        public TBool Actual { get { return actual; } set { actual = value; } }
        public CapabilityType Type { get; set; }
        public TArray<TU16> CapIds { get { return capIds; } set { capIds = value; } }

        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "GetCapabilitiesEx"; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            actual.ToBinaryStream(writer);
            CalrivoSerializeRoot.WriteEnum(Type, writer);
            capIds.ToBinaryStream(writer);
        }

        protected override void Read(BinaryReader reader)
        {
            Globals.UnPack(reader, out actual);
            Type = reader.ReadEnum<CapabilityType>();
            Globals.UnPack(reader, out capIds);
        }
    }

    /// <summary>
    /// The asked capabilities that the instrument has.
    /// </summary>
    [Response]
    public class GetCapabilitiesEx_Response : SupervisorResponse<GetCapabilitiesEx_Response>
    {
        private TArray<Capability> caps = new TArray<Capability>();

        public Capability[] Caps { get { return caps; } set { caps = value; } }

        public override byte Func_Id { get { return GetCapabilitiesEx_Request.Id; } }
        public override string Func_Name { get { return "GetCapabilitiesEx"; } }

        public override void ToBinaryStream(BinaryWriter writer) { caps.ToBinaryStream(writer); }
        protected override void Read(BinaryReader reader) { Globals.UnPack(reader, out caps); }
    }
}
