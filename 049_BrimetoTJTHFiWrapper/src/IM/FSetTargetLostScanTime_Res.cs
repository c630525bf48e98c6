using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents the response of the settargetlostscantime request.
    /// </summary>
    public class FSetTargetLostScanTime_Res : SNPFIMsg
	{
        /// <summary>
        /// This constructor creates the instance of the FSetTargetLostScanTime_Res request.
        /// </summary>
        /// <param name="Msg">The instance of the SNPFI Message Passed.</param>
		public FSetTargetLostScanTime_Res(SNPFIMsg Msg):base(Msg)
		{
		}

        /// <summary>
        /// Current status of settargetlostscantime command.
        /// </summary>
		public FI_STATE Status
		{
			// The status is the first payload byte, cast to FI_STATE. The payload must hold at
			// least one byte.
			get { return (FI_STATE)Payload[0]; }
		}
	}
}
