using System;
using System.IO;
using System.Linq;
using System.Net;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.IM;
using Brimeto.TJ.THProdApi;
using Xunit;

public class InstrumentFactoryTests
{
    [Theory]
    [InlineData(78030050, typeof(QuasavelInstrument))]
    [InlineData(78030057, typeof(X9PInstrument))]
    [InlineData(78100046, typeof(HurricaneInstrument))]
    [InlineData(78500047, typeof(TornadoInstrument))]
    [InlineData(78520054, typeof(X9Instrument))]
    [InlineData(78700046, typeof(HurricaneInstrument))]
    public void TheDeviceIdChoosesTheInstrumentClass(long deviceId, Type expected)
    {
        Assert.IsType(expected, InstrumentFactory.CreateInstrumentFromDeviceID(deviceId));
    }

    [Fact]
    public void AnUnknownDeviceIdGivesNoInstrument()
    {
        Assert.Null(InstrumentFactory.CreateInstrumentFromDeviceID(0));
        Assert.Equal(78030050, InstrumentFactory.DeviceIdStrToLong("7803-0050"));
    }

    /// <summary>
    /// The instrument's device id comes from its variable store, read over SSH with xmllint: the
    /// local SSH server (tjtest) stands for the instrument, the store file for its factory data.
    /// </summary>
    [Fact]
    public void TheInstrumentIsCreatedFromTheDeviceIdItsVariableStoreHolds()
    {
        const string dir = "/mnt/factory/TOR_Application";
        string file = Path.Combine(dir, "FI_TORNADO_IM_VarStore.xml");
        bool created = !File.Exists(file);
        Directory.CreateDirectory(dir);
        try
        {
            if (created)
                File.WriteAllText(file, "<VarStore><Variable><Name>VAR_SERIAL_NR</Name><Value>7</Value></Variable>" +
                    "<Variable><Name>VAR_PRODUCTION_NUMBER</Name><Value>78500054 000042</Value></Variable></VarStore>");
            var ip = IPAddress.Parse(Environment.GetEnvironmentVariable("TJ_FT_HOST") ?? "127.0.0.1");
            string user = Environment.GetEnvironmentVariable("TJ_FT_USER") ?? "tjtest";
            string password = Environment.GetEnvironmentVariable("TJ_FT_PASSWORD") ?? "tjtest";

            var instrument = InstrumentFactory.CreateInstrument(ip, user, new[] { "wrong-password", password });

            Assert.IsType<X9Instrument>(instrument);
            Assert.Equal(ip, instrument.IPAddress);
            Assert.Null(InstrumentFactory.GetInstrumentVariable("VAR_PRODUCTION_NUMBER", ip, user, new[] { "wrong-password" }));
        }
        finally
        {
            if (created)
                File.Delete(file);
        }
    }
}

public class InstrumentTests : StandInTestBase
{
    [Fact]
    public void AConnectedInstrumentIsUnlockedOnlyWhenTheInstrumentAcceptsTheKey()
    {
        var tornado = Connect(new TornadoInstrument(), unlock: false);
        Assert.True(tornado.IsConnected);
        Assert.Equal("78500047 000123", tornado.ProductionNumber);
        Assert.Equal(4711u, tornado.SerialNumber);
        Assert.Equal("BRIMETO-X7-123", tornado.DefaultInstrumentName);

        int unlocked = 0;
        tornado.OnUnlocked += (s, e) => unlocked++;
        Assert.False(tornado.Unlock());
        Assert.False(tornado.IsUnlocked);
        Assert.Equal(0, unlocked);

        ImUnit.Unlocked = true;
        Assert.True(tornado.Unlock());
        Assert.True(tornado.IsUnlocked);
        Assert.Equal(1, unlocked);
        // The instrument's own set-up after the unlock: the idle data rate.
        Assert.Equal(new byte[] { (byte)F_SET_EV_IDLEDATA_RATE_RATE.SET_IDLEDATA_RATE_10_HZ, 0, 0, 0 }, LastRequest(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_SET_EV_IDLEDATA_RATE));
    }

