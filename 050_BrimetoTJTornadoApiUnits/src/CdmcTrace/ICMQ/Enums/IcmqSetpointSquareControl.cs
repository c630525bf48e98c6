/*
 * Thirty-two setpoints with implicit values 0 to 31, each name pairing a voltage with a
 * percentage; the percentage equals (value + 1) × 3.125, so value 0 reads 3.125, value 15 reads
 * 50.000 and value 31 reads 100.000.
 */
namespace Brimeto.TJ.TornadoApi.Units.CdmcTrace.ICMQ.Enums
{
    public enum IcmqSetpointSquareControl
    {
        /// <summary>
        /// The voltages in the names rise unevenly, from 0.300 to 0.604, so unlike the percentage
        /// they cannot be computed from the value; inserting a member would shift every later
        /// value.
        /// </summary>
        Voltage__0_300___Percent__3_125,
        Voltage__0_305___Percent__6_250,
        Voltage__0_310___Percent__9_375,
        Voltage__0_315___Percent__12_500,
        Voltage__0_321___Percent__15_625,
        Voltage__0_327___Percent__18_750,
        Voltage__0_332___Percent__21_875,
        Voltage__0_339___Percent__25_000,
        Voltage__0_345___Percent__28_125,
        Voltage__0_351___Percent__31_250,
        Voltage__0_358___Percent__34_375,
        Voltage__0_365___Percent__37_500,
        Voltage__0_373___Percent__40_625,
        Voltage__0_380___Percent__43_750,
        Voltage__0_388___Percent__46_875,
        Voltage__0_397___Percent__50_000,
        Voltage__0_405___Percent__53_125,
        Voltage__0_414___Percent__56_250,
        Voltage__0_424___Percent__59_375,
        Voltage__0_434___Percent__62_500,
        Voltage__0_444___Percent__65_625,
        Voltage__0_455___Percent__68_750,
        Voltage__0_467___Percent__71_875,
        Voltage__0_479___Percent__75_000,
        Voltage__0_492___Percent__78_125,
        Voltage__0_505___Percent__81_250,
        Voltage__0_519___Percent__84_375,
        Voltage__0_534___Percent__87_500,
        Voltage__0_550___Percent__90_625,
        Voltage__0_567___Percent__93_750,
        Voltage__0_585___Percent__96_875,
        Voltage__0_604___Percent__100_000,
    }
}
