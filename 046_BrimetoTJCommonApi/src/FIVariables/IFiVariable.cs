/*
 * Typed variable addressed by an id, with write-only persistent storage.
 */
namespace Brimeto.TJ.CommonApi.FIVariables
{
	public interface IFiVariable<TVariable>
	{
		ushort VariableId { get; }

		TVariable Value { get; set; }
		TVariable PersistentValue { set; }
	}
}
