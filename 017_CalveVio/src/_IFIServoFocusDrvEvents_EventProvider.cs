/*
 * Links .NET handlers for the EvStepperStopped event to a COM object's outgoing event interface
 * through the connection-point protocol. The first add runs Init, which looks up the connection
 * point and starts the helper list. Each add then Advises a new sink and keeps its cookie. A
 * remove Unadvises the first helper whose delegate is equal, and after the last one it releases
 * the connection point so a later add starts over. Both accessors lock on the instance.
 */
namespace CalveVio {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    [TypeLibType(((short)(2)))]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed partial class _IFIServoFocusDrvEvents_EventProvider : _IFIServoFocusDrvEvents_Event, IDisposable {
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point for the interface whose ID is built below and starts an empty
        /// helper list. It runs inside an add's lock when no connection point is held.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCPOut = null;
            Guid g = new System.Guid(new byte[] {226,169,49,126,237,54,1,70,167,129,188,110,108,108,103,83});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCPOut);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCPOut));
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Each add, even of the same delegate, makes its own sink and COM connection, so removes
        /// must match adds one for one.
        /// </summary>
        public event _IFIServoFocusDrvEvents_EvStepperStoppedEventHandler EvStepperStopped { add {
            int cookie;
            _IFIServoFocusDrvEvents_SinkHelper eventSinkHelper;
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                eventSinkHelper = new _IFIServoFocusDrvEvents_SinkHelper();
                cookie = 0;
                // The cookie that Advise returns is stored on the helper, because Unadvise needs
                // it when the handler is removed.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_EvStepperStoppedDelegate = value;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        // Removes the first helper whose delegate equals value. Removing while the list is null,
        // or with a delegate that was never added, does nothing.
        remove {
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            _IFIServoFocusDrvEvents_SinkHelper eventSinkHelper = ((_IFIServoFocusDrvEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((eventSinkHelper.m_EvStepperStoppedDelegate != null) 
                                        && eventSinkHelper.m_EvStepperStoppedDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // count was read before RemoveAt. Example: with two handlers,
                                // count is 2, so one is Unadvised and the connection point stays.
                                if ((count > 1)) {
                                    break;
                                }
                                // This was the last helper, so the connection point is released
                                // and both fields are nulled, and the next add runs Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException when the object does not implement
        /// IConnectionPointContainer. The lookup is left to the first add.
        /// </summary>
        public _IFIServoFocusDrvEvents_EventProvider(object connectionPointContainerObject) : 
                base() {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainerObject));
        }
        
        /// <summary>
        /// Calls Finalize on this instance through reflection, then suppresses finalization so it
        /// does not run a second time.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
