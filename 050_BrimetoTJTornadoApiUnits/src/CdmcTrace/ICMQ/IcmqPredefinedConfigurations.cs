using Brimeto.TJ.TornadoApi.Units.CdmcTrace.ICMQ.Enums;

namespace Brimeto.TJ.TornadoApi.Units.CdmcTrace.ICMQ
{
    /// <summary>
    /// Holds preset register sets for the ICMQ chip. Each property builds a new instance on every
    /// read, so a caller may change the returned object without affecting later reads or the other
    /// presets.
    /// </summary>
    public class IcmqPredefinedConfigurations
    {
        /* Default configuration for normal TRACE use.
         * ABZ input mode
         * 100% current (BIAS)
         * Processing every period, no rescan reduction.
         * Hysteresis level is +/- 5.4 Degrees.
         */
        public static ICMQConfiguration Default
        {
            // The getter returns a fresh object each time. Reading Default twice gives two
            // independent configurations that happen to hold equal values.
            get {
                return new ICMQConfiguration()
                {
                    /* Mandatory I2C/SPI settings. */
                    I2CFastModeEnabled = false,
                    I2CEEPromAddress7 = 0x50, // 50h


                    /* I2C Read command register */
                    CFGIBN = IcmqCFGIBN.Percent_100,
                    CFGTA = IcmqCFGTA.Percent_100,

                    /* GCCR register. */
                    EnableDevice = true,
                    ZeroSignalSyncAB = false,
                    OperatingMode = IcmqOperatingMode.ABZ,
                    IndexSignalInversion = false,
                    IndexPositionEnabled = false,

                    /* ICPCR (1Ah) signal conditioning. */
                    InputSignalMode = IcmqInputSignalMode.Differential,
                    InputMuxerConfiguration = IcmqMUXIN.Mode_3,

                    /* CICR0 (32h) */

                    /* Factor settings for channel 1 and 2 in bridge 1 (CH 12). */
                    GainRangeCh12 = IcmqGainRangeCH12.Range__0_5___2_0,
                    GainFactorCh2 = IcmqGainFactorCH2.Factor__1_000,
                    GainFactorCh1 = IcmqGainFactorCH1.Factor__1_000,

                    /* Factor settings for channel 1 and 2 in bridge 1 (CH 12). */
                    /* Ratiometric offset compensation */
                    IntermediateVoltagesCh1 = IcmqIntermediateVoltagesCH12.Voltage__0_5026,
					IntermediateVoltagesCh2 = IcmqIntermediateVoltagesCH12.Voltage__0_5026,

                    OffsetRangeCh1 = IcmqOffsetRangeCH12.Range_x1,
                    OffsetFactorCh1 = IcmqOffsetFactorsCH12.Factor_plus__0_0000,
                    OffsetRangeCh2 = IcmqOffsetRangeCH12.Range_x1,
                    OffsetFactorCh2 = IcmqOffsetFactorsCH12.Factor_plus__0_0000,

                    /* Phase shift in bridge 1. */
                    PhaseCorrectionCh1To2 = IcmqPhaseCorrectionCH1To2.Degrees_plus__0_00,

                    //* CICR1 (34h) */
                    InputReferenceSelection = IcmqInputReferenceSelection.VREFin_external,

                    InputModeAndResistanceCh12 = IcmqInputModeAndResistanceCH012.Resistance__20k__Voltage_Input_4_1, //Input-Resistance 20kOhm
                    OffsetReferenceSourceCh12 = IcmqOffsetReferenceSourceCH12.VDC,
                    ReferenceVoltageCh12 = IcmqReferenceVoltageCH012.VRef__1_5V,

                    Top23Enabled = false,
                    Top24Enabled = true,

                    /* High Level / 5V */
                    OutputCurrentRange = IcmqOutputCurrentRange.Range_10_mA,
                    SetpointSquareControl = IcmqSetpointSquareControl.Voltage__0_505___Percent__81_250,

                    /* 
                        *  Cosine/Sun wave output option 
                        */
                    OutputControlMode = IcmqOutputControlMode.SineCosineSquareControl,

                    /*
                    * CICR2 (36h) Sin/Cos Configuration
                    */
                    //CICR2
                    InputModeAndResistanceCh0 = IcmqInputModeAndResistanceCH012.Resistance__20k__Voltage_Input_4_1, //Input-Resistance 20kOhm
                    ReferenceVoltageCh0 = IcmqReferenceVoltageCH012.VRef__1_5V,

                    GainRangeCh0 = IcmqGainRangeCH0.Range__0_5___2_0,
                    OffsetReferenceSourceCh0 = IcmqOffsetReferenceSourceCH0.VDC,
                    OffsetRangeCh0 = IcmqOffsetRangeCH0.Range_x1,

                    GainFactorCh0 = IcmqGainFactorCH0.Factor__1_000,
                    OffsetFactorCh0 = IcmqOffsetFactorsCH0.Factor_plus__0_0000,

                    ConverterResolution = IcmqConverterResolution.StepsPerPeriod_80,  //No rescan
                    ConverterHysteresis = IcmqConverterHysteresis.Hysteresis__Degrees__5_4,  // plus minus 5.4 Degree

                    /*  
                    * ATOR2 (46h)  Minimum Phases Distance (A to B and B to A) 
                    */
                    MinimumPhaseDistance = IcmqMinimumPhaseDistance.Distance_220ns__110ns,

                    /*  
                    * ATOR3 (47h)  Output driver parameter
                    */
                    OutputDriveMode = IcmqOutputDriveMode.PushPull,
                    OutputShortCircuitCurrent = IcmqOutputShortCircuitCurrent.Current_40mA,
                    OutputSlewRate = IcmqOutputSlewRate.Slewrate_220ns,

                    /*	
                    * ATERRM	(4Ch) 
                    */
                    /* Error Mask Alarm Output */
                    ErrorMaskAlarmOutput = IcmqErrorMaskAlarmOutput.All,
                    AlarmIndicationTime = IcmqMinAlarmIndicationTime.Time_12_5ms,

                    AlarmOutputHighOnError = false,
                    ShutdownOnErrorConfig = IcmqErrorMask.None,
                    ErrorLoggingConfig = IcmqErrorMask.All,
                    AlarmOutputPullupEnabled = false,
                    PermanentDriverShutdown = false,

                    /*
                     * ATTMR (4Dh) Test Mode Access  
                     */
                    TestModeFunction = IcmqTestModeFunctions.EMODE_2,


                    /*	SMR (58h) SPI Mode Register */
                    I2CSlaveModeEnabled = true,
                    Emode2Enabled = false,

                    /*	
                    * LCR0/LCR1 (60h) Error Differences from Multiple Readouts 
                    * Default is 0x3FFh.
                    */
                    LineCountReference = 0x3FF,

                    /* ATOR0 (44h) Fine Position */
                    OutputLogic = IcmqOutputLogic.ZeroSignalEnable_A0_B1,
                    IndexPosition = 0
                };
            }
        }
      

