/*
 * Reads the reply to the corrections-mode query. Byte 0 is the FI_STATE status, and bytes 1 to 4
 * are converted as an unsigned 32-bit value and cast to F_FI_IM_CORRECTIONS_MODE.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FGetInstrumentCorrectionsMode_Res : SNPFIMsg, ISnpResponse
    {
        public FGetInstrumentCorrectionsMode_Res(SNPFIMsg Msg) : base(Msg)
        {
        }

        public FI_STATE Status
        {
            get { return (FI_STATE)this.Payload[0]; }
        }
        public F_FI_IM_CORRECTIONS_MODE Corrections_Mode
        {
            get { return (F_FI_IM_CORRECTIONS_MODE)BinConvert.BytesToUInt32(Payload, 1); }
        }

    }
}
