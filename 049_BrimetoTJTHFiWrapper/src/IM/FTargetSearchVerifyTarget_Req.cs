using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.Common.FiWrapper.Common.Attributes;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents the target search verify target request.
    /// </summary>
    public class FTargetSearchVerifyTarget_Req : SNPFIMsg
	{
        /// <summary>
        ///  This constructor creates the instance of the FTargetSearchVerifyTarget_Req class. 
        /// </summary>
        /// <param name="HAnlge">Horizontal angle.</param>
        /// <param name="VAnlge">Vertical angle.</param>
        /// <param name="Dist">Distance value.</param>
        /// <param name="param">Mode in which target search has to work .For Sp-Lite-Tps it is 0 no other valid values.</param>
        [SwaggerMetadata(Category = "Calibration", SubCategory = "Target Search", SistantTestCase = "CALxIsg05v09Tr01FTargetSearchVerifyTarget_ReqTest", SwaggerName = "TargetSearchVerifyTarget")]
		public FTargetSearchVerifyTarget_Req(UInt32 HAnlge, UInt32 VAnlge, Double Dist, byte param):base(EMsgType.Request, 1526)
		{
            // Layout: HAnlge (4 bytes), VAnlge (4), Dist as a Double (8), param (1), giving a
            // 17-byte body.
            AddSNPData(BinConvert.UInt32ToBytes(HAnlge));
            AddSNPData(BinConvert.UInt32ToBytes(VAnlge));
            // Dist is sent as an 8-byte Double, not as an integer like the angles.
            AddSNPData(BinConvert.DoubleToBytes(Dist));
            AddSNPData(new Byte[1] { param });
		}
	}
}
