using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Text;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.CommonApi.Common;
using Brimeto.TJ.CommonApi.FiNames;
using Brimeto.TJ.CommonApi.NetworkHandling;
using Brimeto.TJ.CommonApi.Update;
using Brimeto.TJ.TornadoApi.Units.Angle;
using Brimeto.TJ.TornadoApi.Units.Bolt;
using Brimeto.TJ.TornadoApi.Units.Cdmc;
using Brimeto.TJ.TornadoApi.Units.CdmcTrace;
using Brimeto.TJ.TornadoApi.Units.CdmcTrace.ICMQ;
using Brimeto.TJ.TornadoApi.Units.Imu;
using Brimeto.TJ.TornadoApi.Units.Mems;
using Brimeto.TJ.TornadoApi.Units.TAMRpBridge;
using Brimeto.TJ.TornadoApi.Units.TAMTool;
using Brimeto.TJ.TornadoApi.Units.TAMTrace;
using Brimeto.TJ.TornadoApi.Units.TAMUpdate;
using Xunit;
using CdmcTraceMessages = Brimeto.TJ.THFiWrapper.CdmcTrace;
using RtcUnit = Brimeto.TJ.TornadoApi.Units.Rtc.Rtc;
using TamTraceData = Brimeto.TJ.TornadoApi.Units.TAMTrace.TraceData;

/// <summary>
/// Each unit's jobs, run through the unit interface that the local network hands on.
/// </summary>
public class UnitJobTests : NetworkTestBase, IAngleDataTarget, ITAMRpBridgeMessageTarget, ITornadoCdmcTraceDataTarget, ITornadoTAMTraceDataTarget
{
    private readonly BlockingCollection<object> _received = new BlockingCollection<object>();

    public UnitJobTests()
    {
        Connect(FiName.FI_TORNADO_CDMC, FiName.FI_TORNADO_CDMC_TRACE, FiName.FI_TORNADO_CDMC_UPDATE, FiName.FI_IMU, FiName.FI_RTC, FiName.FI_BOLT,
            FiName.FI_ANGLE_HZ, FiName.FI_ANGLE_VE, FiName.FI_MEMS_A, FiName.FI_MEMS_T, FiName.FI_MEMS_A_UPDATE, FiName.FI_TORNADO_TAM_UPDATE,
            FiName.FI_TORNADO_TAM_TOOL, FiName.FI_TORNADO_TAM_TRACE, FiName.FI_TAM_RP_BRIDGE);
    }

    public void OnAngleData(AngleMeasurement data) { _received.Add(data); }
    public void OnMessage(byte[] binaryRPMessage) { _received.Add(binaryRPMessage); }
    public void OnTraceData(Brimeto.TJ.TornadoApi.Units.CdmcTrace.TraceData traceData) { _received.Add(traceData); }
    public void OnTraceData(TamTraceData traceData) { _received.Add(traceData); }

    private T Next<T>()
    {
        Assert.True(_received.TryTake(out object item, 2000), "nothing arrived");
        return Assert.IsType<T>(item);
    }

    private void Answer(FiName fi, ushort functId, byte[] data, ushort? eventId = null, byte[] eventPayload = null)
    {
        Instrument.SetResponse((byte)fi, functId, (byte)(eventId == null ? FI_STATE.TS_OK : FI_STATE.TS_EVENT_FOLLOWS), data, eventId, eventPayload);
    }

    private static byte[] Status(params byte[][] parts)
    {
        return new byte[] { 0 }.Concat(Bytes(parts)).ToArray();
    }

