using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents the response of the GetAsicFPGAAutoExposureRel request.
    /// </summary>
    public class FGetAsicFPGAAutoExposureRel_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// This constructor initializes the instance of FGetAsicFPGAAutoExposureRel_Res class.
        /// </summary>
        /// <param name="Msg">The instance of the SNPFI Message Passed.</param>
        public FGetAsicFPGAAutoExposureRel_Res(SNPFIMsg Msg) : base(Msg)
        {
        }

        /// <summary>
        /// Current status of GetAsicFPGAAutoExposureRel response command. 
        /// </summary>
        public FI_STATE Status
        {
            // The status is at byte 0, and the AOI size follows it at byte 1.
            get { return (FI_STATE)Payload[0]; }
        }

        /// <summary>
        /// The current AOI value get.
        /// </summary>
        public byte AOISize
        {
            // This needs a payload of at least 2 bytes. The value is the raw byte, with no
            // scaling.
            get { return Payload[1]; }
        }
}
}
