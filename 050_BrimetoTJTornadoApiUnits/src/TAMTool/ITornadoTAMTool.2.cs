namespace Brimeto.TJ.TornadoApi.Units.TAMTool
{
    using global::System;
    using System.Collections.Generic;
    using System.Linq;
    using CommonApi.Common;
    using TMC2130;
    using Brimeto.TJ.CommonApi.NetworkHandling;
    using Brimeto.TJ.TornadoApi.Units.Common.OptionBytes.Common;
    using Brimeto.TJ.TornadoApi.Units.Common.OptionBytes.STM32F7;
    using HeapInfo = Brimeto.TJ.TornadoApi.Units.CdmcTrace.HeapInfo;
    using Profile = Brimeto.TJ.TornadoApi.Units.CdmcTrace.Profile;

    /// <summary>
    /// The interface of TAM-Tool responsible for motor level control of the instrument.
    /// </summary>
    public interface ITornadoTAMTool : IUnitInterface, IBaseUnitInterface
    {
        /// <summary>
        /// Invokes a debug action on the TAM.
        /// </summary>
        /// <param name="action">Debug action.</param>
        /// <param name="param0">Parameter 0.</param>
        /// <param name="param1">Parameter 1.</param>
        /// <param name="param2">Parameter 2.</param>
        /// <param name="param3">Parameter 3.</param>
        /// <returns>Result of the debug action.</returns>
        DebugActionResult DebugInvokeAction(DebugAction action, int param0, int param1, int param2, int param3);

        /// <summary>
        /// Read current-scale PWM settings.
        /// </summary>
        /// <returns>Current-scale PWM settings.</returns>
        CurrentScalePwmSettings GetCurrentScalePwmSettings();

        /// <summary>
        /// Get Heap Information.
        /// </summary>
        /// <returns>Heap information.</returns>
        HeapInfo GetHeapInfo();

        /// <summary>
        /// Read shunt PWM settings for coil A or B.
        /// </summary>
        /// <returns>Shunt-PWM settings.</returns>
        ShuntPwmSettings GetShuntPwmSettings();

        /// <summary>
        /// Get stack information
        /// </summary>
        /// <returns>Stack information.</returns>
        IList<TaskStackInfo> GetStackInfo();

        /// <summary>
        /// Read TMC2130 configuration of given axis.
        /// </summary>
        /// <param name="axis">Instrument axis.</param>
        /// <returns>TMC2130 configuration.</returns>
        TMC2130Configuration GetTMC2130Configuration(InstrumentAxis axis);

        /// <summary>
        /// Read TMC2130 state of given axis.
        /// </summary>
        /// <param name="axis">Instrument axis.</param>
        /// <returns>TMC2130 state.</returns>
        TMC2130State GetTMC2130State(InstrumentAxis axis);

        /// <summary>
        /// Moves a stepper motors.
        /// </summary>
        /// <param name="axis">Instrument axis.</param>
        /// <param name="frequency">frequency in Hz</param>
        void MoveSteps(InstrumentAxis axis, int frequency);

        /// <summary>
        /// Moves a stepper motor for a certain number of steps
        /// </summary>
        /// <param name="axis">Instrument axis.</param>
        /// <param name="frequency">Frequency in Hz</param>
        /// <param name="steps">Steps to move</param>
        void MoveSteps(InstrumentAxis axis, int frequency, uint steps);

        /// <summary>
        /// Stops a low level movement which was started by the MoveSteps function.
        /// </summary>
        /// <param name="axis"></param>
        void StopLowLevelMovement(InstrumentAxis axis);

        /// <summary>
        /// Test current-scale pwm.
        /// </summary>
        /// <remarks>
        /// Use this function only for testing purposes. An uncontrolled use of this function could damage the hardware!
        /// </remarks>
        /// <param name="axis">Instrument axis.</param>
        /// <param name="dutyCycle">Current-scale PWM duty cycle (must be between 0.2 and 0.8).</param>
        void TestCurrentScalePwm(InstrumentAxis axis, float dutyCycle);

        /// <summary>
        /// Test shunt pwm.
        /// </summary>
        /// <remarks>
        /// Use this function only for testing purposes. An uncontrolled use of this function could damage the hardware!
        /// </remarks>
        /// <param name="axis">Instrument axis.</param>
        /// <param name="coil">Coil.</param>
        /// <param name="dutyCycle">Shunt PWM duty cycle (must be less than 0.2).</param>
        void TestShuntPwm(InstrumentAxis axis, MotorCoil coil, float dutyCycle);

        /// <summary>
        /// Configure TMC2130.
        /// </summary>
        /// <param name="axis">Instrument axis.</param>
        /// <param name="configuration">TMC2130 configuration.</param>
        void SetTMC2130Configuration(InstrumentAxis axis, TMC2130Configuration configuration);

        /// <summary>
        /// Sets the tmc2130 microstep table.
        /// </summary>
        /// <param name="axis">Instrument axis.</param>
        /// <param name="segment0">Segment 0.</param>
        /// <param name="segment1">Segment 1.</param>
        /// <param name="segment2">Segment 2.</param>
        /// <param name="segment3">Segment 3.</param>
        /// <param name="segment4">Segment 4.</param>
        /// <param name="segment5">Segment 5.</param>
        /// <param name="segment6">Segment 6.</param>
        /// <param name="segment7">Segment 7.</param>
        /// <param name="differenceMode">Difference mode.</param>
        /// <param name="startValues">Start values.</param>
        void SetMicrostepTable(InstrumentAxis axis, uint segment0, uint segment1, uint segment2, uint segment3, uint segment4, uint segment5, uint segment6, uint segment7, uint differenceMode, uint startValues);

        /// <summary>
        /// Sets the tmc2130 microstep table.
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="table">microstep table</param>
        void SetMicrostepTable(InstrumentAxis axis, Tmc2130MsLookupTable table);

        /// <summary>
        /// Enable or disable the motor coil current of an axis.
        /// </summary>
        /// <param name="axis">Instrument axis.</param>
        /// <param name="enable">Enable.</param>
        void EnableCurrent(InstrumentAxis axis, bool enable);

        /// <summary>
        /// Get I2C master driver statistics.
        /// </summary>
        /// <returns>I2C master driver statistics.</returns>
        StatisticsI2CMaster GetI2CMasterStatistics();

        /// <summary>
        /// Counts used profiles.
        /// </summary>
        /// <returns>Count of used profiles.</returns>
        int GetProfileCount();

        /// <summary>
        /// Retrieve the profile from the index.
        /// </summary>
        /// <param name="profileIndex">Index of profile.</param>
        /// <returns>The profile.</returns>
        Profile GetProfile(int profileIndex);

        /// <summary>
        /// Resets the whole profiler.
        /// </summary>
        void ClearProfiles();

        /// <summary>
        /// Selects where the unsaved profiler timestamps shall be read from.
        /// </summary>
        /// <param name="target"></param>
        void SelectTimestampTarget(TamTimestampTarget target);

        /// <summary>
        /// Gets the info about all created single tasks.
        /// </summary>
        /// <returns>List of active single tasks.</returns>
        IList<TaskInfo> GetTaskInfo();

        /// <summary>
        /// Gets the stack pointer information from the task controller.
        /// </summary>
        /// <returns>Main stack informations of the current stack position of each CPU-Context</returns>
        MainStacksInformation GetMainStacksInformation();

        /// <summary>
        /// Enables/disables the angle snooping by the given axis control.
        /// </summary>
        /// <param name="axis">Instrument axis.</param>
        /// <param name="enable">True: Enable, False: disable</param>
        void SnoopAngles(InstrumentAxis axis, bool enable);

        /// <summary>
        /// Enables/disables the start/stop angle snooping by the given axis control.
        /// </summary>
        /// <param name="axis">Instrument axis.</param>
        /// <param name="startOrStop">True: EDM Start angles, False: EDM Stop angles</param>
        void SnoopStartStopAngle(InstrumentAxis axis, bool startOrStop);

        /// <summary>
        /// Event of received snooped angle values.
        /// </summary>
        event EventHandler<SnoopedAngleEventArgs> SnoopedAngle;
        /// <summary>
        /// Run flash loader.
        /// </summary>
        void RunFlashloader();

        /// <summary>
        /// Gets the statistics of the instrument control device (devCtrl).
        /// </summary>
        /// <returns>Statistics of the instrument control device.</returns>
        DeviceControlStats GetDeviceControlStats();

        /// <summary>
        /// Resets the instrument control statistics.
        /// </summary>
        void ResetDeviceControlStats();

        /// <summary>
        /// Gets the number of command log entries.
        /// </summary>
        /// <returns>Number of SnpCommandLog entries as saved in the command log.</returns>
        uint GetNumCommandLogEntries();

        /// <summary>
        /// Gets an specific command log entry.
        /// </summary>
        /// <param name="index">Zero based index.</param>
        /// <returns>SnpCommandLog entry for given entry index.</returns>
        TAMCommandLogEntry GetCommandLogEntry(uint index);

        /// <summary>
        /// Counts the number of tracked targets plus the number of found FTDB targets.
        /// </summary>
        /// <returns>The number of tracked targets and FTDB targets.</returns>
        uint GetSearchTargetCount();

        /// <summary>
        /// Get informations about the target with the given index. Needed for reading the whole list of targets.
        /// </summary>
        /// <param name="index">Index of the wanted target.</param>
        /// <returns>Informations about the target.</returns>
        SearchTargetInfo GetSearchTargetInfoByIndex(uint index);

        /// <summary>
        /// Getter of PredictiveTrackingParameters.
        /// </summary>
        /// <returns>See PredictiveTrackingParameters struct.</returns>
        PredictiveTrackingParameters GetPredictiveTrackingParameters();

        /// <summary>
        /// Setter of PredictiveTrackingParameters.
        /// </summary>
        /// <param name="parameters">See PredictiveTrackingParameters struct.</param>
        void SetPredictiveTrackingParameters(PredictiveTrackingParameters parameters);

        /// <summary>
        /// Tells the MetaBrain to fill its memory with additional information about the user selected target.
        /// </summary>
        /// <param name="averageTrackedTargetSizeFilterConstant">Filter constant for average tracked target size tracking (0..1).</param>
        /// <param name="sizeDifferencePenaltyFactor">Factor of penalization of size differences with stored target template size (1 or greater).</param>
        /// <param name="overwriteBestMatchingMode">if true control previous target selection mode (this parameter shall be false normally, set to true only in experimental drone data capturing).</param>
        void TweakSearch(float averageTrackedTargetSizeFilterConstant, float sizeDifferencePenaltyFactor, bool overwriteBestMatchingMode);

        /// <summary>
        /// Can be used to forward a visual target from the UI to the tracking.
        /// </summary>
        /// <param name="dx">topLeftX position of the target rectangle (AABB) in relative coordinates of the pan image.</param>
        /// <param name="dy">topLeftY position of the target rectangle (AABB) in relative coordinates of the pan image.</param>
        /// <param name="width">target rectangle (AABB) width</param>
        /// <param name="height">target rectangle (AABB) height</param>
        /// <param name="probability">probability value which represents the probability, which you are sure about the visual identified target.</param>
        /// <param name="classId">class id of the identified target.</param>
        /// <param name="timestamp">The timestamp .</param>
        void SetVisuallyIdentifiedTarget(float dx, float dy, float width, float height, float probability, uint classId, uint timestamp);

        /// <summary>
        /// Enable or disable the tracker target trace.
        /// </summary>
        /// <param name="enable">Enables or disabled the trke tracker target trace.</param>
        void EnableTrackerTargetTrace(bool enable);

        /// <summary>
        /// Event of tracker target trace response.
        /// </summary>
        event EventHandler<TrackerTargetsEventArgs> TrackerTargets;

        /// <summary>
        /// Reads flash.
        /// </summary>
        /// <param name="startAddress">start address to read from</param>
        /// <param name="sizeInBytes">size in bytes</param>
        /// <returns>memory block read</returns>
        MemoryBlock ReadMemory(uint startAddress, uint sizeInBytes);

        /// <summary>
        /// Gets the option bytes.
        /// </summary>
        /// <returns>Returns the OptionBytes of the STM32F7xx (flash option bytes)</returns>
        OptionBytesSTM32F7xx GetOptionBytes();

        /// <summary>
        /// Set a new read protection level.
        /// </summary>
        /// <param name="level">The new protection level.</param>
        void SetReadProtectionLevel(ReadProtectionLevel level);

        /// <summary>
        /// Set the brown-out reset level.
        /// </summary>
        /// <param name="level">The new brown-out reset level.</param>
        void SetBrownoutResetLevel(BrownoutResetLevel level);

        /// <summary>
        /// Sets the new write-protection mask.
        /// </summary>
        /// <param name="mask">The write-protection mask where bit positions corresponds to the sector</param>
        void SetWriteProtectionMask(uint mask);

        /// <summary>
        /// Sets the user option byte.
        /// </summary>
        /// <param name="optionBytes">structure with active option bytes</param>
        void SetUserOptionByte(UserOptionBytesSTM32F7xx optionBytes);
        /// <summary>
        /// Sets the ADC calibration (only for specific hardware revision)
        /// </summary>
        /// <param name="adcCalibrationPath">ADC path to be calibrated</param>
        /// <param name="voltageLevel">Voltage level to be calibrated for</param>
        void SetAdcCalibration(AdcCalibrationPath adcCalibrationPath, uint voltageLevel);

        /// <summary>
        /// Gets I2Cmulti master statistic data. (ADC measurements)
        /// </summary>
        /// <param name="i2cSlaveAddress7">7-bit I2C-slave address</param>
        /// <returns>I2C multi master statistics</returns>
        StatisticsI2CMultiMaster GetI2CMultiMasterStatistics(byte i2cSlaveAddress7);

        /// <summary>
        /// Clear SnpMessagelog
        /// </summary>
        void ClearMessageLog();

        /// <summary>
        /// Sets the SnpMessageLog mode
        /// </summary>
        /// <param name="mode"></param>
        void SetMessageLogMode(MessageLogLogMode mode);

        /// <summary>
        /// Get number of entries
        /// </summary>
        /// <returns>Number of entries</returns>
        uint GetMessageLogEntryCount();

        /// <summary>
        /// Request an entry from SnpMessageLog
        /// </summary>
        /// <param name="index">Index</param>
        /// <returns>SnpMessageLogEntry</returns>
        SnpMessageLogEntry GetMessageLogEntry(uint index);

        /// <summary>
        /// Clear the I2C polling history.
        /// </summary>
        void ClearI2CPollingeLog();

        /// <summary>
        /// Gets the number of log entries stored in the buffer.
        /// </summary>
        /// <returns>Number of I2C polling log entries in buffer</returns>
        uint GetI2CPollingLogEntryCount();

        /// <summary>
        /// Gets one of the I2C polling log entries.
        /// </summary>
        /// <param name="index">Index.</param>
        /// <returns>I2C polling log entry.</returns>
        I2CPollingLogEntry GetI2CPollingLogEntry(uint index);

        /// <summary>
        /// Get informations about serial drivers
        /// </summary>
        /// <param name="id">ID of serial driver</param>
        /// <returns>serial driver information</returns>
        SerialDriverInformation GetSerialDriverInformation(SerialDriverId id);

        /// <summary>
        /// Gets the count of errors logged.
        /// </summary>
        /// <returns>count of errors logged.</returns>
        uint GetNumberOfErrorlogEntries();


        /// <summary>
        /// Gets an error log entry.
        /// </summary>
        /// <param name="index">index of error to request</param>
        /// <returns>error log entry for the given index.</returns>
        ErrorlogEntry GetErrorlogEntry(uint index);

        /// <summary>
        /// Gets usb statistics.
        /// </summary>
        /// <returns>usb statistics</returns>
        UsbStatistics GetUsbStatistics();
        /// <summary>
        /// Gets the number of SnpMessageTable from WorkerThread to PeriodicThread
        /// overflows received since creation of serial interface or last call of function
        /// ClearDiscardedSystemMessageCount().
        /// </summary>
        /// <returns>Number of received overflows.</returns>
        uint GetDiscardedSystemMessageCount();

        /// <summary>
        /// Clear count of message overflows.
        /// </summary>
        void ClearDiscardedSystemMessageCount();

        /// <summary>
        /// Moves a stepper motor for a certain number of steps
        /// </summary>
        /// <param name="axis">Instrument axis.</param>
        /// <param name="frequency">Frequency in Hz</param>
        /// <param name="steps">Steps to move</param>
        /// <param name="resolution">microstep resolution</param>
        void MoveStepsEx(InstrumentAxis axis, int frequency, uint steps, TamMicrostepResolution resolution);

        /// <summary>
        /// Sets the microstep resolution of the stepper driver of the given axis.
        /// </summary>
        /// <param name="axis">instrument axis</param>
        /// <param name="resolution">microstep resolution</param>
        void SetMicrostepResolution(InstrumentAxis axis, TamMicrostepResolution resolution);

        /// <summary>
        /// Gets data of EltezaB22 battery.
        /// </summary>
        /// <returns>EltezaB22 battery information data</returns>
        EltezaBatteryInfo GetEltezaBatteryInfo();
    }
}
