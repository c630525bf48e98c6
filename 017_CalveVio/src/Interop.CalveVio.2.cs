/*
 * Adapter classes that receive callbacks through event interfaces and pass each one to a delegate
 * stored in a public field. A callback is handed on only when its delegate field is non-null;
 * otherwise it is dropped with no error and no return value. Each class also carries an integer
 * cookie that starts at 0. Instances can only be constructed inside this assembly, and whoever
 * creates one must fill the delegate fields for the callbacks it wants to receive.
 */
namespace CalveVio
{
    /// <summary>
    /// FHidden marks the type as hidden in the type library, and ClassInterfaceType.None stops a
    /// class interface from being generated, so COM sees the class only through the event interface
    /// it implements.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IFIHolderPSMDrvEvents_SinkHelper : _IFIHolderPSMDrvEvents
    {
        /// <summary>
        /// Starts at 0 in the constructor and nothing in this class changes or reads it afterwards.
        /// </summary>
        public int m_dwCookie;

        internal _IFIHolderPSMDrvEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IFIBaseDrvEvents_SinkHelper : _IFIBaseDrvEvents
    {
        /// <summary>
        /// One delegate per callback on the interface; a null field means that callback is ignored.
        /// </summary>
        public _IFIBaseDrvEvents_EvErrorEventHandler m_EvErrorDelegate;
        public _IFIBaseDrvEvents_EvLongErrorEventHandler m_EvLongErrorDelegate;
        public _IFIBaseDrvEvents_EvPowerStateSetEventHandler m_EvPowerStateSetDelegate;
        public _IFIBaseDrvEvents_EvStoreVariableEventHandler m_EvStoreVariableDelegate;
        public _IFIBaseDrvEvents_EvClearErrorLogEventHandler m_EvClearErrorLogDelegate;
        public _IFIBaseDrvEvents_EvRawDataEventHandler m_EvRawDataDelegate;

        /// <summary>
        /// Set to 0 by the constructor and left alone by every method below.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Passes the argument on unchanged; if the field holds a multicast delegate, every handler
        /// in it is invoked in turn.
        /// </summary>
        public void EvError(global::System.Object a)
        {
            if (m_EvErrorDelegate != null)
            {
                m_EvErrorDelegate(a);
                return;
            }
        }

        /// <summary>
        /// Forwards all six arguments in the same order they arrived, for example EvLongError(n, x,
        /// y, err, p, q) becomes m_EvLongErrorDelegate(n, x, y, err, p, q).
        /// </summary>
        public void EvLongError(FINames a, global::System.Object b, global::System.Object c, BaseOrionGroupeError d, global::System.Object e, global::System.Object f)
        {
            if (m_EvLongErrorDelegate != null)
            {
                m_EvLongErrorDelegate(a, b, c, d, e, f);
                return;
            }
        }

        public void EvPowerStateSet(BasePowerState a, FIStatus b)
        {
            if (m_EvPowerStateSetDelegate != null)
            {
                m_EvPowerStateSetDelegate(a, b);
                return;
            }
        }

        public void EvStoreVariable(FIStatus a, global::System.Object b)
        {
            if (m_EvStoreVariableDelegate != null)
            {
                m_EvStoreVariableDelegate(a, b);
                return;
            }
        }

        public void EvClearErrorLog(FIStatus a)
        {
            if (m_EvClearErrorLogDelegate != null)
            {
                m_EvClearErrorLogDelegate(a);
                return;
            }
        }

        /// <summary>
        /// The int count or index b is passed through as is; no range check happens here.
        /// </summary>
        public void EvRawData(FINames a, int b, global::System.Object c)
        {
            if (m_EvRawDataDelegate != null)
            {
                m_EvRawDataDelegate(a, b, c);
                return;
            }
        }

        /// <summary>
        /// Internal, so code outside this assembly cannot create a sink directly; every delegate
        /// starts null, so no callback is forwarded until a field is assigned.
        /// </summary>
        internal _IFIBaseDrvEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_EvErrorDelegate = null;
            m_EvLongErrorDelegate = null;
            m_EvPowerStateSetDelegate = null;
            m_EvStoreVariableDelegate = null;
            m_EvClearErrorLogDelegate = null;
            m_EvRawDataDelegate = null;
        }
    }

    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IFITraceEvents_SinkHelper : _IFITraceEvents
    {
        /// <summary>
        /// Each trace callback has its own field, so subscribing to one kind of trace does not
        /// enable the others.
        /// </summary>
        public _IFITraceEvents_EvTraceStringEventHandler m_EvTraceStringDelegate;
        public _IFITraceEvents_EvTraceBinaryEventHandler m_EvTraceBinaryDelegate;
        public _IFITraceEvents_EvTraceByteEventHandler m_EvTraceByteDelegate;
        public _IFITraceEvents_EvTraceMiscEventHandler m_EvTraceMiscDelegate;
        public _IFITraceEvents_EvTraceServiceEventHandler m_EvTraceServiceDelegate;

        public int m_dwCookie;

        /// <summary>
        /// The string, binary and byte callbacks all take a name plus one object and differ only in
        /// which delegate field they read.
        /// </summary>
        public void EvTraceString(FINames a, global::System.Object b)
        {
            if (m_EvTraceStringDelegate != null)
            {
                m_EvTraceStringDelegate(a, b);
                return;
            }
        }

        public void EvTraceBinary(FINames a, global::System.Object b)
        {
            if (m_EvTraceBinaryDelegate != null)
            {
                m_EvTraceBinaryDelegate(a, b);
                return;
            }
        }

        public void EvTraceByte(FINames a, global::System.Object b)
        {
            if (m_EvTraceByteDelegate != null)
            {
                m_EvTraceByteDelegate(a, b);
                return;
            }
        }

        /// <summary>
        /// Forwards all four arguments unchanged in their original order.
        /// </summary>
        public void EvTraceMisc(FINames a, global::System.Object b, global::System.Object c, global::System.Object d)
        {
            if (m_EvTraceMiscDelegate != null)
            {
                m_EvTraceMiscDelegate(a, b, c, d);
                return;
            }
        }

        public void EvTraceService(FINames a, global::System.Object b, global::System.Object c)
        {
            if (m_EvTraceServiceDelegate != null)
            {
                m_EvTraceServiceDelegate(a, b, c);
                return;
            }
        }

        /// <summary>
        /// Resets the cookie and all five trace delegates, leaving the sink silent until handlers
        /// are assigned.
        /// </summary>
        internal _IFITraceEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_EvTraceStringDelegate = null;
            m_EvTraceBinaryDelegate = null;
            m_EvTraceByteDelegate = null;
            m_EvTraceMiscDelegate = null;
            m_EvTraceServiceDelegate = null;
        }
    }

    /// <summary>
    /// Declares no callback methods of its own, so the only state it holds is the cookie.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IFIHWInfoEvents_SinkHelper : _IFIHWInfoEvents
    {
        /// <summary>
        /// Set to 0 by the internal constructor and not touched anywhere else in this class.
        /// </summary>
        public int m_dwCookie;

        internal _IFIHWInfoEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}
