using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.CommonFiWrapper.Update;
using Brimeto.TJ.THFiWrapper.CMB;
using Brimeto.TJ.THFiWrapper.IM;
using FBeep_Req = Brimeto.TJ.THFiWrapper.IM.FBeep_Req;
using FBeep_Res = Brimeto.TJ.THFiWrapper.IM.FBeep_Res;
using Brimeto.TJ.THFiWrapper.Mems;
using Brimeto.TJ.THFiWrapper.Profiler;
using Rtc = Brimeto.TJ.THFiWrapper.Rtc;
using Brimeto.TJ.THFiWrapper.TAM;
using Brimeto.TJ.THFiWrapper.TAMRpBridge;
using Brimeto.TJ.THFiWrapper.TAMTool;
using Brimeto.TJ.THFiWrapper.TAMTrace;
using Brimeto.TJ.THFiWrapper.TAMUpdate;
using Brimeto.TJ.THFiWrapper.ZoomFocus;
using Brimeto.TJ.TornadoFiWrapper.Mems;
using SNPMasterMCPP;
using SnpInstrumentStandIn;
using Xunit;

// The link's settings are environment variables of this process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// An instrument manager wrapper opened on the stand-in instrument, as the programs open it, with
/// the other unit wrappers attached to it.
/// </summary>
public abstract class InstrumentTestBase : IDisposable
{
    protected const byte ImFI = 1, ImDrv = 2;
    protected readonly StandInInstrument Instrument = new StandInInstrument();
    protected readonly BlockingCollection<SNPFIMsg> Events = new BlockingCollection<SNPFIMsg>();
    protected readonly StandInUnit ImUnit;
    private FIWrapper.FIWrapper _im;

    protected InstrumentTestBase()
    {
        Environment.SetEnvironmentVariable(CSNPDll.AddressSetting, "127.0.0.1");
        Environment.SetEnvironmentVariable(CSNPDll.PortSetting, Instrument.Port.ToString());
        ImUnit = Instrument.AddUnit(ImFI, ImDrv, 1001);
    }

    public void Dispose()
    {
        _im?.Close();
        Instrument.Dispose();
    }

    protected T OpenIm<T>(T im) where T : FISharedIM
    {
        _im = im;
        im.OnUnexpectedEvent += (s, e) => Events.Add(e);
        Assert.Equal(EErrCode.Success, im.Open(EDrvType.SNP_DRVT_AUTODET, false, ELogFilter.ELogFilter_None, EDrvParam.SNP_DRVP_DEFAULT, 1, 4096));
        Assert.Equal(EErrCode.Success, im.RegisterAsFIDrv());
        return im;
    }

    /// <summary>
    /// Puts the unit on the instrument and attaches its wrapper to the opened IM wrapper.
    /// </summary>
    protected T Attach<T>(T unit, uint localAddress = 1) where T : FIWrapper.FIWrapper
    {
        Instrument.AddUnit(unit.FIID, unit.FIDrvID, 5000u + unit.FIID, 0, localAddress);
        Assert.True(SpinWait.SpinUntil(() => _im.EnumerateFIInstances(unit.FIID).Any(e => e.dwLocFIAdr == localAddress), 2000));
        unit.OnUnexpectedEvent += (s, e) => Events.Add(e);
        unit.AttachToSnpMasterFI(_im);
        return unit;
    }

    protected SNPFIMsg NextEvent()
    {
        Assert.True(Events.TryTake(out SNPFIMsg e, 2000), "no event arrived");
        return e;
    }

    protected byte[] LastRequest(byte fiId, ushort functId)
    {
        return Instrument.Requests.Last(r => r.Item1 == fiId && r.Item2 == functId).Item3;
    }

    protected static byte[] Bytes(params byte[][] parts)
    {
        return parts.SelectMany(p => p).ToArray();
    }
}

