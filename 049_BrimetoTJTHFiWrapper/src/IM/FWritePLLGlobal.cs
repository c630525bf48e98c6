/*
 * Writes the global PLL input divider and output multiplier as one byte then an 8-byte double (9
 * bytes), and exposes the reply's status byte.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FWritePLLGlobal_Req : SNPFIMsg
    {
        public FWritePLLGlobal_Req(byte divider_in, double multiplier_out)
           : base(EMsgType.SNP_MSG_TYPE_REQUEST, (ushort)TFI_FI_ID.FWRITEPLLGLOBAL_ID)
        {
            AddSNPData(new byte[1] { divider_in });
            // This layout matches FReadPLLGlobal_Res after its status byte, which reads divider_in
            // at offset 1 and multiplier_out at offset 2.
            AddSNPData(BinConvert.DoubleToBytes(multiplier_out));
        }
    }

    public class FWritePLLGlobal_Res : SNPFIMsg, ISnpResponse
    {
        public FWritePLLGlobal_Res(SNPFIMsg Msg)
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
    }
}
