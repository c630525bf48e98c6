/*
 * Ushort variable IDs for the collimator module. The first block uses 95, 98, 99, 107 and 122 to
 * 127, and its first four share their numbers with the HTL hardware version, serial number,
 * program version and production data IDs. From 128 the IDs run without gaps to 233. Most of the
 * upper range repeats fixed patterns, so an ID there can be computed from its slot.
 */
using System;

namespace Brimeto.TJ.THFiWrapper.Collimator
{
    /// <summary>
    /// Variable IDs for COLLI
    /// </summary>
    /// <anchor>VARID_FI_COLLI</anchor>
    /// @{@}
    public enum VARID_FI_COLLI : UInt16
    {
        /* Identification Information */
        VAR_HW_VERSION = 95,
        VAR_SERIAL_NR = 98,
        VAR_PROG_VERSION = 99,
        VAR_COLLI_PRODUCTIONDATA = 107,
        VAR_SENSORDARK_T4 = 122,
        VAR_SPOTQUALITY = 123,
        VAR_RESULT = 124,
        VAR_TEMPERATURE =125,	/* Sensor temperature for debugging purposes */
        VAR_LINEDATA = 126,
        VAR_CISDATA = 127,

        /* Param */
        VAR_SENSOR = 128,
        VAR_MEASREADY = 129,
        VAR_MODE0 = 130,
        VAR_MODE1 = 131,
        VAR_MODE2 = 132,
        VAR_DUMMY = 133,

        VAR_EXPOSUREFINE = 134,
        VAR_UX = 135,
        VAR_UY = 136,
        VAR_UV = 137,
        VAR_UH = 138,
        VAR_REGULATED = 139,
        VAR_REGULDISABLE = 140,
        VAR_REGULCOUNTER = 141,
        /// <summary>
        /// VAR_FI_COLLI_HW_CONTROL is declared as an alias with the same value 142, so the two
        /// names compare equal and Enum.ToString on 142 may give either one.
        /// </summary>
        VAR_EXPOSURE = 142,
        VAR_LEDCURR = 143,
        VAR_DISABLEWDT = 144,
        VAR_CURRENTSOURCE = 145,
        VAR_SENSOR_T4 = 146,
        VAR_PD_TEMPKORR = 147,
        VAR_PD_Z0X = 148,
        VAR_PD_Z0Y = 149,
        VAR_PD_PX = 150,
        VAR_PD_PY = 151,

        VAR_PD_SINX = 152,
        VAR_PD_COSX = 153,
        VAR_PD_PENDULUMREF = 154,
        VAR_PD_THRESHOLD1 = 155,
        VAR_PD_THRESHOLD2 = 156,
        VAR_PD_THRESHOLD3 = 157,
        /// <summary>
        /// Takes an F_SET_UNIT_MODE value, from 0 (UNIT_CC) to 3 (UNIT_ARCSEC).
        /// </summary>
        VAR_UNIT = 158,
        VAR_SA = 159,
        VAR_ADMAX = 160,
        VAR_ADC_VALUE = 161,

        VAR_PD_PX_SKIP = 162,
        VAR_TESTMODE = 163,
        VAR_PD_DARKCORRENABLE = 164,
        VAR_PD_ADCOFFSET = 165,
        VAR_PD_WINDOWSHIFTY = 166,

        VAR_PD_MAXREGULLOOP = 167,
        VAR_PD_EXPOSUREAKF = 168,
        VAR_PD_USEDIN = 169,
        VAR_PD_DUMMY_00 = 170,
        VAR_PD_DUMMY_01 = 171,

        VAR_PD_DUMMY_02 = 172,
        VAR_PD_DUMMY_03 = 173,
        /// <summary>
        /// Initial LED values come in R, G, B triples for LEDs 01 to 05, so the red value of LED k
        /// is 174 + 3(k−1); LED 03 has red at 180 and blue at 182.
        /// </summary>
        VAR_PD_INITLED01R = 174,
        VAR_PD_INITLED01G = 175,
        VAR_PD_INITLED01B = 176,

