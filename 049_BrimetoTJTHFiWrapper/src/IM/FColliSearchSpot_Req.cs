/*
 * Builds the search-spot request, carrying one byte: the T_Status start flag cast from its enum.
 */
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FColliSearchSpot_Req : SNPFIMsg
    {
        public FColliSearchSpot_Req(T_Status Start)
          : base(SNPFIMsg.EMsgType.FI_REQUEST, (ushort)432)
        {
            this.AddSNPData(new byte[1]
            {
        (byte) Start
            });
        }
    }
}
