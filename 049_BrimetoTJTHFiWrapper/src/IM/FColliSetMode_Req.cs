/*
 * Builds the set-mode request from three single bytes in order: the F_COLLI_SET_MODE_PARAM0 value
 * narrowed to a byte, then Param1 and Param2 unchanged.
 */
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FColliSetMode_Req : SNPFIMsg
    {
        public FColliSetMode_Req(F_COLLI_SET_MODE_PARAM0 Param0, byte Param1, byte Param2)
          : base(SNPFIMsg.EMsgType.FI_REQUEST, (ushort)431)
        {
            this.AddSNPData(new byte[1]
            {
        (byte) Param0
            });
            this.AddSNPData(new byte[1]
            {
        Param1
            });
            this.AddSNPData(new byte[1]{ Param2});
        }
    }
}
