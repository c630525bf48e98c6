/*
 * Delegate matching the EvData event, receiving one FIIMData interface marshalled from COM.
 */
namespace CalveVio
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IFIIMDrvEvents_EvDataEventHandler([In, MarshalAs(UnmanagedType.Interface)] FIIMData data);
}
