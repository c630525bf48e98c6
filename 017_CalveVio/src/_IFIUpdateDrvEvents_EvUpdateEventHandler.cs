/*
 * Declares a COM-hidden delegate with the same parameters as EvUpdate.
 */
namespace CalveVio
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IFIUpdateDrvEvents_EvUpdateEventHandler([In] UpdateProgramType ProgramType, [In] FINames fi_from);
}
