/*
 * Builds request 601, whose payload is a single byte holding the calibration ID enum value after
 * the cast to byte.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FCamCalibGet_Req : SNPFIMsg
    {
        //FI_MI_CCGET
        public FCamCalibGet_Req(FI_IM_CAMCALIBID CamCalibID) :
            base((EMsgType)FI_IM_Msgs.MS_REQ, 601)
        {
            base.AddSNPData(new byte[] { (byte)CamCalibID });
        }
    }
}
