/*
 * Builds the set-LED request: a one-byte F_COLLI_LED_SOURCE followed by the 16-bit current.
 * FColliGetLed_Res decodes this layout after its status byte.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FColliSetLed_Req : SNPFIMsg
    {
        public FColliSetLed_Req(F_COLLI_LED_SOURCE Source, ushort Current)
          : base(SNPFIMsg.EMsgType.FI_REQUEST, (ushort)435)
        {
            this.AddSNPData(new byte[1]
            {
        (byte) Source
            });
            this.AddSNPData(BinConvert.UInt16ToBytes(Current));
        }
    }
}
