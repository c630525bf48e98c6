using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
    [Request]
    public class GetInstrumentInfo_Request : SupervisorRequest<GetInstrumentInfo_Request>
    {
        public const byte Id = 4;
        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "GetInstrumentInfo"; } }
    }

    /// <summary>
    /// The instrument's names, model and serial numbers and firmware version.
    /// </summary>
    [Response]
    public class GetInstrumentInfo_Response : SupervisorResponse<GetInstrumentInfo_Response>
    {
        private TStringA instrumentName = new TStringA();
        private TStringA modelName = new TStringA();
        private TS32 modelNumber = new TS32();
        private TS32 serialNumber = new TS32();
        private TStringA firmwareVersion = new TStringA();

        public GetInstrumentInfo_Response() { }

        public GetInstrumentInfo_Response(TStringA instrumentName, TStringA modelName, TS32 modelNumber, TS32 serialNumber, TStringA firmwareVersion)
        {
            this.instrumentName = instrumentName;
            this.modelName = modelName;
            this.modelNumber = modelNumber;
            this.serialNumber = serialNumber;
            this.firmwareVersion = firmwareVersion;
        }

        public TStringA InstrumentName { get { return instrumentName; } set { instrumentName = value; } }
        public TStringA ModelName { get { return modelName; } set { modelName = value; } }
        public TS32 ModelNumber { get { return modelNumber; } set { modelNumber = value; } }
        public TS32 SerialNumber { get { return serialNumber; } set { serialNumber = value; } }
        public TStringA FirmwareVersion { get { return firmwareVersion; } set { firmwareVersion = value; } }

        public override byte Func_Id { get { return GetInstrumentInfo_Request.Id; } }
        public override string Func_Name { get { return "GetInstrumentInfo"; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            instrumentName.ToBinaryStream(writer);
            modelName.ToBinaryStream(writer);
            modelNumber.ToBinaryStream(writer);
            serialNumber.ToBinaryStream(writer);
            firmwareVersion.ToBinaryStream(writer);
        }

        protected override void Read(BinaryReader reader)
        {
            Globals.UnPack(reader, out instrumentName);
            Globals.UnPack(reader, out modelName);
            Globals.UnPack(reader, out modelNumber);
            Globals.UnPack(reader, out serialNumber);
            Globals.UnPack(reader, out firmwareVersion);
        }
    }
}
