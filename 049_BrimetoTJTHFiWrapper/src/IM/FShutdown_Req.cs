/*
 * Builds the shutdown request. The caller's key is sent as a 4-byte unsigned value exactly as
 * given; nothing here compares it with F_SHUTDOWN_KEY.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FShutdown_Req : SNPFIMsg
    {
        public const uint F_SHUTDOWN_KEY = 0x11223345;
        public FShutdown_Req(uint Key)
            : base(EMsgType.FI_REQUEST, (ushort)SubsystemCmds.FShutdown_Cmd)
        {
            #region Add parameter (from XML message description)
            AddSNPData(BinConvert.UInt32ToBytes(Key));
            #endregion
        }
    }
}
