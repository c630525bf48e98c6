/*
 * Uint bit flags, one per battery detection check, from bit 0 (voltage, 1) to bit 4
 * (communication, 16).
 */
using System;

namespace Brimeto.TJ.THFiWrapper.TAM
{
    /// <summary>
    /// A value of 5 sets VOLTAGE_OK and SYNC_BATTERY_OK only, and 31 sets all five checks.
    /// </summary>
    [Flags]
    public enum EV_POWER_MANGEMENT_BATTERY_DETECTION_STATUS : uint
    {
        EV_POWER_MANGEMENT_BATTERY_DETECTION_STATUS_VOLTAGE_OK = 1,
        EV_POWER_MANGEMENT_BATTERY_DETECTION_STATUS_SETUP_INTERFACE_OK = 2,
        EV_POWER_MANGEMENT_BATTERY_DETECTION_STATUS_SYNC_BATTERY_OK = 4,
        EV_POWER_MANGEMENT_BATTERY_DETECTION_STATUS_START_BATTERY_OK = 8,
        EV_POWER_MANGEMENT_BATTERY_DETECTION_STATUS_COMM_BATTERY_OK = 16, // 0x00000010
    }
}
