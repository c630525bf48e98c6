namespace Brimeto.TJ.TornadoApi.Units.CdmcTrace.ICMQ
{
    /// <summary>
    /// The masks of the ICMQ register fields, each named after its field and valued as its name
    /// ends (the bits of the field in its register).
    /// </summary>
    public static class IcmqBitMask
    {
        public const byte AlarmOutputHigh_0b00000100 = 0b00000100;
        public const byte AlarmOutputPullup_0b00000100 = 0b00000100;
        public const byte CFGIBN_0b11110000 = 0b11110000;
        public const byte CFGTA_0b00001111 = 0b00001111;
        public const byte CJumperInstalled_0b00011000 = 0b00011000;
        public const byte Emode2Enable_0b10000000 = 0b10000000;
        public const byte EnableDevice_0b10000000 = 0b10000000;
        public const byte ErrorLogging_0b00111111 = 0b00111111;
        public const byte ErrorLogging_0b11110000 = 0b11110000;
        public const byte ErrorMask_0b00000011 = 0b00000011;
        public const byte ErrorMask_0b11111111 = 0b11111111;
        public const byte GainFactorCH0_0b11111000 = 0b11111000;
        public const byte GainFactorCH1Nibble2_0b11110000 = 0b11110000;
        public const byte GainFactorCH2_0b11111000 = 0b11111000;
        public const byte Hysteresis_0b00001111 = 0b00001111;
        public const byte I2CEEPromAddress7_0b01111111 = 0b01111111;
        public const byte I2CFastMode_0b10000000 = 0b10000000;
        public const byte I2CSlaveMode_0b00001000 = 0b00001000;
        public const byte IndexPositionEnable_0b10000000 = 0b10000000;
        public const byte IndexPosition_0b01111111 = 0b01111111;
        public const byte IndexSigInversion_0b00001000 = 0b00001000;
        public const byte InputModeAndResistanceCH012_0b00001111 = 0b00001111;
        public const byte InputReferenceSelection_0b11000000 = 0b11000000;
        public const byte IntermediateVoltagesCH1Ref_0b10000000 = 0b10000000;
        public const byte IntermediateVoltagesCH2Ref_0b01111110 = 0b01111110;
        public const byte InverterJumperInstalled_0b01000000 = 0b01000000;
        public const byte LineCountRef_0b00111111 = 0b00111111;
        public const byte LineCountRef_0b11111111 = 0b11111111;
        public const byte MinAlarmIndicationTime_0b00111000 = 0b00111000;
        public const byte MinimumPhaseDistance_0b11110000 = 0b11110000;
        public const byte OffsetFactorCH0_0b11111100 = 0b11111100;
        public const byte OffsetFactorCH1_0b00001111 = 0b00001111;
        public const byte OffsetFactorCH1_0b11110000 = 0b11110000;
        public const byte OffsetFactorCH2_0b00000001 = 0b00000001;
        public const byte OffsetFactorCH2_0b00110000 = 0b00110000;
        public const byte OffsetRangeCH0_0b00000011 = 0b00000011;
        public const byte OffsetRangeCH1_0b00000001 = 0b00000001;
        public const byte OffsetRangeCH1_0b10000000 = 0b10000000;
        public const byte OffsetReferenceSourceCH12_0b00110000 = 0b00110000;
        public const byte OperatingMode_0b00001111 = 0b00001111;
        public const byte OutputControlMode_0b11000000 = 0b11000000;
        public const byte OutputCurrentRange_0b00110000 = 0b00110000;
        public const byte OutputDriveMode_0b00000011 = 0b00000011;
        public const byte OutputLogic_0b11111111 = 0b11111111;
        public const byte OutputShortCircuitCurrent_0b00110000 = 0b00110000;
        public const byte OutputSlewRate_0b00001100 = 0b00001100;
        public const byte PermanentDriverShutdown_0b01000000 = 0b01000000;
        public const byte PhaseCorrectionCH2To1_0b00000111 = 0b00000111;
        public const byte PhaseCorrectionCH2To1_0b11100000 = 0b11100000;
        public const byte Reserved_0b11000000 = 0b11000000;
        public const byte Reserved_0b11111111 = 0b11111111;
        public const byte Resolution_0b01111111 = 0b01111111;
        public const byte Resolution_0b11111111 = 0b11111111;
        public const byte SetpointSquareCurve_0b00001111 = 0b00001111;
        public const byte SetpointSquareCurve_0b10000000 = 0b10000000;
        public const byte ShutdownOnError_0b00000011 = 0b00000011;
        public const byte ShutdownOnError_0b11111111 = 0b11111111;
        public const byte SignalInputMode_0b00000100 = 0b00000100;
        public const byte Top23Enable_0b00001000 = 0b00001000;
        public const byte Top24Enable_0b00010000 = 0b00010000;
        public const byte XJumperInstalled_0b10000000 = 0b10000000;
        public const byte YJumperInstalled_0b10000000 = 0b10000000;
        public const byte ZeroSignalSyncAB_0b00010000 = 0b00010000;
    }
}
