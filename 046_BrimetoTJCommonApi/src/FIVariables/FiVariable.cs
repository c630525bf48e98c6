/*
 * Typed view of one firmware variable. Each Value read or write and each PersistentValue write
 * goes straight to the unit interface under VariableId, and this class keeps no copy of the value.
 */
namespace Brimeto.TJ.CommonApi.FIVariables
{
	using Brimeto.TJ.CommonApi.NetworkHandling;

	public class FiVariable<TVariable> : IFiVariable<TVariable>
	{
		private readonly IBaseUnitInterface _unitInterface;

		public ushort VariableId { get; private set; }

		public FiVariable(IBaseUnitInterface unitInterface, ushort variableId)
		{
			_unitInterface = unitInterface;
			VariableId = variableId;
		}

		public TVariable Value
		{
			get { return _unitInterface.GetVariable<TVariable>(VariableId); }
			set { _unitInterface.SetVariable(VariableId, value); }
		}

		/// <summary>
		/// Write-only; it calls StoreVariable, where Value's setter calls SetVariable.
		/// </summary>
		public TVariable PersistentValue
		{
			set { _unitInterface.StoreVariable(VariableId, value); }
		}
	}
}
