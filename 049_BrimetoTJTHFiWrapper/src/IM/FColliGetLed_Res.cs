/*
 * Decodes the get-LED response: a status byte, an F_COLLI_LED_SOURCE byte at offset 1, and a
 * 16-bit current at offset 2. After the status, this matches FColliSetLed_Req's data layout.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FColliGetLed_Res : SNPFIMsg, ISnpResponse
    {
        public FColliGetLed_Res(SNPFIMsg Msg)
          : base(Msg)
        {
        }

        public FI_STATE Status => (FI_STATE)this.Payload[0];

        public F_COLLI_LED_SOURCE Source => (F_COLLI_LED_SOURCE)this.Payload[1];

        public ushort Current => BinConvert.BytesToUInt16(this.Payload, 2);
    }
}
