namespace Brimeto.TJ.CommonApi.Common
{
	/// <summary>
	/// PLT access level
	/// </summary>
	public enum AccessLevel
	{
		/// <summary>Invalid access level</summary>
		Invalid = 0,

		/// <summary>Barred access level</summary>
		Barred = 1,

		/// <summary>Locked access level</summary>
		Locked = 2,

		/// <summary>Brimeto access level</summary>
		Brimeto = 130,

		/// <summary>Elteza access level</summary>
		Elteza = 131,

		/// <summary>Service access level</summary>
		Service = 200,

		/// <summary>Production access level</summary>
		Production = 300,

		/// <summary>Full access level</summary>
		Unlocked = 400,
	}
}
