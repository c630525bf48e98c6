#pragma warning disable 1591

namespace CalveVio {


    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Attaches listeners of the _IFIIMDrvEvents_Event events to the
    /// connection point of the COM object passed to the constructor
    /// </summary> 
    internal sealed partial class _IFIIMDrvEvents_EventProvider : _IFIIMDrvEvents_Event, IDisposable {
        /// <summary>
        /// Every add call advises its own sink helper on one shared connection point. Helpers for
        /// all event kinds share one list, and the connection point is held from the first add
        /// until that list empties.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds the sink helpers of every event kind, in advise order, and each entry has already
        /// been advised and carries its cookie. It is null before the first add, and null again
        /// after the last listener of any kind is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init finds it, and null again after the last helper is removed. The add
        /// methods test this field and the remove methods test the list; that works because Init
        /// sets both and removal clears both together.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary> 
        /// Method to initialize IConnectionPoint
        /// Throws an exception if IID is not supported
        /// </summary> 
        private void Init() {
            IConnectionPoint tmp;
            // The bytes follow the layout the Guid(byte[]) constructor expects, with the first
            // three fields little-endian. Reordering them changes the IID asked for, so
            // FindConnectionPoint would look for a different interface.
            Guid guid = new Guid(new byte[] { 0x20, 0x4F, 0x7D, 0xAD, 0xF5, 0x68, 0x80, 0x45, 0x96, 0xC1, 0x98, 0xFD, 0x67, 0xF7, 0x59, 0x11 });
            // If the lookup throws, neither field is assigned. Both stay null, so the next add
            // call runs Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out tmp);
            // This can throw an exception if this object doesn't support our GUID (which is a valid error case)
            m_ConnectionPoint = (IConnectionPoint)tmp;
            // The list is created only here, and the remove methods clear it together with the
            // connection point, so the two exist together.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        #region Event _IFIIMDrvEvents::EvData

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvData Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvDataEventHandler EvData { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            // The lock is on the provider itself, so adds and removes of every event kind run one
            // at a time and cannot interleave with Init or the release. Outside code that locks
            // this same instance competes for this lock too.
            lock (this) {
                // This is true on the very first add, and on the first add after the last listener
                // of any kind was removed, because removal releases the connection point.
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                // Advise runs before the helper joins the list, so a throwing Advise leaves the
                // list unchanged. If this was the first add, the connection point found by Init
                // stays held with an empty list.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                // The cookie is the only handle Unadvise accepts, and remove_EvData reads it back
                // from this helper.
                oSinkHelper.m_dwCookie = iCookie;
                // Only the EvData field is assigned on this helper, and remove_EvData matches on
                // that field alone.
                oSinkHelper.m_EvDataDelegate = value;
                // Adding the same delegate twice creates two helpers and two advises, one per
                // call.
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvData Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                // A null list means no listener of any kind is attached, so the call returns
                // without touching COM. Removing a handler that was never added is also a no-op.
                if (m_aEventSinkHelpers != null) {
                    // This is the count of helpers of every kind before removal. For example, with
                    // one EvData and one EvButton listener it is 2, so removing EvData keeps the
                    // connection point; removing EvButton afterwards sees 1 and releases it.
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        // The cast cannot fail for shown entries, because only the add methods
                        // insert, and they insert only helpers.
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // Delegate.Equals compares target and method, so a separately built
                        // delegate for the same method and instance still matches. A null value
                        // matches nothing, and helpers whose EvData field is unset are passed
                        // over.
                        if ((oSinkHelper.m_EvDataDelegate != null) && (oSinkHelper.m_EvDataDelegate.Equals(value))) {
                            // The helper leaves the list before Unadvise runs. If Unadvise throws,
                            // the helper is already out of the list and the release below does not
                            // run.
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // iLast was read before RemoveAt, so a value of 1 means the list is
                            // now empty.
                            if (iLast <= 1) {
                                // Drops this wrapper's reference to the driver's connection point.
                                // Both fields are then nulled, so the next add starts over in
                                // Init.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first match is removed, so a delegate added twice needs two
                            // remove calls. Stopping here also keeps the stale iLast from being
                            // used as a bound after RemoveAt.
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvData

        #region Event _IFIIMDrvEvents::EvPositionComplete

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvPositionComplete Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvPositionCompleteEventHandler EvPositionComplete { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            lock (this) {
                // After a full release this re-runs Init, so the lookup in Init can happen more
                // than once per provider.
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                // If Advise throws, value is stored nowhere and no cookie exists for it.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                // Only helpers set here can match in remove_EvPositionComplete.
                oSinkHelper.m_EvPositionCompleteDelegate = value;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvPositionComplete Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    // This counts helpers of all kinds. Two EvPositionComplete listeners give 2,
                    // and removing one of them keeps the connection point.
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // The first helper whose EvPositionComplete delegate equals value is
                        // taken. Helpers for other events are not matched.
                        if ((oSinkHelper.m_EvPositionCompleteDelegate != null) && (oSinkHelper.m_EvPositionCompleteDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // This releases only when the removed helper was the last one of any
                            // kind.
                            if (iLast <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvPositionComplete

        #region Event _IFIIMDrvEvents::EvButton

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvButton Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvButtonEventHandler EvButton { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                // The cookie from this Advise is what later detaches exactly this sink.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                // Each listener owns its helper, so this assignment never alters another
                // listener's sink.
                oSinkHelper.m_EvButtonDelegate = value;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvButton Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                // If no listener was ever added, or all were removed, nothing happens here.
                if (m_aEventSinkHelpers != null) {
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // Equality is by delegate value, not identity, so removing with a freshly
                        // created handler for the same method and target works.
                        if ((oSinkHelper.m_EvButtonDelegate != null) && (oSinkHelper.m_EvButtonDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // Example: with EvButton and EvData listeners both attached, iLast is
                            // 2 here and the connection point stays.
                            if (iLast <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvButton

        #region Event _IFIIMDrvEvents::EvSwitchFace

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvSwitchFace Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvSwitchFaceEventHandler EvSwitchFace { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                // A failure here, such as too many sinks, leaves the existing listeners untouched.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                // The cookie is stored before the delegate, and both are in place before the
                // helper becomes visible in the list.
                oSinkHelper.m_EvSwitchFaceDelegate = value;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvSwitchFace Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    // iLast stays fixed for the scan; that is sound only because the loop exits
                    // right after the one RemoveAt.
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // A null handler matches nothing, so removing null has no effect.
                        if ((oSinkHelper.m_EvSwitchFaceDelegate != null) && (oSinkHelper.m_EvSwitchFaceDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // The last removal of any kind frees the connection point, not only
                            // the last EvSwitchFace removal.
                            if (iLast <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvSwitchFace

        #region Event _IFIIMDrvEvents::EvCorrection

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvCorrection Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvCorrectionEventHandler EvCorrection { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            lock (this) {
                // A connection point that is still held from earlier adds of other events is
                // reused as is.
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                // Every successful call here adds one sink on the driver side, and one remove call
                // takes one off.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_EvCorrectionDelegate = value;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvCorrection Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // Only the EvCorrection field is compared, so a helper registered for
                        // EvMeasureCorrection or EvStoreCorrection is never taken out by this
                        // method.
                        if ((oSinkHelper.m_EvCorrectionDelegate != null) && (oSinkHelper.m_EvCorrectionDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            // The cookie stored at add time identifies this sink to Unadvise.
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            if (iLast <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvCorrection

        #region Event _IFIIMDrvEvents::EvInstrumentBalanced

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvInstrumentBalanced Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvInstrumentBalancedEventHandler EvInstrumentBalanced { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            lock (this) {
                // This is where a container without the event interface first raises an error,
                // inside Init.
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                // This assignment happens under the lock, so a concurrent remove cannot see the
                // helper before it is set.
                oSinkHelper.m_EvInstrumentBalancedDelegate = value;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvInstrumentBalanced Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // Only EvInstrumentBalanced helpers can match here. A helper with the
                        // field unset fails the null test and is skipped.
                        if ((oSinkHelper.m_EvInstrumentBalancedDelegate != null) && (oSinkHelper.m_EvInstrumentBalancedDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // With three helpers attached, iLast is 3 and removing one leaves 2,
                            // so no release happens.
                            if (iLast <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvInstrumentBalanced

        #region Event _IFIIMDrvEvents::EvFindTiltOffsetFinished

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvFindTiltOffsetFinished Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvFindTiltOffsetFinishedEventHandler EvFindTiltOffsetFinished { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                // Advise is called under the lock, so two adds never race on Init or on the list.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                // The helpers for EvFindTiltOffsetFinished and EvFindTiltOffset are separate, so
                // each needs its own add and remove.
                oSinkHelper.m_EvFindTiltOffsetFinishedDelegate = value;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvFindTiltOffsetFinished Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // Only the EvFindTiltOffsetFinished field is tested, so EvFindTiltOffset
                        // listeners are unaffected.
                        if ((oSinkHelper.m_EvFindTiltOffsetFinishedDelegate != null) && (oSinkHelper.m_EvFindTiltOffsetFinishedDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            if (iLast <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // After one match the method returns, even if the same handler was
                            // added more than once.
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvFindTiltOffsetFinished

        #region Event _IFIIMDrvEvents::EvMeasureCorrection

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvMeasureCorrection Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvMeasureCorrectionEventHandler EvMeasureCorrection { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                // If this throws on the first add, the list stays empty but the connection point
                // remains held.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_EvMeasureCorrectionDelegate = value;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvMeasureCorrection Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // Matching uses this event's field only, so a handler with the same
                        // delegate type subscribed to another event stays attached.
                        if ((oSinkHelper.m_EvMeasureCorrectionDelegate != null) && (oSinkHelper.m_EvMeasureCorrectionDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // The release runs only when the list held exactly the helper just
                            // removed.
                            if (iLast <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvMeasureCorrection

        #region Event _IFIIMDrvEvents::EvFindTiltOffset

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvFindTiltOffset Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvFindTiltOffsetEventHandler EvFindTiltOffset { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                // Each add produces its own cookie, even for a delegate that is already
                // subscribed.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_EvFindTiltOffsetDelegate = value;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvFindTiltOffset Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // A second subscription of the same handler stays attached after this call
                        // until it is removed again.
                        if ((oSinkHelper.m_EvFindTiltOffsetDelegate != null) && (oSinkHelper.m_EvFindTiltOffsetDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // Nulling both fields after the release makes the next add perform a
                            // fresh lookup.
                            if (iLast <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvFindTiltOffset

        #region Event _IFIIMDrvEvents::EvStoreCorrection

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvStoreCorrection Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvStoreCorrectionEventHandler EvStoreCorrection { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                // Advise comes before the list insert, so the list never holds an unadvised
                // helper.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_EvStoreCorrectionDelegate = value;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvStoreCorrection Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // Equals also matches a delegate rebuilt from the same method and target,
                        // not only the original instance.
                        if ((oSinkHelper.m_EvStoreCorrectionDelegate != null) && (oSinkHelper.m_EvStoreCorrectionDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // For example, if only this listener remains, iLast is 1 and the
                            // connection point is released.
                            if (iLast <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvStoreCorrection

        #region Event _IFIIMDrvEvents::EvStartCorrection

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvStartCorrection Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvStartCorrectionEventHandler EvStartCorrection { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                // The helper is created per call, so listeners never share a cookie.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_EvStartCorrectionDelegate = value;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvStartCorrection Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // Helpers of other event kinds are stepped over by the null test on this
                        // field.
                        if ((oSinkHelper.m_EvStartCorrectionDelegate != null) && (oSinkHelper.m_EvStartCorrectionDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // iLast holds the count from before RemoveAt, so this test means the
                            // list is now empty.
                            if (iLast <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvStartCorrection

        #region Event _IFIIMDrvEvents::EvWriteRadioCmd

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvWriteRadioCmd Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvWriteRadioCmdEventHandler EvWriteRadioCmd { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                // Sinks are advised per listener; three EvWriteRadioCmd handlers mean three sinks
                // on the driver.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_EvWriteRadioCmdDelegate = value;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvWriteRadioCmd Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // The first helper in advise order that matches is the one removed.
                        if ((oSinkHelper.m_EvWriteRadioCmdDelegate != null) && (oSinkHelper.m_EvWriteRadioCmdDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // Listeners of other events keep the connection point alive after the
                            // last EvWriteRadioCmd listener is gone.
                            if (iLast <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvWriteRadioCmd

        #region Event _IFIIMDrvEvents::EvSetInstrName

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvSetInstrName Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvSetInstrNameEventHandler EvSetInstrName { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                // A failing Advise raises out of this method, and value is not kept anywhere.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_EvSetInstrNameDelegate = value;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvSetInstrName Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // With no EvSetInstrName subscriptions, the loop runs through the list
                        // without removing anything.
                        if ((oSinkHelper.m_EvSetInstrNameDelegate != null) && (oSinkHelper.m_EvSetInstrNameDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // The connection point is released only once no helper of any kind is
                            // left.
                            if (iLast <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvSetInstrName

        #region Event _IFIIMDrvEvents::EvRunTrackerCollimation

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvRunTrackerCollimation Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvRunTrackerCollimationEventHandler EvRunTrackerCollimation { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                // The connection point from Init is shared with every other event kind.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                // EvRunTrackerCollimation and EvRunTrackerCollimationWithTiltValues have separate
                // fields, so a subscription to one is not one to the other.
                oSinkHelper.m_EvRunTrackerCollimationDelegate = value;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvRunTrackerCollimation Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // Only the EvRunTrackerCollimation field is checked here.
                        if ((oSinkHelper.m_EvRunTrackerCollimationDelegate != null) && (oSinkHelper.m_EvRunTrackerCollimationDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // A value of 1 means the only remaining helper was this one.
                            if (iLast <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvRunTrackerCollimation

        #region Event _IFIIMDrvEvents::EvSetRadioParam

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvSetRadioParam Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvSetRadioParamEventHandler EvSetRadioParam { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                // The cookie returned here must survive until removal, because it is the only link
                // back to this sink.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_EvSetRadioParamDelegate = value;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvSetRadioParam Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // A handler that was never added, or was already removed, finds no match,
                        // and the method returns quietly.
                        if ((oSinkHelper.m_EvSetRadioParamDelegate != null) && (oSinkHelper.m_EvSetRadioParamDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // The release waits for the last listener of any kind, so it cannot
                            // happen while another event is still subscribed.
                            if (iLast <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvSetRadioParam

        #region Event _IFIIMDrvEvents::EvSetInstrMode

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvSetInstrMode Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvSetInstrModeEventHandler EvSetInstrMode { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                // Because adds run under the lock, the list and the connection point are
                // consistent whenever Advise is called.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_EvSetInstrModeDelegate = value;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvSetInstrMode Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // Delegate.Equals decides the match, so two distinct instances wrapping
                        // the same method and target count as equal.
                        if ((oSinkHelper.m_EvSetInstrModeDelegate != null) && (oSinkHelper.m_EvSetInstrModeDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // After this release, m_ConnectionPoint is null and the next add
                            // repeats the lookup.
                            if (iLast <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvSetInstrMode

        #region Event _IFIIMDrvEvents::EvScanTrackerChannel

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvScanTrackerChannel Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvScanTrackerChannelEventHandler EvScanTrackerChannel { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                // Too many sinks on the driver side throws here, before the helper is stored.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_EvScanTrackerChannelDelegate = value;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvScanTrackerChannel Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // Helpers created for other events do not carry this delegate and cannot
                        // match.
                        if ((oSinkHelper.m_EvScanTrackerChannelDelegate != null) && (oSinkHelper.m_EvScanTrackerChannelDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // Two listeners in total give an iLast of 2, so removing this one
                            // keeps the connection point for the other.
                            if (iLast <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvScanTrackerChannel

        #region Event _IFIIMDrvEvents::EvServoAngleTestDone

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvServoAngleTestDone Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvServoAngleTestDoneEventHandler EvServoAngleTestDone { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                // Each successful add increases the list by exactly one helper.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_EvServoAngleTestDoneDelegate = value;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvServoAngleTestDone Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // The test compares only the EvServoAngleTestDone field;
                        // EvServoMotorTestDone and EvServoAccTestDone helpers are separate.
                        if ((oSinkHelper.m_EvServoAngleTestDoneDelegate != null) && (oSinkHelper.m_EvServoAngleTestDoneDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            if (iLast <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // One call removes one subscription even when duplicates exist.
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvServoAngleTestDone

        #region Event _IFIIMDrvEvents::EvServoMotorTestDone

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvServoMotorTestDone Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvServoMotorTestDoneEventHandler EvServoMotorTestDone { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                // A repeat subscription is not detected; it gets its own sink and cookie.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_EvServoMotorTestDoneDelegate = value;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvServoMotorTestDone Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // Only helpers created by add_EvServoMotorTestDone have this field
                        // assigned.
                        if ((oSinkHelper.m_EvServoMotorTestDoneDelegate != null) && (oSinkHelper.m_EvServoMotorTestDoneDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // The connection point is kept as long as any other helper remains in
                            // the list.
                            if (iLast <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvServoMotorTestDone

        #region Event _IFIIMDrvEvents::EvServoAccTestDone

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvServoAccTestDone Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvServoAccTestDoneEventHandler EvServoAccTestDone { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                // Init has already run here, either in this call or in an earlier add.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_EvServoAccTestDoneDelegate = value;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvServoAccTestDone Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // A null handler is never equal to a stored one, so nothing is removed for
                        // null.
                        if ((oSinkHelper.m_EvServoAccTestDoneDelegate != null) && (oSinkHelper.m_EvServoAccTestDoneDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // Example: EvServoAccTestDone added once and nothing else added gives
                            // an iLast of 1, so this removal releases the connection point.
                            if (iLast <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvServoAccTestDone

        #region Event _IFIIMDrvEvents::EvWriteBluetoothCmd

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvWriteBluetoothCmd Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvWriteBluetoothCmdEventHandler EvWriteBluetoothCmd { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                // The cookie identifies this sink among possibly many sinks on the same connection
                // point.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_EvWriteBluetoothCmdDelegate = value;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvWriteBluetoothCmd Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // This scan is linear over helpers of every kind, not just
                        // EvWriteBluetoothCmd helpers.
                        if ((oSinkHelper.m_EvWriteBluetoothCmdDelegate != null) && (oSinkHelper.m_EvWriteBluetoothCmdDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // The release and the nulling happen under the lock, so no add can use
                            // the released connection point.
                            if (iLast <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvWriteBluetoothCmd

        #region Event _IFIIMDrvEvents::EvRunTrackerCollimationWithTiltValues

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvRunTrackerCollimationWithTiltValues Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvRunTrackerCollimationWithTiltValuesEventHandler EvRunTrackerCollimationWithTiltValues { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                // The connection point is found once and shared until the last listener leaves.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_EvRunTrackerCollimationWithTiltValuesDelegate = value;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvRunTrackerCollimationWithTiltValues Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // Only EvRunTrackerCollimationWithTiltValues helpers match;
                        // EvRunTrackerCollimation helpers stay.
                        if ((oSinkHelper.m_EvRunTrackerCollimationWithTiltValuesDelegate != null) && (oSinkHelper.m_EvRunTrackerCollimationWithTiltValuesDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // Dropping to zero helpers of any kind frees the connection point.
                            if (iLast <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvRunTrackerCollimationWithTiltValues

        #region Event _IFIIMDrvEvents::EvATSData

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvATSData Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvATSDataEventHandler EvATSData { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                // If Advise throws, earlier subscriptions keep working and the list is unchanged.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_EvATSDataDelegate = value;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvATSData Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // Matching ignores helpers whose EvATSData field was never set.
                        if ((oSinkHelper.m_EvATSDataDelegate != null) && (oSinkHelper.m_EvATSDataDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // With EvATSData and EvScanPoint both subscribed, iLast is 2 and this
                            // branch is not taken.
                            if (iLast <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvATSData

        #region Event _IFIIMDrvEvents::EvScanPoint

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvScanPoint Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvScanPointEventHandler EvScanPoint { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                // The helper holds both the cookie and the delegate, which is everything
                // remove_EvScanPoint needs.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_EvScanPointDelegate = value;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvScanPoint Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // The first equal delegate wins, so subscription order decides which
                        // duplicate goes first.
                        if ((oSinkHelper.m_EvScanPointDelegate != null) && (oSinkHelper.m_EvScanPointDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // The release happens only when the list is left empty.
                            if (iLast <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvScanPoint

        #region Event _IFIIMDrvEvents::EvRadioChannelBusyWarning

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvRadioChannelBusyWarning Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvRadioChannelBusyWarningEventHandler EvRadioChannelBusyWarning { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                // This call creates one sink on the driver per subscription.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_EvRadioChannelBusyWarningDelegate = value;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvRadioChannelBusyWarning Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // A handler for another event with an identical method and target is not
                        // matched here, because only this field is tested.
                        if ((oSinkHelper.m_EvRadioChannelBusyWarningDelegate != null) && (oSinkHelper.m_EvRadioChannelBusyWarningDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // iLast is the pre-removal count, and 1 means nothing is left after
                            // RemoveAt.
                            if (iLast <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvRadioChannelBusyWarning

        #region Event _IFIIMDrvEvents::EvSetBluetoothMode

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvSetBluetoothMode Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvSetBluetoothModeEventHandler EvSetBluetoothMode { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                // An exception from Advise passes to the caller with the lock released by the lock
                // statement.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_EvSetBluetoothModeDelegate = value;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvSetBluetoothMode Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // Only helpers stored through add_EvSetBluetoothMode carry this field.
                        if ((oSinkHelper.m_EvSetBluetoothModeDelegate != null) && (oSinkHelper.m_EvSetBluetoothModeDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // Freeing the connection point here makes any later add look it up
                            // again in Init.
                            if (iLast <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvSetBluetoothMode

        #region Event _IFIIMDrvEvents::EvMeasureTrackerCollimation

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvMeasureTrackerCollimation Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvMeasureTrackerCollimationEventHandler EvMeasureTrackerCollimation { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                // Two subscriptions of the same handler produce two cookies and two sinks.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_EvMeasureTrackerCollimationDelegate = value;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvMeasureTrackerCollimation Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // Only the EvMeasureTrackerCollimation field is compared, not the
                        // collimation run events.
                        if ((oSinkHelper.m_EvMeasureTrackerCollimationDelegate != null) && (oSinkHelper.m_EvMeasureTrackerCollimationDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // The connection point stays while helpers of other events remain.
                            if (iLast <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvMeasureTrackerCollimation

        #region Event _IFIIMDrvEvents::EvTargetSearchData

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvTargetSearchData Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvTargetSearchDataEventHandler EvTargetSearchData { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                // The helper is visible in the list only after Advise has succeeded.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_EvTargetSearchDataDelegate = value;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvTargetSearchData Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // A call with an unknown or null handler changes nothing.
                        if ((oSinkHelper.m_EvTargetSearchDataDelegate != null) && (oSinkHelper.m_EvTargetSearchDataDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // Example: with EvTargetSearchData as the sole subscription, iLast is
                            // 1 and the connection point is released here.
                            if (iLast <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvTargetSearchData

        #region Event _IFIIMDrvEvents::EvAveragedTracking

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvAveragedTracking Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvAveragedTrackingEventHandler EvAveragedTracking { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                // The lock also serializes this Advise against removals running on other threads.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_EvAveragedTrackingDelegate = value;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvAveragedTracking Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // The match is by delegate value, so a method group converted again to the
                        // handler type matches the stored delegate.
                        if ((oSinkHelper.m_EvAveragedTrackingDelegate != null) && (oSinkHelper.m_EvAveragedTrackingDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // A remaining EvAveragedTracking duplicate keeps the count above 1, so
                            // no release happens.
                            if (iLast <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvAveragedTracking

        #region Event _IFIIMDrvEvents::EvGreenPointingLaserOverheatWarning

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvGreenPointingLaserOverheatWarning Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvGreenPointingLaserOverheatWarningEventHandler EvGreenPointingLaserOverheatWarning { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                // The warning, protection and service events of the pointing laser each need their
                // own add.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_EvGreenPointingLaserOverheatWarningDelegate = value;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvGreenPointingLaserOverheatWarning Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // Only EvGreenPointingLaserOverheatWarning helpers match;
                        // EvGreenPointingLaserOverheatProtection helpers are separate.
                        if ((oSinkHelper.m_EvGreenPointingLaserOverheatWarningDelegate != null) && (oSinkHelper.m_EvGreenPointingLaserOverheatWarningDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // The release is tied to the whole list emptying, not to this event's
                            // listeners alone.
                            if (iLast <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvGreenPointingLaserOverheatWarning

        #region Event _IFIIMDrvEvents::EvGreenPointingLaserOverheatProtection

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvGreenPointingLaserOverheatProtection Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvGreenPointingLaserOverheatProtectionEventHandler EvGreenPointingLaserOverheatProtection { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                // The cookie set here is what detaches exactly this sink later on.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_EvGreenPointingLaserOverheatProtectionDelegate = value;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvGreenPointingLaserOverheatProtection Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // Helpers with this field unset fail the null test before Equals is
                        // called.
                        if ((oSinkHelper.m_EvGreenPointingLaserOverheatProtectionDelegate != null) && (oSinkHelper.m_EvGreenPointingLaserOverheatProtectionDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // After the release, both fields are null until the next add.
                            if (iLast <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvGreenPointingLaserOverheatProtection

        #region Event _IFIIMDrvEvents::EvGreenPointingLaserServiceWarning

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvGreenPointingLaserServiceWarning Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvGreenPointingLaserServiceWarningEventHandler EvGreenPointingLaserServiceWarning { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                // If this fails on a fresh provider, Init has still taken the connection point.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_EvGreenPointingLaserServiceWarningDelegate = value;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvGreenPointingLaserServiceWarning Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // One call removes at most one subscription.
                        if ((oSinkHelper.m_EvGreenPointingLaserServiceWarningDelegate != null) && (oSinkHelper.m_EvGreenPointingLaserServiceWarningDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // iLast counts every kind of helper, so one leftover listener of
                            // another event prevents this release.
                            if (iLast <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvGreenPointingLaserServiceWarning

        #region Event _IFIIMDrvEvents::EvGreenPointingLaserDataEvent

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvGreenPointingLaserDataEvent Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvGreenPointingLaserDataEventEventHandler EvGreenPointingLaserDataEvent { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                // Every add of this handler creates a separate sink, even for the same delegate.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_EvGreenPointingLaserDataEventDelegate = value;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvGreenPointingLaserDataEvent Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // Only the EvGreenPointingLaserDataEvent field takes part in the match.
                        if ((oSinkHelper.m_EvGreenPointingLaserDataEventDelegate != null) && (oSinkHelper.m_EvGreenPointingLaserDataEventDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // When this was the only helper, the connection point is freed and the
                            // next add looks it up again.
                            if (iLast <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvGreenPointingLaserDataEvent

        #region Event _IFIIMDrvEvents::EvCalibrateGplFocus

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvCalibrateGplFocus Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvCalibrateGplFocusEventHandler EvCalibrateGplFocus { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                // The assignment follows a successful Advise, so a stored delegate always has a
                // cookie beside it.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_EvCalibrateGplFocusDelegate = value;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvCalibrateGplFocus Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // A delegate equal by target and method is enough to match; it need not be
                        // the same instance.
                        if ((oSinkHelper.m_EvCalibrateGplFocusDelegate != null) && (oSinkHelper.m_EvCalibrateGplFocusDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // Example: with EvCalibrateGplFocus and EvMoveSfcDistanceToGpl
                            // subscribed once each, iLast is 2 here and the connection point
                            // stays.
                            if (iLast <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvCalibrateGplFocus

        #region Event _IFIIMDrvEvents::EvMoveSfcDistanceToGpl

        /// <summary> 
        /// Adds a new Sink to the _IFIIMDrvEvents_Event::EvMoveSfcDistanceToGpl Listeners list
        /// Throws an exception if IConnectionPoint.Advise is unsuccessful  
        /// </summary> 
        public event _IFIIMDrvEvents_EvMoveSfcDistanceToGplEventHandler EvMoveSfcDistanceToGpl { add {
            _IFIIMDrvEvents_SinkHelper oSinkHelper = null;
            int iCookie = 0;

            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();

                // This can throw an exception if our sink does not support the required IID, 
                // or if the maximum number of sinks has been exceeded.
                oSinkHelper = new _IFIIMDrvEvents_SinkHelper();
                // If Advise throws, nothing is added and the caller sees the exception.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_EvMoveSfcDistanceToGplDelegate = value;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary> 
        /// Removes a Sink from the _IFIIMDrvEvents_Event::EvMoveSfcDistanceToGpl Listeners list 
        /// </summary> 
        remove {
            int iLast, iIndex;

            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    iLast = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    while (iIndex < iLast) {
                        _IFIIMDrvEvents_SinkHelper oSinkHelper = (_IFIIMDrvEvents_SinkHelper)m_aEventSinkHelpers[iIndex];
                        // Only the EvMoveSfcDistanceToGpl field is tested, so EvCalibrateGplFocus
                        // helpers stay.
                        if ((oSinkHelper.m_EvMoveSfcDistanceToGplDelegate != null) && (oSinkHelper.m_EvMoveSfcDistanceToGplDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // A value of 1 before RemoveAt means the list is empty now, so the
                            // connection point is released.
                            if (iLast <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        iIndex++;
                    } // while
                } // if
            }
        }
        }
        #endregion Event _IFIIMDrvEvents::EvMoveSfcDistanceToGpl

        /// <summary> 
        /// _IFIIMDrvEvents_EventProvider constructor
        /// </summary> 
        /// <param name="aController">object that supports the IID of
        ///  the COM Event interface</param> 
        public _IFIIMDrvEvents_EventProvider(object aController) { 
            // This only stores the cast, and no COM call happens yet. An object that is not an
            // IConnectionPointContainer throws InvalidCastException here, while a container
            // without the event interface fails only at the first add.
            m_ConnectionPointContainer = (IConnectionPointContainer)aController; 
        }

        /// <summary> 
        /// Runs the finalizer of this object and suppresses its later finalization
        /// </summary> 
        public void Dispose() {
            // This calls Finalize of this instance through reflection, looked up by name among
            // non-public instance methods. If Finalize throws, the exception arrives wrapped in
            // TargetInvocationException and SuppressFinalize below is skipped.
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Stops the garbage collector from running the finalizer a second time after Dispose
            // already ran it.
            GC.SuppressFinalize(this);
        }
    }
}
