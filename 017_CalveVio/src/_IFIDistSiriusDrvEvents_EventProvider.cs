/*
 * Bridges a COM component's outgoing event interface to .NET events. Each event's add accessor
 * connects lazily through Init, then registers a new sink helper with Advise and stores the
 * returned cookie and the handler in one shared list. Each remove accessor looks for the first
 * helper in that list holding an equal handler for the same event and unregisters it with
 * Unadvise. When the helper removed was the last one of any event, the connection point is
 * released and the list cleared, so the next add starts over through Init. Every event shares the
 * one connection point, the one list and the lock on this instance.
 */
namespace CalveVio
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Provides the _IFIDistSiriusDrvEvents connection point.
    /// </summary>
    internal sealed partial class _IFIDistSiriusDrvEvents_EventProvider : object, _IFIDistSiriusDrvEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Object implementing the IConnectionPointContainer interface associated with the callback target.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Array holding all EventSinkHelper objects associated with the connection.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// The IConnectionPoint interface for this event. The IConnectionPoint interface corresponds to the default outgoing interface created for the component.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Initializes the connection point.
        /// </summary>
        private void Init()
        {
            // Reached only from an add accessor while the lock is held and m_ConnectionPoint is
            // null, so the lookup runs once per cycle of first subscribe to last unsubscribe.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ConnectionPoint = null;
            // The interface ID is built from 16 raw bytes; the container is asked for the
            // connection point of exactly this outgoing interface.
            System.Guid connectionPointDefaultInterface = new System.Guid(new byte[] {
                        213,
                        246,
                        2,
                        18,
                        168,
                        60,
                        202,
                        64,
                        165,
                        6,
                        158,
                        189,
                        69,
                        164,
                        28,
                        102});
            // A failing HRESULT from the container surfaces as an exception before either field is
            // assigned, so m_ConnectionPoint stays null and the failed add leaves no state behind.
            m_ConnectionPointContainer.FindConnectionPoint(ref connectionPointDefaultInterface, out ConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(ConnectionPoint));
            // Replacing the list drops no live helper: Init runs only on first use, or after
            // remove has set both this list and m_ConnectionPoint to null together.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each add creates its own sink helper and Advise registration, even for a handler that is
        /// already subscribed. Adding the same handler twice therefore needs two removes, and the
        /// component calls back once per registration.
        /// </summary>
        public event _IFIDistSiriusDrvEvents_EvMeasureEventHandler EvMeasure { add
        {
            // One lock on this covers add and remove of every event, because they all read and
            // replace m_ConnectionPoint and m_aEventSinkHelpers.
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Connects on the first subscription to any event, and again on the first one
                    // after the last helper of any event was removed.
                    this.Init();
                }
                _IFIDistSiriusDrvEvents_SinkHelper eventSinkHelper = new _IFIDistSiriusDrvEvents_SinkHelper();
                int cookie = 0;
                // Advise hands the helper to the component as a sink. If Advise throws, the helper
                // is never added to the list, so no remove will ever look for it.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                // The cookie is the only key Unadvise accepts, so remove depends on it being
                // stored on the helper.
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_EvMeasureDelegate = value;
                // The list order is subscription order across all events; remove scans it from the
                // front.
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        // Removes at most one registration: the first helper in the list whose EvMeasure handler
        // equals value. A handler that was never added, or is removed again after the list was
        // cleared, changes nothing and raises no error.
        remove
        {
            lock (this)
            {
                // The list is null before any add and after the last helper was removed; nothing
                // is registered in either state.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // helperCount counts the helpers of every event, not only EvMeasure, and is
                    // read once before anything is removed.
                    int helperCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    // Guards the do-while, whose body runs before its condition is checked, so an
                    // empty list is never read at index 0.
                    if ((0 < helperCount))
                    {
                        do
                        {
                            _IFIDistSiriusDrvEvents_SinkHelper eventSinkHelper = ((_IFIDistSiriusDrvEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Delegate equality compares the target and the method. Each add sets
                            // only its own event's field on its new helper, so helpers added for
                            // other events are passed over here.
                            if (((eventSinkHelper.m_EvMeasureDelegate != null) 
                                        && eventSinkHelper.m_EvMeasureDelegate.Equals(value)))
                            {
                                // The helper leaves the list before Unadvise is called, so an
                                // exception from Unadvise still leaves it out of the list.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // For example, with helpers [EvMeasure, EvSearch], helperCount is
                                // 2, so removing EvMeasure keeps the connection. A later removal
                                // of EvSearch then sees helperCount 1 and releases it.
                                if ((helperCount <= 1))
                                {
                                    // Releasing the wrapper's reference and nulling both fields
                                    // returns the provider to its unconnected state, so the next
                                    // add goes through Init again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Leaving after the first match means a handler added twice keeps
                                // one remaining registration.
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperCount));
                    }
                }
            }
        }
        }
        /// <summary>
        /// The same add and remove pattern as EvMeasure, with the handler kept in the helper's
        /// EvGWInPosition field. Each subscription gets its own Advise call and cookie, although
        /// every event uses one connection point.
        /// </summary>
        public event _IFIDistSiriusDrvEvents_EvGWInPositionEventHandler EvGWInPosition { add
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // After a full release this re-runs FindConnectionPoint and creates an empty
                    // list before the Advise below.
                    this.Init();
                }
                _IFIDistSiriusDrvEvents_SinkHelper eventSinkHelper = new _IFIDistSiriusDrvEvents_SinkHelper();
                int cookie = 0;
                // m_ConnectionPoint cannot be null here, since Init either assigned it or threw.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_EvGWInPositionDelegate = value;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        // Finds the first EvGWInPosition registration equal to value and unregisters only that
        // one.
        remove
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: list [EvGWInPosition, EvMeasure, EvGWInPosition] with value
                    // matching both GWInPosition helpers gives helperCount 3. Index 0 matches and
                    // is removed; the connection stays, and index 2 (now index 1) stays
                    // registered.
                    int helperCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < helperCount))
                    {
                        do
                        {
                            _IFIDistSiriusDrvEvents_SinkHelper eventSinkHelper = ((_IFIDistSiriusDrvEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // The null check skips helpers created for other events before Equals
                            // is called.
                            if (((eventSinkHelper.m_EvGWInPositionDelegate != null) 
                                        && eventSinkHelper.m_EvGWInPositionDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // The comparison uses the count taken before RemoveAt, so 1 means
                                // the list has just become empty.
                                if ((helperCount <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    // Clearing the list also makes later removes of any event do
                                    // nothing until the next add.
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperCount));
                    }
                }
            }
        }
        }
        /// <summary>
        /// Subscribing to EvSHData stores value in the helper's EvSHData field after Advise
        /// succeeds; the cookie is stored first.
        /// </summary>
        public event _IFIDistSiriusDrvEvents_EvSHDataEventHandler EvSHData { add
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // The first EvSHData subscriber may be the one that opens the connection for
                    // all other events too.
                    this.Init();
                }
                _IFIDistSiriusDrvEvents_SinkHelper eventSinkHelper = new _IFIDistSiriusDrvEvents_SinkHelper();
                int cookie = 0;
                // The out cookie starts at 0 and is overwritten by Advise; a thrown exception
                // leaves it unused.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_EvSHDataDelegate = value;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        // Unsubscribing from EvSHData affects only the earliest matching EvSHData helper; other
        // events' helpers keep their registrations.
        remove
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // With 4 helpers of mixed events and the match at index 2, indices 0 and 1 are
                    // checked and skipped first, then index 2 is removed.
                    int helperCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < helperCount))
                    {
                        do
                        {
                            _IFIDistSiriusDrvEvents_SinkHelper eventSinkHelper = ((_IFIDistSiriusDrvEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSinkHelper.m_EvSHDataDelegate != null) 
                                        && eventSinkHelper.m_EvSHDataDelegate.Equals(value)))
                            {
                                // RemoveAt shifts later helpers down one slot, which is harmless
                                // because the loop breaks right after.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((helperCount <= 1))
                                {
                                    // Only reached when no helper of any event remains registered.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperCount));
                    }
                }
            }
        }
        }
        /// <summary>
        /// EvAPDBreakpoint follows the same pattern; the handler lives in the helper's
        /// EvAPDBreakpoint field.
        /// </summary>
        public event _IFIDistSiriusDrvEvents_EvAPDBreakpointEventHandler EvAPDBreakpoint { add
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // A fresh helper per subscription keeps each cookie paired with exactly one
                // handler.
                _IFIDistSiriusDrvEvents_SinkHelper eventSinkHelper = new _IFIDistSiriusDrvEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_EvAPDBreakpointDelegate = value;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        // Removing an EvAPDBreakpoint handler leaves the connection open while helpers of any
        // event remain.
        remove
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Read under the lock, so no concurrent add or remove can change the count
                    // during the scan.
                    int helperCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < helperCount))
                    {
                        do
                        {
                            _IFIDistSiriusDrvEvents_SinkHelper eventSinkHelper = ((_IFIDistSiriusDrvEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSinkHelper.m_EvAPDBreakpointDelegate != null) 
                                        && eventSinkHelper.m_EvAPDBreakpointDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // helperCount 2 with one removal keeps the connection, because one
                                // helper is still listed.
                                if ((helperCount <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperCount));
                    }
                }
            }
        }
        }
        /// <summary>
        /// EvSearch subscriptions are stored in the helper's EvSearch field, with one Advise
        /// registration each.
        /// </summary>
        public event _IFIDistSiriusDrvEvents_EvSearchEventHandler EvSearch { add
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IFIDistSiriusDrvEvents_SinkHelper eventSinkHelper = new _IFIDistSiriusDrvEvents_SinkHelper();
                int cookie = 0;
                // The connection point returned by Init is shared, so this registration adds to
                // those of the other events on the same component.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_EvSearchDelegate = value;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        // Takes out one EvSearch registration matching value; non-matching or unknown handlers
        // leave the list unchanged.
        remove
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // helperCount bounds the loop; it is not compared with the list count again
                    // after a removal because of the break.
                    int helperCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < helperCount))
                    {
                        do
                        {
                            _IFIDistSiriusDrvEvents_SinkHelper eventSinkHelper = ((_IFIDistSiriusDrvEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSinkHelper.m_EvSearchDelegate != null) 
                                        && eventSinkHelper.m_EvSearchDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // The stored cookie identifies exactly this helper's Advise call,
                                // so other registrations of the same handler stay in place.
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((helperCount <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperCount));
                    }
                }
            }
        }
        }
        /// <summary>
        /// EvLaserStatus uses the same add and remove logic, keyed on the helper's EvLaserStatus
        /// field.
        /// </summary>
        public event _IFIDistSiriusDrvEvents_EvLaserStatusEventHandler EvLaserStatus { add
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IFIDistSiriusDrvEvents_SinkHelper eventSinkHelper = new _IFIDistSiriusDrvEvents_SinkHelper();
                int cookie = 0;
                // Called inside the lock, so two threads subscribing at once get separate cookies
                // and separate list entries.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_EvLaserStatusDelegate = value;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        // Unregisters the first EvLaserStatus helper whose handler equals value.
        remove
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < helperCount))
                    {
                        do
                        {
                            _IFIDistSiriusDrvEvents_SinkHelper eventSinkHelper = ((_IFIDistSiriusDrvEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // A helper from another event has a null EvLaserStatus field, so it is
                            // skipped without calling Equals.
                            if (((eventSinkHelper.m_EvLaserStatusDelegate != null) 
                                        && eventSinkHelper.m_EvLaserStatusDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // Example: a single EvLaserStatus helper gives helperCount 1, so
                                // removing it releases the connection and nulls the list.
                                if ((helperCount <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperCount));
                    }
                }
            }
        }
        }
        /// <summary>
        /// EvVerifyGwFunction stores its handler in the helper's EvVerifyGwFunction field, one
        /// Advise per subscription.
        /// </summary>
        public event _IFIDistSiriusDrvEvents_EvVerifyGwFunctionEventHandler EvVerifyGwFunction { add
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IFIDistSiriusDrvEvents_SinkHelper eventSinkHelper = new _IFIDistSiriusDrvEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The handler is set after Advise returns, so a callback arriving during Advise
                // would find this field still empty.
                eventSinkHelper.m_EvVerifyGwFunctionDelegate = value;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        // Removes the earliest EvVerifyGwFunction helper matching value and, if it was the last
        // helper overall, drops the connection.
        remove
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Counts helpers of every event, so the last EvVerifyGwFunction removal keeps
                    // the connection while other events' helpers remain.
                    int helperCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < helperCount))
                    {
                        do
                        {
                            _IFIDistSiriusDrvEvents_SinkHelper eventSinkHelper = ((_IFIDistSiriusDrvEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSinkHelper.m_EvVerifyGwFunctionDelegate != null) 
                                        && eventSinkHelper.m_EvVerifyGwFunctionDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((helperCount <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperCount));
                    }
                }
            }
        }
        }
        /// <summary>
        /// EvSetTargetMode keeps its handler in the helper's EvSetTargetMode field, with the same
        /// lazy Init before Advise.
        /// </summary>
        public event _IFIDistSiriusDrvEvents_EvSetTargetModeEventHandler EvSetTargetMode { add
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IFIDistSiriusDrvEvents_SinkHelper eventSinkHelper = new _IFIDistSiriusDrvEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only this field is set on the new helper, which is what lets remove tell events
                // apart within the shared list.
                eventSinkHelper.m_EvSetTargetModeDelegate = value;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        // Matching by delegate equality lets a handler that was stored earlier be passed again to
        // unsubscribe.
        remove
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < helperCount))
                    {
                        do
                        {
                            _IFIDistSiriusDrvEvents_SinkHelper eventSinkHelper = ((_IFIDistSiriusDrvEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSinkHelper.m_EvSetTargetModeDelegate != null) 
                                        && eventSinkHelper.m_EvSetTargetModeDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((helperCount <= 1))
                                {
                                    // Releasing here and calling Init later gives a fresh
                                    // connection point obtained from the same container.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperCount));
                    }
                }
            }
        }
        }
        /// <summary>
        /// EvStdMeasure subscriptions use the helper's EvStdMeasure field, each with its own
        /// cookie.
        /// </summary>
        public event _IFIDistSiriusDrvEvents_EvStdMeasureEventHandler EvStdMeasure { add
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IFIDistSiriusDrvEvents_SinkHelper eventSinkHelper = new _IFIDistSiriusDrvEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_EvStdMeasureDelegate = value;
                // The list keeps the helper reachable; its cookie is needed for the Unadvise in
                // remove.
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        // Removes the first equal EvStdMeasure registration only.
        remove
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: [EvStdMeasure] alone gives helperCount 1, so the match at index 0
                    // also triggers the release below.
                    int helperCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < helperCount))
                    {
                        do
                        {
                            _IFIDistSiriusDrvEvents_SinkHelper eventSinkHelper = ((_IFIDistSiriusDrvEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSinkHelper.m_EvStdMeasureDelegate != null) 
                                        && eventSinkHelper.m_EvStdMeasureDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((helperCount <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperCount));
                    }
                }
            }
        }
        }
        /// <summary>
        /// EvDADiffMeasured follows the same scheme through the helper's EvDADiffMeasured field.
        /// </summary>
        public event _IFIDistSiriusDrvEvents_EvDADiffMeasuredEventHandler EvDADiffMeasured { add
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IFIDistSiriusDrvEvents_SinkHelper eventSinkHelper = new _IFIDistSiriusDrvEvents_SinkHelper();
                int cookie = 0;
                // Every event funnels through this one connection point, so each event name here
                // only decides which helper field holds the handler.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_EvDADiffMeasuredDelegate = value;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        // Unsubscribes one matching EvDADiffMeasured handler, scanning helpers in subscription
        // order.
        remove
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < helperCount))
                    {
                        do
                        {
                            _IFIDistSiriusDrvEvents_SinkHelper eventSinkHelper = ((_IFIDistSiriusDrvEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSinkHelper.m_EvDADiffMeasuredDelegate != null) 
                                        && eventSinkHelper.m_EvDADiffMeasuredDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // After RemoveAt the helper is referenced only by this local, and
                                // Unadvise ends the component's use of its cookie.
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((helperCount <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperCount));
                    }
                }
            }
        }
        }
        /// <summary>
        /// EvMeasure2 stores its handler in the helper's EvMeasure2 field, separate from the
        /// EvMeasure field, so the two events never match each other on remove.
        /// </summary>
        public event _IFIDistSiriusDrvEvents_EvMeasure2EventHandler EvMeasure2 { add
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IFIDistSiriusDrvEvents_SinkHelper eventSinkHelper = new _IFIDistSiriusDrvEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The handler and cookie stay paired on this helper until remove finds it.
                eventSinkHelper.m_EvMeasure2Delegate = value;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        // Removes the first helper whose EvMeasure2 handler equals value, releasing the connection
        // if it was the last helper of any event.
        remove
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < helperCount))
                    {
                        do
                        {
                            _IFIDistSiriusDrvEvents_SinkHelper eventSinkHelper = ((_IFIDistSiriusDrvEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSinkHelper.m_EvMeasure2Delegate != null) 
                                        && eventSinkHelper.m_EvMeasure2Delegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // With helperCount above 1, the connection and the remaining
                                // helpers stay in place.
                                if ((helperCount <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperCount));
                    }
                }
            }
        }
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="connectionPointContainer">Object that implements the IconnectionPointContainer interface.</param>
        public _IFIDistSiriusDrvEvents_EventProvider(object connectionPointContainer)
        {
            // Only stores the container; no COM call happens until the first add, so a missing
            // connection point shows up there. The cast throws if the object does not provide
            // IConnectionPointContainer.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainer));
        }
        
        /// <summary>
        /// Unregisters nothing and releases no connection point, so subscribers must be removed
        /// through the events to disconnect from the component.
        /// </summary>
        public void Dispose()
        {
            // Looks up the non-public instance Finalize declared on object and invokes it on this
            // instance, then asks the garbage collector not to run this instance's finalizer.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
