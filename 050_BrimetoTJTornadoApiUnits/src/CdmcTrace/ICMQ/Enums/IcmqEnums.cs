/*
 * Enumerations that give names to the raw field codes of an ICMQ device's registers, so that
 * settings can be read and written as typed members instead of bare integers. Most enums count up
 * from zero, which makes a member's integer value the field code. A few assign explicit codes that
 * skip, repeat or go past a small range. Two [Flags] enums describe error bit masks that combine
 * with bitwise OR. Nothing here checks a code: casting an integer outside a table gives an unnamed
 * enum value, not an error.
 */
using System;

namespace Brimeto.TJ.TornadoApi.Units.CdmcTrace.ICMQ.Enums
{
    // Tables below based on Tornado Configuration File, ICMQ SPEC v0.11.3, 9/11/23

    // FIELD: IBN
    public enum IcmqCFGIBN
    {
        /// <summary>
        /// Sixteen members with implicit codes 0 to 15, so any code fits in four bits; for example,
        /// Percent_100 is code 8.
        /// </summary>
        Percent_79 = 0,
        Percent_81,
        Percent_84,
        Percent_86,
        Percent_88,
        Percent_91,
        Percent_94,
        Percent_97,
        Percent_100,
        Percent_103,
        Percent_107,
        Percent_111,
        Percent_115,
        Percent_119,
        Percent_124,
        Percent_129
    }
    // FIELD: TA_CH012
    // FIELD: TA_CH0
    public enum IcmqCFGTA
    {
        /// <summary>
        /// Codes 0 to 15 step by 5 percent, so by the names code n means 100 + 5n percent; for
        /// example, code 4 is Percent_120 and code 15 is Percent_175.
        /// </summary>
        Percent_100 = 0,
        Percent_105,
        Percent_110,
        Percent_115,
        Percent_120,
        Percent_125,
        Percent_130,
        Percent_135,
        Percent_140,
        Percent_145,
        Percent_150,
        Percent_155,
        Percent_160,
        Percent_165,
        Percent_170,
        Percent_175
    }
    // FIELD: CFGIFSEN
    // FIELD: CFGDI
    // FIELD: IBN_Prog
    // FIELD: TA_CH012_Prog
    // FIELD: TA_CH0_Prog
    // FIELD: NVM Unlock
    // FIELD: OTP Load
    // FIELD: Reset
    // FIELD: GAIN_CH012_CH2
    public enum IcmqGainFactorCH0
    {
        /// <summary>
        /// Thirty-two members with codes 0 to 31. By the names, each step multiplies the previous
        /// factor by about 1.061 (1.061 × 1.061 ≈ 1.126), so code n is roughly 1.061 to the power
        /// n.
        /// </summary>
        Factor__1_000 = 0,
        Factor__1_061,
        Factor__1_126,
        Factor__1_194,
        Factor__1_267,
        Factor__1_344,
        Factor__1_426,
        Factor__1_513,
        Factor__1_605,
        Factor__1_702,
        Factor__1_806,
        Factor__1_916,
        Factor__2_033,
        Factor__2_157,
        Factor__2_288,
        Factor__2_427,
        Factor__2_575,
        Factor__2_732,
        Factor__2_898,
        Factor__3_075,
        Factor__3_262,
        Factor__3_461,
        Factor__3_671,
        Factor__3_895,
        Factor__4_132,
        Factor__4_384,
        Factor__4_651,
        Factor__4_934,
        Factor__5_234,
        Factor__5_553,
        Factor__5_891,
        Factor__6_250
    };

