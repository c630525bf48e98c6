namespace Brimeto.TJ.TornadoApi.Units.TAMTool
{
    /// <summary>
    /// State of a task of the task controller.
    /// </summary>
    public enum CTLTaskState : byte
    {
        /// <summary>
        /// Task is runnable
        /// </summary>
        Runnable = 0,

        /// <summary>
        /// Waiting for a timer
        /// </summary>
        TimerWait = 1,

        /// <summary>
        /// Waiting for all events
        /// </summary>
        EventWaitAll = 2,

        /// <summary>
        /// Waiting for all events (auto clear)
        /// </summary>
        EventWaitAllAc = 4,

        /// <summary>
        /// Waiting for any event
        /// </summary>
        EventWaitAny = 6,

        /// <summary>
        /// Waiting for any event (auto clear)
        /// </summary>
        EventWaitAnyAc = 8,

        /// <summary>
        /// Waiting for a semaphore
        /// </summary>
        SemaphoreWait = 10,

        /// <summary>
        /// Waiting to post into a message queue
        /// </summary>
        MessageQueuePostWait = 12,

        /// <summary>
        /// Waiting to receive from a message queue
        /// </summary>
        MessageQueueReceiveWait = 14,

        /// <summary>
        /// Waiting for a mutex
        /// </summary>
        MutexWait = 16,

        /// <summary>
        /// Task is suspended
        /// </summary>
        Suspended = 128,

        /// <summary>
        /// Waiting for all events with timeout
        /// </summary>
        EventWaitAllTo = 3,

        /// <summary>
        /// Waiting for all events (auto clear) with timeout
        /// </summary>
        EventWaitAllAcTo = 5,

        /// <summary>
        /// Waiting for any event with timeout
        /// </summary>
        EventWaitAnyTo = 7,

        /// <summary>
        /// Waiting for any event (auto clear) with timeout
        /// </summary>
        EventWaitAnyAcTo = 9,

        /// <summary>
        /// Waiting for a semaphore with timeout
        /// </summary>
        SemaphoreWaitTo = 11,

        /// <summary>
        /// Waiting to post into a message queue with timeout
        /// </summary>
        MessageQueuePostWaitTo = 13,

        /// <summary>
        /// Waiting to receive from a message queue with timeout
        /// </summary>
        MessageQueueReceiveWaitTo = 15,

        /// <summary>
        /// Waiting for a mutex with timeout
        /// </summary>
        MutexWaitTo = 17
    }
}