    [Fact]
    public void CdmcInitialisesTurnsAndStopsTheMotor()
    {
        const FiName fi = FiName.FI_TORNADO_CDMC;
        var cdmc = Unit<ITornadoCdmc>(fi);
        Answer(fi, 101, null, 110, Status(BinConvert.Int32ToBytes(4096)));
        Assert.Equal(4096, cdmc.InitializeBlocking(true));
        Assert.Equal(new byte[] { 1 }, LastRequest(fi, 101));

        cdmc.SetMode(CdmcMode.VqSpeedControl);
        Assert.Equal(new byte[] { 3 }, LastRequest(fi, 102));

        Answer(fi, 103, null, 103, Status(BinConvert.FloatToBytes(9.5f)));
        Assert.Equal(9.5f, cdmc.SetSpeedBlocking(10f, 2f));
        Assert.Equal(Bytes(BinConvert.FloatToBytes(10f), BinConvert.FloatToBytes(2f)), LastRequest(fi, 103));

        Answer(fi, 114, null, 114, Status(BinConvert.FloatToBytes(90.5f)));
        Assert.Equal(90.5f, cdmc.PositionBlocking(90f));

        Answer(fi, 104, null, 104, Status());
        cdmc.StopMovementBlocking();

        Answer(fi, 118, Status(BinConvert.UInt32ToBytes(0x204), BinConvert.UInt32ToBytes(0x04), BinConvert.UInt32ToBytes(0x204), BinConvert.UInt32ToBytes(0)).Skip(1).ToArray());
        EncoderErrorInfo errors = cdmc.GetEncoderErrorInfo(AmsSensorId.Sensor2);
        Assert.Equal(EncoderErrors.LineCountError | EncoderErrors.ControlError1, errors.FirstError);
        Assert.Equal(new byte[] { 2 }, LastRequest(fi, 118));

        var angles = new BlockingCollection<AmsAngleMeasurementEventArgs>();
        cdmc.AngleMeasurement += (s, e) => angles.Add(e);
        Instrument.SendEvent((byte)fi, 305, Status(new byte[] { 2 }, BinConvert.FloatToBytes(12.25f)));
        Assert.True(angles.TryTake(out var angle, 2000));
        Assert.Equal(AmsSensorId.Sensor2, angle.SensorId);
        Assert.Equal(12.25f, angle.Angle);
    }

    [Fact]
    public void CdmcTraceTracesAndConfiguresAnEncoderSensor()
    {
        const FiName fi = FiName.FI_TORNADO_CDMC_TRACE;
        var trace = Unit<ITornadoCdmcTrace>(fi);
        Answer(fi, 100, BinConvert.Int32ToBytes(3));
        Assert.Equal(3, trace.GetNumberOfTraceSources());

        trace.DataTarget = this;
        trace.EnableTrace(true);
        Assert.Equal(new byte[] { 1 }, LastRequest(fi, 107));
        Instrument.SendEvent((byte)fi, 100, Status(BinConvert.UInt32ToBytes(777), BinConvert.Int32ToBytes(2), new byte[] { 9, 8 }));
        var data = Next<Brimeto.TJ.TornadoApi.Units.CdmcTrace.TraceData>();
        Assert.Equal(new object[] { 777u, 2, new byte[] { 9, 8 } }, new object[] { data.Timestamp, data.TriggerId, data.BinaryValues });

        var converter = new IcmqConfigurationConverter();
        byte[] stored = converter.Comvert(IcmqPredefinedConfigurations.Default);
        Answer(fi, 408, Bytes(new byte[] { 1, 1 }, BinConvert.BytesToBytesOfOrionArray(stored)));
        byte[] read = trace.GetICMQConfiguration(AmsSensorId.Sensor1, AmsIcmqConfigurationSource.EEProm);
        Assert.Equal(stored, read);
        Assert.Equal(new byte[] { 1, 1 }, LastRequest(fi, 408));

        ICMQConfiguration config = converter.Comvert(read);
        config.OperatingMode = IcmqOperatingMode.Calibration_1;
        trace.SetICMQConfiguration(AmsSensorId.Sensor1, converter.Comvert(config));
        byte[] written = LastRequest(fi, 409).Skip(2).ToArray();
        Assert.Equal(IcmqOperatingMode.Calibration_1, converter.Comvert(written).OperatingMode);
        Assert.Equal(stored.Length, written.Length);
    }

    [Fact]
    public void CdmcTraceReadsSerialDriverInformationWithoutPoolData()
    {
        Answer(FiName.FI_TORNADO_CDMC_TRACE, 230, Bytes(BinConvert.UInt32ToBytes(12), new byte[56]));
        var info = Unit<ITornadoCdmcTrace>(FiName.FI_TORNADO_CDMC_TRACE).GetSerialDriverInformation();
        Assert.Equal(new[] { 12u, uint.MaxValue }, new[] { info.MessagesSent, info.MaxRxBuffersPool0 });
    }