    [Fact]
    public void TheIdleDataBringsTheAnglesAndTheTargetStatus()
    {
        var tornado = Connect(new TornadoInstrument());
        var idle = new byte[70];
        BinConvert.UInt32ToBytes(1234567).CopyTo(idle, 11);
        BinConvert.UInt32ToBytes(3999900).CopyTo(idle, 15);
        idle[54] = (byte)TARGET_STATUS.TARGET_LOCKED;
        Stand.SendEvent(ImFI, (ushort)FUNCID_FI_SHARED_IM.EV_IDLEDATA, idle);

        Assert.True(tornado.AngleUpdateEvent.WaitOne(2000));
        Assert.Equal(1234567, tornado.HAngle);
        Assert.Equal(3999900, tornado.VAngle);
        Assert.Equal(TARGET_STATUS.TARGET_LOCKED, tornado.TargetStatus);
    }

    [Fact]
    public void ARefusedRequestRaisesACommunicationErrorWithTheStates()
    {
        var tornado = Connect(new TornadoInstrument());
        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_TORNADO_IM.F_DU_LUT_STORE, (byte)FI_STATE.TS_ACCESS_DENIED);
        var ex = Assert.Throws<CommunicationException>(() =>
            tornado.StoreLookUpTable(FI_IM_DU_LUT_ID.LUT_C_PROD, new int[10500], 21, FI_IM_DU_LUT_FLAGS.LUT_FLAGS_PROD));
        Assert.Equal(FI_STATE.TS_ACCESS_DENIED, ex.ReqResState);
        Assert.Equal(FI_STATE.FI_STATE_UNKNOWN, ex.EventState);

        // A positioning that the instrument accepts but does not complete carries both states.
        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_POSITION, EventFollows, null,
            (ushort)FUNCID_FI_SHARED_IM.EV_POSITION_COMPLETED, new byte[] { (byte)FI_STATE.TS_POSITION_NOT_REACHABLE });
        var pex = Assert.Throws<Instrument.PositioningException>(() => tornado.MoveToExcept(1000000, 4100000, F_POSITION_AXIS.POSITION_BOTH));
        Assert.Equal(FI_STATE.TS_EVENT_FOLLOWS, pex.ReqResState);
        Assert.Equal(FI_STATE.TS_POSITION_NOT_REACHABLE, pex.EventState);
        Assert.False(tornado.MoveTo(1000000, 100000, F_POSITION_AXIS.POSITION_BOTH));
        Assert.Equal(Bytes(new byte[] { (byte)F_POSITION_AXIS.PHV_BOTH }, BinConvert.UInt32ToBytes(1000000), BinConvert.UInt32ToBytes(100000), new byte[4]),
            LastRequest(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_POSITION));
    }

    [Fact]
    public void CorrectionsArePushedAndPoppedAndSubsystemVariablesGoThroughTheManager()
    {
        var tornado = Connect(new TornadoInstrument());
        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_GET_INSTRUMENT_CORRECTIONS_MODE, 0, BinConvert.UInt32ToBytes((uint)F_FI_IM_CORRECTIONS_MODE.CM_ALLON));
        tornado.PushCorrections();
        tornado.SetCorrectionsMode(F_FI_IM_CORRECTIONS_MODE.CM_ALLOFF);
        tornado.PopCorrections();
        Assert.Equal(BinConvert.UInt32ToBytes((uint)F_FI_IM_CORRECTIONS_MODE.CM_ALLON), LastRequest(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_SET_INSTRUMENT_CORRECTIONS_MODE));

        tornado.SetSubSystemVariable((byte)Brimeto.TJ.THFiWrapper.FunctionInterfaceID.FI_PROFILER, 202, 2.5, true);
        Assert.Equal(Bytes(new byte[] { 55 }, BinConvert.UInt16ToBytes(202), new byte[] { (byte)VarTypeID.ID_DOUBLE, 1, 9 }, BinConvert.DoubleToBytes(2.5)),
            LastRequest(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_SUBSYSTEM_SET_STORE_VARIABLE));

        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_SUBSYSTEM_GET_VARIABLE, 0,
            Bytes(new byte[] { 55 }, BinConvert.UInt16ToBytes(202), new byte[] { (byte)VarTypeID.ID_DOUBLE }, BinConvert.BytesToBytesOfOrionArray(BinConvert.DoubleToBytes(2.5))));
        Assert.Equal(2.5, tornado.GetSubSystemVariable(Brimeto.TJ.THFiWrapper.FunctionInterfaceID.FI_PROFILER,
            Brimeto.TJ.THFiWrapper.Profiler.VARID_FI_PROFILER.FI_SECHW_ROTATION_AVG_FREQ, VarTypeID.FI_DOUBLE));
    }
}