public class UnitWrapperTests : InstrumentTestBase
{
    [Fact]
    public void TornadoImAnswersTypedCalls()
    {
        var im = OpenIm(new FITornadoIM());

        Assert.Equal(FI_STATE.TS_OK, new FBeep_Res(im.ReqRes(new FBeep_Req(2000, 150))).Status);
        Assert.Equal(Bytes(BinConvert.UInt32ToBytes(2000), BinConvert.UInt32ToBytes(150)), LastRequest(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_BEEP));

        Instrument.SetResponse(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_GET_TIME, 0, Bytes(BinConvert.UInt16ToBytes(2026), new byte[] { 12, 13, 14, 15, 16 }, BinConvert.UInt32ToBytes(777)));
        var time = new FGetTime_Res(im.ReqRes(new FGetTime_Req()));
        Assert.Equal(new object[] { (ushort)2026, (byte)12, (byte)13, (byte)14, (byte)15, (byte)16, 777u },
            new object[] { time.Year, time.Month, time.Day, time.Hour, time.Minute, time.Second, time.Timestamp });

        Instrument.SetResponse(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_GET_CONFIGURATION, 0, Bytes(BinConvert.UInt16ToBytes(899), BinConvert.UInt32ToBytes(4242), BinConvert.String30ToBytes("Brimeto")));
        var config = new FGetConfiguration_Res(im.ReqRes(new FGetConfiguration_Req()));
        Assert.Equal(new object[] { (ushort)899, 4242u, "Brimeto" }, new object[] { config.ModelNumber, config.SerialNumber, config.BrandString });

        byte[] capabilities = new byte[50];
        BinConvert.UInt32ToBytes(3500).CopyTo(capabilities, 26);
        BinConvert.UInt32ToBytes(6).CopyTo(capabilities, 33);
        Instrument.SetResponse(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_GET_CAPABILITIES, 0, capabilities);
        var caps = new FGetCapabilities_Res(im.ReqRes(new FGetCapabilities_Req()));
        Assert.Equal(3500u, caps.MaxDistance);
        Assert.Equal(FGetCapabilities_Res.EFunctionSupportFlags1.FSF1_HUR_F_HEARBEATMONITOR_FUNCTIONS | FGetCapabilities_Res.EFunctionSupportFlags1.FSF1_HUR_F_AUTOEXPOSURE_IMPROVED, caps.FunctionSupportFlags1);
    }

    [Fact]
    public void TornadoImReadsTheFullLegacyConfiguration()
    {
        var im = OpenIm(new FITornadoIM());
        // After the status byte, the legacy layout up to the end of the RTOS block: 375 bytes in all.
        byte[] legacy = new byte[374];
        BinConvert.UInt16ToBytes(899).CopyTo(legacy, 0);
        legacy[246] = (byte)FGetConfiguration_Res.EFIState.Active;
        Instrument.SetResponse(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_GET_CONFIGURATION, 0, legacy);
        var config = new FGetConfiguration_Res(im.ReqRes(new FGetConfiguration_Req()));
        Assert.Equal(new object[] { (ushort)899, FGetConfiguration_Res.EFIState.Active }, new object[] { config.ModelNumber, config.TAM_Status });
    }

    [Fact]
    public void TornadoImHandsUnsolicitedEventsToItsListeners()
    {
        OpenIm(new FITornadoIM());
        byte[] idle = new byte[70];
        idle[0] = 7;
        idle[9] = 85;
        idle[63] = (byte)CMB_STATUS.CMB_CONNECTED;
        Instrument.SendEvent(ImFI, (ushort)FUNCID_FI_SHARED_IM.EV_IDLEDATA, idle);
        var evt = new IdleData_Evt(NextEvent());
        Assert.Equal(7, evt.EventCounter);
        Assert.Equal(85, evt.BatteryLevel);
        Assert.Equal(CMB_STATUS.CMB_CONNECTED, evt.CMB_Status);
    }

    [Fact]
    public void HurricaneImSetsTheStatusLight()
    {
        var im = OpenIm(new FIHurricaneIM());
        Assert.Equal(FI_STATE.TS_OK, new FStatusLight_Res(im.ReqRes(new FStatusLight_Req(F_STATUSLIGHT_MODE.TL_ON, F_STATUSLIGHT_MODE.TL_OFF))).Status);
        Assert.Equal(new byte[] { (byte)F_STATUSLIGHT_MODE.TL_ON, (byte)F_STATUSLIGHT_MODE.TL_OFF }, LastRequest(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_STATUSLIGHT));
    }

