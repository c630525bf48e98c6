/*
 * Builds the request that starts a bootloader update. It uses the Cortex-M update function id and
 * carries a single zero data byte.
 */
using System;
using SNPMasterMCPP;

using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.CommonFiWrapper.Update
{
    /// <summary>
    /// FI_COMMON_START_UPDATE1_REQ sent from Base to FI_COMMON_START_UPDATE1_RES 
    /// </summary>
    public class FStartUpdateBootloader_Req : SNPFIMsg
    {
        public FStartUpdateBootloader_Req()
            : base((EMsgType)(EMsgType.FI|EMsgType.REQ), (UInt16)(FICortexMUpdateFunctionId.F_START_UPDATE_BOOTLOADER)) {
            
            // The only payload byte, which is always zero.
            this.AddSNPData(new byte[] { (byte)(0) });
        }
    }
}
