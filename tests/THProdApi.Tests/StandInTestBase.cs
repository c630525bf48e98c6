using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.IM;
using Brimeto.TJ.THProdApi;
using SNPMasterMCPP;
using SnpInstrumentStandIn;
using Xunit;

// The link's settings are environment variables of this process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// An instrument object of the production library connected, as a caller connects it, to the
/// stand-in instrument on 127.0.0.1: the instrument manager (FI 1) answers with the configuration
/// of the production number the test gives.
/// </summary>
public abstract class StandInTestBase : IDisposable
{
    protected const byte ImFI = 1, ImDrv = 2;
    protected const byte EventFollows = (byte)FI_STATE.TS_EVENT_FOLLOWS;
    protected readonly StandInInstrument Stand = new StandInInstrument();
    protected readonly StandInUnit ImUnit;
    private readonly List<Instrument> mInstruments = new List<Instrument>();

    protected StandInTestBase()
    {
        Environment.SetEnvironmentVariable(CSNPDll.PortSetting, Stand.Port.ToString());
        ImUnit = Stand.AddUnit(ImFI, ImDrv, 1001);
        ImUnit.KeyFunctId = (ushort)FUNCID_FI_SHARED_IM.F_TRY_KEY;
    }

    public virtual void Dispose()
    {
        foreach (var instrument in mInstruments)
            try { instrument.Disconnect(); } catch (Exception) { }
        Stand.Dispose();
    }

    /// <summary>Connects the instrument at 127.0.0.1 and unlocks it (the test's own unlock of the stand-in).</summary>
    protected T Connect<T>(T instrument, string productionNumber = "78500047 000123", bool unlock = true) where T : Instrument
    {
        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_GET_CONFIGURATION, 0, Configuration(productionNumber, 4711));
        instrument.IPAddress = IPAddress.Loopback;
        instrument.Connect();
        mInstruments.Add(instrument);
        if (unlock)
        {
            ImUnit.Unlocked = true;
            Assert.True(instrument.Unlock());
        }
        return instrument;
    }

    /// <summary>The legacy configuration layout (a payload under 360 bytes): model, serial number, then four 30-byte strings.</summary>
    protected static byte[] Configuration(string productionNumber, uint serial)
    {
        var data = new byte[358];
        BinConvert.UInt32ToBytes(serial).CopyTo(data, 2);
        BinConvert.String30ToBytes(productionNumber).CopyTo(data, 96);
        return data;
    }

    protected byte[] LastRequest(byte fiId, ushort functId)
    {
        return Stand.Requests.Last(r => r.Item1 == fiId && r.Item2 == functId).Item3;
    }

    protected int RequestCount(byte fiId, ushort functId)
    {
        return Stand.Requests.Count(r => r.Item1 == fiId && r.Item2 == functId);
    }

    private readonly Dictionary<Tuple<byte, ushort>, List<Tuple<int, Action>>> _onRequest = new Dictionary<Tuple<byte, ushort>, List<Tuple<int, Action>>>();

    /// <summary>Runs the action once the stand-in has answered the nth request of the function.</summary>
    protected void OnRequest(byte fiId, ushort functId, int nth, Action action)
    {
        var key = Tuple.Create(fiId, functId);
        if (!_onRequest.TryGetValue(key, out var actions))
        {
            _onRequest[key] = actions = new List<Tuple<int, Action>>();
            int count = 0;
            Stand.AfterRequest(fiId, functId, _ =>
            {
                count++;
                foreach (var a in actions.ToArray())
                    if (a.Item1 == count)
                        a.Item2();
            });
        }
        actions.Add(Tuple.Create(nth, action));
    }

    protected static byte[] Bytes(params byte[][] parts)
    {
        return parts.SelectMany(p => p).ToArray();
    }
}
