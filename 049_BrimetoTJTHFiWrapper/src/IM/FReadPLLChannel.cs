/*
 * Requests the settings of one PLL channel and reads them back. The request carries one channel
 * byte. The reply holds a status byte followed by three 8-byte doubles packed back to back.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FReadPLLChannel_Req : SNPFIMsg
    {
        public FReadPLLChannel_Req(byte channel)
           : base(EMsgType.SNP_MSG_TYPE_REQUEST, (ushort)TFI_FI_ID.FREADPLLCHANNEL_ID)
        {
            AddSNPData(new byte[1] { channel });
        }
    }

    public class FReadPLLChannel_Res : SNPFIMsg, ISnpResponse
    {
        public FReadPLLChannel_Res(SNPFIMsg Msg)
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

        public double divider_out
        {
            get
            {
                // The doubles start at offset 1 and step by 8: divider_out is at bytes 1–8, phase
                // at 9–16 and dutycycle at 17–24. A reply must therefore be at least 25 bytes to
                // supply all three.
                return BinConvert.BytesToDouble(base.Payload, 1);
            }
        }
        public double phase
        {
            get
            {
                return BinConvert.BytesToDouble(base.Payload, 9);
            }
        }
        public double dutycycle
        {
            get
            {
                return BinConvert.BytesToDouble(base.Payload, 17);
            }
        }
    }
}
