/*
 * Decodes a time reply. Byte 0 is the FI_STATE status and byte 1 is a validity flag. Bytes 2 to 8
 * hold second, minute, hour, day, month, two-digit year and day of week, the order in which
 * FSetTime_Req writes them.
 */
using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;


namespace Brimeto.TJ.THFiWrapper.Rtc
{
    public class FGetTime_Res : SNPFIMsg, ISnpResponse
    {
        public FGetTime_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }

        public bool IsValid
        {
            get
            {
                return (Payload[1] != 0);
            }
        }

        public byte Second
        {
            get
            {
                return Payload[2];
            }
        }

        public byte Minute
        {
            get
            {
                return Payload[3];
            }
        }

        public byte Hour
        {
            get
            {
                return Payload[4];
            }
        }

        public byte Day
        {
            get
            {
                return Payload[5];
            }
        }

        public byte Month
        {
            get
            {
                return Payload[6];
            }
        }

        public byte Year
        {
            get
            {
                return Payload[7];
            }
        }

        public byte DayOfWeek
        {
            get
            {
                return Payload[8];
            }
        }

        public DateTime DateTime
        {
            get
            {
                // Adds 2000 to the two-digit year, so a Year byte of 24 gives 2024. DayOfWeek and
                // IsValid are not used here. An out-of-range field such as month 0 makes the
                // DateTime constructor throw ArgumentOutOfRangeException.
                return new DateTime((Year+2000), Month, Day, Hour, Minute, Second);
            }
        }
    }
}
