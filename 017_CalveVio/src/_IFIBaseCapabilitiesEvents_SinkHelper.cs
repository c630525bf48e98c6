/*
 * Implements the base-capabilities event interface with no callbacks of its own and holds only a
 * cookie integer that starts at zero.
 */
using System.Runtime.InteropServices;

namespace CalveVio
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IFIBaseCapabilitiesEvents_SinkHelper : _IFIBaseCapabilitiesEvents
    {
        public int m_dwCookie = 0;

        internal _IFIBaseCapabilitiesEvents_SinkHelper()
        {
        }
    }
}
