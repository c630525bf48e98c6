/*
 * Wraps the reply to the valid-since store request. Only the status byte at offset 0 is decoded.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FServiceStoreValidSince_Res : SNPFIMsg, ISnpResponse
    {
        public FServiceStoreValidSince_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        #region Properties
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
        #endregion
    }
}
