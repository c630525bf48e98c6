namespace Brimeto.TJ.CommonApi.FIVariables
{
	using System.Collections.Generic;

	/// <summary>Interface for all Just-In-Time wrapper array variables</summary>
	/// <typeparam name="TVariable">Type of variable</typeparam>
	public interface IFiArrayVariable<TVariable>
	{
		ushort VariableId { get; }

		/// <summary>
		/// The setter writes the whole list to the unit.
		/// </summary>
		IList<TVariable> Value { get; set; }
		/// <summary>
		/// Write-only; the persistent path is separate from Value.
		/// </summary>
		IList<TVariable> PersistentValue { set; }
	}
}
