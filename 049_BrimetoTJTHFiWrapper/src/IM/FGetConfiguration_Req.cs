/*
 * Builds the TH_Get_Configuration request. Its payload is the requested struct version as four
 * bytes from UInt32ToBytes, defaulting to GCS_TH_LEGACY_V1 when no version is passed.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FGetConfiguration_Req : SNPFIMsg
    {
        public FGetConfiguration_Req(F_GET_CONFIGURATION_STRUCTVERSION StructVersion = F_GET_CONFIGURATION_STRUCTVERSION.GCS_TH_LEGACY_V1) : base(SNPFIMsg.EMsgType.eRequest, (ushort)F_FI_IM_MSGID.TH_Get_Configuration)
        {
            this.AddSNPData(BinConvert.UInt32ToBytes((uint)StructVersion));
        }
    }
}
