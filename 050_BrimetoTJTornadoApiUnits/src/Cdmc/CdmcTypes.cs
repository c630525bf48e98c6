using System;
using Brimeto.TJ.CommonApi.Common;
using Brimeto.TJ.CommonApi.NetworkHandling;
using Brimeto.TJ.THFiWrapper.Cdmc;

namespace Brimeto.TJ.TornadoApi.Units.Cdmc
{
    /// <summary>
    /// The motor controller unit (CDMC).
    /// </summary>
    public interface ITornadoCdmc : IBaseUnitInterface
    {
        event EventHandler<CdmcHoldSpeedFailedEventArgs> HoldSpeedFailed;
        event EventHandler<CdmcMotorControlFailureEventArgs> MotorControlFailure;
        event EventHandler<AmsAngleMeasurementEventArgs> AngleMeasurement;
        void Reset();
        int InitializeBlocking(bool initializeAngles);
        void SetMode(CdmcMode mode);
        float SetSpeedBlocking(float speed, float acceleration);
        void StopMovementBlocking();
        float StopMovementAtBlocking(float angle);
        void StopMovementImmediatelyBlocking();
        float PositionBlocking(float angle);
        void MoveToAngleBlocking(float angle);
        void GetSpeed(out float nominalSpeed, out float actualSpeed);
        void LaserPointerOnOff(bool on);
        void SetLaserpointerPower(float powerPercent);
        void Warmup(bool enable);
        void AmsPower(bool enable);
        void AmsSelectControlInput(AmsSensorId sensorId);
        float AmsGetMeasuredAngle();
        void AmsEnableAngleMeasureEvents(bool enable, UInt32 interval);
        void AmsEnableAngleSignals(bool enable);
        VVectorInfo GetVVectorInfo();
        uint GetAutoWarmupTime();
        EncoderErrorInfo GetEncoderErrorInfo(AmsSensorId sensorId);
        void ClearEncoderErrors(AmsSensorId sensorId);
        void Enable4ChannelMode(bool enable);
        CDMCMotorControlError GetMotorControlError();
    }

    /// <summary>
    /// An encoder sensor, or one of its channels (1B, 2B: the second channel of sensor 1 or 2);
    /// valued as the unit's sensor and channel ids.
    /// </summary>
    public enum AmsSensorId
    {
        Sensor1 = 1,
        Sensor2 = 2,
        Sensor1B = 4,
        Sensor2B = 8,
    }

    /// <summary>
    /// Modes of the CDMC, valued as the unit's F_TORNADO_CDMC_SET_MODE_MODE.
    /// </summary>
    public enum CdmcMode
    {
        Step = 1,
        Vq = 2,
        VqSpeedControl = 3,
        IqSpeedControl = 4,
        Failure = 5,
    }

    /// <summary>
    /// Error bits of an encoder, valued as the unit's F_TORNADO_CDMC_GET_ENCODER_ERRORS_ERROR.
    /// </summary>
    [Flags]
    public enum EncoderErrors : uint
    {
        None = 0,
        SignalError1 = 0x01,
        SignalError2 = 0x02,
        ControlError1 = 0x04,
        ControlError2 = 0x08,
        SystemError = 0x10,
        ExcessiveTemperatureWarning = 0x20,
        ConfigurationError = 0x40,
        LossOfTracking = 0x80,
        TemporalTrackingError = 0x100,
        LineCountError = 0x200,
    }

    /// <summary>
    /// The error of the motor control, valued as the unit's error code.
    /// </summary>
    public enum CDMCMotorControlError : uint
    {
        None = 0,
        Voltage = 1,
        DriverError = 2,
    }

    /// <summary>
    /// The motor control failed; Error tells why.
    /// </summary>
    public class CdmcMotorControlFailureEventArgs : EventArgs
    {
        public CDMCMotorControlError Error { get; private set; }

        public CdmcMotorControlFailureEventArgs(CDMCMotorControlError error)
        {
            Error = error;
        }
    }

    public class MotorControlFailureTypeConverter : IPltApiTypeConverter<MotorControlFailure_Evt, CdmcMotorControlFailureEventArgs>
    {
        public CdmcMotorControlFailureEventArgs ConvertTo(MotorControlFailure_Evt source)
        {
            return new CdmcMotorControlFailureEventArgs((CDMCMotorControlError)source.ErrorCode);
        }
    }
}
