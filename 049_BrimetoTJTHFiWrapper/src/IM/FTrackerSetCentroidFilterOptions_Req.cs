using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common.Attributes;
using Brimeto.TJ.Common.FiWrapper.Common;


namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents the TrackerSetCentroidFilterOptions request.
    /// </summary>
    public class FTrackerSetCentroidFilterOptions_Req : SNPFIMsg
    {
        /// <summary>
        ///This constructor creates an instance of FTrackerSetCentroidFilterOptions_Req class.
        /// </summary>
        /// <param name="GeometryFilterMode">Geometry filter mode.</param>
        /// <param name="ExpectedSizeFilterMode">Expected size filter mode.</param>
        /// <param name="MaxSizeFilterMode">Maximum size filter mode.</param>
        /// <param name="MinSizeFilterMode">Minimum size filter mode.</param>
        /// <param name="SymmetryFilterMode">Symmetry filter mode.</param>
        /// <param name="VestProtectionMode">Vest protection mode.</param>
        [SwaggerMetadata(Category = "Trackers", SubCategory = "TRACKER_OPTIONS_MODES", SistantTestCase = "A13_TrackerSetCentroidFilterOptions", SwaggerName = "TrackerSetCentroidFilterOptions")]
        public FTrackerSetCentroidFilterOptions_Req(UInt32 GeometryFilterMode, UInt32 ExpectedSizeFilterMode,
            UInt32 MaxSizeFilterMode, UInt32 MinSizeFilterMode, UInt32 SymmetryFilterMode, UInt32 VestProtectionMode) : base(EMsgType.Request, 1528)
        {
            // Six 4-byte modes are sent in a fixed order, giving a 24-byte body.
            // FTrackerGetCentroidFilterOptions_Res reads them back in the same order at offsets 1
            // to 21.
            AddSNPData(BinConvert.UInt32ToBytes(GeometryFilterMode));
            AddSNPData(BinConvert.UInt32ToBytes(ExpectedSizeFilterMode));
            AddSNPData(BinConvert.UInt32ToBytes(MaxSizeFilterMode));
            AddSNPData(BinConvert.UInt32ToBytes(MinSizeFilterMode));
            AddSNPData(BinConvert.UInt32ToBytes(SymmetryFilterMode));
            // VestProtectionMode must stay last. It pairs with offset 21 in the get response.
            AddSNPData(BinConvert.UInt32ToBytes(VestProtectionMode));
        }
    }
}
