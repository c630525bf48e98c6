using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common.Attributes;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents the SetAsicFPGAAutoExposureRel request.
    /// </summary>
    public class FSetAsicFPGAAutoExposureRel_Req : SNPFIMsg
    {
        /// <summary>
        /// This constructor creates an instance of FSetAsicFPGAAutoExposureRel_Req class.
        /// </summary>
        /// <param name="AOI">An AOI value to be set.</param>
        [SwaggerMetadata(Category = "Advanced commands", SubCategory = "PROTOTYPE_COMMANDS", SistantTestCase = "A27_SetAsicFPGAAutoExposureRel", SwaggerName = "SetAsicFPGAAutoExposureRel")]
        public FSetAsicFPGAAutoExposureRel_Req(byte AOI) : base(EMsgType.Request, 1718)
        {
            // The body is the single AOI byte. Values are limited to 0 to 255 by its type.
            AddSNPData(new Byte[1] { AOI });
        }
}
}
