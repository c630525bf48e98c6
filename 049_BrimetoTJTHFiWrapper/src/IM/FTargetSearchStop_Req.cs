using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common.Attributes;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents the target search stop request.
    /// </summary>
    public class FTargetSearchStop_Req: SNPFIMsg
	{
        /// <summary>
        /// This constructor creates the instance of FTargetSearchStop_Req class.
        /// </summary>
        /// <param name="Mode">Indicate whether the search data has to be read or not.</param>
        [SwaggerMetadata(Category = "Calibration", SubCategory = "Target Search", SistantTestCase = "CALxIsg05v09Tr01FTargetSearchStop_ReqTest", SwaggerName = "TargetSearchStop")]
		public FTargetSearchStop_Req(byte Mode) : base(EMsgType.Request, 1521)
		{
            // The body is the single Mode byte.
            AddSNPData(new Byte[1] { Mode });
		}
	}
}
