using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
namespace CalveVio
{

	/// <summary>
	/// This class implements the helper class that makes it easier to sink connectionpoints in the 
	/// CiIFIPSMBaseDrvEvents object.
	/// </summary>
    sealed partial class _IFIPSMBaseDrvEvents_EventProvider : _IFIPSMBaseDrvEvents_Event, IDisposable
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
		public _IFIPSMBaseDrvEvents_EventProvider (object container)
		{
			// The cast throws InvalidCastException for any object that is not a connection point
			// container. The connection point itself is not looked up here; that waits until the
			// first add call.
			m_ConnectionPointContainer = (IConnectionPointContainer) container;
		}
		/// <summary>
		/// Initializes all event-related private variables. Please note that this method
		/// can NOT be called automatically by a static constructor because we don't control the source
		/// object instance.
		/// </summary>
		/// <seealso cref="add_EvGetIntbattRawdata"/>
		/// <seealso cref="add_EvGetExtbattRawdata"/>
		/// <seealso cref="add_EvGetIntvbusRawdata"/>
		/// <seealso cref="add_EvGetStBatteryState"/>
		/// <seealso cref="add_EvGetExBatteryState"/>
		/// <seealso cref="add_EvSetPowerSource"/>
		private void Init()
		{
			IConnectionPoint tempConnectionPoint = null;
			// Selects which source interface FindConnectionPoint returns; with a different ID the
			// sinks would be attached to another event interface.
			Guid tempGUID = new Guid ( new Byte [] { 0x6D, 0x03, 0x96, 0xB4, 0x4A, 0xFF, 0x95, 0x41, 0xB9, 0xD3, 0xE0, 0x2C, 0xA3, 0x9D, 0xCD, 0xE8 } );
			
			m_ConnectionPointContainer.FindConnectionPoint ( ref tempGUID, out tempConnectionPoint );
			m_ConnectionPoint = (IConnectionPoint )tempConnectionPoint;
            // The list is created together with the connection point, so the two are either both
            // set or both null. The remove methods read a null list as nothing being advised.
            m_aEventSinkHelpers = new ArrayList();
			return;
		}

