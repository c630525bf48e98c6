using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.Common.FiWrapper.Common.Attributes;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents the FTAMTestSettrackingmode request.
    /// </summary>
    public class FTAMTestSetTrackingMode_Req : SNPFIMsg
    {
        /// <summary>
        /// This constructor creates the instance of FTAMTestSetTrackingMode_Req class.
        /// </summary>
        /// <param name="Mode">Indicate the necessary Tracking modes to be get.</param>
        [SwaggerMetadata(Category = "Trackers", SubCategory = "OTHER_FUNCTIONALITIES", SistantTestCase = "A16_FTAMTestSetTrackingMode", SwaggerName = "TAMTestSetTrackingMode")]
        public FTAMTestSetTrackingMode_Req(TAM_TRACKING_MODE Mode) : base(EMsgType.Request, 1527)
        {
            // The tracking mode enum is widened to a 4-byte UInt32, which is the whole body.
            AddSNPData(BinConvert.UInt32ToBytes((UInt32)Mode));
        }
}
}