        VAR_PD_INITLED02R = 177,
        VAR_PD_INITLED02G = 178,
        VAR_PD_INITLED02B = 179,
        VAR_PD_INITLED03R = 180,
        VAR_PD_INITLED03G = 181,

        VAR_PD_INITLED03B = 182,
        VAR_PD_INITLED04R = 183,
        VAR_PD_INITLED04G = 184,
        VAR_PD_INITLED04B = 185,
        VAR_PD_INITLED05R = 186,

        VAR_PD_INITLED05G = 187,
        VAR_PD_INITLED05B = 188,
        VAR_PD_DEF_PIX_THRESHOLD = 189,
        /// <summary>
        /// Defective-pixel slots 00 to 19 each take an NMB/VAL pair, with NMB = 190 + 2n and VAL =
        /// 191 + 2n, so slot 07 is 204 and 205 and slot 19 ends at 229.
        /// </summary>
        VAR_PD_DEF_PIX_00_NMB = 190,
        VAR_PD_DEF_PIX_00_VAL = 191,

        VAR_PD_DEF_PIX_01_NMB = 192,
        VAR_PD_DEF_PIX_01_VAL = 193,
        VAR_PD_DEF_PIX_02_NMB = 194,
        VAR_PD_DEF_PIX_02_VAL = 195,
        VAR_PD_DEF_PIX_03_NMB = 196,

        VAR_PD_DEF_PIX_03_VAL = 197,
        VAR_PD_DEF_PIX_04_NMB = 198,
        VAR_PD_DEF_PIX_04_VAL = 199,
        VAR_PD_DEF_PIX_05_NMB = 200,
        VAR_PD_DEF_PIX_05_VAL = 201,

        VAR_PD_DEF_PIX_06_NMB = 202,
        VAR_PD_DEF_PIX_06_VAL = 203,
        VAR_PD_DEF_PIX_07_NMB = 204,
        VAR_PD_DEF_PIX_07_VAL = 205,
        VAR_PD_DEF_PIX_08_NMB = 206,

        VAR_PD_DEF_PIX_08_VAL = 207,
        VAR_PD_DEF_PIX_09_NMB = 208,
        VAR_PD_DEF_PIX_09_VAL = 209,
        VAR_PD_DEF_PIX_10_NMB = 210,
        VAR_PD_DEF_PIX_10_VAL = 211,

        VAR_PD_DEF_PIX_11_NMB = 212,
        VAR_PD_DEF_PIX_11_VAL = 213,
        VAR_PD_DEF_PIX_12_NMB = 214,
        VAR_PD_DEF_PIX_12_VAL = 215,
        VAR_PD_DEF_PIX_13_NMB = 216,

        VAR_PD_DEF_PIX_13_VAL = 217,
        VAR_PD_DEF_PIX_14_NMB = 218,
        VAR_PD_DEF_PIX_14_VAL = 219,
        VAR_PD_DEF_PIX_15_NMB = 220,
        VAR_PD_DEF_PIX_15_VAL = 221,

        VAR_PD_DEF_PIX_16_NMB = 222,
        VAR_PD_DEF_PIX_16_VAL = 223,
        VAR_PD_DEF_PIX_17_NMB = 224,
        VAR_PD_DEF_PIX_17_VAL = 225,
        VAR_PD_DEF_PIX_18_NMB = 226,

        VAR_PD_DEF_PIX_18_VAL = 227,
        VAR_PD_DEF_PIX_19_NMB = 228,
        VAR_PD_DEF_PIX_19_VAL = 229,

        /// <summary>
        /// The dummies at 170–173 and 230–233 fill the run, so every number from 128 to 233 is
        /// assigned.
        /// </summary>
        VAR_PD_DUMMY_04 = 230,
        VAR_PD_DUMMY_05 = 231,

        VAR_PD_DUMMY_06 = 232,
        VAR_PD_DUMMY_07 = 233,

        // The names the production library (041) uses.
        VAR_FI_COLLI_HW_CONTROL = VAR_EXPOSURE,
    }
}