        /// <summary>
        /// Each call advises a separate sink helper. Adding the same delegate twice gives two
        /// subscriptions with two cookies and takes two removes to undo.
        /// </summary>
        public event _IFIPSMBaseDrvEvents_EvGetIntbattRawdataEventHandler EvGetIntbattRawdata { add
		{

			// Serialises lazy initialisation, Advise and the list update against every other add
			// and remove on this provider.
			lock (this)
			{
				// Null before the first add and again after the last remove, so Init runs once for
				// each such period.
				if (null == m_ConnectionPoint)
				    Init();
				_IFIPSMBaseDrvEvents_SinkHelper eventSinkHelper = new _IFIPSMBaseDrvEvents_SinkHelper();
				int cookie = 0;

				// If Advise throws, the helper has not yet been added to the list, so no entry is
				// left without a cookie.
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				// The cookie is the only handle Unadvise accepts later, so it has to stay with its
				// helper.
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_EvGetIntbattRawdataDelegate = value;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

        /// <summary>
        /// Undoes one add. Only the first helper whose delegate for this event equals cb is
        /// removed. A null delegate, or one that was never added, leaves everything unchanged.
        /// </summary>
        remove
		{
			lock (this)
			{
				// Clean up sinkHelperList
				if (null == m_aEventSinkHelpers) 
					return;
				// The count is read once. Breaking right after RemoveAt keeps the stale count and
				// shifted indexes from being used.
				int helperCount = m_aEventSinkHelpers.Count;
				for (int i=0; i < helperCount; i++)
				{
                    _IFIPSMBaseDrvEvents_SinkHelper eventSinkHelper =
                            (_IFIPSMBaseDrvEvents_SinkHelper)m_aEventSinkHelpers[i];
					// Helpers advised for the other events of this interface have this field null
					// and are skipped.
					if (eventSinkHelper.m_EvGetIntbattRawdataDelegate != null)
					{
						// Delegate equality compares target and method, so a separately created
						// delegate for the same handler also matches.
						if (eventSinkHelper.m_EvGetIntbattRawdataDelegate.Equals(value))
						{
							// Taken out of the list before Unadvise is called, so if Unadvise
							// throws the helper is already gone from the list.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							// A count of 1 means this was the last helper. Releasing the
							// connection point and nulling both fields makes the next add run Init
							// again.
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
        /// Same pattern as add_EvGetIntbattRawdata; the handler goes into the helper's external
        /// battery field.
        /// </summary>
        public event _IFIPSMBaseDrvEvents_EvGetExtbattRawdataEventHandler EvGetExtbattRawdata { add
		{

			lock (this)
			{
				if (null == m_ConnectionPoint)
				    Init();
				_IFIPSMBaseDrvEvents_SinkHelper eventSinkHelper = new _IFIPSMBaseDrvEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_EvGetExtbattRawdataDelegate = value;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

        /// <summary>
        /// Matches only helpers whose external battery delegate equals cb and removes the first one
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
                    _IFIPSMBaseDrvEvents_SinkHelper eventSinkHelper =
                            (_IFIPSMBaseDrvEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_EvGetExtbattRawdataDelegate != null)
					{
						if (eventSinkHelper.m_EvGetExtbattRawdataDelegate.Equals(value))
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
        /// Same pattern as add_EvGetIntbattRawdata, using the helper's Intvbus field.
        /// </summary>
        public event _IFIPSMBaseDrvEvents_EvGetIntvbusRawdataEventHandler EvGetIntvbusRawdata { add
		{

			lock (this)
			{
				if (null == m_ConnectionPoint)
				    Init();
				_IFIPSMBaseDrvEvents_SinkHelper eventSinkHelper = new _IFIPSMBaseDrvEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_EvGetIntvbusRawdataDelegate = value;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

        /// <summary>
        /// Matches only helpers whose Intvbus delegate equals cb and removes the first one found.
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
                    _IFIPSMBaseDrvEvents_SinkHelper eventSinkHelper =
                            (_IFIPSMBaseDrvEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_EvGetIntvbusRawdataDelegate != null)
					{
						if (eventSinkHelper.m_EvGetIntvbusRawdataDelegate.Equals(value))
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
        /// Same pattern as add_EvGetIntbattRawdata, using the helper's StBatteryState field.
        /// </summary>
        public event _IFIPSMBaseDrvEvents_EvGetStBatteryStateEventHandler EvGetStBatteryState { add
		{

			lock (this)
			{
				if (null == m_ConnectionPoint)
				    Init();
				_IFIPSMBaseDrvEvents_SinkHelper eventSinkHelper = new _IFIPSMBaseDrvEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_EvGetStBatteryStateDelegate = value;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

        /// <summary>
        /// Matches only helpers whose StBatteryState delegate equals cb and removes the first one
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
                    _IFIPSMBaseDrvEvents_SinkHelper eventSinkHelper =
                            (_IFIPSMBaseDrvEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_EvGetStBatteryStateDelegate != null)
					{
						if (eventSinkHelper.m_EvGetStBatteryStateDelegate.Equals(value))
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
        /// Same pattern as add_EvGetIntbattRawdata, using the helper's ExBatteryState field.
        /// </summary>
        public event _IFIPSMBaseDrvEvents_EvGetExBatteryStateEventHandler EvGetExBatteryState { add
		{

			lock (this)
			{
				if (null == m_ConnectionPoint)
				    Init();
				_IFIPSMBaseDrvEvents_SinkHelper eventSinkHelper = new _IFIPSMBaseDrvEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_EvGetExBatteryStateDelegate = value;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

        /// <summary>
        /// Matches only helpers whose ExBatteryState delegate equals cb and removes the first one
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
                    _IFIPSMBaseDrvEvents_SinkHelper eventSinkHelper =
                            (_IFIPSMBaseDrvEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_EvGetExBatteryStateDelegate != null)
					{
						if (eventSinkHelper.m_EvGetExBatteryStateDelegate.Equals(value))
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
        /// Same pattern as add_EvGetIntbattRawdata, using the helper's power source field.
        /// </summary>
        public event _IFIPSMBaseDrvEvents_EvSetPowerSourceEventHandler EvSetPowerSource { add
		{

			lock (this)
			{
				if (null == m_ConnectionPoint)
				    Init();
				_IFIPSMBaseDrvEvents_SinkHelper eventSinkHelper = new _IFIPSMBaseDrvEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_EvSetPowerSourceDelegate = value;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

        /// <summary>
        /// Matches only helpers whose power source delegate equals cb and removes the first one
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
                    _IFIPSMBaseDrvEvents_SinkHelper eventSinkHelper =
                            (_IFIPSMBaseDrvEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_EvSetPowerSourceDelegate != null)
					{
						if (eventSinkHelper.m_EvSetPowerSourceDelegate.Equals(value))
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
			// Suppressing finalization after the explicit call stops the same cleanup from running
			// a second time from the finalizer.
			GC.SuppressFinalize(this);
		}
	}
}
