/*
 * Decodes the collimator measurement completion event: a status byte, two signed 32-bit values Ux
 * and Uy at offsets 1 and 5, then four single bytes at offsets 9 through 12.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class ColliMeasureCompleted_Evt : SNPFIMsg
    {
        public ColliMeasureCompleted_Evt(SNPFIMsg Msg)
          : base(Msg)
        {
        }

        public EV_COLLI_MEASURE_MEASURESTATUS MeasureStatus => (EV_COLLI_MEASURE_MEASURESTATUS)this.Payload[0];

        public int Ux => BinConvert.BytesToInt32(this.Payload, 1);

        public int Uy => BinConvert.BytesToInt32(this.Payload, 5);

        public byte ADMax => this.Payload[9];

        public byte MaxMin => this.Payload[10];

        public byte Diameter => this.Payload[11];

        public byte DeltaSpot => this.Payload[12];
    }
}
