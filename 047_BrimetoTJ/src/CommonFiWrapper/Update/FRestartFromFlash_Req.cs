/*
 * Builds a request with no data that asks the device to restart from flash. FRestartFromFlash_Res
 * reads the reply.
 */
using System;
using SNPMasterMCPP;

using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.CommonFiWrapper.Update
{
    /// <summary>
    /// FI_COMMON_RESTART_FROM_FLASH_REQ sent from Base to FI_COMMON_RESTART_FROM_FLASH_RES 
    /// </summary>
    public class FRestartFromFlash_Req : SNPFIMsg
    {
        public FRestartFromFlash_Req()
            : base((EMsgType)(EMsgType.FI | EMsgType.REQ), (UInt16)(FIUpdateFunctionId.F_RESTART_FROM_FLASH)) {
        }
    }
}
