/*
 * Declares a delegate hidden from COM whose handlers receive thirteen short signal values in the
 * fixed order listed.
 */
namespace CalveVio
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IFITrackerDrvEvents_EvAdSignalsEventHandler([In] short ASumCoarse0, [In] short ASumCoarse90, [In] short AVert0, [In] short AVert90, [In] short ASumFine0, [In] short ASumFine90, [In] short AHor0, [In] short AHor90, [In] short PSumCoarse, [In] short PVert, [In] short PSumFine, [In] short PHor, [In] short totSum);
}
