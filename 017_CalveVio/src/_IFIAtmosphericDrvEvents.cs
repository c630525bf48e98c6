/*
 * Declares the event dispinterface through which an atmospheric driver reports temperature and air
 * pressure, in a standard and an extended form, along with a managed delegate for the standard
 * form.
 */
namespace CalveVio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [InterfaceType((short) 2), Guid("828D5DEA-1AE4-41C3-B758-2AD34493E6EC"), TypeLibType((short) 0x1000), ComImport]
    public interface _IFIAtmosphericDrvEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void EvGetStAtmospheric([In] short Temperature, [In] short AirPressure);
        /// <summary>
        /// The extended form adds a factory-calibration interface pointer and two VARIANT payloads,
        /// D1 and D2, beside the same two short readings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void EvGetExAtmospheric([In] short Temperature, [In] short AirPressure, [In, MarshalAs(UnmanagedType.Interface)] FIAtmosphericFactoryCalibData FCD, [In, MarshalAs(UnmanagedType.Struct)] object D1, [In, MarshalAs(UnmanagedType.Struct)] object D2);
    }

    /// <summary>
    /// Its parameters match EvGetStAtmospheric, two shorts in the same order.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IFIAtmosphericDrvEvents_EvGetStAtmosphericEventHandler([In] short Temperature, [In] short AirPressure);
}
