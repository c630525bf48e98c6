/*
 * Decodes the lock reply: the status at byte 0 and a 4-byte unsigned lock value at bytes 1 to 4.
 * Both are read fresh from the payload on every access.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FGetLock_Res : SNPFIMsg, ISnpResponse
    {
        public FGetLock_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        #region Properties
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
        public uint Lock { get { return BinConvert.BytesToUInt32(Payload, 1); } }
        #endregion
    }
}
