using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.IM;

namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// The laser pointer of the telescope: on at the brightness set, or off.
    /// </summary>
    public class LaserPointer : InstrumentComponent
    {
        public LaserPointer(Instrument instr) : base(instr)
        {
        }

        /// <summary>Brightness in percent, applied by the next On.</summary>
        public float Brightness { get; set; } = 100f;

        public bool IsOn { get; private set; }

        public void On()
        {
            Set(T_Status.T_ON);
        }

        public void Off()
        {
            Set(T_Status.T_OFF);
        }

        private void Set(T_Status pOnOff)
        {
            var res = new FSetLaserPointer_Res(Instrument.FIIM.ReqRes(new FSetLaserPointer_Req(pOnOff, Brightness)));
            if (res.Status != FI_STATE.FI_STATE_OK)
                throw new CommunicationException(string.Format(Loca.lize("Could not switch the laser pointer {0}."), pOnOff), res.Status);
            IsOn = pOnOff == T_Status.T_ON;
            OnPropertyChanged("IsOn");
        }
    }
}
