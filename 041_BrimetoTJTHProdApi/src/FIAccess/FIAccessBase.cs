using System;
using FIWrapper;

namespace Brimeto.TJ.THProdApi.FIAccess
{
    /// <summary>
    /// Direct access to one unit of the instrument: its wrapper is attached to the instrument
    /// manager's link (the instrument's FIIM, or a given master wrapper) for as long as this object
    /// lives, and detached when it is disposed.
    /// </summary>
    public class FIAccessBase : IDisposable
    {
        /// <summary>The instrument the unit belongs to; null when built on a master wrapper.</summary>
        public Instrument Instrument { get; private set; }

        /// <summary>The unit's wrapper.</summary>
        public FIWrapper.FIWrapper FI { get; private set; }

        protected FIAccessBase(Instrument pInstrument, FIWrapper.FIWrapper pFI)
            : this(pInstrument?.FIIM, pFI)
        {
            Instrument = pInstrument;
        }

        protected FIAccessBase(FIWrapper.FIWrapper pFIMaster, FIWrapper.FIWrapper pFI)
        {
            if (pFIMaster == null) throw new ArgumentNullException(nameof(pFIMaster));
            FI = pFI ?? throw new ArgumentNullException(nameof(pFI));
            FI.AttachToSnpMasterFI(pFIMaster);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                FI.DetachFromMaster();
        }
    }
}
