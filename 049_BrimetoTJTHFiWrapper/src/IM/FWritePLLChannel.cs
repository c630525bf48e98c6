/*
 * Sets one PLL channel's divider, phase and duty cycle and exposes the reply's status byte. The
 * request is a channel byte followed by three 8-byte doubles, 25 bytes in total.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FWritePLLChannel_Req : SNPFIMsg
    {
        public FWritePLLChannel_Req(byte channel, double divider_out, double phase, double dutycycle)
           : base(EMsgType.SNP_MSG_TYPE_REQUEST, (ushort)TFI_FI_ID.FWRITEPLLCHANNEL_ID)
        {
            AddSNPData(new byte[1] { channel });
            // The doubles land at offsets 1, 9 and 17. These are the same positions
            // FReadPLLChannel_Res reads after its status byte.
            AddSNPData(BinConvert.DoubleToBytes(divider_out));
            AddSNPData(BinConvert.DoubleToBytes(phase));
            AddSNPData(BinConvert.DoubleToBytes(dutycycle));
        }
    }

    public class FWritePLLChannel_Res : SNPFIMsg, ISnpResponse
    {
        public FWritePLLChannel_Res(SNPFIMsg Msg)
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
