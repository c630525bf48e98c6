using System;
using SNPMasterMCPP;
using FIWrapper;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Cdmc
{
    /// <summary>
    /// Wrapper of the motor controller unit (CDMC), addressed by FI_TORNADO_CDMC and its driver id.
    /// </summary>
    public class FITornadoCdmc : FIWrapper.FIWrapper
    {
        public const byte FI_TORNADO_CDMC = 100;
        public const byte FI_TORNADO_CDMC_DRV = 101;

        public FITornadoCdmc()
            : base(FI_TORNADO_CDMC, FI_TORNADO_CDMC_DRV)
        {
            RegisterDerivedFI(this);
        }

        public FITornadoCdmc(uint devID, OnStatusChange onStatusChange)
            : base(FI_TORNADO_CDMC, FI_TORNADO_CDMC_DRV, devID, onStatusChange)
        {
            RegisterDerivedFI(this);
        }
    }

    /// <summary>
    /// The events of the CDMC, under the names of the operations they end (FiTornadoCdmcFunctionId).
    /// </summary>
    public enum F_TORNADO_CDMC : ushort
    {
        INIT = FiTornadoCdmcFunctionId.EV_TORNADO_CDMC_INIT,
        SET_SPEED = FiTornadoCdmcFunctionId.EV_TORNADO_CDMC_SPEED_REACHED,
        STOP_MOVEMENT = FiTornadoCdmcFunctionId.EV_TORNADO_CDMC_MOVEMENT_STOPPED,
        MOVE_TO_ANGLE = FiTornadoCdmcFunctionId.EV_TORNADO_CDMC_MOVE_TO_ANGLE,
        STOP_MOVEMENT_AT = FiTornadoCdmcFunctionId.EV_TORNADO_CDMC_MOVEMENT_STOPPED_AT,
        POSITION = FiTornadoCdmcFunctionId.EV_TORNADO_CDMC_POSITION,
        STOP_MOVEMENT_IMMEDIATELY = FiTornadoCdmcFunctionId.EV_TORNADO_CDMC_MOVEMENT_STOPPED_IMMEDIATELY,
        HOLD_SPEED_FAILED_EVT = FiTornadoCdmcFunctionId.EV_TORNADO_CDMC_HOLD_SPEED_FAILED,
        MOTOR_CONTROL_FAILURE_EVT = FiTornadoCdmcFunctionId.EV_TORNADO_CDMC_MOTOR_CONTROL_FAILURE,
        AMS_ANGLE_MEASUREMENT_EVT = FiTornadoCdmcFunctionId.EV_TORNADO_CDMC_AMS_ANGLE_MEASUREMENT,
    }

    /// <summary>
    /// The same events under the names of the production test library.
    /// </summary>
    public enum F_TORNADO_CDMC_EVT : ushort
    {
        F_CDMC_EVT_INIT_END = F_TORNADO_CDMC.INIT,
        F_CDMC_EVT_SET_SPEED_END = F_TORNADO_CDMC.SET_SPEED,
        F_CDMC_EVT_STOP_MOVEMENT_END = F_TORNADO_CDMC.STOP_MOVEMENT,
        F_CDMC_EVT_MOVE_TO_ANGLE_END = F_TORNADO_CDMC.MOVE_TO_ANGLE,
        F_CDMC_EVT_STOP_MOVEMENT_AT_END = F_TORNADO_CDMC.STOP_MOVEMENT_AT,
        F_CDMC_EVT_POSITION_END = F_TORNADO_CDMC.POSITION,
        F_CDMC_EVT_STOP_MOVEMENT_IMMEDIATELY_END = F_TORNADO_CDMC.STOP_MOVEMENT_IMMEDIATELY,
        F_CDMC_EVT_AMS_GET_MEASURED_ANGLE_END = FiTornadoCdmcFunctionId.F_TORNADO_CDMC_AMS_GET_MEASURED_ANGLE,
    }

    /// <summary>
    /// A CDMC request: its function id, then the given bytes.
    /// </summary>
    public class CdmcRequest : SNPFIMsg
    {
        protected CdmcRequest(FiTornadoCdmcFunctionId functionId, params byte[][] data)
            : base(EMsgType.Request, (ushort)functionId)
        {
            foreach (byte[] part in data)
                AddSNPData(part);
        }

        protected static byte[] Flag(bool value) { return new byte[] { (byte)(value ? 1 : 0) }; }
    }

    /// <summary>
    /// A CDMC response or event: the status byte, then its fields.
    /// </summary>
    public class CdmcMessage : SNPFIMsg
    {
        public CdmcMessage(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
    }

    public class FReset_Req : CdmcRequest { public FReset_Req() : base(FiTornadoCdmcFunctionId.F_TORNADO_CDMC_RESET) { } }
    public class FReset_Res : CdmcMessage, ISnpResponse { public FReset_Res(SNPFIMsg Msg) : base(Msg) { } }

    /// <summary>
    /// Initialises the controller; 1 byte: whether the angles are initialised too. Ends with Init_Evt.
    /// </summary>
    public class FInit_Req : CdmcRequest { public FInit_Req(bool initializeAngles) : base(FiTornadoCdmcFunctionId.F_TORNADO_CDMC_INIT, Flag(initializeAngles)) { } }
    public class FInit_Res : CdmcMessage, ISnpResponse { public FInit_Res(SNPFIMsg Msg) : base(Msg) { } }

    /// <summary>
    /// Status, then the number of angle increments of a turn (4 bytes).
    /// </summary>
    public class Init_Evt : CdmcMessage, ISnpEvent
    {
        public Init_Evt(SNPFIMsg Msg) : base(Msg) { }
        public int AngleIncrements => BinConvert.BytesToInt32(Payload, 1);
    }

    public class FSetMode_Req : CdmcRequest { public FSetMode_Req(F_TORNADO_CDMC_SET_MODE_MODE mode) : base(FiTornadoCdmcFunctionId.F_TORNADO_CDMC_SET_MODE, new byte[] { (byte)mode }) { } }
    public class FSetMode_Res : CdmcMessage, ISnpResponse { public FSetMode_Res(SNPFIMsg Msg) : base(Msg) { } }

    /// <summary>
    /// Speed and acceleration (floats); ends with SpeedReached_Evt.
    /// </summary>
    public class FSetSpeed_Req : CdmcRequest { public FSetSpeed_Req(float speed, float acceleration) : base(FiTornadoCdmcFunctionId.F_TORNADO_CDMC_SET_SPEED, BinConvert.FloatToBytes(speed), BinConvert.FloatToBytes(acceleration)) { } }
    public class FSetSpeed_Res : CdmcMessage, ISnpResponse { public FSetSpeed_Res(SNPFIMsg Msg) : base(Msg) { } }

    /// <summary>
    /// Status, then the speed reached (float).
    /// </summary>
    public class SpeedReached_Evt : CdmcMessage, ISnpEvent
    {
        public SpeedReached_Evt(SNPFIMsg Msg) : base(Msg) { }
        public float ActualSpeed => BinConvert.BytesToFloat(Payload, 1);
    }

    public class FStopMovement_Req : CdmcRequest { public FStopMovement_Req() : base(FiTornadoCdmcFunctionId.F_TORNADO_CDMC_STOP_MOVEMENT) { } }
    public class FStopMovement_Res : CdmcMessage, ISnpResponse { public FStopMovement_Res(SNPFIMsg Msg) : base(Msg) { } }
    public class MovementStopped_Evt : CdmcMessage, ISnpEvent { public MovementStopped_Evt(SNPFIMsg Msg) : base(Msg) { } }

    /// <summary>
    /// The angle to stop at (float); ends with MovementStoppedAt_Evt.
    /// </summary>
    public class FStopMovementAt_Req : CdmcRequest { public FStopMovementAt_Req(float angle) : base(FiTornadoCdmcFunctionId.F_TORNADO_CDMC_STOP_MOVEMENT_AT, BinConvert.FloatToBytes(angle)) { } }
    public class FStopMovementAt_Res : CdmcMessage, ISnpResponse { public FStopMovementAt_Res(SNPFIMsg Msg) : base(Msg) { } }

    /// <summary>
    /// Status, then the angle the movement stopped at (float).
    /// </summary>
    public class MovementStoppedAt_Evt : CdmcMessage, ISnpEvent
    {
        public MovementStoppedAt_Evt(SNPFIMsg Msg) : base(Msg) { }
        public float Angle => BinConvert.BytesToFloat(Payload, 1);
    }

    public class FStopMovementImmediately_Req : CdmcRequest { public FStopMovementImmediately_Req() : base(FiTornadoCdmcFunctionId.F_TORNADO_CDMC_STOP_MOVEMENT_IMMEDIATELY) { } }
    public class FStopMovementImmediately_Res : CdmcMessage, ISnpResponse { public FStopMovementImmediately_Res(SNPFIMsg Msg) : base(Msg) { } }
    public class MovementStoppedImmediately_Evt : CdmcMessage, ISnpEvent { public MovementStoppedImmediately_Evt(SNPFIMsg Msg) : base(Msg) { } }

    /// <summary>
    /// The angle to position to (float); ends with Position_Evt.
    /// </summary>
    public class FPosition_Req : CdmcRequest { public FPosition_Req(float angle) : base(FiTornadoCdmcFunctionId.F_TORNADO_CDMC_POSITION, BinConvert.FloatToBytes(angle)) { } }
    public class FPosition_Res : CdmcMessage, ISnpResponse { public FPosition_Res(SNPFIMsg Msg) : base(Msg) { } }

    /// <summary>
    /// Status, then the angle reached (float).
    /// </summary>
    public class Position_Evt : CdmcMessage, ISnpEvent
    {
        public Position_Evt(SNPFIMsg Msg) : base(Msg) { }
        public float Angle => BinConvert.BytesToFloat(Payload, 1);
    }

    /// <summary>
    /// The target angle (float); ends with MoveToAngle_Evt.
    /// </summary>
    public class FMoveToAngle_Req : CdmcRequest { public FMoveToAngle_Req(float angle) : base(FiTornadoCdmcFunctionId.F_TORNADO_CDMC_MOVE_TO_ANGLE, BinConvert.FloatToBytes(angle)) { } }
    public class FMoveToAngle_Res : CdmcMessage, ISnpResponse { public FMoveToAngle_Res(SNPFIMsg Msg) : base(Msg) { } }

    /// <summary>
    /// Status, then the angle reached (float).
    /// </summary>
    public class MoveToAngle_Evt : CdmcMessage, ISnpEvent
    {
        public MoveToAngle_Evt(SNPFIMsg Msg) : base(Msg) { }
        public float Angle => BinConvert.BytesToFloat(Payload, 1);
    }

    public class FGetSpeed_Req : CdmcRequest { public FGetSpeed_Req() : base(FiTornadoCdmcFunctionId.F_TORNADO_CDMC_GET_SPEED) { } }

    /// <summary>
    /// Status, then the nominal and the actual speed (floats).
    /// </summary>
    public class FGetSpeed_Res : CdmcMessage, ISnpResponse
    {
        public FGetSpeed_Res(SNPFIMsg Msg) : base(Msg) { }
        public float NominalSpeed => BinConvert.BytesToFloat(Payload, 1);
        public float ActualSpeed => BinConvert.BytesToFloat(Payload, 5);
    }

    public class FLaserpointerOnOff_Req : CdmcRequest { public FLaserpointerOnOff_Req(bool on) : base(FiTornadoCdmcFunctionId.F_TORNADO_CDMC_LASERPOINTER_ON_OFF, Flag(on)) { } }
    public class FLaserpointerOnOff_Res : CdmcMessage, ISnpResponse { public FLaserpointerOnOff_Res(SNPFIMsg Msg) : base(Msg) { } }

    public class FSetLaserpointerPower_Req : CdmcRequest { public FSetLaserpointerPower_Req(float powerPercent) : base(FiTornadoCdmcFunctionId.F_TORNADO_CDMC_SET_LASERPOINTER_POWER, BinConvert.FloatToBytes(powerPercent)) { } }
    public class FSetLaserpointerPower_Res : CdmcMessage, ISnpResponse { public FSetLaserpointerPower_Res(SNPFIMsg Msg) : base(Msg) { } }

    public class FWarmup_Req : CdmcRequest { public FWarmup_Req(bool enable) : base(FiTornadoCdmcFunctionId.F_TORNADO_CDMC_WARMUP, Flag(enable)) { } }
    public class FWarmup_Res : CdmcMessage, ISnpResponse { public FWarmup_Res(SNPFIMsg Msg) : base(Msg) { } }

    public class FGetAutoWarmupTime_Req : CdmcRequest { public FGetAutoWarmupTime_Req() : base(FiTornadoCdmcFunctionId.F_TORNADO_CDMC_GET_AUTO_WARMUP_TIME) { } }

    /// <summary>
    /// Status, then the warm-up time (4 bytes).
    /// </summary>
    public class FGetAutoWarmupTime_Res : CdmcMessage, ISnpResponse
    {
        public FGetAutoWarmupTime_Res(SNPFIMsg Msg) : base(Msg) { }
        public uint Time => BinConvert.BytesToUInt32(Payload, 1);
    }

    public class FGetEncoderErrors_Req : CdmcRequest { public FGetEncoderErrors_Req(F_TORNADO_CDMC_GET_ENCODER_ERRORS_SENSORID sensorId) : base(FiTornadoCdmcFunctionId.F_TORNADO_CDMC_GET_ENCODER_ERRORS, new byte[] { (byte)sensorId }) { } }

    /// <summary>
    /// Status, then the first, the last, all and the intermediate errors (4 bytes each).
    /// </summary>
    public class FGetEncoderErrors_Res : CdmcMessage, ISnpResponse
    {
        public FGetEncoderErrors_Res(SNPFIMsg Msg) : base(Msg) { }
        public F_TORNADO_CDMC_GET_ENCODER_ERRORS_ERROR FirstError => (F_TORNADO_CDMC_GET_ENCODER_ERRORS_ERROR)BinConvert.BytesToUInt32(Payload, 1);
        public F_TORNADO_CDMC_GET_ENCODER_ERRORS_ERROR LastError => (F_TORNADO_CDMC_GET_ENCODER_ERRORS_ERROR)BinConvert.BytesToUInt32(Payload, 5);
        public F_TORNADO_CDMC_GET_ENCODER_ERRORS_ERROR AllErrors => (F_TORNADO_CDMC_GET_ENCODER_ERRORS_ERROR)BinConvert.BytesToUInt32(Payload, 9);
        public F_TORNADO_CDMC_GET_ENCODER_ERRORS_ERROR IntermediateErrors => (F_TORNADO_CDMC_GET_ENCODER_ERRORS_ERROR)BinConvert.BytesToUInt32(Payload, 13);
    }

    public class FClearEncoderErrors_Req : CdmcRequest { public FClearEncoderErrors_Req(F_TORNADO_CDMC_CLEAR_ENCODER_ERRORS_SENSORID sensorId) : base(FiTornadoCdmcFunctionId.F_TORNADO_CDMC_CLEAR_ENCODER_ERRORS, new byte[] { (byte)sensorId }) { } }
    public class FClearEncoderErrors_Res : CdmcMessage, ISnpResponse { public FClearEncoderErrors_Res(SNPFIMsg Msg) : base(Msg) { } }

    public class FEnable4ChannelMode_Req : CdmcRequest { public FEnable4ChannelMode_Req(bool enable) : base(FiTornadoCdmcFunctionId.F_TORNADO_CDMC_ENABLE_4_CHANNEL_MODE, Flag(enable)) { } }
    public class FEnable4ChannelMode_Res : CdmcMessage, ISnpResponse { public FEnable4ChannelMode_Res(SNPFIMsg Msg) : base(Msg) { } }

    public class FGetMotorControlError_Req : CdmcRequest { public FGetMotorControlError_Req() : base(FiTornadoCdmcFunctionId.F_TORNADO_CDMC_GET_MOTOR_CONTROL_ERROR) { } }

    /// <summary>
    /// Status, then the error code (4 bytes).
    /// </summary>
    public class FGetMotorControlError_Res : CdmcMessage, ISnpResponse
    {
        public FGetMotorControlError_Res(SNPFIMsg Msg) : base(Msg) { }
        public F_TORNADO_CDMC_GET_MOTOR_CONTROL_ERROR_ERROR_CODE ErrorCode => (F_TORNADO_CDMC_GET_MOTOR_CONTROL_ERROR_ERROR_CODE)BinConvert.BytesToUInt32(Payload, 1);
    }

    public class FGetVVectorInfo_Req : CdmcRequest { public FGetVVectorInfo_Req() : base(FiTornadoCdmcFunctionId.F_TORNADO_CDMC_GET_VVECTOR_INFO) { } }

    /// <summary>
    /// Status, then the number of samples, the start and end time (4 bytes each), and the averages
    /// of Vq, Vd and the vector length (floats).
    /// </summary>
    public class FGetVVectorInfo_Res : CdmcMessage, ISnpResponse
    {
        public FGetVVectorInfo_Res(SNPFIMsg Msg) : base(Msg) { }
        public uint NumSamples => BinConvert.BytesToUInt32(Payload, 1);
        public uint StartTime => BinConvert.BytesToUInt32(Payload, 5);
        public uint EndTime => BinConvert.BytesToUInt32(Payload, 9);
        public float VqAverage => BinConvert.BytesToFloat(Payload, 13);
        public float VdAverage => BinConvert.BytesToFloat(Payload, 17);
        public float VectorLengthAverage => BinConvert.BytesToFloat(Payload, 21);
    }

    public class FAmsPower_Req : CdmcRequest { public FAmsPower_Req(bool enable) : base(FiTornadoCdmcFunctionId.F_TORNADO_CDMC_AMS_POWER, Flag(enable)) { } }
    public class FAmsPower_Res : CdmcMessage, ISnpResponse { public FAmsPower_Res(SNPFIMsg Msg) : base(Msg) { } }

    /// <summary>
    /// The sensor (1 byte), then the key that guards the switch (4 bytes).
    /// </summary>
    public class FAmsSelectControlInput_Req : CdmcRequest { public FAmsSelectControlInput_Req(F_TORNADO_CDMC_AMS_SELECT_CONTROL_INPUT_SENSOR sensor, UInt32 key) : base(FiTornadoCdmcFunctionId.F_TORNADO_CDMC_AMS_SELECT_CONTROL_INPUT, new byte[] { (byte)sensor }, BinConvert.UInt32ToBytes(key)) { } }
    public class FAmsSelectControlInput_Res : CdmcMessage, ISnpResponse { public FAmsSelectControlInput_Res(SNPFIMsg Msg) : base(Msg) { } }

    public class FAmsGetMeasuredAngle_Req : CdmcRequest { public FAmsGetMeasuredAngle_Req() : base(FiTornadoCdmcFunctionId.F_TORNADO_CDMC_AMS_GET_MEASURED_ANGLE) { } }

    /// <summary>
    /// Status, then the measured angle (float).
    /// </summary>
    public class FAmsGetMeasuredAngle_Res : CdmcMessage, ISnpResponse
    {
        public FAmsGetMeasuredAngle_Res(SNPFIMsg Msg) : base(Msg) { }
        public float Angle => BinConvert.BytesToFloat(Payload, 1);
    }

    /// <summary>
    /// On or off (1 byte), then the interval (4 bytes).
    /// </summary>
    public class FAmsEnableMeasureEvents_Req : CdmcRequest { public FAmsEnableMeasureEvents_Req(bool enable, UInt32 interval) : base(FiTornadoCdmcFunctionId.F_TORNADO_CDMC_AMS_ENABLE_ANGLE_MEASURE_EVENTS, Flag(enable), BinConvert.UInt32ToBytes(interval)) { } }
    public class FAmsEnableMeasureEvents_Res : CdmcMessage, ISnpResponse { public FAmsEnableMeasureEvents_Res(SNPFIMsg Msg) : base(Msg) { } }

    public class FAmsEnableAngleSignals_Req : CdmcRequest { public FAmsEnableAngleSignals_Req(bool enable) : base(FiTornadoCdmcFunctionId.F_CDMC_AMS_ENABLE_ANGLE_SIGNALS, Flag(enable)) { } }
    public class FAmsEnableAngleSignals_Res : CdmcMessage, ISnpResponse { public FAmsEnableAngleSignals_Res(SNPFIMsg Msg) : base(Msg) { } }

    public class HoldSpeedFailed_Evt : CdmcMessage, ISnpEvent { public HoldSpeedFailed_Evt(SNPFIMsg Msg) : base(Msg) { } }

    /// <summary>
    /// Status, then the error code of the motor control (4 bytes).
    /// </summary>
    public class MotorControlFailure_Evt : CdmcMessage, ISnpEvent
    {
        public MotorControlFailure_Evt(SNPFIMsg Msg) : base(Msg) { }
        public F_TORNADO_CDMC_GET_MOTOR_CONTROL_ERROR_ERROR_CODE ErrorCode => (F_TORNADO_CDMC_GET_MOTOR_CONTROL_ERROR_ERROR_CODE)BinConvert.BytesToUInt32(Payload, 1);
    }

    /// <summary>
    /// Status, the sensor that measured (1 byte), then the angle (float).
    /// </summary>
    public class AmsAngleMeasurement_Evt : CdmcMessage, ISnpEvent
    {
        public AmsAngleMeasurement_Evt(SNPFIMsg Msg) : base(Msg) { }
        public EV_TORNADO_CDMC_AMS_ANGLE_MEASUREMENT_ACTIVE_SENSOR ActiveSensor => (EV_TORNADO_CDMC_AMS_ANGLE_MEASUREMENT_ACTIVE_SENSOR)Payload[1];
        public float Angle => BinConvert.BytesToFloat(Payload, 2);
    }
}
