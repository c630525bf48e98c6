namespace Brimeto.TJ.TornadoApi.Units.CdmcTrace.ICMQ
{
    /// <summary>
    /// ICMQ device operating modes.
    /// Tavle below based on Tornado Configuration File, ICMQ SPEC v0.11.3, 9/11/23
    /// </summary>
    public enum IcmqOperatingMode
    {
        /// <summary>
        /// Values are set explicitly, so order here does not matter; 13 is not defined, and casting
        /// 13 gives an unnamed value.
        /// </summary>
        ABZ = 0,
        Calibration_1 = 1,
        Calibration_2 = 2,
        Test_3 = 3,
        Test_4 = 4,
        Test_5 = 5,
        Test_6 = 6,
        Calibration_3 = 7,
        LowSignal = 8,
        HighSignal = 9,
        Test_10 = 10,
        SystemTest = 11, // Test Mode
        Test_12 = 12,
        IDDQTest = 14,
        Mode_191_193 = 15
    }
}
