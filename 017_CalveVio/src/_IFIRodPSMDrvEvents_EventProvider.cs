/*
 * Exposes COM connection-point notifications as .NET events through three provider classes. Each
 * provider keeps the container object given to its constructor and looks up its connection point
 * only on the first add. Every added delegate gets its own sink helper, which is advised on the
 * connection point and kept in a list with the cookie returned by Advise. Removing a delegate
 * unadvises the first helper that holds it. Once the last helper is gone, the provider releases
 * the connection point and clears both fields, so the next add starts again from Init. All add and
 * remove accessors lock on the provider instance, which guards the shared list and connection
 * point.
 */
namespace CalveVio
{
    using System;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Collections;
    using System.Threading;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class _IFIRodPSMDrvEvents_EventProvider : _IFIRodPSMDrvEvents_Event, IDisposable
    {
        /// <summary>
        /// Set only by the constructor; Init reads it, so it must be a valid container before the
        /// first subscription.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink helper per added delegate, shared by every event of the provider; null before
        /// the first Init and again after the last helper is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not yet looked up or already released; add accessors test it to decide
        /// whether Init must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Asks the container for the connection point of this event interface and starts an empty
        /// helper list; called under the provider lock whenever m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP;
            // Guid(byte[]) requires exactly 16 bytes.
            Guid guid = new Guid(new byte[] { 
                0xf5, 0x3f, 0x74, 110, 0x29, 0x2d, 0x61, 0x45, 0x9f, 0xc0, 0x86, 0xd7, 7, 0x48, 0xb5, 0x4d
             });
            // A failed lookup throws before either field is assigned, so m_ConnectionPoint stays
            // null and the next add retries Init.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out ppCP);
            this.m_ConnectionPoint = (IConnectionPoint) ppCP;
            // A fresh list on each Init means helpers tied to a released connection point are
            // never reused.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Stores the container only; no COM call is made until an event is subscribed. The cast
        /// throws InvalidCastException if the object does not expose IConnectionPointContainer.
        /// </summary>
        public _IFIRodPSMDrvEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        /// <summary>
        /// Invoke on the virtual Object.Finalize dispatches to this instance's override, so any
        /// finalizer runs now; SuppressFinalize then stops the runtime from running it again.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    internal sealed partial class _IDriverManagerEvents_EventProvider : _IDriverManagerEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same lazy lookup as in the other providers, but for the interface id below.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP;
            Guid guid = new Guid(new byte[] { 
                150, 250, 0x2c, 0x3f, 0xf7, 0x5c, 0xd4, 0x4c, 0x92, 0x5f, 0x1f, 0x36, 0xf3, 15, 0xff, 0xe7
             });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out ppCP);
            this.m_ConnectionPoint = (IConnectionPoint) ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each add creates a separate helper and a separate Advise call, so adding one delegate
        /// twice gives two subscriptions with two cookies.
        /// </summary>
        public event _IDriverManagerEvents_EvSNPNetworkEventEventHandler EvSNPNetworkEvent { add
        {
            // lockTaken lets the finally block exit the monitor only if Enter actually acquired
            // it, even if Enter itself throws.
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
				// Runs on the first add and on the first add after the last remove released the
				// connection point.
				if (m_ConnectionPoint == null) Init();
		
                _IDriverManagerEvents_SinkHelper helper = new _IDriverManagerEvents_SinkHelper();
                int tmp = 0;
                
				// Advise comes before the helper is stored; if it throws, the list is unchanged
				// and the finally still releases the lock.
				m_ConnectionPoint.Advise(helper, out tmp);
                // The cookie identifies this one subscription, so remove can Unadvise it without
                // touching the others.
                helper.m_dwCookie = tmp;
                // Remove for this event matches helpers by this field alone.
                helper.m_EvSNPNetworkEventDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        // Example: with helpers for EvError, EvSNPNetworkEvent and EvUserCmd listed in that order,
        // removing the EvSNPNetworkEvent delegate makes nCount 3. The match is found at index 1
        // and removed there. Since 3 > 1, the connection point is kept.
        remove
        {
			bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // Null when nothing has been added or everything has been removed; removing in
                // that state, or removing a delegate never added, changes nothing.
                if (m_aEventSinkHelpers != null)
                {
                    // nCount is the count before removal; the break after the first match means no
                    // index is read after RemoveAt shifts the list.
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int cnt = 0; cnt < nCount; cnt++)
                    {
                        _IDriverManagerEvents_SinkHelper helper = (_IDriverManagerEvents_SinkHelper) m_aEventSinkHelpers[cnt];
                        // The null check skips helpers whose field for this event is unset. Equals
                        // compares method and target, so a newly built delegate for the same
                        // handler still matches.
                        if ((helper.m_EvSNPNetworkEventDelegate != null) && helper.m_EvSNPNetworkEventDelegate.Equals(value))
                        {
                            // The helper leaves the list before Unadvise, so if Unadvise throws,
                            // the list no longer holds it.
                            m_aEventSinkHelpers.RemoveAt(cnt);
                           	m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // nCount of 1 means the list is now empty; a count of 2 or more leaves
                            // other subscriptions that still need the connection point.
                            if (nCount <= 1)
                            {
                                // After the release both fields are cleared together, so the null
                                // test in add triggers a fresh Init rather than using the released
                                // object.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_aEventSinkHelpers = null;
                                m_ConnectionPoint = null;
							}
                            // Only the first match is removed; a delegate added twice needs two
                            // removes.
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        }

        /// <summary>
        /// Same per-delegate Advise pattern as EvSNPNetworkEvent, storing the delegate in the
        /// helper's EvSNPMessage field.
        /// </summary>
        public event _IDriverManagerEvents_EvSNPMessageEventHandler EvSNPMessage { add
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
				if (m_ConnectionPoint == null) Init();
		
                _IDriverManagerEvents_SinkHelper helper = new _IDriverManagerEvents_SinkHelper();
                int tmp = 0;
                
				m_ConnectionPoint.Advise(helper, out tmp);
                helper.m_dwCookie = tmp;
                helper.m_EvSNPMessageDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        // Matches only on the EvSNPMessage field, so helpers created by other events' add
        // accessors are passed over.
        remove
        {
			bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int cnt = 0; cnt < nCount; cnt++)
                    {
                        _IDriverManagerEvents_SinkHelper helper = (_IDriverManagerEvents_SinkHelper) m_aEventSinkHelpers[cnt];
                        if ((helper.m_EvSNPMessageDelegate != null) && helper.m_EvSNPMessageDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(cnt);
                           	m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Releases when this was the last helper of any event, not just the
                            // last EvSNPMessage one.
                            if (nCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_aEventSinkHelpers = null;
                                m_ConnectionPoint = null;
							}
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        }

        /// <summary>
        /// Lazy Init, Advise, then store cookie and delegate, all under the provider lock.
        /// </summary>
        public event _IDriverManagerEvents_EvUserCmdEventHandler EvUserCmd { add
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
				if (m_ConnectionPoint == null) Init();
		
                _IDriverManagerEvents_SinkHelper helper = new _IDriverManagerEvents_SinkHelper();
                int tmp = 0;
                
				m_ConnectionPoint.Advise(helper, out tmp);
                helper.m_dwCookie = tmp;
                helper.m_EvUserCmdDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        // Same first-match removal as the other events; when the list empties, the connection
        // point is released.
        remove
        {
			bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int cnt = 0; cnt < nCount; cnt++)
                    {
                        _IDriverManagerEvents_SinkHelper helper = (_IDriverManagerEvents_SinkHelper) m_aEventSinkHelpers[cnt];
                        if ((helper.m_EvUserCmdDelegate != null) && helper.m_EvUserCmdDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(cnt);
                           	m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (nCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_aEventSinkHelpers = null;
                                m_ConnectionPoint = null;
							}
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        }

        /// <summary>
        /// EvError subscriptions share the same helper list and connection point as the other three
        /// events.
        /// </summary>
        public event _IDriverManagerEvents_EvErrorEventHandler EvError { add
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
				if (m_ConnectionPoint == null) Init();
		
                _IDriverManagerEvents_SinkHelper helper = new _IDriverManagerEvents_SinkHelper();
                int tmp = 0;
                
				// The cookie from Advise is written into the helper before it is listed, so every
				// listed helper can be unadvised.
				m_ConnectionPoint.Advise(helper, out tmp);
                helper.m_dwCookie = tmp;
                helper.m_EvErrorDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        // Removing an EvError delegate whose helper is not found leaves the list and connection
        // point as they were.
        remove
        {
			bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int cnt = 0; cnt < nCount; cnt++)
                    {
                        _IDriverManagerEvents_SinkHelper helper = (_IDriverManagerEvents_SinkHelper) m_aEventSinkHelpers[cnt];
                        if ((helper.m_EvErrorDelegate != null) && helper.m_EvErrorDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(cnt);
                           	m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: if only the EvError helper was present, nCount is 1, so the
                            // connection point is released.
                            if (nCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_aEventSinkHelpers = null;
                                m_ConnectionPoint = null;
							}
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        }

        /// <summary>
        /// Same container cast as the other providers; it fails at construction, not at the first
        /// subscription.
        /// </summary>
        public _IDriverManagerEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        /// <summary>
        /// Same reflective finalizer call as the other providers, followed by SuppressFinalize.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    internal sealed partial class _IFIUpdateDrvEvents_EventProvider : _IFIUpdateDrvEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Lazy lookup for the update event interface; add accessors run it when the connection
        /// point is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP;
            Guid guid = new Guid(new byte[] { 
                0x35, 0x8f, 0xd0, 7, 0xff, 0xa9, 0x44, 0x43, 0x98, 0xf9, 200, 0x9f, 230, 0x23, 0x41, 0xe3
             });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out ppCP);
            this.m_ConnectionPoint = (IConnectionPoint) ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// EvUpdate and EvUpdateComplete each advise their own helper, so one handler on both
        /// events means two COM subscriptions.
        /// </summary>
        public event _IFIUpdateDrvEvents_EvUpdateEventHandler EvUpdate { add
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
				if (m_ConnectionPoint == null) Init();
		
                _IFIUpdateDrvEvents_SinkHelper helper = new _IFIUpdateDrvEvents_SinkHelper();
                int tmp = 0;
                
				// If Advise throws here, the lookup done by Init stays in place for the next add.
				m_ConnectionPoint.Advise(helper, out tmp);
                helper.m_dwCookie = tmp;
                helper.m_EvUpdateDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        // Removes the first helper whose EvUpdate field equals the delegate and unadvises its
        // cookie.
        remove
        {
			bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int cnt = 0; cnt < nCount; cnt++)
                    {
                        _IFIUpdateDrvEvents_SinkHelper helper = (_IFIUpdateDrvEvents_SinkHelper) m_aEventSinkHelpers[cnt];
                        // A helper added for EvUpdateComplete is skipped here by its own field.
                        if ((helper.m_EvUpdateDelegate != null) && helper.m_EvUpdateDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(cnt);
                           	m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (nCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_aEventSinkHelpers = null;
                                m_ConnectionPoint = null;
							}
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        }

        /// <summary>
        /// Same add sequence as EvUpdate, storing the delegate in the completion field.
        /// </summary>
        public event _IFIUpdateDrvEvents_EvUpdateCompleteEventHandler EvUpdateComplete { add
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
				if (m_ConnectionPoint == null) Init();
		
                _IFIUpdateDrvEvents_SinkHelper helper = new _IFIUpdateDrvEvents_SinkHelper();
                int tmp = 0;
                
				m_ConnectionPoint.Advise(helper, out tmp);
                helper.m_dwCookie = tmp;
                helper.m_EvUpdateCompleteDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        // Removal here can release the connection point used by EvUpdate as well, but only when no
        // helper of either event remains.
        remove
        {
			bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int cnt = 0; cnt < nCount; cnt++)
                    {
                        _IFIUpdateDrvEvents_SinkHelper helper = (_IFIUpdateDrvEvents_SinkHelper) m_aEventSinkHelpers[cnt];
                        if ((helper.m_EvUpdateCompleteDelegate != null) && helper.m_EvUpdateCompleteDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(cnt);
                           	m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: one EvUpdate and one EvUpdateComplete helper give nCount 2,
                            // so removing either keeps the connection point.
                            if (nCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_aEventSinkHelpers = null;
                                m_ConnectionPoint = null;
							}
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        }

        /// <summary>
        /// Stores the container; the first add performs the connection point lookup.
        /// </summary>
        public _IFIUpdateDrvEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        /// <summary>
        /// Runs any finalizer of this instance through reflection, then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
