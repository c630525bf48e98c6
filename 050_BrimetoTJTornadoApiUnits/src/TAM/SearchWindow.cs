using System;
using Brimeto.TJ.CommonApi.Common;


namespace Brimeto.TJ.TornadoApi.Units.TAM
{
	/// <summary>
	/// Represents the search window within which the ATRMode will attempt to find the target.
	/// </summary>
	#region SearchWindow
    public class SearchWindow : SearchWindowBase 
    {
		/// <summary>
		/// Gets or sets the type of the search window.
		/// </summary>
		/// <value>
		/// The type of the search window.
		/// </value>
		public SearchWindowType SearchWindowType
		{
			get;
			set;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SearchWindow"/> class.
		/// </summary>
		/// <param name="centerHa">The center ha.</param>
		/// <param name="centerVa">The center va.</param>
		/// <param name="horizontalSpan">The horizontal span.</param>
		/// <param name="verticalSpan">The vertical span.</param>
		/// <param name="searchWindowType">Type of the search window.</param>
		public SearchWindow(UInt32 centerHa,
									UInt32 centerVa,
									UInt32 horizontalSpan,
									UInt32 verticalSpan,
									SearchWindowType searchWindowType)
			: base(centerHa, centerVa, horizontalSpan, verticalSpan)
        {
			// SearchWindowType is a settable property, so the type can be changed after
			// construction.
			this.SearchWindowType = searchWindowType;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SearchWindow"/> class.
		/// </summary>
		/// <param name="centerHa">The center ha.</param>
		/// <param name="centerVa">The center va.</param>
		/// <param name="horizontalSpan">The horizontal span.</param>
		/// <param name="verticalSpan">The vertical span.</param>
		public SearchWindow(UInt32 centerHa,
								UInt32 centerVa,
								UInt32 horizontalSpan,
								UInt32 verticalSpan)
			: base(centerHa, centerVa, horizontalSpan, verticalSpan)
		{
			// The four-value constructor always creates a plain search window.
			SearchWindowType = SearchWindowType.SearchWindow;
		}

        /// <summary>
        /// Gets an empty search window;
        /// </summary>
        /// <value>
        /// An empty search window.
        /// </value>
        public static SearchWindow Empty
        {
			get
			{
				// A new zero-sized window on every access, so changing it does not change Empty.
				return new SearchWindow(0, 0, 0, 0, SearchWindowType.SearchWindow);
			}
        }
		/// <summary>
		/// Gets the default new search window; 500000 x 150000 (cc), centered.
		/// </summary>
		/// <value>
		/// The default new search window.
		/// </value>
		public static SearchWindow Default
		{
			get
			{
				// 500000 cc wide and 150000 cc high around 0/0, built new on every access.
				return new SearchWindow(0, 0, 500000, 150000, SearchWindowType.SearchWindow);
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
			// Values are shown in cc; use the Gon properties for converted values.
			return string.Format("HA: {0}, VA: {1}, Width: {2}, Height: {3}, Type: {4}",CenterHA, CenterVA, HorizontalSpan, VerticalSpan,SearchWindowType);
		}
	}
	#endregion
}
