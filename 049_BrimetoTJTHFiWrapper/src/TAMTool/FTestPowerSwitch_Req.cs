/*
 * Builds request number 0x012c carrying the switch number and the on value as signed 32-bit
 * integers, then a key.
 */
using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
    public class FTestPowerSwitch_Req : SNPFIMsg
    {
        public FTestPowerSwitch_Req(Int32 Switch, Int32 On, UInt32 Key) : base(EMsgType.SNP_MESSAGE, (ushort)0x012c)

        {
            AddSNPData(BinConvert.Int32ToBytes(Switch));
            AddSNPData(BinConvert.Int32ToBytes(On));
            // Here the key comes last, unlike the option setters, which send it first.
            AddSNPData(BinConvert.UInt32ToBytes(Key));
        }
    }
}
