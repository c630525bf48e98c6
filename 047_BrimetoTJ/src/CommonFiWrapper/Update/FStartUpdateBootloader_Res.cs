/*
 * Wraps the reply to the bootloader-update start request and reads its status from payload byte 0.
 */
using SNPMasterMCPP;


using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.CommonFiWrapper.Update
{
    /// <summary>
    /// FI_COMMON_START_UPDATE1_RES sent from Base to FI_COMMON_START_UPDATE1_REQ 
    /// </summary>
    public class FStartUpdateBootloader_Res : SNPFIMsg, ISnpResponse
    {
        public FStartUpdateBootloader_Res(SNPFIMsg Msg)
            : base(Msg) {
        }

        public FI_STATE Status {
            get { 
                // Needs at least one payload byte. A byte value that is not defined in FI_STATE
                // still casts without error.
                return (FI_STATE)Payload[0];
            }
        }
    }
}
