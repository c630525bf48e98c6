/*
 * Bridges COM connection-point events to .NET events for three event sources. Each provider class
 * treats the object given to its constructor as an IConnectionPointContainer and looks up its
 * connection point lazily, in Init, when the first handler is added. Every added handler gets its
 * own new sink helper, which is advised on the connection point and kept with its cookie in a list
 * shared by all events of that class. Removing a handler unadvises the matching sink, and removing
 * the last sink releases the connection point so that the next add runs Init again. Add and remove
 * both lock on the provider instance.
 */
namespace CalveVio
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// DispInterface _IFIDistSiriusCapabilitiesEvents_Event wrapper class implementation
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed partial class _IFIDistSiriusCapabilitiesEvents_EventProvider : _IFIDistSiriusCapabilitiesEvents_Event, IDisposable
    {
        /// <summary>
        /// Source of the connection point; set once by the constructor and only read by Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per advised handler, for every event of the class together; it is
        /// null before the first Init and again after the last sink is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init runs, and reset to null when the last sink is removed; a null value is
        /// what tells an add accessor to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Finds the connection point for the event interface ID held in the 16-byte array below
        /// and starts a new, empty sink list; callers run it only while m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // The Guid byte-array constructor needs exactly 16 bytes and throws ArgumentException
            // otherwise.
            System.Guid tmp = new System.Guid(new byte[] {
                        109,
                        219,
                        92,
                        146,
                        38,
                        251,
                        23,
                        66,
                        178,
                        199,
                        79,
                        13,
                        68,
                        49,
                        71,
                        48});
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            // The list is created here rather than in the constructor, so it exists exactly while
            // a connection point is held.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Only casts the argument, and an object that is not an IConnectionPointContainer throws
        /// InvalidCastException here; no COM call happens until a handler is added.
        /// </summary>
        public _IFIDistSiriusCapabilitiesEvents_EventProvider(object obj0)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj0));
        }
        
        public void Dispose()
        {
            // Invokes the Finalize method on this instance through reflection, because Finalize is
            // protected and cannot be called directly.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Stops the garbage collector from running finalization again for this object later.
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// DispInterface _IFIIMTestDrvEvents_Event wrapper class implementation
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed partial class _IFIIMTestDrvEvents_EventProvider : _IFIIMTestDrvEvents_Event, IDisposable
    {
        /// <summary>
        /// Event source wrapped by the constructor; Init asks it for the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Shared by all four events below, so its count covers handlers of every event, not just
        /// one.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Held from the first add until the last sink in the shared list is removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Runs inside an add accessor's lock whenever no connection point is held, including after
        /// a full release.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid tmp = new System.Guid(new byte[] {
                        80,
                        35,
                        229,
                        168,
                        41,
                        248,
                        247,
                        72,
                        184,
                        180,
                        225,
                        240,
                        119,
                        192,
                        250,
                        58});
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        #region _IFIIMTestDrvEvents_Event
        /// <summary>
        /// Adding creates and advises a new sink for the handler; removing finds the first sink
        /// whose delegate for this event equals the handler and unadvises it.
        /// </summary>
        public event _IFIIMTestDrvEvents_EvRadioTraceEventHandler EvRadioTrace
        {
            add
            {
                // The lock covers Init, Advise and the list update, so two concurrent adds cannot
                // both see a null connection point and run Init twice.
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    // Each add gets its own sink, so adding the same handler twice advises two
                    // separate sinks.
                    _IFIIMTestDrvEvents_SinkHelper oSink = new _IFIIMTestDrvEvents_SinkHelper();
                    int cookie = 0;
                    // Advise hands the sink to the COM object and returns a cookie identifying
                    // this one registration.
                    m_ConnectionPoint.Advise(oSink, out cookie);
                    // The cookie is stored on the sink because Unadvise needs it later to end this
                    // exact registration.
                    oSink.m_dwCookie = cookie;
                    oSink.m_EvRadioTraceDelegate = value;
                    m_aEventSinkHelpers.Add(oSink);
                }
            }
            remove
            {
                lock(this)
                {
                    // A null list means nothing is advised, so removing then does nothing.
                    if (m_aEventSinkHelpers != null)
                    {
                        // Count is taken before any removal, so later it still reflects how many
                        // sinks existed before this call.
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IFIIMTestDrvEvents_SinkHelper oSink = ((_IFIIMTestDrvEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Sinks for other events have this field null and are skipped;
                            // delegate equality compares target and method, so a new delegate for
                            // the same method and target still matches.
                            if (oSink.m_EvRadioTraceDelegate != null && oSink.m_EvRadioTraceDelegate.Equals(value))
                            {
                                // The sink leaves the list before Unadvise, so the list no longer
                                // holds it even if Unadvise throws.
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                                // Count from before the removal being at most 1 means the list is
                                // now empty. For example, with one EvRadioTrace and one
                                // EvGetOsStatistics handler, removing the first sees count 2 and
                                // keeps the connection point; removing the second sees count 1 and
                                // releases it.
                                if (count <= 1)
                                {
                                    // Releasing the connection point and nulling both fields
                                    // returns the provider to its starting state, so the next add
                                    // calls Init.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Only the first match is removed per call; breaking also avoids
                                // using indices that shifted after RemoveAt.
                                break;
                            }
                        }
                    }
                }
            }
        }
        #endregion
        
        #region _IFIIMTestDrvEvents_Event
        /// <summary>
        /// Same add and remove logic as EvRadioTrace, storing the handler in the sink's
        /// EvUpdateVariablesR4 delegate field and matching on that field when removing.
        /// </summary>
        public event _IFIIMTestDrvEvents_EvUpdateVariablesR4EventHandler EvUpdateVariablesR4
        {
            add
            {
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IFIIMTestDrvEvents_SinkHelper oSink = new _IFIIMTestDrvEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(oSink, out cookie);
                    oSink.m_dwCookie = cookie;
                    // Only this one delegate field is set on the new sink, which is how remove
                    // later tells which event the sink belongs to.
                    oSink.m_EvUpdateVariablesR4Delegate = value;
                    m_aEventSinkHelpers.Add(oSink);
                }
            }
            remove
            {
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IFIIMTestDrvEvents_SinkHelper oSink = ((_IFIIMTestDrvEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (oSink.m_EvUpdateVariablesR4Delegate != null && oSink.m_EvUpdateVariablesR4Delegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                                // Handlers still advised for any other event of this class keep
                                // the count above 1 and so keep the connection point alive.
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        #endregion
        
        #region _IFIIMTestDrvEvents_Event
        /// <summary>
        /// Same add and remove logic as the other events, using the sink's EvUpdateVariablesR5
        /// delegate field.
        /// </summary>
        public event _IFIIMTestDrvEvents_EvUpdateVariablesR5EventHandler EvUpdateVariablesR5
        {
            add
            {
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IFIIMTestDrvEvents_SinkHelper oSink = new _IFIIMTestDrvEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(oSink, out cookie);
                    oSink.m_dwCookie = cookie;
                    oSink.m_EvUpdateVariablesR5Delegate = value;
                    m_aEventSinkHelpers.Add(oSink);
                }
            }
            remove
            {
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IFIIMTestDrvEvents_SinkHelper oSink = ((_IFIIMTestDrvEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (oSink.m_EvUpdateVariablesR5Delegate != null && oSink.m_EvUpdateVariablesR5Delegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                                // As in the other events, the release only happens when this sink
                                // was the last one in the shared list.
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        #endregion
        
        #region _IFIIMTestDrvEvents_Event
        /// <summary>
        /// Same add and remove logic as the other events, using the sink's EvGetOsStatistics
        /// delegate field.
        /// </summary>
        public event _IFIIMTestDrvEvents_EvGetOsStatisticsEventHandler EvGetOsStatistics
        {
            add
            {
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IFIIMTestDrvEvents_SinkHelper oSink = new _IFIIMTestDrvEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(oSink, out cookie);
                    oSink.m_dwCookie = cookie;
                    oSink.m_EvGetOsStatisticsDelegate = value;
                    m_aEventSinkHelpers.Add(oSink);
                }
            }
            remove
            {
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IFIIMTestDrvEvents_SinkHelper oSink = ((_IFIIMTestDrvEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // A handler that was never added finds no match, and the call ends
                            // without any change.
                            if (oSink.m_EvGetOsStatisticsDelegate != null && oSink.m_EvGetOsStatisticsDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Only stores the container; a wrong type throws InvalidCastException here rather than at
        /// the first add.
        /// </summary>
        public _IFIIMTestDrvEvents_EventProvider(object obj0)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj0));
        }
        
        /// <summary>
        /// Runs Finalize through reflection, then suppresses any later finalization of this
        /// instance.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// DispInterface _IFIOpticalTransmitterDrvEvents_Event wrapper class implementation
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed partial class _IFIOpticalTransmitterDrvEvents_EventProvider : _IFIOpticalTransmitterDrvEvents_Event, IDisposable
    {
        /// <summary>
        /// Container from the constructor, queried only by Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds the sinks for this class's single event, EvOpttComplete; null whenever no handler
        /// is advised.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value here makes the next add call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for this class's own event interface ID and starts a new,
        /// empty sink list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid tmp = new System.Guid(new byte[] {
                        245,
                        254,
                        33,
                        61,
                        105,
                        246,
                        155,
                        72,
                        182,
                        99,
                        51,
                        56,
                        176,
                        252,
                        94,
                        21});
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        #region _IFIOpticalTransmitterDrvEvents_Event
        /// <summary>
        /// Each add advises a new sink; each remove unadvises the first sink whose EvOpttComplete
        /// delegate equals the handler.
        /// </summary>
        public event _IFIOpticalTransmitterDrvEvents_EvOpttCompleteEventHandler EvOpttComplete
        {
            add
            {
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IFIOpticalTransmitterDrvEvents_SinkHelper oSink = new _IFIOpticalTransmitterDrvEvents_SinkHelper();
                    int cookie = 0;
                    // The cookie from Advise is kept on the sink so Unadvise can end this
                    // registration later.
                    m_ConnectionPoint.Advise(oSink, out cookie);
                    oSink.m_dwCookie = cookie;
                    oSink.m_EvOpttCompleteDelegate = value;
                    m_aEventSinkHelpers.Add(oSink);
                }
            }
            remove
            {
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IFIOpticalTransmitterDrvEvents_SinkHelper oSink = ((_IFIOpticalTransmitterDrvEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Delegate equality compares target and method, so removal works with
                            // a separately created delegate for the same method.
                            if (oSink.m_EvOpttCompleteDelegate != null && oSink.m_EvOpttCompleteDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                                // With one event in this class, the connection point is released
                                // when its last remaining handler is removed.
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Stops after the first match, so a handler added twice needs two
                                // removals.
                                break;
                            }
                        }
                    }
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Casting here means a wrong object type fails at construction rather than at the first
        /// add.
        /// </summary>
        public _IFIOpticalTransmitterDrvEvents_EventProvider(object obj0)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj0));
        }
        
        /// <summary>
        /// Runs Finalize through reflection and then suppresses finalization, as the other
        /// providers do.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
