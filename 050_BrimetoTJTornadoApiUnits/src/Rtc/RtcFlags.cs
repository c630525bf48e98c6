/*
 * Status flag bits, one bit per member; bit 6 has no member.
 */
using System;

namespace Brimeto.TJ.TornadoApi.Units.Rtc
{
    [Flags]
    public enum RtcFlags
    {
        POR = 1 << 7,
        UF = 1 << 5,
        TF = 1 << 4,
        AF = 1 << 3,
        EVF = 1 << 2,
        VLF = 1 << 1,
        XST = 1 << 0
    }
}
