/*
 * Builds request number 1004 from a 32-bit key and six watchdog and reset options. Each option
 * enum is cast to an unsigned 32-bit value, giving seven values in argument order.
 */
using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
    public class FSetUserOptionByte_Req : SNPFIMsg
    {
        public  const UInt32 Key = 0xF0FF00D0;
        public FSetUserOptionByte_Req(UInt32 key,
            F_SET_USER_OPTION_BYTE_F7xx_WATCHDOGTYPE watchdogType,
            F_SET_USER_OPTION_BYTE_F7xx_WINDOWWATCHDOGTYPE windowWatchdogType,
            F_SET_USER_OPTION_BYTE_F7xx_STOPRESET stopReset,
            F_SET_USER_OPTION_BYTE_F7xx_STANDBYRESET standbyReset,
            F_SET_USER_OPTION_BYTE_F7XX_WATCHDOGSTOPFREEZE watchdogStopFreeze,
            F_SET_USER_OPTION_BYTE_F7XX_WATCHDOGSTANDBYFREEZE watchdogStandbyFreeze) :
            base(EMsgType.SNP_MESSAGE, (ushort)1004)
        {
            // The key goes first, as in the other option setters. The six options follow in
            // parameter order, which is not the order FGetOptionBytesF7xx_Res reads them back,
            // where both freeze values come before the reset values.
            AddSNPData(BinConvert.UInt32ToBytes(key));
            AddSNPData(BinConvert.UInt32ToBytes((UInt32)watchdogType));
            AddSNPData(BinConvert.UInt32ToBytes((UInt32)windowWatchdogType));
            AddSNPData(BinConvert.UInt32ToBytes((UInt32)stopReset));
            AddSNPData(BinConvert.UInt32ToBytes((UInt32)standbyReset));
            AddSNPData(BinConvert.UInt32ToBytes((UInt32)watchdogStopFreeze));
            AddSNPData(BinConvert.UInt32ToBytes((UInt32)watchdogStandbyFreeze));
        }
    }
}