        /// <summary>
        /// Calibration preset. It matches Default except for six settings: channel 1 and 2 gain
        /// factors of 2.033 instead of 1.000, converter resolution 4 steps per period (max rescan)
        /// instead of 80, short-circuit current 2 mA instead of 40 mA, no alarm mask and no error
        /// logging instead of All, and output logic A1_B1 instead of A0_B1. Keep both presets in
        /// step when changing any shared register.
        /// </summary>
        public static ICMQConfiguration StartCalibrationConfiguration
        {
            get
            {
                // Built in full rather than copied from Default, so a shared setting edited in
                // Default does not reach this preset.
                return new ICMQConfiguration()
                {
                    /* Mandatory I2C/SPI settings. */
                    I2CFastModeEnabled = false,
                    I2CEEPromAddress7 = 0x50, // 50h


                    /* I2C Read command register */
                    CFGIBN = IcmqCFGIBN.Percent_100,
                    CFGTA = IcmqCFGTA.Percent_100,

                    /* GCCR register. */
                    EnableDevice = true,
                    ZeroSignalSyncAB = false,
                    OperatingMode = IcmqOperatingMode.ABZ,
                    IndexSignalInversion = false,
                    IndexPositionEnabled = false,

                    /* ICPCR (1Ah) signal conditioning. */
                    InputSignalMode = IcmqInputSignalMode.Differential,
                    InputMuxerConfiguration = IcmqMUXIN.Mode_3,

                    /* CICR0 (32h) */

                    /* Factor settings for channel 1 and 2 in bridge 1 (CH 12). */
                    GainRangeCh12 = IcmqGainRangeCH12.Range__0_5___2_0,
                    GainFactorCh2 = IcmqGainFactorCH2.Factor__2_033,
                    GainFactorCh1 = IcmqGainFactorCH1.Factor__2_033,

                    /* Factor settings for channel 1 and 2 in bridge 1 (CH 12). */
                    /* Ratiometric offset compensation */
                    IntermediateVoltagesCh1 = IcmqIntermediateVoltagesCH12.Voltage__0_5026,
					IntermediateVoltagesCh2 = IcmqIntermediateVoltagesCH12.Voltage__0_5026,

                    OffsetRangeCh1 = IcmqOffsetRangeCH12.Range_x1,
                    OffsetFactorCh1 = IcmqOffsetFactorsCH12.Factor_plus__0_0000,
                    OffsetRangeCh2 = IcmqOffsetRangeCH12.Range_x1,
                    OffsetFactorCh2 = IcmqOffsetFactorsCH12.Factor_plus__0_0000,

                    /* Phase shift in bridge 1. */
                    PhaseCorrectionCh1To2 = IcmqPhaseCorrectionCH1To2.Degrees_plus__0_00,

                    //* CICR1 (34h) */
                    InputReferenceSelection = IcmqInputReferenceSelection.VREFin_external,

                    InputModeAndResistanceCh12 = IcmqInputModeAndResistanceCH012.Resistance__20k__Voltage_Input_4_1, //Input-Resistance 20kOhm
                    OffsetReferenceSourceCh12 = IcmqOffsetReferenceSourceCH12.VDC,
                    ReferenceVoltageCh12 = IcmqReferenceVoltageCH012.VRef__1_5V,

                    Top23Enabled = false,
                    Top24Enabled = true,

                    /* High Level / 5V */
                    OutputCurrentRange = IcmqOutputCurrentRange.Range_10_mA,
                    SetpointSquareControl = IcmqSetpointSquareControl.Voltage__0_505___Percent__81_250,

                    /* 
                        *  Cosine/Sun wave output option 
                        */
                    OutputControlMode = IcmqOutputControlMode.SineCosineSquareControl,

                    /*
                    * CICR2 (36h) Sin/Cos Configuration
                    */
                    //CICR2
                    InputModeAndResistanceCh0 = IcmqInputModeAndResistanceCH012.Resistance__20k__Voltage_Input_4_1, //Input-Resistance 20kOhm
                    ReferenceVoltageCh0 = IcmqReferenceVoltageCH012.VRef__1_5V,

                    GainRangeCh0 = IcmqGainRangeCH0.Range__0_5___2_0,
                    OffsetReferenceSourceCh0 = IcmqOffsetReferenceSourceCH0.VDC,
                    OffsetRangeCh0 = IcmqOffsetRangeCH0.Range_x1,

                    GainFactorCh0 = IcmqGainFactorCH0.Factor__1_000,
                    OffsetFactorCh0 = IcmqOffsetFactorsCH0.Factor_plus__0_0000,

                    ConverterResolution = IcmqConverterResolution.StepsPerPeriod_4,  // Max Rescan
                    ConverterHysteresis = IcmqConverterHysteresis.Hysteresis__Degrees__5_4,  // plus minus 5.4 Degree

                    /*  
                    * ATOR2 (46h)  Minimum Phases Distance (A to B and B to A) 
                    */
                    MinimumPhaseDistance = IcmqMinimumPhaseDistance.Distance_220ns__110ns,

                    /*  
                    * ATOR3 (47h)  Output driver parameter
                    */
                    OutputDriveMode = IcmqOutputDriveMode.PushPull,
                    OutputShortCircuitCurrent = IcmqOutputShortCircuitCurrent.Current_2mA,
                    OutputSlewRate = IcmqOutputSlewRate.Slewrate_220ns,

                    /*	
                    * ATERRM	(4Ch) 
                    */
                    /* Error Mask Alarm Output */
                    ErrorMaskAlarmOutput = IcmqErrorMaskAlarmOutput.None,
                    AlarmIndicationTime = IcmqMinAlarmIndicationTime.Time_12_5ms,

                    AlarmOutputHighOnError = false,
                    ShutdownOnErrorConfig = IcmqErrorMask.None,
                    ErrorLoggingConfig = IcmqErrorMask.None,
                    AlarmOutputPullupEnabled = false,
                    PermanentDriverShutdown = false,

                    /*
                     * ATTMR (4Dh) Test Mode Access  
                     */
                    TestModeFunction = IcmqTestModeFunctions.EMODE_2,


                    /*	SMR (58h) SPI Mode Register */
                    I2CSlaveModeEnabled = true,
                    Emode2Enabled = false,

                    /*	
                    * LCR0/LCR1 (60h) Error Differences from Multiple Readouts 
                    * Default is 0x3FFh.
                    */
                    LineCountReference = 0x3FF,

                    /* ATOR0 (44h) Fine Position */
                    OutputLogic = IcmqOutputLogic.ZeroSignalEnable_A1_B1,
                    IndexPosition = 0
                };
            }
        }

        /// <summary>
        /// Returns a configuration with every property left at its type default. Nothing here sets
        /// the mandatory I2C fields, so callers must fill them before use.
        /// </summary>
        public static ICMQConfiguration Empty
        {
            get
            {
                return new ICMQConfiguration();
            }
        }
    }
}
