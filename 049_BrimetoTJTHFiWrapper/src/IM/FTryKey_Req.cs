/*
 * Builds the key-try request, sending the caller's key as a single 4-byte unsigned value with no
 * check here.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FTryKey_Req : SNPFIMsg
    {
        public FTryKey_Req(uint Key)
            : base(EMsgType.FI_REQUEST, (ushort)SubsystemCmds.FTryKey_Cmd)
        {
            #region Add parameter (from XML message description)
            AddSNPData(BinConvert.UInt32ToBytes(Key));
            #endregion
        }
    }
}
