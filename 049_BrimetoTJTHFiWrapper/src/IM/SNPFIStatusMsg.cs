/*
 * A generic wrapper for any reply whose status is payload byte 0. Status is virtual, so a subclass
 * can decode it differently.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;
using FIWrapper;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class SNPFIStatusMsg : SNPFIMsg, ISnpResponse
    {
        public SNPFIStatusMsg(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        #region Properties
        public virtual FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
        #endregion
    }
}
