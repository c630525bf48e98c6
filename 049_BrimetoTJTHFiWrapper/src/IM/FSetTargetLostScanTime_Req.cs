using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.Common.FiWrapper.Common.Attributes;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents the settargetlostscantime request.
    /// </summary>
    public class FSetTargetLostScanTime_Req: SNPFIMsg
	{
        /// <summary>
        /// This constructor creates the instance of FSetTargetLostScanTime_Req class.
        /// </summary>
        /// <param name="Time">The instance of TargetLostScan Time the Dosi has to wait before rough searching the target.</param>
		[SwaggerMetadata(Category = "Trackers", SubCategory = "OTHER_FUNCTIONALITIES", SistantTestCase = "A04_SetTargetLostScanTime", SwaggerName = "SetTargetLostScanTime")]
		public FSetTargetLostScanTime_Req(UInt32 Time) : base(EMsgType.Request, 1810)
		{
            // The body is the single 4-byte Time value.
            AddSNPData(BinConvert.UInt32ToBytes(Time));
		}
	}
}
