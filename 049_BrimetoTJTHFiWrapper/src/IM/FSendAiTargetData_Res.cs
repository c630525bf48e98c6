using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents the response of the SendAiTargetData event.
    /// </summary>
    public class FSendAiTargetData_Res : SNPFIMsg
    {
        /// <summary>
        /// The message is wrapped as given, and only byte 0 is read from it.
        /// </summary>
        public FSendAiTargetData_Res(SNPFIMsg Msg) : base(Msg)
        {
        }
        /// <summary>
        /// Current status
        /// </summary>
        public FI_STATE Status
        {
            // The status is the first payload byte, cast to FI_STATE.
            get { return (FI_STATE)Payload[0]; }
        }
    }
}
