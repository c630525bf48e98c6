namespace Brimeto.TJ.CommonApi.Annotations
{
	using System;

	/// <summary>
	/// Kinds of implicit use
	/// </summary>
	[Flags]
	public enum ImplicitUseKindFlags
	{
		/// <summary>
		/// Default is Access, Assign and InstantiatedWithFixedConstructorSignature together.
		/// </summary>
		Default = 7,
		Access = 1,
		Assign = 2,
		InstantiatedWithFixedConstructorSignature = 4,
		InstantiatedNoFixedConstructorSignature = 8,
	}
}
