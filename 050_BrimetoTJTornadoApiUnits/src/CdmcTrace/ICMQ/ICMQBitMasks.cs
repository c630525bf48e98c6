namespace Brimeto.TJ.TornadoApi.Units.CdmcTrace.ICMQ {

    public class IcmqBitMasks {
        /// <summary>
        /// Default Fast Mode 400 Hz
        /// </summary>
        public const byte R00_ENFAST = 0x80;

        /// <summary>
        /// Readonly I2C EEPROM Address Device
        /// Device identification (0x0..0x8) for selection of specific I2C slave addresses ( Max. allowed value: 8 if ENEE2 = ‘1’ )
        ///     -> This signal is used like a mux signal for selecting a module-specific EEPROM that is not
        ///     flashed with the default configuration. The three parameter bits are expanded with another bit of the
        ///     NVM and result in a byte that represents the module-id (8 bits DEVID). Max. 256 individual addresses can be used.
        ///     -> Attention: The input value here must be 0-8, which will result in addresses from 0x50-0x58
        ///     DEVID is readonly to produce a download package, because of that it’s populated instead of the highest nibble of the first byte.
        /// </summary>
        public const byte R00_DEVID = 0x7F;

        /// <summary>
        /// Bitmask for Input Gain-Factor bits for setting the CH1 and CH2 internal amplifier
        /// Default 0b1111 -> all signals are passed through
        /// </summary>
        public const byte R01_CFGIBN = 0xF0;

        /// <summary>
        /// Bitmask for Analog Amplifier Option
        /// </summary>
        public const byte R01_CFGTA = 0x0F;

        /// <summary>
        /// Default Normal Mode to ensure Startup without any additional Settings in modul (I2C / NVM)
        /// ENABLE DEVICE 1
        /// </summary>
        public const byte R02_END = 0x80;


        /// <summary>
        /// Zero signal sync mode a/b
        /// </summary>
        public const byte R02_ENZFF = 0x10;

        /// <summary>
        /// Operating mode of the ICMQ
        /// | Mode | Explanation                   |
        /// |------|-------------------------------|
        /// | 0000 | SIN/COS Normal Mode           |
        /// | 0001 | Default: Push/Pull            |
        /// | 0010 | BiSS-C                        |
        /// | 0011 | SSI                           |
        /// | 0100 | MIMOSA                        |
        /// | 0101 | DEMOSS                        |
        /// | 0110 | BiSS-B (unidirectional)       |
        /// | 0111 | BiSS-B (bidirectional)        |
        /// | 1000 | Incremental 4096 Lines        |
        /// | 1001 | Incremental 65536 Lines       |
        /// | 1010 | Inverse Sine/Cosine           |
        /// | 1011 | Inductive Mode                |
        /// | 1100 | Reserved                      |
        /// | 1101 | Reserved                      |
        /// | 1110 | Reserved                      |
        /// | 1111 | Reserved                      |
        /// </summary>
        public const byte R02_MODE = 0x0F;

        /// <summary>
        /// Index signal inversion
        /// </summary>
        public const byte R03_INVZ = 0x08;

        /// <summary>
        /// Input stage mode settings
        /// Enabling internal multiplexing and triple-rate clocking when this control bit is set to ‘1’. Also, the Index INZ+/- signal is reassigned to contain D3/D2 infomaiton.
        /// </summary>
        public const byte R03_INMODE = 0x04;

        /// <summary>
        /// Input signal configuration: Multiplex feedback sine/cosine signals in time from pins INA/B
        /// Default: Analog feedback differential sine/cosine signals from pins INA+/- and INB+/-, respectively. Also, Index INZ+/- contains Index/INZ information, when D0 = ‘0’).
        /// </summary>
        public const byte R03_MUXIN = 0x03;

        /// <summary>
        /// Gain range for channels 1 and 2
        /// </summary>
        public const byte R04_GR12 = 0x07;

        /// <summary>
        /// Gain factor for channel 2
        /// </summary>
        public const byte R04_GF2 = 0xF8;

        /// <summary>
        /// Gain factor for channel 1
        /// </summary>
        public const byte R05_GF1 = 0xF0;

        /// <summary>
        /// Gain factor for channel 1
        /// </summary>
        public const byte R06_GF1 = 0x07;

        /// <summary>
        /// Constant voltages for signal extension and inductive mode
        /// </summary>
        public const byte R06_VDC1 = 0x80;

        /// <summary>
        /// Constant voltages for signal extension and inductive mode
        /// </summary>
        public const byte R07_VDC1 = 0x1F;

        /// <summary>
        /// Constant voltages for signal extension and inductive mode
        /// </summary>
        public const byte R08_VDC2 = 0x7E;

        /// <summary>
        /// Offset range for channel 1
        /// </summary>
        public const byte R08_OR1 = 0x80;

        /// <summary>
        /// Offset range for channel 1
        /// </summary>
        public const byte R09_OR1 = 0x01;

        /// <summary>
        /// Offset zero for the input signals
        /// </summary>
        public const byte R09_OF1 = 0xF0;

        /// <summary>
        /// Offset zero for the input signals
        /// </summary>
        public const byte R0A_OF1 = 0x0F;

        /// <summary>
        /// Offset range for channel 2
        /// </summary>
        public const byte R0A_OR2 = 0x30;

        /// <summary>
        /// Offset zero for the input signals
        /// </summary>
        public const byte R0B_OF2 = 0xFE;

        /// <summary>
        /// Offset zero for the input signals
        /// </summary>
        public const byte R0C_OF2 = 0x01;

        /// <summary>
        /// Fine phase correction
        /// </summary>
        public const byte R0C_PH12 = 0xE0;

        /// <summary>
        /// Fine phase correction
        /// </summary>
        public const byte R0D_PH12 = 0x07;

        /// <summary>
        /// Input reference selection
        /// </summary>
        public const byte R0D_BIASEX = 0xC0;

        /// <summary>
        /// Single ended or differential input signal
        /// </summary>
        public const byte R0E_RIN12 = 0x0F;

        /// <summary>
        /// Reference voltage configuration for single ended operation
        /// </summary>
        public const byte R0E_VOS = 0x30;

        /// <summary>
        /// Voltage offset for inductive mode
        /// </summary>
        public const byte R0E_BIAS12 = 0x40;

        /// <summary>
        /// Enable top level only select register 5 for diagnostics
        /// </summary>
        public const byte R0F_TOP23 = 0x08;

        /// <summary>
        /// Enable top level only select register A for diagnostics
        /// </summary>
        public const byte R0F_TOP24 = 0x10;

        /// <summary>
        /// Error drive configuration
        /// </summary>
        public const byte R0F_ADJ40 = 0x80;

        /// <summary>
        /// Error drive configuration
        /// </summary>
        public const byte R10_ADJ40 = 0x0F;

        /// <summary>
        /// Error drive configuration
        /// </summary>
        public const byte R10_ADJ65 = 0x30;

        /// <summary>
        /// Error drive configuration
        /// </summary>
        public const byte R10_ADJ87 = 0xC0;

        /// <summary>
        /// Gain range for channel 0
        /// </summary>
        public const byte R11_GR0 = 0x07;

        /// <summary>
        /// Gain factor for channel 0
        /// </summary>
        public const byte R11_GF0 = 0xF8;

        /// <summary>
        /// Offset range for channel 0
        /// </summary>
        public const byte R12_OR0 = 0x03;

        /// <summary>
        /// Offset factor for channel 0
        /// </summary>
        public const byte R12_OF0 = 0xFC;

        /// <summary>
        /// Single ended or differential input signal
        /// </summary>
        public const byte R13_RIN0 = 0x0F;

        /// <summary>
        /// Reference voltage configuration for single ended operation
        /// </summary>
        public const byte R13_VOS0 = 0x30;

        /// <summary>
        /// Voltage offset for inductive mode
        /// </summary>
        public const byte R13_BIAS0 = 0x40;

        /// <summary>
        /// Bit Mask for clearing certain alarm pins (stars while monitoring the correct input on INA/INB)
        /// </summary>
        public const byte R14_EMASKA = 0xFF;

        /// <summary>
        /// Bit Mask for clearing certain alarm pins (stars while monitoring the correct input on INA/INB)
        /// </summary>
        public const byte R15_EMASKA = 0x03;

        /// <summary>
        /// Temperature diode observation enable (Monitoring Temp. Trigger > 85C)
        /// </summary>
        public const byte R15_EPH = 0x04;

        /// <summary>
        /// Momentary tracking deviation error mask (flag indicator)
        /// </summary>
        public const byte R15_EMTD = 0x38;

        /// <summary>
        /// 0b00: MTD
        /// 0b10: Sinus-Difference
        /// 0b11: Mechanical cycle bit
        /// </summary>
        public const byte R15_EMODE = 0xC0;

        /// <summary>
        /// Bit Mask for clearing certain alarm pins (pin starts while monitoring the correct input on INZ)
        /// </summary>
        public const byte R16_EMASKO = 0xFF;

        /// <summary>
        /// Bit Mask for clearing certain alarm pins (pin starts while monitoring the correct input on INZ)
        /// </summary>
        public const byte R17_EMASKO = 0x03;

        /// <summary>
        /// Undervoltage error mask disable
        /// </summary>
        public const byte R17_EPU = 0x04;

        /// <summary>
        /// Zero point shift error mask in case the zero search switching limit is exceeded or an incorrect index quantity has been detected within a machine rotation
        /// </summary>
        public const byte R17_ENSL = 0x08;

        /// <summary>
        /// Bit Mask for clearing certain alarm pins
        /// </summary>
        public const byte R17_EMASKE = 0xF0;

        /// <summary>
        /// Bit Mask for clearing certain alarm pins
        /// </summary>
        public const byte R18_EMASKE = 0x3F;

        /// <summary>
        /// PWM mode: Normal parity bit / PWM bit
        /// </summary>
        public const byte R18_PMODE = 0x40;

        /// <summary>
        /// Definition of alarm output signal; SSI: 1, BiSS: 0
        /// </summary>
        public const byte R18_EMODE2 = 0x80;

        /// <summary>
        /// Ouput configuration selector
        /// </summary>
        public const byte R19_CFGABZ = 0xFF;

        /// <summary>
        /// Transfer position of the bounderies of the index zero in respect to index pulse
        /// </summary>
        public const byte R1A_ZPOS60 = 0x7F;

        /// <summary>
        /// Filter activity during operation (adaptive)
        /// </summary>
        public const byte R1A_ZPOS7 = 0x80;

        /// <summary>
        /// Definition of linear switching thresholds
        /// </summary>
        public const byte R1B_SELRES70 = 0xFF;

        /// <summary>
        /// Resulution Config for Zero Shift
        /// </summary>
        public const byte R1C_SELRES148 = 0x7F;

        /// <summary>
        /// Interpolation-converter hysteresis
        /// </summary>
        public const byte R1D_SELHYS = 0x0F;

        /// <summary>
        /// Minimum ZC distance
        /// </summary>
        public const byte R1D_MTD = 0xF0;

        /// <summary>
        /// Threshold of homing
        /// </summary>
        public const byte R1E_TRIHL = 0x03;

        /// <summary>
        /// Output switching speed (Slew/rising flanks)
        /// </summary>
        public const byte R1E_SSR = 0x0C;

        /// <summary>
        /// Short-circuit current source
        /// </summary>
        public const byte R1E_SIK = 0x30;

        /// <summary>
        /// Reference result for the line counting
        /// </summary>
        public const byte R1F_LINECNT70 = 0xFF;

        /// <summary>
        /// Reference result for the line counting
        /// </summary>
        public const byte R20_LINECNT138 = 0x3F;

        /// <summary>
        /// Reserved for Future Addendum
        /// </summary>
        public const byte R21_Reserved = 0xFF;
    }
}
