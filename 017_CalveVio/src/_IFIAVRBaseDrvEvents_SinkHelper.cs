/*
 * Implements _IFIAVRBaseDrvEvents with no state besides m_dwCookie, which the internal constructor
 * zeroes.
 */
using System.Runtime.InteropServices;

namespace CalveVio
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IFIAVRBaseDrvEvents_SinkHelper : _IFIAVRBaseDrvEvents
	{
		public int m_dwCookie;

		internal _IFIAVRBaseDrvEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
	}
}
