using System;
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common.Attributes;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents the target search request.
    /// </summary>
    public class FTargetSearch_Req: SNPFIMsg
	{
        /// <summary>
        /// This constructor creates the instance of FTargetSearch_Req.
        /// </summary>
        /// <param name="mode">Search Mode.</param>
        /// <param name="pattern">Target Search Pattern.</param>
        /// <param name="DostillImage">0 - Read The image from camera, 1 - Reuses the last image which was dostilled.</param>
        /// <param name="MinHAngle">Minimum HAngle in which the search has to get search in an arc sec.</param>
        /// <param name="MaxHAngle">Maximum HAngle in which the search has to get search in an arc sec.</param>
        /// <param name="VAngle">Vertical Angle in which the search has to get search in an arc sec</param>
        /// <param name="TargetMode">The instance of the F_SET_INSTRUMENT_MODE_TARGETMODE enumeration.</param>
	    [SwaggerMetadata(Category = "Calibration", SubCategory = "Target Search", SistantTestCase = "CALxIsg05v09Tr01FTargetSearch_ReqTest", SwaggerName = "TargetSearch")]
        public FTargetSearch_Req(F_TARGET_SEARCH_MODE mode,F_TARGET_SEARCH_PATTERN pattern, byte  DostillImage, Int32 MinHAngle,Int32 MaxHAngle, Int32 VAngle, F_SET_INSTRUMENT_MODE_TARGETMODE TargetMode = F_SET_INSTRUMENT_MODE_TARGETMODE.TM_IM_PRISM) : base (EMsgType.Request, 1519)
		{          
            // Field layout: mode (4 bytes), pattern (4), DostillImage (1), MinHAngle (4),
            // MaxHAngle (4), VAngle (4), TargetMode (1). That is 22 bytes in total.
            AddSNPData(BinConvert.UInt32ToBytes((UInt32)mode));
            AddSNPData(BinConvert.UInt32ToBytes((UInt32)pattern));          
            AddSNPData(new Byte[1] { DostillImage});
            // The angles are signed Int32 here, unlike the UInt32 angles used by other requests in
            // this group.
            AddSNPData(BinConvert.Int32ToBytes(MinHAngle));
            AddSNPData(BinConvert.Int32ToBytes(MaxHAngle));
            AddSNPData(BinConvert.Int32ToBytes(VAngle));
            // TargetMode is truncated to one byte, so only enum values from 0 to 255 go through
            // unchanged.
            AddSNPData(new Byte[1] { (Byte)TargetMode });
		}
	}
}
