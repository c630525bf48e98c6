/*
 * Exposes a COM display driver. DispUpdate sends a frame buffer as a VARIANT, and DispBacklight
 * switches the backlight using a BackDispLight value. It declares no events even though it names
 * _IFIDisplayDrvEvents as a source interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CalveVio;

/// <summary>
/// FIDisplayDrv Class
/// </summary>
[TypeLibType((short)2)]
[ClassInterface(ClassInterfaceType.None)]
[ComSourceInterfaces("CalveVio._IFIDisplayDrvEvents\0\0")]
[Guid("AEF93852-DC0D-48F1-87F1-DE96709AA8C4")]
[ComImport]
public class FIDisplayDrvClass : IFIDisplayDrv, FIDisplayDrv, _IFIDisplayDrvEvents_Event, IDisposable
{
    /// <summary>
    /// The frame buffer's layout and element type are whatever the COM side expects inside the
    /// VARIANT.
    /// </summary>
    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void DispUpdate([In][MarshalAs(UnmanagedType.Struct)] object framebuffer);

    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void DispBacklight([In] BackDispLight status);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Dispose();
}
