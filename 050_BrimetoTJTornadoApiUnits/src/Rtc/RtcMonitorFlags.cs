/*
 * Monitor flag bits: EVIN is 0x40, VCMP is 0x08 and VLOW is 0x02, and other bits have no member.
 */
using System;

namespace Brimeto.TJ.TornadoApi.Units.Rtc
{
    [Flags]
    public enum RtcMonitorFlags
    {
        EVIN = 1 << 6,
        VCMP = 1 << 3,
        VLOW = 1 << 1
    }
}
