/*
 * Wraps the reply to the archive-message-log request. Byte 0 holds the status, and a string field
 * read by BytesToString256 starts at byte 1.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FArchiveMessageLog_Res : SNPFIMsg, ISnpResponse
    {
        public FArchiveMessageLog_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        #region Properties
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
        public string FName { get { return BinConvert.BytesToString256(Payload, 1); } }
        #endregion
    }
}
