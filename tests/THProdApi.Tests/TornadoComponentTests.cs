using System;
using System.IO;
using System.Linq;
using System.Text;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.Cdmc;
using Brimeto.TJ.THFiWrapper.IM;
using Brimeto.TJ.THFiWrapper.CdmcTrace;
using Brimeto.TJ.THFiWrapper.TAM;
using Brimeto.TJ.THProdApi;
using Brimeto.TJ.THProdApi.FIAccess;
using Brimeto.TJ.TornadoFiWrapper.Mems;
using Xunit;

public class TornadoComponentTests : StandInTestBase
{
    [Fact]
    public void TheTamKeepsItsAxisSettingsInItsVariables()
    {
        var tornado = Connect(new TornadoInstrument());
        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_SUBSYSTEM_GET_VARIABLE, 0,
            Bytes(new byte[] { 10 }, BinConvert.UInt16ToBytes(2013), new byte[] { (byte)VarTypeID.ID_FLOAT }, BinConvert.BytesToBytesOfOrionArray(BinConvert.FloatToBytes(1234567f))));
        Assert.Equal(1234567, tornado.TAM.GetAxisOrientation(TAM.Axis.Vertical));
        Assert.Equal(Bytes(new byte[] { 10 }, BinConvert.UInt16ToBytes(2013), new byte[] { (byte)VarTypeID.ID_FLOAT }),
            LastRequest(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_SUBSYSTEM_GET_VARIABLE));

