/*
 * Builds request number 1002 with a 32-bit key followed by the read protection level cast to a
 * 32-bit value.
 */
using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
    public class FSetReadProtectionLevel_Req : SNPFIMsg
    {
        /// <summary>
        /// Provided for callers; the constructor sends its key argument, not this constant.
        /// </summary>
        public const UInt32 Key = 0x10FF0010;
        public FSetReadProtectionLevel_Req(UInt32 key, F_SET_READ_PROTECTION_LEVEL_F7xx_LEVEL level) : 
            base(EMsgType.SNP_MESSAGE, (ushort)1002)
        {
            AddSNPData(BinConvert.UInt32ToBytes(key));
            AddSNPData(BinConvert.UInt32ToBytes((UInt32)level));
        }
    }
}
