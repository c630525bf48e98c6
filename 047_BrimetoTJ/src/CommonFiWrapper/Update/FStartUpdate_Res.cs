/*
 * Wraps the reply to the firmware-update start request. Status reads payload byte 0 as an
 * FI_STATE.
 */
using SNPMasterMCPP;

using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.CommonFiWrapper.Update
{
    /// <summary>
    /// FI_COMMON_START_UPDATE0_RES sent from Base to FI_COMMON_START_UPDATE0_REQ 
    /// </summary>
    public class FStartUpdate_Res : SNPFIMsg, ISnpResponse
    {
        public FStartUpdate_Res(SNPFIMsg Msg)
            : base(Msg) {
        }

        public FI_STATE Status {
            get { 
                // A byte value that is not defined in FI_STATE still casts without error.
                return (FI_STATE)Payload[0];
            }
        }
    }
}
