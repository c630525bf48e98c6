/*
 * Wraps a received message and exposes only its first payload byte, cast to FI_STATE, as the
 * status of the request.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    // TAM_SETAXISMODE_AxisOrModeInvalid, TAM_SETAXISMODE_HWError, TAM_SETAXISMODE_Success
    public class FDrivesSetAxisMode_Res : SNPFIMsg
    {
        public FDrivesSetAxisMode_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status
        {
            get { return (FI_STATE)Payload[0]; }
        }
    }
}