    /// <summary>
    /// A finer table of 128 members, codes 0 to 127, stepping by about 1.015. CH1 code 4n has the
    /// same name as CH0 code n up to n = 31 (code 4 is Factor__1_061 and code 124 is
    /// Factor__6_250), and codes 125 to 127 go past the CH0 maximum. Convert between the two types
    /// by name or by a factor of four, not by a plain cast of the integer.
    /// </summary>
    public enum IcmqGainFactorCH1
    {
        Factor__1_000 = 0,
        Factor__1_015,
        Factor__1_030,
        Factor__1_045,
        Factor__1_061,
        Factor__1_077,
        Factor__1_093,
        Factor__1_109,
        Factor__1_126,
        Factor__1_142,
        Factor__1_159,
        Factor__1_177,
        Factor__1_194,
        Factor__1_212,
        Factor__1_230,
        Factor__1_248,
        Factor__1_267,
        Factor__1_286,
        Factor__1_305,
        Factor__1_324,
        Factor__1_344,
        Factor__1_364,
        Factor__1_384,
        Factor__1_405,
        Factor__1_426,
        Factor__1_447,
        Factor__1_469,
        Factor__1_490,
        Factor__1_513,
        Factor__1_535,
        Factor__1_558,
        Factor__1_581,
        Factor__1_605,
        Factor__1_629,
        Factor__1_653,
        Factor__1_677,
        Factor__1_702,
        Factor__1_728,
        Factor__1_753,
        Factor__1_780,
        Factor__1_806,
        Factor__1_833,
        Factor__1_860,
        Factor__1_888,
        Factor__1_916,
        Factor__1_945,
        Factor__1_974,
        Factor__2_003,
        Factor__2_033,
        Factor__2_063,
        Factor__2_094,
        Factor__2_125,
        Factor__2_157,
        Factor__2_189,
        Factor__2_221,
        Factor__2_254,
        Factor__2_288,
        Factor__2_322,
        Factor__2_356,
        Factor__2_392,
        Factor__2_427,
        Factor__2_463,
        Factor__2_500,
        Factor__2_537,
        Factor__2_575,
        Factor__2_613,
        Factor__2_652,
        Factor__2_692,
        Factor__2_732,
        Factor__2_772,
        Factor__2_814,
        Factor__2_856,
        Factor__2_898,
        Factor__2_941,
        Factor__2_985,
        Factor__3_030,
        Factor__3_075,
        Factor__3_120,
        Factor__3_167,
        Factor__3_214,
        Factor__3_262,
        Factor__3_310,
        Factor__3_360,
        Factor__3_410,
        Factor__3_461,
        Factor__3_512,
        Factor__3_564,
        Factor__3_617,
        Factor__3_671,
        Factor__3_726,
        Factor__3_781,
        Factor__3_838,
        Factor__3_895,
        Factor__3_953,
        Factor__4_012,
        Factor__4_071,
        Factor__4_132,
        Factor__4_194,
        Factor__4_256,
        Factor__4_319,
        Factor__4_384,
        Factor__4_449,
        Factor__4_515,
        Factor__4_582,
        Factor__4_651,
        Factor__4_720,
        Factor__4_790,
        Factor__4_861,
        Factor__4_934,
        Factor__5_007,
        Factor__5_082,
        Factor__5_158,
        Factor__5_234,
        Factor__5_312,
        Factor__5_391,
        Factor__5_472,
        Factor__5_553,
        Factor__5_636,
        Factor__5_720,
        Factor__5_805,
        Factor__5_891,
        Factor__5_979,
        Factor__6_068,
        Factor__6_158,
        Factor__6_250,
        Factor__6_343,
        Factor__6_437,
        Factor__6_533
    }

    /// <summary>
    /// Holds the same names and codes as IcmqGainFactorCH0 but is a separate type, so values must
    /// be cast to move between them.
    /// </summary>
    public enum IcmqGainFactorCH2
    {
        Factor__1_000 = 0,
        Factor__1_061,
        Factor__1_126,
        Factor__1_194,
        Factor__1_267,
        Factor__1_344,
        Factor__1_426,
        Factor__1_513,
        Factor__1_605,
        Factor__1_702,
        Factor__1_806,
        Factor__1_916,
        Factor__2_033,
        Factor__2_157,
        Factor__2_288,
        Factor__2_427,
        Factor__2_575,
        Factor__2_732,
        Factor__2_898,
        Factor__3_075,
        Factor__3_262,
        Factor__3_461,
        Factor__3_671,
        Factor__3_895,
        Factor__4_132,
        Factor__4_384,
        Factor__4_651,
        Factor__4_934,
        Factor__5_234,
        Factor__5_553,
        Factor__5_891,
        Factor__6_250
    };

