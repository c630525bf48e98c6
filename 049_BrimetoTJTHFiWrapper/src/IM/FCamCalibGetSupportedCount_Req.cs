/*
 * Builds request 600, which carries no payload data beyond what the base message adds.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FCamCalibGetSupportedCount_Req : SNPFIMsg
    {
        //FI_MI_CCGETCOUNT
        public FCamCalibGetSupportedCount_Req() : base((EMsgType)FI_IM_Msgs.MS_REQ, 600) { }
    }
}
