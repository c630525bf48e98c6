using System;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public enum EShootInc : Int32
    {
        /// <summary>
        /// This enum is 32 bits wide; only 0 and 1 are defined.
        /// </summary>
        INC0 = 0,
        INC1 = 1,

        // The names the production library (041) uses.
        SHOOT_INC_DEFAULT = INC0,
    }
}
