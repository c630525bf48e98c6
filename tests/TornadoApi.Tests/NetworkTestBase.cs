using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Brimeto.TJ.CommonApi.FiNames;
using Brimeto.TJ.CommonApi.NetworkHandling;
using Brimeto.TJ.TornadoApi.NetworkHandling.Tornado;
using SNPMasterMCPP;
using SnpInstrumentStandIn;
using Xunit;

// The link's settings are environment variables of this process, and NetworkRoot is one per process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The PC local network (TornadoLocalNetwork2) added to the NetworkRoot, as a program adds it, on
/// the stand-in instrument that holds the units a test puts on it.
/// </summary>
public abstract class NetworkTestBase : IDisposable
{
    protected readonly StandInInstrument Instrument = new StandInInstrument();
    protected readonly TornadoLocalNetwork2 Network;
    protected readonly BlockingCollection<IUnitInterface> NewUnits = new BlockingCollection<IUnitInterface>();
    protected readonly Dictionary<FiName, StandInUnit> Units = new Dictionary<FiName, StandInUnit>();

    protected NetworkTestBase()
    {
        Environment.SetEnvironmentVariable(CSNPDll.AddressSetting, "127.0.0.1");
        Environment.SetEnvironmentVariable(CSNPDll.PortSetting, Instrument.Port.ToString());
        Network = new TornadoLocalNetwork2(NetworkProviderConnectionParams.Default, NetworkLoggingOptions.None);
        Network.NewLocalFi += (s, e) => NewUnits.Add(e.UnitInterface);
    }

    public virtual void Dispose()
    {
        NetworkRoot.Instance.RemoveNetworkProvider(Network);
        Network.Dispose();
        Instrument.Dispose();
    }

    /// <summary>
    /// Puts the units on the instrument (driver id: FI id + 1, serial number: 5000 + FI id), adds
    /// the network to the root and waits until it has handed on each of them.
    /// </summary>
    protected void Connect(params FiName[] units)
    {
        foreach (FiName unit in units)
            Units[unit] = Instrument.AddUnit((byte)unit, (byte)(unit + 1), 5000u + (uint)unit);
        NetworkRoot.Instance.AddNetworkProvider(Network);
        foreach (FiName unit in units)
            Assert.True(NewUnits.TryTake(out _, 5000), "the network handed on no unit for " + unit);
    }

    protected T Unit<T>(FiName name) where T : class, IUnitInterface
    {
        return Assert.IsAssignableFrom<T>(Network.GetUnitInterface(name));
    }

    protected byte[] LastRequest(FiName fi, ushort functId)
    {
        return Instrument.Requests.Last(r => r.Item1 == (byte)fi && r.Item2 == functId).Item3;
    }

    protected static byte[] Bytes(params byte[][] parts)
    {
        return parts.SelectMany(p => p).ToArray();
    }
}
