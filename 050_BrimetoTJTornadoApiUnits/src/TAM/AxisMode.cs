/*
 * Axis modes as uint, starting at 0x01, so no member has the value 0.
 */
namespace Brimeto.TJ.TornadoApi.Units.TAM
{ 
    public enum AxisMode : uint
    {
        Circular = 0x01,
        Linearized = 0x02,
        InfiniteLinearized = 0x03
    }
}
