/*
 * Byte status mode with members numbered consecutively from DEINITIALIZED (0) to
 * HOLD_POSITION_UNREGULATED (11). One extra alias name reuses an existing value, so two names map
 * to a single number.
 */
using System;

namespace Brimeto.TJ.THFiWrapper.TAM
{
    [Flags]
    public enum F_TAM_GET_STATUS_MODE : byte
    {
        F_TAM_GET_STATUS_MODE_DEINITIALIZED,
        F_TAM_GET_STATUS_MODE_OFF,
        /// <summary>
        /// Value 2, which F_TAM_HOME_POS_FLAG_SET shares. When one value has two names, .NET does
        /// not define which name Enum.ToString returns.
        /// </summary>
        F_TAM_GET_STATUS_MODE_HOLD_POSITION,
        F_TAM_GET_STATUS_MODE_STOPPING,
        F_TAM_GET_STATUS_MODE_POSITIONING,
        F_TAM_GET_STATUS_MODE_JOYSTICK_TURN,
        F_TAM_GET_STATUS_MODE_SEARCHING,
        F_TAM_GET_STATUS_MODE_TRACKING,
        F_TAM_GET_STATUS_MODE_RECOVERING,
        F_TAM_GET_STATUS_MODE_INITIALIZING,
        F_TAM_GET_STATUS_MODE_FAILED,
        F_TAM_GET_STATUS_MODE_HOLD_POSITION_UNREGULATED,

        // The device holds its home position once it has initialised.
        F_TAM_HOME_POS_FLAG_SET = F_TAM_GET_STATUS_MODE_HOLD_POSITION,
    }
}
