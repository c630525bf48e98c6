using Brimeto.TJ.TornadoApi.Units.CdmcTrace.ICMQ.Enums;
using System;
using System.Runtime.Serialization;

namespace Brimeto.TJ.TornadoApi.Units.CdmcTrace.ICMQ {
        /// <summary>
        /// Serialized with a data contract; the namespace and member names form the persisted
        /// format, so renaming a property breaks stored configurations.
        /// </summary>
        [DataContract( Namespace = "www.brimeto.com/tj/icmq/configuration" )]
        public class ICMQConfiguration {
                /// <summary>
                /// The identifier is not written to any register mask shown here.
                /// </summary>
                [DataMember]
                public Int32 Id { get; set; }

                /// <summary>
                /// Default Fast Mode 400 Hz
                /// </summary>
                [DataMember]
                public Boolean I2CFastModeEnabled { get; set; }

                /// <summary>
                /// Readonly I2C EEPROM Address Device
                /// Device identification (0x0..0x8) for selection of specific I2C slave addresses ( Max. allowed value: 8 if ENEE2 = ‘1’ )
                ///     -> This signal is used like a mux signal for selecting a module-specific EEPROM that is not
                ///     flashed with the default configuration. The three parameter bits are expanded with another bit of the
                ///     NVM and result in a byte that represents the module-id (8 bits DEVID). Max. 256 individual addresses can be used.
                ///     -> Attention: The input value here must be 0-8, which will result in addresses from 0x50-0x58
                ///     DEVID is readonly to produce a download package, because of that it’s populated instead of the highest nibble of the first byte.
                /// </summary>
                [DataMember]
                public Byte I2CEEPromAddress7 { get; set; }

                /// <summary>
                /// Input Gain-Factor bits for setting the CH1 and CH2 internal amplifier
                /// </summary>
                [DataMember]
                public IcmqCFGIBN CFGIBN { get; set; }

                /// <summary>
                /// Analog Amplifier Option
                /// </summary>
                [DataMember]
                public IcmqCFGTA CFGTA { get; set; }

                /// <summary>
                /// Default Normal Mode to ensure Startup without any additional Settings in modul (I2C / NVM)
                /// ENABLE DEVICE 1
                /// </summary>
                [DataMember]
                public Boolean EnableDevice { get; set; }

                /// <summary>
                /// Zero signal sync mode a/b
                /// </summary>
                [DataMember]
                public Boolean ZeroSignalSyncAB { get; set; }

                /// <summary>
                /// Enum values are stored by name, so renaming an enum member breaks existing
                /// files.
                /// </summary>
                [DataMember]
                public IcmqOperatingMode OperatingMode { get; set; }

                [DataMember]
                public Boolean IndexSignalInversion { get; set; }

                [DataMember]
                public IcmqInputSignalMode InputSignalMode { get; set; }

                [DataMember]
                public IcmqMUXIN InputMuxerConfiguration { get; set; }

                /// <summary>
                /// Read together with GainRangeCh12 at register R04.
                /// </summary>
                [DataMember]
                public IcmqGainRangeCH12 GainRangeCh12 { get; set; }

                [DataMember]
                public IcmqGainFactorCH2 GainFactorCh2 { get; set; }

                [DataMember]
                public IcmqGainFactorCH1 GainFactorCh1 { get; set; }

                /// <summary>
                /// The same enum serves channels 1 and 2 even though their register masks differ in
                /// width.
                /// </summary>
                [DataMember]
                public IcmqIntermediateVoltagesCH12 IntermediateVoltagesCh1 { get; set; }

                [DataMember]
                public IcmqIntermediateVoltagesCH12 IntermediateVoltagesCh2 { get; set; }

                [DataMember]
                public IcmqOffsetRangeCH12 OffsetRangeCh1 { get; set; }

                [DataMember]
                public IcmqOffsetFactorsCH12 OffsetFactorCh1 { get; set; }

                [DataMember]
                public IcmqOffsetRangeCH12 OffsetRangeCh2 { get; set; }

                [DataMember]
                public IcmqOffsetFactorsCH12 OffsetFactorCh2 { get; set; }

                [DataMember]
                public IcmqPhaseCorrectionCH1To2 PhaseCorrectionCh1To2 { get; set; }

                [DataMember]
                public IcmqInputReferenceSelection InputReferenceSelection { get; set; }

                /// <summary>
                /// The same enum type is reused for channel 0, whose register layout is the same.
                /// </summary>
                [DataMember]
                public IcmqInputModeAndResistanceCH012 InputModeAndResistanceCh12 { get; set; }

                [DataMember]
                public IcmqOffsetReferenceSourceCH12 OffsetReferenceSourceCh12 { get; set; }

                [DataMember]
                public IcmqReferenceVoltageCH012 ReferenceVoltageCh12 { get; set; }

                [DataMember]
                public Boolean Top23Enabled { get; set; }

                [DataMember]
                public Boolean Top24Enabled { get; set; }

                [DataMember]
                public IcmqOutputCurrentRange OutputCurrentRange { get; set; }

