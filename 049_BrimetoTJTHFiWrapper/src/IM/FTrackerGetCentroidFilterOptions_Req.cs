using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common.Attributes;


namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents the TrackerGetCentroidFilterOptions request
    /// </summary>
    public class FTrackerGetCentroidFilterOptions_Req : SNPFIMsg
    {
        /// <summary>
        /// This constructor creates an instance of FTrackerGetCentroidFilterOptions_Req class
        /// </summary>       
        [SwaggerMetadata(Category = "Trackers", SubCategory = "TRACKER_OPTIONS_MODES", SistantTestCase = "A14_TrackerGetCentroidFilterOptions", SwaggerName = "TrackerGetCentroidFilterOptions")]
        public FTrackerGetCentroidFilterOptions_Req() : base(EMsgType.Request, 1529)
        {           
        }
    }
}
