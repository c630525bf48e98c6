/*
 * Event data holding the instrument state reported on readiness; the state is fixed at
 * construction.
 */
using System;
using Brimeto.TJ.CommonApi.Common;

namespace Brimeto.TJ.TornadoApi.Units.InstrumentManager
{
    public class InstrumentReadyEventArgs : EventArgs
    {
        public FiState State { get; private set; }

        public InstrumentReadyEventArgs(FiState state)
        {
            State = state;
        }
    }
}
