/*
 * Two 16-bit function codes, 0xce and 0xcc, for the MEMS interface.
 */
namespace Brimeto.TJ.TornadoFiWrapper.Mems
{
    public enum FUNCID_FI_MEMS : ushort
    {
        F_CHECKIMU = 0xce,
        F_GET_TEMPERATURE = 0xcc
    }
}
