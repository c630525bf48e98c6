using System;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public enum FI_IM_IPFLAGS : UInt32
    {
        /// <summary>
        /// These are bit values 1 and 2, intended to be combined, even though the enum has no
        /// [Flags].
        /// </summary>
        IP_APPLYNOW = 0x1,          //Apply settings directly for current period (might overwrite settings for certain camera)
        IP_PERSIST = 0x2            //Set settings for current office session (separate to camera ID)
    }
}
