using System;
using System.Collections.Generic;
using Brimeto.TJ.CommonApi.FIVariables;

namespace Brimeto.TJ.TornadoApi.Units.TAM
{
    #region types

    /// <summary>
    /// There are no explicit values, so members number from 0 in declaration order. The default
    /// value of a PositionResult is therefore Success, and an unset field or a defaulted out value
    /// reads as Success. Inserting or reordering members shifts every later number.
    /// </summary>
    public enum PositionResult
    {
        /// <summary>
        /// Success is 0, so it is also what default(PositionResult) gives.
        /// </summary>
        Success,
        CommandRejected,
        Blocked,
        Timeout,
        /// <summary>
        /// Unknown is the last member, value 4. New members go after it so that existing numbers
        /// stay put.
        /// </summary>
        Unknown
    }

    /// <summary>
    /// The underlying type is uint and only Ok is named. Any other reason code can still be cast
    /// into this type as an unnamed value. A switch on it therefore needs a default branch.
    /// </summary>
    public enum TamInitializationFailureReason : uint
    {
        /// <summary>
        /// Ok is 0, so default(TamInitializationFailureReason) also reads as Ok.
        /// </summary>
        Ok = 0
    }

    /// <summary>
    /// The underlying type is uint. The implicit numbering gives None = 0, Off = 1, On = 2 and
    /// Blink = 3. Reordering Off, On or Blink changes their numbers.
    /// </summary>
    public enum PowerLedState : uint
    {
        /// <summary>
        /// None is 0 and is what a defaulted PowerLedState holds. It is a separate value from Off.
        /// </summary>
        None = 0,
        Off,
        On,
        /// <summary>
        /// The trailing comma is legal C#. Blink takes the value 3 from implicit numbering.
        /// </summary>
        Blink,
    }

    /// <summary>
    /// Numbering starts at 1, so ReferencePosition is 2. default(MoveToBestSearchTargetMode) is 0,
    /// which matches no named member, and callers must set the mode explicitly.
    /// </summary>
    public enum MoveToBestSearchTargetMode : uint
    {
        LastSightedPosition = 1,
        /// <summary>
        /// ReferencePosition gets 2 from implicit numbering after the explicit 1.
        /// </summary>
        ReferencePosition
    };

    /// <summary>
    /// Only value 1 is named. A defaulted SearchWindowType is 0 and matches no member.
    /// </summary>
    public enum SearchWindowType : uint
    {
        SearchWindow = 1
    }

    #endregion

    /// <summary>
    /// Interface of the TAM device.
    /// </summary>
    public interface ITornadoTAM : Brimeto.TJ.CommonApi.NetworkHandling.IBaseUnitInterface
    {
        #region FI variables

        /// <summary>
        /// This is the first of the FI variable properties. Every implementer of ITornadoTAM must
        /// supply each one, so adding a property here breaks all existing implementations.
        /// </summary>
        FiVariable<uint> DataModel { get; }
        FiVariable<float> AdcInternalReferenceVoltage { get; }
        FiVariable<float> EltezaBatteryPowerDownThreshold { get; }
        FiVariable<float> BrimetoBatteryPowerDownThreshold { get; }
        FiVariable<float> AdcCalibSupplyVoltage { get; }
        FiVariable<float> AdcBatiDivider { get; }
        FiVariable<float> AdcBatiOffset { get; }
        FiVariable<float> AdcExtDivider { get; }
        FiVariable<float> AdcExtOffset { get; }
        FiVariable<uint> AdcCalibState { get; }
        FiVariable<uint> AdcCalibRequirements { get; }
        FiVariable<uint> MechanicalModel { get; }
        FiVariable<uint> AngleCommunicationSpeed { get; }
        FiVariable<uint> AutoCalculateSampleTime { get; }
        FiVariable<uint> DebugFlags0 { get; }
        FiVariable<uint> DebugFlags1 { get; }
        FiVariable<float> TrackerAiMinProbability { get; }
        FiVariable<uint> TrackerAiSwitchDelay { get; }
        /// <summary>
        /// AxisSetup ends the block of properties that carry no axis suffix. The properties from
        /// here on come in Hz and V pairs.
        /// </summary>
        FiVariable<uint> AxisSetup { get; }

