/*
 * Byte battery kind: 0 is unknown, 1 and 2 are the two named types, and the _above member takes 3.
 */
namespace Brimeto.TJ.THFiWrapper.TAM
{
    public enum EV_POWER_MANGEMENT_BATTERY_TYPE : byte
    {
        EV_POWER_MANGEMENT_BATTERY_TYPE_UNKNOWN,
        EV_POWER_MANGEMENT_BATTERY_TYPE_BRIMETO,
        EV_POWER_MANGEMENT_BATTERY_TYPE_ELTEZA,
        EV_POWER_MANGEMENT_BATTERY_TYPE_above,

    }
}