    [Fact]
    public void TamReportsItsWorkingModeOrItsRefusal()
    {
        OpenIm(new FITornadoIM());
        var tam = Attach(new FiTAM());
        Instrument.SetResponse(FiTAM.FI_TORNADO_TAM, 107, 0, BinConvert.UInt32ToBytes(2));
        Assert.Equal(F_TAM_GET_WORKING_MODE_MODE.F_TAM_GET_WORKING_MODE_MODE_AUTOLOCK, new FGetWorkingMode_Res(tam.ReqRes(new FGetWorkingMode_Req())).WorkingMode);

        Instrument.SetResponse(FiTAM.FI_TORNADO_TAM, 101, (byte)FI_STATE.TS_BUSY);
        Assert.Equal(FI_STATE.TS_BUSY, new FEnableDrives_Res(tam.ReqRes(new FEnableDrives_Req(true))).Status);
        Assert.Equal(new byte[] { 1 }, LastRequest(FiTAM.FI_TORNADO_TAM, 101));
    }

    [Fact]
    public void TamToolCountsItsProfiles()
    {
        OpenIm(new FITornadoIM());
        var tool = Attach(new FiTornadoTAMTool());
        Instrument.SetResponse(FiTornadoTAMTool.FI_TORNADO_TAM_TOOL, (ushort)FiTornadoTAMToolFunctionId.F_TAM_TOOL_GET_PROFILE_COUNT, 0, BinConvert.Int32ToBytes(12));
        Assert.Equal(12, new FGetProfileCount_Res(tool.ReqRes(new FGetProfileCount_Req())).ProfileCount);
    }

    [Fact]
    public void TamTraceDescribesATraceValue()
    {
        OpenIm(new FITornadoIM());
        var trace = Attach(new FITornadoTAMTrace());
        byte[] data = new byte[520];
        BinConvert.Int32ToBytes(4).CopyTo(data, 0);
        BinConvert.Int32ToBytes(3).CopyTo(data, 4);
        BinConvert.String256ToBytes("speed").CopyTo(data, 8);
        BinConvert.String256ToBytes("rad/s").CopyTo(data, 264);
        Instrument.SetResponse(FITornadoTAMTrace.FI_TORNADO_TAM, 102, 0, data);

        var res = new Brimeto.TJ.THFiWrapper.TAMTrace.FGetTraceValueMetadata_Res(trace.ReqRes(new Brimeto.TJ.THFiWrapper.TAMTrace.FGetTraceValueMetadata_Req(1, 4)));
        Assert.Equal(4, res.IdOfTraceValue);
        Assert.Equal(Brimeto.TJ.THFiWrapper.CdmcTrace.FGetTraceValueMetadata_Res.TraceValueDataType.FLOAT, res.TypeOfTraceValue);
        Assert.Equal("speed", res.NameOfTraceValue);
        Assert.Equal("rad/s", res.UnitOfTraceValue);
        Assert.Equal(Bytes(BinConvert.Int32ToBytes(1), BinConvert.Int32ToBytes(4)), LastRequest(FITornadoTAMTrace.FI_TORNADO_TAM, 102));
    }

    [Fact]
    public void RpBridgeForwardsAMessageAndPassesTheAnswerOn()
    {
        OpenIm(new FITornadoIM());
        var bridge = Attach(new FiTAMRpBridge());
        Assert.Equal(FI_STATE.TS_OK, new FForwardRpMessage_Res(bridge.ReqRes(new FForwardRpMessage_Req(new byte[] { 0xA1, 0xB2 }))).Status);
        Assert.Equal(new byte[] { 2, 0, 0xA1, 0xB2 }, LastRequest(FiTAMRpBridge.FI_TAM_RP_BRIDGE, 100));

        Instrument.SendEvent(FiTAMRpBridge.FI_TAM_RP_BRIDGE, 100, new byte[] { 0, 3, 0, 7, 8, 9 });
        var evt = new RpMessage_Evt(NextEvent());
        Assert.Equal(new byte[] { 7, 8, 9 }, evt.BinaryRpMessage);
    }

