/*
 * Gives fixed numbers to the IMU codes of the wrapper. Function and event identifiers are 16-bit
 * values. EEPROM state is a byte code, and orientation parameter source, raw I2C results,
 * measurement ranges and output data rate are 32-bit codes. The file holds only enums and no
 * logic, so any change to a number changes what is sent or read for that name.
 */
namespace Brimeto.TJ.THFiWrapper.Imu {
    /// <summary>
    /// Function identifiers run from 200 to 232, with a gap after 201.
    /// </summary>
    public enum FIImuFuncionId : ushort {
        F_IMU_I2C_WRITE_RAW = 200,
        F_IMU_I2C_READ_RAW = 201,
        F_IMU_SET_DEFAULT_CONFIGURATION = 210,
        F_IMU_START_FIFO_READER = 211,
        F_IMU_STOP_FIFO_READER = 212,
        F_IMU_GET_STATISTICS = 213,
        F_IMU_RESET_STATISTICS = 214,
        F_IMU_ENABLE_READING_EVENTS = 215,
        F_IMU_SET_MEASUREMENT_RANGES = 216,
        F_IMU_GET_MEASUREMENT_RANGES = 217,
        F_IMU_WRITE_REGISTER = 218,
        F_IMU_READ_REGISTER = 219,
        F_IMU_CALIBRATE_ORIENTATION = 220,
        F_IMU_ENABLE_ORIENTATION = 221,
        F_IMU_SET_ORIENTATION = 222,
        F_IMU_RESET_ORIENTATION = 223,
        F_IMU_SET_ORIENTATION_PARAMETERS = 224,
        F_IMU_ENABLE_TILT = 225,
        F_IMU_GET_ORIENTATION_PARAMETERS = 226,
        F_IMU_STORE_TIM2_UNIT_ID = 227,
        F_IMU_GET_TIM2_UNIT_ID = 228,
        F_IMU_GET_EEPROM_DATA = 229,
        F_IMU_STORE_EEPROM_DATA = 230,
        F_IMU_GET_EEPROM_STATE = 231,
        F_IMU_SIMULATE_D0D1_ISSUE = 232,
        /// <summary>
        /// Events 220, 221 and 225 reuse the numbers of the matching functions, so a value of 220
        /// has two names in this type and Enum.ToString may return either one.
        /// </summary>
        EV_IMU_READING = 100,
        EV_IMU_CALIBRATE_ORIENTATION = 220,
        EV_IMU_ORIENTATION = 221,
        EV_IMU_TILT = 225,
    }
    
    /// <summary>
    /// Codes 0 to 4 are consecutive, while 99 stands apart from them.
    /// </summary>
    public enum F_IMU_GET_EEPROM_STATE_EEPROMSTATE : byte {
        F_IMU_GET_EEPROM_STATE_EEPROMSTATE_UNKNOWN = 0,
        F_IMU_GET_EEPROM_STATE_EEPROMSTATE_EMPTY_DEVICE = 1,
        F_IMU_GET_EEPROM_STATE_EEPROMSTATE_CHECKSUM_OK = 2,
        F_IMU_GET_EEPROM_STATE_EEPROMSTATE_CHECKSUM_D0D1_ERR = 3,
        F_IMU_GET_EEPROM_STATE_EEPROMSTATE_EMPTY_D0D1_ERR = 4,
        F_IMU_GET_EEPROM_STATE_EEPROMSTATE_CHECKSUM_ERROR = 99,
    }
    
    /// <summary>
    /// There is no member for 0, so the default value of this type matches no name.
    /// </summary>
    public enum F_IMU_GET_ORIENTATION_PARAMETERS_SOURCE : uint {
        F_IMU_GET_ORIENTATION_PARAMETERS_SOURCE_RAM = 1u,
        F_IMU_GET_ORIENTATION_PARAMETERS_SOURCE_EEPROM = 2u,
    }
    
    public enum F_IMU_I2C_READ_RAW_I2C_OPERATION_RESULT : uint {
        F_IMU_I2C_READ_RAW_I2C_OPERATION_RESULT_SUCCESS = 0u,
        F_IMU_I2C_READ_RAW_I2C_OPERATION_RESULT_TIMEOUT = 1u,
        F_IMU_I2C_READ_RAW_I2C_OPERATION_RESULT_ERROR = 2u,
        F_IMU_I2C_READ_RAW_I2C_OPERATION_RESULT_BUS_BUSY = 3u,
        /// <summary>
        /// This is an alias of SUCCESS with the same value, 0, so a comparison against either gives
        /// the same result.
        /// </summary>
        I2C_OP_OK = F_IMU_I2C_READ_RAW_I2C_OPERATION_RESULT_SUCCESS,
    }
    
    public enum F_IMU_I2C_WRITE_RAW_I2C_OPERATION_RESULT : uint {
        F_IMU_I2C_WRITE_RAW_I2C_OPERATION_RESULT_SUCCESS = 0u,
        F_IMU_I2C_WRITE_RAW_I2C_OPERATION_RESULT_TIMEOUT = 1u,
        F_IMU_I2C_WRITE_RAW_I2C_OPERATION_RESULT_ERROR = 2u,
        F_IMU_I2C_WRITE_RAW_I2C_OPERATION_RESULT_BUS_BUSY = 3u,
    }
    
    /// <summary>
    /// A larger code means a narrower range, and each step halves the full scale: code 0 is 16 g
    /// and code 3 is 2 g.
    /// </summary>
    public enum IMU_ACCEL_RANGE : uint {
        IMU_ACCEL_RANGE_16_G = 0u,
        IMU_ACCEL_RANGE_8_G = 1u,
        IMU_ACCEL_RANGE_4_G = 2u,
        IMU_ACCEL_RANGE_2_G = 3u,
    }
    
    /// <summary>
    /// Each step halves the range: code 0 is 2000 dps, and code 7 is 2000 divided by 2 to the 7th,
    /// which gives 15.625 dps.
    /// </summary>
    public enum IMU_GYRO_RANGE : uint {
        IMU_GYRO_RANGE_2000_DPS = 0u,
        IMU_GYRO_RANGE_1000_DPS = 1u,
        IMU_GYRO_RANGE_500_DPS = 2u,
        IMU_GYRO_RANGE_250_DPS = 3u,
        IMU_GYRO_RANGE_125_DPS = 4u,
        IMU_GYRO_RANGE_62_5_DPS = 5u,
        IMU_GYRO_RANGE_31_25_DPS = 6u,
        IMU_GYRO_RANGE_15_625_DPS = 7u,
    }
    
    /// <summary>
    /// The rate halves with each code, from 7 at 200 down to 11 at 12.5, and codes 1 to 6 have no
    /// name.
    /// </summary>
    public enum IMU_OUTPUT_DATA_RATE : uint {
        IMU_OUTPUT_DATA_RATE_Invalid = 0u,
        IMU_OUTPUT_DATA_RATE_200 = 7u,
        IMU_OUTPUT_DATA_RATE_100 = 8u,
        IMU_OUTPUT_DATA_RATE_50 = 9u,
        IMU_OUTPUT_DATA_RATE_25 = 10u,
        IMU_OUTPUT_DATA_RATE_12_5 = 11u,
    }
}
