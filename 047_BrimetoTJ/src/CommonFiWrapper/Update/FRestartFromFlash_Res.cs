/*
 * Wraps a received restart-from-flash reply and exposes its first payload byte as an FI_STATE
 * status.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.CommonFiWrapper.Update
{
    /// <summary>
    /// FI_COMMON_RESTART_FROM_FLASH_RES sent from Base to FI_COMMON_RESTART_FROM_FLASH_REQ 
    /// </summary>
    public class FRestartFromFlash_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Passes the received message to the base. Nothing is parsed until Status is read.
        /// </summary>
        public FRestartFromFlash_Res(SNPFIMsg Msg)
            : base(Msg) {
        }

        public FI_STATE Status {
            get {
                return (FI_STATE)Payload[0];
            }
        }
    }
}
