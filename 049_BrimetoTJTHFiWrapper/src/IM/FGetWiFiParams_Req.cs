/*
 * Builds the Wi-Fi parameter query, sent as a bare command with no payload.
 */
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FGetWiFiParams_Req : SNPFIMsg
    {
        public FGetWiFiParams_Req()
            : base(EMsgType.FI_REQUEST, (ushort)SubsystemCmds.FGetWiFiParams_Cmd)
        {
        }
    }
}
