/*
 * Declares a COM-hidden delegate with EvUpdateComplete's two parameters.
 */
namespace CalveVio
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IFIUpdateDrvEvents_EvUpdateCompleteEventHandler([In] UpdateProgramType ProgramType, [In] FINames fi_from);
}
