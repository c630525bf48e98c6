using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents the response of the search2 request(Calibration Search)
    /// </summary>
    public class FSearch2_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// This constructor initializes the instance of the FSearch2_Res class.
        /// </summary>
        /// <param name="Msg">The instance of the SNPFI Message Passed.</param>
        public FSearch2_Res(SNPFIMsg Msg) : base(Msg)
        {
        }

        /// <summary>
        /// Current status of search2 command.
        /// </summary>
        public FI_STATE Status
        {
            // The status is the first payload byte, cast to FI_STATE. An empty payload cannot be
            // read.
            get { return (FI_STATE)Payload[0]; }
        }
    }
}
