/*
 * Declares a dual COM interface with two driver calls, one sending a framebuffer passed as a
 * VARIANT and one setting the backlight from a BackDispLight value.
 */
namespace CalveVio {

    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    [ComImportAttribute()]
    [GuidAttribute("BAE2A1AF-2013-4B42-AA95-242150667610")]
    [TypeLibType(4160)]
    public interface IFIDisplayDrv {

        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DispUpdate([In()] [MarshalAs(UnmanagedType.Struct)] object framebuffer);

        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DispBacklight([In()] CalveVio.BackDispLight status);
    }
}