    [Fact]
    public void TamUpdateWritesTheFirmwareAndReportsItComplete()
    {
        OpenIm(new FITornadoIM());
        var update = Attach(new FiTornadoTAMUpdate());
        Assert.Equal(FI_STATE.TS_OK, new FStartUpdate_Res(update.ReqRes(new FStartUpdate_Req())).Status);

        Instrument.SetResponse(FiTornadoTAMUpdate.FI_TORNADO_TAM_UPDATE, (ushort)FIUpdateFunctionId.F_UPDATE_WRITE_SECTOR, (byte)FI_STATE.TS_EVENT_FOLLOWS,
            BinConvert.UInt16ToBytes(0), (ushort)FIUpdateFunctionId.EV_UPDATE_COMPLETED, new byte[] { 3, 4 });
        SNPFIMsg res = null, evt = null;
        update.ReqResEvtEx(new FUpdateWriteSector_Req(5, new byte[] { 1, 2, 3 }, true), 1000, 2000, ref res, (ushort)FIUpdateFunctionId.EV_UPDATE_COMPLETED, 2000, ref evt);
        Assert.Equal(new byte[] { 1, 5, 3, 0, 1, 2, 3 }, LastRequest(FiTornadoTAMUpdate.FI_TORNADO_TAM_UPDATE, (ushort)FIUpdateFunctionId.F_UPDATE_WRITE_SECTOR));
        Assert.Equal(3, new UpdateCompleted_Evt(evt).ProgramType);
        Assert.Equal(4, new UpdateCompleted_Evt(evt).NextProgramType);
    }

    [Fact]
    public void MemsReadsItsTemperatureAndItsUpdateUnitStarts()
    {
        OpenIm(new FITornadoIM());
        var mems = Attach(new FIMemsAlidate());
        Instrument.SetResponse(FIMemsAlidate.FI_MEMS_A, (ushort)FUNCID_FI_MEMS.F_GET_TEMPERATURE, 0, BinConvert.Int16ToBytes(-13));
        Assert.Equal(-6.5f, new F_GetTemperature_Res(mems.ReqRes(new F_GetTemperature_Req())).Temperature);

        var memsUpdate = Attach(new FIMemsTelescopeUpdate());
        Instrument.SetResponse(FIMemsTelescopeUpdate.FI_MEMS_T_UPDATE, (ushort)FIUpdateFunctionId.F_START_UPDATE, (byte)FI_STATE.TS_BUSY);
        Assert.Equal(FI_STATE.TS_BUSY, new FStartUpdate_Res(memsUpdate.ReqRes(new FStartUpdate_Req())).Status);
    }

    [Fact]
    public void RtcGivesItsTime()
    {
        OpenIm(new FITornadoIM());
        var rtc = Attach(new Rtc.FIRtc());
        Instrument.SetResponse(Rtc.FIRtc.FI_RTC, (ushort)Rtc.FIRtcFuncionId.F_RTC_GET_TIME, 0, new byte[] { 1, 30, 45, 9, 24, 12, 26, 4 });
        var time = new Rtc.FGetTime_Res(rtc.ReqRes(new Rtc.FGetTime_Req()));
        Assert.True(time.IsValid);
        Assert.Equal(new DateTime(2026, 12, 24, 9, 45, 30), time.DateTime);
    }

    [Fact]
    public void ZoomFocusMovesAndReportsWhereItStopped()
    {
        OpenIm(new FITornadoIM());
        var zf = Attach(new FIZoomFocus());
        Instrument.SetResponse(FIZoomFocus.FI_ZOOMFOCUS, 0xDB, (byte)FI_STATE.TS_EVENT_FOLLOWS, Bytes(BinConvert.Int16ToBytes(-40), BinConvert.UInt16ToBytes(20)),
            0xD7, Bytes(new byte[] { 0, 1 }, BinConvert.Int16ToBytes(-38)));
        SNPFIMsg res = null, evt = null;
        zf.ReqResEvtEx(new FZfMoveTo_Req(1, -40, 20), 1000, 2000, ref res, 0xD7, 2000, ref evt);
        Assert.Equal(-40, new FZfMoveTo_Res(res).UsedDesiredPosition);
        var stopped = new ZfStopped_Evt(evt);
        Assert.Equal(EV_ZF_STOPPED_STATUS.TS_OK, stopped.Status);
        Assert.Equal(-38, stopped.Position);
    }

