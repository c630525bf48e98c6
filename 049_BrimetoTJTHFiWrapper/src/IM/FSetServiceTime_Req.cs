/*
 * Builds the request that sets the service date: a 2-byte year, then the month and the date as one
 * byte each. This is the same 4-byte layout as FGetServiceTime_Req, under a different command.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;


namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FSetServiceTime_Req : SNPFIMsg
    {
        public FSetServiceTime_Req(ushort Year, byte Month, byte Date)
            : base(EMsgType.FI_REQUEST, (ushort)SubsystemCmds.FSetServiceTime_Cmd)
        {
            #region Add parameter (from XML message description)
            AddSNPData(BinConvert.UInt16ToBytes(Year));
            AddSNPData(new byte[] { (Month) });
            AddSNPData(new byte[] { (Date) });
            #endregion
        }
    }
}
