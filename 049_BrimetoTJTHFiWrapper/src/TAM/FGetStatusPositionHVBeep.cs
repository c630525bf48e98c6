namespace Brimeto.TJ.THFiWrapper.TAM
{
    using SNPMasterMCPP;
    using Brimeto.TJ.Common.FiWrapper.Common;

    /// <summary>
    /// The TAM's function and event ids under the names the production callers use.
    /// </summary>
    public enum FunctIDs : ushort
    {
        FI_ID_TAM_F_POSITION_HV = FiTornadoTAMFunctionId.F_TAM_POSITION_H_V,
        FI_ID_TAM_FEVT_POSITION_HV = FiTornadoTAMFunctionId.EV_TAM_POSITION_H_V,
        FI_ID_TAM_F_GET_STATUS = FiTornadoTAMFunctionId.F_TAM_GET_STATUS,
        FI_ID_TAM_F_BEEP = FiTornadoTAMFunctionId.F_TAM_BEEP,
    }

    public class FGetStatus_Req : SNPFIMsg
    {
        public FGetStatus_Req()
            : base(EMsgType.REQ, (ushort)FunctIDs.FI_ID_TAM_F_GET_STATUS)
        {
        }
    }

    /// <summary>
    /// Status, the event flags (u32: bits 0-6 the horizontal axis, 16-22 the vertical one), then
    /// the mode of the device and of each axis (one byte each).
    /// </summary>
    public class FGetStatus_Res : SNPFIMsg, ISnpResponse
    {
        public FGetStatus_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        public FI_STATE Status { get { return (FI_STATE)base.Payload[(int)PayloadIx.Status]; } }
        public uint EventFlags { get { return BinConvert.BytesToUInt32(base.Payload, 1); } }
        public F_TAM_GET_STATUS_MODE ModeOfDevice { get { return (F_TAM_GET_STATUS_MODE)base.Payload[5]; } }
        public F_TAM_GET_STATUS_MODE ModeOfHzAxis { get { return (F_TAM_GET_STATUS_MODE)base.Payload[6]; } }
        public F_TAM_GET_STATUS_MODE ModeOfVAxis { get { return (F_TAM_GET_STATUS_MODE)base.Payload[7]; } }
    }

    /// <summary>
    /// Moves the axes to the angles (cc) in closed loop: the axis byte, then the horizontal and
    /// vertical angle, the accuracy, the speed and the acceleration (s32 each); speed and
    /// acceleration 0 take the unit's settings. EV_TAM_POSITION_H_V reports the end.
    /// </summary>
    public class FPositionHV_Req : SNPFIMsg
    {
        public FPositionHV_Req(F_TAM_POSITION_H_V_AXIS axis, int angleH, int angleV, int accuracy, int speed, int acceleration)
            : base(EMsgType.REQ, (ushort)FunctIDs.FI_ID_TAM_F_POSITION_HV)
        {
            base.AddSNPData(new byte[] { (byte)axis });
            base.AddSNPData(BinConvert.Int32ToBytes(angleH));
            base.AddSNPData(BinConvert.Int32ToBytes(angleV));
            base.AddSNPData(BinConvert.Int32ToBytes(accuracy));
            base.AddSNPData(BinConvert.Int32ToBytes(speed));
            base.AddSNPData(BinConvert.Int32ToBytes(acceleration));
        }
    }

    public class FPositionHV_Res : SNPFIMsg, ISnpResponse
    {
        public FPositionHV_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        public FI_STATE Status { get { return (FI_STATE)base.Payload[(int)PayloadIx.Status]; } }
    }

    /// <summary>
    /// The end of a positioning: status, the overall result and that of each axis (0 success,
    /// 1 rejected, 2 blocked, 3 timeout), then the event flags (u32).
    /// </summary>
    public class PositionHV_Evt : SNPFIMsg, ISnpEvent
    {
        public PositionHV_Evt(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        public FI_STATE Status { get { return (FI_STATE)base.Payload[(int)PayloadIx.Status]; } }
        public byte Result { get { return base.Payload[1]; } }
        public byte ResultHz { get { return base.Payload[2]; } }
        public byte ResultV { get { return base.Payload[3]; } }
        public uint EventFlags { get { return BinConvert.BytesToUInt32(base.Payload, 4); } }
    }

    /// <summary>The TAM's buzzer: frequency (Hz) and duration (ms), u32 each.</summary>
    public class FBeep_Req : SNPFIMsg
    {
        public FBeep_Req(uint frequency, uint duration)
            : base(EMsgType.REQ, (ushort)FunctIDs.FI_ID_TAM_F_BEEP)
        {
            base.AddSNPData(BinConvert.UInt32ToBytes(frequency));
            base.AddSNPData(BinConvert.UInt32ToBytes(duration));
        }
    }

    public class FBeep_Res : SNPFIMsg, ISnpResponse
    {
        public FBeep_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        public FI_STATE Status { get { return (FI_STATE)base.Payload[(int)PayloadIx.Status]; } }
    }
}
