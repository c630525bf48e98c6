/*
 * Delegate matching the EvTargetSearchData event: a status plus horizontal angle, vertical angle
 * and exp integers.
 */
namespace CalveVio
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IFIIMDrvEvents_EvTargetSearchDataEventHandler([In] FIStatus status, [In] int horizontalAngle, [In] int verticalAngle, [In] int exp);
}
