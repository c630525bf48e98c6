/*
 * Extends the unit interface with generic reads, writes and stores of variables addressed by a
 * ushort id. Each comes in scalar, array and long-array forms, alongside stop and power-state
 * control.
 */
using System.Collections.Generic;

namespace Brimeto.TJ.CommonApi.NetworkHandling
{
    /// <summary>
    /// Members start at 1, so default(PowerState), which is 0, matches no named state.
    /// </summary>
    public enum PowerState : int
    {
        D0 = 1,
        D1 = 2,
        D2 = 3,
        D3 = 4
    }

    public interface IBaseUnitInterface : IUnitInterface  
	{
		T GetVariable<T>(ushort variableId);
		IList<T> GetArrayVariable<T>(ushort variableId);
        IList<T> GetLongArrayVariable<T>(ushort variableId);
		void SetVariable(ushort variableId, object value);
		void SetArrayVariable<T>(ushort variableId, IList<T> values);
        void SetLongArrayVariable<T>(ushort variableId, IList<T> values);
		void StoreVariable(ushort variableId, object value);
		void StoreArrayVariable<T>(ushort variableId, IList<T> values);
        void StoreLongArrayVariable<T>(ushort variableId, IList<T> values);
		void Stop(byte mode);
		void Stop();
        void SetPowerState(PowerState state);
	}
}
