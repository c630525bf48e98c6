/*
 * Delegate matching the EvButton event, passing which button and its state.
 */
namespace CalveVio
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IFIIMDrvEvents_EvButtonEventHandler([In] IMButtons button, [In] IMButtonState state);
}
