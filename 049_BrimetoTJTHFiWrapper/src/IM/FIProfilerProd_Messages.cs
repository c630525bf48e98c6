using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// Laser shots of the profiler at a deflection angle (rad): the number of shots, whether each
    /// shot sends its event, whether the shots are stored to a file, whether they run until
    /// stopped, and the angle increment between shots.
    /// </summary>
    public class FProfilerLaserShoot_Req : SNPFIMsg
    {
        public FProfilerLaserShoot_Req(double Angle, uint NbMeasures, T_Status SendShootEvt, T_Status StoreFile, T_Status Unlimited, EShootInc Increment)
            : base(SNPFlags.EMsgType, (ushort)FUNCID_FI_TORNADO_IM.F_PROFILER_LASER_SHOOT)
        {
            AddSNPData(BinConvert.DoubleToBytes(Angle));
            AddSNPData(BinConvert.UInt32ToBytes(NbMeasures));
            AddSNPData(new byte[] { (byte)SendShootEvt, (byte)StoreFile, (byte)Unlimited });
            AddSNPData(BinConvert.Int32ToBytes((int)Increment));
        }
    }

    public class FProfilerLaserShoot_Res : SNPFIMsg, ISnpResponse
    {
        public FProfilerLaserShoot_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
    }

    /// <summary>Profiler measurements at a frequency (Hz): their number.</summary>
    public class FProfilerGetMeasures_Req : SNPFIMsg
    {
        public FProfilerGetMeasures_Req(double Frequency, uint NbMeasures)
            : base(SNPFlags.EMsgType, (ushort)FUNCID_FI_TORNADO_IM.F_PROFILER_GET_MEASURES)
        {
            AddSNPData(BinConvert.DoubleToBytes(Frequency));
            AddSNPData(BinConvert.UInt32ToBytes(NbMeasures));
        }
    }

    public class FProfilerGetMeasures_Res : SNPFIMsg, ISnpResponse
    {
        public FProfilerGetMeasures_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
    }

    /// <summary>The profiler measurements are complete.</summary>
    public class ProfilerGetMeasures_Evt : SNPFIMsg, ISnpEvent
    {
        public ProfilerGetMeasures_Evt(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
    }

    /// <summary>Measurements of the top (the deflection unit's index marks), averaged over a count.</summary>
    public class FProfilerGetTOPMeasures_Req : SNPFIMsg
    {
        public FProfilerGetTOPMeasures_Req(uint NbAvg)
            : base(SNPFlags.EMsgType, (ushort)FUNCID_FI_TORNADO_IM.F_PROFILER_GET_TOP_MEASURE)
        {
            AddSNPData(BinConvert.UInt32ToBytes(NbAvg));
        }
    }

    public class FProfilerGetTOPMeasures_Res : SNPFIMsg, ISnpResponse
    {
        public FProfilerGetTOPMeasures_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
    }

    /// <summary>One top measurement: status, then low, high, low1 and high1 (u32 each).</summary>
    public class ProfilerGetTOPMeasures_Evt : SNPFIMsg, ISnpEvent
    {
        public ProfilerGetTOPMeasures_Evt(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
        public uint Low => BinConvert.BytesToUInt32(Payload, 1);
        public uint High => BinConvert.BytesToUInt32(Payload, 5);
        public uint Low1 => BinConvert.BytesToUInt32(Payload, 9);
        public uint High1 => BinConvert.BytesToUInt32(Payload, 13);
    }

    /// <summary>The averages of the top measurements: status, then low, high, low1 and high1 (double each).</summary>
    public class ProfilerGetTOPMeasuresCompleted_Evt : SNPFIMsg, ISnpEvent
    {
        public ProfilerGetTOPMeasuresCompleted_Evt(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
        public double AvgLow => BinConvert.BytesToDouble(Payload, 1);
        public double AvgHigh => BinConvert.BytesToDouble(Payload, 9);
        public double AvgLow1 => BinConvert.BytesToDouble(Payload, 17);
        public double AvgHigh1 => BinConvert.BytesToDouble(Payload, 25);
    }

    /// <summary>Switches the cameras' test pattern on or off.</summary>
    public class FSetCameraTestPattern_Req : SNPFIMsg
    {
        public FSetCameraTestPattern_Req(bool Enable)
            : base(SNPFlags.EMsgType, (ushort)FUNCID_FI_TORNADO_IM.F_CAMERA_TEST_PATTERN)
        {
            AddSNPData(new byte[] { (byte)(Enable ? T_Status.T_ON : T_Status.T_OFF) });
        }
    }

    public class FSetCameraTestPattern_Res : SNPFIMsg, ISnpResponse
    {
        public FSetCameraTestPattern_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
    }
}
