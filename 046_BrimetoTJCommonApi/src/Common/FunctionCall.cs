namespace Brimeto.TJ.CommonApi.Common
{
	using System;
	using FIWrapper;
	using SNPMasterMCPP;
	using Brimeto.TJ.Common.FiWrapper.Common;
	using Brimeto.TJ.CommonApi.ExceptionHandling;
	using Brimeto.TJ.CommonApi.NetworkHandling;
	using Brimeto.TJ.CommonApi.Services;
	using Brimeto.TJ.CommonApi.Services.Logging;

	/// <summary>
	/// Defines a function call, provides automatically firmware error state handling and result/error logging.
	/// </summary>
	/// <typeparam name="TRequest">Type of the SNP request.</typeparam>
	/// <typeparam name="TResponse">Type of the SNP response.</typeparam>
	public class FunctionCall<TRequest, TResponse> where TRequest : SNPFIMsg where TResponse : ISnpResponse
	{
		private IUnitInterface _unitInterface;
		private FIWrapper _fiWrapper;
		private string _methodName;
		private bool _requiresInitializedState;
		private bool _argumentLoggingEnabled;
		private bool _acceptsStateEventFollows;

		/// <summary>
		/// Globally sets a possibility to use argument logging for every <see cref="FunctionCall{TRequest, TResponse}"/>.
		/// </summary>
		public static bool GlobalArgumentLoggingEnabled
		{
			get { return FunctionCallLoggingOptions.GlobalArgumentLoggingEnabled; }
		}

		/// <summary>
		/// The constructed request
		/// </summary>
		public TRequest Request { get; private set; }

		/// <summary>
		/// The constructed response
		/// </summary>
		public TResponse Response { get; private set; }

		/// <summary>
		/// Copies the global timeout when the object is built; later changes to the global do not
		/// reach it.
		/// </summary>
		private uint _timeout = FunctionCallOptions.ResponseTimeout;

		/// <summary>
		/// Checks some preconditions, sets some call settings but does not do the actual function call!
		/// </summary>
		/// <param name="unitInterface">The unit interface the function call is refering to</param>
		/// <param name="methodName">Use nameof(method) here. Is needed for grouping in trace.</param>
		public FunctionCall(IUnitInterface unitInterface, string methodName)
		{
			if (unitInterface == null)
				throw new ArgumentNullException("unitInterface");
			// The wrapper is taken once here; a wrapper replaced on the unit later is not seen.
			if (unitInterface.FIWrapper == null)
				throw new ArgumentException("unitInterface.FIWrapper must have a value");

			_fiWrapper = unitInterface.FIWrapper;
			_methodName = methodName;
			_requiresInitializedState = false;

			_unitInterface = unitInterface;
		}

		/// <summary>
		/// Setup call to be executed with initialized state.
		/// </summary>
		/// <returns>This instance of <see cref="FunctionCall{TRequest, TResponse}"/></returns>
		public FunctionCall<TRequest, TResponse> RequiresInitializedState()
		{
			_requiresInitializedState = true;

			return this;
		}

		/// <summary>
		/// Setup call to log arguments.
		/// </summary>
		/// <returns>This instance of <see cref="FunctionCall{TRequest, TResponse}"/></returns>
		public FunctionCall<TRequest, TResponse> WithArgumentLogging()
		{
			_argumentLoggingEnabled = true;

			return this;
		}

		/// <summary>
		/// Setup call to accept EventFollows firmware state.
		/// </summary>
		/// <returns>This instance of <see cref="FunctionCall{TRequest, TResponse}"/></returns>
		public FunctionCall<TRequest, TResponse> AcceptsStateEventFollows()
		{
			_acceptsStateEventFollows = true;

			return this;
		}

		/// <summary>
		/// Provide the functioncall parameters.
		/// </summary>
		/// <param name="args">parameters <see cref="TRequest"/>'s constructor should be called with</param>
		/// <returns>This instance of <see cref="FunctionCall{TRequest, TResponse}"/></returns>
		public FunctionCall<TRequest, TResponse> Setup(params object[] args)
		{
			// TRequest must have a public constructor matching args, or this throws before
			// Execute.
			Request = (TRequest) Activator.CreateInstance(typeof(TRequest), args);
			// Argument logging also switches off the plain method-name trace in Execute.
			_argumentLoggingEnabled |= GlobalArgumentLoggingEnabled;
			if (_argumentLoggingEnabled)
			{
				// Each argument is formatted with ToString, so a null argument throws here.
				logArguments(args);
			}

			return this;
		}

		/// <summary>
		/// Overwrites the global <see cref="FunctionCallOptions.ResponseTimeout"/> for this call.
		/// </summary>
		/// <param name="timeout">response timeout for this function call</param>
		/// <returns>This instance of <see cref="FunctionCall{TRequest, TResponse}"/></returns>
		public FunctionCall<TRequest, TResponse> WithResponseTimeoutOf(uint timeout)
		{
			_timeout = timeout;

			return this;
		}

		/// <summary>
		/// Executes the call and provides in-depth error handling and logging.<br/>
		/// <br/>
		/// In case of success it simply returns a response. In case of failure it logs some
		/// error information and throws a <see cref="CommonApiException"/>.
		/// </summary>
		/// <returns>The response resulting from the function call</returns>
		/// <exception cref="CommonApiException">If specific error occurrs.</exception>
		public TResponse Execute()
		{
			try
			{

				if (!_argumentLoggingEnabled)
				{
					// With argument logging on, the name was already traced in Setup.
					CommonApiServiceLocator.Instance.GetService<ILogService>().Trace(_methodName);
				}

				// An unregistered unit is logged only; the call still goes ahead.
				if (!_unitInterface.IsRegistered)
				{
						CommonApiServiceLocator.Instance.GetService<ILogService>().Error(_methodName + " FI Not Registerd");
				}

				if (_requiresInitializedState)
				{
					// Only reads IsInitialized; any check lies in that getter.
					var isInitialized = _unitInterface.IsInitialized;
				}

				// TResponse needs a constructor taking the raw reply message.
				Response = (TResponse)Activator.CreateInstance(typeof(TResponse),
					new object[] { _fiWrapper.ReqRes(Request, _timeout) });

				if (Response.Status == FI_STATE.OK)
				{
					CommonApiServiceLocator.Instance.GetService<ILogService>().Trace(_methodName + ": Success");
					return Response;
				}

				// EVENTFOLLOWS counts as success only when AcceptsStateEventFollows was set;
				// otherwise it is thrown below.
				if (Response.Status == FI_STATE.EVENTFOLLOWS && _acceptsStateEventFollows)
				{
					CommonApiServiceLocator.Instance.GetService<ILogService>().Trace(_methodName + ": Success (Event follows)");
					return Response;
				}

				// Busy keeps its own message; both paths map the state through the throw helper.
				if (Response.Status == FI_STATE.BUSY)
				{
					throw CommonApiThrowHelper.CreateException(Response.Status, _methodName + " Unit is Busy");
				}

				throw CommonApiThrowHelper.CreateException(Response.Status, _methodName + " function call failed");
			}
			catch (CommonApiException)
			{
				// Rethrown as is so the mapped error is not wrapped a second time.
				throw;
			}
			catch (Exception ex)
			{
				// Any other failure, including a missing constructor or a timeout from the
				// wrapper, becomes FunctionCallFailed with the original kept as inner exception.
				throw CommonApiThrowHelper.CreateException(_methodName + " function call failed",
					CommonApiError.FunctionCallFailed, ex);
			}
		}

		private void logArguments(object[] args)
		{
			// Builds "Call arguments of Name: [0]=a, [1]=b, " with a trailing separator.
			var msg = String.Format("Call arguments of " + _methodName + ": ");
			for (int i = 0; i < args.Length; i++)
			{
				msg += String.Format("[{0}]={1}, ", i, args[i].ToString());
			}

			CommonApiServiceLocator.Instance.GetService<ILogService>().Trace(msg);
		}
	}
}
