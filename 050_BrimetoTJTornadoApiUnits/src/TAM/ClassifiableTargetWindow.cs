using System;
using Brimeto.TJ.CommonApi.Common;

namespace Brimeto.TJ.TornadoApi.Units.TAM
{
	/// <summary>
	/// Represents the search window within which the ATRMode will attempt to find the target.
	/// </summary>
	#region ClassifiableTargetWindow
	public class ClassifiableTargetWindow : TargetWindow
	{
		/// <summary>
		/// Gets or sets the TargetClassification.
		/// </summary>
		/// <value>
		/// The TargetClassification.
		/// </value>
		public TargetClassification TargetClassification
		{
			// Settable after construction, unlike the fields of the event that creates it.
			get;
			set;
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="ClassifiableTargetWindow"/> class.
		/// </summary>
		/// <param name="centerHa">The center ha.</param>
		/// <param name="centerVa">The center va.</param>
		/// <param name="horizontalSpan">The horizontal span.</param>
		/// <param name="verticalSpan">The vertical span.</param>
		/// <param name="targetClassification">The TargetClassfication.</param>
		public ClassifiableTargetWindow(   UInt32 centerHa,
											UInt32 centerVa,
											UInt32 horizontalSpan,
											UInt32 verticalSpan,
											TargetClassification targetClassification)
			: base(centerHa, centerVa, horizontalSpan, verticalSpan)
		{
			this.TargetClassification = targetClassification;
		}


		/// <summary>
		/// Gets an empty window;
		/// </summary>
		/// <value>
		/// An empty window.
		/// </value>
		public static ClassifiableTargetWindow Empty
		{
			get
			{
				// Each access builds a new instance, so callers may change the result without
				// affecting later uses.
				return new ClassifiableTargetWindow(0, 0, 0, 0, TargetClassification.FixedTargetDB);
			}
		}
		/// <summary>
		/// Gets the default new target window; 10000 x 10000 (cc), centered.
		/// </summary>
		/// <value>
		/// The default new target window.
		/// </value>
		public static ClassifiableTargetWindow Default
		{
			get
			{
				// Spans of 10000 cc each around centre 0/0; a new object on every access.
				return new ClassifiableTargetWindow(0, 0, 10000, 10000, TargetClassification.FixedTargetDB);
			}
		}


		/// <summary>
		/// Returns a <see cref="System.String" /> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String" /> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			// Positions and spans are shown in the raw cc units, not in gon.
			return string.Format("HA: {0}, VA: {1}, Width: {2}, Height: {3}, Classification: {4}", CenterHA, CenterVA, HorizontalSpan, VerticalSpan, TargetClassification);
		}
	}
	#endregion
}