        /// <summary>
        /// The Hz block runs from here to MeasuredTargetAngleStdevFcHz. The V block from
        /// AnglePerStep256V mirrors it name for name and type for type. A change to one block
        /// should be repeated in the other so the two axes keep the same set of parameters.
        /// </summary>
        FiVariable<float> AnglePerStep256Hz { get; }
        FiVariable<float> TSampleHz { get; }
        FiVariable<float> MaxSpeedHz { get; }
        FiVariable<float> MaxAccelerationHz { get; }
        FiVariable<float> GainController0Hz { get; }
        FiVariable<float> TiController0Hz { get; }
        FiVariable<float> TdController0Hz { get; }
        /// <summary>
        /// Unlike most neighbours, this is an int. It sits just before the coefficient arrays
        /// CoefficentsAFilter0Hz and CoefficentsBFilter0Hz.
        /// </summary>
        FiVariable<int> NcoeffFilter0Hz { get; }
        /// <summary>
        /// The spelling "Coefficents" is part of the member name. Renaming it breaks every caller
        /// and implementer.
        /// </summary>
        FiArrayVariable<float> CoefficentsAFilter0Hz { get; }
        FiArrayVariable<float> CoefficentsBFilter0Hz { get; }
        FiVariable<float> AxisOrientationHz { get; }
        FiVariable<float> HysteresisCompensationHz { get; }
        FiVariable<float> SwitchoffThresholdHz { get; }
        FiVariable<float> SwitchoffFilterConstantHz { get; }
        FiVariable<float> DefaultAccuracyHz { get; }
        FiVariable<float> DeviationFilterConstantHz { get; }
        FiVariable<float> AngleStdevFilterConstantHz { get; }
        FiVariable<float> AwGainController0Hz { get; }
        FiVariable<float> SlopeLimiterSpeedThresholdHz { get; }
        FiVariable<float> TrackerExtrapolFilterConstHz { get; }
        /// <summary>
        /// Filter 1 follows the same pattern as filter 0: an int followed by an A and a B float
        /// array.
        /// </summary>
        FiVariable<int> NcoeffFilter1Hz { get; }
        FiArrayVariable<float> CoefficentsAFilter1Hz { get; }
        FiArrayVariable<float> CoefficentsBFilter1Hz { get; }
        FiVariable<float> FfwdGainController0Hz { get; }
        FiVariable<float> CcpMinAccelerationHz { get; }
        FiVariable<float> CcpMaxAccelerationHz { get; }
        /// <summary>
        /// The Ccp current properties are uint, while the Ccp acceleration and speed properties
        /// around them are float.
        /// </summary>
        FiVariable<uint> CcpMinCurrentHz { get; }
        FiVariable<uint> CcpMaxCurrentHz { get; }
        FiVariable<float> CcpSpeedThresholdHz { get; }
        FiVariable<uint> CcpVsenseEnabledHz { get; }
        FiVariable<uint> CcpSeMinHz { get; }
        FiVariable<uint> CcpSeMaxHz { get; }
        FiVariable<uint> CoilPowerOffDelayHz { get; }
        /// <summary>
        /// Filter 2 again pairs an int with an A and a B float array, matching filters 0 and 1.
        /// </summary>
        FiVariable<int> NcoeffFilter2Hz { get; }
        FiArrayVariable<float> CoefficentsAFilter2Hz { get; }
        FiArrayVariable<float> CoefficentsBFilter2Hz { get; }
        FiVariable<float> ControllerInputOffsetHz { get; }
        FiVariable<float> MaxJerkHz { get; }
        FiVariable<float> JerkLimiterAccThresholdHz { get; }
        /// <summary>
        /// DutyCycleShiftHz is an int and is followed by a float array of random factors.
        /// </summary>
        FiVariable<int> DutyCycleShiftHz { get; }
        FiArrayVariable<float> DutyCycleRandomFactorsHz { get; }
        FiVariable<float> NoiseAmplitudeHz { get; }
        FiArrayVariable<float> NoiseVariationFactorsHz { get; }
        FiVariable<float> TrackerLatency11Hz { get; }
        FiVariable<float> TrackerLatency12Hz { get; }
        FiVariable<float> TrackerLatency14Hz { get; }
        FiVariable<float> TrackerKalmanQHz { get; }
        FiVariable<float> TrackerKalmanRHz { get; }
        FiVariable<float> AvgTargetSpeedFilterConstHz { get; }
        FiVariable<float> TrackerFilterLagHz { get; }
        FiVariable<float> AvgTargetAccFilterConstHz { get; }
        /// <summary>
        /// This is an int rather than a bool, so any integer value can be read or written through
        /// it.
        /// </summary>
        FiVariable<int> IsInverseDirectionHz { get; }
        FiVariable<int> CcpSgThresholdHz { get; }
        /// <summary>
        /// TestParam1Hz to TestParam3Hz have V counterparts at the same positions in the V block.
        /// </summary>
        FiVariable<float> TestParam1Hz { get; }
        FiVariable<float> TestParam2Hz { get; }
        FiVariable<float> TestParam3Hz { get; }
        /// <summary>
        /// The Controller1 parameter sets come as P1 (no suffix), P2, P3 and P4. Each set has Gain,
        /// Ti, Td and AwGain.
        /// </summary>
        FiVariable<float> GainController1Hz { get; }
        FiVariable<float> TiController1Hz { get; }
        FiVariable<float> TdController1Hz { get; }
        FiVariable<float> AwGainController1Hz { get; }
        FiVariable<float> GainController1P2Hz { get; }
        FiVariable<float> TiController1P2Hz { get; }
        FiVariable<float> TdController1P2Hz { get; }
        FiVariable<float> AwGainController1P2Hz { get; }
        FiVariable<float> GainController1P3Hz { get; }
        FiVariable<float> TiController1P3Hz { get; }
        FiVariable<float> TdController1P3Hz { get; }
        FiVariable<float> AwGainController1P3Hz { get; }
        FiVariable<float> GainController1P4Hz { get; }
        FiVariable<float> TiController1P4Hz { get; }
        FiVariable<float> TdController1P4Hz { get; }
        FiVariable<float> AwGainController1P4Hz { get; }
        /// <summary>
        /// Controller0 has a P2 set as well, but no P3 or P4 sets exist here.
        /// </summary>
        FiVariable<float> GainController0P2Hz { get; }
        FiVariable<float> TiController0P2Hz { get; }
        FiVariable<float> TdController0P2Hz { get; }
        FiVariable<float> AwGainController0P2Hz { get; }
        /// <summary>
        /// Kp and Ki exist only for indices 1 and 3, and the filter lengths below use the same two
        /// indices.
        /// </summary>
        FiVariable<float> MsCorrectionKp1Hz { get; }
        FiVariable<float> MsCorrectionKi1Hz { get; }
        FiVariable<float> MsCorrectionKp3Hz { get; }
        FiVariable<float> MsCorrectionKi3Hz { get; }
        FiVariable<float> MsCorrectionFilterLength1Hz { get; }
        FiVariable<float> MsCorrectionFilterLength3Hz { get; }
        FiVariable<float> MaxPositionStdevHz { get; }
        FiVariable<float> HoldingModeSwitchoffThresholdHz { get; }
        /// <summary>
        /// The holding mode currents are uint, while the holding mode switch-off threshold above
        /// them is float.
        /// </summary>
        FiVariable<uint> HoldingModeCurrentHz { get; }
        FiVariable<uint> HoldingModeCurrent2Hz { get; }
        FiVariable<float> PosOpenloopThresholdHz { get; }
        FiVariable<float> AngleEstimatorVarianceHz { get; }
        FiVariable<float> SpeedEstimatorVarianceHz { get; }
        FiVariable<float> MaxStdevStandingStillHz { get; }
        FiVariable<float> LowTempMaxAccelerationHz { get; }
        FiVariable<float> LowTempAccelerationT0Hz { get; }
        FiVariable<float> LowTempAccelerationT1Hz { get; }
        FiVariable<float> LowTempMaxSpeedHz { get; }
        FiVariable<float> FilterLagPoscontrollerHz { get; }
        FiVariable<float> UnreachableRangeSizeHz { get; }
        FiVariable<float> TamTargetSpeedGainHz { get; }
        FiVariable<float> FcPredictedTgtAngleHz { get; }
        FiVariable<float> FcModelledTgtSpeedHz { get; }
        FiVariable<float> FcModelledVecTgtSpeedHz { get; }
        /// <summary>
        /// SamplingPointsHz is uint, unlike the float properties around it.
        /// </summary>
        FiVariable<uint> SamplingPointsHz { get; }
        FiVariable<float> StandingStillThreshold1Hz { get; }
        FiVariable<float> RegulatingRangeHz { get; }
        FiVariable<float> MaxTargetFollowingLinSpeedHz { get; }
        FiVariable<float> MaxTaPlausibilityLinRangeHz { get; }
        /// <summary>
        /// This is the last Hz property. Its V counterpart, MeasuredTargetAngleStdevFcV, closes the
        /// V block.
        /// </summary>
        FiVariable<float> MeasuredTargetAngleStdevFcHz { get; }

