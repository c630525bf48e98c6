/*
 * Builds the request that sets the instrument corrections mode. The mode goes out as a four-byte
 * unsigned value, the same width the matching Get reply reads back from offset 1.
 */
using SNPMasterMCPP;
using System;
using Brimeto.TJ.Common.FiWrapper.Common;
namespace Brimeto.TJ.THFiWrapper.IM 
{
    public class FSetInstrumentCorrectionsMode_Req : SNPFIMsg
    {
        public FSetInstrumentCorrectionsMode_Req(F_FI_IM_CORRECTIONS_MODE Corrections_Mode)
            : base(SNPFIMsg.EMsgType.eRequest, (ushort)F_FI_IM_MSGID.F_FI_IM_MSGID_Set_InstrumentCorrectionsMode)
        {
            this.AddSNPData(BinConvert.UInt32ToBytes((UInt32)Corrections_Mode));
        }
    }
}
