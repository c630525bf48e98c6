namespace CalveVio
{
    #region Sink helper for IFITrackerCapabilitiesEvents
    /// <summary>
    /// This sink has no event methods, so it only holds a cookie. ClassInterfaceType.None means COM
    /// callers reach the object only through the events interface it implements. No class interface
    /// is generated for it.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IFITrackerCapabilitiesEvents_SinkHelper : _IFITrackerCapabilitiesEvents
    {
        /// <summary>
        /// Cookie assigned when advise is established.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Creates a new instance of the <see cref="CalveVio._IFITrackerCapabilitiesEvents_SinkHelper"/> class.
        /// </summary>
        internal _IFITrackerCapabilitiesEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
    #endregion
    #region Sink helper for IFIOSEDrvEvents
    /// <summary>
    /// The dispatch methods read the public delegate fields directly. Reassigning a field replaces
    /// the previous handler instead of adding to it, unless the caller combines the delegates.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IFIOSEDrvEvents_SinkHelper : _IFIOSEDrvEvents
    {
        /// <summary>
        /// Handles the EvTraceTest event, calls the appropriate delegate.
        /// </summary>
        public void EvTraceTest(object a, object b)
        {
            // Both arguments are passed on untyped, exactly as received. Handlers must check the
            // runtime type themselves. When no delegate is attached, the event is dropped and
            // nothing is queued for later.
            if (m_EvTraceTestDelegate != null) m_EvTraceTestDelegate(a, b);
        }

        /// <summary>
        /// Handles the EvEraseVariableAreaCompleted event, calls the appropriate delegate.
        /// </summary>
        public void EvEraseVariableAreaCompleted(FIStatus a)
        {
            // A null check is needed because the COM source can raise the event before any handler
            // is attached. Calling a null delegate would throw, and that exception would go back
            // into the driver's event call. Copying the field to a local first would also guard
            // against a handler being removed between the check and the call.
            if (m_EvEraseVariableAreaCompletedDelegate != null) m_EvEraseVariableAreaCompletedDelegate(a);
        }

        /// <summary>
        /// Delegate to fire when the EvTraceTest event is fired.
        /// </summary>
        public _IFIOSEDrvEvents_EvTraceTestEventHandler m_EvTraceTestDelegate;

        /// <summary>
        /// Delegate to fire when the EvEraseVariableAreaCompleted event is fired.
        /// </summary>
        public _IFIOSEDrvEvents_EvEraseVariableAreaCompletedEventHandler m_EvEraseVariableAreaCompletedDelegate;

        /// <summary>
        /// Cookie assigned when advise is established.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Creates a new instance of the <see cref="CalveVio._IFIOSEDrvEvents_SinkHelper"/> class.
        /// </summary>
        internal _IFIOSEDrvEvents_SinkHelper()
        {
            // A cookie of zero marks the sink as not yet advised. Code that unadvises should treat
            // zero as having no connection to release.
            m_dwCookie = 0;
            // Handlers start unset, so events are ignored until a subscriber assigns a delegate.
            m_EvTraceTestDelegate = null;
            m_EvEraseVariableAreaCompletedDelegate = null;
        }
    }
    #endregion
    #region Sink helper for ICalrivoFIRagnaDrvEvents
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ICalrivoFIRagnaDrvEvents_SinkHelper : _ICalrivoFIRagnaDrvEvents
    {
        /// <summary>
        /// Cookie assigned when advise is established.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Creates a new instance of the <see cref="CalveVio._ICalrivoFIRagnaDrvEvents_SinkHelper"/> class.
        /// </summary>
        internal _ICalrivoFIRagnaDrvEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
    #endregion
    #region Sink helper for IFIIcebergDrvEvents
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IFIIcebergDrvEvents_SinkHelper : _IFIIcebergDrvEvents
    {
        /// <summary>
        /// Cookie assigned when advise is established.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Creates a new instance of the <see cref="CalveVio._IFIIcebergDrvEvents_SinkHelper"/> class.
        /// </summary>
        internal _IFIIcebergDrvEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
    #endregion
    #region Sink helper for IFIIMCapabilitiesEvents
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IFIIMCapabilitiesEvents_SinkHelper : _IFIIMCapabilitiesEvents
    {
        /// <summary>
        /// Cookie assigned when advise is established.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Creates a new instance of the <see cref="CalveVio._IFIIMCapabilitiesEvents_SinkHelper"/> class.
        /// </summary>
        internal _IFIIMCapabilitiesEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
    #endregion
    #region Sink helper for IFISNPLogEvents
    /// <summary>
    /// This sink forwards a single log event. Its delegate and cookie are public fields that the
    /// owning connection code sets.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IFISNPLogEvents_SinkHelper : _IFISNPLogEvents
    {
        /// <summary>
        /// Handles the EvSNPMessage event, calls the appropriate delegate.
        /// </summary>
        public void EvSNPMessage(object a)
        {
            // When no handler is attached, the message is discarded. Messages that arrive before a
            // handler is set are never delivered afterwards.
            if (m_EvSNPMessageDelegate != null) m_EvSNPMessageDelegate(a);
        }

        /// <summary>
        /// Delegate to fire when the EvSNPMessage event is fired.
        /// </summary>
        public _IFISNPLogEvents_EvSNPMessageEventHandler m_EvSNPMessageDelegate;

        /// <summary>
        /// Cookie assigned when advise is established.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Creates a new instance of the <see cref="CalveVio._IFISNPLogEvents_SinkHelper"/> class.
        /// </summary>
        internal _IFISNPLogEvents_SinkHelper()
        {
            // Zero stays in place until advise stores the real cookie. That cookie is the value
            // needed to disconnect this sink later.
            m_dwCookie = 0;
            m_EvSNPMessageDelegate = null;
        }
    }
    #endregion
    #region Sink helper for IFIDistSiriusCapabilitiesEvents
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IFIDistSiriusCapabilitiesEvents_SinkHelper : _IFIDistSiriusCapabilitiesEvents
    {
        /// <summary>
        /// Cookie assigned when advise is established.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Creates a new instance of the <see cref="CalveVio._IFIDistSiriusCapabilitiesEvents_SinkHelper"/> class.
        /// </summary>
        internal _IFIDistSiriusCapabilitiesEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
    #endregion
}
