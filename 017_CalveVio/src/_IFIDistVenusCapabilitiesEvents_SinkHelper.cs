/*
 * Implements _IFIDistVenusCapabilitiesEvents as an empty sink whose only state, m_dwCookie, starts
 * at zero.
 */
using System.Runtime.InteropServices;

namespace CalveVio
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IFIDistVenusCapabilitiesEvents_SinkHelper : _IFIDistVenusCapabilitiesEvents
	{
		public int m_dwCookie;

		internal _IFIDistVenusCapabilitiesEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
	}
}
