/*
 * Connects a COM connection point to .NET events. Each event below has add and remove accessors
 * that subscribe or unsubscribe one handler with the COM source. The constructor only stores the
 * connection-point container. The first add calls Init, which looks up the connection point by
 * interface GUID and creates the list of sink helpers. Every add creates a new sink helper holding
 * one delegate, advises it with the connection point and keeps the returned cookie on the helper.
 * Remove finds the first helper whose delegate for that event equals the handler and unadvises it
 * by cookie. When that helper was the last one in the list, remove also releases the connection
 * point, so a later add starts over through Init. All accessors serialize on a monitor held on
 * this instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
namespace CalveVio
{
    using System.Runtime.InteropServices;
	using System.Threading;
	using System.Collections;

    internal sealed partial class _IFIServoDrvEvents_EventProvider : _IFIServoDrvEvents_Event, IDisposable
    {
        /// <summary>
        /// COM container handed to the constructor and never reassigned. Init queries it again each
        /// time the connection point has been released, so it must stay valid for the provider's
        /// whole lifetime.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add, across all events, in add order. It is null
        /// before the first add and again after the last helper is removed. Whenever it is
        /// non-null, the connection point has not been released.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point found in Init. Add checks it for null to decide whether Init must run.
        /// Remove releases it and sets it to null when the last helper goes.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Called only from add accessors while the monitor on this instance is held, so two
        /// threads cannot both look up a connection point. It overwrites both the connection point
        /// and the helper list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint point;
            Guid guid;
            // Outgoing interface ID used for the lookup. The Guid(byte[]) constructor requires
            // exactly sixteen bytes.
            guid = new Guid(new byte[] { 55, 212, 78, 186, 191, 40, 107, 77, 133, 164, 99, 41, 147, 143, 132, 20 });
            // A failing HRESULT from the lookup surfaces as an exception here. Both fields are
            // then left unchanged, so the add that called Init fails before any sink is advised.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out point);
            this.m_ConnectionPoint = (IConnectionPoint) point;
            // A new empty list is made on every Init. Init runs only when the connection point is
            // null: at first use, or after the last remove released everything.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Only stores the container. No COM call is made until the first handler is added, so
        /// constructing the provider has no effect on the source.
        /// </summary>
        public _IFIServoDrvEvents_EventProvider(object RCWOfConnectionPointContainer)
        {
            // The cast queries the object for IConnectionPointContainer and throws
            // InvalidCastException if the object does not support it. A wrong argument therefore
            // fails at construction rather than on the first add.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) RCWOfConnectionPointContainer;
        }

        /// <summary>
        /// Each subscription is its own COM advise. Adding the same handler twice yields two
        /// helpers and two cookies, and each remove call takes away only one of them.
        /// </summary>
        public event _IFIServoDrvEvents_EvSrvPositioningCompleteEventHandler EvSrvPositioningComplete { remove
        {
            bool lockTaken;
            int count;
            int index;
            _IFIServoDrvEvents_SinkHelper helper;
            lockTaken = false;
            // Monitor.Enter with the lockTaken flag lets the finally block know whether the lock
            // was really acquired, so Monitor.Exit runs only for a lock this thread holds.
            Monitor.Enter(this, ref lockTaken);
            try
            {
                // A null list means nothing is subscribed, either because nothing was ever added
                // or because the last remove tore it down. Removing any handler is then a silent
                // no-op.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Count is read once, before the loop. The loop breaks right after RemoveAt,
                    // so the stale count is never used against the shifted list.
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        helper = (_IFIServoDrvEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        // The list mixes helpers of every event, and a helper only has the
                        // delegate field set for the event it was added through, so the null check
                        // skips helpers of other events. Delegate Equals compares target and
                        // method, or the whole invocation list for multicast delegates. A null
                        // value never matches, because the stored delegate must be non-null.
                        if ((helper.m_EvSrvPositioningCompleteDelegate != null) && helper.m_EvSrvPositioningCompleteDelegate.Equals(value))
                        {
                            // The helper leaves the list before Unadvise runs. If Unadvise throws,
                            // the helper is already out of the list, and the finally block still
                            // releases the monitor.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie returned by Advise is the handle the connection point
                            // takes to drop this one sink and no other.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Count is the size before RemoveAt, so count <= 1 means the list is
                            // now empty. Example: with one helper, count is 1, so after the
                            // removal the connection point is released. With two helpers, count is
                            // 2 and the connection point stays.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Nulling both fields returns the provider to its state before the
                                // first add. The next add runs Init again and gets a freshly found
                                // connection point and a new list.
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
                    Monitor.Exit(this);
                }
            }
        }

        // Runs Init lazily, then registers one new sink helper for this handler. The helper enters
        // the list only after Advise has returned its cookie.
        add
        {
            bool lockTaken;
            int cookie;
            _IFIServoDrvEvents_SinkHelper helper;
            lockTaken = false;
            Monitor.Enter(this, ref lockTaken);
            try
            {
                // A null connection point means first use or a full teardown by the last remove.
                // Either way, Init must rebuild both fields before Advise can be called.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // A separate helper per handler gives each handler its own cookie, which is what
                // lets remove unadvise exactly one subscription.
                helper = new _IFIServoDrvEvents_SinkHelper();
                // Advise registers the helper object as an event sink with the COM source. If it
                // throws, the helper is never stored, the list is unchanged, and the finally block
                // still releases the lock.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this event's delegate field is set on the helper; its other delegate fields
                // stay null, which is how remove tells helpers of different events apart. A null
                // value is still advised and stored, but remove never matches it.
                helper.m_EvSrvPositioningCompleteDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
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
        /// Uses the same subscribe and unsubscribe scheme, keyed on m_EvSrvAimingDelegate. Trace:
        /// the list holds a positioning-complete helper at index 0 and an aiming helper at index 1.
        /// Removing the aiming handler skips index 0, because its aiming delegate is null, and
        /// matches index 1. Since count was 2, the connection point stays open for the remaining
        /// helper.
        /// </summary>
        public event _IFIServoDrvEvents_EvSrvAimingEventHandler EvSrvAiming { remove
        {
            bool lockTaken;
            int count;
            int index;
            _IFIServoDrvEvents_SinkHelper helper;
            lockTaken = false;
            Monitor.Enter(this, ref lockTaken);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        helper = (_IFIServoDrvEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_EvSrvAimingDelegate != null) && helper.m_EvSrvAimingDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                    Monitor.Exit(this);
                }
            }
        }

        add
        {
            bool lockTaken;
            int cookie;
            _IFIServoDrvEvents_SinkHelper helper;
            lockTaken = false;
            Monitor.Enter(this, ref lockTaken);
            try
            {
                // The connection point is shared by all events. Adding an aiming handler after a
                // positioning-complete handler therefore skips Init and advises a second sink on
                // the same connection point.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IFIServoDrvEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EvSrvAimingDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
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
        /// Handlers are matched by delegate equality, not by reference. A new delegate instance
        /// built from the same method and target as the one added will still remove it.
        /// </summary>
        public event _IFIServoDrvEvents_EvSrvSearchCompleteEventHandler EvSrvSearchComplete { remove
        {
            bool lockTaken;
            int count;
            int index;
            _IFIServoDrvEvents_SinkHelper helper;
            lockTaken = false;
            Monitor.Enter(this, ref lockTaken);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        helper = (_IFIServoDrvEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_EvSrvSearchCompleteDelegate != null) && helper.m_EvSrvSearchCompleteDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Trace: a single search-complete handler is added and then removed.
                            // Count is 1, so the connection point is released and both fields
                            // become null. Adding it again would run Init a second time.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                    Monitor.Exit(this);
                }
            }
        }

        add
        {
            bool lockTaken;
            int cookie;
            _IFIServoDrvEvents_SinkHelper helper;
            lockTaken = false;
            Monitor.Enter(this, ref lockTaken);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IFIServoDrvEvents_SinkHelper();
                // The cookie is stored on the helper itself, so remove reads it straight from the
                // matched helper without any separate lookup.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EvSrvSearchCompleteDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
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
        /// Removing a handler that was never added walks the whole list, finds no equal delegate
        /// and leaves the list, the cookies and the connection point untouched.
        /// </summary>
        public event _IFIServoDrvEvents_EvSrvFindVerticalCommutationAngleEventHandler EvSrvFindVerticalCommutationAngle { remove
        {
            bool lockTaken;
            int count;
            int index;
            _IFIServoDrvEvents_SinkHelper helper;
            lockTaken = false;
            Monitor.Enter(this, ref lockTaken);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        helper = (_IFIServoDrvEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_EvSrvFindVerticalCommutationAngleDelegate != null) && helper.m_EvSrvFindVerticalCommutationAngleDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                    Monitor.Exit(this);
                }
            }
        }

        add
        {
            bool lockTaken;
            int cookie;
            _IFIServoDrvEvents_SinkHelper helper;
            lockTaken = false;
            Monitor.Enter(this, ref lockTaken);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IFIServoDrvEvents_SinkHelper();
                // Advise runs under the same monitor as remove. A concurrent remove therefore
                // cannot release the connection point between the null check above and this call.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EvSrvFindVerticalCommutationAngleDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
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
        /// Duplicate trace: adding handler h twice stores helpers at indices 0 and 1 with different
        /// cookies. The first remove matches index 0 only; count is 2, so nothing is released. The
        /// second remove sees count 1, matches the remaining helper at index 0 and releases the
        /// connection point.
        /// </summary>
        public event _IFIServoDrvEvents_EvSrvFindHorizontalCommutationAngleEventHandler EvSrvFindHorizontalCommutationAngle { remove
        {
            bool lockTaken;
            int count;
            int index;
            _IFIServoDrvEvents_SinkHelper helper;
            lockTaken = false;
            Monitor.Enter(this, ref lockTaken);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        helper = (_IFIServoDrvEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_EvSrvFindHorizontalCommutationAngleDelegate != null) && helper.m_EvSrvFindHorizontalCommutationAngleDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                    Monitor.Exit(this);
                }
            }
        }

        add
        {
            bool lockTaken;
            int cookie;
            _IFIServoDrvEvents_SinkHelper helper;
            lockTaken = false;
            Monitor.Enter(this, ref lockTaken);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IFIServoDrvEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EvSrvFindHorizontalCommutationAngleDelegate = value;
                // Because helpers are appended and remove scans from index 0, the earliest-added
                // equal handler is always the one unadvised first.
                this.m_aEventSinkHelpers.Add(helper);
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
        /// Subscriptions here are separate from the vertical-only and horizontal-only events above,
        /// since each has its own delegate field on the helper. The same delegate added to two of
        /// these events yields two helpers, and removing it from one event leaves the other
        /// subscription in place.
        /// </summary>
        public event _IFIServoDrvEvents_EvSrvFindVerticalAndHorizontalCommutationAngleEventHandler EvSrvFindVerticalAndHorizontalCommutationAngle { remove
        {
            bool lockTaken;
            int count;
            int index;
            _IFIServoDrvEvents_SinkHelper helper;
            lockTaken = false;
            Monitor.Enter(this, ref lockTaken);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        helper = (_IFIServoDrvEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_EvSrvFindVerticalAndHorizontalCommutationAngleDelegate != null) && helper.m_EvSrvFindVerticalAndHorizontalCommutationAngleDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                    Monitor.Exit(this);
                }
            }
        }

        add
        {
            bool lockTaken;
            int cookie;
            _IFIServoDrvEvents_SinkHelper helper;
            lockTaken = false;
            Monitor.Enter(this, ref lockTaken);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IFIServoDrvEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The delegate is set only after Advise succeeds, so every helper in the list
                // carries a valid cookie from the current connection point.
                helper.m_EvSrvFindVerticalAndHorizontalCommutationAngleDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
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
        /// The monitor is taken on this instance itself. These accessors therefore also wait on any
        /// other code that locks the same provider object.
        /// </summary>
        public event _IFIServoDrvEvents_EvSrvRotatevertmotormomentEventHandler EvSrvRotatevertmotormoment { remove
        {
            bool lockTaken;
            int count;
            int index;
            _IFIServoDrvEvents_SinkHelper helper;
            lockTaken = false;
            Monitor.Enter(this, ref lockTaken);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        helper = (_IFIServoDrvEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_EvSrvRotatevertmotormomentDelegate != null) && helper.m_EvSrvRotatevertmotormomentDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // A non-null list means the connection point has not been released, so
                            // this Unadvise always has a live connection point to call.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                    Monitor.Exit(this);
                }
            }
        }

        add
        {
            bool lockTaken;
            int cookie;
            _IFIServoDrvEvents_SinkHelper helper;
            lockTaken = false;
            Monitor.Enter(this, ref lockTaken);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IFIServoDrvEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EvSrvRotatevertmotormomentDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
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
        /// Trace with three helpers, two for other events and this event's helper at index 2. Count
        /// is 3; the loop skips indices 0 and 1 on the null check, removes index 2 and unadvises
        /// its cookie. The connection point is kept because count was 3.
        /// </summary>
        public event _IFIServoDrvEvents_EvSrvRotatehormotormomentEventHandler EvSrvRotatehormotormoment { remove
        {
            bool lockTaken;
            int count;
            int index;
            _IFIServoDrvEvents_SinkHelper helper;
            lockTaken = false;
            Monitor.Enter(this, ref lockTaken);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        helper = (_IFIServoDrvEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_EvSrvRotatehormotormomentDelegate != null) && helper.m_EvSrvRotatehormotormomentDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                    Monitor.Exit(this);
                }
            }
        }

        add
        {
            bool lockTaken;
            int cookie;
            _IFIServoDrvEvents_SinkHelper helper;
            lockTaken = false;
            Monitor.Enter(this, ref lockTaken);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IFIServoDrvEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EvSrvRotatehormotormomentDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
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
        /// Tracker-channel subscriptions share one list with all the other events. Whether the
        /// connection point is released depends on the total helper count, not on how many
        /// tracker-channel handlers remain.
        /// </summary>
        public event _IFIServoDrvEvents_EvTrackerChannelEventHandler EvTrackerChannel { remove
        {
            bool lockTaken;
            int count;
            int index;
            _IFIServoDrvEvents_SinkHelper helper;
            lockTaken = false;
            Monitor.Enter(this, ref lockTaken);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        helper = (_IFIServoDrvEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_EvTrackerChannelDelegate != null) && helper.m_EvTrackerChannelDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // ReleaseComObject decrements the reference count of the runtime
                                // callable wrapper for the connection point. The field is nulled
                                // right after, so no later call goes through the released wrapper.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                    Monitor.Exit(this);
                }
            }
        }

        add
        {
            bool lockTaken;
            int cookie;
            _IFIServoDrvEvents_SinkHelper helper;
            lockTaken = false;
            Monitor.Enter(this, ref lockTaken);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IFIServoDrvEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EvTrackerChannelDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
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
        /// Removal takes the lock even when the list turns out to be null. A remove racing with an
        /// add therefore sees either the helper fully stored with its cookie, or no helper at all.
        /// </summary>
        public event _IFIServoDrvEvents_EvSrvTargetLockedEventHandler EvSrvTargetLocked { remove
        {
            bool lockTaken;
            int count;
            int index;
            _IFIServoDrvEvents_SinkHelper helper;
            lockTaken = false;
            Monitor.Enter(this, ref lockTaken);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        helper = (_IFIServoDrvEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_EvSrvTargetLockedDelegate != null) && helper.m_EvSrvTargetLockedDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                    Monitor.Exit(this);
                }
            }
        }

        add
        {
            bool lockTaken;
            int cookie;
            _IFIServoDrvEvents_SinkHelper helper;
            lockTaken = false;
            Monitor.Enter(this, ref lockTaken);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IFIServoDrvEvents_SinkHelper();
                // Example: after a full teardown, adding a target-locked handler finds the
                // connection point null. Init looks it up again, and Advise registers this helper
                // as the only sink in the new list.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EvSrvTargetLockedDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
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
        /// A multicast handler made by combining two methods is removed only by a delegate with the
        /// same invocation list. Passing one of its parts does not match, and the subscription
        /// stays.
        /// </summary>
        public event _IFIServoDrvEvents_EvSrvCalibrateMotorsEventHandler EvSrvCalibrateMotors { remove
        {
            bool lockTaken;
            int count;
            int index;
            _IFIServoDrvEvents_SinkHelper helper;
            lockTaken = false;
            Monitor.Enter(this, ref lockTaken);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        helper = (_IFIServoDrvEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_EvSrvCalibrateMotorsDelegate != null) && helper.m_EvSrvCalibrateMotorsDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                    Monitor.Exit(this);
                }
            }
        }

        add
        {
            bool lockTaken;
            int cookie;
            _IFIServoDrvEvents_SinkHelper helper;
            lockTaken = false;
            Monitor.Enter(this, ref lockTaken);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IFIServoDrvEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EvSrvCalibrateMotorsDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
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
        /// Removal scans the list from the front. With n helpers it costs up to n delegate
        /// comparisons and stops at the first match.
        /// </summary>
        public event _IFIServoDrvEvents_EvSrvTargetTemporaryLostEventHandler EvSrvTargetTemporaryLost { remove
        {
            bool lockTaken;
            int count;
            int index;
            _IFIServoDrvEvents_SinkHelper helper;
            lockTaken = false;
            Monitor.Enter(this, ref lockTaken);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        helper = (_IFIServoDrvEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_EvSrvTargetTemporaryLostDelegate != null) && helper.m_EvSrvTargetTemporaryLostDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise is called while the monitor is held, before the teardown
                            // check, so no other add or remove can see the list between the
                            // removal and the release.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                    Monitor.Exit(this);
                }
            }
        }

        add
        {
            bool lockTaken;
            int cookie;
            _IFIServoDrvEvents_SinkHelper helper;
            lockTaken = false;
            Monitor.Enter(this, ref lockTaken);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IFIServoDrvEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EvSrvTargetTemporaryLostDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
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
        /// The lock is held across the COM calls to Unadvise and ReleaseComObject. A slow COM
        /// source therefore delays every other add and remove on this provider until those calls
        /// return.
        /// </summary>
        public event _IFIServoDrvEvents_EvSrvTargetFoundEventHandler EvSrvTargetFound { remove
        {
            bool lockTaken;
            int count;
            int index;
            _IFIServoDrvEvents_SinkHelper helper;
            lockTaken = false;
            Monitor.Enter(this, ref lockTaken);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        helper = (_IFIServoDrvEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_EvSrvTargetFoundDelegate != null) && helper.m_EvSrvTargetFoundDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                    Monitor.Exit(this);
                }
            }
        }

        add
        {
            bool lockTaken;
            int cookie;
            _IFIServoDrvEvents_SinkHelper helper;
            lockTaken = false;
            Monitor.Enter(this, ref lockTaken);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IFIServoDrvEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EvSrvTargetFoundDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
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
        /// A second remove of a handler that was added once does nothing. The first remove took its
        /// only helper, so the scan finds no match, or the list is already null.
        /// </summary>
        public event _IFIServoDrvEvents_EvSrvTargetLostEventHandler EvSrvTargetLost { remove
        {
            bool lockTaken;
            int count;
            int index;
            _IFIServoDrvEvents_SinkHelper helper;
            lockTaken = false;
            Monitor.Enter(this, ref lockTaken);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        helper = (_IFIServoDrvEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_EvSrvTargetLostDelegate != null) && helper.m_EvSrvTargetLostDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                    Monitor.Exit(this);
                }
            }
        }

        add
        {
            bool lockTaken;
            int cookie;
            _IFIServoDrvEvents_SinkHelper helper;
            lockTaken = false;
            Monitor.Enter(this, ref lockTaken);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IFIServoDrvEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EvSrvTargetLostDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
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
        /// Each add keeps one COM advise active until a remove with an equal delegate unadvises it.
        /// The accessors never unadvise a sink for any other reason.
        /// </summary>
        public event _IFIServoDrvEvents_EvInitAccelerometersEventHandler EvInitAccelerometers { remove
        {
            bool lockTaken;
            int count;
            int index;
            _IFIServoDrvEvents_SinkHelper helper;
            lockTaken = false;
            Monitor.Enter(this, ref lockTaken);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        helper = (_IFIServoDrvEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_EvInitAccelerometersDelegate != null) && helper.m_EvInitAccelerometersDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                    Monitor.Exit(this);
                }
            }
        }

        add
        {
            bool lockTaken;
            int cookie;
            _IFIServoDrvEvents_SinkHelper helper;
            lockTaken = false;
            Monitor.Enter(this, ref lockTaken);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IFIServoDrvEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EvInitAccelerometersDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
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
        /// A teardown happens only when the list is empty, so no helper or cookie outlives a
        /// released connection point. Helpers created after the next Init get cookies from the
        /// newly found connection point.
        /// </summary>
        public event _IFIServoDrvEvents_EvSrvCalibrateVerticalMotorEventHandler EvSrvCalibrateVerticalMotor { remove
        {
            bool lockTaken;
            int count;
            int index;
            _IFIServoDrvEvents_SinkHelper helper;
            lockTaken = false;
            Monitor.Enter(this, ref lockTaken);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        helper = (_IFIServoDrvEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_EvSrvCalibrateVerticalMotorDelegate != null) && helper.m_EvSrvCalibrateVerticalMotorDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                    Monitor.Exit(this);
                }
            }
        }

        add
        {
            bool lockTaken;
            int cookie;
            _IFIServoDrvEvents_SinkHelper helper;
            lockTaken = false;
            Monitor.Enter(this, ref lockTaken);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IFIServoDrvEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EvSrvCalibrateVerticalMotorDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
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
        /// Follows the same locking, lazy Init, per-handler cookie and last-helper teardown as
        /// every event above, keyed on m_EvSrvCalibrateHorizontalMotorDelegate.
        /// </summary>
        public event _IFIServoDrvEvents_EvSrvCalibrateHorizontalMotorEventHandler EvSrvCalibrateHorizontalMotor { remove
        {
            bool lockTaken;
            int count;
            int index;
            _IFIServoDrvEvents_SinkHelper helper;
            lockTaken = false;
            Monitor.Enter(this, ref lockTaken);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        helper = (_IFIServoDrvEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_EvSrvCalibrateHorizontalMotorDelegate != null) && helper.m_EvSrvCalibrateHorizontalMotorDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                    Monitor.Exit(this);
                }
            }
        }

        add
        {
            bool lockTaken;
            int cookie;
            _IFIServoDrvEvents_SinkHelper helper;
            lockTaken = false;
            Monitor.Enter(this, ref lockTaken);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _IFIServoDrvEvents_SinkHelper();
                // If this is the first add after a teardown, Init has just replaced both fields,
                // and this helper is the first entry of the new list.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EvSrvCalibrateHorizontalMotorDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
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
        /// Gets the Finalize method declared on System.Object through reflection and invokes it on
        /// this instance. Reflected virtual methods dispatch to the most derived override, so
        /// whatever finalization this type defines runs now, on the calling thread.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Tells the garbage collector not to run the finalizer later, so finalization does not
            // run a second time after Dispose.
            GC.SuppressFinalize(this);
        }
    }
}
