using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.Common.FiWrapper.Common.Attributes;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents the ftargetsearch get data request.
    /// </summary>
    public class FTargetSearchGetData_Req : SNPFIMsg
	{
        /// <summary>
        /// This method creates the instance of the FTargetSearchGetData_Req class.
        /// </summary>
        /// <param name="mode">Search Mode.</param>
        /// <param name="pattern">Target Search Pattern.</param>
        [SwaggerMetadata(Category = "Calibration", SubCategory = "Target Search", SistantTestCase = "CALxIsg05v09Tr01FTargetSearchGetData_ReqTest", SwaggerName = "TargetSearchGetData")]
		public FTargetSearchGetData_Req(F_TARGET_SEARCH_MODE mode, F_TARGET_SEARCH_PATTERN pattern ):base(EMsgType.Request, 1518)
		{
            // The body is 8 bytes: mode and pattern, each widened to a 4-byte UInt32, in this
            // order.
            AddSNPData(BinConvert.UInt32ToBytes((UInt32)mode));
            AddSNPData(BinConvert.UInt32ToBytes((UInt32)pattern));       
		}
	}
}
