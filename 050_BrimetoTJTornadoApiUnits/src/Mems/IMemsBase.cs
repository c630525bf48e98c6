using Brimeto.TJ.CommonApi.NetworkHandling;

namespace Brimeto.TJ.TornadoApi.Units.Mems
{
    /// <summary>
    /// A motion-sensor unit and where it is mounted.
    /// </summary>
    public interface IMemsBase : IBaseUnitInterface
    {
        MemsLocation Location { get; }
    }
}
