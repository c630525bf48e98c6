/*
 * Builds the time query, which is sent as the command code with no payload.
 */
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FGetTime_Req : SNPFIMsg
    {
        public FGetTime_Req()
            : base(EMsgType.FI_REQUEST, (ushort)SubsystemCmds.FGetTime_Cmd)
        {
        }
    }
}
