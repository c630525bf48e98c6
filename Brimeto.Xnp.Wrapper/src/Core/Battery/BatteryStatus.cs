using System;
using System.IO;
using Brimeto.Core.Supervisor;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Battery
{
    /// <summary>
    /// Whether the instrument runs on mains (AC) power.
    /// </summary>
    public enum Ac : byte
    {
        ConnectedNo = 0,
        ConnectedYes = 1,
    }

    /// <summary>
    /// The instrument's power: mains or battery, and the charge left in percent.
    /// </summary>
    [Data]
    public class BatteryStatus : DeviceValueType
    {
        private TU8 batteryLifePercent = new TU8();

        public BatteryStatus() { }

        public BatteryStatus(Ac acLine, TU8 batteryLifePercent)
        {
            AcLine = acLine;
            this.batteryLifePercent = batteryLifePercent;
        }

        public Ac AcLine { get; set; }
        public TU8 BatteryLifePercent { get { return batteryLifePercent; } set { batteryLifePercent = value; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            CalrivoSerializeRoot.WriteEnum(AcLine, writer);
            batteryLifePercent.ToBinaryStream(writer);
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                AcLine = reader.ReadEnum<Ac>();
                Globals.UnPack(reader, out batteryLifePercent);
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
    /// Asks the instrument's battery service (interface 2) for its power status.
    /// </summary>
    [Request]
    public class BatteryStatus_Request : SupervisorRequest<BatteryStatus_Request>
    {
        public const byte InterfaceId = 2;
        public const byte Id = 1;
        public override byte Func_InterfaceId { get { return InterfaceId; } }
        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "BatteryStatus"; } }
    }

    [Response]
    public class BatteryStatus_Response : SupervisorResponse<BatteryStatus_Response>
    {
        private BatteryStatus status = new BatteryStatus();

        public BatteryStatus_Response() { }
        public BatteryStatus_Response(BatteryStatus status) { this.status = status; }

        public BatteryStatus Status { get { return status; } set { status = value; } }

        public override byte Func_InterfaceId { get { return BatteryStatus_Request.InterfaceId; } }
        public override byte Func_Id { get { return BatteryStatus_Request.Id; } }
        public override string Func_Name { get { return "BatteryStatus"; } }

        public override void ToBinaryStream(BinaryWriter writer) { status.ToBinaryStream(writer); }
        protected override void Read(BinaryReader reader) { Globals.UnPack(reader, out status); }
    }
}
