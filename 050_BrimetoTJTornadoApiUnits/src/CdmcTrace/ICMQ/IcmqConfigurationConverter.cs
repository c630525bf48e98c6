/*
 * Converts between a 34-byte register image and an ICMQConfiguration object, in both directions.
 * Decoding reads each field with getBits, which masks one register byte without shifting it. The
 * caller then shifts the result down to bit 0; for a field split across two registers, it adds the
 * second part shifted left above the first. Encoding starts from a zeroed array, places a few
 * fixed bits and then writes each field with setBits. setBits replaces only the masked bits, so
 * several fields can share one register. Both methods encode the same register and mask layout, so
 * moving a field's bits means changing both.
 */
using System;
using Brimeto.TJ.TornadoApi.Units.CdmcTrace.ICMQ.Enums;
namespace Brimeto.TJ.TornadoApi.Units.CdmcTrace.ICMQ
{
    /// <summary>
    /// Neither conversion reads an instance member other than the ConfigurationLength constant, so
    /// one instance can serve any number of calls.
    /// </summary>
    public class IcmqConfigurationConverter
    {
        /// <summary>
        /// 0x22 is 34 bytes, the size of the register image indexed by ICMQRegisterAddress values;
        /// decoding rejects any other length and encoding always allocates exactly this many.
        /// </summary>
        public const int ConfigurationLength = 0x22;
        public bool EnableDebugOutput { get; set; } = true;

