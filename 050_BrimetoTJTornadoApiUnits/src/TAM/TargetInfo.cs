using System;
using Brimeto.TJ.CommonApi.Common;


namespace Brimeto.TJ.TornadoApi.Units.TAM
{
	/// <summary>
	/// Pairs a target handle with the window reported for it.
	/// </summary>
	public class TargetInfo
	{
		/// <summary>
		/// Gets the handle.
		/// </summary>
		/// <value>
		/// The handle.
		/// </value>
		public UInt32 Handle
		{
			get;
			private set;
		}

		/// <summary>
		/// Gets the target window.
		/// </summary>
		/// <value>
		/// The target window.
		/// </value>
		public ClassifiableTargetWindow TargetWindow
		{
			get;
			private set;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TargetInfo" /> class.
		/// </summary>
		/// <param name="handle">The handle.</param>
		/// <param name="targetWindow">The target window.</param>
		public TargetInfo(UInt32 handle, ClassifiableTargetWindow targetWindow)
		{
			Handle = handle;
			TargetWindow = targetWindow;
		}

		/// <summary>
		/// Returns a <see cref="System.String" /> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String" /> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			return string.Format($"Target Info: {Handle}, {TargetWindow}");
		}
	}

	/// <summary>
	/// Event data that carries one TargetInfo.
	/// </summary>
	public class TargetInfoEventArgs : EventArgs
	{
		public TargetInfo TargetInfo
		{
			get;
			private set;
		}

		public TargetInfoEventArgs(TargetInfo targetInfo)
		{
			this.TargetInfo = targetInfo;
		}
	}

	/// <summary>
	/// Converts a target info event; the LocationHA and LocationVA of the source become the centre
	/// of the window.
	/// </summary>
	public class TargetInfoTypeConverter : IPltApiTypeConverter<THFiWrapper.TAM.TargetInfo_Evt, TargetInfoEventArgs>
	{
		public TargetInfoEventArgs ConvertTo(THFiWrapper.TAM.TargetInfo_Evt source)
		{
			// A new window is created per event, so receivers do not share mutable window objects.
			return new TargetInfoEventArgs(new TargetInfo(source.Handle, new ClassifiableTargetWindow(source.LocationHA, source.LocationVA, source.HorizontalSpan, source.VerticalSpan, (TargetClassification)source.TargetClassification)));
		}
	}
}
