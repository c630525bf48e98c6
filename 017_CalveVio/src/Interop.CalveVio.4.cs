#pragma warning disable CS1591

namespace CalveVio
{
    /// <summary>
    /// Implements the event interface with one sink helper per subscribed handler, all advised on a
    /// single shared connection point. The connection point is looked up on the first subscription
    /// and released when the last sink for any event is removed.
    /// </summary>
    internal sealed class _IFIAngleDrvEvents_EventProvider : _IFIAngleDrvEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Set only by the constructor and used only by Init to look up the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one helper per subscribed handler across all events. It is null before the first
        /// add and after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until Init runs, and null again once the last sink is removed and the wrapper
        /// released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Creates the event provider for the given connection point container.
        /// </summary>
        public _IFIAngleDrvEvents_EventProvider(object connectionPointContainer)
        {
            // The cast happens here, so an object without IConnectionPointContainer fails with
            // InvalidCastException at construction rather than on the first subscription.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainer));
        }
        
        /// <summary>
        /// Initializes event connection point for 'this' instance.
        /// </summary>
        private void Init()
        {
            // If FindConnectionPoint throws, neither the connection point nor the helper list is
            // assigned, and both keep their earlier values.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP;
            // These bytes are the interface ID handed to FindConnectionPoint. Advise later needs
            // sinks that implement the interface this ID names.
            System.Guid IID_MyInterface = new System.Guid(new byte[] { 0x16, 0xce, 0x50, 0xc8, 0x1a, 0x73, 0xcf, 0x4a, 0x98, 0x71, 0x7e, 0xad, 0xd8, 0xac, 0xe1, 0xd8 });
            // find sink interface connection point
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID_MyInterface, out pCP);
            // assign interface pointer to connection point member variable
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            // create array list to maintain event sink delegate(s)
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Advises a new event sink holding the passed delegate for the EvAngleMeasure event.
        /// </summary>
        public event _IFIAngleDrvEvents_EvAngleMeasureEventHandler EvAngleMeasure { add
        {
            // set once the monitor lock is taken
            bool shouldInitialize = false;
            // The try/finally pairs Enter with Exit, so the lock is released even when Init or
            // Advise throws.
            try
            {
                // syncronize
                System.Threading.Monitor.Enter(this, ref shouldInitialize);
                // The field is null on the first subscription and again after the last sink was
                // removed. Init also replaces the helper list, so it must run only while the field
                // is null.
                if (this.m_ConnectionPoint == null)
                {
                    // If Init throws, m_ConnectionPoint stays null, so the next add retries the
                    // lookup.
                    Init();
                }
                // create event sink and tell the connection point to advise it
                _IFIAngleDrvEvents_SinkHelper sinkHelper = new _IFIAngleDrvEvents_SinkHelper();
                int theCookie;
                // Every add creates its own sink and its own Advise. Adding the same handler twice
                // registers two sinks and needs two removes.
                this.m_ConnectionPoint.Advise(sinkHelper, out theCookie);
                // Unadvise identifies a sink only by this cookie, so it must be stored before the
                // helper can later be removed.
                sinkHelper.m_dwCookie = theCookie;
                // The sink is already advised before this assignment, so a call the driver makes
                // in between finds no delegate set.
                sinkHelper.m_EvAngleMeasureDelegate = value;
                // The helper is listed only after Advise returned. If Advise throws, nothing is
                // added and the lock is still released by the finally block.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                // Exit only when Enter actually took the lock. Exiting a monitor this thread does
                // not own throws SynchronizationLockException.
                if (shouldInitialize)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unadvises the event sink holding the passed delegate for the EvAngleMeasure event.
        /// </summary>
        remove
        {
            // set once the monitor lock is taken
            bool shouldInitialize = false;
            // Removes lock the same object as adds, so all subscriptions and removals on this
            // instance run one at a time. Code elsewhere that locks this instance shares the same
            // monitor.
            try
            {
                // syncronize
                System.Threading.Monitor.Enter(this, ref shouldInitialize);
                // find this event sink in helper and unadvise it
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The count is read before RemoveAt. The loop breaks right after a removal, so
                    // the stale count is never used to index again. If the handler was never
                    // added, nothing matches and nothing changes.
                    int numSinks = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < numSinks); i = (i + 1))
                    {
                        // One list holds the helpers for every event. Each helper carries only the
                        // delegate set by the add that created it.
                        _IFIAngleDrvEvents_SinkHelper sinkHelper = ((_IFIAngleDrvEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // The null check skips helpers that belong to other events. Delegate
                        // Equals compares target and method, so a new delegate built from the same
                        // method and target still matches. Only the first match is removed.
                        if (((sinkHelper.m_EvAngleMeasureDelegate != null) 
                                    && sinkHelper.m_EvAngleMeasureDelegate.Equals(value)))
                        {
                            // call Unadvise - remove the sink object
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The helper leaves the list before Unadvise. If Unadvise throws, it
                            // stays out of the list and the exception passes through the finally
                            // block.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // release connection point interface if multicast count down to 0
                            if ((numSinks <= 1))
                            {
                                // numSinks is the count before this removal, so a value of 1 means
                                // the sink just removed was the last one for any event. With two
                                // sinks, one removal leaves one sink and the connection point is
                                // kept. ReleaseComObject drops the runtime wrapper's reference to
                                // the connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // Cleared so that the next add finds null and calls Init again,
                                // instead of using the released wrapper.
                                this.m_ConnectionPoint = null;
                                // With the list null, any later remove does nothing until an add
                                // calls Init and creates a new list.
                                this.m_aEventSinkHelpers = null;
                            }
                            // Each remove call unadvises at most one sink, even when the same
                            // handler was added several times.
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (shouldInitialize)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        }
        
        /// <summary>
        /// Advises a new event sink holding the passed delegate for the EvFindTiltOffsetFinished event.
        /// </summary>
        public event _IFIAngleDrvEvents_EvFindTiltOffsetFinishedEventHandler EvFindTiltOffsetFinished { add
        {
            // set once the monitor lock is taken
            bool shouldInitialize = false;
            try
            {
                // syncronize
                System.Threading.Monitor.Enter(this, ref shouldInitialize);
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                // create event sink and tell the connection point to advise it
                _IFIAngleDrvEvents_SinkHelper sinkHelper = new _IFIAngleDrvEvents_SinkHelper();
                int theCookie;
                // This Advise creates its own sink, separate from sinks for other events, and the
                // sink counts toward the total that keeps the connection point alive.
                this.m_ConnectionPoint.Advise(sinkHelper, out theCookie);
                sinkHelper.m_dwCookie = theCookie;
                sinkHelper.m_EvFindTiltOffsetFinishedDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (shouldInitialize)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unadvises the event sink holding the passed delegate for the EvFindTiltOffsetFinished event.
        /// </summary>
        remove
        {
            // set once the monitor lock is taken
            bool shouldInitialize = false;
            try
            {
                // syncronize
                System.Threading.Monitor.Enter(this, ref shouldInitialize);
                // find this event sink in helper and unadvise it
                if ((this.m_aEventSinkHelpers != null))
                {
                    int numSinks = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < numSinks); i = (i + 1))
                    {
                        _IFIAngleDrvEvents_SinkHelper sinkHelper = ((_IFIAngleDrvEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Matches only helpers created by add_EvFindTiltOffsetFinished. Helpers
                        // for the other events are skipped by the null check.
                        if (((sinkHelper.m_EvFindTiltOffsetFinishedDelegate != null) 
                                    && sinkHelper.m_EvFindTiltOffsetFinishedDelegate.Equals(value)))
                        {
                            // call Unadvise - remove the sink object
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // release connection point interface if multicast count down to 0
                            if ((numSinks <= 1))
                            {
                                // Runs only when this was the last sink across all events, not
                                // just the last one for EvFindTiltOffsetFinished.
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
                if (shouldInitialize)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        }
        
        /// <summary>
        /// Advises a new event sink holding the passed delegate for the EvGetSensorLine event.
        /// </summary>
        public event _IFIAngleDrvEvents_EvGetSensorLineEventHandler EvGetSensorLine { add
        {
            // set once the monitor lock is taken
            bool shouldInitialize = false;
            try
            {
                // syncronize
                System.Threading.Monitor.Enter(this, ref shouldInitialize);
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                // create event sink and tell the connection point to advise it
                _IFIAngleDrvEvents_SinkHelper sinkHelper = new _IFIAngleDrvEvents_SinkHelper();
                int theCookie;
                // A separate sink is advised for each EvGetSensorLine handler, so the driver calls
                // each subscribed handler through its own sink.
                this.m_ConnectionPoint.Advise(sinkHelper, out theCookie);
                sinkHelper.m_dwCookie = theCookie;
                sinkHelper.m_EvGetSensorLineDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (shouldInitialize)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unadvises the event sink holding the passed delegate for the EvGetSensorLine event.
        /// </summary>
        remove
        {
            // set once the monitor lock is taken
            bool shouldInitialize = false;
            try
            {
                // syncronize
                System.Threading.Monitor.Enter(this, ref shouldInitialize);
                // find this event sink in helper and unadvise it
                if ((this.m_aEventSinkHelpers != null))
                {
                    int numSinks = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < numSinks); i = (i + 1))
                    {
                        _IFIAngleDrvEvents_SinkHelper sinkHelper = ((_IFIAngleDrvEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Only the first helper holding an equal EvGetSensorLine delegate is
                        // removed, and the loop then stops.
                        if (((sinkHelper.m_EvGetSensorLineDelegate != null) 
                                    && sinkHelper.m_EvGetSensorLineDelegate.Equals(value)))
                        {
                            // call Unadvise - remove the sink object
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // release connection point interface if multicast count down to 0
                            if ((numSinks <= 1))
                            {
                                // Sinks for other events keep the connection point alive. It is
                                // released only when none are left at all.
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
                if (shouldInitialize)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        }
        
        /// <summary>
        /// Advises a new event sink holding the passed delegate for the EvSelfTest event.
        /// </summary>
        public event _IFIAngleDrvEvents_EvSelfTestEventHandler EvSelfTest { add
        {
            // set once the monitor lock is taken
            bool shouldInitialize = false;
            try
            {
                // syncronize
                System.Threading.Monitor.Enter(this, ref shouldInitialize);
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                // create event sink and tell the connection point to advise it
                _IFIAngleDrvEvents_SinkHelper sinkHelper = new _IFIAngleDrvEvents_SinkHelper();
                int theCookie;
                // The cookie from this Advise is the only way the matching remove can unadvise
                // this sink later.
                this.m_ConnectionPoint.Advise(sinkHelper, out theCookie);
                sinkHelper.m_dwCookie = theCookie;
                sinkHelper.m_EvSelfTestDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (shouldInitialize)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unadvises the event sink holding the passed delegate for the EvSelfTest event.
        /// </summary>
        remove
        {
            // set once the monitor lock is taken
            bool shouldInitialize = false;
            try
            {
                // syncronize
                System.Threading.Monitor.Enter(this, ref shouldInitialize);
                // find this event sink in helper and unadvise it
                if ((this.m_aEventSinkHelpers != null))
                {
                    int numSinks = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < numSinks); i = (i + 1))
                    {
                        _IFIAngleDrvEvents_SinkHelper sinkHelper = ((_IFIAngleDrvEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // A handler never added for EvSelfTest matches nothing, and the call
                        // returns without changes.
                        if (((sinkHelper.m_EvSelfTestDelegate != null) 
                                    && sinkHelper.m_EvSelfTestDelegate.Equals(value)))
                        {
                            // call Unadvise - remove the sink object
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // release connection point interface if multicast count down to 0
                            if ((numSinks <= 1))
                            {
                                // After this release the next add of any event calls Init and
                                // looks the connection point up again.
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
                if (shouldInitialize)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        }
        
        /// <summary>
        /// Advises a new event sink holding the passed delegate for the EvGetSensorOffset event.
        /// </summary>
        public event _IFIAngleDrvEvents_EvGetSensorOffsetEventHandler EvGetSensorOffset { add
        {
            // set once the monitor lock is taken
            bool shouldInitialize = false;
            try
            {
                // syncronize
                System.Threading.Monitor.Enter(this, ref shouldInitialize);
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                // create event sink and tell the connection point to advise it
                _IFIAngleDrvEvents_SinkHelper sinkHelper = new _IFIAngleDrvEvents_SinkHelper();
                int theCookie;
                // An EvGetSensorOffset sink is counted in the shared list like every other event's
                // sink.
                this.m_ConnectionPoint.Advise(sinkHelper, out theCookie);
                sinkHelper.m_dwCookie = theCookie;
                sinkHelper.m_EvGetSensorOffsetDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (shouldInitialize)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unadvises the event sink holding the passed delegate for the EvGetSensorOffset event.
        /// </summary>
        remove
        {
            // set once the monitor lock is taken
            bool shouldInitialize = false;
            try
            {
                // syncronize
                System.Threading.Monitor.Enter(this, ref shouldInitialize);
                // find this event sink in helper and unadvise it
                if ((this.m_aEventSinkHelpers != null))
                {
                    int numSinks = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < numSinks); i = (i + 1))
                    {
                        _IFIAngleDrvEvents_SinkHelper sinkHelper = ((_IFIAngleDrvEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Helpers created for other events carry a null EvGetSensorOffset delegate
                        // and are skipped here.
                        if (((sinkHelper.m_EvGetSensorOffsetDelegate != null) 
                                    && sinkHelper.m_EvGetSensorOffsetDelegate.Equals(value)))
                        {
                            // call Unadvise - remove the sink object
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // release connection point interface if multicast count down to 0
                            if ((numSinks <= 1))
                            {
                                // The count tested was read before the removal, so release happens
                                // only when the list had one helper.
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
                if (shouldInitialize)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        }
        
        /// <summary>
        /// Advises a new event sink holding the passed delegate for the EvSetProdCollErr event.
        /// </summary>
        public event _IFIAngleDrvEvents_EvSetProdCollErrEventHandler EvSetProdCollErr { add
        {
            // set once the monitor lock is taken
            bool shouldInitialize = false;
            try
            {
                // syncronize
                System.Threading.Monitor.Enter(this, ref shouldInitialize);
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                // create event sink and tell the connection point to advise it
                _IFIAngleDrvEvents_SinkHelper sinkHelper = new _IFIAngleDrvEvents_SinkHelper();
                int theCookie;
                // A second add of the same EvSetProdCollErr handler advises a second sink, and
                // each remove takes away only one.
                this.m_ConnectionPoint.Advise(sinkHelper, out theCookie);
                sinkHelper.m_dwCookie = theCookie;
                sinkHelper.m_EvSetProdCollErrDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (shouldInitialize)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unadvises the event sink holding the passed delegate for the EvSetProdCollErr event.
        /// </summary>
        remove
        {
            // set once the monitor lock is taken
            bool shouldInitialize = false;
            try
            {
                // syncronize
                System.Threading.Monitor.Enter(this, ref shouldInitialize);
                // find this event sink in helper and unadvise it
                if ((this.m_aEventSinkHelpers != null))
                {
                    int numSinks = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < numSinks); i = (i + 1))
                    {
                        _IFIAngleDrvEvents_SinkHelper sinkHelper = ((_IFIAngleDrvEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Equality is by delegate value, so the caller may pass a new delegate
                        // built from the same method and target.
                        if (((sinkHelper.m_EvSetProdCollErrDelegate != null) 
                                    && sinkHelper.m_EvSetProdCollErrDelegate.Equals(value)))
                        {
                            // call Unadvise - remove the sink object
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // release connection point interface if multicast count down to 0
                            if ((numSinks <= 1))
                            {
                                // Releasing here requires that no other event still has a sink
                                // advised, which a count of 1 before removal guarantees.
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
                if (shouldInitialize)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        }
        
        /// <summary>
        /// Advises a new event sink holding the passed delegate for the EvSetUserCollErr event.
        /// </summary>
        public event _IFIAngleDrvEvents_EvSetUserCollErrEventHandler EvSetUserCollErr { add
        {
            // set once the monitor lock is taken
            bool shouldInitialize = false;
            try
            {
                // syncronize
                System.Threading.Monitor.Enter(this, ref shouldInitialize);
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                // create event sink and tell the connection point to advise it
                _IFIAngleDrvEvents_SinkHelper sinkHelper = new _IFIAngleDrvEvents_SinkHelper();
                int theCookie;
                // If this Advise throws, the helper is not listed, so no remove can find it.
                this.m_ConnectionPoint.Advise(sinkHelper, out theCookie);
                sinkHelper.m_dwCookie = theCookie;
                sinkHelper.m_EvSetUserCollErrDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (shouldInitialize)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unadvises the event sink holding the passed delegate for the EvSetUserCollErr event.
        /// </summary>
        remove
        {
            // set once the monitor lock is taken
            bool shouldInitialize = false;
            try
            {
                // syncronize
                System.Threading.Monitor.Enter(this, ref shouldInitialize);
                // find this event sink in helper and unadvise it
                if ((this.m_aEventSinkHelpers != null))
                {
                    int numSinks = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < numSinks); i = (i + 1))
                    {
                        _IFIAngleDrvEvents_SinkHelper sinkHelper = ((_IFIAngleDrvEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // The loop stops at the first EvSetUserCollErr match, leaving any
                        // duplicates advised.
                        if (((sinkHelper.m_EvSetUserCollErrDelegate != null) 
                                    && sinkHelper.m_EvSetUserCollErrDelegate.Equals(value)))
                        {
                            // call Unadvise - remove the sink object
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // release connection point interface if multicast count down to 0
                            if ((numSinks <= 1))
                            {
                                // The list is dropped together with the connection point, so later
                                // removes do nothing until the next add.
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
                if (shouldInitialize)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        }
        
        /// <summary>
        /// Advises a new event sink holding the passed delegate for the EvSetProdTrunnAxisErr event.
        /// </summary>
        public event _IFIAngleDrvEvents_EvSetProdTrunnAxisErrEventHandler EvSetProdTrunnAxisErr { add
        {
            // set once the monitor lock is taken
            bool shouldInitialize = false;
            try
            {
                // syncronize
                System.Threading.Monitor.Enter(this, ref shouldInitialize);
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                // create event sink and tell the connection point to advise it
                _IFIAngleDrvEvents_SinkHelper sinkHelper = new _IFIAngleDrvEvents_SinkHelper();
                int theCookie;
                // The delegate is assigned after Advise, so a call arriving in between finds no
                // EvSetProdTrunnAxisErr handler set.
                this.m_ConnectionPoint.Advise(sinkHelper, out theCookie);
                sinkHelper.m_dwCookie = theCookie;
                sinkHelper.m_EvSetProdTrunnAxisErrDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (shouldInitialize)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unadvises the event sink holding the passed delegate for the EvSetProdTrunnAxisErr event.
        /// </summary>
        remove
        {
            // set once the monitor lock is taken
            bool shouldInitialize = false;
            try
            {
                // syncronize
                System.Threading.Monitor.Enter(this, ref shouldInitialize);
                // find this event sink in helper and unadvise it
                if ((this.m_aEventSinkHelpers != null))
                {
                    int numSinks = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < numSinks); i = (i + 1))
                    {
                        _IFIAngleDrvEvents_SinkHelper sinkHelper = ((_IFIAngleDrvEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Only helpers created by add_EvSetProdTrunnAxisErr carry this delegate.
                        if (((sinkHelper.m_EvSetProdTrunnAxisErrDelegate != null) 
                                    && sinkHelper.m_EvSetProdTrunnAxisErrDelegate.Equals(value)))
                        {
                            // call Unadvise - remove the sink object
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // release connection point interface if multicast count down to 0
                            if ((numSinks <= 1))
                            {
                                // Taken only on the last sink overall. Other events' sinks keep
                                // the connection point in use.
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
                if (shouldInitialize)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        }
        
        /// <summary>
        /// Advises a new event sink holding the passed delegate for the EvSetUserTrunnAxisErr event.
        /// </summary>
        public event _IFIAngleDrvEvents_EvSetUserTrunnAxisErrEventHandler EvSetUserTrunnAxisErr { add
        {
            // set once the monitor lock is taken
            bool shouldInitialize = false;
            try
            {
                // syncronize
                System.Threading.Monitor.Enter(this, ref shouldInitialize);
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                // create event sink and tell the connection point to advise it
                _IFIAngleDrvEvents_SinkHelper sinkHelper = new _IFIAngleDrvEvents_SinkHelper();
                int theCookie;
                // Each EvSetUserTrunnAxisErr subscription costs one Advise and one cookie.
                this.m_ConnectionPoint.Advise(sinkHelper, out theCookie);
                sinkHelper.m_dwCookie = theCookie;
                sinkHelper.m_EvSetUserTrunnAxisErrDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (shouldInitialize)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unadvises the event sink holding the passed delegate for the EvSetUserTrunnAxisErr event.
        /// </summary>
        remove
        {
            // set once the monitor lock is taken
            bool shouldInitialize = false;
            try
            {
                // syncronize
                System.Threading.Monitor.Enter(this, ref shouldInitialize);
                // find this event sink in helper and unadvise it
                if ((this.m_aEventSinkHelpers != null))
                {
                    int numSinks = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < numSinks); i = (i + 1))
                    {
                        _IFIAngleDrvEvents_SinkHelper sinkHelper = ((_IFIAngleDrvEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // A null EvSetUserTrunnAxisErr delegate marks a helper that belongs to
                        // another event.
                        if (((sinkHelper.m_EvSetUserTrunnAxisErrDelegate != null) 
                                    && sinkHelper.m_EvSetUserTrunnAxisErrDelegate.Equals(value)))
                        {
                            // call Unadvise - remove the sink object
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // release connection point interface if multicast count down to 0
                            if ((numSinks <= 1))
                            {
                                // After release, the null field makes the next add call Init.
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
                if (shouldInitialize)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        }
        
        /// <summary>
        /// Advises a new event sink holding the passed delegate for the EvSetUserTrackerCollErr event.
        /// </summary>
        public event _IFIAngleDrvEvents_EvSetUserTrackerCollErrEventHandler EvSetUserTrackerCollErr { add
        {
            // set once the monitor lock is taken
            bool shouldInitialize = false;
            try
            {
                // syncronize
                System.Threading.Monitor.Enter(this, ref shouldInitialize);
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                // create event sink and tell the connection point to advise it
                _IFIAngleDrvEvents_SinkHelper sinkHelper = new _IFIAngleDrvEvents_SinkHelper();
                int theCookie;
                // The cookie must be set before the helper is listed, because remove passes it to
                // Unadvise.
                this.m_ConnectionPoint.Advise(sinkHelper, out theCookie);
                sinkHelper.m_dwCookie = theCookie;
                sinkHelper.m_EvSetUserTrackerCollErrDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (shouldInitialize)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unadvises the event sink holding the passed delegate for the EvSetUserTrackerCollErr event.
        /// </summary>
        remove
        {
            // set once the monitor lock is taken
            bool shouldInitialize = false;
            try
            {
                // syncronize
                System.Threading.Monitor.Enter(this, ref shouldInitialize);
                // find this event sink in helper and unadvise it
                if ((this.m_aEventSinkHelpers != null))
                {
                    int numSinks = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < numSinks); i = (i + 1))
                    {
                        _IFIAngleDrvEvents_SinkHelper sinkHelper = ((_IFIAngleDrvEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Duplicates of the same EvSetUserTrackerCollErr handler are removed one
                        // per call.
                        if (((sinkHelper.m_EvSetUserTrackerCollErrDelegate != null) 
                                    && sinkHelper.m_EvSetUserTrackerCollErrDelegate.Equals(value)))
                        {
                            // call Unadvise - remove the sink object
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // release connection point interface if multicast count down to 0
                            if ((numSinks <= 1))
                            {
                                // Runs only when the shared list held a single helper before this
                                // removal.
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
                if (shouldInitialize)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        }
        
        /// <summary>
        /// Advises a new event sink holding the passed delegate for the EvSetVerticalReferenceAngle event.
        /// </summary>
        public event _IFIAngleDrvEvents_EvSetVerticalReferenceAngleEventHandler EvSetVerticalReferenceAngle { add
        {
            // set once the monitor lock is taken
            bool shouldInitialize = false;
            try
            {
                // syncronize
                System.Threading.Monitor.Enter(this, ref shouldInitialize);
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                // create event sink and tell the connection point to advise it
                _IFIAngleDrvEvents_SinkHelper sinkHelper = new _IFIAngleDrvEvents_SinkHelper();
                int theCookie;
                // The sink for EvSetVerticalReferenceAngle shares the one connection point with
                // all other events.
                this.m_ConnectionPoint.Advise(sinkHelper, out theCookie);
                sinkHelper.m_dwCookie = theCookie;
                sinkHelper.m_EvSetVerticalReferenceAngleDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (shouldInitialize)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unadvises the event sink holding the passed delegate for the EvSetVerticalReferenceAngle event.
        /// </summary>
        remove
        {
            // set once the monitor lock is taken
            bool shouldInitialize = false;
            try
            {
                // syncronize
                System.Threading.Monitor.Enter(this, ref shouldInitialize);
                // find this event sink in helper and unadvise it
                if ((this.m_aEventSinkHelpers != null))
                {
                    int numSinks = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < numSinks); i = (i + 1))
                    {
                        _IFIAngleDrvEvents_SinkHelper sinkHelper = ((_IFIAngleDrvEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Matching by Equals lets an equivalent delegate instance remove the
                        // handler.
                        if (((sinkHelper.m_EvSetVerticalReferenceAngleDelegate != null) 
                                    && sinkHelper.m_EvSetVerticalReferenceAngleDelegate.Equals(value)))
                        {
                            // call Unadvise - remove the sink object
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // release connection point interface if multicast count down to 0
                            if ((numSinks <= 1))
                            {
                                // Release happens only when no sink for any event remains.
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
                if (shouldInitialize)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        }
        
        /// <summary>
        /// Advises a new event sink holding the passed delegate for the EvSetVerticalTrackerReferenceAngle event.
        /// </summary>
        public event _IFIAngleDrvEvents_EvSetVerticalTrackerReferenceAngleEventHandler EvSetVerticalTrackerReferenceAngle { add
        {
            // set once the monitor lock is taken
            bool shouldInitialize = false;
            try
            {
                // syncronize
                System.Threading.Monitor.Enter(this, ref shouldInitialize);
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                // create event sink and tell the connection point to advise it
                _IFIAngleDrvEvents_SinkHelper sinkHelper = new _IFIAngleDrvEvents_SinkHelper();
                int theCookie;
                // If Init threw above, this line is never reached, and the lock is still released.
                this.m_ConnectionPoint.Advise(sinkHelper, out theCookie);
                sinkHelper.m_dwCookie = theCookie;
                sinkHelper.m_EvSetVerticalTrackerReferenceAngleDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (shouldInitialize)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unadvises the event sink holding the passed delegate for the EvSetVerticalTrackerReferenceAngle event.
        /// </summary>
        remove
        {
            // set once the monitor lock is taken
            bool shouldInitialize = false;
            try
            {
                // syncronize
                System.Threading.Monitor.Enter(this, ref shouldInitialize);
                // find this event sink in helper and unadvise it
                if ((this.m_aEventSinkHelpers != null))
                {
                    int numSinks = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < numSinks); i = (i + 1))
                    {
                        _IFIAngleDrvEvents_SinkHelper sinkHelper = ((_IFIAngleDrvEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Helpers for other events have this delegate null and never match.
                        if (((sinkHelper.m_EvSetVerticalTrackerReferenceAngleDelegate != null) 
                                    && sinkHelper.m_EvSetVerticalTrackerReferenceAngleDelegate.Equals(value)))
                        {
                            // call Unadvise - remove the sink object
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // release connection point interface if multicast count down to 0
                            if ((numSinks <= 1))
                            {
                                // Releasing on the last sink lets the next add start over with
                                // Init.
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
                if (shouldInitialize)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        }
        
        /// <summary>
        /// Advises a new event sink holding the passed delegate for the EvFindTiltOffset event.
        /// </summary>
        public event _IFIAngleDrvEvents_EvFindTiltOffsetEventHandler EvFindTiltOffset { add
        {
            // set once the monitor lock is taken
            bool shouldInitialize = false;
            try
            {
                // syncronize
                System.Threading.Monitor.Enter(this, ref shouldInitialize);
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                // create event sink and tell the connection point to advise it
                _IFIAngleDrvEvents_SinkHelper sinkHelper = new _IFIAngleDrvEvents_SinkHelper();
                int theCookie;
                // Every EvFindTiltOffset handler gets its own sink and cookie from this Advise.
                this.m_ConnectionPoint.Advise(sinkHelper, out theCookie);
                sinkHelper.m_dwCookie = theCookie;
                sinkHelper.m_EvFindTiltOffsetDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (shouldInitialize)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unadvises the event sink holding the passed delegate for the EvFindTiltOffset event.
        /// </summary>
        remove
        {
            // set once the monitor lock is taken
            bool shouldInitialize = false;
            try
            {
                // syncronize
                System.Threading.Monitor.Enter(this, ref shouldInitialize);
                // find this event sink in helper and unadvise it
                if ((this.m_aEventSinkHelpers != null))
                {
                    int numSinks = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < numSinks); i = (i + 1))
                    {
                        _IFIAngleDrvEvents_SinkHelper sinkHelper = ((_IFIAngleDrvEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Only the first helper holding an equal EvFindTiltOffset delegate is
                        // taken out.
                        if (((sinkHelper.m_EvFindTiltOffsetDelegate != null) 
                                    && sinkHelper.m_EvFindTiltOffsetDelegate.Equals(value)))
                        {
                            // call Unadvise - remove the sink object
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // release connection point interface if multicast count down to 0
                            if ((numSinks <= 1))
                            {
                                // The connection point is released only when this removal emptied
                                // the list of all events.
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
                if (shouldInitialize)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        }
        
        /// <summary>
        /// Advises a new event sink holding the passed delegate for the EvSetProdTrackerCollErr event.
        /// </summary>
        public event _IFIAngleDrvEvents_EvSetProdTrackerCollErrEventHandler EvSetProdTrackerCollErr { add
        {
            // set once the monitor lock is taken
            bool shouldInitialize = false;
            try
            {
                // syncronize
                System.Threading.Monitor.Enter(this, ref shouldInitialize);
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                // create event sink and tell the connection point to advise it
                _IFIAngleDrvEvents_SinkHelper sinkHelper = new _IFIAngleDrvEvents_SinkHelper();
                int theCookie;
                // As with the other events, the sink is advised before its delegate is set.
                this.m_ConnectionPoint.Advise(sinkHelper, out theCookie);
                sinkHelper.m_dwCookie = theCookie;
                sinkHelper.m_EvSetProdTrackerCollErrDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (shouldInitialize)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unadvises the event sink holding the passed delegate for the EvSetProdTrackerCollErr event.
        /// </summary>
        remove
        {
            // set once the monitor lock is taken
            bool shouldInitialize = false;
            try
            {
                // syncronize
                System.Threading.Monitor.Enter(this, ref shouldInitialize);
                // find this event sink in helper and unadvise it
                if ((this.m_aEventSinkHelpers != null))
                {
                    int numSinks = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < numSinks); i = (i + 1))
                    {
                        _IFIAngleDrvEvents_SinkHelper sinkHelper = ((_IFIAngleDrvEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // A handler never added for EvSetProdTrackerCollErr leaves the list and
                        // connection point unchanged.
                        if (((sinkHelper.m_EvSetProdTrackerCollErrDelegate != null) 
                                    && sinkHelper.m_EvSetProdTrackerCollErrDelegate.Equals(value)))
                        {
                            // call Unadvise - remove the sink object
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // release connection point interface if multicast count down to 0
                            if ((numSinks <= 1))
                            {
                                // Taken only when the list held one helper before removal, so no
                                // other event loses its sink.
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
                if (shouldInitialize)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        }
        
        /// <summary>
        /// IDisposable
        /// </summary>
        public void Dispose()
        {
            // runs this instance's finalizer, which C# does not allow to be called directly
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            // The finalizer has already been run above, so this stops the garbage collector from
            // running it a second time.
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
     /// Instanciates incoming event sinks. Helps to maintain event sinks for a specific source object.
     /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IFIKnobsServoDrvEvents_SinkHelper : _IFIKnobsServoDrvEvents
    {
        
        /// <summary>
        /// Holds the cookie Advise returned for this sink. It stays 0 until the owning provider
        /// stores it after Advise.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Null until the provider assigns it after Advise. A call arriving while it is null is
        /// dropped.
        /// </summary>
        public _IFIKnobsServoDrvEvents_EvKnobdataEventHandler m_EvKnobdataDelegate;
        
        /// <summary>
        /// Instanciates incoming event sinks. Helps to maintain event sinks for a specific
        /// source object.
        /// </summary>
        internal _IFIKnobsServoDrvEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_EvKnobdataDelegate = null;
        }
        
        /// <summary>
        /// Proxy methods that wrap incoming events.
        /// </summary>
        /// <param name="hAngle">
        ///  in parameter.</param>
        /// <param name="vAngle">
        ///  in parameter.</param>
        public void EvKnobdata(object hAngle, object vAngle)
        {
            // make sure user hooked up the event first
            if ((this.m_EvKnobdataDelegate != null))
            {
                // An exception thrown by the handler leaves through this method back into the
                // driver's call.
                this.m_EvKnobdataDelegate(hAngle, vAngle);
            }
            else
            {
                // With no handler set, the event is ignored and no error reaches the driver.
                return;
            }
        }
    }
}
