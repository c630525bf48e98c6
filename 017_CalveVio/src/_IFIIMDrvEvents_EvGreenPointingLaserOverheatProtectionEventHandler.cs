/*
 * Delegate matching the EvGreenPointingLaserOverheatProtection event, which carries only an
 * FIStatus.
 */
namespace CalveVio
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IFIIMDrvEvents_EvGreenPointingLaserOverheatProtectionEventHandler([In] FIStatus status);
}
