/*
 * Decodes the read-CIS-register response: the status at offset 0, a register address byte at
 * offset 1, and 16-bit register data at offset 2.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FColliGetFromCis_Res : SNPFIMsg, ISnpResponse
    {
        public FColliGetFromCis_Res(SNPFIMsg Msg)
          : base(Msg)
        {
        }

        public FI_STATE Status => (FI_STATE)this.Payload[0];

        public byte RegAddr => this.Payload[1];

        public ushort RegData => BinConvert.BytesToUInt16(this.Payload, 2);
    }
}
