using System;
using System.Collections.Generic;

using Brimeto.TJ.CommonApi.FIEvents;
using Brimeto.TJ.CommonApi.NetworkHandling;
using Brimeto.TJ.CommonApi.Common;

using Brimeto.TJ.TornadoApi.Units.Common.OptionBytes.STM32F7;
using Brimeto.TJ.TornadoApi.Units.TAMTool.TMC2130;

namespace Brimeto.TJ.TornadoApi.Units.TAMTool
{
    /// <summary>
    /// Functions to expose internal FIs of TMCL in UART Mode
    /// </summary>
    public interface ITornadoTAMTool : IUnitInterface
    {
        /// <summary>
		/// PltPamTool.CTaskStackInfoEvt
        /// <para>Description: Event handler for task stack info</para><para></para><para></para><para>We read the data for each stack of the given task.</para><para>- # is a placeholder for the task name or the stack index</para><para> The flag = False marks the main stack.</para>
        /// </summary>
        event EventHandler<TaskStackInfoEventArgs> TaskStackInfo;
        /// <summary>
		/// PltPamTool.CTaskInfoEvt
        /// <para>Description: Event handler for task info</para><para></para>
        /// </summary>
        event EventHandler<TaskInfoEventArgs> TaskInfo;
        /// <summary>
		/// PltPamTool.CSnoopedAngleEvt
        /// <para>Description: Type converter for the snooped Angle</para><para></para>
        /// </summary>
        event EventHandler<SnoopedAngleEventArgs> SnoopedAngle;
        /// <summary>
		/// PltPamTool.CTrackerTargetsEvt
        /// <para>Description: Type converter for the snooped TrackerTargets</para><para></para>
        /// </summary>
        event EventHandler<TrackerTargetsEventArgs> TrackerTargets;

        #region TMCL FI's
        /// <summary>
		/// TMCL_FgetVersion
        /// <para>Description: Get Version</para><para></para>
		/// </summary>
        byte[] GetVersion();
        /// <summary>
		/// TMCL_FgetStatus
        /// <para>Description: Get Status</para><para></para>
		/// </summary>
        TmclStatus GetStatus();
        /// <summary>
		/// TMCL_FfreeCanTest
        /// <para>Description: FreeCan test</para><para>deprecated</para>
		/// </summary>
        void FreeCanTest();
        /// <summary>
		/// TMCL_FtestFlashWrite
        /// <para>Description: test flash</para><para>deprecated</para>
		/// </summary>
        void FlashTest();
        /// <summary>
		/// TMCL_FtestCanMessage
        /// <para>Description: test can message</para><para>deprecated</para>
		/// </summary>
        void CanTest();
        /// <summary>
		/// TMCL_FtestParallelIo
        /// <para>Description: parallel io test</para><para>deprecated</para>
		/// </summary>
        void ParBusTest();
        /// <summary>
		/// TMCL_FPrintMessage
        /// <para>Description: PrintMessage</para><para></para>
		/// </summary>
        void PrintMessage(ushort id, byte PrintDomain, byte PrintLevel, uint reserved1, uint reserved2, uint reserved3, uint reserved4, uint reserved5);
        /// <summary>
		/// TMCL_FPenableMessage
        /// <para>Description: Enable Message</para><para>Printdomain and printlevel in the .ini file</para>
		/// </summary>
        void EnablePrintMessage(ushort id, bool enable);
        /// <summary>
		/// TMCL_FpowerDown
        /// <para>Description: powerdown</para><para></para>
		/// </summary>
        void PowerDown();
        /// <summary>
		/// TMCL_FenableFidaLoopback
        /// <para>Description: loopback test on the /dev/fida* link</para><para></para>
		/// </summary>
        void EnableLoopbackTest();
        #endregion


