namespace Brimeto.TJ.TornadoApi.Units.CdmcTrace.ICMQ
{
    /// <summary>
    /// ICMQ device register addresses.
    /// Table below based on Tornado Configuration File, ICMQ SPEC v0.11.3, 9/11/23
    /// </summary>
    /// <remarks>See Brimeto.TJ.TornadoApi.Units.CdmcTrace.ICMQ.Enums for an embeded enumm of register fields</remarks>
    public enum ICMQRegisterAddress
    {
        /// <summary>
        /// Members after this one take implicit values counting up by one, so each name's hex
        /// prefix equals its numeric value (R0A is 10, R33 is 51). Inserting or removing a member
        /// shifts every address after it.
        /// </summary>
        R00_SerialConfigurationInterface = 0, // IBN, TA_CH012, TA_CH0, CFGIFSEN, CFGDI  (See IcmqCFGIBN, IcmqCFGTA, IcmqCFGIFSEN, IcmqCFGDI)
        R01_Calibration,                      // IBN_Prog, TA_CH012_Prog, TA_CH0_Prog, NVM Unlock, OTP Load, Reset (See IcmqIBN_Prog, IcmqTA_CH012_Prog, IcmqTA_CH0_Prog, IcmqNVMUnlock, IcmqOTPLoad, IcmqResetControl)
        R02_OperatingMode,                    // Operating Mode  ( See IcmqOperatingMode )
        R03_InputConfiguration,               // GAIN_CH012 CH2, INStart, MUXIN, FUSE READ CH2  (See IcmqGAINCH2, IcmqINStart, IcmqMUXIN, IcmqFUSE_READ_CH2)
        R04_SignalCondCH12_01,                // GAIN_CH12 CH0, GAIN_CH12 CH1, INPUT_REF_SEL, MUT_DIA (See IcmqGAINCH12_CH0, IcmqGAINCH12_CH1, IcmqINPUT_REF_SEL, IcmqMUT_DIA)
        R05_SignalCondCH12_02,                // GAIN_CH12 CH2, OFFSET_CH12 CH0, OFFSET_CH12 CH1 (See IcmqGAINCH12_CH2, IcmqOFFSET_CH12_CH0, IcmqOFFSET_CH12_CH1)
        R06_SignalCondCH12_03,                // OFFSET_CH12 CH2, INTERMEDIATE_VOLTAGES_CH12_CH0 (See IcmqOFFSET_CH12_CH2, IcmqINTERMEDIATE_VOLTAGES_CH12_CH0)
        R07_SignalCondCH12_04,                // INTERMEDIATE_VOLTAGES_CH12_CH1, INTERMEDIATE_VOLTAGES_CH12_CH2  (See IcmqINTERMEDIATE_VOLTAGES_CH12_CH1, IcmqOFFSET_CH12_CH2)
        R08_SignalCondCH12_05,                // SCVSL_CH1, SCVSL_CH0 MSB, SCVSL_CH2 (See IcmqSCVSL_CH1, IcmqSCVSL_CH0_MSB, IcmqSCVSL_CH2)
        R09_SignalCondCH12_06,                // SCVSL_CH0 LSB, TME_TRUST_CH0/1 OUT (See IcmqSCVSL_CH0_LSB, IcmqTME_TRUST_CH0_CH1_OUT)
        R0A_SignalCondCH12_07,                // HYSTERESIS_SIGNAL, DELAY_VALUE_CH0 (See IcmqHYSTERESIS_SIGNAL, IcmqDELAY_VALUE_CH0)
        R0B_SignalCondCH12_08,                // OFFSET_VALUE_CH1, OFFSET_VALUE_CH2 (See IcmqOFFSET_VALUE_CH1, IcmqOFFSET_VALUE_CH2)
        R0C_SignalCondCH12_09,                // TEMP_WARN, TRUST_CH0/1 OUT (See IcmqTEMP_WARN, IcmqTRUST_CH0_CH1_OUT)
        R0D_SignalCondCH12_10,                // COMP_PID_BANDWIDTH, FILTER_BANDWIDTH (See IcmqCOMP_PID_BANDWIDTH, IcmqFILTER_BANDWIDTH)
        R0E_SignalCondCH12_11,                // POWER_DOWN_CUR, SELF_TIME_SEL_CH1/2, SELF_TEST_CH1/2 (See IcmqPOWER_DOWN_CUR, IcmqSELF_TIME_SEL_CH1_CH2, IcmqSELF_TEST_CH1_CH2)
        R0F_SignalLevelController_01,         // SCTA_CH1, SCTA_CH0 MSB, SCTA_CH2 (See IcmqSCTA_CH1, IcmqSCTA_CH0_MSB, IcmqSCTA_CH2)
        R10_SignalLevelController_02,         // SCTA_CH0 LSB, PWM_THRESH, HYSTERESIS_CTRL (See IcmqSCTA_CH0_LSB, IcmqPWM_THRESH, IcmqHYSTERESIS_CTRL)
        R11_SignalCondCH0_01,                 // Signal Conditioning Sine CH0 (See IcmqSIGNAL_CONDITIONING_SINE_CH0)
        R12_SignalCondCH0_02,                 // OFFSET_CH0 (See IcmqOFFSET_CH0 Sine)
        R13_SignalCondCH0_03,                 // MIN_PHASE_DISTANCE, MIN_ALARM_INDICATION_TIME (See IcmqMIN_PHASE_DISTANCE, IcmqMIN_ALARM_INDICATION_TIME)
        R14_ErrorMonitorAlarm_01,             // ERRMASK_ALARM_OUTPUT, ERROR_MASK (See IcmqErrorMaskAlarmOutput , IcmqErrorMask )
        R15_ErrorMonitorAlarm_02,             // ERROR_MEDIAN_FILTER, ALARM_THRESHOLD (See IcmqERROR_MEDIAN_FILTER, IcmqALARM_THRESHOLD)
        R16_ErrorMonitorAlarm_03,             // LOS, SIGNAL_LEVEL_1/2 THRESHOLD (See IcmqLOS, IcmqSIGNAL_LEVEL_1_2_THRESHOLD)
        R17_ErrorMonitorAlarm_04,             // LT, AC COUPLE, SIGNAL_LEVEL_H THRESHOLD (See IcmqLT, IcmqSIGNAL_LEVEL_H_THRESHOLD)
        R18_ErrorMonitorAlarm_05,             // BLANKING_MASK_SIGNAL_ERROR, BLANKING_MASK_CONTROL_ERROR (See IcmqBLANKING_MASK_SIGNAL_ERROR, IcmqBLANKING_MASK_CONTROL_ERROR)
        R19_ZeroSignalOutput_01,              // SYNC_RQST_B, ZERO_SIGNAL_OUTPUT (See IcmqSYNC_RQST_B, IcmqZERO_SIGNAL_OUTPUT)
        R1A_ZeroSignalOutput_02,              // ZERO_WIDTH, ZERO_DELAY (See IcmqZERO_WIDTH, IcmqZERO_DELAY)
        R1B_SineToDigitalConversion_01,       // NP, INCREMENTAL_OUTPUT_FORMAT, DIGITAL RESOLUTION (See IcmqNP, IcmqINCREMENTAL_OUTPUT_FORMAT, IcmqDIGITAL_RESOLUTION)
        R1C_SineToDigitalConversion_02,       // DIRECTION_CONTROL, MSB NORM FACTOR (See IcmqDIRECTION_CONTROL, IcmqMSB)
        R1D_SineToDigitalConversion_03,       // MSB RESOL LSB NORM RESOL (See IcmqRESOL_LSB, IcmqNORM_RESOL)
        R1E_OutputDriverSettings,             // OUTPUT_DRIVER_SETTINGS  (See IcmqOUTPUT_DRIVER_SETTINGS)
        R1F_LineCounter_01,                   // LINE COUNTER, GIX POS (See IcmqLINE_COUNTER, IcmqGIX_POS)
        R20_LineCounter_02,                   // LINE COUNTER (See IcmqLINE_COUNTER)
        /// <summary>
        /// The reserved slots keep the OEM data block starting at 0x24; removing them would
        /// renumber every later register.
        /// </summary>
        R21_Reserved_01,
        R22_Reserved_02,
        R23_Reserved_03,
        R24_OEMData_01,                       // OEMData0 (See IcmqOEMData0)
        R25_OEMData_02,                       // OEMData1 (See IcmqOEMData1)
        R26_OEMData_03,                       // OEMData2 (See IcmqOEMData2)
        R27_OEMData_04,                       // OEMData3 (See IcmqOEMData3)
        R28_OEMData_05,                       // OEMData4 (See IcmqOEMData4)
        R29_OEMData_06,                       // OEMData5 (See IcmqOEMData5)
        R2A_OEMData_07,                       // OEMData6 (See IcmqOEMData6)
        R2B_OEMData_08,                       // OEMData7 (See IcmqOEMData7)
        R2C_OEMData_09,                       // OEMData8 (See IcmqOEMData8)
        R2D_OEMData_10,                       // OEMData9 (See IcmqOEMData9)
        R2E_OEMData_11,                       // OEMData10 (See IcmqOEMData10)
        /// <summary>
        /// Register 0x2F; the error and info registers follow it at 0x30 to 0x33.
        /// </summary>
        R2F_Checksum_ChipId,                  // Program Write Check (See IcmqProgramWriteCheck)
        R30_ErrorInfo_01,                     // In-Operation Error Reporting(See IcmqError)
        R31_ErrorInfo_02,                     // No output & Test Mode (See IcmqErrorReporting)
        R32_ErrorInfo_03,                     // LOT NO & Chip Version (See IcmqLOTNOandChipVersion)
        R33_ErrorInfo_04                      // OTP TestCode (See IcmqOTPTestCode)
    }
}
