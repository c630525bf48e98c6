/*
 * Wraps the CDMC unit behind ITornadoCdmc. Each public method builds a FunctionCall for one unit
 * function, executes it, and turns the response or completion event into plain return values.
 * Every request-response call, and InitializeBlocking, runs inside lock (AccessLock). The other
 * event-waiting calls (speed, stop, position, move-to-angle) build their FunctionCall without
 * taking that lock. Three unsolicited unit events are registered in the constructor, converted to
 * EventArgs types and re-raised as .NET events. Enum parameters and results cross between API and
 * wrapper types by numeric casts, so they rely on both enum sets sharing the same numeric values.
 */
using System;
using Brimeto.TJ.CommonApi.FiNames;
using Brimeto.TJ.CommonApi.Common;
using Brimeto.TJ.CommonApi.NetworkHandling;
using FIWrapper;
using Brimeto.TJ.CommonApi.FIEvents;
using Brimeto.TJ.TornadoApi;
using Brimeto.TJ.THFiWrapper.Cdmc;

namespace Brimeto.TJ.TornadoApi.Units.Cdmc
{
    /// <summary>
    /// Wrapper class for CDMC.
    /// </summary>
    public class TornadoCdmc : UnitInterfaceBase<FITornadoCdmc>, ITornadoCdmc
    {
        /// <summary>
        /// Raised with converted args when the unit reports HOLD_SPEED_FAILED_EVT. The constructor
        /// wires this up, and the two events below are wired the same way.
        /// </summary>
        public event EventHandler<CdmcHoldSpeedFailedEventArgs> HoldSpeedFailed;
        public event EventHandler<CdmcMotorControlFailureEventArgs> MotorControlFailure;
        public event EventHandler<AmsAngleMeasurementEventArgs> AngleMeasurement;

