/*
 * Sends a two-byte request that sets the tracker ISP mode, a bypass byte followed by a diagnostic
 * byte, and exposes the status byte of the reply.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FSetTrackerISPMode_Req : SNPFIMsg
    {
        public FSetTrackerISPMode_Req(byte bypass, double Diag)
           : base(EMsgType.SNP_MSG_TYPE_REQUEST, (ushort)TFI_FI_ID.FSETTRACKERISPMODE_ID)
        {
            AddSNPData(new byte[1] { bypass });
            // The double is cast to a byte, which drops any fraction, so only whole values 0–255
            // reach the wire intact; for example, 2.7 is sent as 2.
            AddSNPData(new byte[1] { (byte)Diag });
        }
    }

    public class FSetTrackerISPMode_Res : SNPFIMsg, ISnpResponse
    {
        public FSetTrackerISPMode_Res(SNPFIMsg Msg)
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
