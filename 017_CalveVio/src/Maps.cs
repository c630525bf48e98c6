/*
 * Three sink classes each implement one event interface. Each event call they receive is passed on
 * to a matching public delegate field, and a call whose field is still null does nothing. Each
 * class also has a public integer cookie, set to 0 by its constructor, that code holding the sink
 * can write to. The constructors are internal, so only this assembly can create a sink.
 * Subscribers then attach handlers by assigning the delegate fields. ClassInterfaceType.None stops
 * COM from generating a class interface, so callers reach a sink only through its event interface,
 * and FHidden hides the types from type library browsers.
 */
namespace CalveVio
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IFIDisplayDrvEvents_SinkHelper : _IFIDisplayDrvEvents
    {
        /// <summary>
        /// Stays 0 until something outside the class assigns it; nothing in this class reads it.
        /// </summary>
        public int m_dwCookie;

        internal _IFIDisplayDrvEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IFIServoFocusDrvEvents_SinkHelper : _IFIServoFocusDrvEvents
    {
        /// <summary>
        /// Null by default. If a combined delegate is assigned, one event reaches every handler in
        /// its invocation list, in order.
        /// </summary>
        public _IFIServoFocusDrvEvents_EvStepperStoppedEventHandler m_EvStepperStoppedDelegate;
        public int m_dwCookie;

        /// <summary>
        /// Arguments are passed through unchanged. An exception thrown by a handler leaves this
        /// method and goes back to whatever raised the event.
        /// </summary>
        public void EvStepperStopped(ServoFocusStpStoppedStatus status, object data, short code)
        {
            // With no handler attached, the event is dropped instead of causing a
            // NullReferenceException.
            if (m_EvStepperStoppedDelegate != null)
            {
                m_EvStepperStoppedDelegate(status, data, code);
            }
        }

        internal _IFIServoFocusDrvEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_EvStepperStoppedDelegate = null;
        }
    }

    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IFIDistSiriusDrvEvents_SinkHelper : _IFIDistSiriusDrvEvents
    {
        /// <summary>
        /// There is one delegate for each event method below, and each method reads only its own
        /// field, so handlers can be attached to each event separately.
        /// </summary>
        public _IFIDistSiriusDrvEvents_EvMeasureEventHandler m_EvMeasureDelegate;
        public _IFIDistSiriusDrvEvents_EvGWInPositionEventHandler m_EvGWInPositionDelegate;
        public _IFIDistSiriusDrvEvents_EvSHDataEventHandler m_EvSHDataDelegate;
        public _IFIDistSiriusDrvEvents_EvAPDBreakpointEventHandler m_EvAPDBreakpointDelegate;
        public _IFIDistSiriusDrvEvents_EvSearchEventHandler m_EvSearchDelegate;
        public _IFIDistSiriusDrvEvents_EvLaserStatusEventHandler m_EvLaserStatusDelegate;
        public _IFIDistSiriusDrvEvents_EvVerifyGwFunctionEventHandler m_EvVerifyGwFunctionDelegate;
        public _IFIDistSiriusDrvEvents_EvSetTargetModeEventHandler m_EvSetTargetModeDelegate;
        public _IFIDistSiriusDrvEvents_EvStdMeasureEventHandler m_EvStdMeasureDelegate;
        public _IFIDistSiriusDrvEvents_EvDADiffMeasuredEventHandler m_EvDADiffMeasuredDelegate;
        public _IFIDistSiriusDrvEvents_EvMeasure2EventHandler m_EvMeasure2Delegate;
        /// <summary>
        /// Starts at 0 and is never read or changed by this class.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Both payloads and their counts go to the handler as received; nothing here checks that
        /// count1 or count2 matches the size of its object.
        /// </summary>
        public void EvMeasure(SiriusMeasurementStatus status, object data1, short count1, object data2, object data3, short count2)
        {
            if (m_EvMeasureDelegate != null)
            {
                m_EvMeasureDelegate(status, data1, count1, data2, data3, count2);
            }
        }

        public void EvGWInPosition(FIStatus status)
        {
            if (m_EvGWInPositionDelegate != null)
            {
                m_EvGWInPositionDelegate(status);
            }
        }

        public void EvSHData(object data1, object data2, int value1, int value2, int value3, int value4)
        {
            if (m_EvSHDataDelegate != null)
            {
                m_EvSHDataDelegate(data1, data2, value1, value2, value3, value4);
            }
        }

        public void EvAPDBreakpoint(FIStatus status, object data1, short count, object data2)
        {
            if (m_EvAPDBreakpointDelegate != null)
            {
                m_EvAPDBreakpointDelegate(status, data1, count, data2);
            }
        }

        public void EvSearch(SiriusMeasurementStatus status, SiriusSearchUnit unit, object data1, object data2)
        {
            if (m_EvSearchDelegate != null)
            {
                m_EvSearchDelegate(status, unit, data1, data2);
            }
        }

        public void EvLaserStatus(bool laserOn)
        {
            if (m_EvLaserStatusDelegate != null)
            {
                m_EvLaserStatusDelegate(laserOn);
            }
        }

        public void EvVerifyGwFunction(FIStatus status, object data)
        {
            if (m_EvVerifyGwFunctionDelegate != null)
            {
                m_EvVerifyGwFunctionDelegate(status, data);
            }
        }

        /// <summary>
        /// The result and current mode reach the handler unchanged; this sink does not inspect
        /// them.
        /// </summary>
        public void EvSetTargetMode(SiriusTargetModeResult result, SiriusCurrentSetTargetMode currentMode)
        {
            if (m_EvSetTargetModeDelegate != null)
            {
                m_EvSetTargetModeDelegate(result, currentMode);
            }
        }

        public void EvStdMeasure(SiriusStdMeasureStatus status, object data1, object data2, object data3)
        {
            if (m_EvStdMeasureDelegate != null)
            {
                m_EvStdMeasureDelegate(status, data1, data2, data3);
            }
        }

        public void EvDADiffMeasured(FIStatus status, object data1, object data2, int value)
        {
            if (m_EvDADiffMeasuredDelegate != null)
            {
                m_EvDADiffMeasuredDelegate(status, data1, data2, value);
            }
        }

        /// <summary>
        /// Has the same arguments as EvMeasure plus two more object payloads. The two events use
        /// separate delegates, so a handler on one does not receive the other.
        /// </summary>
        public void EvMeasure2(SiriusMeasurementStatus status, object data1, short count1, object data2, object data3, short count2, object data4, object data5)
        {
            if (m_EvMeasure2Delegate != null)
            {
                m_EvMeasure2Delegate(status, data1, count1, data2, data3, count2, data4, data5);
            }
        }

        /// <summary>
        /// Every delegate starts null, so every event method on a new sink does nothing until a
        /// handler is assigned to its field.
        /// </summary>
        internal _IFIDistSiriusDrvEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_EvMeasureDelegate = null;
            m_EvGWInPositionDelegate = null;
            m_EvSHDataDelegate = null;
            m_EvAPDBreakpointDelegate = null;
            m_EvSearchDelegate = null;
            m_EvLaserStatusDelegate = null;
            m_EvVerifyGwFunctionDelegate = null;
            m_EvSetTargetModeDelegate = null;
            m_EvStdMeasureDelegate = null;
            m_EvDADiffMeasuredDelegate = null;
            m_EvMeasure2Delegate = null;
        }
    }
}
