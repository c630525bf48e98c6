/*
 * Profiler wrapper that creates its own FIProfiler for the instrument and keeps a typed reference
 * to it. VSpeed returns whatever the profiler's ReceiveDoubleValue call yields for identifier 213.
 */
using FIWrapper;
using log4net;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.Profiler;
using System.Reflection;
using Brimeto.TJ.TornadoFiWrapper.Mems;

namespace Brimeto.TJ.THProdApi.FIAccess
{
    public class ProfilerFI : FIAccessBase
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        protected FIProfiler Profiler { get; set; }

        public ProfilerFI(Instrument pInstrument)
            : base(pInstrument, new FIProfiler())
        {
            Profiler = FI as FIProfiler;
        }

        public double VSpeed()
        {
            return Profiler.ReceiveDoubleValue((ushort)213);
        }
    }
}
