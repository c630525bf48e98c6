/*
 * Byte notification events numbered 1 to 7: blocked, unblocked, position reached, stopped,
 * failure, and entering or leaving predictive tracking. No member has the value 0.
 */
namespace Brimeto.TJ.THFiWrapper.TAM
{
    public enum EV_TAM_NOTIFICATION_EVENT : byte
    {
        EV_TAM_NOTIFICATION_EVENT_BLOCKED = 1,
        EV_TAM_NOTIFICATION_EVENT_UNBLOCKED = 2,
        EV_TAM_NOTIFICATION_EVENT_POSITION_REACHED = 3,
        EV_TAM_NOTIFICATION_EVENT_STOPPED = 4,
        EV_TAM_NOTIFICATION_EVENT_FAILURE = 5,
        EV_TAM_NOTIFICATION_ENTER_PREDICTIVE_TRACKING = 6,
        EV_TAM_NOTIFICATION_LEAVE_PREDICTIVE_TRACKING = 7,
    }
}
