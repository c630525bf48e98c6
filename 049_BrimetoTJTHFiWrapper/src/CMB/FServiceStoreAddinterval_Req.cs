/*
 * Builds one request that appends three Int32 values with AddSNPData, in argument order: days,
 * hours, activities. Swapping two calls swaps those fields in the payload.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.CMB
{
	public class FServiceStoreAddinterval_Req : SNPFIMsg
	{
		public FServiceStoreAddinterval_Req(int ServiceValidAddIntervall_Days, int ServiceUptimeAddIntervall_Hours, int ServiceActivitiesAddIntervall)
			: base(EMsgType.REQUEST, 114)
		{
			AddSNPData(BinConvert.Int32ToBytes(ServiceValidAddIntervall_Days));
			AddSNPData(BinConvert.Int32ToBytes(ServiceUptimeAddIntervall_Hours));
			AddSNPData(BinConvert.Int32ToBytes(ServiceActivitiesAddIntervall));
		}
	}
}