        /// <summary>
        /// Decodes a register image into a configuration. Null throws ArgumentNullException and a
        /// length other than 34 throws ArgumentException, both before any byte is read. A field
        /// value is not range-checked before the cast, so a bit pattern with no matching enum
        /// member still ends up in the property.
        /// </summary>
        public ICMQConfiguration Comvert(byte[] rawData)
        {
            if (rawData == null)
                throw new ArgumentNullException("rawData");
            if (rawData.Length != ConfigurationLength)
                throw new ArgumentException(string.Format("Expected length is {0}, but Length of passed argument is {1}", ConfigurationLength, rawData.Length));
            // Every property assigned below is overwritten from the bytes, so the starting value
            // only matters for members this method never assigns.
            var config = IcmqPredefinedConfigurations.Empty;

            // getBits leaves the bit at its original position (here 0x80), so single-bit flags are
            // tested with != 0 rather than compared with 1.
            config.I2CFastModeEnabled = getBits(rawData, ICMQRegisterAddress.R00_SerialConfigurationInterface, IcmqBitMask.I2CFastMode_0b10000000) != 0;
            config.I2CEEPromAddress7 = getBits(rawData, ICMQRegisterAddress.R00_SerialConfigurationInterface, IcmqBitMask.I2CEEPromAddress7_0b01111111);

            // The high nibble of R01 is shifted down by 4, so the enum receives 0..15; for
            // example, R01 = 0xA3 gives CFGIBN 0x0A here and CFGTA 0x03 on the next line.
            config.CFGIBN = (IcmqCFGIBN)(getBits(rawData, ICMQRegisterAddress.R01_Calibration, IcmqBitMask.CFGIBN_0b11110000) >> 4);
            config.CFGTA = (IcmqCFGTA)(getBits(rawData, ICMQRegisterAddress.R01_Calibration, IcmqBitMask.CFGTA_0b00001111));

            config.EnableDevice = getBits(rawData, ICMQRegisterAddress.R02_OperatingMode, IcmqBitMask.EnableDevice_0b10000000) != 0;
            config.ZeroSignalSyncAB = getBits(rawData, ICMQRegisterAddress.R02_OperatingMode, IcmqBitMask.ZeroSignalSyncAB_0b00010000) != 0;
            // The three masks read from R02 are bit 7, bit 4 and bits 3..0, so R02 bit 6, which
            // encoding always sets, is never decoded.
            config.OperatingMode = (IcmqOperatingMode)(getBits(rawData, ICMQRegisterAddress.R02_OperatingMode, IcmqBitMask.OperatingMode_0b00001111));

            config.IndexSignalInversion = getBits(rawData, ICMQRegisterAddress.R03_InputConfiguration, IcmqBitMask.IndexSigInversion_0b00001000) != 0;
            // Bit 2 set selects SingleEnded and clear selects DifferentialProcessing; no other
            // value can come out of this line.
            config.InputSignalMode = getBits(rawData, ICMQRegisterAddress.R03_InputConfiguration, IcmqBitMask.SignalInputMode_0b00000100) != 0 ? IcmqInputSignalMode.SingleEnded : IcmqInputSignalMode.DifferentialProcessing;
            config.InputMuxerConfiguration = (IcmqMUXIN)(getBits(rawData, ICMQRegisterAddress.R03_InputConfiguration, 0b00000011));

            // R04 packs GainRangeCh12 into bits 2..0 and GainFactorCh2 into bits 7..3, so the
            // factor is shifted down by 3 to give a 0..31 value.
            config.GainRangeCh12 = (IcmqGainRangeCH12)(getBits(rawData, ICMQRegisterAddress.R04_SignalCondCH12_01, 0b00000111));
            config.GainFactorCh2 = (IcmqGainFactorCH2)(getBits(rawData, ICMQRegisterAddress.R04_SignalCondCH12_01, IcmqBitMask.GainFactorCH2_0b11111000) >> 3);
            // GainFactorCh1 is split: its bits 0..3 come from R05 bits 7..4 and its bits 4..6 from
            // R06 bits 2..0. For example, R05 = 0xA0 and R06 = 0x05 give 0x0A + 0x50 = 0x5A. The
            // two parts never overlap, so + works like a bitwise OR here.
            config.GainFactorCh1 = (IcmqGainFactorCH1)((getBits(rawData, ICMQRegisterAddress.R05_SignalCondCH12_02, IcmqBitMask.GainFactorCH1Nibble2_0b11110000) >> 4) + (getBits(rawData, ICMQRegisterAddress.R06_SignalCondCH12_03, 0b00000111) << 4));
            // A 6-bit value: R06 bit 7 becomes bit 0 and R07 bits 4..0 become bits 1..5; for
            // example, R06 = 0x80 and R07 = 0x03 give 1 + 6 = 7.
            config.IntermediateVoltagesCh1 = (IcmqIntermediateVoltagesCH12)((getBits(rawData, ICMQRegisterAddress.R06_SignalCondCH12_03, IcmqBitMask.IntermediateVoltagesCH1Ref_0b10000000) >> 7) + (getBits(rawData, ICMQRegisterAddress.R07_SignalCondCH12_04, 0b00011111) << 1));
            // R08 bits 6..1 are shifted down by one; bit 7 of the same register belongs to
            // OffsetRangeCh1.
            config.IntermediateVoltagesCh2 = (IcmqIntermediateVoltagesCH12)(getBits(rawData, ICMQRegisterAddress.R08_SignalCondCH12_05, IcmqBitMask.IntermediateVoltagesCH2Ref_0b01111110) >> 1);

            // A 2-bit value: R08 bit 7 gives bit 0 and R09 bit 0 gives bit 1, so R08 = 0x80 and
            // R09 = 0x01 give 3.
            config.OffsetRangeCh1 = (IcmqOffsetRangeCH12)((getBits(rawData, ICMQRegisterAddress.R08_SignalCondCH12_05, IcmqBitMask.OffsetRangeCH1_0b10000000) >> 7) + (getBits(rawData, ICMQRegisterAddress.R09_SignalCondCH12_06, IcmqBitMask.OffsetRangeCH1_0b00000001) << 1));
            // R09's high nibble becomes the low nibble and R0A's low nibble becomes the high
            // nibble; for example, R09 = 0x30 and R0A = 0x0C give 0x03 + 0xC0 = 0xC3.
            config.OffsetFactorCh1 = (IcmqOffsetFactorsCH12)((getBits(rawData, ICMQRegisterAddress.R09_SignalCondCH12_06, IcmqBitMask.OffsetFactorCH1_0b11110000) >> 4) +
                (getBits(rawData, ICMQRegisterAddress.R0A_SignalCondCH12_07, IcmqBitMask.OffsetFactorCH1_0b00001111) << 4));
            // R0A bits 5..4 are shifted down by 4 to give a 0..3 range, next to OffsetFactorCh1's
            // upper nibble in bits 3..0.
            config.OffsetRangeCh2 = (IcmqOffsetRangeCH12)(getBits(rawData, ICMQRegisterAddress.R0A_SignalCondCH12_07, IcmqBitMask.OffsetFactorCH2_0b00110000) >> 4);
            // R0B bits 7..1 give bits 0..6 and R0C bit 0 gives bit 7; for example, R0B = 0xFE and
            // R0C = 0x01 give 0x7F + 0x80 = 0xFF.
            config.OffsetFactorCh2 = (IcmqOffsetFactorsCH12)((getBits(rawData, ICMQRegisterAddress.R0B_SignalCondCH12_08, 0b11111110) >> 1) +
                (getBits(rawData, ICMQRegisterAddress.R0C_SignalCondCH12_09, IcmqBitMask.OffsetFactorCH2_0b00000001) << 7));

            // A 6-bit value: R0C bits 7..5 give bits 0..2 and R0D bits 2..0 give bits 3..5; for
            // example, R0C = 0x20 and R0D = 0x01 give 1 + 8 = 9.
            config.PhaseCorrectionCh1To2 = (IcmqPhaseCorrectionCH1To2)((getBits(rawData, ICMQRegisterAddress.R0C_SignalCondCH12_09, IcmqBitMask.PhaseCorrectionCH2To1_0b11100000) >> 5) + (getBits(rawData, ICMQRegisterAddress.R0D_SignalCondCH12_10, IcmqBitMask.PhaseCorrectionCH2To1_0b00000111) << 3));
            // R0D bits 7..6 are read here; bits 4..3 of R0D, which encoding fills with fixed bits,
            // are not decoded.
            config.InputReferenceSelection = (IcmqInputReferenceSelection)(getBits(rawData, ICMQRegisterAddress.R0D_SignalCondCH12_10, IcmqBitMask.InputReferenceSelection_0b11000000) >> 6);

            // R0E is split into bits 3..0 (mode and resistance), bits 5..4 (offset reference
            // source) and bit 6 (reference voltage); bit 7 is left unread.
            config.InputModeAndResistanceCh12 = (IcmqInputModeAndResistanceCH012)(getBits(rawData, ICMQRegisterAddress.R0E_SignalCondCH12_11, IcmqBitMask.InputModeAndResistanceCH012_0b00001111));
            config.OffsetReferenceSourceCh12 = (IcmqOffsetReferenceSourceCH12)(getBits(rawData, ICMQRegisterAddress.R0E_SignalCondCH12_11, IcmqBitMask.OffsetReferenceSourceCH12_0b00110000) >> 4);
            config.ReferenceVoltageCh12 = (IcmqReferenceVoltageCH012)(getBits(rawData, ICMQRegisterAddress.R0E_SignalCondCH12_11, 0b01000000) >> 6);

            // R0F bit 3 and bit 4 are independent flags tested on the unshifted masked byte.
            config.Top23Enabled = getBits(rawData, ICMQRegisterAddress.R0F_SignalLevelController_01, IcmqBitMask.Top23Enable_0b00001000) != 0;
            config.Top24Enabled = getBits(rawData, ICMQRegisterAddress.R0F_SignalLevelController_01, IcmqBitMask.Top24Enable_0b00010000) != 0;
            // A 5-bit value: R0F bit 7 gives bit 0 and R10 bits 3..0 give bits 1..4; for example,
            // R0F = 0x80 and R10 = 0x02 give 1 + 4 = 5.
            config.SetpointSquareControl = (IcmqSetpointSquareControl)((getBits(rawData, ICMQRegisterAddress.R0F_SignalLevelController_01, IcmqBitMask.SetpointSquareCurve_0b10000000) >> 7) + (getBits(rawData, ICMQRegisterAddress.R10_SignalLevelController_02, IcmqBitMask.SetpointSquareCurve_0b00001111) << 1));
            config.OutputCurrentRange = (IcmqOutputCurrentRange)(getBits(rawData, ICMQRegisterAddress.R10_SignalLevelController_02, IcmqBitMask.OutputCurrentRange_0b00110000) >> 4);
            config.OutputControlMode = (IcmqOutputControlMode)(getBits(rawData, ICMQRegisterAddress.R10_SignalLevelController_02, IcmqBitMask.OutputControlMode_0b11000000) >> 6);

            // The CH0 block mirrors CH12's R04 layout in R11: bits 2..0 hold the range and bits
            // 7..3 hold the factor.
            config.GainRangeCh0 = (IcmqGainRangeCH0)getBits(rawData, ICMQRegisterAddress.R11_SignalCondCH0_01, 0b00000111);
            config.GainFactorCh0 = (IcmqGainFactorCH0)(getBits(rawData, ICMQRegisterAddress.R11_SignalCondCH0_01, IcmqBitMask.GainFactorCH0_0b11111000) >> 3);

            // R12 gives 2 bits to the range and 6 bits to the factor, so the factor is shifted
            // down by 2 (0xFC becomes 0x3F).
            config.OffsetRangeCh0 = (IcmqOffsetRangeCH0)getBits(rawData, ICMQRegisterAddress.R12_SignalCondCH0_02, IcmqBitMask.OffsetRangeCH0_0b00000011);
            config.OffsetFactorCh0 = (IcmqOffsetFactorsCH0)(getBits(rawData, ICMQRegisterAddress.R12_SignalCondCH0_02, IcmqBitMask.OffsetFactorCH0_0b11111100) >> 2);

            // R13 has the same layout as R0E and is read with the CH12 masks.
            config.InputModeAndResistanceCh0 = (IcmqInputModeAndResistanceCH012)(getBits(rawData, ICMQRegisterAddress.R13_SignalCondCH0_03, IcmqBitMask.InputModeAndResistanceCH012_0b00001111));
            config.OffsetReferenceSourceCh0 = (IcmqOffsetReferenceSourceCH0)(getBits(rawData, ICMQRegisterAddress.R13_SignalCondCH0_03, IcmqBitMask.OffsetReferenceSourceCH12_0b00110000) >> 4);
            config.ReferenceVoltageCh0 = (IcmqReferenceVoltageCH012)(getBits(rawData, ICMQRegisterAddress.R13_SignalCondCH0_03, 0b01000000) >> 6);

            // A 10-bit value: all of R14 gives bits 0..7 and R15 bits 1..0 give bits 8..9; for
            // example, R14 = 0x34 and R15 = 0x02 give 0x034 + 0x200 = 0x234.
            config.ErrorMaskAlarmOutput = (IcmqErrorMaskAlarmOutput)(getBits(rawData, ICMQRegisterAddress.R14_ErrorMonitorAlarm_01, IcmqBitMask.ErrorMask_0b11111111) + (getBits(rawData, ICMQRegisterAddress.R15_ErrorMonitorAlarm_02, IcmqBitMask.ErrorMask_0b00000011) << 8));
            config.AlarmOutputHighOnError = getBits(rawData, ICMQRegisterAddress.R15_ErrorMonitorAlarm_02, IcmqBitMask.AlarmOutputHigh_0b00000100) != 0;
            config.AlarmIndicationTime = (IcmqMinAlarmIndicationTime)(getBits(rawData, ICMQRegisterAddress.R15_ErrorMonitorAlarm_02, IcmqBitMask.MinAlarmIndicationTime_0b00111000) >> 3);
            // R15 bits 7..6 are shifted down by 6 into TestModeFunction, which leaves bits 2 and
            // 5..3 to the two preceding fields.
            config.TestModeFunction = (IcmqTestModeFunctions)(getBits(rawData, ICMQRegisterAddress.R15_ErrorMonitorAlarm_02, IcmqBitMask.Reserved_0b11000000) >> 6);

            // The same 10-bit split as ErrorMaskAlarmOutput: all of R16 gives bits 0..7 and R17
            // bits 1..0 give bits 8..9.
            config.ShutdownOnErrorConfig = (IcmqErrorMask)(getBits(rawData, ICMQRegisterAddress.R16_ErrorMonitorAlarm_03, IcmqBitMask.ShutdownOnError_0b11111111) + (getBits(rawData, ICMQRegisterAddress.R17_ErrorMonitorAlarm_04, IcmqBitMask.ShutdownOnError_0b00000011) << 8));
            config.AlarmOutputPullupEnabled = getBits(rawData, ICMQRegisterAddress.R17_ErrorMonitorAlarm_04, IcmqBitMask.AlarmOutputPullup_0b00000100) != 0;
            config.I2CSlaveModeEnabled = getBits(rawData, ICMQRegisterAddress.R17_ErrorMonitorAlarm_04, IcmqBitMask.I2CSlaveMode_0b00001000) != 0;
            // A 10-bit value across R17 and R18: R17 bits 7..4 give bits 0..3 and R18 bits 5..0
            // give bits 4..9; for example, R17 = 0x50 and R18 = 0x2A give 0x05 + 0x2A0 = 0x2A5.
            config.ErrorLoggingConfig = (IcmqErrorMask)((getBits(rawData, ICMQRegisterAddress.R17_ErrorMonitorAlarm_04, IcmqBitMask.ErrorLogging_0b11110000) >> 4) + (getBits(rawData, ICMQRegisterAddress.R18_ErrorMonitorAlarm_05, IcmqBitMask.ErrorLogging_0b00111111) << 4));

            config.PermanentDriverShutdown = getBits(rawData, ICMQRegisterAddress.R18_ErrorMonitorAlarm_05, IcmqBitMask.PermanentDriverShutdown_0b01000000) != 0;
            config.Emode2Enabled = getBits(rawData, ICMQRegisterAddress.R18_ErrorMonitorAlarm_05, IcmqBitMask.Emode2Enable_0b10000000) != 0;

            // The whole of R19 is taken as the output logic value without shifting.
            config.OutputLogic = (IcmqOutputLogic)getBits(rawData, ICMQRegisterAddress.R19_ZeroSignalOutput_01, IcmqBitMask.OutputLogic_0b11111111);

            // IndexPosition is stored as a raw 7-bit number without an enum cast; bit 7 of R1A is
            // the separate enable flag.
            config.IndexPosition = getBits(rawData, ICMQRegisterAddress.R1A_ZeroSignalOutput_02, IcmqBitMask.IndexPosition_0b01111111);
            config.IndexPositionEnabled = getBits(rawData, ICMQRegisterAddress.R1A_ZeroSignalOutput_02, IcmqBitMask.IndexPositionEnable_0b10000000) != 0;

            // A 15-bit value: all of R1B gives bits 0..7 and R1C bits 6..0 give bits 8..14; for
            // example, R1B = 0x00 and R1C = 0x10 give 0x1000.
            config.ConverterResolution = (IcmqConverterResolution)(getBits(rawData, ICMQRegisterAddress.R1B_SineToDigitalConversion_01, IcmqBitMask.Resolution_0b11111111) + (getBits(rawData, ICMQRegisterAddress.R1C_SineToDigitalConversion_02, IcmqBitMask.Resolution_0b01111111) << 8));
            // R1D is split into nibbles: the low nibble holds hysteresis and the high nibble,
            // shifted down by 4, holds the minimum phase distance.
            config.ConverterHysteresis = (IcmqConverterHysteresis)(getBits(rawData, ICMQRegisterAddress.R1D_SineToDigitalConversion_03, IcmqBitMask.Hysteresis_0b00001111));
            config.MinimumPhaseDistance = (IcmqMinimumPhaseDistance)(getBits(rawData, ICMQRegisterAddress.R1D_SineToDigitalConversion_03, IcmqBitMask.MinimumPhaseDistance_0b11110000) >> 4);

            // R1E holds three 2-bit fields at bits 1..0, 3..2 and 5..4; bits 7..6 are not decoded.
            config.OutputDriveMode = (IcmqOutputDriveMode)(getBits(rawData, ICMQRegisterAddress.R1E_OutputDriverSettings, IcmqBitMask.OutputDriveMode_0b00000011));
            config.OutputSlewRate = (IcmqOutputSlewRate)(getBits(rawData, ICMQRegisterAddress.R1E_OutputDriverSettings, IcmqBitMask.OutputSlewRate_0b00001100) >> 2);
            config.OutputShortCircuitCurrent = (IcmqOutputShortCircuitCurrent)(getBits(rawData, ICMQRegisterAddress.R1E_OutputDriverSettings, IcmqBitMask.OutputShortCircuitCurrent_0b00110000) >> 4);

            // A 14-bit value: R1F gives bits 0..7 and R20 bits 5..0 give bits 8..13. The high part
            // is cast to uint before shifting so the sum has the property's type; for example, R1F
            // = 0xE8 and R20 = 0x03 give 1000.
            config.LineCountReference = getBits(rawData, ICMQRegisterAddress.R1F_LineCounter_01, IcmqBitMask.LineCountRef_0b11111111) + ((uint)getBits(rawData, ICMQRegisterAddress.R20_LineCounter_02, IcmqBitMask.LineCountRef_0b00111111) << 8);

            // The whole of R21 is kept raw in Reserved; encoding does not write this property back
            // and puts a fixed value in R21 instead.
            config.Reserved = getBits(rawData, ICMQRegisterAddress.R21_Reserved_01, IcmqBitMask.Reserved_0b11111111);

            return config;
        }