    [Fact]
    public void ImuReportsTiltAndItsOrientationParameters()
    {
        const FiName fi = FiName.FI_IMU;
        var imu = Unit<IImu>(fi);
        var tilts = new BlockingCollection<ImuTiltEventData>();
        imu.ImuTilt += (s, e) => tilts.Add(e);
        imu.EnableTilt(true, 500);
        Assert.Equal(Bytes(new byte[] { 1 }, BinConvert.UInt32ToBytes(500)), LastRequest(fi, 0xE1));

        byte[] tilt = Status(Enumerable.Range(1, 12).SelectMany(i => BinConvert.FloatToBytes(i / 4f)).ToArray(), BinConvert.UInt32ToBytes(64));
        Instrument.SendEvent((byte)fi, 225, tilt);
        Assert.True(tilts.TryTake(out ImuTiltEventData t, 2000));
        Assert.Equal(new object[] { FiState.Ok, 0.25f, 1f, 1.75f, 3f, 64u }, new object[] { t.Status, t.XAverage, t.XMax, t.YMin, t.ZMax, t.SampleCount });

        Answer(fi, 0xE2, Bytes(new[] { 0.5f, 0.1f, 1f, 1.5f, 2f }.Select(BinConvert.FloatToBytes).ToArray()));
        imu.GetOrientationParameters(OrientationParameterSource.EEProm, out float gain, out float zeta, out float gx, out float gy, out float gz);
        Assert.Equal(new[] { 0.5f, 0.1f, 1f, 1.5f, 2f }, new[] { gain, zeta, gx, gy, gz });
        Assert.Equal(BinConvert.UInt32ToBytes(2), LastRequest(fi, 0xE2));
    }

    [Fact]
    public void UpdateUnitsWriteTheFirmwareAndReportItComplete()
    {
        foreach (FiName fi in new[] { FiName.FI_TORNADO_CDMC_UPDATE, FiName.FI_TORNADO_TAM_UPDATE, FiName.FI_MEMS_A_UPDATE })
        {
            var update = Unit<IFiUpdate>(fi);
            var completed = new BlockingCollection<UpdateCompletedEventArgs>();
            update.UpdateCompleted += (s, e) => completed.Add(e);
            update.StartUpdate();
            Assert.Equal(new byte[] { 0 }, LastRequest(fi, 102));

            Answer(fi, 103, BinConvert.UInt16ToBytes(2));
            Assert.Equal(2, update.WriteSector(new byte[] { 9, 1, 2, 3 }, 1, 3, 0, false));
            Assert.Equal(new byte[] { 0, 0, 3, 0, 1, 2, 3 }, LastRequest(fi, 103));
            Instrument.SetResponse((byte)fi, 103, 0, BinConvert.UInt16ToBytes(0), 21, new byte[] { 4, 12 });
            update.WriteSector(new byte[] { 4, 5 }, 0, 2, 1, true);
            Assert.True(completed.TryTake(out UpdateCompletedEventArgs done, 2000), fi + " reported no completion");
            Assert.Equal(UpdateProgramType.Application, done.ProgramType);
            Assert.Equal(UpdateProgramType.FlashLoader, done.NextProgramType);
        }
    }

    [Fact]
    public void TamTraceDescribesATraceValueAndDeliversTraceData()
    {
        const FiName fi = FiName.FI_TORNADO_TAM_TRACE;
        var trace = Unit<ITornadoTAMTrace>(fi);
        Answer(fi, 102, Bytes(BinConvert.Int32ToBytes(7), BinConvert.Int32ToBytes(3), BinConvert.String256ToBytes("speed"), BinConvert.String256ToBytes("rad/s")));
        Brimeto.TJ.TornadoApi.Units.TAMTrace.TraceValueMetadata value = trace.GetTraceValueMetadata(0, 1);
        Assert.Equal(new object[] { 7, typeof(float), "speed", "rad/s" }, new object[] { value.IdOfValue, value.TypeOfValue, value.Name, value.Unit });

        trace.DataTarget = this;
        Instrument.SendEvent((byte)fi, 100, Status(BinConvert.UInt32ToBytes(5), BinConvert.Int32ToBytes(1), new byte[] { 42 }));
        Assert.Equal(new byte[] { 42 }, Next<TamTraceData>().BinaryValues);
    }

