/*
 * Builds a request for one GPIO channel's state and decodes the reply. The request payload is a
 * single channel byte, and the response payload is a one-byte status followed by a 32-bit state
 * word.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FReadGPIOChannel_Req : SNPFIMsg
    {
        public FReadGPIOChannel_Req(byte channel)
           : base(EMsgType.SNP_MSG_TYPE_REQUEST, (ushort)TFI_FI_ID.FREADGPIOCHANNEL_ID)
        {
            AddSNPData(new byte[1] { channel });
        }
    }

    public class FReadGPIOChannel_Res : SNPFIMsg, ISnpResponse
    {
        public FReadGPIOChannel_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        public FI_STATE Status
        {
            get
            {
                // The status is the first payload byte, so all other reply data starts at offset
                // 1.
                return (FI_STATE)base.Payload[0];
            }
        }
        public uint GpioStates
        {
            get
            {
                // Reads the four bytes at offsets 1 to 4, which FWriteGPIOChannel_Req encodes with
                // the same BinConvert pairing.
                return BinConvert.BytesToUInt32(base.Payload, 1);
            }
        }
    }
}
