/*
 * Holds a shared default event timeout constant of 10000.
 */
using System;

namespace Brimeto.TJ.TornadoApi.NetworkHandling.Tornado
{
    public class SnpTimeouts
    {
        public const UInt32 DefaultEventTimeout = 10000;
    }
}
