/*
 * Builds the request that sets instrument corrections. The HAngle, VAngle and Misc values each go
 * out as four unsigned bytes, giving a 12-byte payload.
 */
using SNPMasterMCPP;
using System;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM 
{
    public class FSetInstrumentCorrections_Req : SNPFIMsg
    {
        public FSetInstrumentCorrections_Req(F_FI_IM_CORRECTIONS_HANGLE Corrections_HAngle,
                                             F_FI_IM_CORRECTIONS_VANGLE Corrections_VAngle, 
                                             F_FI_IM_CORRECTIONS_MISC Corrections_Misc)
            : base(SNPFIMsg.EMsgType.eRequest, (ushort)F_FI_IM_MSGID.F_FI_IM_MSGID_Set_InstrumentCorrections)
        {
            // Appending HAngle, then VAngle, then Misc gives the same layout
            // FGetInstrumentCorrections_Res reads at offsets 1, 5 and 9 after its status byte, so
            // keep the two in step.
            this.AddSNPData(BinConvert.UInt32ToBytes((UInt32)Corrections_HAngle));
            this.AddSNPData(BinConvert.UInt32ToBytes((UInt32)Corrections_VAngle));
            this.AddSNPData(BinConvert.UInt32ToBytes((UInt32)Corrections_Misc));
        }
    }
}