        /// <summary>
        /// Encodes a configuration into a new 34-byte register image. Because the array starts
        /// zeroed, boolean flags need a write only when true. A value wider than its field is cut
        /// by setBits' mask rather than rejected, so an out-of-range enum value loses its upper
        /// bits silently.
        /// </summary>
        public byte[] Comvert(ICMQConfiguration configuration)
        {
            // The new array is all zeros. Fixed bits are then placed before any field: R02 bit 6,
            // R0D bits 4..3, R0E bit 7 (through two masks for the same bit), and R21, which is
            // overwritten with 0x08. No configuration property controls them. None of the later
            // field masks cover those bits, so their values survive the writes that follow.
            byte[] referenceIcmqConfiguration = new byte[ConfigurationLength];

            //R02_OperatingMode ///
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R02_OperatingMode, IcmqBitMask.InverterJumperInstalled_0b01000000, IcmqBitMask.InverterJumperInstalled_0b01000000);
            //R0D_SignalCondCH12_10///
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R0D_SignalCondCH12_10, IcmqBitMask.CJumperInstalled_0b00011000, IcmqBitMask.CJumperInstalled_0b00011000);
            //R0E_SignalCondCH12_11///
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R0E_SignalCondCH12_11, IcmqBitMask.XJumperInstalled_0b10000000, IcmqBitMask.XJumperInstalled_0b10000000);
            //R0E_SignalCondCH12_11///
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R0E_SignalCondCH12_11, IcmqBitMask.YJumperInstalled_0b10000000, IcmqBitMask.YJumperInstalled_0b10000000);


            //R21_Reserved_01///
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R21_Reserved_01, IcmqBitMask.Reserved_0b11111111, 0b00001000);

            //R00_SerialConfigurationInterface///
            if (configuration.I2CFastModeEnabled)
            {
                // The flag bit is written only when true; when false, the zero from the fresh
                // array already encodes it.
                setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R00_SerialConfigurationInterface, IcmqBitMask.I2CFastMode_0b10000000, IcmqBitMask.I2CFastMode_0b10000000);
            }
            // The address is passed unshifted. setBits masks it to bits 6..0, so an address above
            // 127 loses bit 7 and cannot clear the fast-mode bit set just before.
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R00_SerialConfigurationInterface, IcmqBitMask.I2CEEPromAddress7_0b01111111, configuration.I2CEEPromAddress7);
            //R01_Calibration///
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R01_Calibration, IcmqBitMask.CFGIBN_0b11110000, (byte)((byte)configuration.CFGIBN << 4));
            // CFGTA fills the low nibble, after CFGIBN was shifted by 4 into the high nibble; for
            // example, 0x0A and 0x03 give R01 = 0xA3, the reverse of the decoding example.
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R01_Calibration, IcmqBitMask.CFGTA_0b00001111, (byte)configuration.CFGTA);
            //R02_OperatingMode///
            if (configuration.EnableDevice)
            {
                setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R02_OperatingMode, IcmqBitMask.EnableDevice_0b10000000, IcmqBitMask.EnableDevice_0b10000000);
            }
            if (configuration.ZeroSignalSyncAB)
            {
                setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R02_OperatingMode, IcmqBitMask.ZeroSignalSyncAB_0b00010000, IcmqBitMask.ZeroSignalSyncAB_0b00010000);
            }
            // The operating mode covers only bits 3..0, so the enable flag (bit 7), the fixed bit
            // 6 and the sync flag (bit 4) keep their values.
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R02_OperatingMode, IcmqBitMask.OperatingMode_0b00001111, (byte)configuration.OperatingMode);
            //R03_InputConfiguration///
            if (configuration.IndexSignalInversion)
            {
                setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R03_InputConfiguration, IcmqBitMask.IndexSigInversion_0b00001000, IcmqBitMask.IndexSigInversion_0b00001000);
            }
            if (configuration.InputSignalMode == IcmqInputSignalMode.SingleEnded)
            {
                // Only SingleEnded sets bit 2; DifferentialProcessing or any other enum value
                // leaves it at 0, which decodes back as DifferentialProcessing.
                setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R03_InputConfiguration, IcmqBitMask.SignalInputMode_0b00000100, IcmqBitMask.SignalInputMode_0b00000100);
            }
            // Bits 1..0 of R03 take the multiplexer value without shifting; a value above 3 loses
            // its upper bits to the mask.
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R03_InputConfiguration, 0b00000011, (byte)configuration.InputMuxerConfiguration);

            //R04_SignalCondCH12_01///
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R04_SignalCondCH12_01, 0b00000111, (byte)configuration.GainRangeCh12);
            // GainFactorCh2 is shifted left by 3 into bits 7..3; for example, 0x1F becomes 0xF8.
            // The cast to byte drops any shifted-out bits before the mask is applied.
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R04_SignalCondCH12_01, IcmqBitMask.GainFactorCH2_0b11111000, (byte)((byte)(configuration.GainFactorCh2) << 3));

            //R05_SignalCondCH12_02///
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R05_SignalCondCH12_02, IcmqBitMask.GainFactorCH1Nibble2_0b11110000, (byte)((byte)(configuration.GainFactorCh1) << 4));
            //R06_SignalCondCH12_03///
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R06_SignalCondCH12_03, 0b00000111, (byte)((byte)(configuration.GainFactorCh1) >> 4));
            // GainFactorCh1 was written as (value << 4) into R05 and (value >> 4) into R06 bits
            // 2..0, so 0x5A gives R05 0xA0 and R06 0x05, the reverse of the decoding example. This
            // line places IntermediateVoltagesCh1 bit 0 in R06 bit 7; its bits 1..5 go to R07 bits
            // 4..0 next.
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R06_SignalCondCH12_03, IcmqBitMask.IntermediateVoltagesCH1Ref_0b10000000, (byte)((byte)(configuration.IntermediateVoltagesCh1) << 7));
            //R07_SignalCondCH12_04///
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R07_SignalCondCH12_04, 0b00011111, (byte)((byte)(configuration.IntermediateVoltagesCh1) >> 1));
            //R08_SignalCondCH12_05///
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R08_SignalCondCH12_05, IcmqBitMask.IntermediateVoltagesCH2Ref_0b01111110, (byte)((byte)(configuration.IntermediateVoltagesCh2) << 1));
            // OffsetRangeCh1 bit 0 is shifted into R08 bit 7. The intermediate voltages already in
            // bits 6..1 stay because setBits clears only the masked bit; the range's bit 1 goes to
            // R09 bit 0 next.
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R08_SignalCondCH12_05, IcmqBitMask.OffsetRangeCH1_0b10000000, (byte)((byte)(configuration.OffsetRangeCh1) << 7));
            //R09_SignalCondCH12_06///
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R09_SignalCondCH12_06, IcmqBitMask.OffsetRangeCH1_0b00000001, (byte)((byte)(configuration.OffsetRangeCh1) >> 1));
            // The low nibble of OffsetFactorCh1 goes to R09 bits 7..4; the byte cast after the
            // shift discards the upper nibble, which the next register receives via >> 4.
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R09_SignalCondCH12_06, IcmqBitMask.OffsetFactorCH1_0b11110000, (byte)((byte)(configuration.OffsetFactorCh1) << 4));
            //R0A_SignalCondCH12_07///
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R0A_SignalCondCH12_07, IcmqBitMask.OffsetFactorCH1_0b00001111, (byte)((byte)(configuration.OffsetFactorCh1) >> 4));
            // OffsetRangeCh2 is shifted by 4 into R0A bits 5..4, beside OffsetFactorCh1's upper
            // nibble in bits 3..0.
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R0A_SignalCondCH12_07, IcmqBitMask.OffsetFactorCH2_0b00110000, (byte)((byte)(configuration.OffsetRangeCh2) << 4));
            //R0B_SignalCondCH12_08///
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R0B_SignalCondCH12_08, 0b11111110, (byte)((byte)(configuration.OffsetFactorCh2) << 1));
            //R0C_SignalCondCH12_09///
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R0C_SignalCondCH12_09, IcmqBitMask.OffsetFactorCH2_0b00000001, (byte)((byte)(configuration.OffsetFactorCh2) >> 7));
            // PhaseCorrectionCh1To2 bits 0..2 go to R0C bits 7..5, next to OffsetFactorCh2 bit 7
            // already in R0C bit 0. Its bits 3..5 go to R0D bits 2..0 next.
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R0C_SignalCondCH12_09, IcmqBitMask.PhaseCorrectionCH2To1_0b11100000, (byte)((byte)(configuration.PhaseCorrectionCh1To2) << 5));
            //R0D_SignalCondCH12_10///
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R0D_SignalCondCH12_10, IcmqBitMask.PhaseCorrectionCH2To1_0b00000111, (byte)((byte)(configuration.PhaseCorrectionCh1To2) >> 3));
            // The selection is shifted by 6 into R0D bits 7..6; the fixed bits 4..3 and the phase
            // bits 2..0 fall outside this mask and are kept.
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R0D_SignalCondCH12_10, IcmqBitMask.InputReferenceSelection_0b11000000, (byte)((byte)(configuration.InputReferenceSelection) << 6));
            //R0E_SignalCondCH12_11///
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R0E_SignalCondCH12_11, IcmqBitMask.InputModeAndResistanceCH012_0b00001111, (byte)configuration.InputModeAndResistanceCh12);
            // The offset reference source goes into bits 5..4 of R0E; bit 7, set at the start,
            // lies outside this mask and the neighbouring ones, so it survives.
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R0E_SignalCondCH12_11, IcmqBitMask.OffsetReferenceSourceCH12_0b00110000, (byte)((byte)(configuration.OffsetReferenceSourceCh12) << 4));
            // The reference voltage uses only bit 6, so any enum value above 1 loses its upper
            // bits after the shift and mask.
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R0E_SignalCondCH12_11, 0b01000000, (byte)((byte)(configuration.ReferenceVoltageCh12) << 6));


            //R0F_SignalLevelController_01///
            if (configuration.Top23Enabled)
            {
                // Like every flag here, this is written only when true, into R0F bit 3; Top24
                // below uses bit 4.
                setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R0F_SignalLevelController_01, IcmqBitMask.Top23Enable_0b00001000, IcmqBitMask.Top23Enable_0b00001000);
            }
            if (configuration.Top24Enabled)
            {
                setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R0F_SignalLevelController_01, IcmqBitMask.Top24Enable_0b00010000, IcmqBitMask.Top24Enable_0b00010000);
            }
            // SetpointSquareControl bit 0 is shifted into R0F bit 7; the rest, shifted right by 1,
            // fills R10 bits 3..0. For example, 5 gives R0F bit 7 = 1 and R10 low nibble = 2.
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R0F_SignalLevelController_01, IcmqBitMask.SetpointSquareCurve_0b10000000, (byte)((byte)(configuration.SetpointSquareControl) << 7));
            //R10_SignalLevelController_02///
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R10_SignalLevelController_02, IcmqBitMask.SetpointSquareCurve_0b00001111, (byte)((byte)(configuration.SetpointSquareControl) >> 1));
            // The current range goes into bits 5..4 and the control mode into bits 7..6, leaving
            // the setpoint bits 3..0 already written in R10 untouched.
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R10_SignalLevelController_02, IcmqBitMask.OutputCurrentRange_0b00110000, (byte)((byte)(configuration.OutputCurrentRange) << 4));
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R10_SignalLevelController_02, IcmqBitMask.OutputControlMode_0b11000000, (byte)((byte)(configuration.OutputControlMode) << 6));

            //R11_SignalCondCH0_01///
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R11_SignalCondCH0_01, 0b00000111, (byte)configuration.GainRangeCh0);
            // GainFactorCh0 is shifted left by 3 into R11 bits 7..3, beside the 3-bit range
            // written just before.
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R11_SignalCondCH0_01, IcmqBitMask.GainFactorCH0_0b11111000, (byte)((byte)(configuration.GainFactorCh0) << 3));

            //R12_SignalCondCH0_02///
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R12_SignalCondCH0_02, IcmqBitMask.OffsetRangeCH0_0b00000011, (byte)configuration.OffsetRangeCh0);
            // OffsetFactorCh0 is shifted left by 2 into R12 bits 7..2; for example, 0x3F becomes
            // 0xFC.
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R12_SignalCondCH0_02, IcmqBitMask.OffsetFactorCH0_0b11111100, (byte)((byte)(configuration.OffsetFactorCh0) << 2));

            //R13_SignalCondCH0_03///
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R13_SignalCondCH0_03, IcmqBitMask.InputModeAndResistanceCH012_0b00001111, (byte)configuration.InputModeAndResistanceCh0);
            // R13 uses the CH12 masks and shifts, so the CH0 block has exactly the R0E layout
            // apart from bit 7, which stays 0 here.
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R13_SignalCondCH0_03, IcmqBitMask.OffsetReferenceSourceCH12_0b00110000, (byte)((byte)(configuration.OffsetReferenceSourceCh0) << 4));
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R13_SignalCondCH0_03, 0b01000000, (byte)((byte)(configuration.ReferenceVoltageCh0) << 6));

            //R14_ErrorMonitorAlarm_01///
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R14_ErrorMonitorAlarm_01, IcmqBitMask.ErrorMask_0b11111111, (byte)configuration.ErrorMaskAlarmOutput);
            // The cast to ushort and the shift by 8 keep bits 8 and up; the mask then keeps only
            // two of them. For example, 0x234 gives R14 = 0x34 and R15 bits 1..0 = 0x02.
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R15_ErrorMonitorAlarm_02, IcmqBitMask.ErrorMask_0b00000011, (byte)((ushort)(configuration.ErrorMaskAlarmOutput) >> 8));
            if (configuration.AlarmOutputHighOnError)
            {
                setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R15_ErrorMonitorAlarm_02, IcmqBitMask.AlarmOutputHigh_0b00000100, IcmqBitMask.AlarmOutputHigh_0b00000100);
            }
            // The minimum indication time is shifted into R15 bits 5..3; TestModeFunction goes
            // into bits 7..6 next, leaving bit 2 to the alarm flag.
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R15_ErrorMonitorAlarm_02, IcmqBitMask.MinAlarmIndicationTime_0b00111000, (byte)((byte)(configuration.AlarmIndicationTime) << 3));
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R15_ErrorMonitorAlarm_02, IcmqBitMask.Reserved_0b11000000, (byte)((byte)(configuration.TestModeFunction) << 6));

            //R16_ErrorMonitorAlarm_03///
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R16_ErrorMonitorAlarm_03, IcmqBitMask.ShutdownOnError_0b11111111, (byte)configuration.ShutdownOnErrorConfig);
            // The same 10-bit split as the alarm mask: the low byte goes to R16 and bits 8..9 go
            // to R17 bits 1..0.
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R17_ErrorMonitorAlarm_04, IcmqBitMask.ShutdownOnError_0b00000011, (byte)((ushort)(configuration.ShutdownOnErrorConfig) >> 8));
            if (configuration.AlarmOutputPullupEnabled)
            {
                setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R17_ErrorMonitorAlarm_04, IcmqBitMask.AlarmOutputPullup_0b00000100, IcmqBitMask.AlarmOutputPullup_0b00000100);
            }
            if (configuration.I2CSlaveModeEnabled)
            {
                setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R17_ErrorMonitorAlarm_04, IcmqBitMask.I2CSlaveMode_0b00001000, IcmqBitMask.I2CSlaveMode_0b00001000);
            }
            // ErrorLogging spans R17 bits 7..4 and R18 bits 5..0. For example, 0x2A5 gives (0x2A50
            // cut to byte) 0x50 for R17 and 0x2A5 >> 4 = 0x2A for R18, which the decoder
            // reassembles to 0x2A5.
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R17_ErrorMonitorAlarm_04, IcmqBitMask.ErrorLogging_0b11110000, (byte)((ushort)(configuration.ErrorLoggingConfig) << 4));
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R18_ErrorMonitorAlarm_05, IcmqBitMask.ErrorLogging_0b00111111, (byte)((ushort)(configuration.ErrorLoggingConfig) >> 4));

            //R18_ErrorMonitorAlarm_05///
            if (configuration.PermanentDriverShutdown)
            {
                // R18 bits 7..6 hold the two flags, outside the error-logging mask just written,
                // so the order of these writes does not matter.
                setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R18_ErrorMonitorAlarm_05, IcmqBitMask.PermanentDriverShutdown_0b01000000, IcmqBitMask.PermanentDriverShutdown_0b01000000);
            }
            if (configuration.Emode2Enabled)
            {
                setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R18_ErrorMonitorAlarm_05, IcmqBitMask.Emode2Enable_0b10000000, IcmqBitMask.Emode2Enable_0b10000000);
            }

            //R19_ZeroSignalOutput_01//
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R19_ZeroSignalOutput_01, IcmqBitMask.OutputLogic_0b11111111, (byte)(configuration.OutputLogic));

            //R1A_ZeroSignalOutput_02//
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R1A_ZeroSignalOutput_02, IcmqBitMask.IndexPosition_0b01111111, configuration.IndexPosition);
            // IndexPosition was masked to bits 6..0 above, so the enable flag in bit 7 is set
            // separately and cannot be clobbered by a large position value.
            if (configuration.IndexPositionEnabled)
            {
                setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R1A_ZeroSignalOutput_02, IcmqBitMask.IndexPositionEnable_0b10000000, IcmqBitMask.IndexPositionEnable_0b10000000);
            }

            //R1B_SineToDigitalConversion_01//
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R1B_SineToDigitalConversion_01, IcmqBitMask.Resolution_0b11111111, (byte)configuration.ConverterResolution);
            //R1C_SineToDigitalConversion_02//
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R1C_SineToDigitalConversion_02, IcmqBitMask.Resolution_0b01111111, (byte)((ushort)(configuration.ConverterResolution) >> 8));

            //R1D_SineToDigitalConversion_03//
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R1D_SineToDigitalConversion_03, IcmqBitMask.Hysteresis_0b00001111, (byte)configuration.ConverterHysteresis);
            // The minimum phase distance is shifted into the high nibble of R1D, while the
            // hysteresis fills the low nibble.
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R1D_SineToDigitalConversion_03, IcmqBitMask.MinimumPhaseDistance_0b11110000, (byte)((byte)(configuration.MinimumPhaseDistance) << 4));

            //R1E_OutputDriverSettings//
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R1E_OutputDriverSettings, IcmqBitMask.OutputDriveMode_0b00000011, (byte)configuration.OutputDriveMode);
            // The slew rate is shifted by 2 and the short-circuit current by 4, so the three 2-bit
            // fields of R1E fill bits 1..0, 3..2 and 5..4.
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R1E_OutputDriverSettings, IcmqBitMask.OutputSlewRate_0b00001100, (byte)((byte)(configuration.OutputSlewRate) << 2));
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R1E_OutputDriverSettings, IcmqBitMask.OutputShortCircuitCurrent_0b00110000, (byte)((byte)(configuration.OutputShortCircuitCurrent) << 4));

            // The cast to byte keeps the low 8 bits of the uint; for example, 1000 (0x3E8) puts
            // 0xE8 in R1F.
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R1F_LineCounter_01, IcmqBitMask.LineCountRef_0b11111111, (byte)(configuration.LineCountReference));
            // The value is shifted right by 8 and masked to 6 bits, so 1000 puts 0x03 in R20 and
            // any value above 0x3FFF loses its upper bits.
            setBits(referenceIcmqConfiguration, ICMQRegisterAddress.R20_LineCounter_02, IcmqBitMask.LineCountRef_0b00111111, (byte)((configuration.LineCountReference) >> 8));

            return referenceIcmqConfiguration;
        }

        /// <summary>
        /// Returns the register byte at the index given by the address's enum value, ANDed with the
        /// mask. The bits stay in their original positions, so every caller shifts them down
        /// itself. An index outside the array throws.
        /// </summary>
        private byte getBits(byte[] data, ICMQRegisterAddress address, byte mask)
        {
            // For example, a byte of 0xB6 with mask 0xF0 gives 0xB0, not 0x0B.
            int result = data[(int)address] & (byte)mask;
            string.Format(" * Read from address {0:X} ({1:X}) using mask {2:X} value of {3:X}", address, data[(int)address], mask, result);
            return (byte)result;
        }
        /// <summary>
        /// Replaces only the masked bits of one register byte, leaving all others as they were.
        /// This is what lets several fields share a byte in any order, as long as their masks do
        /// not overlap.
        /// </summary>
        private void setBits(byte[] data, ICMQRegisterAddress address, byte mask, byte value)
        {
            // value must already be shifted into the mask's position. For example, a byte of
            // 0b10100000, mask 0b00000111 and value 0b00000101 give 0b10100101, while value bits
            // outside the mask are dropped.
            int result = (data[(int)address] & (byte)~mask) | ((byte)value & (byte)mask);
            string.Format(" + Write to address {0:X} using mask {1:X} value of {2:X} resulting in {3:X}", address, mask, value, result);
            // The combined byte replaces the old one in place, so the caller's array is modified
            // directly.
            data[(int)address] = (byte)result;

        }
    }
}
