/*
 * Byte source of power management data: auxiliary is 1, internal is 2 and external is 3, with
 * _below at 0 and _above at 4.
 */
namespace Brimeto.TJ.THFiWrapper.TAM
{
    public enum EV_POWER_MANGEMENT_DATA_SOURCE : byte
    {
        EV_POWER_MANGEMENT_DATA_SOURCE_below,
        EV_POWER_MANGEMENT_DATA_SOURCE_AUXILIARY,
        EV_POWER_MANGEMENT_DATA_SOURCE_INTERNAL,
        EV_POWER_MANGEMENT_DATA_SOURCE_EXTERNAL,
        EV_POWER_MANGEMENT_DATA_SOURCE_above,

    }
}
