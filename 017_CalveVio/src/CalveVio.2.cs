/*
 * Bridges COM connection-point events to .NET events in both directions. The provider takes the
 * COM object given to its constructor, finds one connection point on first subscription, and gives
 * each subscribed handler its own sink object registered through Advise. It shares that connection
 * point and one sink list across all five events, and releases them when the last sink of any kind
 * is removed. The sink helper class is the receiving side for a separate event interface: COM
 * calls its interface methods, and each method forwards the arguments to the matching delegate
 * field when one is set.
 */
namespace CalveVio
{
    internal sealed partial class _IFIPowerDrvEvents_EventProvider : _IFIPowerDrvEvents_Event, System.IDisposable
    {
        /// <summary>
        /// The COM source object, cast from the constructor argument. It is only used to look up
        /// the connection point in Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One entry per successful add across all five events, in subscription order. It is null
        /// until the first add and again after the last remove, so it doubles as the "is anything
        /// subscribed" flag.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Shared by every event on this provider; null means Init has not run yet or the last
        /// subscription was removed and the point was released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs lazily from the first add accessor, always under the provider lock, and again after
        /// a full release. It fetches a fresh connection point and starts an empty sink list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pcp = null;
            // The interface identifier of the outgoing event interface, built from its 16 raw
            // bytes; FindConnectionPoint needs it by reference.
            System.Guid guid = new System.Guid(new byte[] { 142, 10, 92, 80, 252, 138, 151, 69, 164, 175, 210, 21, 191, 72, 102, 19 });
            // FindConnectionPoint is a COM call: if the source does not support this interface the
            // resulting exception leaves m_ConnectionPoint null, so the next add retries Init.
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pcp);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pcp;
            // Created after the lookup, so a failed lookup leaves the list in its previous state.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribing creates a dedicated sink for this one handler, so several handlers on one
        /// event mean several Advise registrations, each with its own cookie.
        /// </summary>
        public event _IFIPowerDrvEvents_EvIMPowerStatusEventEventHandler EvIMPowerStatusEvent { add
        {
            _IFIPowerDrvEvents_SinkHelper sinkHelper;
            int cookie;
            // Locks the provider instance so add and remove on any of the five events never
            // interleave on the shared list and connection point.
            lock (this)
            {
                // A null connection point means no live subscription, so the first add after
                // construction or after a full release sets everything up.
                if (m_ConnectionPoint == null) Init();

                sinkHelper = new _IFIPowerDrvEvents_SinkHelper();
                cookie = 0;
                // Advise hands the sink to the COM source and returns the cookie that Unadvise
                // later needs. If Advise throws, the sink is never stored and the list is
                // unchanged.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The delegate is set after Advise, so an event the source raises in between
                // reaches a sink with no delegate and is dropped by the sink's null check.
                sinkHelper.m_EvIMPowerStatusEventDelegate = value;
                // Recording the sink is what lets remove find it again by delegate and recover its
                // cookie.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        // Finds the first sink whose handler for this event equals the given delegate, unregisters
        // it, and releases the shared connection point if it was the last sink of any kind.
        // Removing a handler that was never added, or removing before any add, changes nothing.
        remove
        {
            int count, index;
            _IFIPowerDrvEvents_SinkHelper sinkHelper;
            lock (this)
            {
                // A null list means nothing is subscribed, either before the first add or after
                // the last removal.
                if (m_aEventSinkHelpers != null)
                {
                    // The count is read before any removal; the loop stops right after removing,
                    // so the stale bound is never used past that point.
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_IFIPowerDrvEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Sinks created for other events have a null delegate for this one and are
                        // skipped. Delegate equality compares target and method, so adding the
                        // same handler twice creates two sinks and one remove takes out only the
                        // first.
                        if (sinkHelper.m_EvIMPowerStatusEventDelegate != null && sinkHelper.m_EvIMPowerStatusEventDelegate.Equals(value))
                        {
                            // The sink leaves the list before Unadvise; if Unadvise throws, the
                            // list no longer holds the sink even though the COM source may still
                            // call it.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Uses the count from before RemoveAt, so a value of 1 means the list
                            // is now empty. Example: one status handler and one power-off handler
                            // give count 2. Removing the status handler sees 2 and keeps the
                            // point; removing the power-off handler sees 1 and releases it.
                            if (count <= 1)
                            {
                                // Drops the runtime wrapper's reference to the connection point,
                                // then clears both fields so the next add goes through Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after one match, so duplicate subscriptions need one remove
                            // each.
                            break;
                        }
                    }
                }
            }
        }
        }

        /// <summary>
        /// Same add and remove logic as the status event, but storing the handler in the sink's
        /// power-off delegate field and matching on that field.
        /// </summary>
        public event _IFIPowerDrvEvents_EvIMPowerOffEventEventHandler EvIMPowerOffEvent { add
        {
            _IFIPowerDrvEvents_SinkHelper sinkHelper;
            int cookie;
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();

                sinkHelper = new _IFIPowerDrvEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_EvIMPowerOffEventDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        remove
        {
            int count, index;
            _IFIPowerDrvEvents_SinkHelper sinkHelper;
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_IFIPowerDrvEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_EvIMPowerOffEventDelegate != null && sinkHelper.m_EvIMPowerOffEventDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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

        /// <summary>
        /// Same pattern, keyed on the sink's suspend delegate field. It shares the connection point
        /// and list with the other events, so removal counts sinks of every event.
        /// </summary>
        public event _IFIPowerDrvEvents_EvIMPowerSuspendEventEventHandler EvIMPowerSuspendEvent { add
        {
            _IFIPowerDrvEvents_SinkHelper sinkHelper;
            int cookie;
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();

                sinkHelper = new _IFIPowerDrvEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_EvIMPowerSuspendEventDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        remove
        {
            int count, index;
            _IFIPowerDrvEvents_SinkHelper sinkHelper;
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_IFIPowerDrvEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_EvIMPowerSuspendEventDelegate != null && sinkHelper.m_EvIMPowerSuspendEventDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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

        /// <summary>
        /// Same pattern, keyed on the standby-timeout delegate field.
        /// </summary>
        public event _IFIPowerDrvEvents_EvSetStandbyTimeoutEventEventHandler EvSetStandbyTimeoutEvent { add
        {
            _IFIPowerDrvEvents_SinkHelper sinkHelper;
            int cookie;
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();

                sinkHelper = new _IFIPowerDrvEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_EvSetStandbyTimeoutEventDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        remove
        {
            int count, index;
            _IFIPowerDrvEvents_SinkHelper sinkHelper;
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_IFIPowerDrvEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_EvSetStandbyTimeoutEventDelegate != null && sinkHelper.m_EvSetStandbyTimeoutEventDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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

        /// <summary>
        /// Same pattern, keyed on the power-source delegate field.
        /// </summary>
        public event _IFIPowerDrvEvents_EvIMPowerSourceEventEventHandler EvIMPowerSourceEvent { add
        {
            _IFIPowerDrvEvents_SinkHelper sinkHelper;
            int cookie;
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();

                sinkHelper = new _IFIPowerDrvEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_EvIMPowerSourceEventDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        remove
        {
            int count, index;
            _IFIPowerDrvEvents_SinkHelper sinkHelper;
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_IFIPowerDrvEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_EvIMPowerSourceEventDelegate != null && sinkHelper.m_EvIMPowerSourceEventDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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

        /// <summary>
        /// Only casts and stores the source; no COM call happens until the first event
        /// subscription. A target that is not a connection point container fails here with an
        /// invalid cast.
        /// </summary>
        public _IFIPowerDrvEvents_EventProvider(object pTarget)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pTarget;
        }

        /// <summary>
        /// Runs the object's finalization logic now instead of waiting for the garbage collector.
        /// </summary>
        public void Dispose()
        {
            // Invokes Finalize through reflection; the call dispatches virtually, so it reaches
            // whatever finalizer this type defines.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Tells the runtime not to finalize this object again, so the cleanup runs at most
            // once through this path.
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// ClassInterfaceType.None makes COM see only the implemented event interface, and FHidden
    /// keeps the type out of type browsers.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IFIIMDrvEvents_SinkHelper : _IFIIMDrvEvents
    {
        /// <summary>
        /// One delegate slot per event method. An instance typically has just one slot set, by
        /// whichever subscription created it; the rest stay null and their events are ignored.
        /// </summary>
        public _IFIIMDrvEvents_EvDataEventHandler m_EvDataDelegate = null;
        public _IFIIMDrvEvents_EvPositionCompleteEventHandler m_EvPositionCompleteDelegate = null;
        public _IFIIMDrvEvents_EvButtonEventHandler m_EvButtonDelegate = null;
        public _IFIIMDrvEvents_EvSwitchFaceEventHandler m_EvSwitchFaceDelegate = null;
        public _IFIIMDrvEvents_EvCorrectionEventHandler m_EvCorrectionDelegate = null;
        public _IFIIMDrvEvents_EvInstrumentBalancedEventHandler m_EvInstrumentBalancedDelegate = null;
        public _IFIIMDrvEvents_EvFindTiltOffsetFinishedEventHandler m_EvFindTiltOffsetFinishedDelegate = null;
        public _IFIIMDrvEvents_EvMeasureCorrectionEventHandler m_EvMeasureCorrectionDelegate = null;
        public _IFIIMDrvEvents_EvFindTiltOffsetEventHandler m_EvFindTiltOffsetDelegate = null;
        public _IFIIMDrvEvents_EvStoreCorrectionEventHandler m_EvStoreCorrectionDelegate = null;
        public _IFIIMDrvEvents_EvStartCorrectionEventHandler m_EvStartCorrectionDelegate = null;
        public _IFIIMDrvEvents_EvWriteRadioCmdEventHandler m_EvWriteRadioCmdDelegate = null;
        public _IFIIMDrvEvents_EvSetInstrNameEventHandler m_EvSetInstrNameDelegate = null;
        public _IFIIMDrvEvents_EvRunTrackerCollimationEventHandler m_EvRunTrackerCollimationDelegate = null;
        public _IFIIMDrvEvents_EvSetRadioParamEventHandler m_EvSetRadioParamDelegate = null;
        public _IFIIMDrvEvents_EvSetInstrModeEventHandler m_EvSetInstrModeDelegate = null;
        public _IFIIMDrvEvents_EvScanTrackerChannelEventHandler m_EvScanTrackerChannelDelegate = null;
        public _IFIIMDrvEvents_EvServoAngleTestDoneEventHandler m_EvServoAngleTestDoneDelegate = null;
        public _IFIIMDrvEvents_EvServoMotorTestDoneEventHandler m_EvServoMotorTestDoneDelegate = null;
        public _IFIIMDrvEvents_EvServoAccTestDoneEventHandler m_EvServoAccTestDoneDelegate = null;
        public _IFIIMDrvEvents_EvWriteBluetoothCmdEventHandler m_EvWriteBluetoothCmdDelegate = null;
        public _IFIIMDrvEvents_EvRunTrackerCollimationWithTiltValuesEventHandler m_EvRunTrackerCollimationWithTiltValuesDelegate = null;
        public _IFIIMDrvEvents_EvATSDataEventHandler m_EvATSDataDelegate = null;
        public _IFIIMDrvEvents_EvScanPointEventHandler m_EvScanPointDelegate = null;
        public _IFIIMDrvEvents_EvRadioChannelBusyWarningEventHandler m_EvRadioChannelBusyWarningDelegate = null;
        public _IFIIMDrvEvents_EvSetBluetoothModeEventHandler m_EvSetBluetoothModeDelegate = null;
        public _IFIIMDrvEvents_EvMeasureTrackerCollimationEventHandler m_EvMeasureTrackerCollimationDelegate = null;
        public _IFIIMDrvEvents_EvTargetSearchDataEventHandler m_EvTargetSearchDataDelegate = null;
        public _IFIIMDrvEvents_EvAveragedTrackingEventHandler m_EvAveragedTrackingDelegate = null;
        public _IFIIMDrvEvents_EvGreenPointingLaserOverheatWarningEventHandler m_EvGreenPointingLaserOverheatWarningDelegate = null;
        public _IFIIMDrvEvents_EvGreenPointingLaserOverheatProtectionEventHandler m_EvGreenPointingLaserOverheatProtectionDelegate = null;
        public _IFIIMDrvEvents_EvGreenPointingLaserServiceWarningEventHandler m_EvGreenPointingLaserServiceWarningDelegate = null;
        public _IFIIMDrvEvents_EvGreenPointingLaserDataEventEventHandler m_EvGreenPointingLaserDataEventDelegate = null;
        public _IFIIMDrvEvents_EvCalibrateGplFocusEventHandler m_EvCalibrateGplFocusDelegate = null;
        public _IFIIMDrvEvents_EvMoveSfcDistanceToGplEventHandler m_EvMoveSfcDistanceToGplDelegate = null;

        /// <summary>
        /// COM calls this when the source raises the event. The null check means a sink whose
        /// delegate was never set, or is not set yet, returns without doing anything.
        /// </summary>
        public void EvData(FIIMData param0)
        {
            if (m_EvDataDelegate != null) m_EvDataDelegate(param0);
        }

        public void EvPositionComplete(FIStatus param0)
        {
            if (m_EvPositionCompleteDelegate != null) m_EvPositionCompleteDelegate(param0);
        }

        /// <summary>
        /// Arguments are passed through unchanged in their original order; no conversion or
        /// validation happens in the sink.
        /// </summary>
        public void EvButton(IMButtons param0, IMButtonState param1)
        {
            if (m_EvButtonDelegate != null) m_EvButtonDelegate(param0, param1);
        }

        public void EvSwitchFace(FIStatus param0)
        {
            if (m_EvSwitchFaceDelegate != null) m_EvSwitchFaceDelegate(param0);
        }

        /// <summary>
        /// The object-typed parameters arrive as whatever the COM marshaler produced and are handed
        /// on as-is.
        /// </summary>
        public void EvCorrection(FIStatus param0, IMCorrectionReason param1, object param2, object param3, object param4)
        {
            if (m_EvCorrectionDelegate != null) m_EvCorrectionDelegate(param0, param1, param2, param3, param4);
        }

        public void EvInstrumentBalanced(FIStatus param0, IMBalancedReason param1)
        {
            if (m_EvInstrumentBalancedDelegate != null) m_EvInstrumentBalancedDelegate(param0, param1);
        }

        public void EvFindTiltOffsetFinished(FIStatus param0)
        {
            if (m_EvFindTiltOffsetFinishedDelegate != null) m_EvFindTiltOffsetFinishedDelegate(param0);
        }

        public void EvMeasureCorrection(FIStatus param0, FIIMCorrFace param1, object param2)
        {
            if (m_EvMeasureCorrectionDelegate != null) m_EvMeasureCorrectionDelegate(param0, param1, param2);
        }

        public void EvFindTiltOffset(object param0, object param1, int param2, int param3)
        {
            if (m_EvFindTiltOffsetDelegate != null) m_EvFindTiltOffsetDelegate(param0, param1, param2, param3);
        }

        public void EvStoreCorrection(FIStatus param0)
        {
            if (m_EvStoreCorrectionDelegate != null) m_EvStoreCorrectionDelegate(param0);
        }

        public void EvStartCorrection(FIStatus param0, int param1, int param2, int param3)
        {
            if (m_EvStartCorrectionDelegate != null) m_EvStartCorrectionDelegate(param0, param1, param2, param3);
        }

        public void EvWriteRadioCmd(FIStatus param0, object param1)
        {
            if (m_EvWriteRadioCmdDelegate != null) m_EvWriteRadioCmdDelegate(param0, param1);
        }

        public void EvSetInstrName(FIStatus param0)
        {
            if (m_EvSetInstrNameDelegate != null) m_EvSetInstrNameDelegate(param0);
        }

        public void EvRunTrackerCollimation(FIStatus param0)
        {
            if (m_EvRunTrackerCollimationDelegate != null) m_EvRunTrackerCollimationDelegate(param0);
        }

        public void EvSetRadioParam(FIStatus param0)
        {
            if (m_EvSetRadioParamDelegate != null) m_EvSetRadioParamDelegate(param0);
        }

        public void EvSetInstrMode(FIStatus param0)
        {
            if (m_EvSetInstrModeDelegate != null) m_EvSetInstrModeDelegate(param0);
        }

        public void EvScanTrackerChannel(FIStatus param0, object param1)
        {
            if (m_EvScanTrackerChannelDelegate != null) m_EvScanTrackerChannelDelegate(param0, param1);
        }

        public void EvServoAngleTestDone(FIStatus param0, int param1, int param2)
        {
            if (m_EvServoAngleTestDoneDelegate != null) m_EvServoAngleTestDoneDelegate(param0, param1, param2);
        }

        public void EvServoMotorTestDone(FIStatus param0, int param1, int param2, int param3, int param4)
        {
            if (m_EvServoMotorTestDoneDelegate != null) m_EvServoMotorTestDoneDelegate(param0, param1, param2, param3, param4);
        }

        /// <summary>
        /// The widest signature here, seven arguments, still forwarded one for one to the delegate.
        /// </summary>
        public void EvServoAccTestDone(FIStatus param0, object param1, object param2, int param3, int param4, int param5, int param6)
        {
            if (m_EvServoAccTestDoneDelegate != null) m_EvServoAccTestDoneDelegate(param0, param1, param2, param3, param4, param5, param6);
        }

        public void EvWriteBluetoothCmd(FIStatus param0, object param1)
        {
            if (m_EvWriteBluetoothCmdDelegate != null) m_EvWriteBluetoothCmdDelegate(param0, param1);
        }

        public void EvRunTrackerCollimationWithTiltValues(FIStatus param0, int param1, int param2)
        {
            if (m_EvRunTrackerCollimationWithTiltValuesDelegate != null) m_EvRunTrackerCollimationWithTiltValuesDelegate(param0, param1, param2);
        }

        public void EvATSData(FIIMATSData param0)
        {
            if (m_EvATSDataDelegate != null) m_EvATSDataDelegate(param0);
        }

        public void EvScanPoint(FIStatus param0, object param1)
        {
            if (m_EvScanPointDelegate != null) m_EvScanPointDelegate(param0, param1);
        }

        public void EvRadioChannelBusyWarning(FIStatus param0)
        {
            if (m_EvRadioChannelBusyWarningDelegate != null) m_EvRadioChannelBusyWarningDelegate(param0);
        }

        public void EvSetBluetoothMode(FIStatus param0)
        {
            if (m_EvSetBluetoothModeDelegate != null) m_EvSetBluetoothModeDelegate(param0);
        }

        /// <summary>
        /// Enum-typed arguments are forwarded without range checks, so the handler sees any value
        /// the source sends.
        /// </summary>
        public void EvMeasureTrackerCollimation(FIStatus param0, IMMeasureTrackerCollimationReason param1, int param2, int param3, int param4, IMMeasureTrackerCollimationDistRange param5)
        {
            if (m_EvMeasureTrackerCollimationDelegate != null) m_EvMeasureTrackerCollimationDelegate(param0, param1, param2, param3, param4, param5);
        }

        public void EvTargetSearchData(FIStatus param0, int param1, int param2, int param3)
        {
            if (m_EvTargetSearchDataDelegate != null) m_EvTargetSearchDataDelegate(param0, param1, param2, param3);
        }

        public void EvAveragedTracking(FIStatus param0, int param1)
        {
            if (m_EvAveragedTrackingDelegate != null) m_EvAveragedTrackingDelegate(param0, param1);
        }

        public void EvGreenPointingLaserOverheatWarning(FIStatus param0)
        {
            if (m_EvGreenPointingLaserOverheatWarningDelegate != null) m_EvGreenPointingLaserOverheatWarningDelegate(param0);
        }

        public void EvGreenPointingLaserOverheatProtection(FIStatus param0)
        {
            if (m_EvGreenPointingLaserOverheatProtectionDelegate != null) m_EvGreenPointingLaserOverheatProtectionDelegate(param0);
        }

        public void EvGreenPointingLaserServiceWarning(FIStatus param0, int param1, int param2)
        {
            if (m_EvGreenPointingLaserServiceWarningDelegate != null) m_EvGreenPointingLaserServiceWarningDelegate(param0, param1, param2);
        }

        public void EvGreenPointingLaserDataEvent(FIStatus param0, int param1)
        {
            if (m_EvGreenPointingLaserDataEventDelegate != null) m_EvGreenPointingLaserDataEventDelegate(param0, param1);
        }

        public void EvCalibrateGplFocus(FIStatus param0, int param1)
        {
            if (m_EvCalibrateGplFocusDelegate != null) m_EvCalibrateGplFocusDelegate(param0, param1);
        }

        /// <summary>
        /// Last of the forwarding methods; like the others, it returns nothing and lets any
        /// exception from the handler propagate back to the COM caller.
        /// </summary>
        public void EvMoveSfcDistanceToGpl(FIStatus param0)
        {
            if (m_EvMoveSfcDistanceToGplDelegate != null) m_EvMoveSfcDistanceToGplDelegate(param0);
        }
        /// <summary>
        /// Internal, so only code in this assembly creates sinks; the cookie starts at 0 until an
        /// Advise result is stored.
        /// </summary>
        internal _IFIIMDrvEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
        /// <summary>
        /// Holds the Advise cookie so the matching Unadvise call can identify this sink's
        /// registration.
        /// </summary>
        public int m_dwCookie;
    }
}
