/*
 * Queries the global PLL settings with an empty request payload. The reply holds a status byte, a
 * one-byte input divider and an 8-byte double multiplier.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FReadPLLGlobal_Req : SNPFIMsg
    {
        public FReadPLLGlobal_Req()
           : base(EMsgType.SNP_MSG_TYPE_REQUEST, (ushort)TFI_FI_ID.FREADPLLGLOBAL_ID)
        {
        }
    }

    public class FReadPLLGlobal_Res : SNPFIMsg, ISnpResponse
    {
        public FReadPLLGlobal_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)base.Payload[0];
            }
        }

        public byte divider_in
        {
            get
            {
                // The raw byte at offset 1 is returned without conversion. The double follows at
                // offset 2 (bytes 2–9), in the same order FWritePLLGlobal_Req writes them.
                return base.Payload[1];
            }
        }

        public double multiplier_out
        {
            get
            {
                return BinConvert.BytesToDouble(base.Payload, 2);
            }
        }
    }
}
