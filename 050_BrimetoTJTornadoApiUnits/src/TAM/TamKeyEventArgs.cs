using System;
using Brimeto.TJ.CommonApi.Common;

namespace Brimeto.TJ.TornadoApi.Units.TAM
{
	/// <summary>
	/// KeyDown EventArgs for key events
	/// </summary>
	#region TamKeyEventArgs
	public class TamKeyEventArgs : EventArgs
	{
		/// <summary>
		/// The key code.
		/// </summary>
		public TamKeyCode KeyCode
		{
			get ;
			private set ;
		}
		/// <summary>
		/// The key event.
		/// </summary>
		public TamKeyEvent KeyEvent
		{
			get ;
			private set ;
		}
		/// <summary>
		/// The pressed time.
		/// </summary>
		public UInt32 PressedTime
		{
			get ;
			private set;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TamKeyEventArgs"/> class.
		/// </summary>
		/// <param name="keyCode">The key code.</param>
		/// <param name="keyEvent">The key event.</param>
		/// <param name="pressedTime">The pressed time.</param>
		public TamKeyEventArgs(TamKeyCode keyCode, TamKeyEvent keyEvent, UInt32 pressedTime)
		{
			KeyCode = keyCode;
			KeyEvent = keyEvent;
			PressedTime = pressedTime;
		}

		/// <summary>
		/// Returns a <see cref="System.String" /> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String" /> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			// The time is labelled in milliseconds; the value is shown without conversion.
			return string.Format("PamKeyEvent - Code: {0} Event: {1} Pressed time [ms]: {2}", KeyCode , KeyEvent, PressedTime);
		}
	}
	#endregion
}
