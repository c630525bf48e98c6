/*
 * Only TSR_NONE is explicit, so the other reasons take 1 to 6 in their declared order.
 */
namespace Brimeto.TJ.THFiWrapper.IM
{
    public enum EV_TILT_STATUS_REASON : byte
    {
        TSR_NONE = 0,
        TSR_ELAPSED_TIME,
        TSR_TEMP_DIFFERENCE,
        TSR_LEVEL_CHANGE_DETECTED,
        TSR_SHOCK_DETECTED,
        TSR_BUBBLE_MODE,
        TSR_VIBRATION_DETECTED
    }
}
