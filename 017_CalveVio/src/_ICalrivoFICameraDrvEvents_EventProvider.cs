using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
namespace CalveVio
{

	/// <summary>
	/// This class implements the helper class that makes it easier to sink connectionpoints in the 
	/// CiICalrivoFICameraDrvEvents object.
	/// </summary>
    sealed partial class _ICalrivoFICameraDrvEvents_EventProvider : _ICalrivoFICameraDrvEvents_Event, IDisposable
	{
		// Reference to the passed in object that implements IConnectionPointContainer
		private IConnectionPointContainer m_ConnectionPointContainer;
		// List of event sink helpers that we create.
		private ArrayList m_aEventSinkHelpers;
		// The ConnectionPoint, set in Init
		private IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Initializes the helper class with the passed in object.
		/// </summary>
		/// <param name="container">Object implementing IConnectionPointContainer and that has sourceinterfaces.</param>
		/// <exception cref="InvalidCastException">If the passed in object is not a IConnectionPointContainer</exception>
		public _ICalrivoFICameraDrvEvents_EventProvider (object container)
		{
			// Throws InvalidCastException for an object that is not a connection point container.
			// The lookup is deferred until the first add call.
			m_ConnectionPointContainer = (IConnectionPointContainer) container;
		}
		/// <summary>
		/// Initializes all event-related private variables. Please note that this method
		/// can NOT be called automatically by a static constructor because we don't control the source
		/// object instance.
		/// </summary>
		/// <seealso cref="add_EvImageBlock"/>
		/// <seealso cref="add_EvImage"/>
		/// <seealso cref="add_EvSingleBlock"/>
		private void Init()
		{
			IConnectionPoint tempConnectionPoint = null;
			// Selects the camera event source interface passed to FindConnectionPoint; another ID
			// would attach the sinks elsewhere.
			Guid tempGUID = new Guid ( new Byte [] { 0xA7, 0xE7, 0x09, 0x90, 0xDA, 0xCA, 0x03, 0x4E, 0x97, 0xA3, 0x92, 0x27, 0x3C, 0xCC, 0x87, 0x19 } );
			
			m_ConnectionPointContainer.FindConnectionPoint ( ref tempGUID, out tempConnectionPoint );
			m_ConnectionPoint = (IConnectionPoint )tempConnectionPoint;
            // Set together with the connection point; a null list tells the remove methods that
            // nothing is advised.
            m_aEventSinkHelpers = new ArrayList();
			return;
		}

        /// <summary>
        /// Every call advises its own sink helper and cookie, so duplicate adds of one delegate
        /// each need their own remove.
        /// </summary>
        public event _ICalrivoFICameraDrvEvents_EvImageBlockEventHandler EvImageBlock { add
		{

			lock (this)
			{
				// Null before the first add and after the last remove, so Init runs again when
				// subscribing after a full unsubscribe.
				if (null == m_ConnectionPoint)
				    Init();
				_ICalrivoFICameraDrvEvents_SinkHelper eventSinkHelper = new _ICalrivoFICameraDrvEvents_SinkHelper();
				int cookie = 0;

				// If Advise throws, the helper is not added to the list.
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_EvImageBlockDelegate = value;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

        /// <summary>
        /// Removes only the first helper whose image block delegate equals cb. A null delegate, or
        /// one that was never added, changes nothing.
        /// </summary>
        remove
		{
			lock (this)
			{
				// Clean up sinkHelperList
				if (null == m_aEventSinkHelpers) 
					return;
				// The count is read before RemoveAt; the break right after it keeps the stale
				// count and shifted indexes unused.
				int helperCount = m_aEventSinkHelpers.Count;
				for (int i=0; i < helperCount; i++)
				{
                    _ICalrivoFICameraDrvEvents_SinkHelper eventSinkHelper =
                            (_ICalrivoFICameraDrvEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_EvImageBlockDelegate != null)
					{
						// Delegate equality compares target and method, so an equivalent delegate
						// instance also matches.
						if (eventSinkHelper.m_EvImageBlockDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							// A count of 1 means the last helper is gone. Releasing and nulling
							// both fields makes the next add run Init.
							if (helperCount == 1)
							{		// If helperCount was 1 eventSinkHelperList should now be empty, release CP
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
							} // if (helperCount == 1)
							break;
						}
					}
				}
			} // lock(this)
		}
        }

        /// <summary>
        /// Same pattern as add_EvImageBlock, using the helper's image field.
        /// </summary>
        public event _ICalrivoFICameraDrvEvents_EvImageEventHandler EvImage { add
		{

			lock (this)
			{
				if (null == m_ConnectionPoint)
				    Init();
				_ICalrivoFICameraDrvEvents_SinkHelper eventSinkHelper = new _ICalrivoFICameraDrvEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_EvImageDelegate = value;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

        /// <summary>
        /// Matches only helpers whose image delegate equals cb and removes the first one found.
        /// </summary>
        remove
		{
			lock (this)
			{
				// Clean up sinkHelperList
				if (null == m_aEventSinkHelpers) 
					return;
				int helperCount = m_aEventSinkHelpers.Count;
				for (int i=0; i < helperCount; i++)
				{
                    _ICalrivoFICameraDrvEvents_SinkHelper eventSinkHelper =
                            (_ICalrivoFICameraDrvEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_EvImageDelegate != null)
					{
						if (eventSinkHelper.m_EvImageDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if (helperCount == 1)
							{		// If helperCount was 1 eventSinkHelperList should now be empty, release CP
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
							} // if (helperCount == 1)
							break;
						}
					}
				}
			} // lock(this)
		}
        }

        /// <summary>
        /// Same pattern as add_EvImageBlock, using the helper's single block field.
        /// </summary>
        public event _ICalrivoFICameraDrvEvents_EvSingleBlockEventHandler EvSingleBlock { add
		{

			lock (this)
			{
				if (null == m_ConnectionPoint)
				    Init();
				_ICalrivoFICameraDrvEvents_SinkHelper eventSinkHelper = new _ICalrivoFICameraDrvEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_EvSingleBlockDelegate = value;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

        /// <summary>
        /// Matches only helpers whose single block delegate equals cb and removes the first one
        /// found.
        /// </summary>
        remove
		{
			lock (this)
			{
				// Clean up sinkHelperList
				if (null == m_aEventSinkHelpers) 
					return;
				int helperCount = m_aEventSinkHelpers.Count;
				for (int i=0; i < helperCount; i++)
				{
                    _ICalrivoFICameraDrvEvents_SinkHelper eventSinkHelper =
                            (_ICalrivoFICameraDrvEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_EvSingleBlockDelegate != null)
					{
						if (eventSinkHelper.m_EvSingleBlockDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if (helperCount == 1)
							{		// If helperCount was 1 eventSinkHelperList should now be empty, release CP
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
							} // if (helperCount == 1)
							break;
						}
					}
				}
			} // lock(this)
		}
        }

		/// <summary>
		/// Cleans up all connectionpoints and eventsinks.
		/// </summary>
		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			// Keeps the finalizer from repeating the cleanup that the explicit call has just done.
			GC.SuppressFinalize(this);
		}
	}
}
