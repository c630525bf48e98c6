/*
 * Builds the search request, a bare command with an empty payload.
 */
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FSearch_Req : SNPFIMsg
    {
        public FSearch_Req()
            : base(EMsgType.FI_REQUEST
                , (ushort)SubsystemCmds.FSearch_Cmd)
        {
        }
    }
}
