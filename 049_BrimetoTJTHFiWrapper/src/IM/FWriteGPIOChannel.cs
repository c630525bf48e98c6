/*
 * Writes a 32-bit GPIO state word to one channel and exposes the reply's status byte. The 5-byte
 * request is the channel byte followed by the word.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FWriteGPIOChannel_Req : SNPFIMsg
    {
        public FWriteGPIOChannel_Req(byte channel, uint gpio_states)
           : base(EMsgType.SNP_MSG_TYPE_REQUEST, (ushort)TFI_FI_ID.FWRITEGPIOCHANNEL_ID)
        {
            AddSNPData(new byte[1] { channel });
            // Uses the same BinConvert 4-byte encoding that FReadGPIOChannel_Res decodes at offset
            // 1.
            AddSNPData(BinConvert.UInt32ToBytes(gpio_states));
        }
    }

    public class FWriteGPIOChannel_Res : SNPFIMsg, ISnpResponse
    {
        public FWriteGPIOChannel_Res(SNPFIMsg Msg)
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
