/*
 * Declares managed bindings for a group of COM driver classes and the enums they take as
 * arguments. Each class carries ComImport and a Guid, so creating one with new asks COM for that
 * class ID. The runtime supplies the body of every extern method and forwards each call to the COM
 * object. Arguments typed object are marshaled as VARIANTs, enum arguments as their integer
 * values, and events are connected through the source interfaces named on each class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CalveVio
{

	/// <summary>
	/// Each value crosses COM as a plain integer, as with the FINumber argument of
	/// SetSatellitePower, so changing a number changes what the driver receives. Values come in
	/// blocks with gaps, for example 25, 26, 27 and then 30. A new member that reuses a taken
	/// number would make two names equal.
	/// </summary>
	public enum FINames
	{
		FI_SNPMaster = 0,
		FI_IM = 1,
		FI_IM_DRV = 2,
		FI_IM_UPDATE = 3,
		FI_IM_POWER = 4,
		FI_IM_POWER_DRV = 5,
		FI_DIST_SIRIUS = 10,
		FI_DIST_SIRIUS_DRV = 11,
		FI_DIST_SIRIUS_UPDATE = 12,
		FI_DIST_SIRIUS_DEBUG0 = 13,
		FI_DIST_SIRIUS_DEBUG1 = 14,
		FI_DIST_VENUS = 15,
		FI_DIST_VENUS_DRV = 16,
		FI_DIST_VENUS_UPDATE = 17,
		FI_ANGLE = 20,
		FI_ANGLE_DRV = 21,
		FI_SERVO = 25,
		FI_SERVO_DRV = 26,
		FI_SERVO_ANGLE_UPDATE = 27,
		FI_TRACKER = 30,
		FI_TRACKER_DRV = 31,
		FI_TRACKER_UPDATE = 32,
		FI_TILT = 35,
		FI_TILT_DRV = 36,
		FI_TILT_UPDATE = 37,
		FI_PSM = 40,
		FI_PSM_DRV = 41,
		FI_PSM_UPDATE = 42,
		FI_ATMOSPHERIC = 43,
		FI_ATMOSPHERIC_DRV = 44,
		FI_SERVO_FOCUS = 50,
		FI_SERVO_FOCUS_DRV = 51,
		FI_SERVO_FOCUS_UPDATE = 52,
		FI_TELESCOPE_LIGHT = 55,
		FI_TELESCOPE_LIGHT_DRV = 56,
		FI_OPTICAL_TRANSMITTER = 60,
		FI_OPTICAL_TRANSMITTER_DRV = 61,
		FI_KNOBS_SERVO = 65,
		FI_KNOBS_SERVO_DRV = 66,
		FI_DISPLAY = 75,
		FI_DISPLAY_DRV = 76,
		FI_IM_TEST = 77,
		FI_IM_TEST_DRV = 78,
		FI_RS232 = 79,
		FI_RS232_DRV = 80,
		FI_REMOTE_DISP = 81,
		FI_REMOTE_DISP_DRV = 82,
		FI_SIRIUS_FEEDBACK = 83,
		FI_SIRIUS_FEEDBACK_DRV = 84,
		FI_PCS_FEEDBACK = 85,
		FI_PCS_FEEDBACK_DRV = 86,
		FI_ICEBERG = 90,
		FI_ICEBERG_DRV = 91,
		FI_ICEBERG_UPDATE = 92,
		FI_RM = 150,
		FI_RM_DRV = 151,
		FI_RM_UPDATE = 152,
		FI_ROD_PSM = 160,
		FI_ROD_PSM_DRV = 161,
		FI_ROD_PSM_UPDATE = 162,
		FI_ROD_TILT = 165,
		FI_ROD_TILT_DRV = 166,
		FI_ROD_TILT_UPDATE = 167,
		FI_TARGET_ID = 170,
		FI_TARGET_ID_DRV = 171,
		FI_TARGET_ID_UPDATE = 172,
		FI_OPTICAL_RECEIVER = 175,
		FI_OPTICAL_RECEIVER_DRV = 176,
		FI_OPTICAL_RECEIVER_UPDATE = 177,
		FI_OPTICAL_RECEIVER2 = 180,
		FI_OPTICAL_RECEIVER2_DRV = 181,
		FI_OPTICAL_RECEIVER2_UPDATE = 182,
		FI_ROD_DISPLAY = 185,
		FI_HIGHT_SENSOR = 190,
		FI_HIGHT_SENSOR_DRV = 191,
		FI_CAMERA = 200,
		FI_CAMERA_DRV = 201,
		FI_CAMERA_UPDATE = 202,
		FI_HOLDER_PSM = 220,
		FI_HOLDER_PSM_DRV = 221,
		FI_HOLDER_PSM_UPDATE = 222,
		FI_TRACE = 240,
		FI_UPDATE_DRV = 241,
		FI_SNP_LOG = 242,
		FI_RAGNA = 250,
		FI_RAGNA_DRV = 251,
		FI_RAGNA_UPDATE = 252,
		/// <summary>
		/// ALL_SATELLITES is the only value above 255, so any code that narrows these numbers to a
		/// byte would turn 300 into 44.
		/// </summary>
		FI_BROADCAST = 255,
		ALL_SATELLITES = 300,
	};

	/// <summary>
	/// The Guid is the COM class ID used when new creates the object. ClassInterfaceType.None
	/// generates no class interface of its own, so members are reached through the implemented
	/// interfaces. The ComSourceInterfaces string lists event interface names separated by null
	/// characters and ends with two of them.
	/// </summary>
	[ComImport]
	[Guid("c6ae2662-824f-4a8f-bb42-12efe561dcc0")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("CalveVio._IFIOpticalTransmitterDrvEvents\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class FIOpticalTransmitterDrvClass : IFIOpticalTransmitterDrv, FIOpticalTransmitterDrv, _IFIOpticalTransmitterDrvEvents_Event, IDisposable
	{
		/// <summary>
		/// All three settings are VARIANTs, so the compiler accepts any boxed value and only the
		/// driver decides which types it accepts. The DispId must match the member number in the
		/// type library, or late-bound calls reach the wrong member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void OpttSet([In][MarshalAs(UnmanagedType.Struct)] object OPTT_baud, [In][MarshalAs(UnmanagedType.Struct)] object OPTT_stop, [In][MarshalAs(UnmanagedType.Struct)] object OPTT_pari);

		/// <summary>
		/// The data goes over as a VARIANT, so the driver, not the C# compiler, decides which
		/// payload types are valid.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void OpttSend([In][MarshalAs(UnmanagedType.Struct)] object OPTT_data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void OpttRpt([In][MarshalAs(UnmanagedType.Struct)] object OPTT_repeat);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void OpttWait([In][MarshalAs(UnmanagedType.Struct)] object OPTT_wait);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void OpttStop();

		/// <summary>
		/// Returns a VARIANT converted to a managed object, which the caller must inspect or cast
		/// before use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Capabilities();

		/// <summary>
		/// Has no DispId, so the runtime binds it as a plain interface member rather than by
		/// dispatch number.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Dispose();
		/// <summary>
		/// Adding a handler connects a sink through _IFIOpticalTransmitterDrvEvents, and the
		/// handler runs when the COM object raises the event.
		/// </summary>
		public virtual extern event _IFIOpticalTransmitterDrvEvents_EvOpttCompleteEventHandler EvOpttComplete;
	}

	[ComImport]
	[Guid("b19f4922-9d7b-4c28-b3a4-9db818caeaca")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("CalveVio._IFIPSMBaseDrvEvents\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class FIPSMBaseDrvClass : IFIPSMBaseDrv, FIPSMBaseDrv, _IFIPSMBaseDrvEvents_Event, IDisposable
	{
		/// <summary>
		/// Returns void, and the class also declares an EvGetIntbattRawdata event. The mode is an
		/// enum passed as an integer, and Time is a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void GetIntbattRawdata([In] PSMGetDataRepeatMode mode, [In][MarshalAs(UnmanagedType.Struct)] object Time);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void GetExtbattRawdata([In] PSMGetDataRepeatMode mode, [In][MarshalAs(UnmanagedType.Struct)] object Time);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void GetIntvbusRawdata([In] PSMGetDataRepeatMode mode, [In][MarshalAs(UnmanagedType.Struct)] object Time);

		/// <summary>
		/// No EvGetBatteryState event is declared. The class instead exposes EvGetStBatteryState
		/// and EvGetExBatteryState.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void GetBatteryState([In] PSMGetDataRepeatMode mode, [In][MarshalAs(UnmanagedType.Struct)] object Time);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void SetBatteryState([In] PSMBatteryStateDataMode data);

		/// <summary>
		/// Returns the PSMPowerSource enum directly, unlike FIPowerDrvClass.GetPowerSource, which
		/// fills a ref VARIANT.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern PSMPowerSource GetPowerSource();

		/// <summary>
		/// The class also declares an EvSetPowerSource event.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void SetPowerSource([In] PSMPowerSource Source);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern void ExecuteCommand([In][MarshalAs(UnmanagedType.Struct)] object Command);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Dispose();
		/// <summary>
		/// Each event is wired through _IFIPSMBaseDrvEvents when the first handler is added.
		/// </summary>
		public virtual extern event _IFIPSMBaseDrvEvents_EvGetIntbattRawdataEventHandler EvGetIntbattRawdata;
		public virtual extern event _IFIPSMBaseDrvEvents_EvGetExtbattRawdataEventHandler EvGetExtbattRawdata;
		public virtual extern event _IFIPSMBaseDrvEvents_EvGetIntvbusRawdataEventHandler EvGetIntvbusRawdata;
		public virtual extern event _IFIPSMBaseDrvEvents_EvGetStBatteryStateEventHandler EvGetStBatteryState;
		public virtual extern event _IFIPSMBaseDrvEvents_EvGetExBatteryStateEventHandler EvGetExBatteryState;
		public virtual extern event _IFIPSMBaseDrvEvents_EvSetPowerSourceEventHandler EvSetPowerSource;
	}

	/// <summary>
	/// Pairs production data keyed by PSMProductionVars with variables keyed by FIPSMVars, each
	/// with Get, Set and Store calls.
	/// </summary>
	[ComImport]
	[ComSourceInterfaces("CalveVio._IFIPSMDrvEvents\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("c1b55e3e-112e-4f06-90f5-d6584fbf48dc")]
	[ClassInterface(ClassInterfaceType.None)]
	public class FIPSMDrvClass : IFIPSMDrv, FIPSMDrv, _IFIPSMDrvEvents_Event, IDisposable
	{
		/// <summary>
		/// VarID crosses COM as its integer value, and the result comes back as a VARIANT whose
		/// type depends on the ID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetProductionData([In] PSMProductionVars VarID);

		/// <summary>
		/// Value is a VARIANT, so its boxed type must suit the chosen VarID; the compiler cannot
		/// check it.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetProductionData([In] PSMProductionVars VarID, [In][MarshalAs(UnmanagedType.Struct)] object Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void StoreProductionData([In] PSMProductionVars VarID, [MarshalAs(UnmanagedType.Struct)][In] object Value);

		/// <summary>
		/// Keyed by FIPSMVars. A number from FIRodPSMVars cast to this enum would select a
		/// different variable for some IDs.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetVariable([In] FIPSMVars VarID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern void SetVariable([In] FIPSMVars VarID, [In][MarshalAs(UnmanagedType.Struct)] object Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern void StoreVariable([In] FIPSMVars VarID, [In][MarshalAs(UnmanagedType.Struct)] object Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Capabilities();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Dispose();
	}

	/// <summary>
	/// The numbers are explicit and run from 0 to 12 without gaps. Reordering the lines changes
	/// nothing, but changing a number sends callers to another driver variable.
	/// </summary>
	public enum FIPSMVars
	{
		InstrPSMPowerSource = 0,
		InstrPSMLoadOnDuration = 1,
		InstrPSMSwitchOffDelay = 2,
		InstrPSMIBattT10Limit = 3,
		InstrPSMIBattT05Limit = 4,
		InstrPSMIBattLowLimit = 5,
		InstrPSMEBattT10Limit = 6,
		InstrPSMEBattT05Limit = 7,
		InstrPSMEBattLowLimit = 8,
		InstrPSMInternalVolRef = 9,
		InstrPSMIDeepDisCharge = 10,
		InstrPSMEDeepDisCharge = 11,
		InstrPSMShortTestRslt = 12,
	};

	[ComImport]
	[Guid("22d5ec0b-f35d-43f0-867c-665ad22a1fd5")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces("CalveVio._IFIPowerDrvEvents\0\0")]
	public class FIPowerDrvClass : IFIPowerDrv, FIPowerDrv, _IFIPowerDrvEvents_Event, IDisposable
	{
		/// <summary>
		/// The rate is passed as a VARIANT, so its unit and accepted types are set by the driver.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetIMPowerStatusEventRate([In][MarshalAs(UnmanagedType.Struct)] object Rate);

		/// <summary>
		/// Source is an in/out VARIANT: the driver reads the passed value and the caller's variable
		/// is replaced with the one it writes back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void GetPowerSource([In][Out][MarshalAs(UnmanagedType.Struct)] ref object Source);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetPowerSource([In][MarshalAs(UnmanagedType.Struct)] object Source);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PowerOFF([In][MarshalAs(UnmanagedType.Struct)] object DelayTime);

		/// <summary>
		/// Both arguments are enums sent as integers. FINumber uses the FINames numbering, so any
		/// FINames value, ALL_SATELLITES included, can be passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void SetSatellitePower([In] FINames FINumber, [In] IMPowerSate state);

		/// <summary>
		/// The class also declares an EvSetStandbyTimeoutEvent event.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void SetStandbyTimeout([In][MarshalAs(UnmanagedType.Struct)] object Timeout);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Dispose();
		/// <summary>
		/// These handlers connect through _IFIPowerDrvEvents. Each one runs only while it is
		/// subscribed on this instance.
		/// </summary>
		public virtual extern event _IFIPowerDrvEvents_EvIMPowerStatusEventEventHandler EvIMPowerStatusEvent;
		public virtual extern event _IFIPowerDrvEvents_EvIMPowerOffEventEventHandler EvIMPowerOffEvent;
		public virtual extern event _IFIPowerDrvEvents_EvIMPowerSuspendEventEventHandler EvIMPowerSuspendEvent;
		public virtual extern event _IFIPowerDrvEvents_EvSetStandbyTimeoutEventEventHandler EvSetStandbyTimeoutEvent;
		public virtual extern event _IFIPowerDrvEvents_EvIMPowerSourceEventEventHandler EvIMPowerSourceEvent;
	}

	/// <summary>
	/// Has the same member layout and DispIds as FIPSMDrvClass, but is keyed by
	/// RodPSMProductionVars and FIRodPSMVars.
	/// </summary>
	[ComImport]
	[Guid("74565555-7d23-4da5-9f94-e3066174bddb")]
	[ComSourceInterfaces("CalveVio._IFIRodPSMDrvEvents\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class FIRodPSMDrvClass : IFIRodPSMDrv, FIRodPSMDrv, _IFIRodPSMDrvEvents_Event, IDisposable
	{
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetProductionData([In] RodPSMProductionVars VarID);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetProductionData([In] RodPSMProductionVars VarID, [In][MarshalAs(UnmanagedType.Struct)] object Value);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StoreProductionData([In] RodPSMProductionVars VarID, [In][MarshalAs(UnmanagedType.Struct)] object Value);

		/// <summary>
		/// Takes FIRodPSMVars, whose numbering differs from FIPSMVars from 12 upward.
		/// </summary>
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetVariable([In] FIRodPSMVars VarID);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetVariable([In] FIRodPSMVars VarID, [In][MarshalAs(UnmanagedType.Struct)] object Value);

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StoreVariable([In] FIRodPSMVars VarID, [In][MarshalAs(UnmanagedType.Struct)] object Value);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Capabilities();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Dispose();
	}

	/// <summary>
	/// Numbers 0 to 11 carry the same names as in FIPSMVars. Here 12 and 13 are added, and the
	/// short test result moves to 14, where FIPSMVars has it at 12. Casting between the two enums
	/// would therefore select the wrong variable.
	/// </summary>
	public enum FIRodPSMVars
	{
		RodPSMPowerSource = 0,
		RodPSMLoadOnDuration = 1,
		RodPSMSwitchOffDelay = 2,
		RodPSMIBattT10Limit = 3,
		RodPSMIBattT05Limit = 4,
		RodPSMIBattLowLimit = 5,
		RodPSMEBattT10Limit = 6,
		RodPSMEBattT05Limit = 7,
		RodPSMEBattLowLimit = 8,
		RodPSMInternalVolRef = 9,
		RodPSMIDeepDisCharge = 10,
		RodPSMEDeepDisCharge = 11,
		RodPSMUnregPowerDown = 12,
		RodPSMSuspendPwrDown = 13,
		RodPSMShorttestRslt = 14,
	};

	/// <summary>
	/// Starts and stops a log stream whose messages arrive through the EvSNPMessage event.
	/// </summary>
	[ComImport]
	[ComSourceInterfaces("CalveVio._IFISNPLogEvents\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("ad51c2e7-9fcc-4950-ba6c-238344e1b45a")]
	[ClassInterface(ClassInterfaceType.None)]
	public class FISNPLogClass : IFISNPLog, FISNPLog, _IFISNPLogEvents_Event, IDisposable
	{
		/// <summary>
		/// SerialNr carries Optional, so callers may leave it out. Both values are VARIANTs, and
		/// the driver decides their types.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void StartSNPLog([MarshalAs(UnmanagedType.Struct)][In] object NetworkSerialNr, [MarshalAs(UnmanagedType.Struct)][In][Optional] object SerialNr);

		/// <summary>
		/// Takes no arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void StopSNPLog();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Dispose();
		/// <summary>
		/// Subscribe before calling StartSNPLog so that no messages raised right after the start
		/// are missed.
		/// </summary>
		public virtual extern event _IFISNPLogEvents_EvSNPMessageEventHandler EvSNPMessage;
	}

}
