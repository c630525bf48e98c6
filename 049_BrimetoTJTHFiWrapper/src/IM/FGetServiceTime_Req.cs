/*
 * Builds the service-time query from a date, sent as a 4-byte payload: a 2-byte year, then the
 * month and the date as one byte each. FSetServiceTime_Req uses the same layout under another
 * command.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FGetServiceTime_Req : SNPFIMsg
    {
        public FGetServiceTime_Req(
            ushort Year,
            byte Month,
            byte Date)
            : base(EMsgType.FI_REQUEST, (ushort)SubsystemCmds.FGetServiceTime_Cmd)
        {
            #region Add parameter (from XML message description)
            AddSNPData(BinConvert.UInt16ToBytes(Year));
            AddSNPData(new byte[] { Month });
            AddSNPData(new byte[] { Date });
            #endregion
        }
    }
}
