/*
 * Wraps the reply to the laser-pointer request. Only the status byte at offset 0 is decoded.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FSetLaserPointer_Res : SNPFIMsg, ISnpResponse
    {
        public FSetLaserPointer_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        #region Properties
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
        #endregion
    }
}
