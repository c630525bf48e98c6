/*
 * Shared base for the motion-sensor units, registered with the network under the given unit name.
 * That name also fixes Location once, at construction: TornadoMemsAlidate gives Alidade, and any
 * other name gives Telescope.
 */
using SNPMasterMCPP;
using Brimeto.TJ.CommonApi.Common;
using Brimeto.TJ.CommonApi.FiNames;
using Brimeto.TJ.CommonApi.FIEvents;
using Brimeto.TJ.CommonApi.NetworkHandling;
using Brimeto.TJ.CommonApi.Tools;
using Brimeto.TJ.TornadoFiWrapper.Mems;

namespace Brimeto.TJ.TornadoApi.Units.Mems
{
    public class MemsBase<TWrapper> : UnitInterfaceBase<TWrapper>, IMemsBase where TWrapper : FIWrapper.FIWrapper
    {
        public MemsLocation Location { get; private set; }

        public MemsBase(INetwork network, FIWrapper.FIWrapper masterFiWrapper, ulong deviceSerialNumber, uint deviceLocalAddress, FiName fiId) : base(network, fiId, deviceSerialNumber, deviceLocalAddress, masterFiWrapper, true)
        {
            Location = (fiId == FiName.TornadoMemsAlidate) ? MemsLocation.Alidade : MemsLocation.Telescope;
        }
    }
}
