/*
 * Builds the request for the dynamic configuration: an FI message carrying only the
 * AT_F_IM_GET_DYNAMIC_CONFIGURATION function ID.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FGetDynamicConfiguration_Req : SNPFIMsg
    {

        public FGetDynamicConfiguration_Req()
            : base(SNPFIMsg.EMsgType.eFI, (ushort)F_IM_TOTALSTATION_CMD_FUNCTION_ID.AT_F_IM_GET_DYNAMIC_CONFIGURATION)
        {
        }
    }
}
