/*
 * Forwards servo-driver event callbacks to optional handlers. A single object implements the
 * _IFIServoDrvEvents interface and holds one public delegate field per event. Each interface
 * method checks its own field and, if a handler is set, calls it with the same arguments.
 * Otherwise it returns without doing anything. The fields are public, so code that holds the
 * helper sets or clears handlers by writing to them directly. The integer m_dwCookie is only set
 * to zero here.
 */
namespace CalveVio
{
    /// <summary>
    /// ClassInterfaceType.None keeps COM from generating a class interface. Callers reach this
    /// object only through the interfaces it implements, here _IFIServoDrvEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IFIServoDrvEvents_SinkHelper : _IFIServoDrvEvents
    {
        /// <summary>
        /// Every delegate field starts as null and is meant to be assigned from outside. Leaving
        /// one null makes the matching event a no-op. If a delegate holds several handlers,
        /// invoking it runs all of them in order.
        /// </summary>
        public _IFIServoDrvEvents_EvSrvPositioningCompleteEventHandler m_EvSrvPositioningCompleteDelegate;

        public _IFIServoDrvEvents_EvSrvAimingEventHandler m_EvSrvAimingDelegate;

        public _IFIServoDrvEvents_EvSrvSearchCompleteEventHandler m_EvSrvSearchCompleteDelegate;

        public _IFIServoDrvEvents_EvSrvFindVerticalCommutationAngleEventHandler m_EvSrvFindVerticalCommutationAngleDelegate;

        public _IFIServoDrvEvents_EvSrvFindHorizontalCommutationAngleEventHandler m_EvSrvFindHorizontalCommutationAngleDelegate;

        public _IFIServoDrvEvents_EvSrvFindVerticalAndHorizontalCommutationAngleEventHandler m_EvSrvFindVerticalAndHorizontalCommutationAngleDelegate;

        public _IFIServoDrvEvents_EvSrvRotatevertmotormomentEventHandler m_EvSrvRotatevertmotormomentDelegate;

        public _IFIServoDrvEvents_EvSrvRotatehormotormomentEventHandler m_EvSrvRotatehormotormomentDelegate;

        /// <summary>
        /// Paired with EvTrackerChannel, whose second argument is typed object. Whatever the source
        /// passes goes through to the handler unconverted.
        /// </summary>
        public _IFIServoDrvEvents_EvTrackerChannelEventHandler m_EvTrackerChannelDelegate;

        public _IFIServoDrvEvents_EvSrvTargetLockedEventHandler m_EvSrvTargetLockedDelegate;

        public _IFIServoDrvEvents_EvSrvCalibrateMotorsEventHandler m_EvSrvCalibrateMotorsDelegate;

        public _IFIServoDrvEvents_EvSrvTargetTemporaryLostEventHandler m_EvSrvTargetTemporaryLostDelegate;

        public _IFIServoDrvEvents_EvSrvTargetFoundEventHandler m_EvSrvTargetFoundDelegate;

        public _IFIServoDrvEvents_EvSrvTargetLostEventHandler m_EvSrvTargetLostDelegate;

        public _IFIServoDrvEvents_EvInitAccelerometersEventHandler m_EvInitAccelerometersDelegate;

        public _IFIServoDrvEvents_EvSrvCalibrateVerticalMotorEventHandler m_EvSrvCalibrateVerticalMotorDelegate;

        public _IFIServoDrvEvents_EvSrvCalibrateHorizontalMotorEventHandler m_EvSrvCalibrateHorizontalMotorDelegate;

        /// <summary>
        /// Set to zero in the constructor and never read or changed by this class, so any other
        /// value has to be written by outside code.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Every event method follows this pattern: test the field for null, invoke it with the
        /// arguments unchanged, and return nothing. An exception thrown by a handler is not caught
        /// here and propagates out to whoever raised the event.
        /// </summary>
        public void EvSrvPositioningComplete(FIStatus a)
        {
            if ((this.m_EvSrvPositioningCompleteDelegate != null))
            {
                this.m_EvSrvPositioningCompleteDelegate(a);
            }
            else
            {
                // With no handler assigned, the event is dropped silently rather than treated as
                // an error. The event is not queued, so a handler attached later never receives
                // it.
                return;
            }
        }

        public void EvSrvAiming(FIStatus a)
        {
            if ((this.m_EvSrvAimingDelegate != null))
            {
                this.m_EvSrvAimingDelegate(a);
            }
            else
            {
                return;
            }
        }

        public void EvSrvSearchComplete(FIStatus a)
        {
            if ((this.m_EvSrvSearchCompleteDelegate != null))
            {
                this.m_EvSrvSearchCompleteDelegate(a);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// The integer arguments are not checked or transformed. For example, a call with (a, 42)
        /// reaches the handler as (a, 42).
        /// </summary>
        public void EvSrvFindVerticalCommutationAngle(FIStatus a, int b)
        {
            if ((this.m_EvSrvFindVerticalCommutationAngleDelegate != null))
            {
                this.m_EvSrvFindVerticalCommutationAngleDelegate(a, b);
            }
            else
            {
                return;
            }
        }

        public void EvSrvFindHorizontalCommutationAngle(FIStatus a, int b)
        {
            if ((this.m_EvSrvFindHorizontalCommutationAngleDelegate != null))
            {
                this.m_EvSrvFindHorizontalCommutationAngleDelegate(a, b);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// This three-argument event passes b and c through to the handler in their original
        /// positions.
        /// </summary>
        public void EvSrvFindVerticalAndHorizontalCommutationAngle(FIStatus a, int b, int c)
        {
            if ((this.m_EvSrvFindVerticalAndHorizontalCommutationAngleDelegate != null))
            {
                this.m_EvSrvFindVerticalAndHorizontalCommutationAngleDelegate(a, b, c);
            }
            else
            {
                return;
            }
        }

        public void EvSrvRotatevertmotormoment(FIStatus a)
        {
            if ((this.m_EvSrvRotatevertmotormomentDelegate != null))
            {
                this.m_EvSrvRotatevertmotormomentDelegate(a);
            }
            else
            {
                return;
            }
        }

        public void EvSrvRotatehormotormoment(FIStatus a)
        {
            if ((this.m_EvSrvRotatehormotormomentDelegate != null))
            {
                this.m_EvSrvRotatehormotormomentDelegate(a);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// The object argument is passed by reference as received, so the handler sees the same
        /// instance the caller provided.
        /// </summary>
        public void EvTrackerChannel(FIStatus a, object b)
        {
            if ((this.m_EvTrackerChannelDelegate != null))
            {
                this.m_EvTrackerChannelDelegate(a, b);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// The ServoTargetLocked value is handed to the handler exactly as the event source
        /// supplied it.
        /// </summary>
        public void EvSrvTargetLocked(FIStatus a, ServoTargetLocked b)
        {
            if ((this.m_EvSrvTargetLockedDelegate != null))
            {
                this.m_EvSrvTargetLockedDelegate(a, b);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Same pass-through as the other three-argument events. Argument order is preserved, with
        /// no range checks on b or c.
        /// </summary>
        public void EvSrvCalibrateMotors(FIStatus a, int b, int c)
        {
            if ((this.m_EvSrvCalibrateMotorsDelegate != null))
            {
                this.m_EvSrvCalibrateMotorsDelegate(a, b, c);
            }
            else
            {
                return;
            }
        }

        public void EvSrvTargetTemporaryLost(FIStatus a)
        {
            if ((this.m_EvSrvTargetTemporaryLostDelegate != null))
            {
                this.m_EvSrvTargetTemporaryLostDelegate(a);
            }
            else
            {
                return;
            }
        }

        public void EvSrvTargetFound(FIStatus a)
        {
            if ((this.m_EvSrvTargetFoundDelegate != null))
            {
                this.m_EvSrvTargetFoundDelegate(a);
            }
            else
            {
                return;
            }
        }

        public void EvSrvTargetLost(FIStatus a)
        {
            if ((this.m_EvSrvTargetLostDelegate != null))
            {
                this.m_EvSrvTargetLostDelegate(a);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Like the calibration events, this forwards the status and both integers without looking
        /// at their values.
        /// </summary>
        public void EvInitAccelerometers(FIStatus a, int b, int c)
        {
            if ((this.m_EvInitAccelerometersDelegate != null))
            {
                this.m_EvInitAccelerometersDelegate(a, b, c);
            }
            else
            {
                return;
            }
        }

        public void EvSrvCalibrateVerticalMotor(FIStatus a, int b)
        {
            if ((this.m_EvSrvCalibrateVerticalMotorDelegate != null))
            {
                this.m_EvSrvCalibrateVerticalMotorDelegate(a, b);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// This is the last event method. It behaves the same as the others: invoke if set,
        /// otherwise return.
        /// </summary>
        public void EvSrvCalibrateHorizontalMotor(FIStatus a, int b)
        {
            if ((this.m_EvSrvCalibrateHorizontalMotorDelegate != null))
            {
                this.m_EvSrvCalibrateHorizontalMotorDelegate(a, b);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Starts the helper with no handlers and a zero cookie, so every event is ignored until
        /// code in the assembly assigns a field.
        /// </summary>
        internal _IFIServoDrvEvents_SinkHelper()
        {
            // Integer fields already default to zero in the runtime, so this assignment states the
            // starting value rather than changing it.
            this.m_dwCookie = 0;
            // Delegate fields also default to null, so these assignments spell out that each event
            // starts without a handler.
            this.m_EvSrvPositioningCompleteDelegate = null;
            this.m_EvSrvAimingDelegate = null;
            this.m_EvSrvSearchCompleteDelegate = null;
            this.m_EvSrvFindVerticalCommutationAngleDelegate = null;
            this.m_EvSrvFindHorizontalCommutationAngleDelegate = null;
            this.m_EvSrvFindVerticalAndHorizontalCommutationAngleDelegate = null;
            this.m_EvSrvRotatevertmotormomentDelegate = null;
            this.m_EvSrvRotatehormotormomentDelegate = null;
            this.m_EvTrackerChannelDelegate = null;
            this.m_EvSrvTargetLockedDelegate = null;
            this.m_EvSrvCalibrateMotorsDelegate = null;
            this.m_EvSrvTargetTemporaryLostDelegate = null;
            this.m_EvSrvTargetFoundDelegate = null;
            this.m_EvSrvTargetLostDelegate = null;
            this.m_EvInitAccelerometersDelegate = null;
            this.m_EvSrvCalibrateVerticalMotorDelegate = null;
            // After the constructor returns, the helper still ignores every event until a handler
            // field is set.
            this.m_EvSrvCalibrateHorizontalMotorDelegate = null;
        }
    }
}
