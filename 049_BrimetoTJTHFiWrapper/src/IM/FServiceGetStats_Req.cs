/*
 * Builds the service-statistics query, sent as the command code with no payload.
 */
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FServiceGetStats_Req : SNPFIMsg
    {
        public FServiceGetStats_Req()
            : base(EMsgType.FI_REQUEST, (ushort)SubsystemCmds.FServiceGetStats_Cmd)
        {
        }
    }
}