        /// <summary>
        /// The V block starts here. Its order and types match the Hz block starting at
        /// AnglePerStep256Hz.
        /// </summary>
        FiVariable<float> AnglePerStep256V { get; }
        FiVariable<float> TSampleV { get; }
        FiVariable<float> MaxSpeedV { get; }
        FiVariable<float> MaxAccelerationV { get; }
        FiVariable<float> GainController0V { get; }
        FiVariable<float> TiController0V { get; }
        FiVariable<float> TdController0V { get; }
        /// <summary>
        /// This mirrors NcoeffFilter0Hz, an int placed just before the V filter 0 coefficient
        /// arrays.
        /// </summary>
        FiVariable<int> NcoeffFilter0V { get; }
        /// <summary>
        /// "Coefficents" is spelled the same as in the Hz block, and the name must stay identical
        /// for existing callers.
        /// </summary>
        FiArrayVariable<float> CoefficentsAFilter0V { get; }
        FiArrayVariable<float> CoefficentsBFilter0V { get; }
        FiVariable<float> AxisOrientationV { get; }
        FiVariable<float> HysteresisCompensationV { get; }
        FiVariable<float> SwitchoffThresholdV { get; }
        FiVariable<float> SwitchoffFilterConstantV { get; }
        FiVariable<float> DefaultAccuracyV { get; }
        FiVariable<float> DeviationFilterConstantV { get; }
        FiVariable<float> AngleStdevFilterConstantV { get; }
        FiVariable<float> AwGainController0V { get; }
        FiVariable<float> SlopeLimiterSpeedThresholdV { get; }
        FiVariable<float> TrackerExtrapolFilterConstV { get; }
        FiVariable<int> NcoeffFilter1V { get; }
        FiArrayVariable<float> CoefficentsAFilter1V { get; }
        FiArrayVariable<float> CoefficentsBFilter1V { get; }
        FiVariable<float> FfwdGainController0V { get; }
        FiVariable<float> CcpMinAccelerationV { get; }
        FiVariable<float> CcpMaxAccelerationV { get; }
        FiVariable<uint> CcpMinCurrentV { get; }
        FiVariable<uint> CcpMaxCurrentV { get; }
        FiVariable<float> CcpSpeedThresholdV { get; }
        FiVariable<uint> CcpVsenseEnabledV { get; }
        FiVariable<uint> CcpSeMinV { get; }
        FiVariable<uint> CcpSeMaxV { get; }
        FiVariable<uint> CoilPowerOffDelayV { get; }
        FiVariable<int> NcoeffFilter2V { get; }
        FiArrayVariable<float> CoefficentsAFilter2V { get; }
        FiArrayVariable<float> CoefficentsBFilter2V { get; }
        FiVariable<float> ControllerInputOffsetV { get; }
        FiVariable<float> MaxJerkV { get; }
        FiVariable<float> JerkLimiterAccThresholdV { get; }
        FiVariable<int> DutyCycleShiftV { get; }
        FiArrayVariable<float> DutyCycleRandomFactorsV { get; }
        FiVariable<float> NoiseAmplitudeV { get; }
        FiArrayVariable<float> NoiseVariationFactorsV { get; }
        FiVariable<float> TrackerLatency11V { get; }
        FiVariable<float> TrackerLatency12V { get; }
        FiVariable<float> TrackerLatency14V { get; }
        FiVariable<float> TrackerKalmanQV { get; }
        FiVariable<float> TrackerKalmanRV { get; }
        FiVariable<float> AvgTargetSpeedFilterConstV { get; }
        FiVariable<float> TrackerFilterLagV { get; }
        FiVariable<float> AvgTargetAccFilterConstV { get; }
        /// <summary>
        /// This is an int, as in the Hz block, not a bool.
        /// </summary>
        FiVariable<int> IsInverseDirectionV { get; }
        FiVariable<int> CcpSgThresholdV { get; }
        FiVariable<float> TestParam1V { get; }
        FiVariable<float> TestParam2V { get; }
        FiVariable<float> TestParam3V { get; }
        /// <summary>
        /// The V axis has the same Controller1 P1 to P4 sets and the Controller0 P2 set as the Hz
        /// axis.
        /// </summary>
        FiVariable<float> GainController1V { get; }
        FiVariable<float> TiController1V { get; }
        FiVariable<float> TdController1V { get; }
        FiVariable<float> AwGainController1V { get; }
        FiVariable<float> GainController1P2V { get; }
        FiVariable<float> TiController1P2V { get; }
        FiVariable<float> TdController1P2V { get; }
        FiVariable<float> AwGainController1P2V { get; }
        FiVariable<float> GainController1P3V { get; }
        FiVariable<float> TiController1P3V { get; }
        FiVariable<float> TdController1P3V { get; }
        FiVariable<float> AwGainController1P3V { get; }
        FiVariable<float> GainController1P4V { get; }
        FiVariable<float> TiController1P4V { get; }
        FiVariable<float> TdController1P4V { get; }
        FiVariable<float> AwGainController1P4V { get; }
        FiVariable<float> GainController0P2V { get; }
        FiVariable<float> TiController0P2V { get; }
        FiVariable<float> TdController0P2V { get; }
        FiVariable<float> AwGainController0P2V { get; }
        FiVariable<float> MsCorrectionKp1V { get; }
        FiVariable<float> MsCorrectionKi1V { get; }
        FiVariable<float> MsCorrectionKp3V { get; }
        FiVariable<float> MsCorrectionKi3V { get; }
        FiVariable<float> MsCorrectionFilterLength1V { get; }
        FiVariable<float> MsCorrectionFilterLength3V { get; }
        FiVariable<float> MaxPositionStdevV { get; }
        FiVariable<float> HoldingModeSwitchoffThresholdV { get; }
        FiVariable<uint> HoldingModeCurrentV { get; }
        FiVariable<uint> HoldingModeCurrent2V { get; }
        FiVariable<float> PosOpenloopThresholdV { get; }
        FiVariable<float> AngleEstimatorVarianceV { get; }
        FiVariable<float> SpeedEstimatorVarianceV { get; }
        FiVariable<float> MaxStdevStandingStillV { get; }
        FiVariable<float> LowTempMaxAccelerationV { get; }
        FiVariable<float> LowTempAccelerationT0V { get; }
        FiVariable<float> LowTempAccelerationT1V { get; }
        FiVariable<float> LowTempMaxSpeedV { get; }
        FiVariable<float> FilterLagPoscontrollerV { get; }
        FiVariable<float> UnreachableRangeSizeV { get; }
        FiVariable<float> TamTargetSpeedGainV { get; }
        FiVariable<float> FcPredictedTgtAngleV { get; }
        FiVariable<float> FcModelledTgtSpeedV { get; }
        FiVariable<float> FcModelledVecTgtSpeedV { get; }
        /// <summary>
        /// SamplingPointsV is uint, matching SamplingPointsHz.
        /// </summary>
        FiVariable<uint> SamplingPointsV { get; }
        FiVariable<float> StandingStillThreshold1V { get; }
        FiVariable<float> RegulatingRangeV { get; }
        FiVariable<float> MaxTargetFollowingLinSpeedV { get; }
        FiVariable<float> MaxTaPlausibilityLinRangeV { get; }
        /// <summary>
        /// This is the last V property and the end of the FI variable region.
        /// </summary>
        FiVariable<float> MeasuredTargetAngleStdevFcV { get; }

