using System;
using System.Linq;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.IM;
using Brimeto.TJ.THProdApi;
using Xunit;

/// <summary>The components of a Hurricane (the X9 line's telescope), connected as one.</summary>
public class HurricaneComponentTests : StandInTestBase
{
    private readonly HurricaneInstrument mHurricane;

    public HurricaneComponentTests()
    {
        mHurricane = Connect(new HurricaneInstrument(), "78100046 000007");
    }

    [Fact]
    public void ConnectingAndUnlockingSetsTheTelescopeUp()
    {
        // After the unlock the hold position task is stopped and the validator task started.
        Assert.Equal(new byte[] { (byte)T_Status.T_OFF }, LastRequest(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_POSITION_HOLD_TASK));
        Assert.Equal(BinConvert.StringToBytesOfOrionString("tvna 1"), LastRequest(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_CONSOLEAPP_CMD));
    }

    [Fact]
    public void TheBatteryIsFoundInTheVoltageTraceOfTheConsole()
    {
        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_CONSOLEAPP_CMD, EventFollows, null, (ushort)FUNCID_FI_SHARED_IM.EV_CONSOLEAPP_CMD,
            Bytes(new byte[] { 0, 0x80 }, BinConvert.StringToBytesOfOrionString("IVolt=12400; EVolt=0")));
        Assert.True(mHurricane.CheckForBattery());
        Assert.Equal(BinConvert.StringToBytesOfOrionString("trs 63"), LastRequest(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_CONSOLEAPP_CMD));

        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_CONSOLEAPP_CMD, EventFollows, null, (ushort)FUNCID_FI_SHARED_IM.EV_CONSOLEAPP_CMD,
            Bytes(new byte[] { 0, 0x80 }, BinConvert.StringToBytesOfOrionString("IVolt=300; EVolt=0")));
        Assert.False(mHurricane.CheckForBattery());
    }

    [Fact]
    public void ThePlummetTakesTheModeAndHeightItsEventReports()
    {
        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_HUR_PLUMMET, EventFollows, null, (ushort)FUNCID_FI_HURRICANE_IM.EV_HUR_PLUMMET_COMPLETED,
            Bytes(new byte[] { 0 }, BinConvert.UInt32ToBytes((uint)F_HUR_PLUMMET_MODE.PLUMMET_LASER_ON), new byte[] { 0 }, BinConvert.UInt32ToBytes(100), BinConvert.UInt32ToBytes(2000000),
                  BinConvert.Int32ToBytes(-3), BinConvert.Int32ToBytes(4), new byte[] { 1 }, BinConvert.Int32ToBytes(154321), BinConvert.Int32ToBytes(500), new byte[40]));

        mHurricane.Plummet.SetMode(F_HUR_PLUMMET_MODE.PLUMMET_LASER_ON);

        Assert.Equal(F_HUR_PLUMMET_MODE.PLUMMET_LASER_ON, mHurricane.Plummet.Mode);
        Assert.Equal(1.54321, mHurricane.Plummet.InstrumentHeight, 9);
        Assert.Equal(new[] { -3, 4 }, new[] { mHurricane.Plummet.XTilt, mHurricane.Plummet.YTilt });
    }

    [Fact]
    public void TheLightsTakeTheirModes()
    {
        mHurricane.TelescopeLight.SetMode(TelescopeLight.ModeT.TOGGLE, 25);
        Assert.Equal(Bytes(new byte[] { 3 }, BinConvert.UInt16ToBytes(250)), LastRequest(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_RINGLIGHT_SET_MODE));

        mHurricane.StatusLight.SetStatus(F_STATUSLIGHT_MODE.TL_ON, F_STATUSLIGHT_MODE.TL_OFF);
        Assert.Equal(new byte[] { (byte)F_STATUSLIGHT_MODE.TL_ON, (byte)F_STATUSLIGHT_MODE.TL_OFF }, LastRequest(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_STATUSLIGHT));

        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_STATUSLIGHT, (byte)FI_STATE.TS_NOT_ALLOWED);
        var ex = Assert.Throws<CommunicationException>(() => mHurricane.StatusLight.SetStatus(F_STATUSLIGHT_MODE.TL_OFF, F_STATUSLIGHT_MODE.TL_OFF));
        Assert.Equal(FI_STATE.TS_NOT_ALLOWED, ex.ReqResState);
    }

    [Fact]
    public void TheImuReportsItsInclinationInGon()
    {
        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_TORNADO_IM.F_IMU_GET_COARSETILT, 0,
            Bytes(BinConvert.UInt32ToBytes(0), BinConvert.DoubleToBytes(Math.PI / 200), BinConvert.DoubleToBytes(Math.PI), new byte[] { 1 }, new byte[12]));
        var values = new Imu(mHurricane).GetInclinationValues();
        Assert.Equal(1.0, values.Inclination, 9);
        Assert.Equal(200.0, values.Phase, 9);
        Assert.True(values.UpsideDown);
    }

    [Fact]
    public void ALensDriveWaitsForTheCompletionOfItsOwnMove()
    {
        var drive = mHurricane.ZoomFocus.FocusDrive;
        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_ZOOMFOCUS_CMD, EventFollows, null, (ushort)FUNCID_FI_HURRICANE_IM.EV_ZOOMFOCUS_CMD_COMPLETED,
            new byte[] { 0, (byte)F_ZOOMFOCUS_CMD_DRIVEID.F_ZOOMFOCUS_CMD_DRIVEID_FOCUS });
        drive.SetPosition(1234, true);
        byte[] cmd = LastRequest(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_ZOOMFOCUS_CMD);
        Assert.Equal(new byte[] { (byte)F_ZOOMFOCUS_CMD_DRIVEID.F_ZOOMFOCUS_CMD_DRIVEID_FOCUS, (byte)F_ZOOMFOCUS_CMD_CMD.ZF_MOVETO }, cmd.Take(2).ToArray());
        Assert.Equal((short)1234, BinConvert.BytesToInt16(cmd, 2));

        // A failed move is tried three times and then reported with both states.
        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_ZOOMFOCUS_CMD, EventFollows, null, (ushort)FUNCID_FI_HURRICANE_IM.EV_ZOOMFOCUS_CMD_COMPLETED,
            new byte[] { (byte)FI_STATE.TS_POSITION_NOT_REACHABLE, (byte)F_ZOOMFOCUS_CMD_DRIVEID.F_ZOOMFOCUS_CMD_DRIVEID_FOCUS });
        int before = RequestCount(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_ZOOMFOCUS_CMD);
        var ex = Assert.Throws<CommunicationException>(() => drive.SetPosition(99, true));
        Assert.Equal(FI_STATE.TS_POSITION_NOT_REACHABLE, ex.EventState);
        Assert.Equal(before + 3, RequestCount(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_ZOOMFOCUS_CMD));
    }

    [Fact]
    public void AZoomAndFocusMoveThatBothDrivesFinishAtOnceSucceeds()
    {
        int before = RequestCount(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_ZOOMFOCUS_CMD);
        mHurricane.ZoomFocus.MoveTo(100, 1000, 200, 1000);
        Assert.Equal(before + 2, RequestCount(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_ZOOMFOCUS_CMD));
    }

    [Fact]
    public void ADriveCommandThatADriveRefusesFails()
    {
        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_ZOOMFOCUS_CMD, (byte)FI_STATE.TS_NOT_ALLOWED);
        Assert.Throws<ZoomFocus.ZoomFocusException>(() => mHurricane.ZoomFocus.ExecuteCmd(F_ZOOMFOCUS_CMD_CMD.ZF_SELFTEST));
    }

    [Fact]
    public void ALensPositionThatIsReachedAtOnceReportsNoLensIdOfAnEarlierMove()
    {
        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_ZOOMFOCUS_SET_LENSPOS, EventFollows, null, (ushort)FUNCID_FI_HURRICANE_IM.EV_ZOOMFOCUS_SET_LENSPOS_COMPLETED,
            Bytes(new byte[] { 0 }, BinConvert.DoubleToBytes(10.0), BinConvert.UInt16ToBytes(5)));
        Assert.Equal(5, mHurricane.ZoomFocus.SetZFLensPos2(10.0));

        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_ZOOMFOCUS_SET_LENSPOS, 0);
        Assert.Equal(ushort.MaxValue, mHurricane.ZoomFocus.SetZFLensPos2(20.0));
    }

    [Fact]
    public void TheTrackerStartsAnEdmMeasurementOrStopsTheOneRunning()
    {
        Assert.Equal(FI_STATE.TS_OK, mHurricane.Tracker.StartEDMMeasure());
        Assert.Equal(new byte[] { (byte)F_START_MEASURE_TYPE.MT_BOTH }, LastRequest(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_START_MEASURE));

        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_START_MEASURE, (byte)FI_STATE.TS_BUSY);
        Assert.Equal(FI_STATE.TS_BUSY, mHurricane.Tracker.StartEDMMeasure());
        Assert.True(SpinWaitForRequest(ImFI, (ushort)FUNCID_FI_BASE.F_STOP));
    }

    [Fact]
    public void AnFpgaRegisterGroupIsReadAndWrittenBack()
    {
        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_GET_ASICFPGA_AUTOFOCUS, 0, new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 });
        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_GET_ASICFPGA_AUTOFOCUSRODATA, 0, Bytes(BinConvert.UInt16ToBytes(1000), BinConvert.UInt16ToBytes(2000), new byte[4]));
        var proxy = new FAsicfpgaAutofocusProxy(mHurricane);
        int read = 0;
        proxy.OnFpgaGroupRead += (s, e) => read++;

        proxy.ReadFpgaGroup();
        Assert.Equal(1, read);
        Assert.Equal(new byte[] { 1, 4, 9, 10 }, new[] { proxy.WindowAStartX, proxy.WindowAEndY, proxy.Coring, proxy.Control });
        Assert.Equal(2000, proxy.WindowAHPF2sum);

        proxy.WindowBEndY = 33;
        proxy.WriteFpgaGroup();
        Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 33, 9, 10 }, LastRequest(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_SET_ASICFPGA_AUTOFOCUS));
    }

    [Fact]
    public void TheTrackerSendsTheCaptureModeAndThresholdItIsGiven()
    {
        mHurricane.Tracker.SetParameters(new TrackerCameraParameter { cameraCaptureMode = F_FI_IM_CAPTURE_MODE.CM_TRK_BIN_376_240, threshold = 150 });
        byte[] request = LastRequest(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_TRACKER_SET_PARAMS);
        Assert.Equal(new byte[] { 1, 150 }, new[] { request[0], request[11] });
    }

    [Fact]
    public void TheTrackerLightUnitIsReachedDirectly()
    {
        Stand.AddUnit(Brimeto.TJ.THFiWrapper.HTL.FIHTL.FI_HTL, Brimeto.TJ.THFiWrapper.HTL.FIHTL.FI_HTL_DRV, 5070);
        Assert.True(System.Threading.SpinWait.SpinUntil(() => mHurricane.FIIM.EnumerateFIInstances(Brimeto.TJ.THFiWrapper.HTL.FIHTL.FI_HTL).Any(), 2000));
        Stand.SetResponse(Brimeto.TJ.THFiWrapper.HTL.FIHTL.FI_HTL, (ushort)Brimeto.TJ.THFiWrapper.HTL.FUNCID_FI_HTL.F_MEASURE28V, 0, BinConvert.UInt16ToBytes(2805));
        using (var htl = new Brimeto.TJ.THProdApi.FIAccess.HurricaneTrackerLightFI(mHurricane))
        {
            Assert.Equal(28.05f, htl.GetMeasurement28V(), 3);
            Stand.SetResponse(Brimeto.TJ.THFiWrapper.HTL.FIHTL.FI_HTL, (ushort)Brimeto.TJ.THFiWrapper.HTL.FUNCID_FI_HTL.F_MEASURE_TEMP, (byte)FI_STATE.TS_BUSY);
            var ex = Assert.Throws<CommunicationException>(() => htl.GetTemp());
            Assert.Equal(FI_STATE.TS_BUSY, ex.ReqResState);
        }
    }

    [Fact]
    public void TheTrackerStartsAndSearchesForTargets()
    {
        Assert.True(mHurricane.Tracker.TrackerStart());
        Assert.Equal(new byte[] { (byte)FTrackerStart_Req.F_TRACKER_START_SENDTO.TST_APP, 0 }, LastRequest(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_TRACKER_START));

        Assert.True(mHurricane.Tracker.StartTargetSearch(F_TARGET_SEARCH_MODE.TSM_2PASS, F_TARGET_SEARCH_PATTERN.TSP_BOTH, F_TARGET_SEARCH_DOSTILLIMAGE.TSD_VIS_TARGET_IMAGE,
            100000, 300000, 1000000, F_SET_INSTRUMENT_MODE_TARGETMODE.TM_360PRISM));
        byte[] search = LastRequest(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_TARGET_SEARCH);
        Assert.Equal(Bytes(BinConvert.UInt32ToBytes(1), BinConvert.UInt32ToBytes(2), new byte[] { 2 }), search.Take(9).ToArray());
        Assert.Equal(300000, BinConvert.BytesToInt32(search, 13));

        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_TARGET_SEARCH, (byte)FI_STATE.TS_NO_TARGET);
        Assert.False(mHurricane.Tracker.StartTargetSearch(F_TARGET_SEARCH_MODE.TSM_1PASS, F_TARGET_SEARCH_PATTERN.TSP_BOTH, F_TARGET_SEARCH_DOSTILLIMAGE.TSD_VIS_TARGET_IMAGE,
            0, 4000000, 1000000, F_SET_INSTRUMENT_MODE_TARGETMODE.TM_360PRISM));
    }

    [Fact]
    public void TheTrackerAveragesTheDistancesOfItsEdmMeasurements()
    {
        AnswerMeasurement(1234500, 2000);
        Stand.AfterRequest(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_START_MEASURE, p => AnswerMeasurement(1234700, 3000));

        Assert.True(mHurricane.Tracker.MeasureDistance(F_START_MEASURE_TYPE.MEASURE_DIRECTWHOLE, out MT_BOTH_Measurement result, 2, 2));

        Assert.Equal(12.346, result.Distance, 9);
        Assert.Equal(2.5, result.SignalRefRatio, 9);
        Assert.Equal(new byte[] { (byte)F_START_MEASURE_TYPE.MEASURE_DIRECTWHOLE }, LastRequest(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_START_MEASURE));
    }

    /// <summary>An EDM measurement with a valid distance (1/100000 m) and signal ratio (1/1000).</summary>
    private void AnswerMeasurement(int distance, int sigRefRatio)
    {
        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_START_MEASURE, 0, null, (ushort)FUNCID_FI_HURRICANE_IM.EV_MEASURE_COMPLETED,
            Bytes(new byte[2], BinConvert.UInt32ToBytes(1000000), BinConvert.UInt32ToBytes(1000000), new byte[8], new byte[] { 1 },
                  BinConvert.Int32ToBytes(distance), BinConvert.Int32ToBytes(sigRefRatio), new byte[] { 1 }, BinConvert.UInt32ToBytes(0)));
    }

    [Fact]
    public void TheTrackerLocksOnTheTargetAndTakesItsAnglesAsReference()
    {
        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_SET_INSTRUMENT_MODE, 0, null, (ushort)FUNCID_FI_HURRICANE_IM.EV_SET_INSTRUMENT_MODE_COMPLETED, new byte[] { 0 });
        using (new SimulatedAxes(Stand, ImFI, 1234567, 987654, 0, 3999999) { TargetStatus = TARGET_STATUS.TARGET_LOCKED })
        {
            Assert.True(mHurricane.Tracker.LockAndRelease(F_SET_INSTRUMENT_MODE_TARGETMODE.TM_360PRISM, out int h, out int v));
            Assert.Equal(new[] { 1234567, 987654 }, new[] { h, v });
        }
        Assert.Equal(new byte[] { (byte)F_SET_INSTRUMENT_MODE_WORKINGMODE.WM_LOCK_ON, (byte)F_SET_INSTRUMENT_MODE_MEASURINGMODE.MM_NORMAL, (byte)F_SET_INSTRUMENT_MODE_TARGETMODE.TM_360PRISM },
            LastRequest(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_SET_INSTRUMENT_MODE).Take(3).ToArray());
    }

    [Fact]
    public void TheVisualCameraWritesGammaCorrectionOnlyWhenItChangesAndTheHdrGains()
    {
        byte[] coefficients = Enumerable.Range(1, 19).Select(i => (byte)i).ToArray();
        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_GET_ASICFPGA_GAMMACORRECTION, 0, Bytes(new byte[] { 0 }, coefficients));
        mHurricane.VisualCamera.EnableGammaCorrection(true);
        Assert.Equal(Bytes(new byte[] { 0xFF }, coefficients), LastRequest(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_SET_ASICFPGA_GAMMACORRECTION));

        int writes = RequestCount(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_SET_ASICFPGA_GAMMACORRECTION);
        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_GET_ASICFPGA_GAMMACORRECTION, 0, Bytes(new byte[] { 0xFF }, coefficients));
        mHurricane.VisualCamera.EnableGammaCorrection(true);
        Assert.Equal(writes, RequestCount(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_SET_ASICFPGA_GAMMACORRECTION));

        mHurricane.VisualCamera.ConfigHDRChannelGains(1.5f, 1f, 2.25f);
        Assert.Equal(Bytes(BinConvert.FloatToBytes(1.5f), BinConvert.FloatToBytes(1f), BinConvert.FloatToBytes(2.25f)),
            LastRequest(ImFI, (ushort)FUNCID_FI_HURRICANE_IM.F_SET_ASICFPGA_HDRGAIN));
    }

    private bool SpinWaitForRequest(byte fi, ushort funct)
    {
        return System.Threading.SpinWait.SpinUntil(() => RequestCount(fi, funct) > 0, 2000);
    }
}
