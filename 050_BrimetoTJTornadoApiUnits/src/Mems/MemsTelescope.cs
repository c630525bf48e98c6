/*
 * Binds the telescope motion-sensor unit to its own wrapper type and unit name and adds nothing
 * else. MemsBase derives Location from the name, and any name other than the alidade one yields
 * Telescope.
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
    /// <summary>
    /// Motion-sensor unit in the telescope; its unit name gives Location Telescope.
    /// </summary>
    public class MemsTelescope : MemsBase<FIMemsTelescope>
    {
        public MemsTelescope(INetwork network, FIWrapper.FIWrapper masterFiWrapper, ulong deviceSerialNumber, uint deviceLocalAddress) : base(network, masterFiWrapper, deviceSerialNumber, deviceLocalAddress, FiName.TornadoMemsTelescope)
        {
        }
    }
}
