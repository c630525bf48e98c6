/*
 * Builds the request for license slot details: an FI message carrying only the
 * AT_F_IM_GET_LIC_SLOTS function ID.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;


namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FGetLicenseSlotDetails_Req : SNPFIMsg
    {

        public FGetLicenseSlotDetails_Req()
            : base(SNPFIMsg.EMsgType.eFI, (ushort)F_IM_TOTALSTATION_CMD_FUNCTION_ID.AT_F_IM_GET_LIC_SLOTS)
        {
        }

    }


}
