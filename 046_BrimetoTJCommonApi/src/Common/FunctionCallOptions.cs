namespace Brimeto.TJ.CommonApi.Common
{
	public static class FunctionCallOptions
	{
		/// <summary>
		/// Global timeout while waiting for a response, successful or error-state.<br/>
		/// Can be overridden for every <see cref="FunctionCall{TRequest, TResponse}"/> using
		/// <see cref="FunctionCall{TRequest, TResponse}.WithResponseTimeoutOf"/>.
		/// </summary>
		public static uint ResponseTimeout { get; set; } = 1000;
	}
}