                [DataMember]
                public IcmqSetpointSquareControl SetpointSquareControl { get; set; }

                [DataMember]
                public IcmqOutputControlMode OutputControlMode { get; set; }

                [DataMember]
                public IcmqInputModeAndResistanceCH012 InputModeAndResistanceCh0 { get; set; }

                [DataMember]
                public IcmqReferenceVoltageCH012 ReferenceVoltageCh0 { get; set; }

                [DataMember]
                public IcmqOffsetReferenceSourceCH0 OffsetReferenceSourceCh0 { get; set; }

                [DataMember]
                public IcmqGainRangeCH0 GainRangeCh0 { get; set; }

                [DataMember]
                public IcmqOffsetRangeCH0 OffsetRangeCh0 { get; set; }

                [DataMember]
                public IcmqGainFactorCH0 GainFactorCh0 { get; set; }

                [DataMember]
                public IcmqOffsetFactorsCH0 OffsetFactorCh0 { get; set; }

                /// <summary>
                /// Choose which signals cause the ERROR LED to light up
                /// Default: IcmqErrorMotorTempTriggered | IcmqErrorInterpolTempTriggered | IcmqErrorPhaseTriggered | IcmqErrorResElTriggered | IcmqErrorAccOvTriggered
                /// </summary>
                [DataMember]
                public IcmqErrorMaskAlarmOutput ErrorMaskAlarmOutput { get; set; }

                [DataMember]
                public IcmqMinAlarmIndicationTime AlarmIndicationTime { get; set; }

                [DataMember]
                public Boolean AlarmOutputHighOnError { get; set; }


                /// <summary>
                /// Activate functions for development tests (has impact on jitter and rs422 and measurements
                /// NOTE: DO NOT USE IN OPERATIONAL USE
                /// NOTE: Do not set EMode2 to 1!
                /// </summary>
                [DataMember]
                public IcmqTestModeFunctions TestModeFunction { get; set; }

                /// <summary>
                /// Choose type of shut-off during errors. LED can be switched off with ENDIS in errors, is dynamically controlled by individual C code in module (standstill detection)
                /// </summary>
                [DataMember]
                public IcmqErrorMask ShutdownOnErrorConfig { get; set; }

                /// <summary>
                /// Enable different error types on TX lines
                /// </summary>
                [DataMember]
                public IcmqErrorMask ErrorLoggingConfig { get; set; }

                [DataMember]
                public Boolean AlarmOutputPullupEnabled { get; set; }

                [DataMember]
                public Boolean I2CSlaveModeEnabled { get; set; }

                /// <summary>
                /// Permanent Driver Shutdown
                /// </summary>
                [DataMember]
                public Boolean PermanentDriverShutdown { get; set; }

                /// <summary>
                /// Definition of alarm output signal; SSI: 1, BiSS: 0
                /// </summary>
                [DataMember]
                public Boolean Emode2Enabled { get; set; }

                [DataMember]
                public IcmqOutputLogic OutputLogic { get; set; }

                /// <summary>
                /// Transfer position of the bounderies of the index zero in respect to index pulse
                /// Value is computed as following:
                /// Addressable Positions = 2 x  2²⁰ x (Position)
                /// </summary>
                [DataMember]
                public Byte IndexPosition { get; set; }

                /// <summary>
                /// Filter activity during operation (adaptive)
                /// </summary>
                [DataMember]
                public Boolean IndexPositionEnabled { get; set; }

                [DataMember]
                public IcmqConverterResolution ConverterResolution { get; set; }

                [DataMember]
                public IcmqConverterHysteresis ConverterHysteresis { get; set; }

                [DataMember]
                public IcmqMinimumPhaseDistance MinimumPhaseDistance { get; set; }

                [DataMember]
                public IcmqOutputDriveMode OutputDriveMode { get; set; }

                /// <summary>
                /// Configurable Output Switching Speed (V/ns)
                /// </summary>
                [DataMember]
                public IcmqOutputSlewRate OutputSlewRate { get; set; }

                [DataMember]
                public IcmqOutputShortCircuitCurrent OutputShortCircuitCurrent { get; set; }

                /// <summary>
                /// Reference result for the line counting
                /// </summary>
                private UInt32 _lineCountReference;

                /// <summary>
                /// Accepts only fourteen-bit values, matching the eight bits of R1F plus the six
                /// bits of R20. For example, 16383 is accepted and 16384 throws.
                /// </summary>
                [DataMember]
                public UInt32 LineCountReference {
                        get => _lineCountReference;
                        set {
                                // Zero is accepted; the comparison is unsigned, so there is no
                                // lower bound to check.
                                if( value <= 0x3FFF ) {
                                        _lineCountReference = value;
                                } else {
                                        // The message is passed as the parameter name argument;
                                        // deserializing a stored value above the limit throws here
                                        // too.
                                        throw new ArgumentOutOfRangeException( $"Value out of Range: {value}" );
                                }
                        }
                }

                /// <summary>
                /// 8 Reserved Bits
                /// </summary>
                [DataMember]
                public Byte Reserved { get; set; }
        }
}
