using System;
using System.Text;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.CdmcTrace
{
    /// <summary>
    /// Single trace value metadata request: the source id (4 bytes), then the value id (4 bytes).
    /// </summary>
    public class FGetTraceValueMetadata_Req : SNPFIMsg
    {
        public FGetTraceValueMetadata_Req(int idOfTraceSource, int idOfTraceValue)
            : base(EMsgType.Request, (UInt16)FiTornadoCdmcTraceFunctionId.F_GET_TRACE_VALUE_METADATA)
        {
            this.AddSNPData(BinConvert.Int32ToBytes(idOfTraceSource));
            this.AddSNPData(BinConvert.Int32ToBytes(idOfTraceValue));
        }
    }

    /// <summary>
    /// Single trace value metadata response: status, value id (4 bytes), data type (4 bytes), name
    /// and unit (256 bytes ASCII each).
    /// </summary>
    public class FGetTraceValueMetadata_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Possible contents of a trace value.
        /// </summary>
        public enum TraceValueDataType
        {
            Integer = 1,
            Unsigned = 2,
            Float = 3,

            INT = Integer,
            UINT = Unsigned,
            FLOAT = Float
        }

        public FGetTraceValueMetadata_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status => (FI_STATE)this.Payload[0];

        public int IdOfTraceValue => BinConvert.BytesToInt32(Payload, 1);

        public TraceValueDataType TypeOfTraceValue => (TraceValueDataType)BinConvert.BytesToInt32(Payload, 5);

        public String NameOfTraceValue => Encoding.ASCII.GetString(Payload, 9, 256).Trim('\0');

        public String UnitOfTraceValue => Encoding.ASCII.GetString(Payload, 265, 256).Trim('\0');
    }
}
