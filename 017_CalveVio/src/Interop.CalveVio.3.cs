/*
 * Four sealed classes each implement an event interface by passing every callback straight to a
 * matching public delegate field, in the same argument order. A callback whose field is null is
 * dropped without error. Other code in the assembly creates an instance through the internal
 * constructor and assigns only the delegates it wants. Each class also carries a public integer
 * field that nothing here reads.
 */
using System.Runtime.InteropServices;

namespace CalveVio
{
    /// <summary>
    /// FHidden marks the type as hidden in a type library, and ClassInterfaceType.None stops COM
    /// from generating a class interface, so COM sees only the implemented event interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IFIRodPSMDrvEvents_SinkHelper : _IFIRodPSMDrvEvents
    {
        /// <summary>
        /// This public field starts at zero and is never read in this class, so whatever value it
        /// holds later comes from code outside the class.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Unlike the other three helpers, this one has no forwarding methods or delegate fields,
        /// only the integer field.
        /// </summary>
        internal _IFIRodPSMDrvEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IDriverManagerEvents_SinkHelper : _IDriverManagerEvents
    {
        /// <summary>
        /// Each delegate field matches one interface method. Leaving a field null simply turns that
        /// event off, and a multicast delegate assigned here would receive the event in every
        /// subscriber.
        /// </summary>
        public _IDriverManagerEvents_EvSNPNetworkEventEventHandler m_EvSNPNetworkEventDelegate;

        public _IDriverManagerEvents_EvSNPMessageEventHandler m_EvSNPMessageDelegate;

        public _IDriverManagerEvents_EvUserCmdEventHandler m_EvUserCmdDelegate;

        public _IDriverManagerEvents_EvErrorEventHandler m_EvErrorDelegate;

        public int m_dwCookie;

        /// <summary>
        /// The null check means an unsubscribed event returns normally to the caller rather than
        /// throwing a NullReferenceException. The five arguments go on unchanged and in the same
        /// order.
        /// </summary>
        public void EvSNPNetworkEvent(SNPNetworkEventType a, object b, object c, object d, SNPMasterType e)
        {
            if (this.m_EvSNPNetworkEventDelegate != null)
            {
                this.m_EvSNPNetworkEventDelegate.Invoke(a, b, c, d, e);
            }
        }

        public void EvSNPMessage(object a, bool b, object c, object d)
        {
            if (this.m_EvSNPMessageDelegate != null)
            {
                this.m_EvSNPMessageDelegate.Invoke(a, b, c, d);
            }
        }

        public void EvUserCmd(object a)
        {
            if (this.m_EvUserCmdDelegate != null)
            {
                this.m_EvUserCmdDelegate.Invoke(a);
            }
        }

        public void EvError(object a, object b, object c)
        {
            if (this.m_EvErrorDelegate != null)
            {
                this.m_EvErrorDelegate.Invoke(a, b, c);
            }
        }

        /// <summary>
        /// The constructor sets the integer field to zero and every delegate to null, so no event
        /// reaches a handler until one is assigned.
        /// </summary>
        internal _IDriverManagerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_EvSNPNetworkEventDelegate = null;
            this.m_EvSNPMessageDelegate = null;
            this.m_EvUserCmdDelegate = null;
            this.m_EvErrorDelegate = null;
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IFIUpdateDrvEvents_SinkHelper : _IFIUpdateDrvEvents
    {
        /// <summary>
        /// This class has two delegates, one for progress updates and one for completion. Each is
        /// invoked only from its own method, so they can be assigned or cleared independently.
        /// </summary>
        public _IFIUpdateDrvEvents_EvUpdateEventHandler m_EvUpdateDelegate;

        public _IFIUpdateDrvEvents_EvUpdateCompleteEventHandler m_EvUpdateCompleteDelegate;

        public int m_dwCookie;

        /// <summary>
        /// Both arguments are forwarded as received, and the call is skipped when no handler is
        /// set.
        /// </summary>
        public void EvUpdate(UpdateProgramType a, FINames b)
        {
            if (this.m_EvUpdateDelegate != null)
            {
                this.m_EvUpdateDelegate.Invoke(a, b);
            }
        }

        public void EvUpdateComplete(UpdateProgramType a, FINames b)
        {
            if (this.m_EvUpdateCompleteDelegate != null)
            {
                this.m_EvUpdateCompleteDelegate.Invoke(a, b);
            }
        }

        internal _IFIUpdateDrvEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_EvUpdateDelegate = null;
            this.m_EvUpdateCompleteDelegate = null;
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IFIDistVenusDrvEvents_SinkHelper : _IFIDistVenusDrvEvents
    {
        /// <summary>
        /// This class has seven delegate fields, one for each of its seven forwarding methods.
        /// </summary>
        public _IFIDistVenusDrvEvents_EvMeasureEventHandler m_EvMeasureDelegate;

        public _IFIDistVenusDrvEvents_EvSelfTestEventHandler m_EvSelfTestDelegate;

        public _IFIDistVenusDrvEvents_EvMeasIntIntEventHandler m_EvMeasIntIntDelegate;

        public _IFIDistVenusDrvEvents_EvAdjustEventHandler m_EvAdjustDelegate;

        public _IFIDistVenusDrvEvents_EvLaserStatusEventHandler m_EvLaserStatusDelegate;

        public _IFIDistVenusDrvEvents_EvGwTest2EventHandler m_EvGwTest2Delegate;

        public _IFIDistVenusDrvEvents_EvGwFindOffsetEventHandler m_EvGwFindOffsetDelegate;

        public int m_dwCookie;

        public void EvMeasure(VenusMeasurementStatus a, int b, short c)
        {
            if (this.m_EvMeasureDelegate != null)
            {
                this.m_EvMeasureDelegate.Invoke(a, b, c);
            }
        }

        public void EvSelfTest(VenusSelfTestStatus a)
        {
            if (this.m_EvSelfTestDelegate != null)
            {
                this.m_EvSelfTestDelegate.Invoke(a);
            }
        }

        public void EvMeasIntInt(VenusMeasurementStatus a, int b, short c, short d, int e)
        {
            if (this.m_EvMeasIntIntDelegate != null)
            {
                this.m_EvMeasIntIntDelegate.Invoke(a, b, c, d, e);
            }
        }

        /// <summary>
        /// All seven arguments, including the object passed last, are forwarded in declaration
        /// order. A handler must therefore match this exact signature.
        /// </summary>
        public void EvAdjust(VenusMeasurementStatus a, int b, short c, short d, int e, short f, object g)
        {
            if (this.m_EvAdjustDelegate != null)
            {
                this.m_EvAdjustDelegate.Invoke(a, b, c, d, e, f, g);
            }
        }

        public void EvLaserStatus(VenusLaserPointerStatus a)
        {
            if (this.m_EvLaserStatusDelegate != null)
            {
                this.m_EvLaserStatusDelegate.Invoke(a);
            }
        }

        /// <summary>
        /// The nine integers pass through untouched. No check or conversion is applied to them
        /// here.
        /// </summary>
        public void EvGwTest2(int a, int b, int c, int d, int e, int f, int g, int h, int i)
        {
            if (this.m_EvGwTest2Delegate != null)
            {
                this.m_EvGwTest2Delegate.Invoke(a, b, c, d, e, f, g, h, i);
            }
        }

        public void EvGwFindOffset(int a, int b, int c, int d, int e)
        {
            if (this.m_EvGwFindOffsetDelegate != null)
            {
                this.m_EvGwFindOffsetDelegate.Invoke(a, b, c, d, e);
            }
        }

        /// <summary>
        /// This constructor clears all seven delegates and sets the integer field to zero, in the
        /// same way as the constructors of the other helpers.
        /// </summary>
        internal _IFIDistVenusDrvEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_EvMeasureDelegate = null;
            this.m_EvSelfTestDelegate = null;
            this.m_EvMeasIntIntDelegate = null;
            this.m_EvAdjustDelegate = null;
            this.m_EvLaserStatusDelegate = null;
            this.m_EvGwTest2Delegate = null;
            this.m_EvGwFindOffsetDelegate = null;
        }
    }
}
