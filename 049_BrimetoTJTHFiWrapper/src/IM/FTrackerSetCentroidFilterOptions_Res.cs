using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;


namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents the response of the TrackerSetCentroidFilterOptions request.
    /// </summary>
    public class FTrackerSetCentroidFilterOptions_Res : SNPFIMsg
    {
        /// <summary>
        /// This constructor initializes the instance of FTrackerSetCentroidFilterOptions_Res class.
        /// </summary>
        /// <param name="Msg">The instance of the SNPFI Message Passed.</param>
        public FTrackerSetCentroidFilterOptions_Res(SNPFIMsg Msg) : base(Msg)
        {
        }

        /// <summary>
        /// Current status of TrackerSetCentroidFilterOptions response command. 
        /// </summary>
        public FI_STATE Status
        {
            // The status is the first payload byte, cast to FI_STATE. An empty payload cannot be
            // read.
            get { return (FI_STATE)Payload[0]; }
        }
    }
}
