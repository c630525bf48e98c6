/*
 * Implements the TAM tool unit as a thin client over device function calls. Each method takes the
 * shared AccessLock, builds a FunctionCall from a request and response wrapper type, passes its
 * arguments to Setup and runs Execute; query methods then copy the response fields into a result
 * object of this API. Enum arguments are cast by numeric value straight into the wrapper's enums,
 * and a few setters send a fixed constant or the request's Key ahead of their values. The
 * constructor registers four device events and forwards each to a public C# event. GetTaskInfo and
 * GetStackInfo combine both paths: they subscribe to their event, send the request, then wait
 * until the number of events the reply announces has arrived.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Reflection;

using Brimeto.TJ.CommonApi.Common;
using Brimeto.TJ.CommonApi.ExceptionHandling;
using Brimeto.TJ.CommonApi.FIEvents;
using Brimeto.TJ.CommonApi.FiNames;
using Brimeto.TJ.CommonApi.NetworkHandling;

using Brimeto.TJ.THFiWrapper.TAM;
using Brimeto.TJ.THFiWrapper.TAMTool;

using Brimeto.TJ.TornadoApi.Units.Common.OptionBytes.STM32F7;
using Brimeto.TJ.TornadoApi.Units.TAMTool.TMC2130;
using Brimeto.TJ.TornadoApi.Units.Common.OptionBytes.Common;
using HeapInfo = Brimeto.TJ.TornadoApi.Units.CdmcTrace.HeapInfo;
using Profile = Brimeto.TJ.TornadoApi.Units.CdmcTrace.Profile;

namespace Brimeto.TJ.TornadoApi.Units.TAMTool
{
	/// <summary>
	/// Besides the ITornadoTAMTool members, the class exposes DebugInvokeAction,
	/// SelectTimestampTarget, SetAdcCalibration, SetMessageLogMode, SnoopAngles,
	/// SetReadProtectionLevel, SetBrownoutResetLevel and SetUserOptionByte. Callers can reach these
	/// only through the concrete type, not through the interface.
	/// </summary>
	public class TornadoTAMTool : UnitInterfaceBase<FiTornadoTAMTool>, ITornadoTAMTool
	{

		/// <summary>
		/// These four events start as null. The forwarding lambdas in the constructor use ?.Invoke,
		/// so a device event that arrives with no subscriber is dropped without error.
		/// </summary>
		public event EventHandler<TaskStackInfoEventArgs> TaskStackInfo = null;
		public event EventHandler<TaskInfoEventArgs> TaskInfo = null;
		public event EventHandler<SnoopedAngleEventArgs> SnoopedAngle = null;
		public event EventHandler<TrackerTargetsEventArgs> TrackerTargets = null;

		/// <summary>
		/// Registers this unit under FiName.TamTool with the device serial and local address, then
		/// wires up the typed events. The lambdas read the event fields when an event is raised,
		/// not when they are created, so subscribers added at any later time still receive events.
		/// </summary>
		public TornadoTAMTool(Brimeto.TJ.CommonApi.NetworkHandling.INetwork network, FIWrapper.FIWrapper masterFiWrapper, ulong deviceSerial, uint deviceLocalAddress) : base(network, FiName.TamTool, deviceSerial, deviceLocalAddress, masterFiWrapper, true)
		{
			// Each TypedSnpEvent pairs a numeric event id with a wrapper event type, an event-args
			// type and a converter between them. This handler also feeds the temporary collector
			// that GetStackInfo attaches while it runs.
			base.AddTypedEvent(new TypedSnpEvent<TaskStackInfo_Evt, TaskStackInfoEventArgs>(
				this, 206,
				(o, a) => { TaskStackInfo?.Invoke(o, a); },
				new TaskStackInfoTypeConverter()));

			// Besides reaching outside subscribers, these events fill the list that GetTaskInfo
			// builds while it waits.
			base.AddTypedEvent(new TypedSnpEvent<TaskInfo_Evt, TaskInfoEventArgs>(
				this, 209,
				(o, a) => { TaskInfo?.Invoke(o, a); },
				new TaskInfoTypeConverter()));

			base.AddTypedEvent(new TypedSnpEvent<SnoopAngles_Evt, SnoopedAngleEventArgs>(
				this, 146,
				(o, a) => { SnoopedAngle?.Invoke(o, a); },
				new SnoopedAnglesTypeConverter()));

			base.AddTypedEvent(new TypedSnpEvent<TrackerTargets_Evt, TrackerTargetsEventArgs>(
				this, 650,
				(o, a) => { TrackerTargets?.Invoke(o, a); },
				new TrackerTargetsTypeConverter()));
		}

    	public void EnableCurrent(InstrumentAxis axis, bool enable)
    	{
        	lock (AccessLock)
        	{
				// The reflected call name here is "TornadoTAMTool.EnableCurrent". The axis is cast
				// by numeric value to the wrapper enum with no range check, so InstrumentAxis and
				// the wire enum must keep matching values.
				new FunctionCall<FEnableCurrent_Req, FEnableCurrent_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup((F_TAM_TOOL_TEST_ENABLE_CURRENT_AXIS)axis, enable)
					.Execute();
        	}
    	}

    	public void MoveSteps(InstrumentAxis axis, int frequency, uint steps)
    	{
        	lock (AccessLock)
        	{
				// frequency is signed and steps unsigned, and both go to Setup unchanged. No
				// response field is read, so the method returns as soon as Execute completes.
				new FunctionCall<FMoveSteps_Req, FMoveSteps_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup((F_TAM_TOOL_TEST_MOVE_STEPS_AXIS)axis, frequency, steps)
					.Execute();
        	}
    	}

    	public void MoveSteps(InstrumentAxis axis, int frequency)
    	{
        	// Delegates to the three-argument overload with uint.MaxValue as the step count and
        	// takes AccessLock there rather than here.
        	MoveSteps(axis, frequency, 0xFFFFFFFF/*= MoveForEver */);
    	}

    	public SerialDriverInformation GetSerialDriverInformation(SerialDriverId id)
    	{
        	lock (AccessLock)
        	{
            	// This is the only call in the class that adds RequiresInitializedState to the
            	// chain before Execute. The SerialDriverId is cast by value to the wrapper's
            	// driver id enum.
            	var TAMTool_Result = new FunctionCall<FGetSerialDriverInformation_Req, FGetSerialDriverInformation_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup((F_TAM_TOOL_GET_SERIAL_DRIVER_INFORMATION_DRIVER_ID)id)
					.RequiresInitializedState()
					.Execute();
            	
				// Copies the 24 response values positionally, so their order must match the
				// SerialDriverInformation constructor. It runs from five message counts and
				// timestamps, through ten error counters, to three buffer statistics each for
				// pools 0, 1 and 2.
				return new SerialDriverInformation(TAMTool_Result.MessagesSent, TAMTool_Result.MessagesReceived, TAMTool_Result.RxMultiMessages, TAMTool_Result.LastRxTimestamp, TAMTool_Result.LastTxTimestamp, TAMTool_Result.SendErrors, TAMTool_Result.SendTimeoutErrors, TAMTool_Result.TxDmaErrors, TAMTool_Result.ReceiveErrors, TAMTool_Result.RxUartErrors, TAMTool_Result.RxDmaErrors, TAMTool_Result.SlipDecodeErrors, TAMTool_Result.BufferOverflowErrors, TAMTool_Result.OutOfBuffersErrors, TAMTool_Result.FiFoFullErrors, TAMTool_Result.MaxRxBuffersPool0, TAMTool_Result.MaxRxBufferAllocationsPool0, TAMTool_Result.OverallRxBufferAllocationsPool0, TAMTool_Result.MaxRxBuffersPool1, TAMTool_Result.MaxRxBufferAllocationsPool1, TAMTool_Result.OverallRxBufferAllocationsPool1, TAMTool_Result.MaxRxBuffersPool2, TAMTool_Result.MaxRxBufferAllocationsPool2, TAMTool_Result.OverallRxBufferAllocationsPool2);
        	}
    	}

    	public TMC2130Configuration GetTMC2130Configuration(InstrumentAxis axis)	
    	{
        	lock (AccessLock)
        	{
            	var TAMTool_Result = new FunctionCall<FGetTMC2130Config_Req, FGetTMC2130Config_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup((F_TAM_TOOL_GET_TMC2130_CONFIG_AXIS)axis)
					.Execute();
            	
				// Reads the eight register fields in the order SetTMC2130Configuration writes
				// them, from GlobalConfig through CoolThreshold.
				return new TMC2130Configuration(TAMTool_Result.GlobalConfig, TAMTool_Result.IHoldIRunConfig, TAMTool_Result.ChopperConfig, TAMTool_Result.CoolConfig, TAMTool_Result.PWMConfig, TAMTool_Result.THigh, TAMTool_Result.PwmThreshold, TAMTool_Result.CoolThreshold);
        	}
    	}

    	public void SetTMC2130Configuration(InstrumentAxis axis, TMC2130Configuration configuration)
    	{
        	lock (AccessLock)
        	{
				// configuration is dereferenced for every field while the Setup arguments are
				// evaluated, so null throws before Execute sends anything.
				new FunctionCall<FSetTMC2130Config_Req, FSetTMC2130Config_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup((F_TAM_TOOL_SET_TMC2130_CONFIG_AXIS)axis, configuration.GlobalConfig, configuration.IHoldIRunConfig, configuration.ChopperConfig, configuration.CoolConfig, configuration.PWMConfig, configuration.THigh, configuration.PwmThreshold, configuration.CoolThreshold)
					.Execute();
        	}
    	}

    	public TMC2130State GetTMC2130State(InstrumentAxis axis)
    	{
        	lock (AccessLock)
        	{
            	var TAMTool_Result = new FunctionCall<FGetTMC2130State_Req, FGetTMC2130State_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup((F_TAM_TOOL_GET_TMC2130_STATE_AXIS)axis)
					.Execute();
            	
				// The state reply also carries ChopperConfig, so this snapshot holds the chopper
				// setting as it was at read time alongside the counters and currents.
				return new TMC2130State(TAMTool_Result.GlobalStatus, TAMTool_Result.MicrostepCounter, TAMTool_Result.CurrentA, TAMTool_Result.CurrentB, TAMTool_Result.DriverStatus, TAMTool_Result.TStep, TAMTool_Result.ChopperConfig);
        	}
    	}

    	public void StopLowLevelMovement(InstrumentAxis axis)
    	{
        	lock (AccessLock)
        	{
				new FunctionCall<FStopLowLevelMovement_Req, FStopLowLevelMovement_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup((F_TAM_TOOL_STOP_LL_MOVEMENT_AXIS)axis)
					.Execute();
        	}
    	}

    	/// <summary>
    	/// The reply to this request carries only NumberOfEvents. The task records themselves
    	/// arrive separately as TaskInfo events through the typed event registered in the
    	/// constructor.
    	/// </summary>
    	public IList<TaskInfo> GetTaskInfo()
    	{
        	lock (AccessLock)
        	{
        	// spinCts lets the finally block stop the waiting task if the method leaves early, for
        	// example when the timeout below throws.
        	var spinCts = new CancellationTokenSource();
        	var results = new List<TaskInfo>();
        	var listLock = new Object();
        	// listLock guards the list against concurrent deliveries. The handler runs on
        	// whichever thread raises TaskInfo, not necessarily the caller's.
        	EventHandler<TaskInfoEventArgs> eventHanlder = (sender, args) =>
        	{
            	lock (listLock) { results.Add(args.TaskInfo); }
        	};
        	// Subscribing before the request is sent keeps events that arrive right after Execute
        	// from being missed. While this handler is attached, outside TaskInfo subscribers see
        	// the same events.
        	TaskInfo += eventHanlder;
        	try
        	{
				// The call name is the fixed string "PltPamTool.GetTaskInfo", not the reflected
				// "TornadoTAMTool.GetTaskInfo" that most other methods produce.
				var TAMTool_Result = new FunctionCall<FGetTaskInfo_Req, FGetTaskInfo_Res>(this, $"PltPamTool.GetTaskInfo")
					.Setup()
					.Execute();
            	
				// The task spins until the collected count reaches the announced number or spinCts
				// is cancelled. If NumberOfEvents is 0 it finishes at once, and an empty list is
				// returned.
				var task = Task.Factory.StartNew(() => { while (!spinCts.IsCancellationRequested && results.Count < TAMTool_Result.NumberOfEvents) { } });
				// Waits at most 3000 ms, while GetStackInfo allows 2000 ms. Wait returns false on
				// timeout, and the IsCompleted check below turns that into an exception.
				task.Wait(3000);
				if (!task.IsCompleted)
				{
					// For example, if the reply announces 5 events and only 3 arrive in time, the
					// message reads "Expected 5 TaskInfo events, but got only 3" with error
					// NetworkCommandIncomplete. The partial list is discarded.
					throw CommonApiThrowHelper.CreateException(string.Format("Expected {0} TaskInfo events, but got only {1}", TAMTool_Result.NumberOfEvents, results.Count), CommonApiError.NetworkCommandIncomplete);
				}
        	}
        	finally
        	{
            	// Runs on success and on any exception, including one thrown by Execute.
            	// Cancelling ends the spin loop, and removing the handler stops later events from
            	// being added to the list.
            	spinCts.Cancel();
            	TaskInfo -= eventHanlder;
        	}
        	// The list holds one converted TaskInfo per received event, in the order the events
        	// arrived.
        	return results;
        	}
    	}

    	public HeapInfo GetHeapInfo()
    	{
        	lock (AccessLock)
        	{
            	var TAMTool_Result = new FunctionCall<FGetHeapInfo_Req, FGetHeapInfo_Res>(this, "CdmcTrace.GetHeapInfo")
					.Setup()
					.Execute();
            	
				return new HeapInfo(TAMTool_Result.FreeSpace, TAMTool_Result.FreeBlocks, TAMTool_Result.AllocatedBlocks, TAMTool_Result.LargestBlock, TAMTool_Result.Blocks64k, TAMTool_Result.Blocks8k, TAMTool_Result.Blocks1k, TAMTool_Result.Blocks256, TAMTool_Result.BlocksSmaller);
        	}
    	}

    	/// <summary>
    	/// Uses the same subscribe, request and wait sequence as GetTaskInfo, but over
    	/// TaskStackInfo events, with the call name "PltPamTool.GetStackInfo" and a shorter time
    	/// limit.
    	/// </summary>
    	public IList<TaskStackInfo> GetStackInfo()
    	{
        	lock (AccessLock)
        	{
            	var results = new List<TaskStackInfo>();
            	var spinCts = new CancellationTokenSource();
            	var listLock = new Object();
            	EventHandler<TaskStackInfoEventArgs> eventHanlder = (sender, args) =>
            	{
                	lock (listLock) { results.Add(args.TaskStackInfo); }
            	};
            	TaskStackInfo += eventHanlder;
            	try
            	{
					var TAMTool_Result = new FunctionCall<FGetStackInfo_Req, FGetStackInfo_Res>(this, "PltPamTool.GetStackInfo")
						.Setup()
						.Execute();
                	
					var task = Task.Factory.StartNew(() => { while (!spinCts.IsCancellationRequested && results.Count < TAMTool_Result.NumberOfEvents) { } });
					// If fewer stack events than NumberOfEvents arrive within 2000 ms, the check
					// below throws NetworkCommandIncomplete instead of returning a partial list.
					task.Wait(2000);
					if (!task.IsCompleted)
					{
						throw CommonApiThrowHelper.CreateException(string.Format("Expected {0} TaskStackInfo events, but got only {1}", TAMTool_Result.NumberOfEvents, results.Count), CommonApiError.NetworkCommandIncomplete);
					}
            	}
            	finally
            	{
                	spinCts.Cancel();
                	TaskStackInfo -= eventHanlder;
            	}
            	return results;
        	}
    	}

    	public MainStacksInformation GetMainStacksInformation()
    	{
        	lock (AccessLock)
        	{
            	var TAMTool_Result = new FunctionCall<FgetMainStacksInformation_Req, FgetMainStacksInformation_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup()
					.Execute();
            	
				// The six values form two groups, main stack then process stack, each giving size,
				// minimum free bytes and current free bytes.
				return new MainStacksInformation(TAMTool_Result.MainStackSize, TAMTool_Result.MainStackMinFreeBytes, TAMTool_Result.MainStackCurrentFreeBytes, TAMTool_Result.ProcessStackSize, TAMTool_Result.ProcessStackMinFreeBytes, TAMTool_Result.ProcessStackCurrentFreeBytes);
        	}
    	}

    	public StatisticsI2CMaster GetI2CMasterStatistics()
    	{
        	lock (AccessLock)
        	{
            	var TAMTool_Result = new FunctionCall<FGetI2CMasterStatistics_Req, FGetI2CMasterStatistics_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup()
					.Execute();
            	
				return new StatisticsI2CMaster(TAMTool_Result.MessagesSent, TAMTool_Result.MessagesReceived, TAMTool_Result.SendErrors, TAMTool_Result.SendPortClosedErrors, TAMTool_Result.SendRepetitions, TAMTool_Result.ReceiveErrors, TAMTool_Result.ReceiveReadErrors, TAMTool_Result.ReceivedInvalidLength, TAMTool_Result.ReceivedInvalidMessage, TAMTool_Result.ReceivePollErrors, TAMTool_Result.CtlTimeoutIssues, TAMTool_Result.ReceivePollNacks);
        	}
    	}

    	public StatisticsI2CMultiMaster GetI2CMultiMasterStatistics(byte i2cSlaveAddress7)
    	{
        	lock (AccessLock)
        	{
            	var TAMTool_Result = new FunctionCall<FGetI2CMultiMasterStatistics_Req, FGetI2CMultiMasterStatistics_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup(i2cSlaveAddress7)
					.Execute();
            	
				// The reply echoes the 7-bit slave address first, so the result records which
				// address its counters belong to. Unlike GetI2CMasterStatistics, it has no
				// CtlTimeoutIssues value.
				return new StatisticsI2CMultiMaster(TAMTool_Result.I2CSlaveAddress7, TAMTool_Result.MessagesSent, TAMTool_Result.MessagesReceived, TAMTool_Result.SendErrors, TAMTool_Result.SendPortClosedErrors, TAMTool_Result.SendRepetitions, TAMTool_Result.ReceiveErrors, TAMTool_Result.ReceiveReadErrors, TAMTool_Result.ReceivedInvalidLength, TAMTool_Result.ReceivedInvalidMessage, TAMTool_Result.ReceivePollErrors, TAMTool_Result.ReceivePollNacks);
        	}
    	}

    	public ShuntPwmSettings GetShuntPwmSettings()
    	{
        	lock (AccessLock)
        	{
            	var TAMTool_Result = new FunctionCall<FGetShuntPwmSettings_Req, FGetShuntPwmSettings_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup()
					.Execute();
            	
				// The fields are passed in the order HzB, HzA, VB, VA, with coil B ahead of coil A
				// for each axis, and this order must match the ShuntPwmSettings constructor.
				return new ShuntPwmSettings(TAMTool_Result.DutyCycleHzB, TAMTool_Result.DutyCycleHzA, TAMTool_Result.DutyCycleVB, TAMTool_Result.DutyCycleVA);
        	}
    	}

    	public CurrentScalePwmSettings GetCurrentScalePwmSettings()
    	{
        	lock (AccessLock)
        	{
            	var TAMTool_Result = new FunctionCall<FGetCurrentScalePwmSettings_Req, FGetCurrentScalePwmSettings_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup()
					.Execute();
            	
				return new CurrentScalePwmSettings(TAMTool_Result.DutyCycleHz, TAMTool_Result.DutyCycleV);
        	}
    	}

    	public void TestCurrentScalePwm(InstrumentAxis axis, float dutyCycle)
    	{
        	lock (AccessLock)
        	{
				// Only TelescopeHz selects the Hz channel. Every other InstrumentAxis value maps
				// to V.
				var channel = (axis == InstrumentAxis.TelescopeHz ? F_TAM_TOOL_TEST_CURRENT_SCALE_PWM_CHANNEL.Hz : F_TAM_TOOL_TEST_CURRENT_SCALE_PWM_CHANNEL.V);
				new FunctionCall<FTestCurrentScalePwm_Req, FTestCurrentScalePwm_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup(channel, dutyCycle)
					.Execute();
        	}
    	}

    	public void TestShuntPwm(InstrumentAxis axis, MotorCoil coil, float dutyCycle)
    	{
        	lock (AccessLock)
        	{
            	// Picks one of four shunt channels from axis and coil. For example, TelescopeHz
            	// with CoilB gives B, and any other axis with CoilA gives V_A. Any coil value
            	// other than CoilA counts as the second coil.
            	var channel = (axis == InstrumentAxis.TelescopeHz) ?
                	((coil == MotorCoil.CoilA) ? F_TAM_TOOL_TEST_SHUNT_PWM_CHANNEL.A : F_TAM_TOOL_TEST_SHUNT_PWM_CHANNEL.B) :
                	((coil == MotorCoil.CoilA) ? F_TAM_TOOL_TEST_SHUNT_PWM_CHANNEL.V_A : F_TAM_TOOL_TEST_SHUNT_PWM_CHANNEL.V_B);
				new FunctionCall<FTestShuntPwm_Req, FTestShuntPwm_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup(channel, dutyCycle)
					.Execute();
        	}
    	}

    	public void SetMicrostepTable(InstrumentAxis axis, uint segment0, uint segment1, uint segment2, uint segment3, uint segment4, uint segment5, uint segment6, uint segment7, uint differenceMode, uint startValues)
    	{
        	lock (AccessLock)
        	{
				// The ten values go to Setup unchanged: the eight table segments, then
				// differenceMode and startValues.
				new FunctionCall<FSetTMC2130MsLookupTable_Req, FStoreCurrentSettings_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup((F_TAM_TOOL_SET_TMC2130_MS_LOOKUP_TABLE_AXIS)axis, segment0, segment1, segment2, segment3, segment4, segment5, segment6, segment7, differenceMode, startValues)
					.Execute();
        	}
    	}

    	public void SetMicrostepTable(InstrumentAxis axis, Tmc2130MsLookupTable table)
    	{
        	lock (AccessLock)
        	{
				// Expands the table into the same request the ten-value overload sends. Segments
				// is read at indices 0 to 7, so it needs at least eight entries, and a null table
				// throws before Execute.
				new FunctionCall<FSetTMC2130MsLookupTable_Req, FStoreCurrentSettings_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup((F_TAM_TOOL_SET_TMC2130_MS_LOOKUP_TABLE_AXIS)axis, table.Segments[0], table.Segments[1], table.Segments[2], table.Segments[3], table.Segments[4], table.Segments[5], table.Segments[6], table.Segments[7], table.DifferenceMode, table.StartValues)
					.Execute();
        	}
    	}

    	public Int32 GetProfileCount()
    	{
        	lock (AccessLock)
        	{
            	var TAMTool_Result = new FunctionCall<FGetProfileCount_Req, FGetProfileCount_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup()
					.Execute();
            	
				// The count is returned as a signed Int32, the same type GetProfile takes as its
				// index.
				return TAMTool_Result.ProfileCount;
        	}
    	}

    	public Profile GetProfile(Int32 profileIndex)
    	{
        	lock (AccessLock)
        	{
            	var TAMTool_Result = new FunctionCall<FGetProfile_Req, FGetProfile_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup(profileIndex)
					.Execute();
            	
				// ProfileIndex comes from the reply, not the argument, so the result reports the
				// index the device actually answered for.
				return new Profile(TAMTool_Result.ProfileIndex, TAMTool_Result.Name, TAMTool_Result.CyclesInside, TAMTool_Result.CyclesOutside, TAMTool_Result.CallCount, TAMTool_Result.AverageCycles, TAMTool_Result.MaxCycles, TAMTool_Result.LoadPercent);
        	}
    	}

    	public void ClearProfiles()
    	{
        	lock (AccessLock)
        	{
				new FunctionCall<FClearProfiles_Req, FClearProfiles_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup()
					.Execute();
        	}
    	}

    	public void ClearMessageLog()
    	{
        	lock (AccessLock)
        	{
				new FunctionCall<FFClearMessageLog_Req, FFClearMessageLog_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup()
					.Execute();
        	}
    	}

    	public UInt32 GetMessageLogEntryCount()
    	{
        	lock (AccessLock)
        	{
            	var TAMTool_Result = new FunctionCall<FGetMessageLogEntryCount_Req, FGetMessageLogEntryCount_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup()
					.Execute();
            	
				return TAMTool_Result.EntryCount;
        	}
    	}

    	public SnpMessageLogEntry GetMessageLogEntry(UInt32 index)
    	{
        	lock (AccessLock)
        	{
            	var TAMTool_Result = new FunctionCall<FGetMessageLogEntry_Req, FGetMessageLogEntry_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup(index)
					.Execute();
            	
				// Index is taken from the reply as well. FiHeader and FirstData carry only the
				// start of each logged message, with Length giving its size.
				return new SnpMessageLogEntry(TAMTool_Result.Index, TAMTool_Result.Timestamp, TAMTool_Result.Sender, TAMTool_Result.Adressee, TAMTool_Result.Flags, TAMTool_Result.Length, TAMTool_Result.FiHeader, TAMTool_Result.FirstData);
        	}
    	}

    	public void ClearI2CPollingeLog()
    	{
        	lock (AccessLock)
        	{
				new FunctionCall<FClearI2CPollingLog_Req, FClearI2CPollingLog_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup()
					.Execute();
        	}
    	}

    	public UInt32 GetI2CPollingLogEntryCount()
    	{
        	lock (AccessLock)
        	{
            	var TAMTool_Result = new FunctionCall<FGetI2CPollingLogEntryCount_Req, FGetI2CPollingLogEntryCount_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup()
					.Execute();
            	
				return TAMTool_Result.EntryCount;
        	}
    	}

    	public I2CPollingLogEntry GetI2CPollingLogEntry(UInt32 index)
    	{
        	lock (AccessLock)
        	{
            	var TAMTool_Result = new FunctionCall<FGetI2CPOllingLogEntry_Req, FGetI2CPOllingLogEntry_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup(index)
					.Execute();
            	
				return new I2CPollingLogEntry(TAMTool_Result.Index, TAMTool_Result.Timestamp, TAMTool_Result.Event);
        	}
    	}

    	public UInt32 GetNumberOfErrorlogEntries()
    	{
        	lock (AccessLock)
        	{
            	var TAMTool_Result = new FunctionCall<FGetNumberOfErrorLogEntries_Req, FGetNumberOfErrorLogEntries_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup()
					.Execute();
            	
				// The count and entry getters are separate locked calls. Nothing here holds the
				// log steady between reading the count and fetching entries, and other calls on
				// this instance can run in between.
				return TAMTool_Result.NumEntries;
        	}
    	}

    	public ErrorlogEntry GetErrorlogEntry(UInt32 index)
    	{
        	lock (AccessLock)
        	{
            	var TAMTool_Result = new FunctionCall<FGetErrorLogEntry_Req, FGetErrorLogEntry_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup(index)
					.Execute();
            	
				return new ErrorlogEntry(TAMTool_Result.ErrorCode, TAMTool_Result.Ticks, TAMTool_Result.ReportingFI, TAMTool_Result.EntryType, TAMTool_Result.Data);
        	}
    	}

    	public OptionBytesSTM32F7xx GetOptionBytes()
    	{
        	lock (AccessLock)
        	{
            	var TAMTool_Result = new FunctionCall<FGetOptionBytesF7xx_Req, FGetOptionBytesF7xx_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup()
					.Execute();
            	
				// The integer reply fields are cast to the API enums without validation, so an
				// undefined value still comes through as that number. The watchdog type and window
				// type share one enum, as do the two freeze options.
				return new OptionBytesSTM32F7xx(TAMTool_Result.WriteProtectionMask, (ReadProtectionLevel)TAMTool_Result.ReadProtectionLevel, (BrownoutResetLevel)TAMTool_Result.BrownoutResetLevel, (ResetGenerationEnabledState)TAMTool_Result.StandbyReset, (ResetGenerationEnabledState)TAMTool_Result.StopReset, (WatchdogType)TAMTool_Result.WatchdogType, (WatchdogType)TAMTool_Result.WatchdogWindowType, (WatchdogFreezeOption)TAMTool_Result.WatchdogStopFreeze, (WatchdogFreezeOption)TAMTool_Result.WatchdogStandbyFreeze);
        	}
    	}

    	public void SetWriteProtectionMask(UInt32 mask)
    	{
        	lock (AccessLock)
        	{
				// A fixed constant goes ahead of the mask. The (UInt32) cast changes nothing,
				// because mask is already UInt32.
				new FunctionCall<FSetWriteProtectionMask_Req, FSetWriteProtectionMask_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup(4043243760, (UInt32)mask)
					.Execute();
        	}
    	}

    	public MemoryBlock ReadMemory(UInt32 startAddress, UInt32 sizeInBytes)
    	{
        	lock (AccessLock)
        	{
            	// As in SetWriteProtectionMask, a fixed constant precedes the caller's arguments,
            	// here startAddress and sizeInBytes.
            	var TAMTool_Result = new FunctionCall<FReadMemeory_Req, FReadMemeory_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup(907653053u, startAddress, sizeInBytes)
					.Execute();
            	
				// The block is built from the reply's StartAddress and SizeInBytes rather than the
				// arguments, so it describes what the device returned.
				return new MemoryBlock(TAMTool_Result.StartAddress, TAMTool_Result.SizeInBytes, TAMTool_Result.Data);
        	}
    	}

    	public UsbStatistics GetUsbStatistics()
    	{
        	lock (AccessLock)
        	{
            	var TAMTool_Result = new FunctionCall<FGetUsbStatistics_Req, FGetUsbStatistics_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup()
					.Execute();
            	
				return new UsbStatistics(TAMTool_Result.MessagesSent, TAMTool_Result.MessagesReceived, TAMTool_Result.SentInternalsFromMemsA, TAMTool_Result.ReceivedInternalsToMemsA, TAMTool_Result.SendErrors, TAMTool_Result.SendWhileNotConfigured, TAMTool_Result.ReceiveErrors, TAMTool_Result.ReceivedInvalidMessages, TAMTool_Result.RejectedRxPacketCounter, TAMTool_Result.LastRejectedRxPacketTimestamp, TAMTool_Result.CurrentOutPacketPoolAllocations, TAMTool_Result.OverallOutPacketPoolAllocations, TAMTool_Result.MaxOutPacketPoolAllocations, TAMTool_Result.SendTimeoutErrors);
        	}
    	}

    	public UInt32 GetDiscardedSystemMessageCount()
    	{
        	lock (AccessLock)
        	{
            	var TAMTool_Result = new FunctionCall<FGetDiscardedSystemMessageCount_Req, FGetDiscardedSystemMessageCount_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup()
					.Execute();
            	
				return TAMTool_Result.DiscardedCount;
        	}
    	}

    	public void ClearDiscardedSystemMessageCount()
    	{
        	lock (AccessLock)
        	{
				new FunctionCall<FClearDiscardedSystemMessageCount_Req, FClearDiscardedSystemMessageCount_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup()
					.Execute();
        	}
    	}

    	public void MoveStepsEx(InstrumentAxis axis, int frequency, uint steps, TamMicrostepResolution resolution)
    	{
        	lock (AccessLock)
        	{
				// The axis and the resolution are each mapped by numeric value into the wrapper's
				// enums, so TamMicrostepResolution has to stay aligned with the MoveStepsEx
				// resolution enum and the SetMicrostepResolution one.
				new FunctionCall<FMoveStepsEx_Req, FMoveStepsEx_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup((F_TAM_TOOL_TEST_MOVE_STEPS_EX_AXIS)axis, frequency, steps, (F_TAM_TOOL_TEST_MOVE_STEPS_EX_RESOLUTION)resolution)
					.Execute();
        	}
    	}

    	public void SetMicrostepResolution(InstrumentAxis axis, TamMicrostepResolution resolution)
    	{
        	lock (AccessLock)
        	{
				new FunctionCall<FTestSetMicrostepResolution_Req, FTestSetMicrostepResolution_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup((F_TAM_TOOL_TEST_SET_MICROSTEP_RESOLUTION_AXIS)axis, (F_TAM_TOOL_TEST_SET_MICROSTEP_RESOLUTION_RESOLUTION)resolution)
					.Execute();
        	}
    	}

    	public PredictiveTrackingParameters GetPredictiveTrackingParameters()
    	{
        	lock (AccessLock)
        	{
        	var res = new FunctionCall<FGetPredictiveTrackingParameters_Req, FGetPredictiveTrackingParameters_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
				.Setup()
				.Execute();
        	// The 17 values are read in the order SetPredictiveTrackingParameters writes them:
        	// three speed filter coefficients, three size filter coefficients, two thresholds,
        	// four time values and five weights.
        	return new PredictiveTrackingParameters(res.FilterCoefficientSpeed0, res.FilterCoefficientSpeed1, res.FilterCoefficientSpeed2, res.FilterCoefficientSize0, res.FilterCoefficientSize1, res.FilterCoefficientSize2, res.PredictionThreshold, res.FallbackThreshold, res.MinSightedTime, res.MinRefetchTime, res.MaxMissedTime, res.MaxPredictionTime, res.WeightPosX, res.WeightPosY, res.WeightSpeedX, res.WeightSpeedY, res.WeightSize);
        	}
    	}

    	public void SetPredictiveTrackingParameters(PredictiveTrackingParameters parameters)
    	{
        	lock (AccessLock)
        	{
			// parameters is dereferenced for all 17 fields, so null throws before Execute. No
			// value is range-checked on this side.
			new FunctionCall<FSetPredictiveTrackingParameters_Req, FSetPredictiveTrackingParameters_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
				.Setup(parameters.FilterCoefficientSpeed0, parameters.FilterCoefficientSpeed1, parameters.FilterCoefficientSpeed2, parameters.FilterCoefficientSize0, parameters.FilterCoefficientSize1, parameters.FilterCoefficientSize2, parameters.PredictionThreshold, parameters.FallbackThreshold, parameters.MinSightedTime, parameters.MinRefetchTime, parameters.MaxMissedTime, parameters.MaxPredictionTime, parameters.WeightPosX, parameters.WeightPosY, parameters.WeightSpeedX, parameters.WeightSpeedY, parameters.WeightSize)
				.Execute();
        	}
    	}

    	public void SnoopStartStopAngle(InstrumentAxis axis, Boolean startOrStop)
    	{
        	lock (AccessLock)
        	{
				// This is a different request from SnoopAngles, though both take an axis and a
				// bool. The bool is sent exactly as given.
				new FunctionCall<FSnoopStartStopAngle_Req, FSnoopStartStopAngle_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup((F_TAM_TOOL_SNOOP_START_STOP_ANGLE_AXIS)axis, startOrStop)
					.Execute();
        	}
    	}

    	public EltezaBatteryInfo GetEltezaBatteryInfo()
    	{
        	lock (AccessLock)
        	{
            	var TAMTool_Result = new FunctionCall<FGetEltezaBatteryInfo_Req, FGetEltezaBatteryInfo_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup()
					.Execute();
            	
				return new EltezaBatteryInfo(TAMTool_Result.BatteryId, TAMTool_Result.Capacity, TAMTool_Result.RiDc, TAMTool_Result.CellsS, TAMTool_Result.CellsP);
        	}
    	}

    	public void RunFlashloader()
    	{
        	lock (AccessLock)
        	{
				// The request carries only a fixed constant, with no caller input.
				new FunctionCall<FRunFlashloader_Req, FRunFlashloader_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup(4026531855)
					.Execute();
        	}
    	}

    	public DeviceControlStats GetDeviceControlStats()
    	{
        	lock (AccessLock)
        	{
            	var TAMTool_Result = new FunctionCall<FGetDeviceControlStats_Req, FGetDeviceControlStats_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup()
					.Execute();
            	
				return new DeviceControlStats(TAMTool_Result.NumPositionHVCommandsReceived, TAMTool_Result.NumPositionHVCommandsAnswered, TAMTool_Result.NumPositionHVCommandsRejected, TAMTool_Result.NumPositionHVCommandsSuccess, TAMTool_Result.NumPositionHVCommandsFail, TAMTool_Result.NumTrackerEventsReceived, TAMTool_Result.NumTrackerEventsWithTargetReceived);
        	}
    	}

    	public void ResetDeviceControlStats()
    	{
        	lock (AccessLock)
        	{
				new FunctionCall<FResetDeviceControlStats_Req, FResetDeviceControlStats_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup()
					.Execute();
        	}
    	}

    	public UInt32 GetNumCommandLogEntries()
    	{
        	lock (AccessLock)
        	{
            	var TAMTool_Result = new FunctionCall<FGetNumCommandLogEntries_Req, FGetNumCommandLogEntries_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup()
					.Execute();
            	
				return TAMTool_Result.NumEntries;
        	}
    	}

    	public TAMCommandLogEntry GetCommandLogEntry(UInt32 index)
    	{
        	lock (AccessLock)
        	{
            	var TAMTool_Result = new FunctionCall<FGetCommandLogEntry_Req, FGetCommandLogEntry_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup(index)
					.Execute();
            	
				return new TAMCommandLogEntry(TAMTool_Result.Index, TAMTool_Result.Timestamp, TAMTool_Result.Command, TAMTool_Result.Param0, TAMTool_Result.Param1);
        	}
    	}

    	public UInt32 GetSearchTargetCount()
    	{
        	lock (AccessLock)
        	{
            	// These types are qualified with THFiWrapper.TAMTool, which pins them to that
            	// namespace even though THFiWrapper.TAM is imported too.
            	var TAMTool_Result = new FunctionCall<THFiWrapper.TAMTool.FGetSearchTargetCount_Req, THFiWrapper.TAMTool.FGetSearchTargetCount_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup()
					.Execute();
            	
				return TAMTool_Result.TargetCount;
        	}
    	}

    	public SearchTargetInfo GetSearchTargetInfoByIndex(UInt32 index)
    	{
        	lock (AccessLock)
        	{
            	var TAMTool_Result = new FunctionCall<THFiWrapper.TAMTool.FGetSearchTargetByIndex_Req, THFiWrapper.TAMTool.FGetSearchTargetByIndex_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup(index)
					.Execute();
            	
				// The index is echoed from the reply. The two flags at the end tell whether the
				// target lies in the search window and whether it is valid in tracking mode.
				return new SearchTargetInfo(TAMTool_Result.Index, TAMTool_Result.AbsoluteTargetAngleHz, TAMTool_Result.AbsoluteTargetAngleVe, TAMTool_Result.TargetSize, TAMTool_Result.EstimatedTargetDistance, TAMTool_Result.MatchingCost, TAMTool_Result.IsWithinSearchWindow, TAMTool_Result.IsValidInTrackingMode);
        	}
    	}

    	public void TweakSearch(Single averageTrackedTargetSizeFilterConstant, Single sizeDifferencePenaltyFactor, Boolean overwriteBestMatchingMode)
    	{
        	lock (AccessLock)
        	{
				new FunctionCall<FTweakSearch_Req, FTweakSearch_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup(averageTrackedTargetSizeFilterConstant, sizeDifferencePenaltyFactor, overwriteBestMatchingMode)
					.Execute();
        	}
    	}

    	public void SetVisuallyIdentifiedTarget(Single dx, Single dy, Single width, Single height, Single probability, UInt32 classId, UInt32 timestamp)
    	{
        	lock (AccessLock)
        	{
				new FunctionCall<FSetVisuallyIdentifiedTarget_Req, FSetVisuallyIdentifiedTarget_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup(dx, dy, width, height, probability, classId, timestamp)
					.Execute();
        	}
    	}

    	public void EnableTrackerTargetTrace(Boolean enable)
    	{
        	lock (AccessLock)
        	{
				new FunctionCall<EnableTrackerTargetsTrace_Req, EnableTrackerTargetsTrace_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup(enable)
					.Execute();
        	}
    	}

    	public DebugActionResult DebugInvokeAction(DebugAction action, int param0, int param1, int param2, int param3)
    	{
        	lock (AccessLock)
        	{
				// The DebugAction is cast by value to the wire action id, and the four int
				// parameters are sent unchanged.
				var TAMTool_Result = new FunctionCall<FDebugInvokeAction_Req, FDebugInvokeAction_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup((F_TAM_TOOL_DBG_INVOKE_ACTION_ACTIONID)action, param0, param1, param2, param3)
					.Execute();
				// The reply's ActionId is cast back to DebugAction, so the result names the action
				// the device reports it ran, together with four result values.
				return new DebugActionResult((DebugAction)TAMTool_Result.ActionId, TAMTool_Result.Result0, TAMTool_Result.Result1, TAMTool_Result.Result2, TAMTool_Result.Result3);
        	}
    	}

    	public void SelectTimestampTarget(TamTimestampTarget target)
    	{
        	lock (AccessLock)
        	{
				// The target is cast by numeric value to the wire object id, so TamTimestampTarget
				// and the wrapper enum must keep matching values.
				new FunctionCall<FSelectTimestampTarget_Req, FSelectTimestampTarget_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup((F_TAM_TOOL_SELECT_TIMESTAMP_TARGET_OBJECT_ID)target)
					.Execute();
        	}
    	}

    	public void SetAdcCalibration(AdcCalibrationPath adcCalibrationPath, uint voltageLevel)
    	{
        	lock (AccessLock)
        	{
				// The calibration path is cast to the wire enum, and voltageLevel is passed
				// unchanged with no range check.
				new FunctionCall<FSetAdcCalibration_Req, FSetAdcCalibration_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup((F_TAM_TOOL_ADC_SET_CALIBRATION_PATH)adcCalibrationPath, voltageLevel)
					.Execute();
        	}
    	}

    	public void SetMessageLogMode(MessageLogLogMode mode)
    	{
        	lock (AccessLock)
        	{
				new FunctionCall<FSetMessageLogMode_Req, FSetMessageLogMode_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup((F_TAM_TOOL_SET_MESSAGE_LOG_MODE_MODE)mode)
					.Execute();
        	}
    	}

    	public void SnoopAngles(InstrumentAxis axis, bool enable)
    	{
        	lock (AccessLock)
        	{
				// The snooped angles arrive through the SnoopedAngle event.
				new FunctionCall<FSnoopAngles_Req, FSnoopAngles_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup((F_TAM_TOOL_SNOOP_ANGLES_AXIS)axis, enable)
					.Execute();
        	}
    	}

    	public void SetReadProtectionLevel(ReadProtectionLevel level)
    	{
        	lock (AccessLock)
        	{
				// Like SetWriteProtectionMask, the request's own key goes in front of the value.
				new FunctionCall<FSetReadProtectionLevel_Req, FSetReadProtectionLevel_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup(FSetReadProtectionLevel_Req.Key, (F_SET_READ_PROTECTION_LEVEL_F7xx_LEVEL)level)
					.Execute();
        	}
    	}

    	public void SetBrownoutResetLevel(BrownoutResetLevel level)
    	{
        	lock (AccessLock)
        	{
				// Sends the request's Key followed by the level, which is cast by value to the
				// F7xx brownout enum.
				new FunctionCall<FSetBrownoutResetLevel_Req, FSetBrownoutResetLevel_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup(FSetBrownoutResetLevel_Req.Key, (F_SET_BROWNOUT_RESET_LEVEL_F7xx_LEVEL)level)
					.Execute();
        	}
    	}

    	public void SetUserOptionByte(UserOptionBytesSTM32F7xx optionBytes)
    	{
        	lock (AccessLock)
        	{
				// After the Key, six settings follow in a fixed order: watchdog type, window
				// watchdog type, stop reset, standby reset, then the stop and standby freeze
				// options. Each is cast by value to its wire enum, and a null optionBytes throws
				// before Execute.
				new FunctionCall<FSetUserOptionByte_Req, FSetUserOptionByte_Res>(this, $"{MethodBase.GetCurrentMethod().DeclaringType.Name}.{MethodBase.GetCurrentMethod().Name}")
					.Setup(FSetUserOptionByte_Req.Key, (F_SET_USER_OPTION_BYTE_F7xx_WATCHDOGTYPE)optionBytes.WatchdogType, (F_SET_USER_OPTION_BYTE_F7xx_WINDOWWATCHDOGTYPE)optionBytes.WindowWatchdogType,
						(F_SET_USER_OPTION_BYTE_F7xx_STOPRESET)optionBytes.ResetOnEnterStop, (F_SET_USER_OPTION_BYTE_F7xx_STANDBYRESET)optionBytes.ResetOnEnterStandby,
						(F_SET_USER_OPTION_BYTE_F7XX_WATCHDOGSTOPFREEZE)optionBytes.WatchdogFreezeOnStop, (F_SET_USER_OPTION_BYTE_F7XX_WATCHDOGSTANDBYFREEZE)optionBytes.WatchdogFreezeOnStandby)
					.Execute();
        	}
    	}
	}
}
