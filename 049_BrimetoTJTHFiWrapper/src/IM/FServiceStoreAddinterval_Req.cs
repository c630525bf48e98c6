/*
 * Builds the request that stores the three additional service intervals, sent as three signed
 * 4-byte values for 12 bytes in all.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FServiceStoreAddinterval_Req : SNPFIMsg
    {
        public FServiceStoreAddinterval_Req(
            int ServiceValidAddIntervall_Days,
            int ServiceUptimeAddIntervall_Hours,
            int ServiceActivitiesAddIntervall)
            : base(EMsgType.FI_REQUEST, (ushort)SubsystemCmds.FServiceStoreAddinterval_Cmd)
        {
            #region Add parameter (from XML message description)
            // The order is days, hours, activities, the same order as the matching fields at
            // offsets 9, 25 and 41 of FServiceGetStats_Res.
            AddSNPData(BinConvert.Int32ToBytes(ServiceValidAddIntervall_Days));
            AddSNPData(BinConvert.Int32ToBytes(ServiceUptimeAddIntervall_Hours));
            AddSNPData(BinConvert.Int32ToBytes(ServiceActivitiesAddIntervall));
            #endregion
        }
    }
}
