/*
 * Delegate matching the EvServoAngleTestDone event: a status plus vertical and horizontal
 * variance.
 */
namespace CalveVio
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IFIIMDrvEvents_EvServoAngleTestDoneEventHandler([In] FIStatus status, [In] int vVariance, [In] int hVariance);
}
