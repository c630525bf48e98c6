/*
 * Builds the set-time request as a 7-byte payload.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FSetTime_Req : SNPFIMsg
    {
        public FSetTime_Req(
            ushort Year,
            byte Month,
            byte Day,
            byte Hour,
            byte Minute,
            byte Second)
            : base(EMsgType.FI_REQUEST, (ushort)SubsystemCmds.FSetTime_Cmd)
        {
            #region Add parameter (from XML message description)
            AddSNPData(BinConvert.UInt16ToBytes(Year));
            // The five single-byte fields go into one array, in the order FGetTime_Res reads them
            // at offsets 3 to 7. Changing the order swaps fields.
            AddSNPData(new byte[] { Month, Day, Hour, Minute, Second });
            #endregion
        }
    }
}
