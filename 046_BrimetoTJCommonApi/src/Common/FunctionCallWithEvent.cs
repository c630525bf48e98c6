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
	/// Variant that waits for a reply and then for the event with the given id.
	/// </summary>
	public class FunctionCall<TRequest, TResponse, TEvent> where TRequest : SNPFIMsg where TResponse : ISnpResponse where TEvent : ISnpEvent
	{
		/// <summary>
		/// Response timeout is not used anymore in the new Brimeto.TJ.CommonFiWrapper2.FIWrapper.Invoke method.
		/// </summary>
		public const uint DefaultSendTimeout = 1000;    //!< response timeout

		/// <summary>
		/// Response timeout is not used anymore in the new Brimeto.TJ.CommonFiWrapper2.FIWrapper.Invoke method.
		/// </summary>
		public const uint DefaultReceiveTimeout = 1000; //!< response timeout

		/// <summary>
		/// Default timeout waiting for an event after sending an request.
		/// </summary>
		public const uint DefaultEventTimeout = 5000;   //!< timeout waiting for event message

		private ushort _eventId;
		private IUnitInterface _unitInterface;
		private FIWrapper _fiWrapper;
		private string _methodName;
		private bool _requiresInitializedState;
		private bool _argumentLoggingEnabled;
		private bool _dontThrowOnFiStateNotOk;
		/// <summary>
		/// Chooses the wrapper call in Execute; set only by UseLegacyReqResEventMode.
		/// </summary>
		private bool _useLegacyMode;


		/// <summary>
		/// Globally allow/disallow logging of used arguments for FunctionCalls.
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
		/// The constructed event
		/// </summary>
		public TEvent Event { get; private set; }

		/// <summary>
		/// Per-call wait for the event; the reply waits use DefaultEventTimeout.
		/// </summary>
		private uint _eventTimeout = DefaultEventTimeout;

		/// <summary>
		/// Checks some preconditions, sets some call settings but does not do the actual function call!
		/// </summary>
		/// <param name="unitInterface">The unit interface the function call is refering to</param>
		/// <param name="eventId">FI event id</param>
		/// <param name="methodName">Use nameof(method) here. Is needed for grouping in trace.</param>
		public FunctionCall(IUnitInterface unitInterface, ushort eventId, string methodName)
		{
			if (unitInterface == null)
				throw new ArgumentNullException("unitInterface");
			if (unitInterface.FIWrapper == null)
				throw new ArgumentException("unitInterface.FIWrapper must have a value");

			_fiWrapper = unitInterface.FIWrapper;
			_methodName = methodName;
			_eventId = eventId;
			_requiresInitializedState = false;

			_unitInterface = unitInterface;
		}

		/// <summary>
		/// Setup call to be executed with initialized state.
		/// </summary>
		/// <returns><see cref="FunctionCall{TRequest, TResponse, TEvent}"/> instance</returns>
		public FunctionCall<TRequest, TResponse, TEvent> RequiresInitializedState()
		{
			_requiresInitializedState = true;

			return this;
		}

		/// <summary>
		/// Setup call to log arguments.
		/// </summary>
		///<returns><see cref="FunctionCall{TRequest, TResponse, TEvent}"/> instance</returns>
		public FunctionCall<TRequest, TResponse, TEvent> WithArgumentLogging()
		{
			_argumentLoggingEnabled = true;

			return this;
		}

		/// <summary>
		/// Provide the functioncall parameters.
		/// </summary>
		/// <param name="args">parameters <see cref="TRequest"/>'s constructor should be called with</param>
		/// <returns><see cref="FunctionCall{TRequest, TResponse, TEvent}"/> instance</returns>
		public FunctionCall<TRequest, TResponse, TEvent> Setup(params object[] args)
		{
			// Same constructor rule as the two-type variant: args must match a TRequest
			// constructor.
			Request = (TRequest) Activator.CreateInstance(typeof(TRequest), args);
			_argumentLoggingEnabled |= GlobalArgumentLoggingEnabled;
			if (_argumentLoggingEnabled)
			{
				logArguments(args);
			}

			return this;
		}

		/// <summary>
		/// Overwrites the default <see cref="DefaultEventTimeout"/> value.
		/// </summary>
		/// <param name="eventTimeout">event timeout for this function call</param>
		/// <returns><see cref="FunctionCall{TRequest, TResponse, TEvent}"/> instance</returns>
		public FunctionCall<TRequest, TResponse, TEvent> UseEventTimeoutOf(uint eventTimeout)
		{
			_eventTimeout = eventTimeout;

			return this;
		}

		/// <summary>
		/// Executes the call and provides in-depth error handling and logging.<br/>
		/// <br/>
		/// In case of success it simply returns a response <b>and an event</b>.
		/// In case of failure it logs some error information and throws a
		/// <see cref="CommonApiException"/>.
		/// </summary>
		/// <remarks>
		/// If a firmware returns a FI_STATE != OK but receives an event with a
		/// FI_STATE == OK, this function call is regarded as successful, by
		/// default. See <see cref="DontThrowOnFiStateNotOk"/>.
		/// </remarks>
		/// <param name="eventData">out: the corresponding event to call</param>
		/// <returns>response.</returns>
		/// <exception cref="CommonApiException">If specific error occurrs.</exception>
		public TResponse Execute(out TEvent eventData)
		{
			// Stays default unless a success path assigns it.
			eventData = default(TEvent);

			try
			{
				if (!_argumentLoggingEnabled)
				{
					CommonApiServiceLocator.Instance.GetService<ILogService>().Trace(_methodName);
				}

				if (!_unitInterface.IsRegistered)
				{
						CommonApiServiceLocator.Instance.GetService<ILogService>().Error(_methodName + " FI Not Registerd");
				}

				if (_requiresInitializedState)
				{
					var isInitialized = _unitInterface.IsInitialized;
				}

				// Both start null so the catch can tell whether a reply arrived before the
				// failure.
				SNPFIMsg responseMsg = null;
				SNPFIMsg eventMsg = null;
				try
				{
					if (_useLegacyMode)
						_fiWrapper.ReqResEvtLegacy(Request, DefaultEventTimeout, DefaultEventTimeout, ref responseMsg, _eventId, _eventTimeout, ref eventMsg);
					else
						_fiWrapper.ReqResEvtEx(Request, DefaultEventTimeout, DefaultEventTimeout, ref responseMsg, _eventId, _eventTimeout, ref eventMsg);
					Response = (TResponse)Activator.CreateInstance(typeof(TResponse), new object[] { responseMsg });
					// No event message leaves Event as it was.
					if (eventMsg != null)
					{
						Event = (TEvent)Activator.CreateInstance(typeof(TEvent), new object[] { eventMsg });
					}
				}
				catch (Exception)
				{
					// Keeps a reply that arrived before the failure so the outer catch can report
					// its state.
					if (responseMsg != null)
					{
						Response = (TResponse)Activator.CreateInstance(typeof(TResponse), new object[] { responseMsg });
					}
					throw;
				}

				if (Response.Status == FI_STATE.OK)
				{
					// On OK a missing event is allowed; the response is still returned.
					if (Event != null)
					{
						// An event state other than OK is only traced here, never thrown.
						CommonApiServiceLocator.Instance.GetService<ILogService>().Trace(_methodName + (Event.Status == FI_STATE.OK ? ": Success" : ": Failed"));
						eventData = Event;
					}

					return Response;
				}

				// EVENTFOLLOWS with no event falls through to the response-state exception.
				if (Response.Status == FI_STATE.EVENTFOLLOWS && Event != null)
				{
					// DontThrowOnFiStateNotOk lets a failed event state through to the caller.
					if (Event.Status == FI_STATE.OK || _dontThrowOnFiStateNotOk)
					{
						eventData = Event;
						CommonApiServiceLocator.Instance.GetService<ILogService>().Trace(_methodName + (Event.Status == FI_STATE.OK ? ": Success" : ": Failed"));
						return Response;
					}

					// The exception is mapped from the event state, not the response state.
					throw CommonApiThrowHelper.CreateException(Event.Status, _methodName + " function call failed (event state)");
				}

				throw CommonApiThrowHelper.CreateException(Response.Status, _methodName + " function call failed (response state)");
			}
			catch (CommonApiException)
			{
				throw;
			}
			catch (Exception ex)
			{
				// -1 in the message means no response was built.
				var state = Response == null ? -1 : (int)Response.Status;
				throw CommonApiThrowHelper.CreateException(_methodName + string.Format(" function call failed (Response State= {0}, {1}:{2})", state, ex.GetType().Name, ex),
					CommonApiError.FunctionCallFailed, ex);
			}
		}

		/// <summary>
		/// By default, if the event returned from a fi call contains a fi state
		/// value different than FI_STATE.OK, <see cref="Execute"/> will raise
		/// an exception. 
		/// </summary>
		/// <remarks>
		/// This method can be used to prevent that from happening. <see cref="Execute"/>
		/// will not raise an exception, even if the event state is different
		/// than FI_STATE.OK.
		/// </remarks>
		/// <returns><see cref="FunctionCall{TRequest, TResponse, TEvent}"/> instance</returns>
		public FunctionCall<TRequest, TResponse, TEvent> DontThrowOnFiStateNotOk()
		{
			_dontThrowOnFiStateNotOk = true;

			return this;
		}

		/// <summary>
		/// Switches the internal call from SendReceiveEvent to SendReceiveGetEvent, the legacy
		/// variants of the FiWrapper2.
		/// </summary>
		/// <returns><see cref="FunctionCall{TRequest, TResponse, TEvent}"/> instance</returns>
		public FunctionCall<TRequest, TResponse, TEvent> UseLegacyReqResEventMode()
		{
			_useLegacyMode = true;

			return this;
		}

		private void logArguments(object[] args)
		{
			var msg = String.Format("Call arguments of " + _methodName + ": ");
			for (int i = 0; i < args.Length; i++)
			{
				msg += String.Format("[{0}]={1}, ", i, args[i].ToString());
			}

			CommonApiServiceLocator.Instance.GetService<ILogService>().Trace(msg);
		}
	}
}
