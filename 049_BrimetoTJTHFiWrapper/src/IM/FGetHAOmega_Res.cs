/*
 * Reads the reply to the HAOmega query. Byte 0 holds the FI_STATE status and bytes 1 to 4 a signed
 * 32-bit HAOmega value.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FGetHAOmega_Res : SNPFIMsg, ISnpResponse
    {
        public FGetHAOmega_Res(SNPFIMsg Msg) : base(Msg)
        {
        }

        public FI_STATE Status
        {
            get { return (FI_STATE)this.Payload[0]; }
        }
        public int HAOmega
        {
            get { return BinConvert.BytesToInt32(Payload, 1); }
        }
    }
}
