using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents the response for getting the recent target search data .
    /// </summary>
    public class FTargetSearchGetRecentData_Res : SNPFIMsg
	{
        /// <summary>
        /// This constructor initializes the instance of FTargetSearchGetRecentData_Res class.
        /// </summary>
        /// <param name="Msg">The instance of the SNPFI Message Passed.</param>
		public FTargetSearchGetRecentData_Res(SNPFIMsg Msg):base(Msg)
		{
		}
        /// <summary>
        /// Current status of the target search recent data command.
        /// </summary>
        public FI_STATE Status
		{
			// The status is the first payload byte, cast to FI_STATE. An empty payload cannot be
			// read.
			get { return (FI_STATE)Payload[0]; }
		}
	}
}
