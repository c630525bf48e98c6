/*
 * Builds the lock request. The access level enum is cast to ushort and sent as a 2-byte payload.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FGetLock_Req : SNPFIMsg
    {
        public FGetLock_Req(F_GET_LOCK_ACCESSLEVEL AccessLevel)
            : base(EMsgType.FI_REQUEST, (ushort)SubsystemCmds.FGetLock_Cmd)
        {
            #region Add parameter (from XML message description)
            AddSNPData(BinConvert.UInt16ToBytes((ushort)AccessLevel));
            #endregion
        }
    }
}