        #endregion

        /// \defgroup TAMBase "Base functionality"

        #region base

        /// \ingroup TAMBase
        /// <summary>
        /// Enable or disable PWM to the drives. Should be set false before suspend or standby
        /// </summary>
        void EnableDrives(bool enable);

        /// <summary>
        /// Store the currently active parameters to flash.
        /// </summary>
        void StoreCurrentSettings();

        /// <summary>
        /// Request the axis to move to given pointing direction. The axis movement is performed in closed loop. 				
        /// If speed is 0 and acceleration is 0 settings from Fi registers are used
        /// </summary>
        /// <param name="axis">Axis ID</param>
        /// <param name="angleHz">Requested horizontal angle in [0.1 mrad]</param>
        /// <param name="angleV">Requested vertical angle in [0.1 mrad]</param>
        /// <param name="accuracy">Desired movement accuracy in [0.1 mrad]</param>
        /// <param name="speed">Desired movement speed in [0.1 mrad/s]</param>
        /// <param name="acceleration">Desired movement acceleration [0.1 mrad/s^2]</param>        
        PositionHVInfo PositionHV(Brimeto.TJ.CommonApi.Common.InstrumentAxis axis, int angleHz, int angleV, int accuracy, int speed, int acceleration);

        /// <summary>
        /// Request the axis to move to given pointing direction. The axis movement is performed in closed loop. 				
        /// If speed is 0 and acceleration is 0 settings from Fi registers are used
        /// </summary>
        /// <param name="axis">Axis ID</param>
        /// <param name="angleHz">Requested horizontal angle in [0.1 mrad]</param>
        /// <param name="angleV">Requested vertical angle in [0.1 mrad]</param>      
        PositionHVInfo PositionHV(Brimeto.TJ.CommonApi.Common.InstrumentAxis axis, int angleHz, int angleV);

