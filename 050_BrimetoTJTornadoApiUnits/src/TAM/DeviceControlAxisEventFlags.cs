/*
 * Axis event bit flags as uint where None is 0x00; events combine, for example Blocked | Stopped
 * is 0x06.
 */
using System;

namespace Brimeto.TJ.TornadoApi.Units.TAM
{
    [Flags]
    public enum DeviceControlAxisEventFlags : uint
    {
        None = 0x00,
        PositionReached = 0x01,
        Blocked = 0x02,
        Stopped = 0x04,
        Recovered = 0x08,
        Initialized = 0x10,
        InitializationFailed = 0x20,
        PositionTimeout = 0x40
    }
}
