/*
 * Wraps the reply to the service-date set request. Only the status byte at offset 0 is decoded.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FSetServiceTime_Res : SNPFIMsg, ISnpResponse
    {
        public FSetServiceTime_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        #region Properties
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
        #endregion
    }
}
