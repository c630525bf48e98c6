namespace Brimeto.TJ.CommonApi.Annotations
{
	using System;

	/// <summary>
	/// Kinds of access to a collection
	/// </summary>
	[Flags]
	public enum CollectionAccessType
	{
		None = 0,
		Read = 1,
		ModifyExistingContent = 2,
		/// <summary>
		/// Includes the ModifyExistingContent bit plus 4.
		/// </summary>
		UpdatedContent = 6,
	}
}