        /// <summary>
        /// Start moving at constant horizontal speed
        /// 
        /// </summary>
        /// <param name="speed">Speed in [0.1 mrad/s]</param>
        void MoveConstHorizontal(int speed);

        /// <summary>
        /// This method sets and activates MEMS polling interval 
        /// </summary>
        /// <param name="pollInterval">Sampling period in 0.1ms. Note: can only be set to multiples of 10, i.e. 1ms. If set to larger than 0, standard 5ms sample period will always be overwritten.
        /// If set to 0 or above 20, the original 5ms is restored.</param>
        void SetMemsPollInterval(uint pollInterval);

        /// <summary>
        /// Command the axis to move to given pointing direction in a joystick fashion. The command is similar to position commands except it will not stop when the target position is reached. Instead, it will keep moving until instructed otherwise or the mechanical end-stops are hit.
        /// The rate of acceleration is dependant on the magnitude of the absolute set-point. The new set-point replaces any previous command.
        /// </summary>
        /// <param name="hzSpeed">Horizontal speed in in [0.1 mrad/s]</param>
        /// <param name="vSpeed">Vertical speed in in [0.1 mrad/s]</param>           
        void JoystickTurn(int hzSpeed, int vSpeed);

        /// <summary>
        /// Set parameters for unregulated mode.
        /// </summary>
        /// <param name="maxDriftHz">Accepted drift in Hz-axis during unregulated mode in [0.1 mrad]</param>
        /// <param name="maxDriftV"> Accepted drift in V-axis during unregulated mode  in [0.1 mrad]</param>	
        void SetUnregulatedMode(int maxDriftHz, int maxDriftV);

