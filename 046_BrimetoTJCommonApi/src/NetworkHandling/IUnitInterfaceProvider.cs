/*
 * Looks up a unit interface by FI name, optionally narrowed to one device serial number.
 */
using Brimeto.TJ.CommonApi.FiNames;

namespace Brimeto.TJ.CommonApi.NetworkHandling
{
    public interface IUnitInterfaceProvider
    {
        IUnitInterface GetUnitInterface(FiName id);
        IUnitInterface GetUnitInterface(FiName id, ulong deviceSerialNumber);
    }
}
