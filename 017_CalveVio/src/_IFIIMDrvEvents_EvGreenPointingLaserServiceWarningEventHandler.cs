/*
 * Delegate matching the EvGreenPointingLaserServiceWarning event: a status plus low- and
 * high-power runtime integers.
 */
namespace CalveVio
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IFIIMDrvEvents_EvGreenPointingLaserServiceWarningEventHandler([In] FIStatus status, [In] int lowPowerRuntime, [In] int highPowerRuntime);
}
