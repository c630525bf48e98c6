/*
 * Decodes the extended MEMS measurement completion event. A 4-byte header holds the status, MEMS
 * id, MEMS type and measure status. Ten floats follow in 4-byte steps from offset 4 to offset 40,
 * so a full payload is 44 bytes. Each property reads from Payload on every access, so nothing is
 * cached.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class MemsMeasureMemsExtCompleted_Evt : SNPFIMsg, ISnpEvent
    {
        public MemsMeasureMemsExtCompleted_Evt(SNPFIMsg Msg)
          : base(Msg)
        {
        }

        public FI_STATE Status => (FI_STATE)this.Payload[0];

        public FI_MEMS_ID MemsId => (FI_MEMS_ID)this.Payload[1];

        public FI_MEMS_MEMSTYPE MemsType => (FI_MEMS_MEMSTYPE)this.Payload[2];

        public byte MeasureStatus => this.Payload[3];

        /// <summary>
        /// The k-th float, counting from zero, sits at offset 4 + 4*k. For example, SigXMems is k =
        /// 4 and sits at offset 20.
        /// </summary>
        public float XMems => BinConvert.BytesToFloat(this.Payload, 4);

        public float YMems => BinConvert.BytesToFloat(this.Payload, 8);

        public float DevXMems => BinConvert.BytesToFloat(this.Payload, 12);

        public float DevYMems => BinConvert.BytesToFloat(this.Payload, 16);

        public float SigXMems => BinConvert.BytesToFloat(this.Payload, 20);

        public float SigYMems => BinConvert.BytesToFloat(this.Payload, 24);

        public float XTempMems => BinConvert.BytesToFloat(this.Payload, 28);

        public float YTempMems => BinConvert.BytesToFloat(this.Payload, 32);

        public float ScaleX => BinConvert.BytesToFloat(this.Payload, 36);

        public float ScaleY => BinConvert.BytesToFloat(this.Payload, 40);

        /// <summary>
        /// Logs every decoded field except MemsId. ScaleX and ScaleY appear before the position
        /// values rather than in payload order.
        /// </summary>
        public override string ToString() => string.Format("MemsMeasureMemsExtCompleted_Evt - Status: {0}, MemsType: {1}, MeasureStatus: {2}, ScaleX: {3}, ScaleY: {4}, XMems: {5}, YMems: {6}, DevXMems: {7}, DevYMems: {8}, SigXMems: {9}, SigYMems: {10}, XTempMems: {11}, YTempMems: {12}", (object)this.Status, (object)this.MemsType, (object)this.MeasureStatus, (object)this.ScaleX, (object)this.ScaleY, (object)this.XMems, (object)this.YMems, (object)this.DevXMems, (object)this.DevYMems, (object)this.SigXMems, (object)this.SigYMems, (object)this.XTempMems, (object)this.YTempMems);
    }
}
