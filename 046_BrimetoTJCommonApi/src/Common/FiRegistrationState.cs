namespace Brimeto.TJ.CommonApi.Common
{
	/// <summary>
	/// Firmware interface registration states
	/// </summary>
	public enum FiRegistrationState
	{
		/// <summary>No state</summary>
		None = 0,

		/// <summary>State is unknown</summary>
		Unknown = 1,

		/// <summary>Firmware interface is registered</summary>
		Registered = 2,

		/// <summary>Firmware interface is initialized</summary>
		Initialized = 3,

		/// <summary>Firmware interface is disconnected</summary>
		Disconnected = 4
	}
}
