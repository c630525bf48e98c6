using System;
using System.Linq;

namespace Brimeto.TJ.TornadoApi.Units.TAM
{
	#region TamTargetStateChangedArgs
	/// <summary>
	/// Provides data about target state and the type of the target.
	/// </summary>
	public class TamTargetStateChangedArgs : EventArgs
	{
		/// <summary>
		/// Gets the state of the target.
		/// </summary>
		/// <value>
		/// The state of the target.
		/// </value>
		public TargetState TargetState
		{
			get;
			private set;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TamTargetStateChangedArgs"/> class.
		/// </summary>
		/// <param name="targetState">State of the target.</param>

		public TamTargetStateChangedArgs(TargetState targetState)
		{
			// Stored as given; ToString depends only on this value.
			TargetState = targetState;
		}

		/// <summary>
		/// Returns a <see cref="System.String" /> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String" /> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			return TargetState.ToString();
		}
	}
	#endregion

	#region TamTargetStateChangedConverter
	/// <summary>
	/// Used to convert the converted from TamTargetStateChanged_Evt to TamTargetStateChangedArgs
	/// </summary>
	public class TamTargetStateChangedTypeConverter : Brimeto.TJ.CommonApi.Common.IPltApiTypeConverter<THFiWrapper.TAM.TamTargetStateChanged_Evt, TamTargetStateChangedArgs>
	{
		/// <summary>
		/// Converts the specified source.
		/// </summary>
		/// <param name="source">The source.</param>
		/// <returns></returns>
		public TamTargetStateChangedArgs ConvertTo(THFiWrapper.TAM.TamTargetStateChanged_Evt source)
		{
			return new TamTargetStateChangedArgs((TargetState)source.TargetState);
		}
	}
	#endregion
}
