using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents the response of the set seacrh window request.
    /// </summary>
    public class FSetSearchWindow_Res : SNPFIMsg, ISnpResponse
	{
        /// <summary>
        /// This constructor initializes the instance of the FSetSearchWindow_Res class.
        /// </summary>
        /// <param name="Msg">The instance of the SNPFI Message Passed.</param>
		public FSetSearchWindow_Res(SNPFIMsg Msg):base(Msg)
		{
		}

        /// <summary>
        /// Current status of set search window command.
        /// </summary>
		public FI_STATE Status
		{
			// The status is the first payload byte, cast to FI_STATE. The payload must hold at
			// least one byte.
			get { return (FI_STATE)Payload[0]; }
		}
	}
}
