/*
 * Receives three camera driver callbacks through _ICalrivoFICameraDrvEvents and passes each one,
 * with its arguments unchanged, to the matching public delegate field. A field left null turns
 * that callback into a no-op.
 */
using System.Runtime.InteropServices;

namespace CalveVio
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _ICalrivoFICameraDrvEvents_SinkHelper : _ICalrivoFICameraDrvEvents
	{
		public _ICalrivoFICameraDrvEvents_EvImageBlockEventHandler m_EvImageBlockDelegate;

		public _ICalrivoFICameraDrvEvents_EvImageEventHandler m_EvImageDelegate;

		public _ICalrivoFICameraDrvEvents_EvSingleBlockEventHandler m_EvSingleBlockDelegate;

		public int m_dwCookie;

		public void EvImageBlock(FIStatus a, byte b, int c, object d)
		{
			// The null check lets callbacks arrive before any handler is attached without
			// throwing.
			if (m_EvImageBlockDelegate != null)
			{
				m_EvImageBlockDelegate(a, b, c, d);
			}
		}

		public void EvImage(FIStatus a, int b, object c, int d, object e)
		{
			if (m_EvImageDelegate != null)
			{
				m_EvImageDelegate(a, b, c, d, e);
			}
		}

		public void EvSingleBlock(byte a, int b, object c)
		{
			if (m_EvSingleBlockDelegate != null)
			{
				m_EvSingleBlockDelegate(a, b, c);
			}
		}

		/// <summary>
		/// Internal, so only this assembly creates sinks. Every field starts empty.
		/// </summary>
		internal _ICalrivoFICameraDrvEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_EvImageBlockDelegate = null;
			m_EvImageDelegate = null;
			m_EvSingleBlockDelegate = null;
		}
	}
}
