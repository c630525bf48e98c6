/*
 * Assigns 16-bit identifiers to the variables of the MEMS update set.
 */
namespace Brimeto.TJ.THFiWrapper.Mems {
    public enum VARID_FI_MEMS_UPDATE : ushort {
        VAR_UPDATE_STATUS = 108,
        VAR_RAMRDWR = 111,
        VAR_MEMADDR = 112,
        VAR_BYTECNT = 117,
        VAR_KEY = 118,
    }
}