        /// <summary>
        /// Power off axis.
        /// </summary>
        /// <param name="delay">Delay in 0.1 second to power off</param>	
        void PowerOff(uint delay);

        /// <summary>
        /// Set power led to different modes.         
        /// </summary>
        /// <param name="state">LED state</param>
        /// <param name="frequency">Blinking frequency in Hz</param>
        /// <param name="dutyPercent">Duty cycle in % 0..1.0</param>
        void SetPowerLed(PowerLedState state, float frequency, float dutyPercent);

        #endregion

        #region callbacks

        /// <summary>
        /// Keypad event callback. This event is emitted even if the instrument is powered down so this event may be
        /// used to power up a powered down instrument.
        /// </summary>
        event EventHandler<TamKeyEventArgs> Key;

        /// <summary>
        /// Event emitted when the device has got into a state where it can respond to commands sent from the host.
        /// </summary>
        event EventHandler<TamDeviceReadyEventArgs> DeviceReady;

        /// <summary>
        /// Get status information from TAM
        /// </summary>
        /// <returns></returns>
        TamStatus GetStatus();

        #endregion callbacks

        /// <summary>
        /// Perform reinitialization routine for TAM axes. This routine usually happens automatically at TAM startup 
        /// but needs to be considered if TAM is resurfacing after being off in suspend or standby state.
        /// </summary>
        void Reinitialize();

