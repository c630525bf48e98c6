namespace Brimeto.TJ.CommonApi.Common
{
	/// <summary>
	/// Brimeto fi states
	/// </summary>
	public enum FiState
	{
		/// <summary>Command accepted</summary>
		Ok = 0,

		/// <summary>Multi Long Command Status Ok - daisy chaining accepted</summary>
		MultiLongCommandOk = 1,

		/// <summary>Command not executed</summary>
		Fail = 99,

		/// <summary>System is busy - please try again later</summary>
		Busy = 98,

		/// <summary>Timeout has occurred</summary>
		Timeout = 97,

		/// <summary>Value out of range</summary>
		OutOfRange = 96,

		/// <summary>Given ID number unknown</summary>
		IdNotFound = 95,

		/// <summary>Given variable ID unknown</summary>
		VariableIdNotFound = 94,

		/// <summary>Operation on variable failed</summary>
		VariableOperationFailed = 92,

		/// <summary>Event follows this response</summary>
		EventFollows = 91,

		/// <summary>Command is known, but not allowed in current context</summary>
		UnexpectedRequest = 89,

		/// <summary>Not enough authorization</summary>
		AccessDenied = 88,

		/// <summary>No valid target found</summary>
		NoTarget = 87,

		/// <summary>A conflicting function is executed, try later</summary>
		InProgress = 86,

		/// <summary>The given function is not supported</summary>
		NotSupported = 85,

		/// <summary>The function is not available</summary>
		NotAllowed = 84,

		/// <summary>The function aborted and finished</summary>
		Aborted = 83,

		/// <summary>Laser status conflicts with command</summary>
		LaserStatusRejected = 82,

		/// <summary>Position not reachable (e.g. next prism position is not visible)</summary>
		PositionNotReachable = 79,

		/// <summary>The FI was not found in the common API</summary>
		FiNotFound = 90,

		/// <summary>The name under which the units know Ok</summary>
		OK = Ok,
	}
}
