/*
 * Ushort variable IDs for the HTL module. Hardware version 95, serial number 98, program version
 * 99 and production data 107 match the collimator's numbers, and from 120 the IDs run without gaps
 * to 147. Each voltage and the temperature has both a plain ID and a separate _RAW ID; 3.3 V, for
 * example, is 131, and its raw value is 142.
 */
using System;

namespace Brimeto.TJ.THFiWrapper.HTL
{
    public enum VARID_FI_HTL : UInt16
    {
        VAR_HW_VERSION = 95,
        VAR_SERIAL_NR = 98,
        VAR_PROG_VERSION = 99,
        VAR_HTL_PRODUCTIONDATA = 107,
        VAR_LED_GREEN_INTENSITY = 120,
        VAR_LED_RED_INTENSITY = 121,

        VAR_LED_GREEN_FLASH_INTERV = 122,
        VAR_LED_RED_FLASH_INTERV = 123,
        VAR_LED_STATUS = 124,
        VAR_STATUS = 125,
        VAR_LED_IREF = 126,

        VAR_VOLTAGE_28V0 = 127,
        VAR_VOLTAGE_4V7 = 128,
        VAR_PULSE_LENGTH = 129,
        VAR_PULSE_PERIODE = 130,
        VAR_VOLTAGE_3V3 = 131,

        VAR_TEMPERATURE = 132,
        VAR_POSIMGCOUNT = 133,
        VAR_IMGCOUNT = 134,
        VAR_PD_REDLEDSCALERMULT = 135,
        VAR_PD_REDLEDSCALEROFFS = 136,

        VAR_PD_GREENLEDSCALERMULT = 137,
        VAR_PD_GREENLEDSCALEROFFS = 138,

        VAR_PEAKCURRENT = 139,
        VAR_DETECTEDPULSLENGTH = 140,
        VAR_ERRORSTATUS = 141,

        VAR_VOLTAGE3V3_RAW = 142,
        VAR_TEMPERATURE_RAW = 143,
        VAR_VOLTAGE28V_RAW = 144,
        VAR_VOLTAGE4V7_RAW = 145,
        VAR_VOLTAGE_BANDGAP_RAW = 146,
        VAR_VOLTAGE_BANDGAP = 147
    }
}