        /// <summary>
        /// Registers one TypedSnpEvent per unit event id, pairing each wrapper event struct with a
        /// converter. Each lambda reads the .NET event field only when a unit event arrives, so
        /// handlers added after construction are still called. With no subscribers, the ?.Invoke
        /// does nothing.
        /// </summary>
        public TornadoCdmc(INetwork network, FIWrapper.FIWrapper masterFiWrapper, UInt64 deviceSerialNumber, UInt32 deviceLocalAddress) : base(network, FiName.TORNADO_CDMC, deviceSerialNumber, deviceLocalAddress, masterFiWrapper, true)
        {
            AddTypedEvent(new TypedSnpEvent<HoldSpeedFailed_Evt, CdmcHoldSpeedFailedEventArgs>(this, (ushort)F_TORNADO_CDMC.HOLD_SPEED_FAILED_EVT, (o, a) => HoldSpeedFailed?.Invoke(o, a), new HoldSpeedFailedTypeConverter()));
            AddTypedEvent(new TypedSnpEvent<MotorControlFailure_Evt, CdmcMotorControlFailureEventArgs>(this, (ushort)F_TORNADO_CDMC.MOTOR_CONTROL_FAILURE_EVT, (o, a) => MotorControlFailure?.Invoke(o, a), new MotorControlFailureTypeConverter()));
            AddTypedEvent(new TypedSnpEvent<AmsAngleMeasurement_Evt, AmsAngleMeasurementEventArgs>(this, (ushort)F_TORNADO_CDMC.AMS_ANGLE_MEASUREMENT_EVT, (o, a) => AngleMeasurement?.Invoke(o, a), new AngleMeasurementEventsTypeConverter()));
        }
        public void Reset()
        {
            lock (AccessLock)
            {
                // Request-response call with no explicit function id, unlike the event-waiting
                // calls below. 2500 is passed as the response timeout, and the call runs while
                // AccessLock is held.
                new FunctionCall<FReset_Req, FReset_Res>(this, $"{nameof(TornadoCdmc)}.{nameof(Reset)}")
                    .Setup()
                    .WithResponseTimeoutOf(2500)
                    .Execute();
            }
        }
        public int InitializeBlocking(bool initializeAngles)
        {
            lock (AccessLock)
            {
                // Executes INIT and waits for Init_Evt, passing 10000 as the event timeout. The
                // event's AngleIncrements becomes the return value and is read while AccessLock is
                // still held. The log label says Initialize rather than the method name.
                new FunctionCall<FInit_Req, FInit_Res, Init_Evt>(this, (ushort)F_TORNADO_CDMC.INIT, $"{nameof(TornadoCdmc)}.Initialize")
                    .Setup(initializeAngles)
                    .UseEventTimeoutOf(10000)
                    .Execute(out var init_Evt);
                return init_Evt.AngleIncrements;
            }
        }
        public void SetMode(CdmcMode mode)
        {
            lock (AccessLock)
            {
                // Casts CdmcMode to the wrapper enum by numeric value. C# does not check the
                // value, so an undefined mode number is sent unchanged.
                new FunctionCall<FSetMode_Req, FSetMode_Res>(this, $"{nameof(TornadoCdmc)}.{nameof(SetMode)}")
                    .Setup((F_TORNADO_CDMC_SET_MODE_MODE)mode)
                    .Execute();
            }
        }
        public float SetSpeedBlocking(float speed, float acceleration)
        {
            // Sends speed and acceleration, then waits for SpeedReached_Evt with a 32000 event
            // timeout. It returns the ActualSpeed reported in that event rather than the requested
            // value. No AccessLock is taken here.
            new FunctionCall<FSetSpeed_Req, FSetSpeed_Res, SpeedReached_Evt>(this, (ushort)F_TORNADO_CDMC.SET_SPEED, $"{nameof(TornadoCdmc)}.SetSpeed").Setup(speed, acceleration).UseEventTimeoutOf(32000).Execute(out SpeedReached_Evt speedReached_Evt);
            return speedReached_Evt.ActualSpeed;
        }
        public void StopMovementBlocking()
        {
            // Only the arrival of MovementStopped_Evt matters here; its contents are discarded
            // once Execute returns.
            new FunctionCall<FStopMovement_Req, FStopMovement_Res, MovementStopped_Evt>(this, (ushort)F_TORNADO_CDMC.STOP_MOVEMENT, $"{nameof(TornadoCdmc)}.StopMovement").Setup().UseEventTimeoutOf(32000).Execute(out MovementStopped_Evt movementStopped_Evt);
        }
        public float StopMovementAtBlocking(float angle)
        {
            // Returns the Angle reported in MovementStoppedAt_Evt rather than the angle argument
            // passed in.
            new FunctionCall<FStopMovementAt_Req, FStopMovementAt_Res, MovementStoppedAt_Evt>(this, (ushort)F_TORNADO_CDMC.STOP_MOVEMENT_AT, $"{nameof(TornadoCdmc)}.StopMovementAt")
                .Setup(angle)
                .UseEventTimeoutOf(32000)
                .Execute(out MovementStoppedAt_Evt movementStoppedAt_Evt);
            return movementStoppedAt_Evt.Angle;
        }
        public void StopMovementImmediatelyBlocking()
        {
            // Follows the same pattern as StopMovementBlocking, with its own function id and
            // completion event, which is awaited and then dropped.
            new FunctionCall<FStopMovementImmediately_Req, FStopMovementImmediately_Res, MovementStoppedImmediately_Evt>(this, (ushort)F_TORNADO_CDMC.STOP_MOVEMENT_IMMEDIATELY, $"{nameof(TornadoCdmc)}.StopMovementImmediately")
                .Setup()
                .UseEventTimeoutOf(32000)
                .Execute(out MovementStoppedImmediately_Evt movementStoppedImmediately_Evt);
        }
        public float PositionBlocking(float angle)
        {
            // This is the only call here that selects UseLegacyReqResEventMode before setting its
            // event timeout. The result is the Angle from Position_Evt, not the requested angle.
            new FunctionCall<FPosition_Req, FPosition_Res, Position_Evt>(
                this, (ushort)F_TORNADO_CDMC.POSITION, 
                $"{nameof(TornadoCdmc)}.Position")
                .Setup(angle)
                .UseLegacyReqResEventMode()
                .UseEventTimeoutOf(10_000)
                .Execute(out Position_Evt positionEvent);
            
            return positionEvent.Angle;
        }
        public void MoveToAngleBlocking(float angle)
        {
            // Waits for MoveToAngle_Evt with a 10_000 event timeout but returns nothing from the
            // event.
            new FunctionCall<FMoveToAngle_Req, FMoveToAngle_Res, MoveToAngle_Evt>(this, (ushort)F_TORNADO_CDMC.MOVE_TO_ANGLE, $"{nameof(TornadoCdmc)}.MoveToAngle")
                .Setup(angle)
                .UseEventTimeoutOf(10_000)
                .Execute(out MoveToAngle_Evt moveToAngle_Evt);
        }
        public void GetSpeed(out float nominalSpeed, out float actualSpeed)
        {
            lock (AccessLock)
            {
                // Both out values come from one response, so the nominal and actual speed belong
                // to the same reading.
                var result = new FunctionCall<FGetSpeed_Req, FGetSpeed_Res>(this, $"{nameof(TornadoCdmc)}.{nameof(GetSpeed)}").Setup().Execute();
                nominalSpeed = result.NominalSpeed;
                actualSpeed = result.ActualSpeed;
            }
        }
        public void LaserPointerOnOff(bool on)
        {
            lock (AccessLock)
            {
                // The log label is built by reflection. DeclaringType.Name yields TornadoCdmc, so
                // the text matches the nameof form used in other methods.
                new FunctionCall<FLaserpointerOnOff_Req, FLaserpointerOnOff_Res>(this, $"{System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name}.{System.Reflection.MethodBase.GetCurrentMethod().Name}")
                    .Setup(on)
                    .Execute();
            }
        }
        public void SetLaserpointerPower(float powerPercent)
        {
            lock (AccessLock)
            {
                new FunctionCall<FSetLaserpointerPower_Req, FSetLaserpointerPower_Res>(this, $"{System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name}.{System.Reflection.MethodBase.GetCurrentMethod().Name}")
                    .Setup(powerPercent)
                    .Execute();
            }
        }
        public void Warmup(bool enable)
        {
            lock (AccessLock)
            {
                new FunctionCall<FWarmup_Req, FWarmup_Res>(this, $"{System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name}.{System.Reflection.MethodBase.GetCurrentMethod().Name}")
                    .Setup(enable)
                    .Execute();
            }
        }
        public void AmsPower(bool enable)
        {
            lock (AccessLock)
            {
                new FunctionCall<FAmsPower_Req, FAmsPower_Res>(this, $"{nameof(TornadoCdmc)}.{nameof(AmsPower)}")
                    .Setup(enable)
                    .Execute();
            }
        }
        public void AmsSelectControlInput(AmsSensorId sensorId)
        {
            lock (AccessLock)
            {
                // The sensor id is cast by numeric value to the wrapper's sensor enum and sent
                // together with a fixed 32-bit constant that this method always passes unchanged.
                new FunctionCall<FAmsSelectControlInput_Req, FAmsSelectControlInput_Res>(this, $"{nameof(TornadoCdmc)}.{nameof(AmsSelectControlInput)}")
                    .Setup((F_TORNADO_CDMC_AMS_SELECT_CONTROL_INPUT_SENSOR)sensorId, (UInt32)0xffa55aff)
                    .Execute();
            }
        }
        public float AmsGetMeasuredAngle()
        {
            lock (AccessLock)
            {
                var result = new FunctionCall<FAmsGetMeasuredAngle_Req, FAmsGetMeasuredAngle_Res>(this, $"TornadoCDMC.{nameof(AmsGetMeasuredAngle)}")
                    .Setup()
                    .Execute();
                return result.Angle;
            }
        }
        public void AmsEnableAngleMeasureEvents(bool enable, UInt32 interval)
        {
            lock (AccessLock)
            {
                // Both enable and interval are passed straight through; no range check is made on
                // interval here.
                new FunctionCall<FAmsEnableMeasureEvents_Req, FAmsEnableMeasureEvents_Res>(this, $"TornadoCDMC.{nameof(AmsEnableAngleMeasureEvents)}")
                    .Setup(enable, interval)
                    .Execute();
            }
        }
        public void AmsEnableAngleSignals(bool enable)
        {
            lock (AccessLock)
            {
                new FunctionCall<FAmsEnableAngleSignals_Req, FAmsEnableAngleSignals_Res>(this, $"TornadoCDMC.{nameof(AmsEnableAngleSignals)}")
                    .Setup(enable)
                    .Execute();
            }
        }
        public VVectorInfo GetVVectorInfo()
        {
            lock (AccessLock)
            {
                // The six response fields are copied into an immutable VVectorInfo in constructor
                // order: samples, start, end, Vq, Vd and vector length.
                var result = new FunctionCall<FGetVVectorInfo_Req, FGetVVectorInfo_Res>(this, $"TornadoCDMC.{nameof(GetVVectorInfo)}")
                    .Setup()
                    .Execute();
                return new VVectorInfo(result.NumSamples, result.StartTime, result.EndTime, result.VqAverage, result.VdAverage, result.VectorLengthAverage);
            }
        }
        public uint GetAutoWarmupTime()
        {
            lock (AccessLock)
            {
                var result = new FunctionCall<FGetAutoWarmupTime_Req, FGetAutoWarmupTime_Res>(this, $"TornadoCDMC.{nameof(GetAutoWarmupTime)}")
                    .Setup()
                    .Execute();
                return result.Time;
            }
        }
        public EncoderErrorInfo GetEncoderErrorInfo(AmsSensorId sensorId)
        {
            lock (AccessLock)
            {
                // Casts the sensor id to the wrapper enum on the way out, and each of the four
                // error fields to EncoderErrors on the way back. Numeric values must line up in
                // both directions.
                var result = new FunctionCall<FGetEncoderErrors_Req, FGetEncoderErrors_Res>(this, $"TornadoCDMC.{nameof(GetEncoderErrorInfo)}")
                    .Setup((F_TORNADO_CDMC_GET_ENCODER_ERRORS_SENSORID)sensorId)
                    .Execute();
                return new EncoderErrorInfo((EncoderErrors)result.FirstError, (EncoderErrors)result.LastError, (EncoderErrors)result.AllErrors, (EncoderErrors)result.IntermediateErrors);
            }
        }
        public void ClearEncoderErrors(AmsSensorId sensorId)
        {
            lock (AccessLock)
            {
                // Uses its own wrapper enum for the sensor id, separate from the one in
                // GetEncoderErrorInfo, but the same numeric cast.
                new FunctionCall<FClearEncoderErrors_Req, FClearEncoderErrors_Res>(this, $"TornadoCDMC.{nameof(ClearEncoderErrors)}")
                    .Setup((F_TORNADO_CDMC_CLEAR_ENCODER_ERRORS_SENSORID)sensorId)
                    .Execute();
            }
        }
        public void Enable4ChannelMode(bool enable)
        {
            lock (AccessLock)
            {
                new FunctionCall<FEnable4ChannelMode_Req, FEnable4ChannelMode_Res>(this, $"TornadoCDMC.{nameof(Enable4ChannelMode)}")
                    .Setup(enable)
                    .Execute();
            }
        }
        public CDMCMotorControlError GetMotorControlError()
        {
            lock (AccessLock)
            {
                // The raw ErrorCode is cast to CDMCMotorControlError without checking that it is a
                // defined member, so unknown codes reach the caller as unnamed enum values.
                var result = new FunctionCall<FGetMotorControlError_Req, FGetMotorControlError_Res>(this, $"{System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name}.{System.Reflection.MethodBase.GetCurrentMethod().Name}")
                    .Setup()
                    .Execute();
                return (CDMCMotorControlError)result.ErrorCode;
            }
        }
    }
}
