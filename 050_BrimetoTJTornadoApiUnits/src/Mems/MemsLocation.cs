/*
 * Mems locations where Base aliases Alidade, so both equal 2 and ToString may print either name.
 */
namespace Brimeto.TJ.TornadoApi.Units.Mems
{
    public enum MemsLocation
    {
        Telescope = 1,
        Alidade = 2,
        Base = Alidade,
    }
}
