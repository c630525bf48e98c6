using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common.Attributes;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents the set lock on window request.
    /// </summary>
    public class FTAMTestSetLockOnWindow_Req : SNPFIMsg
	{
        /// <summary>
        /// This constructor creates the instance of FTAMTestSetLockOnWindow_Req class.
        /// </summary>
        /// <param name="LocHA">Horizontal location angle of the target in ARCSEC.</param>
        /// <param name="LocVA">Vertical location angle of the target in ARCSEC.</param>
        /// <param name="HSpan">Horizontal span around the target in ARCSEC</param>
        /// <param name="VSpan">Vertical span around the target in ARCSEC</param>
		[SwaggerMetadata(Category = "Calibration", SubCategory = "Target Handling", SistantTestCase = "CALxIsg05v09Tr02FTAMTestSetLockOnWindow_ReqTest", SwaggerName = "TAMTestSetLockOnWindow")]
		public FTAMTestSetLockOnWindow_Req(UInt32 LocHA, UInt32 LocVA, UInt32 HSpan, UInt32 VSpan) : base(EMsgType.Request, 1524)
		{
            // The request sends four 4-byte fields in the order LocHA, LocVA, HSpan, VSpan, giving
            // a 16-byte body. Reordering these calls changes how the device reads each value.
            AddSNPData(Brimeto.TJ.Common.FiWrapper.Common.BinConvert.UInt32ToBytes(LocHA));
            AddSNPData(Brimeto.TJ.Common.FiWrapper.Common.BinConvert.UInt32ToBytes(LocVA));
            AddSNPData(Brimeto.TJ.Common.FiWrapper.Common.BinConvert.UInt32ToBytes(HSpan));
            AddSNPData(Brimeto.TJ.Common.FiWrapper.Common.BinConvert.UInt32ToBytes(VSpan));
		}
	}
}
