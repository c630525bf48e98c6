using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.Common.FiWrapper.Common.Attributes;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents set search window request.
    /// </summary>
    public class FSetSearchWindow_Req: SNPFIMsg
	{
        /// <summary>
        /// This constructor creates the instance of FSetSearchWindow_Req class.
        /// </summary>
        /// <param name="CenterHA">Horizontal location angle of the search window in ARCSEC.</param>
        /// <param name="CenterVA">Vertical location angle of the search window in ARCSEC.</param>
        /// <param name="HorizontalSpan">Horizontal span around the search window in ARCSEC</param>
        /// <param name="VerticalSpan">Vertical span around the search window in ARCSEC</param>
        [SwaggerMetadata(Category = "Calibration", SubCategory = "Target Handling", SistantTestCase = "CALxIsg05v09Tr02FSetSearchWindow_ReqTest", SwaggerName = "SetSearchWindow")]
		public FSetSearchWindow_Req(UInt32 CenterHA, UInt32 CenterVA, UInt32 HorizontalSpan, UInt32 VerticalSpan) : base(EMsgType.Request, 1516)
		{
            // The request sends four 4-byte fields: center HA, center VA, horizontal span and
            // vertical span. That is 16 bytes, read by position.
            AddSNPData(BinConvert.UInt32ToBytes(CenterHA));
            AddSNPData(BinConvert.UInt32ToBytes(CenterVA));
            AddSNPData(BinConvert.UInt32ToBytes(HorizontalSpan));
            AddSNPData(BinConvert.UInt32ToBytes(VerticalSpan));
		}
	}
}
