using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents the response of the FTAMTestSettrackingmode request.
    /// </summary>
    public class FTAMTestSetTrackingMode_Res : SNPFIMsg
    {
        /// <summary>
        /// This constructor initializes the instance of FTAMTestSetTrackingMode_Res clas.
        /// </summary>
        /// <param name="Msg">The instance of the SNPFI Message Passed.</param>
        public FTAMTestSetTrackingMode_Res(SNPFIMsg Msg) : base(Msg)
        {
        }

        /// <summary>
        /// Current status of FTAMTestSettrackingmode response command. 
        /// </summary>
        public FI_STATE Status
        {
            // The status is the first payload byte, cast to FI_STATE. The payload must hold at
            // least one byte to read it.
            get { return (FI_STATE)Payload[0]; }
        }
}
}
