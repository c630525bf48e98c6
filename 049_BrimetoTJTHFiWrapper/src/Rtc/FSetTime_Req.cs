/*
 * Builds set-time request number 101, packing a DateTime into seven bytes.
 */
using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper;

namespace Brimeto.TJ.THFiWrapper.Rtc
{
    public class FSetTime_Req : SNPFIMsg
    {
        public FSetTime_Req(DateTime datetime) : base(EMsgType.SNP_MESSAGE, (ushort)101)

        {
            // The year keeps only its last two digits (2024 gives 24), and DayOfWeek is the .NET
            // value, Sunday 0 to Saturday 6.
            AddSNPData(new Byte[] { (Byte)datetime.Second,
                                    (Byte)datetime.Minute,
                                    (Byte)datetime.Hour,
                                    (Byte)datetime.Day,
                                    (Byte)datetime.Month,
                                    (Byte)(datetime.Year % 100),
                                    (Byte)datetime.DayOfWeek });
        }
    }
}
