/*
 * Builds the CIS frame-read request from two one-byte T_Status fields, Fast then Reload; Reload
 * defaults to T_ON.
 */
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FColliCisReadFrame_Req : SNPFIMsg
    {
        public FColliCisReadFrame_Req(T_Status Fast, T_Status Reload = T_Status.T_ON)
          : base(SNPFIMsg.EMsgType.FI_REQUEST, (ushort)433)
        {
            this.AddSNPData(new byte[1]
            {
        (byte) Fast
            });
            this.AddSNPData(new byte[1]
            {
        (byte) Reload
            });
        }
    }
}
