using System.IO;
using Brimeto.Core.Supervisor;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Xnp.Wrapper;

namespace Brimeto.Core.SupervisorManagement
{
    /// <summary>
    /// Reads a persistent variable of the instrument by its id.
    /// </summary>
    [Request]
    public class PVarGet_Request : SupervisorRequest<PVarGet_Request>
    {
        public const byte Id = 7;
        private TU16 variableId = new TU16();

        public PVarGet_Request() { }
        public PVarGet_Request(ushort variableId) { this.variableId = variableId; }

        public TU16 VariableId { get { return variableId; } set { variableId = value; } }

        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "PVarGet"; } }

        public override void ToBinaryStream(BinaryWriter writer) { variableId.ToBinaryStream(writer); }
        protected override void Read(BinaryReader reader) { Globals.UnPack(reader, out variableId); }
    }

    [Response]
    public class PVarGet_Response : SupervisorResponse<PVarGet_Response>
    {
        private TVariable variable = new TVariable();

        public PVarGet_Response() { }
        public PVarGet_Response(TVariable variable) { this.variable = variable; }

        public TVariable Variable { get { return variable; } set { variable = value; } }

        public override byte Func_Id { get { return PVarGet_Request.Id; } }
        public override string Func_Name { get { return "PVarGet"; } }

        public override void ToBinaryStream(BinaryWriter writer) { variable.ToBinaryStream(writer); }
        protected override void Read(BinaryReader reader) { Globals.UnPack(reader, out variable); }
    }

    /// <summary>
    /// Stores persistent variables on the instrument, all or none.
    /// </summary>
    [Request]
    public class PVarSet_Request : SupervisorRequest<PVarSet_Request>
    {
        public const byte Id = 8;
        private TArray<VariableItem> items = new TArray<VariableItem>();

        public PVarSet_Request() { }
        public PVarSet_Request(TArray<VariableItem> items) { this.items = items; }

        public TArray<VariableItem> Items { get { return items; } set { items = value; } }

        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "PVarSet"; } }

        public override void ToBinaryStream(BinaryWriter writer) { items.ToBinaryStream(writer); }
        protected override void Read(BinaryReader reader) { Globals.UnPack(reader, out items); }
    }

    [Response]
    public class PVarSet_Response : SupervisorResponse<PVarSet_Response>
    {
        public override byte Func_Id { get { return PVarSet_Request.Id; } }
        public override string Func_Name { get { return "PVarSet"; } }
    }

    /// <summary>
    /// Asks the instrument whether a configuration variable (such as option keys) would be
    /// accepted, without storing it.
    /// </summary>
    [Request]
    public class VerifyConfiguration_Request : SupervisorRequest<VerifyConfiguration_Request>
    {
        public const byte Id = 9;
        private TVariable variable = new TVariable();

        public VerifyConfiguration_Request() { }
        public VerifyConfiguration_Request(TVariable variable) { this.variable = variable; }

        public TVariable Variable { get { return variable; } set { variable = value; } }

        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "VerifyConfiguration"; } }

        public override void ToBinaryStream(BinaryWriter writer) { variable.ToBinaryStream(writer); }
        protected override void Read(BinaryReader reader) { Globals.UnPack(reader, out variable); }
    }

    [Response]
    public class VerifyConfiguration_Response : SupervisorResponse<VerifyConfiguration_Response>
    {
        private TBool result = new TBool();

        public VerifyConfiguration_Response() { }
        public VerifyConfiguration_Response(TBool result) { this.result = result; }

        public TBool Result { get { return result; } set { result = value; } }

        public override byte Func_Id { get { return VerifyConfiguration_Request.Id; } }
        public override string Func_Name { get { return "VerifyConfiguration"; } }

        public override void ToBinaryStream(BinaryWriter writer) { result.ToBinaryStream(writer); }
        protected override void Read(BinaryReader reader) { Globals.UnPack(reader, out result); }
    }
}
