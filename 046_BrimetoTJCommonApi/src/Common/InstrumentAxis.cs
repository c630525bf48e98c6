namespace Brimeto.TJ.CommonApi.Common
{
	/// <summary>
	/// Instrument axes
	/// </summary>
	public enum InstrumentAxis
	{
		/// <summary> only horizontal axis </summary>
		Horizontal = 0x01,

		/// <summary> only vertical axis </summary>
		Vertical = 0x02,

		/// <summary> both axes </summary>
		Both = Horizontal | Vertical,

		/// <summary> the names under which the units know the axes </summary>
		HorizontalAxis = Horizontal,
		VerticalAxis = Vertical,
		TelescopeHz = Horizontal
	}
}
