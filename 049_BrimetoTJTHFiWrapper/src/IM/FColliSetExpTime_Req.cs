/*
 * Builds the set-exposure-time request. Its only data is the 16-bit exposure time, the same width
 * that FColliGetExpTime_Res decodes.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FColliSetExpTime_Req : SNPFIMsg
    {
        public FColliSetExpTime_Req(ushort ExpTime)
          : base(SNPFIMsg.EMsgType.FI_REQUEST, (ushort)438)
        {
            this.AddSNPData(BinConvert.UInt16ToBytes(ExpTime));
        }
    }
}
