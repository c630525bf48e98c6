/*
 * Decodes the MEMS temperature response: a status byte, then three signed 16-bit readings at
 * offsets 1, 3 and 5 for the CPU, X MEMS and Y MEMS temperatures.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FMemsGetTemp_Res : SNPFIMsg, ISnpResponse
    {
        public FMemsGetTemp_Res(SNPFIMsg Msg)
          : base(Msg)
        {
        }

        public FI_STATE Status => (FI_STATE)this.Payload[0];

        public short CPUTemp => BinConvert.BytesToInt16(this.Payload, 1);

        public short XTempMems => BinConvert.BytesToInt16(this.Payload, 3);

        public short YTempMems => BinConvert.BytesToInt16(this.Payload, 5);
    }
}
