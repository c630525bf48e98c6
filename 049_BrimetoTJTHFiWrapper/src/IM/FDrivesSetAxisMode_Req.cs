/*
 * Builds request 222 with a two-byte payload: the axis enum value, then the mode enum value, each
 * cast to one byte.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.TAM;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FDrivesSetAxisMode_Req : SNPFIMsg
    {
        //TAM_MI_SETAXISMODE
        public FDrivesSetAxisMode_Req(F_TAM_SET_AXIS_MODE_AXIS Axis, F_TAM_SET_AXIS_MODE_MODE mode) :
            base((EMsgType)FI_IM_Msgs.MS_REQ, 222)
        {
          base.AddSNPData(new byte[] { (byte)Axis, (byte)mode });
        }
    }
}