        tornado.TAM.SetSwitchOffThreshold(TAM.Axis.Horizontal, 40000f, true);
        Assert.Equal(Bytes(new byte[] { 10 }, BinConvert.UInt16ToBytes(1015), new byte[] { (byte)VarTypeID.ID_FLOAT, 1, 5 }, BinConvert.FloatToBytes(40000f)),
            LastRequest(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_SUBSYSTEM_SET_STORE_VARIABLE));
    }

    [Fact]
    public void TheDeflectionUnitRunsAtTheSpeedSetAndTurnsToAnAngle()
    {
        Stand.AddUnit(FITornadoCdmc.FI_TORNADO_CDMC, FITornadoCdmc.FI_TORNADO_CDMC_DRV, 5100);
        var tornado = Connect(new TornadoInstrument());
        const byte cdmc = FITornadoCdmc.FI_TORNADO_CDMC;
        Stand.SetResponse(cdmc, (ushort)FiTornadoCdmcFunctionId.F_TORNADO_CDMC_SET_SPEED, EventFollows, null,
            (ushort)F_TORNADO_CDMC_EVT.F_CDMC_EVT_SET_SPEED_END, new byte[] { 0 });
        Stand.SetResponse(cdmc, (ushort)FiTornadoCdmcFunctionId.F_TORNADO_CDMC_GET_SPEED, 0, Bytes(BinConvert.FloatToBytes(20f), BinConvert.FloatToBytes(20.02f)));

        tornado.CDMC.SetSpeed(20f);
        Assert.Equal(Bytes(BinConvert.FloatToBytes(20f), BinConvert.FloatToBytes(0f)), LastRequest(cdmc, (ushort)FiTornadoCdmcFunctionId.F_TORNADO_CDMC_SET_SPEED));
        Assert.Equal(20.02f, tornado.CDMC.Speed());
        System.Threading.Thread.Sleep(50);
        Assert.True(tornado.CDMC.SpiningTime > TimeSpan.Zero);

        Stand.SetResponse(cdmc, (ushort)FiTornadoCdmcFunctionId.F_TORNADO_CDMC_MOVE_TO_ANGLE, EventFollows, null,
            (ushort)F_TORNADO_CDMC_EVT.F_CDMC_EVT_MOVE_TO_ANGLE_END, new byte[] { 0 });
        tornado.CDMC.TurnToAngle(500.0);
        Assert.Equal(BinConvert.FloatToBytes(90f), LastRequest(cdmc, (ushort)FiTornadoCdmcFunctionId.F_TORNADO_CDMC_MOVE_TO_ANGLE));
        Assert.Equal(TimeSpan.Zero, tornado.CDMC.SpiningTime);

        tornado.StatusLight.SetRgbColor(false, true, false, 100, 100, 1f);
        Assert.Equal(Bytes(new byte[] { 0, 1, 0 }, BinConvert.UInt16ToBytes(100), new byte[] { 100 }, BinConvert.FloatToBytes(1f)),
            LastRequest(ImFI, (ushort)FUNCID_FI_TORNADO_IM.F_TSL_SET_RGB_COLOR));
    }

    [Fact]
    public void TheDeflectionUnitReportsTheAngleThatItsEndEventMeasured()
    {
        const byte cdmc = FITornadoCdmc.FI_TORNADO_CDMC;
        Stand.AddUnit(cdmc, FITornadoCdmc.FI_TORNADO_CDMC_DRV, 5100);
        var tornado = Connect(new TornadoInstrument());
        using (var fi = new CdmcFI(tornado))
        {
            Stand.SetResponse(cdmc, (ushort)FiTornadoCdmcFunctionId.F_TORNADO_CDMC_AMS_GET_MEASURED_ANGLE, EventFollows, null,
                (ushort)F_TORNADO_CDMC_EVT.F_CDMC_EVT_AMS_GET_MEASURED_ANGLE_END, Bytes(new byte[] { 0 }, BinConvert.FloatToBytes(123.25f)));
            float angle = 0;
            Assert.Equal(FI_STATE.FI_ERR_OK_EVT_PENDING, fi.GetAMSAngle(ref angle));
            Assert.Equal(123.25f, angle);
        }
    }

    [Fact]
    public void TheProfilerShootsAndStopsTheLaser()
    {
        var tornado = Connect(new TornadoInstrument());
        tornado.Profiler.LaserShotStart(100.0, 5, false);
        byte[] shot = LastRequest(ImFI, (ushort)FUNCID_FI_TORNADO_IM.F_PROFILER_LASER_SHOOT);
        Assert.Equal(Math.PI / 2, BinConvert.BytesToDouble(shot, 0), 12);
        Assert.Equal(5u, BinConvert.BytesToUInt32(shot, 8));
        Assert.Equal(new byte[] { 1, 0, 0 }, shot.Skip(12).Take(3).ToArray());

        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_TORNADO_IM.F_PROFILER_LASER_SHOOT, (byte)FI_STATE.TS_ACCESS_DENIED);
        var ex = Assert.Throws<ProfilerException>(() => tornado.Profiler.LaserShotStart(100.0, 5, false));
        Assert.Equal(FI_STATE.TS_ACCESS_DENIED, ex.ReqResState);

        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_TORNADO_IM.F_PROFILER_LASER_SHOOT_STOP, (byte)FI_STATE.TS_BUSY, null,
            (ushort)FUNCID_FI_TORNADO_IM.EV_PROFILER_LASER_SHOOT_COMPLETED, new byte[257]);
        Assert.True(tornado.Profiler.LaserShotStop());
        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_TORNADO_IM.F_PROFILER_LASER_SHOOT_STOP, (byte)FI_STATE.TS_BUSY, null,
            (ushort)FUNCID_FI_TORNADO_IM.EV_PROFILER_LASER_SHOOT_COMPLETED, new byte[] { (byte)FI_STATE.TS_FAIL });
        Assert.False(tornado.Profiler.LaserShotStop());
    }

    [Fact]
    public void TheCollimatorMeasuresTheSpotItsEventReports()
    {
        var tornado = Connect(new TornadoInstrument());
        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_COLLI_MEASURE, EventFollows, null, (ushort)FUNCID_FI_SHARED_IM.EV_COLLI_MEASURE_COMPLETED,
            Bytes(new byte[] { 0 }, BinConvert.Int32ToBytes(-120), BinConvert.Int32ToBytes(340), new byte[] { 200, 30, 12, 2 }));

        var status = tornado.Collimator.Measure(out int ux, out int uy, out byte adMax, out byte maxMin, out byte diameter, out byte deltaSpot);

        Assert.Equal(EV_COLLI_MEASURE_MEASURESTATUS.TS_COLLI_OK, status);
        Assert.Equal(new[] { -120, 340, 200, 30, 12, 2 }, new[] { ux, uy, adMax, maxMin, diameter, deltaSpot });

        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_COLLI_MEASURE, (byte)FI_STATE.TS_BUSY);
        var ex = Assert.Throws<Collimator.CollimatorException>(() => tornado.Collimator.Measure(out ux, out uy, out adMax, out maxMin, out diameter, out deltaSpot));
        Assert.Equal(FI_STATE.TS_BUSY, ex.ReqResState);
    }

    [Fact]
    public void ConsoleCommandsReturnTheOutputOfTheInstrument()
    {
        var tornado = Connect(new TornadoInstrument());
        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_CONSOLEAPP_CMD, EventFollows, null, (ushort)FUNCID_FI_SHARED_IM.EV_CONSOLEAPP_CMD,
            Bytes(new byte[] { 0, 0x80 }, BinConvert.StringToBytesOfOrionString("laser on")));
        string output = null;
        tornado.ConsoleCmds.StatusChanged += s => output = s;

        Assert.True(tornado.ConsoleCmds.Send("laser 1"));
        Assert.Equal("laser on", output);
        Assert.Equal(BinConvert.StringToBytesOfOrionString("laser 1"), LastRequest(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_CONSOLEAPP_CMD));

        tornado.Profiler.EnableLaser(false);
        Assert.Equal(BinConvert.StringToBytesOfOrionString("laser 0"), LastRequest(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_CONSOLEAPP_CMD));
        Assert.Contains("laser on", tornado.ConsoleCmdLineLog);
    }

    [Fact]
    public void AnAngleUnitMeasuresWhenAskedAndReportsTheAngleByEvent()
    {
        const byte hz = (byte)Brimeto.TJ.THFiWrapper.Angle.FIAngle.EFIAngle.FI_TORNADO_ANGLE_HZ;
        Stand.AddUnit(hz, hz + 1, 5020);
        var tornado = Connect(new TornadoInstrument());
        using (var angle = new Brimeto.TJ.THProdApi.FIAccess.HzAngleFI(tornado))
        {
            angle.StartMeasure();
            Assert.Equal(1, RequestCount(hz, (ushort)Brimeto.TJ.THFiWrapper.Angle.FunctIDs.FI_ID_ANGLE_F_MEASURE));
            var measure = new byte[30];
            BinConvert.Int32ToBytes(2500000).CopyTo(measure, 5);
            Stand.SendEvent(hz, (ushort)Brimeto.TJ.THFiWrapper.Angle.F_ANGLE_EVT.F_EVT_ANGLE_MEASURE, measure);
            Assert.True(angle.MeasureEvent.WaitOne(2000));
            Assert.Equal(2500000, angle.MeasureEventData.absTargetAngle);

            Stand.SetResponse(hz, (ushort)Brimeto.TJ.THFiWrapper.Angle.FunctIDs.FI_ID_ANGLE_F_MEASURE, (byte)FI_STATE.TS_NOT_ALLOWED);
            var ex = Assert.Throws<CommunicationException>(() => angle.StartMeasure());
            Assert.Equal(FI_STATE.TS_NOT_ALLOWED, ex.ReqResState);
        }
    }

    [Fact]
    public void TheCdmcTraceUnitReportsVdAndAnglesAndTakesTheMotorVoltage()
    {
        const byte trace = FITornadoCdmcTrace.FI_TORNADO_CDMC_TRACE;
        Stand.AddUnit(trace, FITornadoCdmcTrace.FI_TORNADO_CDMC_TRACE_DRV, 5104);
        var tornado = Connect(new TornadoInstrument());
        using (var fi = new CdmcTraceFI(tornado))
        {
            Stand.SetResponse(trace, (ushort)FiTornadoCdmcTraceFunctionId.F_TORNADO_CDMC_TRACE_GET_V_D, EventFollows, BinConvert.FloatToBytes(24.5f),
                (ushort)F_CDMCTRACE_EVT.F_CDMC_TRACE_GET_VD_END, new byte[] { 0 });
            Assert.Equal(24.5f, fi.GetVd());

            Stand.SetResponse(trace, (ushort)FiTornadoCdmcTraceFunctionId.F_TORNADO_CDMC_TRACE_GET_ANGLE, 0, Bytes(BinConvert.FloatToBytes(90f), BinConvert.FloatToBytes(89.5f)));
            float nominal = 0, current = 0;
            Assert.Equal(FI_STATE.TS_OK, fi.GetAngle(ref nominal, ref current));
            Assert.Equal(new[] { 90f, 89.5f }, new[] { nominal, current });

            fi.SetMotorSupplyVoltage(36f);
            Assert.Equal(BinConvert.FloatToBytes(36f), Stand.GetVariable(trace, 0x87));

            Stand.SetResponse(trace, (ushort)FiTornadoCdmcTraceFunctionId.F_TORNADO_CDMC_TRACE_SET_V_D, (byte)FI_STATE.TS_BUSY);
            var ex = Assert.Throws<CommunicationException>(() => fi.SetVd(1f));
            Assert.Equal(FI_STATE.TS_BUSY, ex.ReqResState);
        }
    }

    [Fact]
    public void TheTamUnitBeepsAndReinitialisesAndOnlyLogsARefusal()
    {
        const byte tam = FiTAM.FI_TORNADO_TAM;
        Stand.AddUnit(tam, FiTAM.FI_TORNADO_TAM_DRV, 5010);
        var tornado = Connect(new TornadoInstrument());
        using (var fi = new TamFI(tornado))
        {
            fi.Beep(2000, 150);
            Assert.Equal(Bytes(BinConvert.UInt32ToBytes(2000), BinConvert.UInt32ToBytes(150)), LastRequest(tam, (ushort)FiTornadoTAMFunctionId.F_TAM_BEEP));

            Stand.SetResponse(tam, (ushort)FiTornadoTAMFunctionId.F_TAM_BEEP, (byte)FI_STATE.TS_BUSY);
            fi.Beep(440, 10);
            fi.ReInitialize();
            Assert.Equal(2, RequestCount(tam, (ushort)FiTornadoTAMFunctionId.F_TAM_BEEP));
            Assert.Equal(1, RequestCount(tam, (ushort)FiTornadoTAMFunctionId.F_TAM_REINITIALIZE));
        }
    }

    /// <summary>The access to a MEMS as a caller derives it, for the alidade's MEMS.</summary>
    private class AlidadeMems : Brimeto.TJ.THProdApi.FIAccess.FIMems
    {
        public AlidadeMems(Instrument instrument) : base(instrument, new FIMemsAlidate())
        {
        }
    }

    [Fact]
    public void AMemsReportsItsTemperatureInHalfDegrees()
    {
        const byte mems = FIMemsAlidate.FI_MEMS_A;
        const ushort getTemperature = 0xCC;
        Stand.AddUnit(mems, FIMemsAlidate.FI_MEMS_A_DRV, 5090);
        var tornado = Connect(new TornadoInstrument());
        using (var fi = new AlidadeMems(tornado))
        {
            Stand.SetResponse(mems, getTemperature, 0, BinConvert.Int16ToBytes(47));
            Assert.Equal(23.5f, fi.GetTemperature());

            Stand.SetResponse(mems, getTemperature, (byte)FI_STATE.TS_BUSY);
            Assert.Equal(FI_STATE.TS_BUSY, Assert.Throws<CommunicationException>(() => fi.GetTemperature()).ReqResState);
        }
    }

    /// <summary>
    /// The camera takes the image on the instrument and the file system fetches it by SFTP: the
    /// local SSH server (tjtest) stands for the instrument's file system.
    /// </summary>
    [Fact]
    public void ACameraImageIsTakenAndFetchedFromTheInstrument()
    {
        string user = Environment.GetEnvironmentVariable("TJ_FT_USER") ?? "tjtest";
        string password = Environment.GetEnvironmentVariable("TJ_FT_PASSWORD") ?? "tjtest";
        string name = "capture_" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".jpg";
        string home = Path.Combine("/home", user);
        byte[] image = Encoding.ASCII.GetBytes("JPEG image of camera up");
        File.WriteAllBytes(Path.Combine(home, name), image);
        try
        {
            var tornado = Connect(new TornadoInstrument());
            byte[] taken = Bytes(new byte[] { (byte)F_FI_IM_CAMNUM.CAMNUM_TOR_UP, (byte)F_FI_IM_IMAGE_FORMAT.IMF_JPEG, 0 }, BinConvert.String30ToBytes("/mnt/img/" + name));
            Stand.SetResponse(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_CAM_TAKE_IMAGE, EventFollows, taken,
                (ushort)FUNCID_FI_SHARED_IM.EV_CAM_TAKE_IMAGE_COMPLETED, Bytes(new byte[] { 0 }, taken));
            if (Environment.GetEnvironmentVariable("TJ_FT_HOST") != null)
                tornado.FileSystem.Host = Environment.GetEnvironmentVariable("TJ_FT_HOST");

            using (var stream = (MemoryStream)tornado.UpCamera.CaptureAndTransferImage(F_FI_IM_IMAGE_FORMAT.FI_IM_IFMT_JPG, F_FI_IM_CAPTURE_MODE.FI_IM_CAP_MODE_0, user, password))
                Assert.Equal(image, stream.ToArray());
            Assert.Equal((byte)F_FI_IM_CAMNUM.CAMNUM_TOR_UP, LastRequest(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_CAM_TAKE_IMAGE)[0]);
        }
        finally
        {
            File.Delete(Path.Combine(home, name));
        }
    }
}
