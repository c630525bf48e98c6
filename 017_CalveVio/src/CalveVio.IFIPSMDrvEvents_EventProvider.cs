namespace CalveVio
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Provides the _IFIPSMDrvEvents connection point.
    /// </summary>
    internal sealed partial class _IFIPSMDrvEvents_EventProvider : object, _IFIPSMDrvEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Object implementing the IConnectionPointContainer interface associated with the callback target.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Array holding all EventSinkHelper objects associated with the connection.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// The IConnectionPoint interface for this event. The IConnectionPoint interface corresponds to the default outgoing interface created for the component.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Initializes the connection point.
        /// </summary>
        private void Init()
        {
            // Finds the connection point for the module's event interface and starts an empty
            // helper list. It is meant to run while m_ConnectionPoint is null.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ConnectionPoint = null;
            // These bytes identify the outgoing interface requested from the container. Changing
            // any byte selects a different interface.
            System.Guid connectionPointDefaultInterface = new System.Guid(new byte[] {
                        1,
                        216,
                        55,
                        238,
                        242,
                        208,
                        232,
                        79,
                        165,
                        68,
                        88,
                        171,
                        74,
                        167,
                        220,
                        26});
            // If the interface is not offered, the failing HRESULT surfaces as an exception and
            // m_ConnectionPoint stays null.
            m_ConnectionPointContainer.FindConnectionPoint(ref connectionPointDefaultInterface, out ConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(ConnectionPoint));
            // The list is created only once a connection point exists.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="connectionPointContainer">Object that implements the IconnectionPointContainer interface.</param>
        public _IFIPSMDrvEvents_EventProvider(object connectionPointContainer)
        {
            // The cast checks for IConnectionPointContainer and throws otherwise. Nothing is
            // connected here.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainer));
        }
        
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
