/*
 * Byte axis of a notification: undefined is 0, horizontal 1, vertical 2 and both 3.
 */
namespace Brimeto.TJ.THFiWrapper.TAM
{
    public enum EV_TAM_NOTIFICATION_AXIS : byte
    {
        EV_TAM_NOTIFICATION_AXIS_UNDEFINED,
        EV_TAM_NOTIFICATION_AXIS_HORIZONTAL,
        EV_TAM_NOTIFICATION_AXIS_VERTICAL,
        EV_TAM_NOTIFICATION_AXIS_BOTH,
    }
}
