using System;

namespace Brimeto.TJ.CommonApi.ProductSpecificDefinitions.BrimetoDiNi
{
    /// <summary>
    /// Variable numbers of Brimeto DiNi instrument informations (100 - 199).
    /// Profiles: See descriptions for each variable.
    /// </summary>
        [Serializable]
    public enum VariableIdBrimetoDiNiIM : int
    {
        /// <summary>
        /// Frequency for the beep signal. Setting to 0 
        /// will switch off the beep. #148
        /// </summary>
        VAR_BEEP_FREQUENCY      = 110,

        /// <summary>
        /// Backup battery capacity, [%]. #145
        /// </summary>
        VAR_INT_BATT_CHARACTERISTIC = 111,

        /// <summary>
        /// Limit for low battery status, [V]. #146
        /// </summary>
        VAR_SWITCH_OFF_VOLTAGE = 112,

        /// <summary>
        /// The unit follows VAR_SWITCH_OFF_VOLTAGE. Keep the two limits as a pair.
        /// </summary>
        VAR_SWITCH_ON_VOLTAGE = 113,

        /// <summary>
        /// Limit for defective backup battery, [mV]. #136
        /// </summary>
        VAR_VMIN_BACKUP_BATTERY = 114,

        /// <summary>
        /// Limit for the self-diagnosis of the instrument overall. Maybe not used. #154
        /// </summary>
        VAR_PENDULUM_TRESHOLD = 115,

        /// <summary>
        /// The limit related to VAR_BUBBLE_BRIGHTNESS (132).
        /// </summary>
        VAR_BUBBLE_BRIGHTNESS_LIMITATION = 116,

        /// <summary>
        /// Self-diagnosis; value. #138
        /// </summary>
        VAR_MPX                 = 117,

        /// <summary>
        /// Self-diagnosis; multiplication factor. #139
        /// </summary>
        VAR_MULCO               = 118,

        /// <summary>
        /// Self-diagnosis; offset. #140
        /// </summary>
        VAR_ADDCO               = 119,

        /// <summary>
        /// Self-diagnosis; limit value.
        /// </summary>
        VAR_THETA               = 120,

        /// <summary>
        /// Compensator temperature factor. #155
        /// </summary>
        VAR_TEMPCO              = 121,

        /// <summary>
        /// Values 122 and 123 identify the device type and the package.
        /// </summary>
        VAR_DEVICETYPEMASK      = 122,
        VAR_PACKAGE_VERSION     = 123,

        /// <summary>
        /// External battery correction.
        /// </summary>
        VAR_EXBATT_CORRECTION   = 124,

        /// <summary>
        /// Internal battery correction.
        /// </summary>
        VAR_INBATT_CORRECTION   = 125,

        /// <summary>
        /// Internal version identifier. Maybe not used. #160
        /// </summary>
        VAR_BOARD_STATE         = 126,

        /// <summary>
        /// Internal version identifier.
        /// </summary>
        VAR_DEBUG_FLAGS         = 127,

        /// <summary>
        /// Instrument serial number. #147
        /// </summary>
        VAR_INSTRUMENT_SERIAL_NR = 128,

        /// <summary>
        /// Instrument production serial number. #134, #135
        /// </summary>
        VAR_PRODUCTION_SERIAL_NR = 129,

        /// <summary>
        /// Interval after S10_LOOP_TIME, [-] #131
        /// </summary>
        VAR_SUPPLY_MEAS_INTERVAL = 130,

        /// <summary>
        /// Correction value used with the temperature reading.
        /// </summary>
        VAR_TEMP_SENSOR_CORRECTION = 131,
        
        /// <summary>
        /// Limit for normal and high intensity LCD illumination status, [V]. #170
        /// </summary>
        VAR_BUBBLE_BRIGHTNESS    = 132,

        /// <summary>
        /// VAR_LOS_CORRECTION and VAR_LOS_TEMPERATURE (134) form a pair. 134 is the highest id in
        /// this enum.
        /// </summary>
        VAR_LOS_CORRECTION       = 133,

        VAR_LOS_TEMPERATURE      = 134
    }
}
