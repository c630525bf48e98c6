/*
 * Lets .NET code subscribe to a COM object's outgoing events through ordinary C# events. Each
 * provider keeps the object's IConnectionPointContainer, and the first subscription looks up the
 * connection point for one event interface by its GUID. Every add creates a sink helper, registers
 * it with Advise and stores the returned cookie. Every remove finds the helper holding the
 * matching delegate and calls Unadvise, and removing the last helper releases the connection point
 * so the next add starts again. Add and remove work is serialized by locking the provider
 * instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;
using System.Security.Permissions;
using System.Threading;

namespace CalveVio
{
    [ComVisible(false), CLSCompliant(false)]
    internal sealed partial class _IFIHWInfoEvents_EventProvider : global::CalveVio._IFIHWInfoEvents_Event, IDisposable
    {
        /// <summary>
        /// Source of connection points, set once by the constructor and needed by Init.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// One sink helper per subscribed delegate, in subscription order; null until Init runs and
        /// again after the last helper is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Connection point for this provider's event interface; null means not yet looked up or
        /// already released, which is the cue for add to call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the event interface identified by the GUID below and
        /// starts an empty helper list, so both fields are set or reset together.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            Guid gUID = new Guid(new byte[] { 109, 238, 185, 139, 112, 49, 43, 73, 140, 54, 248, 133, 126, 94, 185, 68 });
            // Fills pCP through the out parameter; the GUID must name an outgoing interface the
            // COM object exposes.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref gUID, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public _IFIHWInfoEvents_EventProvider(object pRCW)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)pRCW;
        }

        public void Dispose()
        {
            // Runs the object's finalization through reflection, because C# code cannot call
            // Finalize directly.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Keeps the garbage collector from finalizing the object a second time after Dispose
            // has already done that work.
            GC.SuppressFinalize(this);
        }
    }

    [ComVisible(false), CLSCompliant(false)]
    internal sealed partial class _IFITiltDrvEvents_EventProvider : global::CalveVio._IFITiltDrvEvents_Event, IDisposable
    {
        /// <summary>
        /// Same three-field layout as the other providers: the container from the constructor, the
        /// helper list and the lazily found connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        private ArrayList m_aEventSinkHelpers;

        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint pCP = null;
            // The GUID passed to FindConnectionPoint, identifying this provider's outgoing event
            // interface.
            Guid gUID = new Guid(new byte[] { 119, 146, 53, 180, 143, 215, 137, 71, 150, 71, 50, 1, 203, 220, 240, 182 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref gUID, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each handler added here gets its own COM subscription, so adding the same delegate twice
        /// produces two helpers and two cookies.
        /// </summary>
        public event _IFITiltDrvEvents_EvMeasureEventHandler EvMeasure
        {
            add
            {
                // Locks on the provider itself, so adds and removes for EvMeasure and EvReadframe
                // are serialized together with the lazy Init.
                Monitor.Enter(this);
                try
                {
                    // Runs on the first subscription and again after the last remove has released
                    // the connection point.
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IFITiltDrvEvents_SinkHelper _IFITiltDrvEventsSinkHelper = new _IFITiltDrvEvents_SinkHelper();
                    int uCookie = 0;
                    // Advise must succeed before the helper is stored; if it throws, nothing is
                    // added and the lock is still released by finally.
                    this.m_ConnectionPoint.Advise(_IFITiltDrvEventsSinkHelper, out uCookie);
                    // The cookie is what remove later passes to Unadvise to end exactly this
                    // helper's subscription.
                    _IFITiltDrvEventsSinkHelper.m_dwCookie = uCookie;
                    // A helper carries only the delegate for the event it was created for; its
                    // other delegate fields stay null.
                    _IFITiltDrvEventsSinkHelper.m_EvMeasureDelegate = value;
                    this.m_aEventSinkHelpers.Add(_IFITiltDrvEventsSinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    // Null when no subscription exists, in which case removing is a no-op.
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // Count is read before any removal; the loop breaks right after RemoveAt,
                        // so the stale bound never indexes past the shrunken list.
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IFITiltDrvEvents_SinkHelper _IFITiltDrvEventsSinkHelper = (_IFITiltDrvEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            // Matches by delegate equality and skips helpers created for the other
                            // event, whose EvMeasure delegate is null.
                            if (_IFITiltDrvEventsSinkHelper.m_EvMeasureDelegate != null && _IFITiltDrvEventsSinkHelper.m_EvMeasureDelegate.Equals(value))
                            {
                                // The helper is dropped from the list before Unadvise, so if
                                // Unadvise throws the helper is already gone from the list.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(_IFITiltDrvEventsSinkHelper.m_dwCookie);
                                // Other helpers remain, so the connection point stays in use.
                                // Example: with two handlers, count is 2 and the first remove
                                // stops here; the second remove sees count 1 and falls through.
                                if (count > 1)
                                {
                                    break;
                                }
                                // Last subscription gone: the connection point's COM reference is
                                // released.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // Both fields are nulled so the next add calls Init and gets a
                                // fresh connection point and list.
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Works exactly like EvMeasure, sharing the same helper type, list and connection point,
        /// so removing the last handler of either event releases the connection for both.
        /// </summary>
        public event _IFITiltDrvEvents_EvReadframeEventHandler EvReadframe
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IFITiltDrvEvents_SinkHelper _IFITiltDrvEventsSinkHelper = new _IFITiltDrvEvents_SinkHelper();
                    int uCookie = 0;
                    this.m_ConnectionPoint.Advise(_IFITiltDrvEventsSinkHelper, out uCookie);
                    _IFITiltDrvEventsSinkHelper.m_dwCookie = uCookie;
                    _IFITiltDrvEventsSinkHelper.m_EvReadframeDelegate = value;
                    this.m_aEventSinkHelpers.Add(_IFITiltDrvEventsSinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IFITiltDrvEvents_SinkHelper _IFITiltDrvEventsSinkHelper = (_IFITiltDrvEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            // Only helpers created by an EvReadframe add have this delegate set,
                            // so an EvMeasure handler equal to value is never removed here.
                            if (_IFITiltDrvEventsSinkHelper.m_EvReadframeDelegate != null && _IFITiltDrvEventsSinkHelper.m_EvReadframeDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(_IFITiltDrvEventsSinkHelper.m_dwCookie);
                                // Counts helpers of both events, so the connection survives while
                                // any EvMeasure or EvReadframe handler remains.
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The cast fails with InvalidCastException if the object passed in does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public _IFITiltDrvEvents_EventProvider(object pRCW)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)pRCW;
        }

        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    [ComVisible(false), CLSCompliant(false)]
    internal sealed partial class _IFIAtmosphericDrvEvents_EventProvider : global::CalveVio._IFIAtmosphericDrvEvents_Event, IDisposable
    {
        /// <summary>
        /// Fields with the same roles as in the other providers, for this provider's own event
        /// interface.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        private ArrayList m_aEventSinkHelpers;

        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint pCP = null;
            // GUID of this provider's event interface, used only by Init.
            Guid gUID = new Guid(new byte[] { 234, 93, 141, 130, 228, 26, 195, 65, 183, 88, 42, 211, 68, 147, 230, 236 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref gUID, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes through a new helper and Advise cookie per handler, with lazy Init on the
        /// first add, as in the other providers.
        /// </summary>
        public event _IFIAtmosphericDrvEvents_EvGetStAtmosphericEventHandler EvGetStAtmospheric
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IFIAtmosphericDrvEvents_SinkHelper _IFIAtmosphericDrvEventsSinkHelper = new _IFIAtmosphericDrvEvents_SinkHelper();
                    int uCookie = 0;
                    this.m_ConnectionPoint.Advise(_IFIAtmosphericDrvEventsSinkHelper, out uCookie);
                    _IFIAtmosphericDrvEventsSinkHelper.m_dwCookie = uCookie;
                    // Only this delegate is set on the helper; the EvGetExAtmospheric field stays
                    // null, which keeps the two events' removes apart.
                    _IFIAtmosphericDrvEventsSinkHelper.m_EvGetStAtmosphericDelegate = value;
                    this.m_aEventSinkHelpers.Add(_IFIAtmosphericDrvEventsSinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IFIAtmosphericDrvEvents_SinkHelper _IFIAtmosphericDrvEventsSinkHelper = (_IFIAtmosphericDrvEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            // A helper made for EvGetExAtmospheric has a null delegate here and is
                            // skipped.
                            if (_IFIAtmosphericDrvEventsSinkHelper.m_EvGetStAtmosphericDelegate != null && _IFIAtmosphericDrvEventsSinkHelper.m_EvGetStAtmosphericDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(_IFIAtmosphericDrvEventsSinkHelper.m_dwCookie);
                                // Helpers of both events are counted, so the connection point is
                                // kept while any handler of either event remains.
                                if (count > 1)
                                {
                                    break;
                                }
                                // Reached only when the removed helper was the last in the list.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Mirrors EvGetStAtmospheric, sharing its helper list and connection point.
        /// </summary>
        public event _IFIAtmosphericDrvEvents_EvGetExAtmosphericEventHandler EvGetExAtmospheric
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IFIAtmosphericDrvEvents_SinkHelper _IFIAtmosphericDrvEventsSinkHelper = new _IFIAtmosphericDrvEvents_SinkHelper();
                    int uCookie = 0;
                    this.m_ConnectionPoint.Advise(_IFIAtmosphericDrvEventsSinkHelper, out uCookie);
                    _IFIAtmosphericDrvEventsSinkHelper.m_dwCookie = uCookie;
                    _IFIAtmosphericDrvEventsSinkHelper.m_EvGetExAtmosphericDelegate = value;
                    this.m_aEventSinkHelpers.Add(_IFIAtmosphericDrvEventsSinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IFIAtmosphericDrvEvents_SinkHelper _IFIAtmosphericDrvEventsSinkHelper = (_IFIAtmosphericDrvEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            // Matches only helpers that were created by an EvGetExAtmospheric add.
                            if (_IFIAtmosphericDrvEventsSinkHelper.m_EvGetExAtmosphericDelegate != null && _IFIAtmosphericDrvEventsSinkHelper.m_EvGetExAtmosphericDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(_IFIAtmosphericDrvEventsSinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Stores the container only; the connection point is looked up on the first subscription.
        /// </summary>
        public _IFIAtmosphericDrvEvents_EventProvider(object pRCW)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)pRCW;
        }

        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    [CLSCompliant(false), ComVisible(false)]
    internal sealed partial class _IFIBaseCapabilitiesEvents_EventProvider : global::CalveVio._IFIBaseCapabilitiesEvents_Event, IDisposable
    {
        /// <summary>
        /// Container handed in by the constructor, read by Init.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Helper list, created by Init.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Connection point, set by Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint pCP = null;
            // Identifies the event interface whose connection point Init requests.
            Guid gUID = new Guid(new byte[] { 72, 66, 235, 187, 113, 65, 107, 72, 159, 69, 31, 239, 248, 15, 32, 79 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref gUID, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Casting here means a wrong object type fails at construction rather than at the first
        /// subscription.
        /// </summary>
        public _IFIBaseCapabilitiesEvents_EventProvider(object pRCW)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)pRCW;
        }

        public void Dispose()
        {
            // Same reflective finalization followed by SuppressFinalize as the other providers.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
