/*
 * Decodes the search-spot completion event, reading the first payload byte as ADMax.
 */
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class ColliSearchSpotCompleted_Evt : SNPFIMsg
    {
        public ColliSearchSpotCompleted_Evt(SNPFIMsg Msg)
          : base(Msg)
        {
        }

        public byte ADMax => this.Payload[0];
    }
}
