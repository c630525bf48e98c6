/*
 * Sends beep and reinitialize commands to a TAM device over the FI link inherited from
 * FIAccessBase. Unlike the collimator and MEMS wrappers, a status other than GOOD is logged as a
 * warning instead of thrown. Callers therefore get no failure signal from these calls.
 */
using System;
using FIWrapper;
using log4net;
using System.Reflection;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.TornadoFiWrapper.Mems;
using Brimeto.TJ.THFiWrapper.TAM;

namespace Brimeto.TJ.THProdApi.FIAccess
{
    public class TamFI : FIAccessBase
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        protected FiTAM TAM { get; set; }

        public TamFI(Instrument pInstrument)
            : base(pInstrument, new FiTAM())
        {
            TAM = FI as FiTAM;
        }

        /// <summary>
        /// Frequency and duration are passed to the request unchanged; only the log message labels
        /// them as Hz and ms.
        /// </summary>
        public virtual void Beep(uint frequency, uint duration)
        {
            FBeep_Res res = new FBeep_Res(FI.ReqRes(new FBeep_Req(frequency, duration)));
            if (res.Status != FI_STATE.GOOD)
                log.Warn(String.Format("TAM could not beep {0}Hz for {1}ms. Status[{2}]", frequency, duration, res.Status));
        }

        /// <summary>
        /// Logs at Info level only when the reply status is GOOD.
        /// </summary>
        public virtual void ReInitialize()
        {
            FReinitialize_Res res = new FReinitialize_Res(FI.ReqRes(new FReinitialize_Req()));
            if (res.Status != FI_STATE.GOOD)
                log.Warn(String.Format("could not reinitialize TAM. Status[{0}]", res.Status));
            else
                log.Info("TAM initialized.");
        }
    }
}