        /// <summary>
        /// Set movement parameters for the specified axis.
        /// </summary>
        /// <param name="axis"></param>
        /// <param name="accuracy"></param>
        /// <param name="speed"></param>
        /// <param name="acceleration"></param>
        void SetMovementParameters(Brimeto.TJ.CommonApi.Common.InstrumentAxis axis, int accuracy, int speed, int acceleration);

        /// <summary>
        /// Set the interval at which the TAM shall request data from an I2C device with a specific address.
        /// </summary>
        /// <param name="fiAddress"></param>
        /// <param name="pollInterval"></param>
        void SetI2CPollInterval(byte fiAddress, uint pollInterval);

        /// <summary>
        /// Ask the TAM to starts an update process regarding the STS microcontroller software.
        /// </summary>
        void EnterSTSCUpdateMode();

        #region Powermanagement

        ///<summary>
        ///Power Management Data Event. If event is activated by EnablePowerManagementEvents, callback contains 12 data
        ///items in a row for each axis. Parameters readout values are the same as in ADC calibration settings. 
        ///Up to now only ADC calibration Data is supported.
        /// </summary>
        event EventHandler<PowerManagement.PowerManagementDataEventArgs> PowerManagementData;

        /// <summary>
        /// Command an audible beep of specified duration
        /// </summary>
        /// <param name="frequency">Frequency of the beep in Hz</param>
        /// <param name="duration">Duration [ms]</param>
        void Beep(uint frequency, uint duration);

        /// <summary>
        /// Enable power management events. The events are power management data events which contain 12 data items in a
        /// row for each axis.
        /// </summary>
        /// <param name="enable">Enable/disable the event.</param>
        void EnablePowerManagementEvents(bool enable);

        /// <summary>
        /// Event to react to power down coming from TAM
        /// </summary>
        event EventHandler<PowerManagement.PowerDownEventArgs> PowerDown;

        #endregion

        /// <summary>
        /// This command initializes holding mode on or off
        /// </summary>
        /// <param name="enable">Flag must be True or False</param>
        void SetHoldingMode(bool enable);

        /// <summary>
        /// Event notification regarding TAM state changes.
        /// </summary>
        event EventHandler<TamNotificationEventArgs> Notification;

        /// <summary>
        /// This method has no documentation comment. It returns a PositionHVStats object and takes
        /// no axis argument, so it covers whatever statistics the device keeps for PositionHV
        /// commands as a whole.
        /// </summary>
        PositionHVStats GetPositionHVStats();

        /// <summary>
        /// This is the counterpart of GetPositionHVStats. The interface sets no order between
        /// reading and clearing, so a caller that wants the values must read them before calling
        /// this.
        /// </summary>
        void ClearPositionHVStats();

        #region Tracking mode API

        /// <summary>
        /// Set the current TAM working mode. This determines whether the traditional total station modes should be used or  
        /// combined with the tracker targeting approach.
        /// </summary>
        /// <param name="workingMode">Working mode to be used</param>
        void SetWorkingMode(TamWorkingMode workingMode);

