/*
 * Declares an imported dispatch-only COM interface with two methods, reached by DispId 1 and 2.
 * Each method takes an update program type and an FINames value.
 */
namespace CalveVio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("07D08F35-A9FF-4344-98F9-C89FE62341E3"), InterfaceType((short) 2), TypeLibType((short) 0x1000)]
    public interface _IFIUpdateDrvEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void EvUpdate([In] UpdateProgramType ProgramType, [In] FINames fi_from);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void EvUpdateComplete([In] UpdateProgramType ProgramType, [In] FINames fi_from);
    }
}
