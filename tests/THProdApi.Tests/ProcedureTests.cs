using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.Cdmc;
using Brimeto.TJ.THFiWrapper.Collimator;
using Brimeto.TJ.THFiWrapper.IM;
using Brimeto.TJ.THFiWrapper.Profiler;
using Brimeto.TJ.THProdApi;
using Angle = Brimeto.TJ.THFiWrapper.Angle;
using HotPixelCheck;
using Xunit;

/// <summary>The test procedures of the production, run on a Tornado connected to the stand-in.</summary>
public class ProcedureTests : StandInTestBase
{
    private const byte Cdmc = FITornadoCdmc.FI_TORNADO_CDMC;

    private TornadoInstrument ConnectTornadoWithCdmc()
    {
        Stand.AddUnit(Cdmc, FITornadoCdmc.FI_TORNADO_CDMC_DRV, 5100);
        var tornado = Connect(new TornadoInstrument());
        Stand.SetResponse(Cdmc, (ushort)FiTornadoCdmcFunctionId.F_TORNADO_CDMC_GET_SPEED, 0, Bytes(BinConvert.FloatToBytes(0f), BinConvert.FloatToBytes(0f)));
        return tornado;
    }

    private void SetImVariable(VARID_FI_SHARED_IM id, byte[] value)
    {
        Stand.SetVariable(ImFI, (ushort)id, value);
    }

