/*
 * Delegate matching the EvCalibrateGplFocus event: a status plus an integer distance.
 */
namespace CalveVio
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IFIIMDrvEvents_EvCalibrateGplFocusEventHandler([In] FIStatus status, [In] int Distance);
}
