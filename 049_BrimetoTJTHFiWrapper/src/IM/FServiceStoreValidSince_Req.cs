/*
 * Builds the request that stores the service valid-since date, using the same 4-byte layout
 * FServiceGetStats_Res reads at bytes 1 to 4.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FServiceStoreValidSince_Req : SNPFIMsg
    {
        public FServiceStoreValidSince_Req(
            int ServiceValidSince_Year,
            int ServiceValidSince_Month,
            int ServiceValidSince_Day)
            : base(EMsgType.FI_REQUEST, (ushort)SubsystemCmds.FServiceStoreValidSince_Cmd)
        {
            #region Add parameter (from XML message description)
            // The int arguments are narrowed without range checks. In an unchecked context a year
            // of 70000 becomes 4464, and a month of 300 becomes 44.
            AddSNPData(BinConvert.UInt16ToBytes((ushort)ServiceValidSince_Year));
            AddSNPData(new byte[] { (byte)ServiceValidSince_Month });
            AddSNPData(new byte[] { (byte)ServiceValidSince_Day });
            #endregion
        }
    }
}