    [Fact]
    public void TamToolReadsTheHeapAndSnoopsAngles()
    {
        const FiName fi = FiName.FI_TORNADO_TAM_TOOL;
        var tool = Unit<ITornadoTAMTool>(fi);
        Answer(fi, 0xCF, Bytes(Enumerable.Range(1, 9).Select(i => BinConvert.UInt32ToBytes((uint)i * 100)).ToArray()));
        var heap = tool.GetHeapInfo();
        Assert.Equal(new[] { 100u, 400u, 900u }, new[] { heap.FreeSpace, heap.LargestBlock, heap.BlocksSmaller });

        var snooped = new BlockingCollection<SnoopedAngleEventArgs>();
        ((TornadoTAMTool)tool).SnoopedAngle += (s, e) => snooped.Add(e);
        tool.SnoopAngles(InstrumentAxis.Horizontal, true);
        Assert.Equal(new byte[] { 1, 1 }, LastRequest(fi, (ushort)Brimeto.TJ.THFiWrapper.TAMTool.FIID.F_TAM_Tool_SNOOP_ANGLES));
        Instrument.SendEvent((byte)fi, 146, Status(new byte[] { 20, 0 }, BinConvert.Int32ToBytes(1234), BinConvert.Int32ToBytes(-5), BinConvert.UInt16ToBytes(3), BinConvert.UInt32ToBytes(250), BinConvert.UInt16ToBytes(3), BinConvert.UInt32ToBytes(900)));
        Assert.True(snooped.TryTake(out SnoopedAngleEventArgs angle, 2000));
        var measurement = new AngleMeasurement(InstrumentAxis.HorizontalAxis, angle, 1000);
        Assert.Equal(new object[] { 1234, 234, -5, 3u, 900u }, new object[] { measurement.Angle, measurement.DiffAngle, measurement.AbsoluteTargetAngle, measurement.TimestampAngle.Seconds, measurement.TimestampTracker.MicroSeconds });
    }

    [Fact]
    public void RtcGivesAndSetsTheTime()
    {
        var rtc = Unit<RtcUnit>(FiName.FI_RTC);
        Answer(FiName.FI_RTC, (ushort)Brimeto.TJ.THFiWrapper.Rtc.FIRtcFuncionId.F_RTC_GET_TIME, new byte[] { 1, 30, 45, 9, 24, 12, 26, 4 });
        rtc.GetDateTime(out DateTime time, out bool valid);
        Assert.True(valid);
        Assert.Equal(new DateTime(2026, 12, 24, 9, 45, 30), time);

        rtc.SetDateTime(new DateTime(2027, 1, 2, 3, 4, 5));
        Assert.Equal(new byte[] { 5, 4, 3, 2, 1, 27 }, LastRequest(FiName.FI_RTC, (ushort)Brimeto.TJ.THFiWrapper.Rtc.FIRtcFuncionId.F_RTC_SET_TIME).Take(6));
    }

    [Fact]
    public void RpBridgeForwardsMessagesBothWays()
    {
        const FiName fi = FiName.FI_TAM_RP_BRIDGE;
        var bridge = Unit<TAMRpBridge>(fi);
        bridge.MessageTarget = this;
        bridge.ForwardRPMessage(new byte[] { 0xA1, 0xB2 });
        Assert.Equal(new byte[] { 2, 0, 0xA1, 0xB2 }, LastRequest(fi, 100));
        Instrument.SendEvent((byte)fi, 100, new byte[] { 0, 3, 0, 7, 8, 9 });
        Assert.Equal(new byte[] { 7, 8, 9 }, Next<byte[]>());
    }

    [Fact]
    public void AngleUnitsMeasureTheirOwnAxis()
    {
        var hz = Unit<IAngleBase>(FiName.FI_ANGLE_HZ);
        var v = Unit<IAngleBase>(FiName.FI_ANGLE_VE);
        Assert.Equal(new[] { InstrumentAxis.HorizontalAxis, InstrumentAxis.VerticalAxis }, new[] { hz.Axis, v.Axis });
        hz.AddDataTarget(this);
        v.AddDataTarget(this);
        hz.Measure();
        Assert.Empty(LastRequest(FiName.FI_ANGLE_HZ, 100));

        Func<int, byte[]> measure = a => Bytes(new byte[] { 0 }, BinConvert.Int32ToBytes(a), BinConvert.Int32ToBytes(7), BinConvert.UInt16ToBytes(2), BinConvert.UInt32ToBytes(500),
            BinConvert.UInt16ToBytes(2), BinConvert.UInt32ToBytes(600), new byte[] { 0 });
        Instrument.SendEvent((byte)FiName.FI_ANGLE_HZ, 302, measure(3999000));
        var first = Next<AngleMeasurement>();
        Assert.Equal(new object[] { InstrumentAxis.HorizontalAxis, 3999000, 7, 2u, 500u }, new object[] { first.Axis, first.Angle, first.AbsoluteTargetAngle, first.TimestampAngle.Seconds, first.TimestampAngle.MicroSeconds });
        Instrument.SendEvent((byte)FiName.FI_ANGLE_HZ, 302, measure(1000));
        Assert.Equal(2000, Next<AngleMeasurement>().DiffAngle);

        Instrument.SendEvent((byte)FiName.FI_ANGLE_VE, 301, Bytes(new byte[] { 0 }, BinConvert.Int32ToBytes(1000000), BinConvert.Int32ToBytes(-3)));
        var vertical = Next<AngleMeasurement>();
        Assert.Equal(new object[] { InstrumentAxis.VerticalAxis, 1000000, -3 }, new object[] { vertical.Axis, vertical.Angle, vertical.AbsoluteTargetAngle });
    }

