using System;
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
        Assert.Equal(0.0, cMirror, 9);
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
