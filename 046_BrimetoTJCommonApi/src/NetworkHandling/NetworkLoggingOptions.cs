/*
 * Flag set: SnpMaster is 3, setting bits 0 and 1; FiWrapper is bit 12.
 */
using System;

namespace Brimeto.TJ.CommonApi.NetworkHandling
{
    [Flags]
    public enum NetworkLoggingOptions
    {
        None = 0,
        SnpMaster = 3,
        FiWrapper = 4096
    }

}
