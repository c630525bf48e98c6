using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.IM;

namespace Brimeto.TJ.THProdApi
{
    /// <summary>The RGB status light of a Tornado.</summary>
    public class TornadoStatusLight : InstrumentComponent
    {
        public TornadoStatusLight(TornadoInstrument instr) : base(instr)
        {
        }

        public void Off()
        {
            var res = new FTslOff_Res(Instrument.FIIM.ReqRes(new FTslOff_Req()));
            if (res.Status != FI_STATE.FI_STATE_OK)
                throw new CommunicationException(Loca.lize("Could not switch the status light off."), res.Status);
        }

        /// <summary>
        /// Lights the colours given, at the brightness, blinking with the duty cycle (percent) and
        /// period (s); 100 % is steady.
        /// </summary>
        public void SetRgbColor(bool pRed, bool pGreen, bool pBlue, ushort pBrightness, byte pDutyCycle, float pPeriod)
        {
            var res = new FTslSetRgbColor_Res(Instrument.FIIM.ReqRes(new FTslSetRgbColor_Req(
                pRed ? T_Status.T_ON : T_Status.T_OFF, pGreen ? T_Status.T_ON : T_Status.T_OFF, pBlue ? T_Status.T_ON : T_Status.T_OFF,
                pBrightness, pDutyCycle, pPeriod)));
            if (res.Status != FI_STATE.FI_STATE_OK)
                throw new CommunicationException(Loca.lize("Could not set the status light."), res.Status);
        }
    }
}
