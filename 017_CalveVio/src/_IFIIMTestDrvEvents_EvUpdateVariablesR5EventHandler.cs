/*
 * Delegate matching the EvUpdateVariablesR5 event, which carries only an FIStatus.
 */
namespace CalveVio
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IFIIMTestDrvEvents_EvUpdateVariablesR5EventHandler(FIStatus status);
}
