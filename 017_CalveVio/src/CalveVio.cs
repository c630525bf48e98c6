/*
 * Bridges COM connection-point events to .NET delegates for three event interfaces, each with its
 * own provider class built around a connection-point container passed to the constructor. Nothing
 * is connected at construction; the first handler added to any event calls Init, which asks the
 * container for the connection point matching a fixed interface ID and starts an empty sink-helper
 * list. Each add creates one sink helper, advises it on that connection point and keeps its
 * cookie. Each remove finds the helper holding an equal delegate, unadvises it by cookie and, when
 * it was the last helper, releases the connection point so a later add starts over. Every add and
 * remove accessor of a provider locks on the provider instance, so all its events share one lock,
 * one list and one connection.
 */
using System;
using System.Runtime.InteropServices;
namespace CalveVio
{
    internal sealed partial class _IFIHolderPSMDrvEvents_EventProvider : CalveVio._IFIHolderPSMDrvEvents_Event, IDisposable
    {
        /// <summary>
        /// Looks up the connection point for this provider's event interface from the container and
        /// starts a fresh, empty helper list. The container must already have been set by the
        /// constructor, since Init reads it without checking.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint cp = null;
            // The 16 raw bytes of the event interface ID; FindConnectionPoint matches connection
            // points by this ID, so the bytes must stay exactly as given.
            System.Guid g = new System.Guid(new byte[] { 0xcd, 0x59, 0x2d, 230, 0x51, 0x2f, 100, 0x4d, 0xb5, 0x7e, 0xe7, 0xd0, 130, 0xdb, 0xee, 0xe3 });
            // The connection point comes back through the out parameter; cp starts as null so it
            // is definitely assigned before the call.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out cp);
            // A non-null m_ConnectionPoint marks the provider as connected.
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) cp;
            // A new list replaces any previous one, so helpers from an earlier connection are
            // never mixed with helpers of the new one.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Only stores the container; casting it to IConnectionPointContainer throws
        /// InvalidCastException when the object does not support that interface, and no connection
        /// is made until Init runs.
        /// </summary>
        public _IFIHolderPSMDrvEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }
        /// <summary>
        /// Looks up Object.Finalize with non-public instance binding and invokes it on this
        /// instance; because Finalize is virtual, the reflective call runs the most derived
        /// override. SuppressFinalize afterwards keeps the garbage collector from finalizing the
        /// instance a second time.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Source of connection points, set once by the constructor and read by Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers registered on the connection point; created empty by Init.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point obtained by Init; null until Init has run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }
    internal sealed partial class _IFIBaseDrvEvents_EventProvider : CalveVio._IFIBaseDrvEvents_Event, IDisposable
    {
        /// <summary>
        /// Same lazy setup as the holder provider, but for the base driver event interface; every
        /// add accessor below calls it, already holding the provider lock, whenever
        /// m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint cp = null;
            // Raw 16-byte interface ID of this provider's event interface, handed to
            // FindConnectionPoint.
            System.Guid g = new System.Guid(new byte[] { 0x55, 2, 0x23, 0xf5, 0x33, 0x7c, 0x34, 0x42, 0x9c, 0x95, 0xb3, 0xda, 230, 0x97, 0x92, 0xef });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out cp);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) cp;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each subscription gets its own sink helper and its own Advise call, so two EvError
        /// handlers make two registrations with two cookies, and adding the same delegate twice
        /// makes two helpers that need two removes.
        /// </summary>
        public event CalveVio._IFIBaseDrvEvents_EvErrorEventHandler EvError { add
        {
            // Monitor.Enter sets lockTaken only once the lock is held, so the finally block
            // releases it only when it was really acquired, even if Enter is interrupted.
            bool lockTaken = false;
            try
            {
                // Locking on the provider instance serialises this accessor with every other add
                // and remove on the same provider, guarding the shared list and connection point.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Null both before the first subscription and after the last one was removed, so
                // connecting is lazy and may happen more than once over the provider's life.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                CalveVio._IFIBaseDrvEvents_SinkHelper sinkHelper = new CalveVio._IFIBaseDrvEvents_SinkHelper();
                // Advise registers the helper with the COM source and writes the cookie straight
                // into the helper, where remove later finds it for Unadvise. If Advise throws, the
                // helper never reaches the list and finally still releases the lock, while a
                // connection point just obtained by Init stays in place.
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                // The helper carries only this one delegate; its other event fields stay null,
                // which is how remove tells helpers of different events apart.
                sinkHelper.m_EvErrorDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        // Does nothing when no helper list exists or no helper holds a delegate equal to value;
        // otherwise it unadvises and drops only the first match.
        remove
        {
            bool lockTaken = false;
            try
            {
                int count;
                int index;
                CalveVio._IFIBaseDrvEvents_SinkHelper sinkHelper;
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The list is null before any add and after the last helper has been removed, so a
                // remove at those times changes nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is read before RemoveAt and covers the helpers of every event on this
                    // provider, not only EvError.
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (CalveVio._IFIBaseDrvEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Delegate equality compares target and method, so a new delegate to the
                        // same method on the same object matches the one that was added.
                        if (sinkHelper.m_EvErrorDelegate != null && sinkHelper.m_EvErrorDelegate.Equals(value))
                        {
                            // The helper leaves the list before Unadvise; the break that follows
                            // keeps the shortened list from being indexed with the old count.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count was taken before removal, so a count of 1 means the list is
                            // now empty. Example: one EvError and one EvRawData handler give count
                            // 2; removing EvError keeps the connection, and removing EvRawData
                            // then sees count 1 and tears it down.
                            if (count <= 1)
                            {
                                // Releasing the runtime wrapper and clearing both fields return
                                // the provider to its unconnected state, so the next add runs Init
                                // again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Only one helper is removed per call, even when the same delegate was
                            // added more than once.
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        }

        /// <summary>
        /// Same add pattern as EvError, storing the handler in the helper's EvLongError field; the
        /// helper joins the one list shared by all events of this provider.
        /// </summary>
        public event CalveVio._IFIBaseDrvEvents_EvLongErrorEventHandler EvLongError { add
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                CalveVio._IFIBaseDrvEvents_SinkHelper sinkHelper = new CalveVio._IFIBaseDrvEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_EvLongErrorDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        // Matches only helpers whose EvLongError field equals value; helpers made for other events
        // hold null there and are skipped.
        remove
        {
            bool lockTaken = false;
            try
            {
                int count;
                int index;
                CalveVio._IFIBaseDrvEvents_SinkHelper sinkHelper;
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (CalveVio._IFIBaseDrvEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (sinkHelper.m_EvLongErrorDelegate != null && sinkHelper.m_EvLongErrorDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Teardown depends on the count of all helpers, so a handler still
                            // attached to any other event keeps the connection open.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        }

        /// <summary>
        /// Adds an EvPowerStateSet handler with its own helper and cookie; when this is the
        /// provider's first subscription, or the first since a full teardown, Init connects first.
        /// </summary>
        public event CalveVio._IFIBaseDrvEvents_EvPowerStateSetEventHandler EvPowerStateSet { add
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                CalveVio._IFIBaseDrvEvents_SinkHelper sinkHelper = new CalveVio._IFIBaseDrvEvents_SinkHelper();
                // The cookie must be stored in the helper, because Unadvise in the remove accessor
                // identifies the registration by it alone.
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_EvPowerStateSetDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        // Unadvises and drops the first helper whose EvPowerStateSet delegate equals value; an
        // unknown handler leaves everything unchanged.
        remove
        {
            bool lockTaken = false;
            try
            {
                int count;
                int index;
                CalveVio._IFIBaseDrvEvents_SinkHelper sinkHelper;
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (CalveVio._IFIBaseDrvEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (sinkHelper.m_EvPowerStateSetDelegate != null && sinkHelper.m_EvPowerStateSetDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // With count read before removal, a provider holding only this one
                            // helper releases its connection here.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        }

        /// <summary>
        /// Adds an EvStoreVariable handler, connecting lazily through Init under the same provider
        /// lock as every other accessor.
        /// </summary>
        public event CalveVio._IFIBaseDrvEvents_EvStoreVariableEventHandler EvStoreVariable { add
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                CalveVio._IFIBaseDrvEvents_SinkHelper sinkHelper = new CalveVio._IFIBaseDrvEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_EvStoreVariableDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        // Removes the first helper whose EvStoreVariable delegate equals value, unadvising it by
        // its cookie.
        remove
        {
            bool lockTaken = false;
            try
            {
                int count;
                int index;
                CalveVio._IFIBaseDrvEvents_SinkHelper sinkHelper;
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (CalveVio._IFIBaseDrvEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (sinkHelper.m_EvStoreVariableDelegate != null && sinkHelper.m_EvStoreVariableDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: two EvStoreVariable handlers give count 2, so removing one
                            // leaves the connection and list in place; removing the other then
                            // sees count 1.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        }

        /// <summary>
        /// Adds an EvClearErrorLog handler; each call registers a separate sink with the COM
        /// source.
        /// </summary>
        public event CalveVio._IFIBaseDrvEvents_EvClearErrorLogEventHandler EvClearErrorLog { add
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                CalveVio._IFIBaseDrvEvents_SinkHelper sinkHelper = new CalveVio._IFIBaseDrvEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_EvClearErrorLogDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        // Removes the first helper holding an equal EvClearErrorLog delegate and tears the
        // connection down when it was the last helper of any event.
        remove
        {
            bool lockTaken = false;
            try
            {
                int count;
                int index;
                CalveVio._IFIBaseDrvEvents_SinkHelper sinkHelper;
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (CalveVio._IFIBaseDrvEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (sinkHelper.m_EvClearErrorLogDelegate != null && sinkHelper.m_EvClearErrorLogDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        }

        /// <summary>
        /// Adds an EvRawData handler through a new helper advised on the shared connection point.
        /// </summary>
        public event CalveVio._IFIBaseDrvEvents_EvRawDataEventHandler EvRawData { add
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                CalveVio._IFIBaseDrvEvents_SinkHelper sinkHelper = new CalveVio._IFIBaseDrvEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_EvRawDataDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        // Removes the first helper holding an equal EvRawData delegate; a null value never
        // matches, because helpers with a null field are skipped.
        remove
        {
            bool lockTaken = false;
            try
            {
                int count;
                int index;
                CalveVio._IFIBaseDrvEvents_SinkHelper sinkHelper;
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (CalveVio._IFIBaseDrvEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (sinkHelper.m_EvRawDataDelegate != null && sinkHelper.m_EvRawDataDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                // The runtime wrapper is released here, so the next subscription
                                // obtains a new connection point from the container through Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        }
        /// <summary>
        /// Stores the container only; nothing is advised until the first handler is added.
        /// </summary>
        public _IFIBaseDrvEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }
        /// <summary>
        /// Runs the instance's Finalize through reflection, then suppresses later finalization, as
        /// in the holder provider.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Source of connection points, set once by the constructor and read by Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One helper per successful add across all six events; null until Init runs and set back
        /// to null when the last helper is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected; every adder tests it to decide whether to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }
    internal sealed partial class _IFITraceEvents_EventProvider : CalveVio._IFITraceEvents_Event, IDisposable
    {
        /// <summary>
        /// Lazy setup for the trace event interface, called from each add accessor below under the
        /// provider lock.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint cp = null;
            // Raw 16-byte interface ID of the trace event interface, passed to
            // FindConnectionPoint.
            System.Guid g = new System.Guid(new byte[] { 0x65, 0x6a, 0x79, 0x2b, 0xa3, 210, 0xf9, 0x48, 0xb1, 0xcb, 0x80, 0x7d, 0, 0xd8, 0xee, 0x5d });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out cp);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) cp;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Trace events use their own sink helper type, connection point and list, so subscriptions
        /// here never affect the base driver provider.
        /// </summary>
        public event CalveVio._IFITraceEvents_EvTraceStringEventHandler EvTraceString { add
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                CalveVio._IFITraceEvents_SinkHelper sinkHelper = new CalveVio._IFITraceEvents_SinkHelper();
                // Advise writes the cookie into the helper before the delegate is set and the
                // helper is listed.
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_EvTraceStringDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        // Removes the first helper whose EvTraceString delegate equals value; nothing happens when
        // the list is null or nothing matches.
        remove
        {
            bool lockTaken = false;
            try
            {
                int count;
                int index;
                CalveVio._IFITraceEvents_SinkHelper sinkHelper;
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (CalveVio._IFITraceEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (sinkHelper.m_EvTraceStringDelegate != null && sinkHelper.m_EvTraceStringDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count was read before removal, so 1 means the trace connection has
                            // no helpers left and is released.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        }

        /// <summary>
        /// Adds an EvTraceBinary handler through a new helper with its own cookie on the shared
        /// trace connection point.
        /// </summary>
        public event CalveVio._IFITraceEvents_EvTraceBinaryEventHandler EvTraceBinary { add
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                CalveVio._IFITraceEvents_SinkHelper sinkHelper = new CalveVio._IFITraceEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_EvTraceBinaryDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        // Matches only helpers whose EvTraceBinary field equals value; helpers for other trace
        // events are skipped.
        remove
        {
            bool lockTaken = false;
            try
            {
                int count;
                int index;
                CalveVio._IFITraceEvents_SinkHelper sinkHelper;
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (CalveVio._IFITraceEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (sinkHelper.m_EvTraceBinaryDelegate != null && sinkHelper.m_EvTraceBinaryDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        }

        /// <summary>
        /// Adds an EvTraceByte handler, connecting first through Init when no connection point is
        /// held.
        /// </summary>
        public event CalveVio._IFITraceEvents_EvTraceByteEventHandler EvTraceByte { add
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                CalveVio._IFITraceEvents_SinkHelper sinkHelper = new CalveVio._IFITraceEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_EvTraceByteDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        // Removes the first helper with an equal EvTraceByte delegate and unadvises it by its
        // cookie.
        remove
        {
            bool lockTaken = false;
            try
            {
                int count;
                int index;
                CalveVio._IFITraceEvents_SinkHelper sinkHelper;
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (CalveVio._IFITraceEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (sinkHelper.m_EvTraceByteDelegate != null && sinkHelper.m_EvTraceByteDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        }

        /// <summary>
        /// Adds an EvTraceMisc handler; adding the same delegate twice creates two separate
        /// registrations.
        /// </summary>
        public event CalveVio._IFITraceEvents_EvTraceMiscEventHandler EvTraceMisc { add
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                CalveVio._IFITraceEvents_SinkHelper sinkHelper = new CalveVio._IFITraceEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_EvTraceMiscDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        // Removes only the first helper holding an equal EvTraceMisc delegate, so a handler added
        // twice needs two removes.
        remove
        {
            bool lockTaken = false;
            try
            {
                int count;
                int index;
                CalveVio._IFITraceEvents_SinkHelper sinkHelper;
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (CalveVio._IFITraceEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (sinkHelper.m_EvTraceMiscDelegate != null && sinkHelper.m_EvTraceMiscDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        }

        /// <summary>
        /// Adds an EvTraceService handler with its own helper, cookie and Advise call.
        /// </summary>
        public event CalveVio._IFITraceEvents_EvTraceServiceEventHandler EvTraceService { add
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                CalveVio._IFITraceEvents_SinkHelper sinkHelper = new CalveVio._IFITraceEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_EvTraceServiceDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        // Removes the first helper with an equal EvTraceService delegate, releasing the connection
        // when no helper of any trace event is left.
        remove
        {
            bool lockTaken = false;
            try
            {
                int count;
                int index;
                CalveVio._IFITraceEvents_SinkHelper sinkHelper;
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (CalveVio._IFITraceEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (sinkHelper.m_EvTraceServiceDelegate != null && sinkHelper.m_EvTraceServiceDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: one EvTraceService and one EvTraceString handler give count
                            // 2; removing EvTraceService keeps the connection alive.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        }
        /// <summary>
        /// Stores the container; the cast fails when the object does not support
        /// IConnectionPointContainer.
        /// </summary>
        public _IFITraceEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }
        /// <summary>
        /// Invokes Finalize through reflection and then suppresses later finalization, as the other
        /// providers do.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Source of the trace connection point, set by the constructor and read by Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Helpers for all five trace events; null before the first add and after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Trace connection point; null when unconnected, which makes the next add call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }
}
