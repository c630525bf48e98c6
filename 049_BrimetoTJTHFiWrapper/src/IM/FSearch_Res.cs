/*
 * Wraps the reply to the search request, decoding only the status byte at offset 0.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FSearch_Res : SNPFIMsg, ISnpResponse
    {
        public FSearch_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        #region Properties
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
        #endregion
    }
}
