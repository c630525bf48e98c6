using System;
using System.Collections.Concurrent;
using System.Linq;
using Brimeto.TJ.CommonApi.Common;
using Brimeto.TJ.CommonApi.FiNames;
using Brimeto.TJ.CommonApi.NetworkHandling;
using Brimeto.TJ.TornadoApi.FiNames;
using Brimeto.TJ.TornadoApi.Units.Cdmc;
using Brimeto.TJ.TornadoApi.Units.InstrumentManager;
using Brimeto.TJ.TornadoApi.Units.Rtc;
using Xunit;

public class NetworkTests : NetworkTestBase
{
    [Fact]
    public void TheLocalNetworkHandsOnItsUnitsAndLetsThemGoWhenDisposed()
    {
        var connected = new BlockingCollection<IUnitInterface>();
        var disconnected = new BlockingCollection<IUnitInterface>();
        UnitInterfaceConnectEventHandler onConnected = (s, e) => connected.Add(e.UnitInterface);
        UnitInterfaceConnectEventHandler onDisconnected = (s, e) => disconnected.Add(e.UnitInterface);
        NetworkRoot.Instance.UnitInterfaceConnected += onConnected;
        NetworkRoot.Instance.UnitInterfaceDisconnected += onDisconnected;
        try
        {
            Connect(FiName.FI_TORNADO_IM, FiName.FI_TORNADO_CDMC, FiName.FI_RTC);

            Assert.Equal(NetworkState.Idle, Network.State);
            Assert.IsType<TornadoInstrumentManager>(Network.GetUnitInterface(FiName.FI_TORNADO_IM));
            var cdmc = Assert.IsType<TornadoCdmc>(Network.GetUnitInterface(FiName.FI_TORNADO_CDMC, 5100));
            Assert.Equal(1u, cdmc.DeviceLocalAddress);
            Assert.Same(cdmc.Network, Network);
            Assert.Null(Network.GetUnitInterface(FiName.FI_BOLT));
            Assert.IsType<Rtc>(Network.GetUnitInterfaces(ui => ui.DeviceSerialNumber > 5100).Single());
            Assert.True(connected.TryTake(out _, 2000) && connected.TryTake(out _, 2000) && connected.TryTake(out _, 2000));

            Network.Dispose();
            Assert.Equal(NetworkState.Disposed, Network.State);
            Assert.Empty(Network.GetUnitInterfaces());
            Assert.True(disconnected.TryTake(out IUnitInterface gone, 2000));
            Assert.Equal(FiRegistrationState.Disconnected, gone.FiRegistrationState);
        }
        finally
        {
            NetworkRoot.Instance.UnitInterfaceConnected -= onConnected;
            NetworkRoot.Instance.UnitInterfaceDisconnected -= onDisconnected;
        }
    }
}
