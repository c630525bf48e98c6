using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common.Attributes;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents the GetAsicFPGAAutoExposureRel request.
    /// </summary>
    public class FGetAsicFPGAAutoExposureRel_Req : SNPFIMsg
    {
        /// <summary>
        ///This constructor creates an instance of FGetAsicFPGAAutoExposureRel_Req class.
        /// </summary>
        [SwaggerMetadata(Category = "Advanced commands", SubCategory = "PROTOTYPE_COMMANDS", SistantTestCase = "A26_GetAsicFPGAAutoExposureRel", SwaggerName = "GetAsicFPGAAutoExposureRel")]
        public FGetAsicFPGAAutoExposureRel_Req() : base(EMsgType.Request, 1717)
        {            
        }
}
}
