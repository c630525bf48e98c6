using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;


namespace CalveVio
{
    // Wrapper class for event source "_IFIIMTestDrvEvents"
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]    
    public sealed class _IFIIMTestDrvEvents_SinkHelper : _IFIIMTestDrvEvents
    {
        // This is the IConnectionPoint cookie.
        public int                                             m_dwCookie;

        // Delegates for each event member function
        public _IFIIMTestDrvEvents_EvRadioTraceEventHandler    m_EvRadioTraceDelegate = null;
        /// <summary>
        /// Every handler field starts null, so any notification arriving before a handler is
        /// attached returns without doing anything.
        /// </summary>
        public _IFIIMTestDrvEvents_EvUpdateVariablesR4EventHandler   m_EvUpdateVariablesR4Delegate = null;
        public _IFIIMTestDrvEvents_EvUpdateVariablesR5EventHandler   m_EvUpdateVariablesR5Delegate = null;
        /// <summary>
        /// The six arguments are passed through in the order the interface delivers them;
        /// reordering them here would silently swap values for the handler.
        /// </summary>
        public _IFIIMTestDrvEvents_EvGetOsStatisticsEventHandler  m_EvGetOsStatisticsDelegate = null;

        // Sink method for interface member function 'EvRadioTrace'
        public void EvRadioTrace(object a, object b, object c)
        {
            // The handler field is read twice, so a handler cleared from another thread between
            // the check and the call would raise NullReferenceException back into the COM caller.
            if (m_EvRadioTraceDelegate != null)
                m_EvRadioTraceDelegate(a, b, c);
        }

        // Sink method for interface member function 'EvUpdateVariablesR4'
        public void EvUpdateVariablesR4(FIStatus a)
        {
            if (m_EvUpdateVariablesR4Delegate != null)
                m_EvUpdateVariablesR4Delegate(a);
        }

        // Sink method for interface member function 'EvUpdateVariablesR5'
        public void EvUpdateVariablesR5(FIStatus a)
        {
            if (m_EvUpdateVariablesR5Delegate != null)
                m_EvUpdateVariablesR5Delegate(a);
        }

        // Sink method for interface member function 'EvGetOsStatistics'
        public void EvGetOsStatistics(FIStatus a, int b, object c, int d, int e, int f)
        {
            // Only one delegate is held per event, but it may be multicast; if one target throws,
            // later targets in the chain are not called.
            if (m_EvGetOsStatisticsDelegate != null)
                m_EvGetOsStatisticsDelegate(a, b, c, d, e, f);
        }

        // Constructor
        internal _IFIIMTestDrvEvents_SinkHelper()
        {
            // Zero means no connection is registered yet; whoever advises the connection point
            // stores the returned cookie here so the same value can later be passed to Unadvise.
            m_dwCookie = 0;
        }
    }

    // Wrapper class for event source "_IFIOpticalTransmitterDrvEvents"
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]    
    public sealed class _IFIOpticalTransmitterDrvEvents_SinkHelper : _IFIOpticalTransmitterDrvEvents
    {
        // This is the IConnectionPoint cookie.
        public int                                                          m_dwCookie;

        // Delegates for each event member function
        public _IFIOpticalTransmitterDrvEvents_EvOpttCompleteEventHandler   m_EvOpttCompleteDelegate = null;

        // Sink method for interface member function 'EvOpttComplete'
        public void EvOpttComplete(FIStatus a)
        {
            // A completion notification with no handler attached is dropped, not queued, so a
            // handler attached afterwards never sees it.
            if (m_EvOpttCompleteDelegate != null)
                m_EvOpttCompleteDelegate(a);
        }

        // Constructor
        internal _IFIOpticalTransmitterDrvEvents_SinkHelper()
        {
            // Zero means this sink holds no connection yet; the connection's cookie is stored here
            // after advising and must be the one given back when disconnecting.
            m_dwCookie = 0;
        }
    }

    // Wrapper class for event source "_IFIAngleDrvEvents"
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IFIAngleDrvEvents_SinkHelper : _IFIAngleDrvEvents
    {
        // This is the IConnectionPoint cookie.
        public int                                                   m_dwCookie;

        // Delegates for each event member function
        public _IFIAngleDrvEvents_EvAngleMeasureEventHandler         m_EvAngleMeasureDelegate = null;
        /// <summary>
        /// Each field belongs to exactly one sink method below; a field added here is never called
        /// unless its sink method checks and invokes it.
        /// </summary>
        public _IFIAngleDrvEvents_EvFindTiltOffsetFinishedEventHandler m_EvFindTiltOffsetFinishedDelegate = null;
        public _IFIAngleDrvEvents_EvGetSensorLineEventHandler        m_EvGetSensorLineDelegate = null;
        public _IFIAngleDrvEvents_EvSelfTestEventHandler             m_EvSelfTestDelegate = null;
        public _IFIAngleDrvEvents_EvGetSensorOffsetEventHandler      m_EvGetSensorOffsetDelegate = null;
        public _IFIAngleDrvEvents_EvSetProdCollErrEventHandler       m_EvSetProdCollErrDelegate = null;
        public _IFIAngleDrvEvents_EvSetUserCollErrEventHandler       m_EvSetUserCollErrDelegate = null;
        public _IFIAngleDrvEvents_EvSetProdTrunnAxisErrEventHandler  m_EvSetProdTrunnAxisErrDelegate = null;
        public _IFIAngleDrvEvents_EvSetUserTrunnAxisErrEventHandler  m_EvSetUserTrunnAxisErrDelegate = null;
        public _IFIAngleDrvEvents_EvSetUserTrackerCollErrEventHandler m_EvSetUserTrackerCollErrDelegate = null;
        public _IFIAngleDrvEvents_EvSetVerticalReferenceAngleEventHandler m_EvSetVerticalReferenceAngleDelegate = null;
        public _IFIAngleDrvEvents_EvSetVerticalTrackerReferenceAngleEventHandler m_EvSetVerticalTrackerReferenceAngleDelegate = null;
        public _IFIAngleDrvEvents_EvFindTiltOffsetEventHandler       m_EvFindTiltOffsetDelegate = null;
        public _IFIAngleDrvEvents_EvSetProdTrackerCollErrEventHandler m_EvSetProdTrackerCollErrDelegate = null;

        // Sink method for interface member function 'EvAngleMeasure'
        public void EvAngleMeasure(object a, object b, int c, int d, FIStatus e, AngleTiltStatus f, object g, object h)
        {
            // The eight arguments are handed on unchanged and in the same order; object-typed ones
            // arrive as whatever the COM caller marshalled, so the handler must check their types
            // itself.
            if (m_EvAngleMeasureDelegate != null)
                m_EvAngleMeasureDelegate(a, b, c, d, e, f, g, h);
        }

        // Sink method for interface member function 'EvFindTiltOffsetFinished'
        public void EvFindTiltOffsetFinished(FIStatus a, object b, object c, object d, object e)
        {
            // No handler means the finished notification and its values are discarded.
            if (m_EvFindTiltOffsetFinishedDelegate != null)
                m_EvFindTiltOffsetFinishedDelegate(a, b, c, d, e);
        }

        // Sink method for interface member function 'EvGetSensorLine'
        public void EvGetSensorLine(AngleSensor a, AngleLine b, FIStatus c, object d)
        {
            // The sensor, line and status are forwarded as received, with no range check on the
            // enum values.
            if (m_EvGetSensorLineDelegate != null)
                m_EvGetSensorLineDelegate(a, b, c, d);
        }

        // Sink method for interface member function 'EvSelfTest'
        public void EvSelfTest(AngleSelfTestStatus a, AngleSelfTestStatus b, AngleSelfTestStatus c, AngleSelfTestStatus d)
        {
            // The four self-test statuses keep their positional order; the handler relies on
            // position to tell them apart.
            if (m_EvSelfTestDelegate != null)
                m_EvSelfTestDelegate(a, b, c, d);
        }

        // Sink method for interface member function 'EvGetSensorOffset'
        public void EvGetSensorOffset(FIStatus a)
        {
            if (m_EvGetSensorOffsetDelegate != null)
                m_EvGetSensorOffsetDelegate(a);
        }

        // Sink method for interface member function 'EvSetProdCollErr'
        public void EvSetProdCollErr(FIStatus a)
        {
            if (m_EvSetProdCollErrDelegate != null)
                m_EvSetProdCollErrDelegate(a);
        }

        // Sink method for interface member function 'EvSetUserCollErr'
        public void EvSetUserCollErr(FIStatus a)
        {
            if (m_EvSetUserCollErrDelegate != null)
                m_EvSetUserCollErrDelegate(a);
        }

        // Sink method for interface member function 'EvSetProdTrunnAxisErr'
        public void EvSetProdTrunnAxisErr(FIStatus a)
        {
            if (m_EvSetProdTrunnAxisErrDelegate != null)
                m_EvSetProdTrunnAxisErrDelegate(a);
        }

        // Sink method for interface member function 'EvSetUserTrunnAxisErr'
        public void EvSetUserTrunnAxisErr(FIStatus a)
        {
            if (m_EvSetUserTrunnAxisErrDelegate != null)
                m_EvSetUserTrunnAxisErrDelegate(a);
        }

        // Sink method for interface member function 'EvSetUserTrackerCollErr'
        public void EvSetUserTrackerCollErr(FIStatus a)
        {
            if (m_EvSetUserTrackerCollErrDelegate != null)
                m_EvSetUserTrackerCollErrDelegate(a);
        }

        // Sink method for interface member function 'EvSetVerticalReferenceAngle'
        public void EvSetVerticalReferenceAngle(FIStatus a)
        {
            if (m_EvSetVerticalReferenceAngleDelegate != null)
                m_EvSetVerticalReferenceAngleDelegate(a);
        }

        // Sink method for interface member function 'EvSetVerticalTrackerReferenceAngle'
        public void EvSetVerticalTrackerReferenceAngle(FIStatus a)
        {
            if (m_EvSetVerticalTrackerReferenceAngleDelegate != null)
                m_EvSetVerticalTrackerReferenceAngleDelegate(a);
        }

        // Sink method for interface member function 'EvFindTiltOffset'
        public void EvFindTiltOffset(object a, object b, object c, object d)
        {
            // This is a separate notification from EvFindTiltOffsetFinished, with its own handler
            // field; attaching one does not receive the other.
            if (m_EvFindTiltOffsetDelegate != null)
                m_EvFindTiltOffsetDelegate(a, b, c, d);
        }

        // Sink method for interface member function 'EvSetProdTrackerCollErr'
        public void EvSetProdTrackerCollErr(FIStatus a)
        {
            // Like the other single-status notifications, it is ignored when no handler is
            // attached.
            if (m_EvSetProdTrackerCollErrDelegate != null)
                m_EvSetProdTrackerCollErrDelegate(a);
        }

        // Constructor
        internal _IFIAngleDrvEvents_SinkHelper()
        {
            // Zero until advised; the stored cookie is the only handle for later removing this
            // sink from its connection point, so it must not be overwritten while connected.
            m_dwCookie = 0;
        }
    }
}
