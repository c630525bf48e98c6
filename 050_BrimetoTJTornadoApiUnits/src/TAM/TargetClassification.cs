namespace Brimeto.TJ.TornadoApi.Units.TAM
{
    using System.Linq;

    /// <summary>
    /// Target classification type. Used in SearchTargetInfo.
    /// </summary>
    public enum TargetClassification : int
    {
        /// <summary>
        /// Fixed target from the fixed target database.
        /// </summary>
        FixedTargetDB = 1,

        /// <summary>
        /// Fixed taget from the lock space, which after some time has been considered as a fix target.
        /// </summary>
        FixedTargetTgtSearch = 2,

        /// <summary>
        /// Dynamic target, which has not yet considered as a false target.
        /// </summary>
        MeasurableFalseTarget = 3,

        /// <summary>
        /// Dynamic target, which has classified as a measureable false target and will be added to the exclusion area after some time.
        /// </summary>
        NotMeasurableFalseTarget = 4,

        /// <summary>
        /// Exclusion area; these are probable target positions, which are in a disadvantageaous lighting or shadowing conditions.
        /// In the tracker image such an area will appear always as the same/constant shadow; it will not be movable.
        /// </summary>
        ExclusionArea = 5
    }
}