    // FIELD: INStart
    public enum IcmqInputSignalMode
    {
        /// <summary>
        /// Because DifferentialProcessing is set to Differential, both names share code 0.
        /// Formatting the value 0 as a string may give either name, so compare by value, not by
        /// string.
        /// </summary>
        Differential = 0,
        SingleEnded = 1,
        DifferentialProcessing = Differential
    }

    /// <summary>
    /// The codes are explicit and not contiguous: 0, 1, 2, 4, 6 and 9 are named, while 3, 5, 7 and
    /// 8 have no member, so Enum.IsDefined returns false for them.
    /// </summary>
    public enum IcmqInputModeAndResistanceCH012
    {
        Resistance__1_7k__Current_Input = 0,
        Resistance__2_5k__Current_Input = 2,
        Resistance__3_5k__Current_Input = 4,
        Resistance__4_9k__Current_Input = 6,
        /// <summary>
        /// Code 9 is the highest in this enum, even though every other current or voltage option
        /// sits below 7.
        /// </summary>
        Resistance__20k__Voltage_Input_4_1 = 9,
        /// <summary>
        /// Declared last but holds code 1, so declaration order does not match code order here.
        /// </summary>
        Resistance__High_Impedance__Voltage_Input_1_1 = 1
    }
    // FIELD: MUXIN
    public enum IcmqMUXIN
    {
        /// <summary>
        /// The four modes are codes 0 to 3. Per the trailing comments, CH0 always carries its input
        /// while CH1 and CH2 switch between inputs and evaluation signals.
        /// </summary>
        Mode_0 = 0, // CH0 Input, CH1 Input, CH2 Input
        Mode_1,     // CH0 Input, Eval_RAW_CH1, Eval_RAW_CH2
        Mode_2,     // CH0 Input, Eval_Comp_CH1, Eval_Comp_CH2
        Mode_3      // CH0 Input, Eval_Err2, Eval_Err1
    }
    // FIELD: FUSE_READ_CH2
    // FIELD: GAIN_CH12_CH0
    // FIELD: GAIN_CH12_CH1
    public enum IcmqGainRangeCH12
    {
        /// <summary>
        /// Eight ranges with codes 0 to 7, each a larger current and voltage span than the one
        /// before. In each span the upper limit is about four times the lower, for example 0.5 V to
        /// 2.0 V at code 0.
        /// </summary>
        Range__0_5___2_0 = 0, // ICH12 = 40μA, VICH12 = 0.5 to 2.0V
        Range__1_0___4_1,     // ICH12 = 80μA, VICH12 = 1.0 to 4.1V
        Range__1_3___5_3,     // ICH12 = 110μA, VICH12 = 1.3 to 5.3V
        Range__1_7___6_7,     // ICH12 = 136μA, VICH12 = 1.7 to 6.7V
        Range__2_2___8_7,     // ICH12 = 176μA, VICH12 = 2.2 to 8.7V
        Range__2_6___10_5,    // ICH12 = 220μA, VICH12 = 2.6 to 10.5V
        Range__3_3___13_2,    // ICH12 = 266μA, VICH12 = 3.3 to 13.2V
        Range__4_0___16_0     // ICH12 = 320μA, VICH12 = 4.0 to 16.0V
    }
    // FIELD: INPUT_REF_SEL
    public enum IcmqInputReferenceSelection
    {
        /// <summary>
        /// Only codes 0, 2 and 3 are named; code 1 has no member.
        /// </summary>
        VREFin_internal_Input = 0x0,
        VREFin_internal_Output = 0x2, // Bit 0 is ignored
        VREFin_external = 0x3
    }
    // FIELD: MUT_DIA
    // FIELD: GAIN_CH12_CH2
    // FIELD: OFFSET_CH12_CH0
    public enum IcmqOffsetFactorsCH0
    {
        /// <summary>
        /// Sixty-four members in two halves: codes 0 to 31 are plus factors and codes 32 to 63 are
        /// minus factors. Within each half, code k gives a magnitude of k/31. For example, code 35
        /// is 32 + 3, which is Factor_minus__0_0968 (3/31 ≈ 0.0968). Codes 0 and 32 both mean a
        /// zero offset.
        /// </summary>
        Factor_plus__0_0000 = 0x00,
        Factor_plus__0_0323,
        Factor_plus__0_0645,
        Factor_plus__0_0968,
        Factor_plus__0_1290,
        Factor_plus__0_1613,
        Factor_plus__0_1935,
        Factor_plus__0_2258,
        Factor_plus__0_2581,
        Factor_plus__0_2903,
        Factor_plus__0_3226,
        Factor_plus__0_3548,
        Factor_plus__0_3871,
        Factor_plus__0_4194,
        Factor_plus__0_4516,
        Factor_plus__0_4839,
        Factor_plus__0_5161,
        Factor_plus__0_5484,
        Factor_plus__0_5806,
        Factor_plus__0_6129,
        Factor_plus__0_6452,
        Factor_plus__0_6774,
        Factor_plus__0_7097,
        Factor_plus__0_7419,
        Factor_plus__0_7742,
        Factor_plus__0_8065,
        Factor_plus__0_8387,
        Factor_plus__0_8710,
        Factor_plus__0_9032,
        Factor_plus__0_9355,
        Factor_plus__0_9677,
        Factor_plus__1_0000,
        Factor_minus__0_0000,
        Factor_minus__0_0323,
        Factor_minus__0_0645,
        Factor_minus__0_0968,
        Factor_minus__0_1290,
        Factor_minus__0_1613,
        Factor_minus__0_1935,
        Factor_minus__0_2258,
        Factor_minus__0_2581,
        Factor_minus__0_2903,
        Factor_minus__0_3226,
        Factor_minus__0_3548,
        Factor_minus__0_3871,
        Factor_minus__0_4194,
        Factor_minus__0_4516,
        Factor_minus__0_4839,
        Factor_minus__0_5161,
        Factor_minus__0_5484,
        Factor_minus__0_5806,
        Factor_minus__0_6129,
        Factor_minus__0_6452,
        Factor_minus__0_6774,
        Factor_minus__0_7097,
        Factor_minus__0_7419,
        Factor_minus__0_7742,
        Factor_minus__0_8065,
        Factor_minus__0_8387,
        Factor_minus__0_8710,
        Factor_minus__0_9032,
        Factor_minus__0_9355,
        Factor_minus__0_9677,
        Factor_minus__1_0000
    };
    // FIELD: OFFSET_CH12_CH1
    // FIELD: OFFSET_CH12_CH2
    // FIELD: SCVSL_CH1
    // FIELD: SCVSL_CH0_MSB
    // FIELD: SCVSL_CH2
    public enum IcmqIntermediateVoltagesCH12
    {
        /// <summary>
        /// The codes are written with leading zeros, but C# has no octal literals, so 010 is ten
        /// and 008 compiles as eight. By the names, the 64 codes split 1/3 to 2/3 V into 63 equal
        /// steps of about 0.00529. For example, code 10 gives 0.3333 + 10 × 0.00529 ≈ 0.3862.
        /// </summary>
        Voltage__0_3333 = 000,
        Voltage__0_3386 = 001,
        Voltage__0_3439 = 002,
        Voltage__0_3492 = 003,
        Voltage__0_3545 = 004,
        Voltage__0_3598 = 005,
        Voltage__0_3651 = 006,
        Voltage__0_3704 = 007,
        Voltage__0_3757 = 008,
        Voltage__0_3810 = 009,
        Voltage__0_3862 = 010,
        Voltage__0_3915 = 011,
        Voltage__0_3968 = 012,
        Voltage__0_4021 = 013,
        Voltage__0_4074 = 014,
        Voltage__0_4127 = 015,
        Voltage__0_4180 = 016,
        Voltage__0_4233 = 017,
        Voltage__0_4286 = 018,
        Voltage__0_4339 = 019,
        Voltage__0_4392 = 020,
        Voltage__0_4444 = 021,
        Voltage__0_4497 = 022,
        Voltage__0_4550 = 023,
        Voltage__0_4603 = 024,
        Voltage__0_4656 = 025,
        Voltage__0_4709 = 026,
        Voltage__0_4762 = 027,
        Voltage__0_4815 = 028,
        Voltage__0_4868 = 029,
        Voltage__0_4921 = 030,
        Voltage__0_4974 = 031,
        Voltage__0_5026 = 032,
        Voltage__0_5079 = 033,
        Voltage__0_5132 = 034,
        Voltage__0_5185 = 035,
        Voltage__0_5238 = 036,
        Voltage__0_5291 = 037,
        Voltage__0_5344 = 038,
        Voltage__0_5397 = 039,
        Voltage__0_5450 = 040,
        Voltage__0_5503 = 041,
        Voltage__0_5556 = 042,
        Voltage__0_5608 = 043,
        Voltage__0_5661 = 044,
        Voltage__0_5714 = 045,
        Voltage__0_5767 = 046,
        Voltage__0_5820 = 047,
        Voltage__0_5873 = 048,
        Voltage__0_5926 = 049,
        Voltage__0_5979 = 050,
        Voltage__0_6032 = 051,
        Voltage__0_6085 = 052,
        Voltage__0_6138 = 053,
        Voltage__0_6190 = 054,
        Voltage__0_6243 = 055,
        Voltage__0_6296 = 056,
        Voltage__0_6349 = 057,
        Voltage__0_6402 = 058,
        Voltage__0_6455 = 059,
        Voltage__0_6508 = 060,
        Voltage__0_6561 = 061,
        Voltage__0_6614 = 062,
        Voltage__0_6667 = 063
    };
    // FIELD: SCVSL_CH0_LSB
    // FIELD: TME_TRUST_CH0_CH1_OUT
    // FIELD: HYSTERESIS_SIGNAL
    // FIELD: DELAY_VALUE_CH0
    // FIELD: OFFSET_VALUE_CH1
    // FIELD: OFFSET_VALUE_CH2
    // FIELD: TEMP_WARN
    // FIELD: TRUST_CH0_CH1_OUT
    // FIELD: COMP_PID_BANDWIDTH
    public enum IcmqConverterHysteresis
    {
        /// <summary>
        /// Codes 0 to 13 step by 0.9 degrees, so code n means 0.9n degrees; for example, code 12 is
        /// 10.8.
        /// </summary>
        Hysteresis__Degrees__0_0 = 0,
        Hysteresis__Degrees__0_9 = 1,
        Hysteresis__Degrees__1_8 = 2,
        Hysteresis__Degrees__2_7 = 3,
        Hysteresis__Degrees__3_6 = 4,
        Hysteresis__Degrees__4_5 = 5,
        Hysteresis__Degrees__5_4 = 6,
        Hysteresis__Degrees__6_3 = 7,
        Hysteresis__Degrees__7_2 = 8,
        Hysteresis__Degrees__8_1 = 9,
        Hysteresis__Degrees__9_0 = 10,
        Hysteresis__Degrees__9_9 = 11,
        Hysteresis__Degrees__10_8 = 12,
        Hysteresis__Degrees__11_7 = 13,
        /// <summary>
        /// Codes 14 and 15 break the degree sequence and are named as increments rather than as
        /// degree values.
        /// </summary>
        Hysteresis__Increment_0_5 = 14,
        Hysteresis__Increment_1_0 = 15
    }

