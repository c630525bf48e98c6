/*
 * Measure modes as bytes from 0x01: Single is 1, SingleRepeated is 2 and Tracking is 3.
 */
namespace Brimeto.TJ.TornadoApi.Units.InstrumentManager
{
    public enum InstrumentMeasureMode : byte
    {
        Single = 0x01,
        SingleRepeated,
        Tracking
    }
}
