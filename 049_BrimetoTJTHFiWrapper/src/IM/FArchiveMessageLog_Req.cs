/*
 * Builds the request for the archive-message-log command. Its payload is a single byte: 1 when
 * PostClean is true and 0 otherwise.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FArchiveMessageLog_Req : SNPFIMsg
    {
        public FArchiveMessageLog_Req(bool PostClean)
            : base(EMsgType.FI_REQUEST, (ushort)SubsystemCmds.FArchiveMessageLog_Cmd)
        {
            #region Add parameter (from XML message description)
            AddSNPData(new byte[] { PostClean ? (byte)1 : (byte)0 });
            #endregion
        }
    }
}
