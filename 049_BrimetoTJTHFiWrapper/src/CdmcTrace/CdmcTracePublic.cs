using System;               // for AttributeTargets
using Brimeto.TJ.Common.FiWrapper;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.CdmcTrace {
 //
 // Enum definition used by
 //	- Function: F_TORNADO_CDMC_TRACE_AMS_ENABLE_BIAS_MEASUREMENT
 //
	public enum F_TORNADO_CDMC_TRACE_AMS_ENABLE_BIAS_MEASUREMENT_SENSORID: int {
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_BIAS_MEASUREMENT_SENSORID_below = 0, //range check
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_BIAS_MEASUREMENT_SENSORID_1 = 1,
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_BIAS_MEASUREMENT_SENSORID_2 = 2,
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_BIAS_MEASUREMENT_SENSORID_above = (2 + 1), //range check
	}

 //
 // Enum definition used by
 //	- Function: F_TORNADO_CDMC_TRACE_AMS_ENABLE_ANALOG_MODE
 //
	public enum F_TORNADO_CDMC_TRACE_AMS_ENABLE_ANALOG_MODE_SENSORID: int {
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_ANALOG_MODE_SENSORID_below = 0, //range check
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_ANALOG_MODE_SENSORID_1 = 1,
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_ANALOG_MODE_SENSORID_2 = 2,
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_ANALOG_MODE_SENSORID_above = (2 + 1), //range check
	}

 //
 // Enum definition used by
 //	- Function: F_TORNADO_CDMC_TRACE_AMS_ENABLE_ICMQ
 //
	public enum F_TORNADO_CDMC_TRACE_AMS_ENABLE_ICMQ_SENSORID: int {
		/// <summary>
		/// Sensor ids 1, 2, 4 and 8 are single bits for channels 1, 2, 1B and 2B. The above
		/// sentinel is 9, so a below/above check bounds only the numeric range from 1 to 8. Values
		/// 3, 5, 6 and 7 lie inside that range but have no name.
		/// </summary>
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_ICMQ_SENSORID_below = 0, //range check
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_ICMQ_SENSORID_1 = 1,
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_ICMQ_SENSORID_2 = 2,
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_ICMQ_SENSORID_1B = 4,
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_ICMQ_SENSORID_2B = 8,
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_ICMQ_SENSORID_above = (8 + 1), //range check
	}

 //
 // Enum definition used by
 //	- Function: F_TORNADO_CDMC_TRACE_AMS_CLEAR_ICMQ_ERRORFLAGS
 //
	public enum F_TORNADO_CDMC_TRACE_AMS_CLEAR_ICMQ_ERRORFLAGS_SENSORID: byte {
		/// <summary>
		/// The same one-bit-per-channel layout as the ICMQ selectors is stored in a byte. Bit 8 is
		/// the highest bit in use, so the value fits.
		/// </summary>
		F_TORNADO_CDMC_TRACE_AMS_CLEAR_ICMQ_ERRORFLAGS_SENSORID_below = 0, //range check
		F_TORNADO_CDMC_TRACE_AMS_CLEAR_ICMQ_ERRORFLAGS_SENSORID_1 = 1,
		F_TORNADO_CDMC_TRACE_AMS_CLEAR_ICMQ_ERRORFLAGS_SENSORID_2 = 2,
		F_TORNADO_CDMC_TRACE_AMS_CLEAR_ICMQ_ERRORFLAGS_SENSORID_1B = 4,
		F_TORNADO_CDMC_TRACE_AMS_CLEAR_ICMQ_ERRORFLAGS_SENSORID_2B = 8,
		F_TORNADO_CDMC_TRACE_AMS_CLEAR_ICMQ_ERRORFLAGS_SENSORID_above = (8 + 1), //range check
	}

 //
 // Enum definition used by
 //	- Function: F_TORNADO_CDMC_TRACE_AMS_ENABLE_ANALOG_TRACE
 //
	public enum F_TORNADO_CDMC_TRACE_AMS_ENABLE_ANALOG_TRACE_SENSORID: byte {
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_ANALOG_TRACE_SENSORID_below = 0, //range check
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_ANALOG_TRACE_SENSORID_1 = 1,
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_ANALOG_TRACE_SENSORID_2 = 2,
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_ANALOG_TRACE_SENSORID_above = (2 + 1), //range check
	}

 //
 // Enum definition used by
 //	- Function: F_TORNADO_CDMC_TRACE_AMS_ENABLE_ANALOG_TRACE
 //
	public enum F_TORNADO_CDMC_TRACE_AMS_ENABLE_ANALOG_TRACE_CHANNELS: byte {
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_ANALOG_TRACE_CHANNELS_below = 0, //range check
		/// <summary>
		/// ALL is the value 1 and is not a mask. A, B and Z are selected one at a time by number,
		/// so they cannot be ORed together.
		/// </summary>
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_ANALOG_TRACE_CHANNELS_ALL = 1,
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_ANALOG_TRACE_CHANNELS_A = 2,
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_ANALOG_TRACE_CHANNELS_B = 3,
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_ANALOG_TRACE_CHANNELS_Z = 4,
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_ANALOG_TRACE_CHANNELS_above = (4 + 1), //range check
	}

 //
 // Enum definition used by
 //	- Function: F_TORNADO_CDMC_TRACE_AMS_ENABLE_ANALOG_TRACE
 //
	public enum EV_TORNADO_CDMC_AMS_ANALOG_DATA_DATAIDENTIFIER: int {
		/// <summary>
		/// This has no zero and no range sentinels, because it tags incoming analog data and is
		/// never checked as a request argument.
		/// </summary>
		EV_TORNADO_CDMC_AMS_ANALOG_DATA_DATAIDENTIFIER_SENSOR_1 = 1,
		EV_TORNADO_CDMC_AMS_ANALOG_DATA_DATAIDENTIFIER_SENSOR_2 = 2,
	}

 //
 // Enum definition used by
 //	- Function: F_TORNADO_CDMC_TRACE_AMS_ENABLE_VOLTAGE_DIVIDER
 //
	public enum F_TORNADO_CDMC_TRACE_AMS_ENABLE_VOLTAGE_DIVIDER_SENSORID: int {
		/// <summary>
		/// This is the same bit layout as the other ICMQ channel selectors, but with an int
		/// underlying type.
		/// </summary>
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_VOLTAGE_DIVIDER_SENSORID_below = 0, //range check
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_VOLTAGE_DIVIDER_SENSORID_1 = 1,
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_VOLTAGE_DIVIDER_SENSORID_2 = 2,
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_VOLTAGE_DIVIDER_SENSORID_1B = 4,
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_VOLTAGE_DIVIDER_SENSORID_2B = 8,
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_VOLTAGE_DIVIDER_SENSORID_above = (8 + 1), //range check
	}

 //
 // Enum definition used by
 //	- Function: F_TORNADO_CDMC_TRACE_AMS_ENABLE_CHANNEL_POWER
 //
	public enum F_TORNADO_CDMC_TRACE_AMS_ENABLE_CHANNEL_POWER_CHANNELID: byte {
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_CHANNEL_POWER_CHANNELID_below = 0, //range check
		/// <summary>
		/// Channel ids are single bits: 1A = 1, 2A = 2, 1B = 4, 2B = 8.
		/// </summary>
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_CHANNEL_POWER_CHANNELID_1A = 1,
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_CHANNEL_POWER_CHANNELID_2A = 2,
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_CHANNEL_POWER_CHANNELID_1B = 4,
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_CHANNEL_POWER_CHANNELID_2B = 8,
		F_TORNADO_CDMC_TRACE_AMS_ENABLE_CHANNEL_POWER_CHANNELID_above = (8 + 1), //range check
	}

	//
	// Enum definition used by
	//	- Function: F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_MODE
	//
	public enum F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_MODE_SENSORID: int
	{
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_MODE_SENSORID_below = 0, //range check

		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_MODE_SENSORID_1 = 1,
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_MODE_SENSORID_2 = 2,
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_MODE_SENSORID_1B = 4,
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_MODE_SENSORID_2B = 8,
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_MODE_SENSORID_above = (8 + 1), //range check
	}

	/// <summary>
	/// This must stay value for value equal to F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_MODE_MODE, so that
	/// a mode read back can be cast and sent again. Valid modes are 0x00 to 0x0F, which fits in
	/// four bits, and above is 0x10.
	/// </summary>
	public enum F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_MODE_MODE: byte
	{
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_MODE_MODE_ABZ= 0x00,   //Interrupters only. Letting encoder produce A/B/Z signals.
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_MODE_MODE_CALIB_1 = 0x01,   //Calibration step 1.
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_MODE_MODE_CALIB_2= 0x02,   //Calibration step 2.
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_MODE_MODE_TEST_3 = 0x03,   //Angle Test Mode. Show model angles.
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_MODE_MODE_TEST_4= 0x04,   //Angle Test Mode. Turbo mode.
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_MODE_MODE_TEST_5 = 0x05,   //Angle Test Mode. Amplitudes and error rset.
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_MODE_MODE_TEST_6= 0x06,   //Angle Test Mode. Amplitudes and error. Slow.
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_MODE_MODE_CALIB_3 = 0x07,   //Calibration step 3 (6 & 8bit filtered modes).
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_MODE_MODE_LO_SIG= 0x08,   //Low Signal Test. Normal rate.
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_MODE_MODE_HI_SIG = 0x09,   //High Signal Test. Normal rate.
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_MODE_MODE_TEST_10= 0x0A,   //Vach Test Mode. Special mode for sin/cos coding. Normal rate.
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_MODE_MODE_SYSTEST= 0x0B,   //PWM Filtered mode (8 bits A/B/Z outputs).
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_MODE_MODE_TEST_12= 0x0C,   //PWM Filtered mode.
		/// <summary>
		/// 0x0D is reported only during startup. A read returning it means the sensor has not
		/// settled yet.
		/// </summary>
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_MODE_MODE_invalid = 0x0D,   //Invalid. (internal use during startup)
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_MODE_MODE_TEST_IDDQ= 0x0E,   //Test Mode. 16 bits A/B/Z outputs. Fixed period 43.6us
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_MODE_MODE_191_193= 0x0F,     //Interrupters only. Letting encoder produce A/B/Z signals.
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_MODE_MODE_above = 0x10     //range check

	}

	/// <summary>
	/// This must match the GET mode enum value for value. Changing one without the other breaks
	/// round-tripping a mode.
	/// </summary>
	public enum F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_MODE_MODE : byte
	{
		F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_MODE_MODE_ABZ = 0x00,   //Interrupters only. Letting encoder produce A/B/Z signals.
		F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_MODE_MODE_CALIB_1 = 0x01,   //Calibration step 1.
		F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_MODE_MODE_CALIB_2 = 0x02,   //Calibration step 2.
		F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_MODE_MODE_TEST_3 = 0x03,   //Angle Test Mode. Show model angles.
		F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_MODE_MODE_TEST_4 = 0x04,   //Angle Test Mode. Turbo mode.
		F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_MODE_MODE_TEST_5 = 0x05,   //Angle Test Mode. Amplitudes and error rset.
		F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_MODE_MODE_TEST_6 = 0x06,   //Angle Test Mode. Amplitudes and error. Slow.
		F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_MODE_MODE_CALIB_3 = 0x07,   //Calibration step 3 (6 & 8bit filtered modes).
		F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_MODE_MODE_LO_SIG = 0x08,   //Low Signal Test. Normal rate.
		F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_MODE_MODE_HI_SIG = 0x09,   //High Signal Test. Normal rate.
		F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_MODE_MODE_TEST_10 = 0x0A,   //Vach Test Mode. Special mode for sin/cos coding. Normal rate.
		F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_MODE_MODE_SYSTEST = 0x0B,   //PWM Filtered mode (8 bits A/B/Z outputs).
		F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_MODE_MODE_TEST_12 = 0x0C,   //PWM Filtered mode.
		/// <summary>
		/// Sending 0x0D passes the below/above range check, but the existing comment marks it as
		/// internal startup use only.
		/// </summary>
		F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_MODE_MODE_invalid = 0x0D,   //Invalid. (internal use during startup)
		F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_MODE_MODE_TEST_IDDQ = 0x0E,   //Test Mode. 16 bits A/B/Z outputs. Fixed period 43.6us
		F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_MODE_MODE_191_193 = 0x0F,     //Interrupters only. Letting encoder produce A/B/Z signals.
		F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_MODE_MODE_above = 0x10     //range check

	}

	public enum F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_MODE_SENSORID : byte
	{
		F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_MODE_SENSORID_below = 0, //range check

		F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_MODE_SENSORID_1 = 1,
		F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_MODE_SENSORID_2 = 2,
		F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_MODE_SENSORID_1B = 4,
		F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_MODE_SENSORID_2B = 8,
		F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_MODE_SENSORID_above = (8 + 1), //range check
	}

	//
	// Enum definition used by
	//	- Function: F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_REVISION
	//
	public enum F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_REVISION_SENSORID: byte {
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_REVISION_SENSORID_below = 0, //range check

		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_REVISION_SENSORID_1 = 1,
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_REVISION_SENSORID_2 = 2,
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_REVISION_SENSORID_1B = 4,
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_REVISION_SENSORID_2B = 8,
        F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_REVISION_SENSORID_above = (8 + 1), //range check
	}

	//
	// Enum definition used by
	//	- Function: F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_STATE
	//
	public enum F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_STATE_SENSORID: byte {
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_STATE_SENSORID_below = 0, //range check
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_STATE_SENSORID_1 = 1,
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_STATE_SENSORID_2 = 2,
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_STATE_SENSORID_1B = 4,
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_STATE_SENSORID_2B = 8,
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_STATE_SENSORID_above = (8 + 1), //range check
	}

	//
	// Enum definition used by
	//	- Function: F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_CONFIG
	//
	public enum F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_CONFIG_SENSORID: byte {
		/// <summary>
		/// This is the same bit-per-channel selector as the GET_ICMQ_CONFIG sensor id. Each config
		/// command keeps its own type, so a value passed from one to the other needs a cast.
		/// </summary>
		F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_CONFIG_SENSORID_below = 0, //range check
		F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_CONFIG_SENSORID_1 = 1,
		F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_CONFIG_SENSORID_2 = 2,
		F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_CONFIG_SENSORID_1B = 4,
		F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_CONFIG_SENSORID_2B = 8,
		F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_CONFIG_SENSORID_above = (8 + 1), //range check
	}
	//
	// Enum definition used by
	//	- Function: F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_CONFIG
	//
	public enum F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_CONFIG_SENSORID: byte {
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_CONFIG_SENSORID_below = 0, //range check
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_CONFIG_SENSORID_1 = 1,
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_CONFIG_SENSORID_2 = 2,
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_CONFIG_SENSORID_1B = 4,
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_CONFIG_SENSORID_2B = 8,
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_CONFIG_SENSORID_above = (8 + 1), //range check
	}


	//
	// Enum definition used by
	//	- Function: F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_CONFIG
	//
	public enum F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_CONFIG_SOURCE: byte {
		/// <summary>
		/// RAM is 0 and EEPROM is 1. The zero default of a new variable therefore reads the RAM
		/// copy.
		/// </summary>
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_CONFIG_SOURCE_RAM = 0,
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_CONFIG_SOURCE_EEPROM = 1,
		F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_CONFIG_SOURCE_above = (1 + 1), //range check
	}

	//
	// Enum definition used by
	//	- Function: F_TORNADO_CDMC_TRACE_AMS_SET_I2C_MUXER_STATE
	//
	public enum F_TORNADO_CDMC_TRACE_AMS_SET_I2C_MUXER_STATE_SELECTEDCHANNEL: byte {
		/// <summary>
		/// The muxer channel number is stored plus one, and 0 means no channel. For example,
		/// selecting channel 2 sends 3. Subtract one to get the channel from a reading.
		/// </summary>
		F_TORNADO_CDMC_TRACE_AMS_SET_I2C_MUXER_STATE_SELECTEDCHANNEL_NONE = 0,
		F_TORNADO_CDMC_TRACE_AMS_SET_I2C_MUXER_STATE_SELECTEDCHANNEL_0 = 1,
		F_TORNADO_CDMC_TRACE_AMS_SET_I2C_MUXER_STATE_SELECTEDCHANNEL_1 = 2,
		F_TORNADO_CDMC_TRACE_AMS_SET_I2C_MUXER_STATE_SELECTEDCHANNEL_2 = 3,
		F_TORNADO_CDMC_TRACE_AMS_SET_I2C_MUXER_STATE_SELECTEDCHANNEL_3 = 4,

		F_TORNADO_CDMC_TRACE_AMS_SET_I2C_MUXER_STATE_SELECTEDCHANNEL_above = (4 + 1), //range check
	}

	//
	// Enum definition used by
	//	- Function: F_TORNADO_CDMC_TRACE_AMS_GET_I2C_MUXER_STATE
	//
	public enum F_TORNADO_CDMC_TRACE_AMS_GET_I2C_MUXER_STATE_SELECTEDCHANNEL: byte {
		/// <summary>
		/// This uses the same plus-one encoding as the SET muxer enum, so a value read back can be
		/// cast and sent again without adjustment.
		/// </summary>
		F_TORNADO_CDMC_TRACE_AMS_GET_I2C_MUXER_STATE_SELECTEDCHANNEL_NONE = 0,
		F_TORNADO_CDMC_TRACE_AMS_GET_I2C_MUXER_STATE_SELECTEDCHANNEL_0 = 1,
		F_TORNADO_CDMC_TRACE_AMS_GET_I2C_MUXER_STATE_SELECTEDCHANNEL_1 = 2,
		F_TORNADO_CDMC_TRACE_AMS_GET_I2C_MUXER_STATE_SELECTEDCHANNEL_2 = 3,
		F_TORNADO_CDMC_TRACE_AMS_GET_I2C_MUXER_STATE_SELECTEDCHANNEL_3 = 4,

		F_TORNADO_CDMC_TRACE_AMS_GET_I2C_MUXER_STATE_SELECTEDCHANNEL_above = (4 + 1), //range check
	}
}
