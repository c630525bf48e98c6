using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents the getting the recent target search data request.
    /// </summary>
    public class FTargetSearchGetRecentData_Req : SNPFIMsg
	{
        /// <summary>
        /// This constructor creates an instance of the FTargetSearchGetRecentData_Req class.
        /// </summary>
		public FTargetSearchGetRecentData_Req():base(EMsgType.Request, 1520)
		{
		}
	}
}
