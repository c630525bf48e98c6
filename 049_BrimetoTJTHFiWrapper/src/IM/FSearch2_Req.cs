using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.Common.FiWrapper.Common.Attributes;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents the search2 request(Calibration Search)
    /// </summary>
    public class FSearch2_Req : SNPFIMsg
    {
        /// <summary>
        /// This constructor creates the instance of FSearch2_Req class.
        /// </summary>
        /// <param name="HorizontalSpan">Horizontal span around the target in ARCSEC</param>
        /// <param name="VerticalSpan">Vertical span around the target in ARCSEC</param>
        /// <param name="SearchRange">The span for the search2 command</param>
        [SwaggerMetadata(Category = "Calibration", SubCategory = "Target Handling", SistantTestCase = "CALxIsg05v09Tr02FSearch2_ReqTest", SwaggerName = "Search2")]
        public FSearch2_Req(UInt32 HorizontalSpan, UInt32 VerticalSpan, byte SearchRange) : base(EMsgType.Request, 1535)
        {
            // The body is 9 bytes: two 4-byte spans followed by the single SearchRange byte. Only
            // this order matches the expected layout.
            AddSNPData(BinConvert.UInt32ToBytes(HorizontalSpan));
            AddSNPData(BinConvert.UInt32ToBytes(VerticalSpan));
            AddSNPData(new byte[1] { SearchRange });
        }
    }
}
