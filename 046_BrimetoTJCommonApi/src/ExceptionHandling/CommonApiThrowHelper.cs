namespace Brimeto.TJ.CommonApi.ExceptionHandling
{
	using System;
	using System.Collections.Generic;
	using Brimeto.TJ.CommonApi.Services;
	using Brimeto.TJ.CommonApi.Services.Logging;
	using Brimeto.TJ.Common.FiWrapper.Common;

	/// <summary>
	/// All factories log a warning on creation, so an exception built but not thrown is still
	/// logged.
	/// </summary>
	public class CommonApiThrowHelper
	{
		/// <summary>
		/// Creates an exception of type <see cref="CommonApiException"/>
		/// </summary>
		/// <remarks>Logs an warning with the created exception</remarks>
		/// <param name="state">The SNP response status which occurred.</param>
		/// <param name="message">Related message with the exception.</param>
		/// <returns></returns>
		public static CommonApiException CreateException(FI_STATE state, string message)
		{
			// States not in the table, OK included, map to Unspecified.
			var error = CommonApiError.Unspecified;
			if (_errorMapping.ContainsKey(state))
			{
				error = _errorMapping[state];
			}
			// The error and state are appended to the caller's message with no separator in front.
			CommonApiException exception = new CommonApiException(message + string.Format("(CommonApiError:{0},  FI_STATE={1})", error, state), error);
			CommonApiServiceLocator.Instance.GetService<ILogService>().Warning($"Creating exception: {exception.ToString()}");
			return exception;
		}

		/// <summary>
		/// Creates an exception of type <see cref="CommonApiException"/>
		/// </summary>
		/// <remarks>Logs an warning with the created exception</remarks>
		/// <param name="message">Related message with the exception.</param>
		/// <param name="error">Common API error as reason</param>
		/// <returns></returns>
		public static CommonApiException CreateException(string message, CommonApiError error)
		{
			CommonApiException exception = new CommonApiException(message + string.Format("(CommonApiError:{0})", error), error);
			CommonApiServiceLocator.Instance.GetService<ILogService>().Warning($"Creating exception: {exception.ToString()}");
			return exception;
		}

		/// <summary>
		/// Creates an exception of type <see cref="CommonApiException"/>
		/// </summary>
		/// <remarks>Logs an warning with the created exception</remarks>
		/// <param name="message">Related message with the exception.</param>
		/// <param name="error">Common API error as reason</param>
		/// <param name="innerException">Reference to the inner exception that is the cause of this exception.</param> 
		/// <returns></returns>
		public static CommonApiException CreateException(string message, CommonApiError error,
			Exception innerException)
		{
			// The inner exception keeps the original cause and its stack.
			CommonApiException exception = new CommonApiException(message + string.Format("(CommonApiError:{0})", error), innerException, error);
			CommonApiServiceLocator.Instance.GetService<ILogService>().Warning($"Creating exception: {exception.ToString()}");
			return exception;
		}

		/// <summary>
		/// Dictionary to map an <see cref="FI_STATE"/> to an well known common api error
		/// </summary>
		private static Dictionary<FI_STATE, CommonApiError> _errorMapping = new Dictionary<FI_STATE, CommonApiError>
		{
				{ FI_STATE.NOK,                     CommonApiError.FunctionCallFailed },
				{ FI_STATE.OUTOFRANGE,              CommonApiError.FunctionArgumentOutOfRange },
				{ FI_STATE.ACCESSDENIED,            CommonApiError.FunctionCallNotAuthorized },
				{ FI_STATE.NOTSUPPORTED,            CommonApiError.FunctionCallNotSupported },
				{ FI_STATE.UNEXPECTEDREQUEST,       CommonApiError.FunctionCallUnexpected },
				{ FI_STATE.BUSY,                    CommonApiError.UnitIsBusy },
		};
	}
}
