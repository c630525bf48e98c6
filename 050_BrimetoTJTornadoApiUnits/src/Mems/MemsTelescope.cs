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
    /// Uses the same wrapper type as the alidate unit; only the unit name differs, which gives
    /// Location Telescope.
    /// </summary>
    public class MemsTelescope : MemsBase<FIMemsAlidate>
    {
        public MemsTelescope(INetwork network, FIWrapper.FIWrapper masterFiWrapper, ulong deviceSerialNumber, uint deviceLocalAddress) : base(network, masterFiWrapper, deviceSerialNumber, deviceLocalAddress, FiName.TornadoMemsTelescope)
        {
        }
    }
}
