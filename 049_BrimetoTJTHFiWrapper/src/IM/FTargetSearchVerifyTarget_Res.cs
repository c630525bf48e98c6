using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents the response of the target search verify target response.
    /// </summary>
    public class FTargetSearchVerifyTarget_Res : SNPFIMsg, ISnpResponse
	{
        /// <summary>
        ///  This method initializes the instance of FTargetSearchVerifyTarget_Res class. 
        /// </summary>
        /// <param name="Msg">The instance of the SNPFI Message Passed.</param>
		public FTargetSearchVerifyTarget_Res(SNPFIMsg Msg):base(Msg)
		{
		}

        /// <summary>
        /// Current status of the target search verify target command.
        /// </summary>
		public FI_STATE Status
		{
			// The status is the first payload byte, cast to FI_STATE. The payload must hold at
			// least one byte.
			get { return (FI_STATE)Payload[0]; }
		}
	}
}
