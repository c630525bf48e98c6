/*
 * Exposes a COM atmospheric driver whose extern members the runtime forwards to the COM object
 * behind the GUID. GetAtmospheric and SetAtmospheric are its only methods. The events
 * EvGetStAtmospheric and EvGetExAtmospheric, bound to the named source interface, are how the
 * driver reports back.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CalveVio;

/// <summary>
/// FIAtmosphericDrv Class
/// </summary>
[TypeLibType((short)2)]
[ClassInterface(ClassInterfaceType.None)]
[ComSourceInterfaces("CalveVio._IFIAtmosphericDrvEvents\0\0")]
[Guid("72ECF9EA-CC3D-47F1-8115-DC4062136E86")]
[ComImport]
public class FIAtmosphericDrvClass : IFIAtmosphericDrv, FIAtmosphericDrv, _IFIAtmosphericDrvEvents_Event, IDisposable
{
    /// <summary>
    /// ATEventTime is a VARIANT, so the COM side decides which types it accepts; ATEventMode is an
    /// AtmosphericGetATEventMode value.
    /// </summary>
    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetAtmospheric([In] AtmosphericGetATEventMode ATEventMode, [In][MarshalAs(UnmanagedType.Struct)] object ATEventTime);

    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetAtmospheric([In] AtmosphericDataMode data);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Dispose();
    /// <summary>
    /// Subscribing connects to _IFIAtmosphericDrvEvents through COM connection points.
    /// </summary>
    public virtual extern event _IFIAtmosphericDrvEvents_EvGetStAtmosphericEventHandler EvGetStAtmospheric;
    public virtual extern event _IFIAtmosphericDrvEvents_EvGetExAtmosphericEventHandler EvGetExAtmospheric;
}
