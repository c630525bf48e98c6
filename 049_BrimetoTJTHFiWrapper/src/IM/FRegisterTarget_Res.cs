using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents the response of the register target request.
    /// </summary>
    public class FRegisterTarget_Res : SNPFIMsg
	{
        /// <summary>
        /// This constructor initializes the instance of FRegisterTarget_Res class.
        /// </summary>
        /// <param name="Msg">The instance of the SNPFI Message Passed.</param>
		public FRegisterTarget_Res(SNPFIMsg Msg):base(Msg)
		{
		}

        /// <summary>
        /// Current status of register target command.
        /// </summary>
		public FI_STATE Status
		{
			// The status is the first payload byte, cast to FI_STATE. A payload with no bytes
			// cannot be read here.
			get { return (FI_STATE) Payload[0]; }
		}
	}
}
