/*
 * Int32 grace states: 0 regular, 10 auto extension, 20 and 21 emergency possible and active, and
 * 100 expired.
 */
using System;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public enum FI_IM_LICENSE_EXPIRATION_GRACE_STATUS : Int32
    {
        EGS_REGULAR = 0,
        EGS_AUTO_EXTENSION = 10,
        EGS_EMERGENCY_EXTENSION_POSSIBLE = 20,
        EGS_EMERGENCY_EXTENSION_ACTIVE = 21,
        EGS_EMERGENCY_EXTENSION_EXPIRED = 100,
    }
}
