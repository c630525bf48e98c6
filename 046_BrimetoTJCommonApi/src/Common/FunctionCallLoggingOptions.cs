namespace Brimeto.TJ.CommonApi.Common
{
	public static class FunctionCallLoggingOptions
	{
		/// <summary>
		/// Globally sets a possibility to use argument logging for every <see cref="FunctionCall{TRequest, TResponse}"/>.
		/// </summary>
		private static bool _globalArgumentLoggingEnabled;
		/// <summary>
		/// Read by both FunctionCall variants when Setup runs, so a change affects only later Setup
		/// calls.
		/// </summary>
		public static bool GlobalArgumentLoggingEnabled
		{
			set { _globalArgumentLoggingEnabled = value; }
			get { return _globalArgumentLoggingEnabled; }
		}
	}
}
