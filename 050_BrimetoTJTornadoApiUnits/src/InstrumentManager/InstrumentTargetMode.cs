/*
 * Target modes as bytes, running 0x01 to 0x06 in order, with EDMLaser set apart at 50.
 */
namespace Brimeto.TJ.TornadoApi.Units.InstrumentManager
{
    public enum InstrumentTargetMode : byte
    {
        DirectReflex = 0x01,
        Prism,
        Foil,
        Cateye,
        Prism360,
        Cateye360,
        EDMLaser = 50,
    }
}
