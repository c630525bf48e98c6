using System;
using Brimeto.TJ.CommonApi.Common;


namespace Brimeto.TJ.TornadoApi.Units.TAM
{
    /// <summary>
    /// Represents the search window within which the ATRMode will attempt to find the target.
    /// </summary>
    #region TargetWindow
    public class TargetWindow : SearchWindowBase 
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="TargetWindow"/> class.
        /// </summary>
        /// <param name="centerHa">The center ha.</param>
        /// <param name="centerVa">The center va.</param>
        /// <param name="horizontalSpan">The horizontal span.</param>
        /// <param name="verticalSpan">The vertical span.</param>
        public TargetWindow(UInt32 centerHa,
									UInt32 centerVa,
									UInt32 horizontalSpan,
									UInt32 verticalSpan)
			: base(centerHa, centerVa, horizontalSpan, verticalSpan)
        { }

		/// <summary>
		/// Gets an empty window;
		/// </summary>
		/// <value>
		/// An empty window.
		/// </value>
		public static TargetWindow Empty
        {
			get
			{
				// A new instance each time, so changes to it do not affect later reads of Empty.
				return new TargetWindow(0, 0, 0, 0);
			}
        }
		/// <summary>
		/// Gets the default new target window; 10000 x 10000 (cc), centered.
		/// </summary>
		/// <value>
		/// The default new target window.
		/// </value>
		public static TargetWindow Default
		{
			get
			{
				// Same 10000 by 10000 cc size as ClassifiableTargetWindow.Default, but with no
				// classification.
				return new TargetWindow(0, 0, 10000, 10000);
			}
		}


		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>
		/// A new object that is a copy of this instance.
		/// </returns>
		public new object Clone()
		{
			// Hides the base Clone; a call through SearchWindowBase or ICloneable still reaches
			// the base method, which also returns a TargetWindow copy.
			return MemberwiseClone();
		}

		/// <summary>
		/// Returns a <see cref="System.String" /> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String" /> that represents this instance.
		/// </returns>
		public override string ToString()
        {
            return string.Format("HA: {0}, VA: {1}, Width: {2}, Height: {3}", CenterHA, CenterVA, HorizontalSpan, VerticalSpan);
        }
    }
    #endregion
}
