namespace Brimeto.TJ.CommonApi.ExceptionHandling
{
	using System;

	/// <summary>
	/// Exceptions of this type are related to common API functioncall problems and be have to be handled by callers of api functioncalls
	/// </summary>
	public class CommonApiException : Exception
	{
		/// <summary>
		/// Specific reason for this exceptions
		/// </summary>
		public CommonApiError Error { get; private set; }

		/// <summary>
		/// Constructor
		/// </summary>
		/// <remarks>Prefer to use <see cref="CommonApiError">CommonApiError</see> enum values to specify reason why this exception is thrown</remarks>
		/// <param name="message">Message detailing this thrown error</param>
		/// <param name="error">Detailed reason why the exception is thrown</param>
		public CommonApiException(string message, CommonApiError error) : base(message)
		{
			// Error lets callers branch on the cause without parsing the message.
			this.Error = error;
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <remarks>Prefer to use <see cref="CommonApiError">CommonApiError</see> enum values to specify reason why this exception is thrown</remarks>
		/// <param name="message">Message detailing this thrown error</param>
		/// <param name="error">Detailed reason why the exception is thrown</param>
		/// <param name="innerException">Inner exception which is causing the reason why this exception is thrown</param>
		public CommonApiException(string message, Exception innerException, CommonApiError error) : base(message, innerException)
		{
			// Note the parameter order: inner exception before error.
			this.Error = error;
		}
	}
}
