/*
 * Delegate matching the EvStoreCorrection event, which carries only an FIStatus.
 */
namespace CalveVio
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IFIIMDrvEvents_EvStoreCorrectionEventHandler([In] FIStatus status);
}
