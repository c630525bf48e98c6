namespace Brimeto.TJ.TornadoApi.Units.TAM
{
    using System;

    /// <summary>
    /// Working mode of TAM.
    /// </summary>
    [CLSCompliant(false)]
    public enum TamWorkingMode : uint
    {
        /// <summary>
        /// In this mode the position of the TAM can be controlled by MoveTo/MoveToLocked command.
        /// </summary>
        Manual = 1,

        /// <summary>
        /// In this mode the TAM will automatically switch between manual and searchlock mode.
        /// </summary>
        Autolock = 2,

        /// <summary>
        /// In this mode the TAM will search the lockable target and will automatically lock it whenever it has been detected.
        /// </summary>
        /// <remarks>
        /// Note that the functions MoveTo/MoveToLocked will have no effect in this mode.
        /// The tracking mode is selected by SelectTargetFilter.
        /// This mode will automatically terminate if the search timeout (default: 10s) has been elapsed without a successful lock.
        /// The search timeout can be changed by SetSearchTimeout.
        /// The operation result of this mode, e.g. success or terminated due to search timeout, is available in the TAM status.
        /// After the search timeout you may try to use SearchLockContinue to prolog the search without slip into manual mode.
        /// </remarks>
        Searchlock = 3
    }
}
