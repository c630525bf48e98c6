/*
 * Declares a COM dual interface whose On calls for the RL, TlRed and TlGreen channels each take
 * their setting as a VARIANT, whose matching Off calls take nothing, and whose Capabilities call
 * returns a VARIANT.
 */
#pragma warning disable CS1591

namespace CalveVio
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("15DEE5E9-4923-44D6-AB19-2D31E5A7545E")]
    [TypeLibType(((System.Runtime.InteropServices.TypeLibTypeFlags)(4160)))]
    public interface IFITelescopeLightDrv
    {
        [DispId(2)]
        void RlOn([In] [MarshalAs(UnmanagedType.Struct)] object RL_brightness);
        
        [DispId(3)]
        void RlOff();
        
        [DispId(4)]
        void TlRedOn([In] [MarshalAs(UnmanagedType.Struct)] object TL_f_red);
        
        [DispId(5)]
        void TlRedOff();
        
        [DispId(6)]
        void TlGreenOn([In] [MarshalAs(UnmanagedType.Struct)] object TL_f_green);
        
        [DispId(7)]
        void TlGreenOff();
        
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Capabilities();
    }
}

#pragma warning restore CS1591
