using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;


namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents the TrackerGetCentroidFilterOptions response.
    /// </summary>
    public class FTrackerGetCentroidFilterOptions_Res : SNPFIMsg
    {
        /// <summary>
		///  This method initializes the instance of the FTrackerGetCentroidFilterOptions_Res class.
		/// </summary>
		/// <param name="msg">The instance of the SNPFI Message Passed.</param>
        public FTrackerGetCentroidFilterOptions_Res(SNPFIMsg msg) : base(msg)
        {
        }       

        /// <summary>
        /// Current status of the TrackerGetCentroidFilterOptions response command
        /// </summary>
        public FI_STATE Status
        {
            // The status is at byte 0. The six UInt32 modes follow at offsets 1, 5, 9, 13, 17 and
            // 21.
            get { return (FI_STATE)Payload[0]; }
        }

        public UInt32 GeometryFilterMode
        {
            // The order matches the set request: geometry filter mode first.
            get { return BinConvert.BytesToUInt32(Payload, 1); }
        }

        public UInt32 ExpectedSizeFilterMode
        {
            get { return BinConvert.BytesToUInt32(Payload, 5); }
        }

        public UInt32 MaxSizeFilterMode
        {
            get { return BinConvert.BytesToUInt32(Payload, 9); }
        }

        public UInt32 MinSizeFilterMode
        {
            get { return BinConvert.BytesToUInt32(Payload, 13); }
        }

        public UInt32 SymmetryFilterMode
        {
            get { return BinConvert.BytesToUInt32(Payload, 17); }
        }

        public UInt32 VestProtectionMode
        {
            // This last field takes bytes 21 to 24, so the full payload is 25 bytes.
            get { return BinConvert.BytesToUInt32(Payload, 21); }
        }
    }
}
