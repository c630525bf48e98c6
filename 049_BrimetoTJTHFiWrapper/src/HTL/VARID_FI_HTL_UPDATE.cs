/*
 * Ushort IDs of the HTL update variables, spread between 108 and 118.
 */
using System;

namespace Brimeto.TJ.THFiWrapper.HTL
{
    public enum VARID_FI_HTL_UPDATE : UInt16
    {
        VAR_UPDATE_STATUS = 108,
        VAR_RAMRDWR = 111,
        VAR_MEMADDR = 112,
        VAR_BYTECNT = 117,
        VAR_KEY = 118
    }
    
}