    private void AnswerColliMeasure(int ux, int uy)
    {
        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_COLLI_MEASURE, EventFollows, null, (ushort)FUNCID_FI_SHARED_IM.EV_COLLI_MEASURE_COMPLETED,
            Bytes(new byte[] { 0 }, BinConvert.Int32ToBytes(ux), BinConvert.Int32ToBytes(uy), new byte[] { 200, 30, 12, 2 }));
    }

    private TornadoInstrument ReadyForCik()
    {
        var tornado = ConnectTornadoWithCdmc();
        SetImVariable(VARID_FI_SHARED_IM.VAR_V_P_MIRROR_PROD, BinConvert.UInt32ToBytes(1000000));
        SetImVariable(VARID_FI_SHARED_IM.VAR_DU_I_EDM_PROD, BinConvert.UInt32ToBytes(500));
        SetImVariable(VARID_FI_SHARED_IM.VAR_H_P_COLLI_PROD, BinConvert.UInt32ToBytes(300000));
        SetImVariable(VARID_FI_SHARED_IM.VAR_SCALE_COLLI_PROD, BinConvert.FloatToBytes(50f));
        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_GET_INSTRUMENT_CORRECTIONS_MODE, 0, BinConvert.UInt32ToBytes((uint)F_FI_IM_CORRECTIONS_MODE.CM_ALLON));
        return tornado;
    }

    [Fact]
    public void TheCikMeasurementTakesTheCollimatorAtFourPositions()
    {
        var tornado = ReadyForCik();
        AnswerColliMeasure(400, -200);
        OnRequest(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_COLLI_MEASURE, 1, () => AnswerColliMeasure(600, -100));
        OnRequest(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_COLLI_MEASURE, 3, () => AnswerColliMeasure(400, -200));
        var cik = new CIKMeasure(tornado);

        cik.CollimatorMeasureFastKCIMirror(out double k, out double cMirror, out double iMirror, out double xMP, out double yMP);

        Assert.Equal(4, RequestCount(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_COLLI_MEASURE));
        // Positions 1 (Hz, Dz) and 4 (Hz, Dz + 200 gon) measure (400, -200), 2 and 3 measure (600, -100).
        Assert.Equal(50.0 / 2 * (-600 - 600 + 400 + 400) / 400.0, k, 9);
        Assert.Equal(1.0, cMirror, 9);
        Assert.Equal(5.0, xMP, 9);
        Assert.Equal(0.5, iMirror, 9);
        Assert.Equal(-1.5, yMP, 9);
        // The mirror is turned away from the autocollimation, and Hz is the collimator's position.
        Assert.Equal(BinConvert.FloatToBytes(270f), LastRequest(Cdmc, (ushort)FiTornadoCdmcFunctionId.F_TORNADO_CDMC_MOVE_TO_ANGLE));
        byte[] first = Stand.Requests.First(r => r.Item1 == ImFI && r.Item2 == (ushort)FUNCID_FI_SHARED_IM.F_POSITION).Item3;
        Assert.Equal(300000u, BinConvert.BytesToUInt32(first, 1));
        Assert.Equal(1000500u, BinConvert.BytesToUInt32(first, 5));
    }

    [Fact]
    public void AProcedureAbortedMidwayStopsAtItsNextCheckAndRestoresTheInstrument()
    {
        var tornado = ReadyForCik();
        AnswerColliMeasure(400, -200);
        var cik = new CIKMeasure(tornado);
        OnRequest(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_COLLI_MEASURE, 1, () => cik.Abort = true);

        Assert.Throws<OperationCanceledException>(() => cik.CollimatorMeasureFastKCIMirror(out _, out _, out _, out _, out _));

        Assert.Equal(1, RequestCount(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_COLLI_MEASURE));
        Assert.Equal(BinConvert.UInt32ToBytes((uint)F_FI_IM_CORRECTIONS_MODE.CM_ALLON), LastRequest(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_SET_INSTRUMENT_CORRECTIONS_MODE));
        Assert.Equal(Bytes(BinConvert.FloatToBytes(0f), BinConvert.FloatToBytes(0f)), LastRequest(Cdmc, (ushort)FiTornadoCdmcFunctionId.F_TORNADO_CDMC_SET_SPEED));
    }

    [Fact]
    public void TheSpeedCheckComparesTheDeflectionUnitWithTheProfiler()
    {
        var tornado = ConnectTornadoWithCdmc();
        Stand.AddUnit(FIProfiler.FI_TORNADO_PROFILER, FIProfiler.FI_TORNADO_PROFILER_DRV, 5055);
        Assert.True(SpinWait.SpinUntil(() => tornado.FIIM.EnumerateFIInstances(FIProfiler.FI_TORNADO_PROFILER).Any(), 2000));
        Stand.SetResponse(Cdmc, (ushort)FiTornadoCdmcFunctionId.F_TORNADO_CDMC_SET_SPEED, EventFollows, null, (ushort)F_TORNADO_CDMC_EVT.F_CDMC_EVT_SET_SPEED_END, new byte[] { 0 });
        Stand.SetResponse(Cdmc, (ushort)FiTornadoCdmcFunctionId.F_TORNADO_CDMC_GET_SPEED, 0, Bytes(BinConvert.FloatToBytes(40f), BinConvert.FloatToBytes(40.1f)));
        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_TORNADO_IM.F_PROFILER_GET_SPEED_OK, 0, new byte[] { (byte)T_Status.T_ON });
        Stand.SetResponse(FIProfiler.FI_TORNADO_PROFILER, 213, 0, BinConvert.DoubleToBytes(40.3));
        CDMCSpeedCheckResult result = null;
        var check = new CDMCAndEDMSpeedCheck(null, r => result = r) { Tornado = tornado };

        check.CheckSpeed(40f, 0.5f, true);
        Assert.True(result.CDMCTargetSpeedReached);
        Assert.Equal(CDMCSpeedCheckResult.ErrCode.Empty, result.Error);
        Assert.Equal(40.3, result.CDMCActualSpeedDeliveredByEDM, 9);

        check.CheckSpeed(40f, 0.15f, false);
        Assert.False(result.CDMCTargetSpeedReached);
        Assert.Equal(CDMCSpeedCheckResult.ErrCode.CDMCAndEDMSpeedDifferentAndOutOfTolerance, result.Error);
    }

    [Fact]
    public void NewHotPixelsOfTheCollimatorAreAddedToItsProductionData()
    {
        Stand.AddUnit(FIColli.FI_COLLI, FIColli.FI_COLLI_DRV, 5110);
        var tornado = Connect(new TornadoInstrument());
        var stored = new FIColli_ProdData { ulDefectivePixel_00_Number = 4711, ucDefectivePixel_00_Value = 60 };
        Stand.SetVariable(FIColli.FI_COLLI, (ushort)FIColli.VARID.PROD_DATA, Serialize(stored));
        Stand.SetVariable(FIColli.FI_COLLI, (ushort)FIColli.VARID.SERIAL_NUMBER, BinConvert.UInt32ToBytes(77));
        Stand.SetVariable(FIColli.FI_COLLI, (ushort)FIColli.VARID.HW_VERSION, BinConvert.UInt32ToBytes(2));
        Stand.SetVariable(FIColli.FI_COLLI, (ushort)FIColli.VARID.SW_VERSION, new byte[] { 1, 2, 3, 4, 0 });
        AnswerDefectivePixels(Pixel(4711, 60));
        OnRequest(ImFI, (ushort)FUNCID_FI_TORNADO_IM.F_TSL_OFF, 1, () => AnswerDefectivePixels(Pixel(4711, 55), Pixel(815, 9)));

        var values = new HotPixelTest(tornado, new HotPixelTestParameters()).AddNewHotPixels(store: true);

        Assert.True(values.ValuesOK, values.FailReason);
        Assert.Equal(1, values.HotPixels);
        Assert.Equal(2, values.NewHotPixels);
        var written = Deserialize(Stand.GetVariable(FIColli.FI_COLLI, (ushort)FIColli.VARID.PROD_DATA));
        Assert.Equal(new uint[] { 4711, 815, 0 }, new[] { written.ulDefectivePixel_00_Number, written.ulDefectivePixel_01_Number, written.ulDefectivePixel_02_Number });
        Assert.Equal(new byte[] { 60, 9 }, new[] { written.ucDefectivePixel_00_Value, written.ucDefectivePixel_01_Value });
    }

    [Fact]
    public void TheLookUpTablesAreCalculatedFromAChipsScan()
    {
        var tornado = Connect(new TornadoInstrument());
        SetImVariable(VARID_FI_SHARED_IM.VAR_SCALE_COLLI_PROD, BinConvert.FloatToBytes(50f));
        const int n = 1000;
        var scan = Enumerable.Range(0, n + 2).Select(i =>
        {
            double target = 0.390625 * Math.Max(0, Math.Min(n, i) - 1);
            double actual = target + (i == 200 ? 0.001 : 0.0);
            return new ChipsScanMeasure(i, true, target, actual, 0, i == 500 ? -10 : 0, 0, 200, 30, 12, 2, 21f, 20f);
        }).ToList();

        var lut = new ChipsScan(tornado).CalcLutFromScanData(scan, 100.0);

        Assert.Equal(1024, lut.CTable.Length);
        Assert.Equal(105, lut.CTable[499]);
        Assert.Equal(100, lut.CTable[498]);
        Assert.Equal(10, lut.ITable[199]);
        Assert.Equal(0, lut.ITable[198]);
        // The blind spot past the last scanned step is interpolated between its ends.
        Assert.Equal(100, lut.CTable[1010]);
        Assert.True(lut.ValidTable.All(v => v));
    }

    /// <summary>A grid that ends just below 400 gon fills its last bins and the blind spot past 0 gon.</summary>
    [Fact]
    public void AScanGridEndingJustBelowAFullTurnWrapsIntoTheFirstBins()
    {
        var tornado = Connect(new TornadoInstrument());
        SetImVariable(VARID_FI_SHARED_IM.VAR_SCALE_COLLI_PROD, BinConvert.FloatToBytes(50f));
        const int n = 1000;
        var scan = Enumerable.Range(0, n + 2).Select(i =>
        {
            double target = 0.2 + 0.390625 * (Math.Max(0, Math.Min(n, i) - 1) + 24);
            return new ChipsScanMeasure(i, true, target, target, 0, 0, 0, 200, 30, 12, 2, 21f, 20f);
        }).ToList();

        var lut = new ChipsScan(tornado).CalcLutFromScanData(scan, 100.0);

        Assert.True(lut.ValidTable.All(v => v));
        Assert.All(lut.CTable, c => Assert.Equal(100, c));
    }

    /// <summary>The collimator's spot search is answered as started, and then its stop as done.</summary>
    private void AnswerSpotSearch()
    {
        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_COLLI_SEARCH_SPOT, EventFollows);
        Stand.AfterRequest(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_COLLI_SEARCH_SPOT, p => Stand.SetResponse(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_COLLI_SEARCH_SPOT, 0));
    }

    /// <summary>
    /// The mirror spot is measured with the collimator lit for the mirror and then as it was: its
    /// quality is how far (px) the spot moved between the two.
    /// </summary>
    [Fact]
    public void TheMirrorSpotQualityIsTheShiftOfTheSpotBetweenTheTwoIlluminations()
    {
        var tornado = Connect(new TornadoInstrument());
        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_SUBSYSTEM_GET_VARIABLE, 0,
            Bytes(new[] { FIColli.FI_COLLI }, BinConvert.UInt16ToBytes(142), new byte[] { (byte)VarTypeID.ID_U8 }, BinConvert.BytesToBytesOfOrionArray(new byte[] { 60 })));
        AnswerColliMeasure(1000, -40);
        Stand.AfterRequest(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_COLLI_MEASURE, p => AnswerColliMeasure(1030, -40));

        Assert.Equal(0.3, new AutoCorrection(tornado).MeasureMirrorSpotQuality(1500000), 6);

        Assert.Equal(1500000u, BinConvert.BytesToUInt32(LastRequest(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_POSITION), 5));
        Assert.Equal(2, RequestCount(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_COLLI_MEASURE));
        // The collimator's exposure control is put back as it was.
        Assert.Equal(Bytes(new[] { FIColli.FI_COLLI }, BinConvert.UInt16ToBytes(142), new byte[] { (byte)VarTypeID.ID_U8, 0, 2, 60 }),
            LastRequest(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_SUBSYSTEM_SET_STORE_VARIABLE));
    }

    /// <summary>
    /// The lower stop of the stand-in's vertical axis is at 10 gon, and the collimator sees the
    /// laser from 30 gon on: the stop is found, stored, and the axis searched upwards for the laser.
    /// </summary>
    [Fact]
    public void TheLowerStopIsStoredAndTheAxisTurnedUntilTheCollimatorSeesTheLaser()
    {
        var tornado = ConnectTornadoWithCdmc();
        byte[] tamVariable = Bytes(new byte[] { 10 }, BinConvert.UInt16ToBytes((ushort)CFI_ID.CFI_ID_TAM_ORI_ANGLE_V), new byte[] { (byte)VarTypeID.ID_FLOAT });
        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_SUBSYSTEM_GET_VARIABLE, 0, Bytes(tamVariable, BinConvert.BytesToBytesOfOrionArray(BinConvert.FloatToBytes(1234567f))));
        AnswerSpotSearch();
        using (var axes = new SimulatedAxes(Stand, ImFI, 0, 200000, 100000, 3900000))
        using (Stand.SendEventEvery(ImFI, (ushort)FUNCID_FI_SHARED_IM.EV_COLLI_SEARCH_SPOT_COMPLETED, 50, () => new[] { axes.V >= 300000 ? (byte)200 : (byte)10 }))
        {
            var procedure = new MoveOutOfBlindSpots(tornado);

            procedure.Test();

            Assert.True(procedure.Result);
            Assert.Equal(0, procedure.Issue);
            Assert.InRange(axes.V, 300000, 500000);
            // The stop is stored as the orientation of the vertical axis.
            Assert.Equal(Bytes(tamVariable, new byte[] { 1, 5 }, BinConvert.FloatToBytes(100000f)), LastRequest(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_SUBSYSTEM_SET_STORE_VARIABLE));
        }
    }

    /// <summary>
    /// The profiler may work above 9 Hz of the deflection unit, and the collimator never sees the
    /// laser: the checks with the laser off pass, the first with the laser on fails the test as a
    /// misaligned deflection unit.
    /// </summary>
    [Fact]
    public void ALaserTheCollimatorCannotSeeAtSpeedFailsTheLaserSafetyTest()
    {
        var tornado = ConnectTornadoWithCdmc();
        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_SUBSYSTEM_GET_VARIABLE, 0,
            Bytes(new byte[] { 55 }, BinConvert.UInt16ToBytes(202), new byte[] { (byte)VarTypeID.ID_DOUBLE }, BinConvert.BytesToBytesOfOrionArray(BinConvert.DoubleToBytes(2.5))));
        AnswerSpotSearch();
        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_TORNADO_IM.F_PROFILER_GET_SPEED_OK, 0, new byte[] { (byte)T_Status.T_OFF });
        Stand.AfterRequest(Cdmc, (ushort)FiTornadoCdmcFunctionId.F_TORNADO_CDMC_SET_SPEED, p => Stand.SetResponse(ImFI, (ushort)FUNCID_FI_TORNADO_IM.F_PROFILER_GET_SPEED_OK, 0,
            new byte[] { (byte)(BinConvert.BytesToFloat(p, 0) > 9f ? T_Status.T_ON : T_Status.T_OFF) }));
        int before = RequestCount(Cdmc, (ushort)FiTornadoCdmcFunctionId.F_TORNADO_CDMC_SET_SPEED);
        var test = new EdmLaserSafety(tornado);

        using (Stand.SendEventEvery(ImFI, (ushort)FUNCID_FI_SHARED_IM.EV_COLLI_SEARCH_SPOT_COMPLETED, 50, () => new byte[] { 10 }))
            test.Test();

        Assert.False(test.Result);
        Assert.Equal(11, test.Issue);
        var speeds = Stand.Requests.Where(r => r.Item1 == Cdmc && r.Item2 == (ushort)FiTornadoCdmcFunctionId.F_TORNADO_CDMC_SET_SPEED).Skip(before).Select(r => BinConvert.BytesToFloat(r.Item3, 0));
        Assert.Equal(new[] { 0f, 0f, 8.3f - 1, 9.3f + 1, 9.3f + 1, 0f }, speeds);
        // The software switch-off of the profiler was lowered to 2 Hz for the checks.
        byte[] threshold = Bytes(new byte[] { 55 }, BinConvert.UInt16ToBytes(202), new byte[] { (byte)VarTypeID.ID_DOUBLE, 0, 9 }, BinConvert.DoubleToBytes(2.0));
        Assert.Contains(Stand.Requests, r => r.Item2 == (ushort)FUNCID_FI_SHARED_IM.F_SUBSYSTEM_SET_STORE_VARIABLE && r.Item3.SequenceEqual(threshold));
        Assert.Equal(new byte[] { 1, 0, 0 }, LastRequest(ImFI, (ushort)FUNCID_FI_TORNADO_IM.F_TSL_SET_RGB_COLOR).Take(3).ToArray());
    }

    [Fact]
    public void TheEncoderParametersOfTheInitiationDataAreWrittenIntoTheAngleUnit()
    {
        const byte hz = (byte)Angle.FIAngle.EFIAngle.FI_TORNADO_ANGLE_HZ, v = (byte)Angle.FIAngle.EFIAngle.FI_TORNADO_ANGLE_V;
        Stand.AddUnit(hz, hz + 1, 5020);
        Stand.AddUnit(v, v + 1, 5025);
        var tornado = Connect(new TornadoInstrument());
        var stored = new Angle.FIAngle_ProdData { ucLengthOfProdData = 22, uiRowstrt0 = 10, uiRowstrt1 = 20, siAmp2ndOrder = 99, siPha4thOrder = -7 };
        Stand.SetVariable(hz, (ushort)Angle.VarIDs.VI_SYS_PROD_DATA, AngleCalibration.Get(stored));
        var values = new AngleCalibration.CalibAngleSystemValues(5, 15, "001002003004");

        Assert.True(new AngleCalibration(tornado).SetEncoderParameter(ref values, true));

        var written = AngleCalibration.Get(Stand.GetVariable(hz, (ushort)Angle.VarIDs.VI_SYS_PROD_DATA));
        Assert.Equal(new short[] { 1, 2, 3, 4 }, new[] { written.siAmp2ndOrder, written.siPha2ndOrder, written.siAmp4thOrder, written.siPha4thOrder });
        Assert.Equal(new ushort[] { 10, 20 }, new[] { written.uiRowstrt0, written.uiRowstrt1 });
        Assert.Equal(1, RequestCount(hz, (ushort)Angle.FunctIDs.FI_ID_ANGLE_F_CIS1_INIT));
    }

    /// <summary>
    /// A scan of two deflection unit angles: at each the telescope is turned to the calibration
    /// angles, a shot fired, and the collimator's spot taken with the angle the shot reports.
    /// </summary>
    [Fact]
    public void AChipsScanTakesTheSpotAndTheShotAngleAtEachGridAngle()
    {
        var tornado = ConnectTornadoWithCdmc();
        SetImVariable(VARID_FI_SHARED_IM.VAR_V_I_PROD, BinConvert.Int32ToBytes(1000000));
        SetImVariable(VARID_FI_SHARED_IM.VAR_H_P_COLLI_PROD, BinConvert.UInt32ToBytes(3000000));
        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_COLLI_MEASURE, EventFollows, null, (ushort)FUNCID_FI_SHARED_IM.EV_COLLI_MEASURE_COMPLETED,
            Bytes(new byte[] { 0 }, BinConvert.Int32ToBytes(-120), BinConvert.Int32ToBytes(340), new byte[] { 200, 5, 12, 2 }));
        int shot = 0;
        Stand.AfterRequest(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_COLLI_MEASURE, p =>
        {
            shot++;
            Stand.SendEvent(ImFI, (ushort)FUNCID_FI_TORNADO_IM.EV_PROFILER_SHOOT,
                Bytes(new byte[] { 0 }, BinConvert.Int32ToBytes(80), BinConvert.DoubleToBytes(0), BinConvert.DoubleToBytes(Conversion.Gon2Rad(50.01 * shot))));
            Stand.SendEvent(ImFI, (ushort)FUNCID_FI_TORNADO_IM.EV_PROFILER_LASER_SHOOT_COMPLETED, new byte[257]);
        });
        var scan = new ChipsScan(tornado);
        var points = new List<ChipsScanMeasure>();
        scan.OnNewMeasurement += (s, m) => points.Add(m);

        Assert.True(scan.Scan(50, 150, 1, 2, 1, F_COLLI_SET_MODE_PARAM0.COLLIMODE_LASER_TORNADO, 1, 10, 20f, false, true, false));

        Assert.True(scan.ValidScan);
        Assert.Equal(new[] { 50.0, 100.0 }, points.Select(p => p.DuTargetAngle));
        Assert.Equal(new[] { 50.01, 100.02 }, points.Select(p => Math.Round(p.DuActualAngle, 9)));
        Assert.All(points, p => Assert.Equal(new[] { -120, 340 }, new[] { p.Ux, p.Uy }));
        Assert.Equal(new[] { Conversion.Gon2Rad(50), Conversion.Gon2Rad(100) },
            Stand.Requests.Where(r => r.Item2 == (ushort)FUNCID_FI_TORNADO_IM.F_PROFILER_LASER_SHOOT).Select(r => BinConvert.BytesToDouble(r.Item3, 0)));
        Assert.Equal(new uint[] { 1500000, 2000000 },
            Stand.Requests.Where(r => r.Item2 == (ushort)FUNCID_FI_SHARED_IM.F_POSITION).Select(r => BinConvert.BytesToUInt32(r.Item3, 5)));
        Assert.Equal(20f, BinConvert.BytesToFloat(LastRequest(Cdmc, (ushort)FiTornadoCdmcFunctionId.F_TORNADO_CDMC_SET_SPEED), 0));
    }

    /// <summary>The warm-up shoots at the rotation angle of the mirror while the deflection unit spins.</summary>
    [Fact]
    public void TheWarmUpShootsAtTheMirrorWhileTheDeflectionUnitSpins()
    {
        var tornado = ConnectTornadoWithCdmc();
        SetImVariable(VARID_FI_SHARED_IM.VAR_V_I_PROD, BinConvert.Int32ToBytes(1000000));
        SetImVariable(VARID_FI_SHARED_IM.VAR_H_P_COLLI_PROD, BinConvert.UInt32ToBytes(3000000));
        SetImVariable(VARID_FI_SHARED_IM.VAR_V_P_MIRROR_PROD, BinConvert.UInt32ToBytes(1500000));
        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_TORNADO_IM.F_PROFILER_LASER_SHOOT_STOP, (byte)FI_STATE.TS_BUSY, null,
            (ushort)FUNCID_FI_TORNADO_IM.EV_PROFILER_LASER_SHOOT_COMPLETED, new byte[257]);

        new ChipsScan(tornado).Warmup(20f, 0, 0, 0.5);

        Assert.Equal(Bytes(new byte[] { (byte)F_POSITION_AXIS.PHV_BOTH }, BinConvert.UInt32ToBytes(3000000), BinConvert.UInt32ToBytes(1500000), new byte[4]),
            LastRequest(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_POSITION));
        Assert.Equal(Conversion.Gon2Rad(50), BinConvert.BytesToDouble(LastRequest(ImFI, (ushort)FUNCID_FI_TORNADO_IM.F_PROFILER_LASER_SHOOT), 0), 12);
        Assert.Equal(20f, BinConvert.BytesToFloat(LastRequest(Cdmc, (ushort)FiTornadoCdmcFunctionId.F_TORNADO_CDMC_SET_SPEED), 0));
        Assert.Equal(2, RequestCount(ImFI, (ushort)FUNCID_FI_TORNADO_IM.F_PROFILER_LASER_SHOOT_STOP));
    }

    private void AnswerDefectivePixels(params byte[][] pixels)
    {
        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_COLLI_DEFECTIVE_PIXEL_DETECTION, EventFollows, null,
            (ushort)FUNCID_FI_SHARED_IM.EV_COLLI_DEFECTIVE_PIXEL_DETECTION_COMPLETED, new byte[] { 0 }.Concat(Bytes(pixels)).ToArray());
    }

    private static byte[] Pixel(uint number, byte value)
    {
        return Bytes(BinConvert.UInt32ToBytes(number), new[] { value });
    }

    private static byte[] Serialize(FIColli_ProdData data)
    {
        return Brimeto.TJ.THProdApi.FIAccess.ColliFI.Serialize(data);
    }

    private static FIColli_ProdData Deserialize(byte[] bytes)
    {
        var handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
        try { return (FIColli_ProdData)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(FIColli_ProdData)); }
        finally { handle.Free(); }
    }
}
