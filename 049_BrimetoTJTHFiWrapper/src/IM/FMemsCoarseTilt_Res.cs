/*
 * Decodes the coarse-tilt response: a status byte, a CTStat byte at offset 1, then three signed
 * 16-bit values CTX, CTY and CTZ at offsets 2, 4 and 6.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FMemsCoarseTilt_Res : SNPFIMsg, ISnpResponse
    {
        public FMemsCoarseTilt_Res(SNPFIMsg Msg)
          : base(Msg)
        {
        }

        public FI_STATE Status => (FI_STATE)this.Payload[0];

        public byte CTStat => this.Payload[1];

        public short CTX => BinConvert.BytesToInt16(this.Payload, 2);

        public short CTY => BinConvert.BytesToInt16(this.Payload, 4);

        public short CTZ => BinConvert.BytesToInt16(this.Payload, 6);
    }
}
