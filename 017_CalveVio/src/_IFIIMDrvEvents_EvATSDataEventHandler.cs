/*
 * Delegate matching the EvATSData event's single interface parameter; ComVisible(false) hides it
 * from COM.
 */
namespace CalveVio
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IFIIMDrvEvents_EvATSDataEventHandler([In, MarshalAs(UnmanagedType.Interface)] FIIMATSData atsData);
}
