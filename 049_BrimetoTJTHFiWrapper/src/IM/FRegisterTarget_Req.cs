using System;
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common.Attributes;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents register target request.
    /// </summary>
	public class FRegisterTarget_Req: SNPFIMsg
	{
        /// <summary>
        /// This constructor creates an instance of FRegisterTarget_Req class.
        /// </summary>
        /// <param name="LocationHA">Horizontal location angle of the target in ARCSEC.</param>
        /// <param name="LocationVA">Vertical location angle of the target in ARCSEC.</param>
        /// <param name="HorizontalSpan">Horizontal span around the target in ARCSEC</param>
        /// <param name="VerticalSpan">Vertical span around the target in ARCSEC</param>
        /// <param name="TargetClassification">Target type of the target.</param>
		[SwaggerMetadata(Category = "Calibration", SubCategory = "Target Handling", SistantTestCase = "CALxIsg05v09Tr02FRegisterTarget_ReqTest", SwaggerName = "RegisterTarget")]
		public FRegisterTarget_Req(UInt32 LocationHA, UInt32 LocationVA, UInt32 HorizontalSpan, UInt32 VerticalSpan, F_REGISTER_TARGET_TARGET_CLASSIFICATION TargetClassification):base(EMsgType.Request, 1514)
		{
            // The payload is five 4-byte fields sent in this order: LocationHA, LocationVA,
            // HorizontalSpan, VerticalSpan, TargetClassification. That makes a 20-byte body, and
            // the receiver reads it by position.
            AddSNPData(BinConvert.UInt32ToBytes(LocationHA));
            AddSNPData(BinConvert.UInt32ToBytes(LocationVA));
            AddSNPData(BinConvert.UInt32ToBytes(HorizontalSpan));
            AddSNPData(BinConvert.UInt32ToBytes(VerticalSpan));
            // The classification enum is widened to UInt32 so that it fills a full 4-byte slot
            // like the angle fields.
            AddSNPData(BinConvert.UInt32ToBytes((UInt32)TargetClassification));
		}
	}
}
