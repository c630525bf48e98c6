/*
 * Decodes an option-byte reply in which the status byte is followed by nine unsigned 32-bit fields
 * at offsets 1 to 33, giving a 37-byte payload. The first field is a raw write protection mask.
 * Each of the other eight is cast to its own F_GET_ enum type, separate from the F_SET_ enums the
 * setter requests take. Offsets here cannot be copied from the setters, because
 * FSetUserOptionByte_Req orders the same settings differently.
 */
using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
    public class FGetOptionBytesF7xx_Res : SNPFIMsg, ISnpResponse
    {
        public FGetOptionBytesF7xx_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }

        public UInt32 WriteProtectionMask
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 1);
            }
        }

        /// <summary>
        /// C# enum casts do not check range, so a value outside the enum's named members comes back
        /// as an unnamed enum value rather than throwing.
        /// </summary>
        public F_GET_OPTION_BYTES_F7xx_READPROTECTIONLEVEL ReadProtectionLevel
        {
            get
            {
                return (F_GET_OPTION_BYTES_F7xx_READPROTECTIONLEVEL)BinConvert.BytesToUInt32(Payload, 5);
            }
        }

        public F_GET_OPTION_BYTES_F7xx_BROWNOUTRESETLEVEL BrownoutResetLevel
        {
            get
            {
                return (F_GET_OPTION_BYTES_F7xx_BROWNOUTRESETLEVEL)BinConvert.BytesToUInt32(Payload, 9);
            }
        }

        public F_GET_OPTION_BYTES_F7xx_WATCHDOGTYPE WatchdogType
        {
            get
            {
                return (F_GET_OPTION_BYTES_F7xx_WATCHDOGTYPE)BinConvert.BytesToUInt32(Payload, 13);
            }
        }

        public F_GET_OPTION_BYTES_F7xx_WATCHDOGWINDOWTYPE WatchdogWindowType
        {
            get
            {
                return (F_GET_OPTION_BYTES_F7xx_WATCHDOGWINDOWTYPE)BinConvert.BytesToUInt32(Payload, 17);
            }
        }

        /// <summary>
        /// Here standby freeze comes before stop freeze (offsets 21 and 25), with the stop and
        /// standby reset values after them at 29 and 33. This differs from the argument order of
        /// FSetUserOptionByte_Req.
        /// </summary>
        public F_GET_OPTION_BYTES_F7xx_WATCHDOGSTANDBYFREEZE WatchdogStandbyFreeze
        {
            get
            {
                return (F_GET_OPTION_BYTES_F7xx_WATCHDOGSTANDBYFREEZE)BinConvert.BytesToUInt32(Payload, 21);
            }
        }

        public F_GET_OPTION_BYTES_F7xx_WATCHDOGSTOPFREEZE WatchdogStopFreeze
        {
            get
            {
                return (F_GET_OPTION_BYTES_F7xx_WATCHDOGSTOPFREEZE)BinConvert.BytesToUInt32(Payload, 25);
            }
        }

        public F_GET_OPTION_BYTES_F7xx_STOPRESET StopReset
        {
            get
            {
                return (F_GET_OPTION_BYTES_F7xx_STOPRESET)BinConvert.BytesToUInt32(Payload, 29);
            }
        }

        public F_GET_OPTION_BYTES_F7xx_STANDBYRESET StandbyReset
        {
            get
            {
                return (F_GET_OPTION_BYTES_F7xx_STANDBYRESET)BinConvert.BytesToUInt32(Payload, 33);
            }
        }
    }
}
