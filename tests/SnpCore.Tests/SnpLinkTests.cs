using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.Common.FiWrapper.Generic;
using Brimeto.TJ.CommonFiWrapper.Update;
using FIWrapper;
using SNPMasterMCPP;
using SnpInstrumentStandIn;
using Xunit;

// The link's settings are environment variables of this process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SnpLinkTests : IDisposable
{
    private const byte ImFI = 1, ImDrv = 0x10, AngleFI = 5, AngleDrv = 0x15;

    private readonly StandInInstrument _instrument = new StandInInstrument();
    private readonly FIVirtualMaster _master = new FIVirtualMaster();
    private readonly BlockingCollection<FIEntry> _unassigned = new BlockingCollection<FIEntry>();
    private readonly BlockingCollection<EFIStatus> _status = new BlockingCollection<EFIStatus>();
    private readonly BlockingCollection<SNPFIMsg> _unexpectedEvents = new BlockingCollection<SNPFIMsg>();
    private readonly StandInUnit _imUnit;
    private GenericFIWrapper _im;

    public SnpLinkTests()
    {
        Environment.SetEnvironmentVariable(CSNPDll.AddressSetting, "127.0.0.1");
        Environment.SetEnvironmentVariable(CSNPDll.PortSetting, _instrument.Port.ToString());
        _imUnit = _instrument.AddUnit(ImFI, ImDrv, 1001);
        _instrument.AddUnit(AngleFI, AngleDrv, 2002, (byte)EFIType.REMOTEFI, 2);
        _master.OnUnassignedFI += (s, e) => _unassigned.Add(e);
    }

    public void Dispose()
    {
        _im?.Dispose();
        _master.Close();
        _master.Dispose();
        _instrument.Dispose();
    }

    // Opens the master on the USB network and binds a wrapper to the IM unit.
    private GenericFIWrapper OpenIm()
    {
        Assert.Equal(EErrCode.Success, _master.Open(EDrvType.SNP_DRVT_AUTODET, false, ELogFilter.ELogFilter_None, EDrvParam.SNP_DRVP_DEFAULT, 1, 4096));
        _im = new GenericFIWrapper(ImFI, ImDrv, 1, (s, st) => _status.Add(st));
        _im.OnUnexpectedEvent += (s, e) => _unexpectedEvents.Add(e);
        Assert.True(SpinWait.SpinUntil(() => _master.EnumerateFIInstances(ImFI).Count == 1, 2000));
        _im.AttachToSnpMasterFI(_master);
        return _im;
    }

    private static T Take<T>(BlockingCollection<T> items)
    {
        Assert.True(items.TryTake(out T item, 2000), "nothing arrived");
        return item;
    }

    [Fact]
    public void OpenFindsTheUnitsBindsAWrapperToOneAndCloses()
    {
        Assert.Equal(EErrCode.Success, _master.Open(EDrvType.SNP_DRVT_AUTODET, false, ELogFilter.ELogFilter_None, EDrvParam.SNP_DRVP_DEFAULT, 4000000000u, 4096));
        FIEntry[] found = { Take(_unassigned), Take(_unassigned) };
        FIEntry angle = found.Single(e => e.btFIID == AngleFI);
        Assert.Equal(2002u, angle.dwSerNum);
        Assert.Equal(2u, angle.dwLocFIAdr);
        Assert.Equal(EFIType.REMOTEFI, angle.fiType);
        Assert.Equal(EFIType.DIRECT_LOCALFI, found.Single(e => e.btFIID == ImFI).fiType);
        Assert.Equal(ESNPNetworkID.SNP_NETID_USB, _master.GetSNPNetworkId());

        _im = new GenericFIWrapper(ImFI, ImDrv, 1, (s, st) => _status.Add(st));
        _im.AttachToSnpMasterFI(_master);
        Assert.Equal(EFIStatus.Registered, Take(_status));
        Assert.Equal(EErrCode.Success, _im.RegisterAsFIDrv(7, 2000));
        Assert.Equal(EErrCode.Success, _im.GetFI(7, false, 2000));
        Assert.Equal(EErrCode.Success, _im.GiveFI(7, 2000));
        Assert.Equal(EErrCode.Success, _im.UnregisterAsFIDrv(7, 2000));

        Assert.Equal(EErrCode.Success, _master.Close());
        Assert.False(_master.isOpen());
    }

    [Fact]
    public void OpenWithoutAnInstrumentTimesOut()
    {
        _instrument.Dispose();
        Assert.Equal(EErrCode.Timeout, _master.Open(EDrvType.EDrvType_UDP, false, ELogFilter.ELogFilter_None, (EDrvParam)0x7F000001, 1, 5120));
        Assert.False(_master.isOpen());
    }

    [Fact]
    public void DriverRequestsForMissingOrHeldUnitsFail()
    {
        OpenIm();
        var missing = new GenericFIWrapper(9, 0x19);
        missing.AttachToSnpMasterFI(_master);
        Assert.Equal(EErrCode.DrvRegFailed, missing.RegisterAsFIDrv(3, 2000));
        Assert.Equal(EErrCode.FINotFound, missing.GetFI(3, true, 2000));

        Assert.Equal(EErrCode.Success, _im.GetFI(7, false, 2000));
        Assert.Equal(EErrCode.Timeout, _im.GetFI(8, false, 300));
        Assert.Equal(EErrCode.Timeout, _im.GiveFI(8, 300));
    }

    [Fact]
    public void UnitsThatComeAndGoChangeTheWrapperStatus()
    {
        OpenIm();
        Assert.Equal(EFIStatus.Registered, Take(_status));
        _instrument.RemoveUnit(ImFI);
        Assert.Equal(EFIStatus.Disconnected, Take(_status));
        Assert.Equal(EFIStatus.NONE, _im.FIStatus);
        _instrument.AddUnit(ImFI, ImDrv, 1001);
        Assert.Equal(EFIStatus.Registered, Take(_status));
    }

    [Fact]
    public void ReqResReturnsTheTypedResponseOfTheUnit()
    {
        OpenIm();
        var res = new FStop_Res(_im.ReqRes(new FStop_Req(2)));
        Assert.Equal(FI_STATE.OK, res.Status);
        Assert.Equal(ImFI, res.FISender);
        Assert.Equal(ESNPMsgType.Response, res.MsgType);
        var request = _instrument.Requests.Single();
        Assert.Equal((ushort)FUNCID_FI_BASE.F_STOP, request.Item2);
        Assert.Equal(new byte[] { 2 }, request.Item3);
    }

    [Fact]
    public void ARequestToAUnitThatIsNotThereTimesOut()
    {
        OpenIm();
        var absent = new GenericFIWrapper(9, 0x19);
        absent.AttachToSnpMasterFI(_master);
        var e = Assert.Throws<SNPException>(() => absent.ReqRes(new FStop_Req(0), 1000, 300));
        Assert.Equal(EErrCode.Timeout, e.ErrCode);
    }

    [Fact]
    public void ReqResEvtExWaitsForTheEventOnlyWhenTheResponseSaysOneFollows()
    {
        OpenIm();
        SNPFIMsg res = null, evt = null;
        _im.ReqResEvtEx(new FStop_Req(0), 1000, 2000, ref res, 301, 300, ref evt);
        Assert.Null(evt);

        var request = new FRestartFromFlash_Req();
        _instrument.SetResponse(ImFI, request.FunctID, (byte)FI_STATE.TS_EVENT_FOLLOWS, null, 301, new byte[] { 0, 42 });
        _im.ReqResEvtEx(request, 1000, 2000, ref res, 301, 2000, ref evt);
        Assert.Equal(FI_STATE.EVENTFOLLOWS, new FRestartFromFlash_Res(res).Status);
        Assert.Equal(ESNPMsgType.Event, evt.MsgType);
        Assert.Equal(new byte[] { 0, 42 }, evt.Payload);
    }

    [Fact]
    public void AnEventAfterAFailedReqResEvtIsUnexpected()
    {
        OpenIm();
        _instrument.RemoveUnit(ImFI);
        SNPFIMsg res = null, evt = null;
        Assert.Throws<SNPException>(() => _im.ReqResEvt(new FStop_Req(0), 1000, 300, ref res, 301, 300, ref evt));
        _instrument.AddUnit(ImFI, ImDrv, 1001);
        _instrument.SendEvent(ImFI, 301, new byte[] { 1 });
        Assert.Equal(301, Take(_unexpectedEvents).FunctID);
    }

    [Fact]
    public void ReqResEvtLegacyAlsoWaitsAfterAnOkResponseAndTimesOutWithoutTheEvent()
    {
        OpenIm();
        SNPFIMsg res = null, evt = null;
        var e = Assert.Throws<SNPException>(() => _im.ReqResEvtLegacy(new FStop_Req(0), 1000, 2000, ref res, 301, 300, ref evt));
        Assert.Equal(EErrCode.Timeout, e.ErrCode);
        Assert.Equal(FI_STATE.OK, new FStop_Res(res).Status);
    }

    [Fact]
    public void ReqResEvtSpecialMatchesTheResponseOfAnotherFunction()
    {
        OpenIm();
        // The response is matched against the given message, the event by its id.
        var start = new FStartUpdate_Req();
        var special = new FStartUpdate_Req();
        _instrument.SetResponse(ImFI, start.FunctID, 0, new byte[] { 1 }, (ushort)FIUpdateFunctionId.EV_UPDATE, new byte[] { 4 });
        SNPFIMsg res = null, evt = null;
        _im.ReqResEvt_Special(start, 1000, 2000, special, ref res, (ushort)FIUpdateFunctionId.EV_UPDATE, 2000, ref evt);
        Assert.Equal(new byte[] { 0, 1 }, res.Payload);
        Assert.Equal(4, new Update_Evt(evt).ProgramType);
    }

    [Fact]
    public void WaitForEvtTakesTheAwaitedEventAndOthersGoToOnUnexpectedEvent()
    {
        OpenIm();
        _instrument.SendEvent(ImFI, 500, new byte[] { 9 });
        Assert.Equal(500, Take(_unexpectedEvents).FunctID);

        var waiting = new Thread(() => { Thread.Sleep(200); _instrument.SendEvent(ImFI, 501, new byte[] { 0, 7 }); });
        waiting.Start();
        SNPFIMsg evt = _im.WaitForEvt(501, 2000);
        Assert.Equal(new byte[] { 0, 7 }, evt.Payload);
        Assert.IsType<SNPFIMsgGeneric>(evt);
        Assert.False(_unexpectedEvents.TryTake(out _, 300));
    }

    [Fact]
    public void VariablesAreReadWrittenAndStoredWithTheirEvent()
    {
        OpenIm();
        Assert.Equal(FI_STATE.OK, new FSetVariable_Res(_im.ReqRes(new FSetVariable_Req(98, BinConvert.UInt32ToBytes(4711)))).Status);
        Assert.Equal(BinConvert.UInt32ToBytes(4711), _instrument.GetVariable(ImFI, 98));

        var get = new FGetVariable_Res(_im.ReqRes(new FGetVariable_Req(98)));
        Assert.Equal(FI_STATE.OK, get.Status);
        Assert.Equal(98, get.VarID);
        Assert.Equal(4711u, BinConvert.BytesToUInt32(get.Var, 0));

        SNPFIMsg res = null, evt = null;
        _im.ReqResEvt(new FStoreVariable_Req(99, new byte[] { 1, 2 }), 1000, 2000, ref res, (ushort)F_EVT_BASE.F_EVT_STORE_VARIABLE, 2000, ref evt);
        Assert.Equal(FI_STATE.FI_STATE_DONE_ACK, new FStoreVariable_Res(res).Status);
        var stored = new StoreVariable_Evt(evt);
        Assert.Equal(FI_STATE.OK, stored.Status);
        Assert.Equal(99, stored.VarID);
        Assert.Equal(new byte[] { 1, 2 }, _instrument.GetVariable(ImFI, 99));
    }

    [Fact]
    public void AVariableTheUnitDoesNotHoldSurfacesAsItsErrorStatus()
    {
        OpenIm();
        var get = new FGetVariable_Res(_im.ReqRes(new FGetVariable_Req(120)));
        Assert.Equal(FI_STATE.FI_STATE_VAR_ID_ERROR, get.Status);
        Assert.Empty(get.Var);
    }

    [Fact]
    public void PowerStateAndErrorLogOfAUnit()
    {
        OpenIm();
        Assert.Equal(FI_STATE.OK, new FSetPowerState_Res(_im.ReqRes(new FSetPowerState_Req(F_SET_POWER_STATE_STATE.PS_D2))).Status);
        Assert.Equal((byte)F_SET_POWER_STATE_STATE.PS_D2, _imUnit.PowerState);

        _instrument.AddError(ImFI, 0x1234, "motor");
        _instrument.AddError(ImFI, 0x0042, "sensor");
        var errors = new FGetError_Res(_im.ReqRes(new FGetError_Req(1, 1)));
        Assert.Equal(1, errors.NumberOfEventsToExpect);
        var error = new LongError_Evt(Take(_unexpectedEvents));
        Assert.Equal((ushort)F_EVT_BASE.F_EVT_LONG_ERROR, error.FunctID);
        Assert.Equal(ImFI, error.ReportingFI);
        Assert.Equal(0x0042, error.Error);
        Assert.Equal("sensor", error.Info);

        SNPFIMsg res = null, evt = null;
        _im.ReqResEvtLegacy(new FClearErrorLog_Req(), 1000, 2000, ref res, (ushort)FUNCID_FI_BASE.EV_CLEAR_ERROR_LOG, 2000, ref evt);
        Assert.Equal(FI_STATE.OK, new ClearErrorLog_Evt(evt).Status);
        Assert.Equal(0, new FGetError_Res(_im.ReqRes(new FGetError_Req())).NumberOfEventsToExpect);
    }

    [Fact]
    public void FirmwareUpdateStartsWritesItsSectorsAndCompletes()
    {
        OpenIm();
        Assert.Equal(FI_STATE.OK, new FStartUpdate_Res(_im.ReqRes(new FStartUpdate_Req())).Status);
        Assert.Equal(FI_STATE.OK, new FStartUpdateBootloader_Res(_im.ReqRes(new FStartUpdateBootloader_Req())).Status);

        _instrument.SetResponse(ImFI, (ushort)FIUpdateFunctionId.F_UPDATE_WRITE_SECTOR, 0, BinConvert.UInt16ToBytes(512));
        var written = new FUpdateWriteSector_Res(_im.ReqRes(new FUpdateWriteSector_Req(1, new byte[] { 0xAA, 0xBB }, false)));
        Assert.Equal(512, written.NextBlockLength);
        Assert.Equal(new byte[] { 0, 1, 2, 0, 0xAA, 0xBB }, _instrument.Requests.Last().Item3);

        _instrument.SetResponse(ImFI, (ushort)FIUpdateFunctionId.F_UPDATE_WRITE_SECTOR, (byte)FI_STATE.TS_EVENT_FOLLOWS, BinConvert.UInt16ToBytes(0),
            (ushort)FIUpdateFunctionId.EV_UPDATE_COMPLETED, new byte[] { 2, 3 });
        SNPFIMsg res = null, evt = null;
        _im.ReqResEvtEx(new FUpdateWriteSector_Req(2, new byte[] { 0xCC }, true), 1000, 2000, ref res, (ushort)FIUpdateFunctionId.EV_UPDATE_COMPLETED, 2000, ref evt);
        var completed = new UpdateCompleted_Evt(evt);
        Assert.Equal(2, completed.ProgramType);
        Assert.Equal(3, completed.NextProgramType);
        Assert.Equal(FI_STATE.OK, new FRestartFromFlash_Res(_im.ReqRes(new FRestartFromFlash_Req())).Status);
    }
}
