/*
 * Builds request number 103, whose payload is the caller's 32-bit key converted by BinConvert.
 */
using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper;


namespace Brimeto.TJ.THFiWrapper.Rtc
{
    public class FReset_Req : SNPFIMsg
    {
        public FReset_Req(UInt32 key) : base(EMsgType.SNP_MESSAGE, (ushort)103)

        {
            AddSNPData(BinConvert.UInt32ToBytes(key));
        }

        /// <summary>
        /// The constructor does not read this field; callers pass it, or another value, as the key
        /// argument.
        /// </summary>
        public static UInt32 Key = 0xFEFEFEFE;
    }
}
