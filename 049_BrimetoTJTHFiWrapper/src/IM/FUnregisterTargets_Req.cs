using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common.Attributes;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents unregistered target request.
    /// </summary>
	public class FUnregisterTargets_Req: SNPFIMsg
	{
        /// <summary>
        /// The instance of the FUnRegisterTargets_Req class.
        /// </summary>
		[SwaggerMetadata(Category = "Calibration", SubCategory = "Target Handling", SistantTestCase = "CALxIsg05v09Tr02FUnregisterTargets_ReqTest", SwaggerName = "UnregisterTargets")]
		public FUnregisterTargets_Req(): base(EMsgType.Request, 1515)
		{
		}
	}
}
