/*
 * Base wrapper for MEMS devices over the FI link. Its constructor is protected, so only subclasses
 * choose which Mems FI object goes to FIAccessBase; MEMS holds the base's FI cast to that type.
 * GetTemperature throws on any non-GOOD status and is virtual for overriding.
 */
using FIWrapper;
using log4net;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.TornadoFiWrapper.Mems;

namespace Brimeto.TJ.THProdApi.FIAccess
{
    public class FIMems : FIAccessBase
    {
        protected Brimeto.TJ.TornadoFiWrapper.Mems.FIMems MEMS { get; set; }

        protected FIMems(Instrument pInstrument, Brimeto.TJ.TornadoFiWrapper.Mems.FIMems pFI)
            : base(pInstrument, pFI)
        {
            MEMS = FI as Brimeto.TJ.TornadoFiWrapper.Mems.FIMems;
        }

        public virtual float GetTemperature()
        {
            F_GetTemperature_Res res = new F_GetTemperature_Res(FI.ReqRes(new F_GetTemperature_Req()));
            if (res.Status != FI_STATE.GOOD)
                throw new CommunicationException("Get MEMS temperature failed", res.Status);
            return res.Temperature;
        }
    }
}
