using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
namespace CalveVio
{

	/// <summary>
	/// This class implements the helper class that makes it easier to sink connectionpoints in the 
	/// CiIFIAVRBaseDrvEvents object.
	/// </summary>
    sealed partial class _IFIAVRBaseDrvEvents_EventProvider : _IFIAVRBaseDrvEvents_Event, IDisposable
	{
		// Reference to the passed in object that implements IConnectionPointContainer
		private IConnectionPointContainer m_ConnectionPointContainer;
		// List of event sink helpers that we create.
		private ArrayList m_aEventSinkHelpers;
		// The ConnectionPoint, set in Init
		private IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Initializes the helper class with the passed in object.
		/// </summary>
		/// <param name="container">Object implementing IConnectionPointContainer and that has sourceinterfaces.</param>
		/// <exception cref="InvalidCastException">If the passed in object is not a IConnectionPointContainer</exception>
		public _IFIAVRBaseDrvEvents_EventProvider (object container)
		{
			// Throws InvalidCastException for an object that is not a connection point container.
			// The lookup is deferred to Init.
			m_ConnectionPointContainer = (IConnectionPointContainer) container;
		}
		/// <summary>
		/// Initializes all event-related private variables. Please note that this method
		/// can NOT be called automatically by a static constructor because we don't control the source
		/// object instance.
		/// </summary>
		private void Init()
		{
			IConnectionPoint tempConnectionPoint = null;
			Guid tempGUID = new Guid ( new Byte [] { 0x98, 0x67, 0x6B, 0xA5, 0xAA, 0xA1, 0x30, 0x4B, 0xBF, 0x16, 0x96, 0xF7, 0xB0, 0xC4, 0xF4, 0xA5 } );
			
			// The ID selects which source interface's connection point is returned.
			m_ConnectionPointContainer.FindConnectionPoint ( ref tempGUID, out tempConnectionPoint );
			m_ConnectionPoint = (IConnectionPoint )tempConnectionPoint;
            // Created alongside the connection point, so both are either set or null together.
            m_aEventSinkHelpers = new ArrayList();
			return;
		}

		/// <summary>
		/// Cleans up all connectionpoints and eventsinks.
		/// </summary>
		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			// Keeps the finalizer from repeating the cleanup that the explicit call has just done.
			GC.SuppressFinalize(this);
		}
	}
}
