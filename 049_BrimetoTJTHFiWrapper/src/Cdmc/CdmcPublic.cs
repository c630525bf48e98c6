using System;               // for AttributeTargets
using System.Runtime.InteropServices;       
using Brimeto.TJ.Common.FiWrapper;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Cdmc
{
	/// <summary>
	/// The below and above members bound the valid values. A selector is valid only when it lies
	/// strictly between them, which here is 1 or 2.
	/// </summary>
	public enum F_TORNADO_CDMC_CLEAR_ENCODER_ERRORS_SENSORID: byte {
		F_TORNADO_CDMC_CLEAR_ENCODER_ERRORS_SENSORID_below = 0, //range check
		F_TORNADO_CDMC_CLEAR_ENCODER_ERRORS_SENSORID_1 = 1,
		F_TORNADO_CDMC_CLEAR_ENCODER_ERRORS_SENSORID_2 = 2,
		F_TORNADO_CDMC_CLEAR_ENCODER_ERRORS__SENSORID_above = (2 + 1), //range check
	}
	//
	// Enum definition used by
	//	- Function: F_TORNADO_CDMC_GET_ENCODER_ERRORS
	//
	public enum F_TORNADO_CDMC_GET_ENCODER_ERRORS_SENSORID: byte {
		F_TORNADO_CDMC_GET_ENCODER_ERRORS_SENSORID_below = 0, //range check
		F_TORNADO_CDMC_GET_ENCODER_ERRORS_SENSORID_1 = 1,
		F_TORNADO_CDMC_GET_ENCODER_ERRORS_SENSORID_2 = 2,
		F_TORNADO_CDMC_GET_ENCODER_ERRORS_SENSORID_above = (2 + 1), //range check
	}

	/// <summary>
	/// Each value is a single bit, so the board can report several errors in one word. For example
	/// 0x204 means LINE_COUNT_ERROR plus CONTROL_ERROR1. Test each bit with a mask and do not
	/// compare with ==. Without a Flags attribute, ToString on a combined value prints a number.
	/// Bits from 0x400 upward have no name.
	/// </summary>
	public enum F_TORNADO_CDMC_GET_ENCODER_ERRORS_ERROR: uint {
		F_TORNADO_CDMC_GET_ENCODER_ERRORS_ERROR_NONE = 0,
		F_TORNADO_CDMC_GET_ENCODER_ERRORS_ERROR_LINE_COUNT_ERROR = 0x200,
		F_TORNADO_CDMC_GET_ENCODER_ERRORS_ERROR_TEMPORAL_TRACKING_ERROR = 0x100,
		F_TORNADO_CDMC_GET_ENCODER_ERRORS_ERROR_LOSS_OF_TRACKING = 0x80,
		F_TORNADO_CDMC_GET_ENCODER_ERRORS_ERROR_CONFIGURATION_ERROR = 0x40,
		F_TORNADO_CDMC_GET_ENCODER_ERRORS_ERROR_EXCESSIVE_TEMPERATURE_WARNING = 0x20,
		F_TORNADO_CDMC_GET_ENCODER_ERRORS_ERROR_SYSTEM_ERROR = 0x10,
		F_TORNADO_CDMC_GET_ENCODER_ERRORS_ERROR_CONTROL_ERROR2 = 0x08,
		F_TORNADO_CDMC_GET_ENCODER_ERRORS_ERROR_CONTROL_ERROR1 = 0x04,
		F_TORNADO_CDMC_GET_ENCODER_ERRORS_ERROR_SIGNAL_ERROR2 = 0x02,
		F_TORNADO_CDMC_GET_ENCODER_ERRORS_ERROR_SIGNAL_ERROR1 = 0x01,
	}
	//structure used by:
	//-get HardwareVersionFunction
		[StructLayout(LayoutKind.Sequential, Pack = 1, Size = 8)]
	public struct FiTornadoCdmcProdData {
		/// <summary>
		/// The field order and widths set the byte layout read from the board, so no field may be
		/// reordered or resized.
		/// </summary>
		public Byte          ucLengthOfProdData;
		public Byte          ucVersProdData;

		/// <summary>
		/// This 16-bit field moves the two UInt32 fields to offsets 4 and 8. Removing it would
		/// shift both, because Pack = 1 adds no padding.
		/// </summary>
		public UInt16 ucLengthOfProdData16; //to make structure aligned

		[IgnoreOnImport]
		public UInt32                ulSerialNumber;
		[IgnoreOnImport]
        public UInt32                ucVersHardWare;
	}

	/// <summary>
	/// Function codes and event codes share one ushort enum, so most events reuse the value of the
	/// function they answer. For example EV_TORNADO_CDMC_SPEED_REACHED and F_TORNADO_CDMC_SET_SPEED
	/// are both 103. Because several names share one value, Enum.ToString and Enum.GetName may
	/// return either name, so code should compare values and not names. EV_TORNADO_CDMC_INIT (110)
	/// and EV_TORNADO_CDMC_MOTOR_CONTROL_FAILURE (111) fill the gap between 109 and 114. A new
	/// function code in that gap would collide with those events.
	/// </summary>
	public enum FiTornadoCdmcFunctionId: ushort
	{
		///Reset Servo-Demultiplexer by HardwareReset (MCR_SERV)
		F_TORNADO_CDMC_RESET = 100,
		///initializes the controller. 
		F_TORNADO_CDMC_INIT = 101,
		///sets the target mode such as initialized step mode, flying or failure mode. 
		F_TORNADO_CDMC_SET_MODE = 102,
		///sets the motor speed in deg/s
		F_TORNADO_CDMC_SET_SPEED = 103,
		///stop the scanner rotation from the current angle as fast as possible, 
		F_TORNADO_CDMC_STOP_MOVEMENT = 104,
		///moves from the current motor position to the specified target angle.
		F_TORNADO_CDMC_MOVE_TO_ANGLE = 105,
		///get the motor speed in deg/s
		F_TORNADO_CDMC_GET_SPEED = 106,
		///switches the scanner laser pointer on or off. 
		F_TORNADO_CDMC_LASERPOINTER_ON_OFF = 107,
		///sets the power of the laser pointer (not used yet). 
		F_TORNADO_CDMC_SET_LASERPOINTER_POWER = 108,
		///Stops rotating to the manually defined deceleration speed for requested time
		F_TORNADO_CDMC_STOP_MOVEMENT_AT = 109,
		///Gets the return value from F_TORNADO_CDMC_setMode, F_TORNADO_CDMC_moveToAngle, F_TORNADO_CDMC_init and F_TORNADO_CDMC_stopRotodMovementAt
		F_TORNADO_CDMC_POSITION = 114,
		///Stops rotating to the feed back speed controlled deceleration speed for requested time.
		F_TORNADO_CDMC_STOP_MOVEMENT_IMMEDIATELY = 115,
		///Is used to warmup the motor
		F_TORNADO_CDMC_WARMUP = 116, 
		//Returns the control loop warm up time until the preconfigured speed profile is applied safely
		F_TORNADO_CDMC_GET_AUTO_WARMUP_TIME = 117,
		///Gets the encoder error states
		F_TORNADO_CDMC_GET_ENCODER_ERRORS = 118,
		///Clears the encoder error states
		F_TORNADO_CDMC_CLEAR_ENCODER_ERRORS = 119,
		///Gets the encoder error state
		F_TORNADO_CDMC_GET_ENCODER_ERROR_STATE = 120,
		/// Reconfigured the board for 4 channel mode, after RESET was called
		F_TORNADO_CDMC_ENABLE_4_CHANNEL_MODE = 121,
		///Gets the motor control error
		F_TORNADO_CDMC_GET_MOTOR_CONTROL_ERROR = 122,


		///Sends the current VVector status
		F_TORNADO_CDMC_GET_VVECTOR_INFO = 200,


		//Command power state
		F_TORNADO_CDMC_AMS_POWER = 300,

		///Activates a encoder sensor.
		F_TORNADO_CDMC_AMS_ACTIVATE_SENSOR = 301,

		///Defines which index signal should be measured.
		F_TORNADO_CDMC_AMS_SELECT_INDEX = 302,

		///Selects a AMS sensor for the controller input.
		F_TORNADO_CDMC_AMS_SELECT_CONTROL_INPUT = 303,

		//Responds the current sample value and offset of the encoder sensor AMS1 and AMS2.
		F_TORNADO_CDMC_AMS_GET_MEASURED_ANGLE = 304,

		//Enables/disables the interval based angle measurement events.
		F_TORNADO_CDMC_AMS_ENABLE_ANGLE_MEASURE_EVENTS = 305,

		//Enables/disables the angle signals.
		F_CDMC_AMS_ENABLE_ANGLE_SIGNALS = 306,

		// Event: "hold speed failed"
		EV_TORNADO_CDMC_HOLD_SPEED_FAILED = F_TORNADO_CDMC_INIT,

		// Event: speed has been reached
		EV_TORNADO_CDMC_SPEED_REACHED = F_TORNADO_CDMC_SET_SPEED,

		// Event: movement has been stopped immediate
		EV_TORNADO_CDMC_MOVEMENT_STOPPED = F_TORNADO_CDMC_STOP_MOVEMENT,

		// Event: movement has been stopped at a defined speed
		EV_TORNADO_CDMC_MOVE_TO_ANGLE = F_TORNADO_CDMC_MOVE_TO_ANGLE,

		// Event: movement has been stopped immediate
		EV_TORNADO_CDMC_MOVEMENT_STOPPED_AT = F_TORNADO_CDMC_STOP_MOVEMENT_AT,

		// Event: reset has been proceed (->INIT mode)
		EV_TORNADO_CDMC_INIT = F_TORNADO_CDMC_INIT + 9, //+9 since event_TORNADO_CDMC_ScanningMirrorFailure = F_TORNADO_CDMC_INIT

		// Event: motor control failure
		EV_TORNADO_CDMC_MOTOR_CONTROL_FAILURE = F_TORNADO_CDMC_INIT + 10,

		// Event: position
		EV_TORNADO_CDMC_POSITION = F_TORNADO_CDMC_POSITION,

		///Event: Movement was stopped immediately.
		EV_TORNADO_CDMC_MOVEMENT_STOPPED_IMMEDIATELY = F_TORNADO_CDMC_STOP_MOVEMENT_IMMEDIATELY,

		///Event - If enabled the new measured angle and the error is sent within this event. First two bytes contain angle CorrectedAngleNew_degree . Second two bytes contain CorrectedAngleError_LSB. Convertion: CorrectedAngle_deg = CorrectedAngleNew_degree + CorrectedAngleError_LSB/31137
		EV_TORNADO_CDMC_AMS_ANGLE_MEASUREMENT = F_TORNADO_CDMC_AMS_ENABLE_ANGLE_MEASURE_EVENTS

	};

	/// <summary>
	/// This is a single code and not a bit mask, so only one of these values is reported at a time.
	/// </summary>
	public enum F_TORNADO_CDMC_GET_MOTOR_CONTROL_ERROR_ERROR_CODE: uint
	{
		F_TORNADO_CDMC_GET_MOTOR_CONTROL_ERROR_ERROR_CODE_NONE = 0,
		F_TORNADO_CDMC_GET_MOTOR_CONTROL_ERROR_ERROR_CODE_VOLTAGE = 1,
		F_TORNADO_CDMC_GET_MOTOR_CONTROL_ERROR_ERROR_CODE_DRIVER_ERROR = 2,
	}
	///Enum for CTRL_MODE
	public enum F_TORNADO_CDMC_SET_MODE_MODE: byte {
		///range check
		F_TORNADO_CDMC_SET_MODE_MODE_below = 0,

		///<Ctrl_Mode 2 (Open loop step mode)
		F_TORNADO_CDMC_SET_MODE_MODE_STEP = 1,

		///<Ctrl_Mode 3 (Open loop Vq mode)
		F_TORNADO_CDMC_SET_MODE_MODE_VQ = 2,

	   ///<Ctrl_Mode 4 (Closed loop (speed-controlled with voltage limitation))
		F_TORNADO_CDMC_SET_MODE_MODE_VQSPEECONTROL = 3,
		///<Ctrl_Mode 5 (HPLC controller (Laserpointer" controller)
		F_TORNADO_CDMC_SET_MODE_MODE_IQSPEEDCONTROL = 4,
			
		/// <summary>
		/// FAILURE has no Ctrl_Mode number, and above (6) sits right after it. A new mode must go
		/// before above, and above must be raised with it.
		/// </summary>
		F_TORNADO_CDMC_SET_MODE_MODE_FAILURE = 5,
	      ///
		/// range check
		///
		F_TORNADO_CDMC_SET_MODE_MODE_above = (5 + 1) 
	};

	///enumerator for F_TORNADO_CDMC_AMS_ACTIVATE_SENSOR_SENSORID
	public enum F_TORNADO_CDMC_AMS_ACTIVATE_SENSOR_SENSORID: int
	{
	   ///range check
		F_TORNADO_CDMC_AMS_ACTIVATE_SENSOR_SENSORID_NONE = 0,
		F_TORNADO_CDMC_AMS_ACTIVATE_SENSOR_SENSORID_1 = 1,
		F_TORNADO_CDMC_AMS_ACTIVATE_SENSOR_SENSORID_2 = 2,
		/// <summary>
		/// BOTH is 3, which is SENSORID_1 | SENSORID_2. Only here do the two sensor bits combine
		/// into a named value.
		/// </summary>
		F_TORNADO_CDMC_AMS_ACTIVATE_SENSOR_SENSORID_BOTH = 3,
	      ///
		/// range check
		///
		F_TORNADO_CDMC_AMS_ACTIVATE_SENSOR_SENSORID_above = 4, 
	}

	///enumerator for F_TORNADO_CDMC_AMS_SELECT_INDEX_INDEXID
	public enum F_TORNADO_CDMC_AMS_SELECT_INDEX_INDEXID: int
	{
	   ///range check
		F_TORNADO_CDMC_AMS_ACTIVATE_SENSOR_INDEXID_below = 0,
		/// <summary>
		/// These member names say ACTIVATE_SENSOR even though they belong to the SELECT_INDEX type.
		/// Refer to them through this type.
		/// </summary>
		F_TORNADO_CDMC_AMS_ACTIVATE_SENSOR_INDEXID_1 = 1,
		F_TORNADO_CDMC_AMS_ACTIVATE_SENSOR_INDEXID_2 = 2,
	      ///
		/// range check
		///
		F_TORNADO_CDMC_AMS_ACTIVATE_SENSOR_INDEXID_above = 3, 
	}

	///enumerator for F_TORNADO_CDMC_AMS_SELECT_CONTROL_INPUT_SENSOR
	public enum F_TORNADO_CDMC_AMS_SELECT_CONTROL_INPUT_SENSOR: byte
	{
	   ///range check
		F_TORNADO_CDMC_AMS_SELECT_CONTROL_INPUT_SENSOR_below = 0,
		F_TORNADO_CDMC_AMS_SELECT_CONTROL_INPUT_SENSOR_1 = 1,
		F_TORNADO_CDMC_AMS_SELECT_CONTROL_INPUT_SENSOR_2 = 2,
	      ///
		/// range check
		///
		F_TORNADO_CDMC_AMS_SELECT_CONTROL_INPUT_SENSOR_above = 3, 
	}

	///enumerator for F_TORNADO_CDMC_AMS_ANGLE_MEASUREMENT_ACTIVE_SENSOR
	public enum EV_TORNADO_CDMC_AMS_ANGLE_MEASUREMENT_ACTIVE_SENSOR: byte
	{
	   ///range check
		EV_TORNADO_CDMC_AMS_ANGLE_MEASUREMENT_ACTIVE_SENSOR_below = 0,
		/// <summary>
		/// This identifies which sensor produced an angle measurement event. It uses the same 1/2
		/// numbering as the selectors.
		/// </summary>
		EV_TORNADO_CDMC_AMS_ANGLE_MEASUREMENT_ACTIVE_SENSOR_SENSOR1 = 1,
		EV_TORNADO_CDMC_AMS_ANGLE_MEASUREMENT_ACTIVE_SENSOR_SENSOR2 = 2,
	      ///
		/// range check
		///
		EV_TORNADO_CDMC_AMS_ANGLE_MEASUREMENT_ACTIVE_SENSOR_above = 3, 
	}
}
