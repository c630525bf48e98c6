/*
 * Builds the tracker start request in one of two forms under the same message id and reads the
 * status byte of the reply. The caller picks the form by constructor: target mode plus image type,
 * or destination plus a maximum rate. Both forms produce two bytes, so the receiver sees only the
 * byte values, not which constructor made them.
 */
using System;

using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FTrackerStart_Req : SNPFIMsg
    {
        /// <summary>
        /// These are the destination codes that the second constructor sends as the first payload
        /// byte.
        /// </summary>
        public enum F_TRACKER_START_SENDTO
        {
            TST_APP     = 0,
            TST_PAM     = 1,
            TST_APP_PAM = 2,
            TST_INT     = 3,

            // The names the production library (041) uses.
            TRACKER_START_SENDTO_TXS = TST_APP,
        }
        

        /// <summary>
        /// The first byte is the target mode and the second is the image type, each enum cast to a
        /// byte.
        /// </summary>
        public FTrackerStart_Req(F_SET_INSTRUMENT_MODE_TARGETMODE TargetMode, F_TRACKER_INPUT_IMAGETYPE ImageType)
            : base(EMsgType.SNP_MSG_TYPE_REQUEST, (ushort)TFI_FI_ID.FTRACKERSTART_ID)
        {
            AddSNPData(new byte[1] { (byte)TargetMode });
            AddSNPData(new byte[1] { (byte)ImageType });
        }

        /// <summary>
        /// MaxRateToApp defaults to 0, so omitting it sends a zero second byte.
        /// </summary>
        public FTrackerStart_Req(F_TRACKER_START_SENDTO SendTo, Byte MaxRateToApp = 0)
            : base(EMsgType.SNP_MSG_TYPE_REQUEST, (ushort)TFI_FI_ID.FTRACKERSTART_ID)
        {
            AddSNPData(new byte[1] { (byte)SendTo });
            AddSNPData(new byte[1] {MaxRateToApp });
        }
    }

    public class FTrackerStart_Res : SNPFIMsg, ISnpResponse
    {
        public FTrackerStart_Res(SNPFIMsg Msg)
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
