using System;

namespace CommonLoader
{
	/// <summary>
    /// It is used to wrap EventArgs,When you want to throw T type object,whith EventHandler,EventHandler<EventArgs>
	/// </summary>
	public class EventArgs<T> : EventArgs
	{
		/// <summary>
		/// correspondenceParam
		/// </summary>
		public T Message { get; private set; }
        /// <param name="message">message</param>
		public EventArgs(T message)
		{
			// The message is set only here, so it stays fixed for the life of the event.
			Message = message;
		}
	}
}
