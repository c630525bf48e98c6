/*
 * Builds the set-unit request; its only data is the F_COLLI_SET_UNIT_UNIT value cast to one byte.
 */
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FColliSetUnit_Req : SNPFIMsg
    {
        public FColliSetUnit_Req(F_COLLI_SET_UNIT_UNIT Unit)
          : base(SNPFIMsg.EMsgType.FI_REQUEST, (ushort)434)
        {
            this.AddSNPData(new byte[1]
            {
        (byte) Unit
            });
        }
    }
}