    [Fact]
    public void MemsUnitsKnowWhereTheySitAndTalkToTheirOwnFi()
    {
        var alidade = Unit<IMemsBase>(FiName.FI_MEMS_A);
        var telescope = Unit<IMemsBase>(FiName.FI_MEMS_T);
        Assert.Equal(new[] { MemsLocation.Base, MemsLocation.Telescope }, new[] { alidade.Location, telescope.Location });
        Instrument.SetVariable((byte)FiName.FI_MEMS_A, 98, BinConvert.UInt32ToBytes(1111));
        Instrument.SetVariable((byte)FiName.FI_MEMS_T, 98, BinConvert.UInt32ToBytes(2222));
        Assert.Equal(new[] { 1111u, 2222u }, new[] { alidade.SerialNumber.Value, telescope.SerialNumber.Value });
    }

    [Fact]
    public void BoltSendsAndReceivesMessages()
    {
        const FiName fi = FiName.FI_BOLT;
        var bolt = Unit<IBolt>(fi);
        Answer(fi, 100, BinConvert.UInt32ToBytes(0));
        Assert.Equal(0u, bolt.SendMessage("hi"));
        Assert.Equal(new byte[] { 2, 0, (byte)'h', (byte)'i' }, LastRequest(fi, 100));

        var messages = new BlockingCollection<BoltMessageEventArgs>();
        bolt.Message += (s, e) => messages.Add(e);
        Instrument.SendEvent((byte)fi, 100, Status(BinConvert.UInt32ToBytes(5), BinConvert.UInt16ToBytes(3), Encoding.ASCII.GetBytes("ack")));
        Assert.True(messages.TryTake(out BoltMessageEventArgs message, 2000));
        Assert.Equal(new object[] { "ack", 5u }, new object[] { message.DataAsString(), message.AspErrorCode });
    }

    [Fact]
    public void TheUnitBaseReadsWritesAndStoresVariablesStopsAndPowersDown()
    {
        const FiName fi = FiName.FI_RTC;
        var unit = Unit<IBaseUnitInterface>(fi);
        Instrument.SetVariable((byte)fi, 95, BinConvert.UInt32ToBytes(7));
        Assert.Equal(7u, unit.HardwareVersion.Value);
        unit.SetVariable(120, 3.5f);
        Assert.Equal(3.5f, unit.GetVariable<float>(120));
        unit.StoreArrayVariable(121, new ushort[] { 4, 5 });
        Assert.Equal(new ushort[] { 4, 5 }, unit.GetArrayVariable<ushort>(121));

        unit.Stop();
        Assert.Equal(new byte[] { 0 }, LastRequest(fi, (ushort)FUNCID_FI_BASE.F_STOP));
        unit.SetPowerState(PowerState.D3);
        Assert.Equal((byte)F_SET_POWER_STATE_STATE.PS_D3, Units[fi].PowerState);
    }

    [Fact]
    public void TheUnitBaseReadsAndClearsTheErrorLog()
    {
        const FiName fi = FiName.FI_BOLT;
        var unit = Unit<IUnitInterface>(fi);
        var errors = new BlockingCollection<LongErrorEventArgs>();
        unit.OnLongError += (s, e) => errors.Add(e);
        Instrument.AddError((byte)fi, 0x1234, "overheat");
        Instrument.AddError((byte)fi, 0x0042, "low battery");

        Assert.Equal(2, unit.GetAllErrors());
        // The errors come as events, which the unit raises in any order.
        Assert.True(errors.TryTake(out LongErrorEventArgs first, 2000));
        Assert.True(errors.TryTake(out LongErrorEventArgs second, 2000));
        var log = new[] { first.LongErrorEvent, second.LongErrorEvent }.OrderBy(e => e.ErrorCode).Select(e => e.ReportingFI + " " + e.ErrorCode + " " + e.Info);
        Assert.Equal(new[] { "FI_BOLT 66 low battery", "FI_BOLT 4660 overheat" }, log);

        unit.ClearErrorLog();
        Assert.Equal(0, unit.GetAllErrors());
    }
}