    /// <summary>
    /// The member values are the register codes themselves, not the step counts. StepsPerPeriod_8
    /// has the value 0x1B0 (432), not 8, so read the step count from the name, and do not build a
    /// member by casting a step count or an index. The largest value, 0x6301, needs more than one
    /// byte.
    /// </summary>
    public enum IcmqConverterResolution
    {
        StepsPerPeriod_4 = 0xE0, // Default
        StepsPerPeriod_8 = 0x1B0,
        StepsPerPeriod_12 = 0x2A0,
        StepsPerPeriod_16 = 0x398,
        StepsPerPeriod_20 = 0x414,
        StepsPerPeriod_24 = 0x590,
        StepsPerPeriod_32 = 0x78C,
        StepsPerPeriod_40 = 0x90A,
        StepsPerPeriod_48 = 0xB88,
        StepsPerPeriod_64 = 0xF86,
        StepsPerPeriod_80 = 0x1305,
        StepsPerPeriod_96 = 0x1784,
        StepsPerPeriod_100 = 0x1804,
        StepsPerPeriod_128 = 0x1F83,
        StepsPerPeriod_192 = 0x2F82,
        StepsPerPeriod_200 = 0x3102,
        StepsPerPeriod_384 = 0x5F81,
        StepsPerPeriod_400 = 0x6301
    }
    // FIELD: FILTER_BANDWIDTH
    // FIELD: POWER_DOWN_CUR
    // FIELD: SELF_TIME_SEL_CH1_CH2
    // FIELD: SELF_TEST_CH1_CH2
    // FIELD: SCTA_CH1
    // FIELD: SCTA_CH0_MSB
    // FIELD: SCTA_CH2
    // FIELD: SCTA_CH0_LSB
    // FIELD: PWM_THRESH
    // FIELD: HYSTERESIS_CTRL
    // FIELD: SIGNAL_CONDITIONING_SINE_CH0
    public enum IcmqGainRangeCH0
    {
        /// <summary>
        /// Has the same codes and spans as IcmqGainRangeCH12 but applies to CH0 and is a separate
        /// type.
        /// </summary>
        Range__0_5___2_0 = 0, // ICH0 = 40μA, VICH0 = 0.5 to 2.0V
        Range__1_0___4_1,     // ICH0 = 80μA, VICH0 = 1.0 to 4.1V
        Range__1_3___5_3,     // ICH0 = 110μA, VICH0 = 1.3 to 5.3V
        Range__1_7___6_7,     // ICH0 = 136μA, VICH0 = 1.7 to 6.7V
        Range__2_2___8_7,     // ICH0 = 176μA, VICH0 = 2.2 to 8.7V
        Range__2_6___10_5,    // ICH0 = 220μA, VICH0 = 2.6 to 10.5V
        Range__3_3___13_2,    // ICH0 = 266μA, VICH0 = 3.3 to 13.2V
        Range__4_0___16_0     // ICH0 = 320μA, VICH0 = 4.0 to 16.0V
    }
    // FIELD: OFFSET_CH0
    // FIELD: MIN_PHASE_DISTANCE
    public enum IcmqMinimumPhaseDistance
    {
        /// <summary>
        /// Codes 0 to 7 pair a first distance with a second distance of half its size. Codes 8 to
        /// 15 repeat the first distance of code n − 8 but fix the second at 50 ns; for example,
        /// code 2 is Distance_600ns__300ns and code 10 is Distance_600ns__50ns.
        /// </summary>
        Distance_220ns__110ns = 0, // Default
        Distance_410ns__205ns,
        Distance_600ns__300ns,
        Distance_800ns__400ns,
        Distance_1_0µs__500ns,
        Distance_1_2µs__600ns,
        Distance_1_4µs__700ns,
        Distance_1_6µs__800ns,
        Distance_220ns__50ns,
        Distance_410ns__50ns,
        Distance_600ns__50ns,
        Distance_800ns__50ns,
        Distance_1_0µs__50ns,
        Distance_1_2µs__50ns,
        Distance_1_4µs__50ns,
        Distance_1_6µs__50ns
    }
    // FIELD: MIN_ALARM_INDICATION_TIME
    public enum IcmqMinAlarmIndicationTime
    {
        /// <summary>
        /// Each code adds 12.5 ms, so code n means 12.5n ms, from 0 ms up to 87.5 ms at code 7.
        /// </summary>
        Time_0ms = 0,
        Time_12_5ms = 1,
        Time_25ms = 2,
        Time_37_5ms = 3,
        Time_50ms = 4,
        Time_62_5ms = 5,
        Time_75ms = 6,
        Time_87_5ms = 7
    }
    // FIELD: ERROR_MEDIAN_FILTER
    // FIELD: ALARM_THRESHOLD
    // FIELD: LOS
    // FIELD: SIGNAL_LEVEL_1_2_THRESHOLD
    // FIELD: LT
    // FIELD: AC COUPLE
    // FIELD: SIGNAL_LEVEL_H_THRESHOLD
    // FIELD: BLANKING_MASK_SIGNAL_ERROR
    [Flags]
    public enum IcmqErrorMaskAlarmOutput
    {
        /// <summary>
        /// In this mask, All (0x3BF) equals the OR of every named flag: 0x03F + 0x080 + 0x100 +
        /// 0x200. Bit 0x040 has no name and is outside All.
        /// </summary>
        None = 0x000,
        SignalError1 = 0x001,
        SignalError2 = 0x002,
        ControlError1 = 0x004,
        ControlError2 = 0x008,
        /// <summary>
        /// Bit 0x010 is named differently here than in IcmqErrorMask, where it is SystemError.
        /// </summary>
        UngatedIndexEnableSignalZIn = 0x010,
        ExcessiveTemperatureWarning = 0x020,
        LossOfTracking = 0x080,
        TemporalTrackingError = 0x100,
        LineCountError = 0x200,
        All = 0x3BF
    }
    // FIELD: BLANKING_MASK_CONTROL_ERROR
    [Flags]
    public enum IcmqErrorMask
    {
        /// <summary>
        /// Calling HasFlag(None) returns true for any value, so test for an empty mask with ==
        /// None.
        /// </summary>
        None = 0x000, // clear mask
        SignalError1 = 0x001,
        SignalError2 = 0x002,
        ControlError1 = 0x004,
        ControlError2 = 0x008,
        /// <summary>
        /// This bit has the same position as UngatedIndexEnableSignalZIn in
        /// IcmqErrorMaskAlarmOutput. Casting between the two mask types keeps the bits but changes
        /// their names, and ConfigurationError (0x040) exists only in this type.
        /// </summary>
        SystemError = 0x010,
        ExcessiveTemperatureWarning = 0x020,
        ConfigurationError = 0x040,
        LossOfTracking = 0x080,
        TemporalTrackingError = 0x100,
        LineCountError = 0x200,
        /// <summary>
        /// All is 0x23F, which leaves out ConfigurationError (0x040), LossOfTracking (0x080) and
        /// TemporalTrackingError (0x100). Combining every named flag therefore gives 0x3FF, not All.
        /// </summary>
        All = 0x23F
    }
    // FIELD: SYNC_RQST_B
    // FIELD: ZERO_SIGNAL_OUTPUT
    // FIELD: ZERO_WIDTH
    // FIELD: ZERO_DELAY
    // FIELD: NP
    // FIELD: INCREMENTAL_OUTPUT_FORMAT
    // FIELD: DIGITAL_RESOLUTION
    // FIELD: DIRECTION_CONTROL
    // FIELD: MSB
    // FIELD: RESOL_LSB
    // FIELD: NORM_RESOL
    // FIELD: OUTPUT_DRIVER_SETTINGS
    // FIELD: OEMData0
    // FIELD: OEMData1
    // FIELD: OEMData2
    // FIELD: OEMData3
    // FIELD: OEMData4
    // FIELD: OEMData5
    // FIELD: OEMData6
    // FIELD: OEMData7
    // FIELD: OEMData8
    // FIELD: OEMData9
    // FIELD: OEMData10
}
