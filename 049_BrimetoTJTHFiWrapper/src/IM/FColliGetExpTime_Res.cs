/*
 * Decodes the get-exposure-time response: a status byte followed by a 16-bit exposure time read
 * from offset 1.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FColliGetExpTime_Res : SNPFIMsg, ISnpResponse
    {
        public FColliGetExpTime_Res(SNPFIMsg Msg)
          : base(Msg)
        {
        }

        public FI_STATE Status => (FI_STATE)this.Payload[0];

        public ushort ExpTime => BinConvert.BytesToUInt16(this.Payload, 1);
    }
}
