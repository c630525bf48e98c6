/*
 * Holds what is needed to link .NET handlers to a COM object's outgoing events through the
 * connection-point protocol. The constructor keeps the container, Init finds the connection point
 * and starts an empty helper list, and Dispose runs finalization at once.
 */
namespace CalveVio {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    /// <summary>
    ///<para>Provider class for _IFIDisplayDrvEvents.</para>
    ///</summary>
    [TypeLibType(((short)(2)))]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed partial class _IFIDisplayDrvEvents_EventProvider : _IFIDisplayDrvEvents_Event, IDisposable {
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Asks the container for the connection point of the event interface whose ID is built
        /// from the byte array below, then starts a new, empty list for sink helpers.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCPOut = null;
            Guid g = new System.Guid(new byte[] {164,146,127,96,117,193,177,69,167,196,194,32,38,90,240,72});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCPOut);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCPOut));
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the object does not implement
        /// IConnectionPointContainer. No connection point is looked up here.
        /// </summary>
        public _IFIDisplayDrvEvents_EventProvider(object connectionPointContainerObject) : 
                base() {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainerObject));
        }
        
        /// <summary>
        /// Calls Finalize on this instance through reflection, which reaches any override, and then
        /// SuppressFinalize stops the garbage collector from running it a second time.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
