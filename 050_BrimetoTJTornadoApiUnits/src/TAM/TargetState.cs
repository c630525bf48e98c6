namespace Brimeto.TJ.TornadoApi.Units.TAM
{
    /// <summary>
    /// Describes the target state.
    /// </summary>
    public enum TargetState : int
    {
        /// <summary>
        /// Target is currently not locked.
        /// </summary>
        Unlocked = 0,

        /// <summary>
        /// Target is currently locked.
        /// </summary>
        Locked = 1
    }
}
