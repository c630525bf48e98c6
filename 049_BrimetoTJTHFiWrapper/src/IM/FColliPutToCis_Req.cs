/*
 * Builds the write-CIS-register request: a one-byte register address, then the 16-bit data from
 * BinConvert.UInt16ToBytes. This matches FColliGetFromCis_Res's layout after its status byte.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FColliPutToCis_Req : SNPFIMsg
    {
        public FColliPutToCis_Req(byte RegAddr, ushort RegData)
          : base(SNPFIMsg.EMsgType.FI_REQUEST, (ushort)439)
        {
            this.AddSNPData(new byte[1]
            {
        RegAddr
            });
            this.AddSNPData(BinConvert.UInt16ToBytes(RegData));
        }
    }
}