    [Fact]
    public void ProfilerSendsAndReceivesSingleValues()
    {
        OpenIm(new FITornadoIM());
        var profiler = Attach(new FIProfiler());
        const byte fi = FIProfiler.FI_TORNADO_PROFILER;
        Instrument.SetResponse(fi, 213, 0, BinConvert.DoubleToBytes(0.75));
        Assert.Equal(0.75, profiler.ReceiveDoubleValue(213));

        Assert.True(profiler.SendValue(204, 1200u));
        Assert.Equal(BinConvert.UInt32ToBytes(1200), LastRequest(fi, 204));
        Assert.True(profiler.SendEmptyCommand(206));
        Assert.Empty(LastRequest(fi, 206));

        Instrument.SetResponse(fi, 208, 0, BinConvert.FloatToBytes(31.5f));
        Assert.True(profiler.SendReceiveValue(208, (byte)2, out float temperature));
        Assert.Equal(31.5f, temperature);

        Instrument.SetResponse(fi, 207, (byte)FI_STATE.TS_NOT_ALLOWED);
        Assert.False(profiler.SendEmptyCommand(207));
        Assert.False(profiler.ReceiveValue(207, out int nothing));
    }

    [Fact]
    public void CmbGivesItsWiFiSettingsAndRunsASystemCommand()
    {
        const uint cmbDevice = 2;
        OpenIm(new FITornadoIM());
        var cmb = Attach(new FICMB(cmbDevice, null), cmbDevice);
        byte[] wifi = Bytes(BinConvert.UInt32ToBytes(6), BinConvert.String256ToBytes("site-net"), BinConvert.String30ToBytes("WPA2"),
            BinConvert.String256ToBytes("secret"), BinConvert.String30ToBytes("CH"), BinConvert.UInt32ToBytes(1), BinConvert.UInt32ToBytes(30), BinConvert.UInt32ToBytes(0));
        Instrument.SetResponse(FISharedIM.FI_IM, (ushort)FUNCID_FI_SHARED_IM.F_GET_WIFI_PARAMS, 0, wifi, localAddress: cmbDevice);
        var res = new FGetWiFiParams_Res(cmb.ReqRes(new Brimeto.TJ.THFiWrapper.CMB.FGetWiFiParams_Req()));
        Assert.Equal(new object[] { "site-net", "WPA2", "secret", "CH", 30u }, new object[] { res.SSID, res.Sec, res.Key, res.RegionCode, res.IdleChanHopTime });

        Instrument.SetResponse(FISharedIM.FI_IM, (ushort)FUNCID_FI_SHARED_IM.F_SYSTEM_CMD, (byte)FI_STATE.TS_EVENT_FOLLOWS, null,
            (ushort)FUNCID_FI_SHARED_IM.EV_SYSTEM_CMD, Bytes(new byte[] { 0, (byte)SystemCmd_Evt.ELineCounter.LC_FINAL }, BinConvert.StringToBytesOfOrionString("up 3 days")), cmbDevice);
        SNPFIMsg ack = null, evt = null;
        cmb.ReqResEvtEx(new Brimeto.TJ.THFiWrapper.CMB.FSystemCmd_Req("uptime"), 1000, 2000, ref ack, (ushort)FUNCID_FI_SHARED_IM.EV_SYSTEM_CMD, 2000, ref evt);
        Assert.Equal("up 3 days", new SystemCmd_Evt(evt).CmdOut);
        Assert.Equal(BinConvert.StringToBytesOfOrionString("uptime"), LastRequest(FISharedIM.FI_IM, (ushort)FUNCID_FI_SHARED_IM.F_SYSTEM_CMD));
    }
}
