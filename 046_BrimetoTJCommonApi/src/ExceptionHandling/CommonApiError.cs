namespace Brimeto.TJ.CommonApi.ExceptionHandling
{
	/// <summary>
	/// Error codes to specify the common API reasons exceptions
	/// </summary>
	public enum CommonApiError
	{
		/// <summary>Unspecified error</summary>
		Unspecified = 0,

		/// <summary>The firmware interface is not registered</summary>
		FunctionInterfaceIsNotRegistered,

		/// <summary>The firmware interface is not initialized</summary>
		InitializedStateRequired,

		/// <summary>Common api functioncall failed</summary>
		FunctionCallFailed,

		/// <summary>Common api functioncall is not supported</summary>
		FunctionCallNotSupported,

		/// <summary>Common api functioncall is not authorized</summary>
		FunctionCallNotAuthorized,

		/// <summary>Common api functioncall is not expected to happen in the current context</summary>
		FunctionCallUnexpected,

		/// <summary>An argument is out of the expected range</summary>
		FunctionArgumentOutOfRange,
		
		/// <summary>The typ of the resopnse from may differs from the respons tpy given in the setup of the FunctionCall.</summary>
		ResponseTypeNotMatching,

		/// <summary>An Enum value is received which it not known in the common api</summary>
		UnknownEnumValueReceived,

		/// <summary>The number of expected events until abort event is exceeded</summary>
		NumberOfExpectedEventsNotReached,

		/// <summary>Timout waiting for reaching the automatic level in a defined amount of time</summary>
		TimoutWhileWaitingForInstrumentReady,

		/// <summary>The unit is busy</summary>
		UnitIsBusy,

		/// <summary>Timeout waiting for an event</summary>
		Timeout,

		/// <summary>A failure that no other value describes</summary>
		General,

		/// <summary>Fewer answers arrived than the network command announced</summary>
		NetworkCommandIncomplete,

		/// <summary>The unit sent no data or data of an unknown kind</summary>
		NoDataAvailable,

		/// <summary>A value the unit reported is out of its range</summary>
		ParameterOutOfRange
	}
}
