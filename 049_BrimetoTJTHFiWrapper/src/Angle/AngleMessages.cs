using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Angle
{
    /// <summary>
    /// Starts a measurement; the angle follows as a measure event.
    /// </summary>
    public class FMeasure_Req : SNPFIMsg
    {
        public FMeasure_Req() : base(EMsgType.Request, (ushort)FunctIDs.FI_ID_ANGLE_F_MEASURE) { }
    }

    public class FMeasure_Res : SNPFIMsg, ISnpResponse
    {
        public FMeasure_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
    }

    /// <summary>
    /// Searches the reference marks of the axis, which sets its angle near zero.
    /// </summary>
    public class FFindAll_Req : SNPFIMsg
    {
        public FFindAll_Req() : base(EMsgType.Request, (ushort)FunctIDs.FI_ID_ANGLE_F_FIND_ALL) { }
    }

    public class FFindAll_Res : SNPFIMsg, ISnpResponse
    {
        public FFindAll_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
    }

    /// <summary>
    /// Sets the measure mode: three parameter bytes, in their order.
    /// </summary>
    public class FSetMode_Req : SNPFIMsg
    {
        public FSetMode_Req(byte param0, byte param1, byte param2) : base(EMsgType.Request, (ushort)FunctIDs.FI_ID_ANGLE_F_SET_MODE)
        {
            AddSNPData(new byte[] { param0, param1, param2 });
        }
    }

    public class FSetMode_Res : SNPFIMsg, ISnpResponse
    {
        public FSetMode_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
    }

    /// <summary>
    /// Sends only every divider-th measure event (2 bytes).
    /// </summary>
    public class FReduceDatarate_Req : SNPFIMsg
    {
        public FReduceDatarate_Req(ushort divider) : base(EMsgType.Request, (ushort)FunctIDs.FI_ID_ANGLE_F_REDUCE_DATARATE)
        {
            AddSNPData(BinConvert.UInt16ToBytes(divider));
        }
    }

    public class FReduceDatarate_Res : SNPFIMsg, ISnpResponse
    {
        public FReduceDatarate_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
    }

    public class FGetDataRateReductionFactor_Req : SNPFIMsg
    {
        public FGetDataRateReductionFactor_Req() : base(EMsgType.Request, (ushort)FunctIDs.FI_ID_ANGLE_F_GET_DATARATE_REDUCTION_FACTOR) { }
    }

    /// <summary>
    /// Status, then the divider (2 bytes).
    /// </summary>
    public class FGetDataRateReductionFactor_Res : SNPFIMsg, ISnpResponse
    {
        public FGetDataRateReductionFactor_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
        public ushort Divider => BinConvert.BytesToUInt16(Payload, 1);
    }

    public class FResetStsc_Req : SNPFIMsg
    {
        public FResetStsc_Req() : base(EMsgType.Request, (ushort)FunctIDs.FI_ID_ANGLE_F_RESET_STSC) { }
    }

    public class FResetStsc_Res : SNPFIMsg, ISnpResponse
    {
        public FResetStsc_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
    }

    public class FCis0Init_Req : SNPFIMsg
    {
        public FCis0Init_Req() : base(EMsgType.Request, (ushort)FunctIDs.FI_ID_ANGLE_F_CIS0_INIT) { }
    }

    public class FCis0Init_Res : SNPFIMsg, ISnpResponse
    {
        public FCis0Init_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
    }

    public class FCis1Init_Req : SNPFIMsg
    {
        public FCis1Init_Req() : base(EMsgType.Request, (ushort)FunctIDs.FI_ID_ANGLE_F_CIS1_INIT) { }
    }

    public class FCis1Init_Res : SNPFIMsg, ISnpResponse
    {
        public FCis1Init_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
    }

    public class FColdstart_Req : SNPFIMsg
    {
        public FColdstart_Req() : base(EMsgType.Request, (ushort)FunctIDs.FI_ID_ANGLE_F_COLDSTART) { }
    }

    public class FColdstart_Res : SNPFIMsg, ISnpResponse
    {
        public FColdstart_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
    }

    /// <summary>
    /// Measure event: status (1 byte), angle (4 bytes, signed, a full circle is 4,000,000).
    /// </summary>
    public class Measure_Evt : SNPFIMsg
    {
        public Measure_Evt(SNPFIMsg Msg) : base(Msg) { }
        public EV_MEASURE_STATUS status => (EV_MEASURE_STATUS)Payload[0];
        public int angle => BinConvert.BytesToInt32(Payload, 1);
    }

    /// <summary>
    /// As Measure_Evt, then the deviation from the tracker (4 bytes, signed).
    /// </summary>
    public class MeasureEx_Evt : Measure_Evt
    {
        public MeasureEx_Evt(SNPFIMsg Msg) : base(Msg) { }
        public int trackerDeviation => BinConvert.BytesToInt32(Payload, 5);
    }

    /// <summary>
    /// As Measure_Evt, then the absolute target angle (4 bytes), the time of the angle and the time
    /// it reached the tracker (each 2 bytes of seconds and 4 of microseconds), then the error flags
    /// (1 byte).
    /// </summary>
    public class MeasureTsEx_Evt : Measure_Evt
    {
        public MeasureTsEx_Evt(SNPFIMsg Msg) : base(Msg) { }
        public int absTargetAngle => BinConvert.BytesToInt32(Payload, 5);
        public ushort uiSeconds => BinConvert.BytesToUInt16(Payload, 9);
        public uint uiMicroSeconds => BinConvert.BytesToUInt32(Payload, 11);
        public ushort uiSecondsTracker => BinConvert.BytesToUInt16(Payload, 15);
        public uint uiMicroSecondsTracker => BinConvert.BytesToUInt32(Payload, 17);
        public ErrorFlagT ErrorFlags => (ErrorFlagT)Payload[21];
    }

    /// <summary>
    /// Test measure event: status (1 byte), the angle and the angles of the two CIS (4 bytes each,
    /// signed), the flash times of the two CIS, then their amplitudes (1 byte each).
    /// </summary>
    public class TestMeasure_Evt : SNPFIMsg
    {
        public TestMeasure_Evt(SNPFIMsg Msg) : base(Msg) { }
        public EV_MEASURE_STATUS status => (EV_MEASURE_STATUS)Payload[0];
        public int slWinkel => BinConvert.BytesToInt32(Payload, 1);
        public int slWinkel0 => BinConvert.BytesToInt32(Payload, 5);
        public int slWinkel1 => BinConvert.BytesToInt32(Payload, 9);
        public byte ucFlashTime0 => Payload[13];
        public byte ucFlashTime1 => Payload[14];
        public byte ucAmplitude0 => Payload[15];
        public byte ucAmplitude1 => Payload[16];
    }

    /// <summary>
    /// Timestamped test measure event: status, the error counts and the amplitudes of the two CIS
    /// (1 byte each), then the time (2 bytes of seconds, 4 of microseconds).
    /// </summary>
    public class TestMeasureTs_Evt : SNPFIMsg
    {
        public TestMeasureTs_Evt(SNPFIMsg Msg) : base(Msg) { }
        public EV_MEASURE_STATUS status => (EV_MEASURE_STATUS)Payload[0];
        public byte ucError0 => Payload[1];
        public byte ucError1 => Payload[2];
        public byte ucAmplitude0 => Payload[3];
        public byte ucAmplitude1 => Payload[4];
        public ushort uiSeconds => BinConvert.BytesToUInt16(Payload, 5);
        public uint ulMicroSeconds => BinConvert.BytesToUInt32(Payload, 7);
    }
}
