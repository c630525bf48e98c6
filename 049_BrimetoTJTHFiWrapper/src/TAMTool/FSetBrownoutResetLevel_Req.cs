/*
 * Builds request number 1003 carrying a 32-bit key followed by the chosen level cast to a 32-bit
 * value.
 */
using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
    public class FSetBrownoutResetLevel_Req : SNPFIMsg
    {
        /// <summary>
        /// Provided for callers to pass as key; the constructor sends whatever key it is given.
        /// </summary>
        public const UInt32 Key = 0xF0FF00E0;
        public FSetBrownoutResetLevel_Req(UInt32 key, F_SET_BROWNOUT_RESET_LEVEL_F7xx_LEVEL level) :
            base(EMsgType.SNP_MESSAGE, (ushort)1003)
        {
            AddSNPData(BinConvert.UInt32ToBytes(key));
            AddSNPData(BinConvert.UInt32ToBytes((UInt32)level));
        }
    }
}
