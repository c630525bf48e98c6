namespace Brimeto.TJ.TornadoApi.Units.TAM
{
    /// <summary>
    /// Notification event, sent by the TAM.
    /// </summary>
    public enum TamNotificationEvent : int
    {
        /// <summary>
        /// TAM is blocked.
        /// </summary>
        Blocked = 1,

        /// <summary>
        /// TAM is unblocked.
        /// </summary>
        Unblocked = 2,

        /// <summary>
        /// TAM is at its desired position.
        /// </summary>
        Positionreached = 3,

        /// <summary>
        /// TAM has stopped its motion.
        /// </summary>
        Stopped = 4,

        /// <summary>
        /// TAM has reported a failure state.
        /// </summary>
        Failure = 5,

        /// <summary>
        /// The device has entered the predictive tracking window / ROI.
        /// </summary>
        EnterPredictiveTracking = 6,

        /// <summary>
        /// The device has left the predictive tracking window / ROI.
        /// </summary>
        LeavePredictiveTracking = 7
    }
}
