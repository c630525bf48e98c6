namespace Brimeto.TJ.CommonApi.Annotations
{
	using System;

	/// <summary>
	/// Targets of implicit use
	/// </summary>
	[Flags]
	public enum ImplicitUseTargetFlags
	{
		/// <summary>
		/// Default and Itself share the value 1.
		/// </summary>
		Default = 1,
		Itself = 1,
		Members = 2,
		WithMembers = 3,
	}
}
