using System;

using Brimeto.TJ.CommonApi.Common;
using Brimeto.TJ.THFiWrapper.TAM;

namespace Brimeto.TJ.TornadoApi.Units.TAM
{
	#region TamNotification
	/// <summary>
	/// Event handled from Notification event.
	/// </summary>
	public class TamNotification
	{
		/// <summary>
		/// Gets the axis the event is received for.
		/// </summary>
		/// <value>
		/// The axis.
		/// </value>
		public InstrumentAxis Axis
		{
			get;
			private set;
		}

		/// <summary>
		/// Gets the event.
		/// </summary>
		/// <value>
		/// The event.
		/// </value>
		public TamNotificationEvent Event
		{
			get;
			private set;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TamNotification"/> class.
		/// </summary>
		/// <param name="axis">The axis.</param>
		/// <param name="evt">The event.</param>
		public TamNotification(InstrumentAxis axis, TamNotificationEvent evt)
		{
			// Axis and event are taken as they are, with no check.
			this.Axis = axis;
			this.Event = evt;
		}

		/// <summary>
		/// Returns a <see cref="System.String" /> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String" /> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			return string.Format("TamNotification - Axis: {0}, Event: {1}", Axis, Event);
		}

	}
	#endregion

	#region TamNotificationEventArgs
	/// <summary>
	/// EventArgs for the TAM notifications
	/// </summary>
	public class TamNotificationEventArgs : EventArgs
	{
		/// <summary>
		/// The notification.
		/// </summary>
		public TamNotification Notification
		{
			get;
			private set;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TamNotificationEventArgs"/> class.
		/// </summary>
		/// <param name="notification">The notification.</param>
		public TamNotificationEventArgs(TamNotification notification)
		{
			Notification = notification;
		}

		/// <summary>
		/// Returns a <see cref="System.String" /> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String" /> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			// Throws NullReferenceException if the notification was constructed as null.
			return Notification.ToString();
		}
	}
	#endregion

	#region TamNotificationTypeConverter
	/// <summary>
	/// Converts TamNotification type to the internal Brimeto.TJ.TornadoApi.Units.TAM.TamNotification type.
	/// </summary>
	public class TamNotificationTypeConverter : IPltApiTypeConverter<TamNotification_Evt, TamNotificationEventArgs>
	{
		/// <summary>
		/// Converts the specified source into the general TamNotification type.
		/// </summary>
		/// <param name="source">The source.</param>
		/// <returns>The resulting TamNotification event</returns>
		public TamNotificationEventArgs ConvertTo(TamNotification_Evt source)
		{
			// Builds a fresh notification for each incoming event; the source event is not kept.
			return new TamNotificationEventArgs(new TamNotification((InstrumentAxis)source.Axis, (TamNotificationEvent)source.Event));
		}
	}
	#endregion
}
