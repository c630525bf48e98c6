/*
 * Links .NET handlers for seven events to a COM object's outgoing event interface through the
 * connection-point protocol. The constructor keeps the container. The first handler added to any
 * event makes Init look up the connection point and create one helper list that all events share.
 * Each add gives Advise a new sink helper and keeps the returned cookie. Each remove Unadvises the
 * first helper holding an equal delegate for that event. If that helper was the only one left, the
 * remove releases the connection point so that a later add starts over. Every add and remove
 * accessor locks on the instance.
 */
namespace CalveVio {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    [TypeLibType(((short)(2)))]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed partial class _IFIDistVenusDrvEvents_EventProvider : _IFIDistVenusDrvEvents_Event, IDisposable {
        
        /// <summary>
        /// Where the connection point comes from. The constructor sets it, and only Init reads it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Sink helpers for every event of this class in one list, not one list per event. It is
        /// null until Init runs and null again after the last helper is removed. Remove accessors
        /// use its total count to decide when to release the connection point.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null before the first add and again after the last remove has released it. Add accessors
        /// test this field to decide whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point and resets the helper list. Only add accessors call it,
        /// inside the lock, and only when no connection point is held.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCPOut = null;
            Guid g = new System.Guid(new byte[] {240,94,64,252,12,121,46,76,167,221,92,165,140,49,120,133});
            // This ComTypes method turns a failing HRESULT into an exception, so on failure both
            // fields keep their old values.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCPOut);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCPOut));
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Adds an EvMeasure handler. Each call makes its own sink and its own COM connection with
        /// its own cookie, even for a delegate that was already added. A delegate added twice must
        /// therefore be removed twice.
        /// </summary>
        public event _IFIDistVenusDrvEvents_EvMeasureEventHandler EvMeasure { add {
            int cookie;
            _IFIDistVenusDrvEvents_SinkHelper eventSinkHelper;
            // Locking on the instance stops these add and remove accessors from changing Init's
            // fields, the list or the connection point at the same time.
            lock(this) {
                // True on the very first add, and also after the last remove released the
                // connection point. In both cases Init builds a new connection point and a new
                // list.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                eventSinkHelper = new _IFIDistVenusDrvEvents_SinkHelper();
                cookie = 0;
                // Advise gives the sink to the COM source and returns the cookie for this one
                // connection. Unadvise needs that cookie later.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_EvMeasureDelegate = value;
                // The helper is listed only after Advise has succeeded, so every helper in the
                // list holds a live cookie.
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        // Removes one EvMeasure handler: the first listed helper whose EvMeasure delegate equals
        // value. Removing a delegate that was never added, or removing while the list is null,
        // changes nothing.
        remove {
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // count is read before RemoveAt and covers the helpers of all events. Example:
                    // one EvMeasure handler and one EvAdjust handler give count 2. Removing
                    // EvMeasure Unadvises it and leaves at the first break. A later EvAdjust
                    // removal sees count 1 and releases the connection point.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            _IFIDistVenusDrvEvents_SinkHelper eventSinkHelper = ((_IFIDistVenusDrvEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Helpers added for other events leave this delegate unset by this
                            // code, so the null check skips them. Delegate Equals compares the
                            // target and the method.
                            if (((eventSinkHelper.m_EvMeasureDelegate != null) 
                                        && eventSinkHelper.m_EvMeasureDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // Other helpers remain, so the connection point must stay in use.
                                if ((count > 1)) {
                                    break;
                                }
                                // This was the only helper. Releasing the connection point and
                                // nulling both fields makes the next add on any event run Init
                                // again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // index moves on only when there is no match. After a match the loop
                            // always leaves through a break, so RemoveAt never shifts items the
                            // loop still has to visit.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        }
        
        /// <summary>
        /// Same pattern as EvMeasure, but the handler goes into the helper's EvSelfTest slot. Only
        /// EvSelfTest removals can match a helper created here.
        /// </summary>
        public event _IFIDistVenusDrvEvents_EvSelfTestEventHandler EvSelfTest { add {
            int cookie;
            _IFIDistVenusDrvEvents_SinkHelper eventSinkHelper;
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                eventSinkHelper = new _IFIDistVenusDrvEvents_SinkHelper();
                cookie = 0;
                // If Advise throws, the helper is not listed. A connection point that Init has
                // just found stays held, with an empty list.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_EvSelfTestDelegate = value;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        // Removes the first helper whose EvSelfTest delegate equals value. The release step
        // depends on the count of helpers for all events, not for this event alone.
        remove {
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            _IFIDistVenusDrvEvents_SinkHelper eventSinkHelper = ((_IFIDistVenusDrvEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((eventSinkHelper.m_EvSelfTestDelegate != null) 
                                        && eventSinkHelper.m_EvSelfTestDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // With count above 1, at least one helper for some event is still
                                // advised.
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        }
        
        /// <summary>
        /// Adds an EvMeasIntInt handler through a new sink and its own Advise cookie, lazily
        /// starting the connection point on first use.
        /// </summary>
        public event _IFIDistVenusDrvEvents_EvMeasIntIntEventHandler EvMeasIntInt { add {
            int cookie;
            _IFIDistVenusDrvEvents_SinkHelper eventSinkHelper;
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                eventSinkHelper = new _IFIDistVenusDrvEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_EvMeasIntIntDelegate = value;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        // Removes one EvMeasIntInt handler. Only the first equal delegate is removed, even if the
        // same delegate was added more than once.
        remove {
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            _IFIDistVenusDrvEvents_SinkHelper eventSinkHelper = ((_IFIDistVenusDrvEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((eventSinkHelper.m_EvMeasIntIntDelegate != null) 
                                        && eventSinkHelper.m_EvMeasIntIntDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // Example: a single EvMeasIntInt handler gives count 1, so the
                                // code goes past this test and releases the connection point.
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        }
        
        /// <summary>
        /// Adds an EvAdjust handler. Its helper is recorded in the same shared list as the helpers
        /// of the other six events.
        /// </summary>
        public event _IFIDistVenusDrvEvents_EvAdjustEventHandler EvAdjust { add {
            int cookie;
            _IFIDistVenusDrvEvents_SinkHelper eventSinkHelper;
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                eventSinkHelper = new _IFIDistVenusDrvEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_EvAdjustDelegate = value;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        // Removes the first helper whose EvAdjust delegate equals value. The lock holds while it
        // Unadvises, so an add that runs at the same time waits.
        remove {
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            _IFIDistVenusDrvEvents_SinkHelper eventSinkHelper = ((_IFIDistVenusDrvEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((eventSinkHelper.m_EvAdjustDelegate != null) 
                                        && eventSinkHelper.m_EvAdjustDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                // After a full release the list is null, so the next remove on any
                                // event returns at once until an add calls Init.
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        }
        
        /// <summary>
        /// Adds an EvLaserStatus handler. The assignment to m_EvLaserStatusDelegate is what later
        /// lets remove find this helper.
        /// </summary>
        public event _IFIDistVenusDrvEvents_EvLaserStatusEventHandler EvLaserStatus { add {
            int cookie;
            _IFIDistVenusDrvEvents_SinkHelper eventSinkHelper;
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                eventSinkHelper = new _IFIDistVenusDrvEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_EvLaserStatusDelegate = value;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        // Removes one EvLaserStatus handler by delegate equality, and tears down the connection
        // when no helpers of any event are left.
        remove {
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            _IFIDistVenusDrvEvents_SinkHelper eventSinkHelper = ((_IFIDistVenusDrvEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((eventSinkHelper.m_EvLaserStatusDelegate != null) 
                                        && eventSinkHelper.m_EvLaserStatusDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        }
        
        /// <summary>
        /// Adds an EvGwTest2 handler with its own sink, Advise cookie and list entry.
        /// </summary>
        public event _IFIDistVenusDrvEvents_EvGwTest2EventHandler EvGwTest2 { add {
            int cookie;
            _IFIDistVenusDrvEvents_SinkHelper eventSinkHelper;
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                eventSinkHelper = new _IFIDistVenusDrvEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_EvGwTest2Delegate = value;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        // Removes the first matching EvGwTest2 helper. Its cookie ends exactly the connection its
        // add opened.
        remove {
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            _IFIDistVenusDrvEvents_SinkHelper eventSinkHelper = ((_IFIDistVenusDrvEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((eventSinkHelper.m_EvGwTest2Delegate != null) 
                                        && eventSinkHelper.m_EvGwTest2Delegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        }
        
        /// <summary>
        /// Adds an EvGwFindOffset handler in the same way as the other events. It runs Init first
        /// whenever no connection point is held.
        /// </summary>
        public event _IFIDistVenusDrvEvents_EvGwFindOffsetEventHandler EvGwFindOffset { add {
            int cookie;
            _IFIDistVenusDrvEvents_SinkHelper eventSinkHelper;
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                eventSinkHelper = new _IFIDistVenusDrvEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_EvGwFindOffsetDelegate = value;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        // Removes one EvGwFindOffset handler. When it was the last helper of all events, the
        // connection point is released and both fields are cleared.
        remove {
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            _IFIDistVenusDrvEvents_SinkHelper eventSinkHelper = ((_IFIDistVenusDrvEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((eventSinkHelper.m_EvGwFindOffsetDelegate != null) 
                                        && eventSinkHelper.m_EvGwFindOffsetDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException when the object does not implement
        /// IConnectionPointContainer. The connection point is not looked up until a handler is
        /// first added.
        /// </summary>
        public _IFIDistVenusDrvEvents_EventProvider(object connectionPointContainerObject) : 
                base() {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainerObject));
        }
        
        /// <summary>
        /// Calls Finalize on this instance through reflection, which reaches any override.
        /// SuppressFinalize then stops the garbage collector from running it again.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
