/*
 * Builds the request that starts a firmware update with one zero data byte. It uses the generic
 * update function id, not the Cortex-M one.
 */
using System;
using SNPMasterMCPP;

using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.CommonFiWrapper.Update
{
    /// <summary>
    /// FI_COMMON_START_UPDATE0_REQ sent from Base to FI_COMMON_START_UPDATE0_RES 
    /// </summary>
    public class FStartUpdate_Req : SNPFIMsg
    {
        public FStartUpdate_Req()
            : base((EMsgType)(EMsgType.FI|EMsgType.REQ), (UInt16)(FIUpdateFunctionId.F_START_UPDATE)) {
            
            this.AddSNPData(new byte[] { (byte)(0) });
        }
    }
}