		#region TAM_TOOL FI's
		/// <summary>
		/// PltPamTool.EnableCurrent
		/// <para>Description: Test Function: Enable/Disable motor current</para><para></para>
		/// </summary>
		void EnableCurrent(InstrumentAxis axis, bool enable);
		/// <summary>
		/// PltPamTool.MoveSteps
		/// <para>Description: Test Funcion: Move Steps</para><para></para>
		/// </summary>
		void MoveSteps(InstrumentAxis axis, int frequency, uint steps);
		/// <summary>
		/// PltPamTool.MoveSteps
		/// <para>Description: Test Funcion: Move Steps</para><para></para>
		/// </summary>
		void MoveSteps(InstrumentAxis axis, int frequency);
		/// <summary>
		/// PltPamTool.GetSerialDriverInformation
		/// <para>Description: Get Serial Driver Information</para><para></para>
		/// </summary>
		SerialDriverInformation GetSerialDriverInformation(SerialDriverId id);
		/// <summary>
		/// PltPamTool.GetTMC2130Configuration
		/// <para>Description: Get TMC2130 Configuration</para><para></para>
		/// </summary>
		TMC2130Configuration GetTMC2130Configuration(InstrumentAxis axis);
		/// <summary>
		/// PltPamTool.SetTMC2130Configuration
		/// <para>Description: Set TMC2130 Configuration</para><para></para>
		/// </summary>
		void SetTMC2130Configuration(InstrumentAxis axis, TMC2130Configuration configuration);
		/// <summary>
		/// PltPamTool.GetTMC2130State
		/// <para>Description: Get TMC2130 State</para><para></para>
		/// </summary>
		TMC2130State GetTMC2130State(InstrumentAxis axis);
		/// <summary>
		/// PltPamTool.StopLowLevelMovement
		/// <para>Description: Low Level Stop Function</para><para></para>
		/// </summary>
		void StopLowLevelMovement(InstrumentAxis axis);
		/// <summary>
		/// PltPamTool.GetTaskInfo
		/// <para>Description: Get information of all tasks</para><para></para><para></para><para>* A410 main test's event data</para>
		/// </summary>
		IList<TaskInfo> GetTaskInfo();
		/// <summary>
		/// CdmcTrace.GetHeapInfo
		/// <para>Description: Get Heap Info</para><para>*See ASCI doc for details amount</para>
		/// </summary>
		HeapInfo GetHeapInfo();
		/// <summary>
		/// PltPamTool.GetStackInfo
		/// <para>Description: Get information of all stacks</para><para></para><para></para><para>* A410 main test's event data</para>
		/// </summary>
		IList<TaskStackInfo> GetStackInfo();
		/// <summary>
		/// PltPamTool.getMainStacksInformation
		/// <para>Description: Get Main/Process Stack Information</para><para></para>
		/// </summary>
		MainStacksInformation GetMainStacksInformation();
		/// <summary>
		/// PltPamTool.GetI2CMasterStatistics
		/// <para>Description: Get I2C Master Statistics</para><para></para>
		/// </summary>
		StatisticsI2CMaster GetI2CMasterStatistics();
		/// <summary>
		/// PltPamTool.GetI2CMultiMasterStatistics
		/// <para>Description: Get I2C Multi Master Statistics</para><para></para>
		/// </summary>
		StatisticsI2CMultiMaster GetI2CMultiMasterStatistics(byte i2cSlaveAddress7);
		/// <summary>
		/// PltPamTool.GetShuntPwmSettings
		/// <para>Description: Get Shunt PWM settings</para><para></para>
		/// </summary>
		ShuntPwmSettings GetShuntPwmSettings();
		/// <summary>
		/// PltPamTool.GetCurrentScalePwmSettings
		/// <para>Description: Get Current scale settings</para><para></para>
		/// </summary>
		CurrentScalePwmSettings GetCurrentScalePwmSettings();
		/// <summary>
		/// PltPamTool.TestCurrentScalePwm
		/// <para>Description: Test current scale PWM</para><para></para>
		/// </summary>
		void TestCurrentScalePwm(InstrumentAxis axis, float dutyCycle);
		/// <summary>
		/// PltPamTool.TestShuntPwm
		/// <para>Description: Test Shunt PWM</para><para></para>
		/// </summary>
		void TestShuntPwm(InstrumentAxis axis, MotorCoil coil, float dutyCycle);
		/// <summary>
		/// PltPamTool.setMicrostepTable
		/// <para>Description: Set Microstep Table</para><para></para>
		/// </summary>
		void SetMicrostepTable(InstrumentAxis axis, uint segment0, uint segment1, uint segment2, uint segment3, uint segment4, uint segment5, uint segment6, uint segment7, uint differenceMode, uint startValues);
		/// <summary>
		/// PltPamTool.SetMicrostepTable
		/// <para>Description: Set Microstep Table</para><para></para>
		/// </summary>
		void SetMicrostepTable(InstrumentAxis axis, Tmc2130MsLookupTable table);
		/// <summary>
		/// PltPamTool.GetProfileCount
		/// <para>Description: get profile count</para><para></para><para>Get the information about the profiling data</para>
		/// </summary>
		int GetProfileCount();
		/// <summary>
		/// PltPamTool.GetProfile
		/// <para>Description: get profile</para><para></para><para>Get the information about one single profiling data.</para>
		/// </summary>
		Profile GetProfile(int profileIndex);
		/// <summary>
		/// PltPamTool.ClearProfiles
		/// <para>Description: Clear Profiles</para><para></para>
		/// </summary>
		void ClearProfiles();
		/// <summary>
		/// PltPamTool.ClearMessageLog
		/// <para>Description: Clear SNP Message Log</para><para></para>
		/// </summary>
		void ClearMessageLog();
		/// <summary>
		/// PltPamTool.GetMessageLogEntryCount
		/// <para>Description: Get SNP Message Log Entry Count</para><para></para>
		/// </summary>
		uint GetMessageLogEntryCount();
		/// <summary>
		/// PltPamTool.GetMessageLogEntry
		/// <para>Description: Get SNP Message Log Entry</para><para></para>
		/// </summary>
		SnpMessageLogEntry GetMessageLogEntry(uint index);
		/// <summary>
		/// PltPamTool.ClearI2CPollingeLog
		/// <para>Description: Clear I2C Polling Log</para><para></para>
		/// </summary>
		void ClearI2CPollingeLog();
		/// <summary>
		/// PltPamTool.GetI2CPollingLogEntryCount
		/// <para>Description: Get I2C Polling Log Entry Count</para><para></para>
		/// </summary>
		uint GetI2CPollingLogEntryCount();
		/// <summary>
		/// PltPamTool.GetI2CPOllingLogEntry
		/// <para>Description: Get I2C Polling Log Entry</para><para></para>
		/// </summary>
		I2CPollingLogEntry GetI2CPollingLogEntry(uint index);
		/// <summary>
		/// Err.GetNumberOfErrorLogEntries
		/// <para>Description: Get number of entries in the error log</para><para></para>
		/// </summary>
		uint GetNumberOfErrorlogEntries();
		/// <summary>
		/// Err.GetErrorLogEntry
		/// <para>Description: Get entry in the error log.</para><para></para>
		/// </summary>
		ErrorlogEntry GetErrorlogEntry(uint index);
		/// <summary>
		/// PltPamTool.getOptionBytes
		/// <para>Description: Get option bytes</para><para></para>
		/// </summary>
		OptionBytesSTM32F7xx GetOptionBytes();
		/// <summary>
		/// PltPamTool.SetWriteProtectionMask
		/// <para>Description: Set Write Protection Mask</para><para></para>
		/// </summary>
		void SetWriteProtectionMask(uint mask);
		/// <summary>
		/// PltPamTool.readMemeory
		/// <para>Description: Read Memeory</para><para></para>
		/// </summary>
		MemoryBlock ReadMemory(uint startAddress, uint sizeInBytes);
		/// <summary>
		/// PltPamTool.getUsbStatistics
		/// <para>Description: Get USB Statistics</para><para></para>
		/// </summary>
		UsbStatistics GetUsbStatistics();
		/// <summary>
		/// PltPamTool.GetDiscardedSystemMessageCount
		/// <para>Description: Get discarded system message count</para><para></para>
		/// </summary>
		uint GetDiscardedSystemMessageCount();
		/// <summary>
		/// PltPamTool.ClearDiscardedSystemMessageCount
		/// <para>Description: clear discarded system message count</para><para></para>
		/// </summary>
		void ClearDiscardedSystemMessageCount();
		/// <summary>
		/// PltPamTool.MoveStepsEx
		/// <para>Description: Test Funcion: Move Steps with Ex</para><para></para>
		/// </summary>
		void MoveStepsEx(InstrumentAxis axis, int frequency, uint steps, TamMicrostepResolution resolution);
		/// <summary>
		/// PltPamTool.SetMicrostepResolution
		/// <para>Description: Test Function: set Microstep Resolution</para><para></para>
		/// </summary>
		void SetMicrostepResolution(InstrumentAxis axis, TamMicrostepResolution resolution);
		/// <summary>
		/// PltPamTool.GetPredictiveTrackingParameters
		/// <para>Description: Get predictive target tracking parameters</para><para></para>
		/// </summary>
		PredictiveTrackingParameters GetPredictiveTrackingParameters();
		/// <summary>
		/// PltPamTool.SetPredictiveTrackingParameters
		/// <para>Description: Set predictive target tracking parameters</para><para></para>
		/// </summary>
		void SetPredictiveTrackingParameters(PredictiveTrackingParameters parameters);
		/// <summary>
		/// PltPamTool.SnoopStartStopAngle
		/// <para>Description: Test Snoop start/Stop</para><para></para>
		/// </summary>
		void SnoopStartStopAngle(InstrumentAxis axis, bool startOrStop);
		/// <summary>
		/// PltPamTool.GetEltezaBatteryInfo
		/// <para>Description: Elteza Battery Info</para><para></para>
		/// </summary>
		EltezaBatteryInfo GetEltezaBatteryInfo();
		/// <summary>
		/// PltPamTool.RunFlashloader
		/// <para>Description: Run flashloader</para><para></para>
		/// </summary>
		void RunFlashloader();
		/// <summary>
		/// PltPamTool.GetDeviceControlStats
		/// <para>Description: Get device control statistics</para><para></para>
		/// </summary>
		DeviceControlStats GetDeviceControlStats();
		/// <summary>
		/// PltPamTool.ResetDeviceControlStats
		/// <para>Description: Reset device control statistics</para><para></para>
		/// </summary>
		void ResetDeviceControlStats();
		/// <summary>
		/// PltPamTool.GetNumCommandLogEntries
		/// <para>Description: Get number of command log entries</para><para></para>
		/// </summary>
		uint GetNumCommandLogEntries();
		/// <summary>
		/// PltPamTool.GetCommandLogEntry
		/// <para>Description: Get command log entry</para><para></para>
		/// </summary>
		TAMCommandLogEntry GetCommandLogEntry(uint index);
		/// <summary>
		/// PltPamTool.GetSearchTargetCount
		/// <para>Description: Get search target count</para><para></para>
		/// </summary>
		uint GetSearchTargetCount();
		/// <summary>
		/// PltPamTool.GetSearchTargetInfoByIndex
		/// <para>Description: Get search target info by index</para><para></para>
		/// </summary>
		SearchTargetInfo GetSearchTargetInfoByIndex(uint index);
		/// <summary>
		/// PltPamTool.TweakSearch
		/// <para>Description: Tweak search algorithm</para><para></para>
		/// </summary>
		void TweakSearch(float averageTrackedTargetSizeFilterConstant, float sizeDifferencePenaltyFactor, bool overwriteBestMatchingMode);
		/// <summary>
		/// PltPamTool.SetVisuallyIdentifiedTarget
		/// <para>Description: Set/update current tracker target considering theodolite offset</para><para></para>
		/// </summary>
		void SetVisuallyIdentifiedTarget(float dx, float dy, float width, float height, float probability, uint classId, uint timestamp);
		/// <summary>
		/// PltPamTool.EnableTrackerTargetTrace
		/// <para>Description: Enable/Disable TrackerTarget Trace</para><para></para>
		/// </summary>
		void EnableTrackerTargetTrace(bool enable);

		#endregion
	}
}
