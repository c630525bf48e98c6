/*
 * Builds request number 1001 with the 32-bit key followed by the raw 32-bit write protection mask.
 */
using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
    public class FSetWriteProtectionMask_Req : SNPFIMsg
    {
        /// <summary>
        /// The constructor sends its key argument, not this constant.
        /// </summary>
        public const UInt32 Key = 0xF0FF00F0;
        public FSetWriteProtectionMask_Req(UInt32 key, UInt32 mask):
            base(EMsgType.SNP_MESSAGE, (ushort)1001)
        {
            AddSNPData(BinConvert.UInt32ToBytes(key));
            AddSNPData(BinConvert.UInt32ToBytes(mask));
        }
    }
}
