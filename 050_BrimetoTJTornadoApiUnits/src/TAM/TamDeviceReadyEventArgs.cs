using System;

using Brimeto.TJ.CommonApi.Common;


namespace Brimeto.TJ.TornadoApi.Units.TAM
{
	/// <summary>
	/// Provides information about a TAM state change.
	/// </summary>
	#region TamDeviceReadyEventArgs
	public class TamDeviceReadyEventArgs : EventArgs
	{
		/// <summary>
		/// Gets the state of the TAM.
		/// </summary>
		/// <value>
		/// The state.
		/// </value>
		public FiState State
		{
			get;
			private set;
		}

		/// <summary>
		/// Gets the failurereason in horizontal axis
		/// </summary>
		/// <value>
		/// Failure reason hz.
		/// </value>
		public TamInitializationFailureReason FailureReasonHz
		{
			get ;
			private set ;
		}
		/// <summary>
		/// Gets the failure reason in vertical axis.
		/// </summary>
		/// <value>
		/// Failure reason hv.
		/// </value>
		public TamInitializationFailureReason FailureReasonV
		{
			get ;
			private set ;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TamDeviceReadyEventArgs"/> class.
		/// </summary>
		/// <param name="state">The state of the tam.</param>
		/// <param name="failureReasonHz">The failure code when TAM entered init failed state.</param>
		/// <param name="failureReasonV">The failure code when TAM entered init failed state</param>
		public TamDeviceReadyEventArgs(FiState state, TamInitializationFailureReason failureReasonHz, TamInitializationFailureReason failureReasonV )
		{
			// The failure reasons are only set by the caller; there is no check that they match
			// State.
			State = state;
			FailureReasonHz = failureReasonHz;
			FailureReasonV = failureReasonV;
		}

		/// <summary>
		/// Returns a <see cref="System.String" /> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String" /> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			// The string is interpolated before it reaches Format, so braces in the values would
			// make Format throw.
			return string.Format( $"TamDeviceReadyEventArgs - State: {State} FailureReasonHz: {FailureReasonHz}  FailureReasonV: {FailureReasonV}");
		}
	}
	#endregion
}