        /// <summary>
        /// Get the current TAM working mode
        /// </summary>
        /// <returns>Working mode currently used</returns>
        TamWorkingMode GetWorkingMode();

        /// <summary>
        /// Set Axis control mode
        /// </summary>
        /// <param name="axis">Axis to change the mode for</param>
        /// <param name="mode">Axis control mode to set</param>
        void SetAxisMode(Brimeto.TJ.CommonApi.Common.InstrumentAxis axis, AxisMode mode);

        /// <summary>
        /// Event notification regarding TAM target state changes. 
        /// </summary>
        event EventHandler<TamTargetStateChangedArgs> TargetStateChanged;

        /// <summary>
        /// Set tracking mode
        /// </summary>
        /// <param name="mode">Tracking mode to set</param>
        void SetTrackingMode(TrackingMode mode);

        /// <summary>
        /// Add a new target to be detected by the TAM target detector.
        /// </summary>
        /// <param name="window">Target window to be tracked</param>
        /// <returns>A handle reference of the target that was added. Can be used to unregister the target.</returns>
        uint RegisterTarget(ClassifiableTargetWindow window);

        /// <summary>
        /// Add a new target to be detected by the TAM target detector.
        /// </summary>
        /// <param name="window">Target window to be tracked</param>
        /// <returns>A handle reference of the target that was added. Can be used to unregister the target.</returns>
        uint RegisterTarget(TargetWindow window, TargetClassification classification);

        /// <summary>
        /// Unregister a previously added target
        /// </summary>
        /// <param name="targetHandle">Target to remove as returned from the RegisterTarget API. 0xFFFFFFFF will remove all.</param>
        void UnregisterTarget(uint targetHandle);

        /// <summary>
        /// Set lock on window
        /// </summary>
        /// <param name="window">Window to be used when identifying hit or miss</param>
        void SetLockOnWindow(TargetWindow window);

        /// <summary>
        /// Enumerate list of targets currently being tracked.
        /// </summary>
        /// <returns>List of targets being tracked</returns>
        IEnumerable<TargetInfo> EnumerateTargets();

        #endregion

        #region Search mode API

        /// <summary>
        /// Add search target info to TAM.
        /// Applications should submit a list of position which would be the targets for search mode. 
        /// </summary>
        void AddSearchTargetInfo(uint index, uint overallCount, uint angleHZ, uint angleVe, float size, 
            float estimatedDistance, uint tag);
        
        /// <summary>
        /// Move the axis to best matching target.
        /// </summary>
        void MoveToBestMatchingTarget();

        /// <summary>
        /// Move the axis to best matching target with reference position.
        /// </summary>
        /// <param name="mode">Whether to move toward target or closest to previous pointed position</param>
        /// <param name="refAngleHz">Reference horizontal position</param>
        /// <param name="refAngleVe">Reference vertical position</param>
        void MoveToBestMatchingTarget(MoveToBestSearchTargetMode mode, uint refAngleHz, uint refAngleVe);
        
        /// <summary>
        /// Get search window dimension.
        /// </summary>
        SearchWindow GetSearchWindow();

        /// <summary>
        /// Set search window dimension.
        /// </summary>
        /// <param name="window"></param>
        void SetSearchWindow(SearchWindow window);

        /// <summary>
        /// Set measured vertical axis orientation offset used while searching for the target based on targetstorage data.
        /// </summary>
        void SetInstrumentVAxisOrientation(uint offset);

        /// <summary>
        /// Set the number of seconds where TAM will be idle after loosing track on the target.
        /// Instrument will start moving only after the configured time. Default value of this param is 1 second.
        /// </summary>
        /// <param name="time"></param>
        void SetTargetLostScanTime(uint time);

        /// <summary>
        /// Event to get information regarding target stability info from TAM..
        /// </summary>
        event EventHandler<TargetStabilityInfo> TargetStabilityInfo;

        /// <summary>
        /// Set visually identified target in TAM. Target search based on AI is performed.
        /// </summary>
        void SetVisuallyIdentifiedTarget(float dx, float dy, float width, float height, float probability, uint classId, uint timestamp);

        #endregion        
    }
}
