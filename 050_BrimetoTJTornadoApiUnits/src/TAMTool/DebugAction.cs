namespace Brimeto.TJ.TornadoApi.Units.TAMTool
{
    /// <summary>
    /// Debug action to be invoked on the TAM.
    /// </summary>
    public enum DebugAction : int
    {
        /// <summary>
        /// Action 0
        /// </summary>
        Action0 = 1,

        /// <summary>
        /// Action 1
        /// </summary>
        Action1 = 2,

        /// <summary>
        /// Action 2
        /// </summary>
        Action2 = 3,

        /// <summary>
        /// Action 3
        /// </summary>
        Action3 = 4,

        /// <summary>
        /// Action 4
        /// </summary>
        Action4 = 5,

        /// <summary>
        /// Action 5
        /// </summary>
        Action5 = 6,

        /// <summary>
        /// Action 6
        /// </summary>
        Action6 = 7,

        /// <summary>
        /// Action 7
        /// </summary>
        Action7 = 8,

        /// <summary>
        /// Action 8
        /// </summary>
        Action8 = 9,

        /// <summary>
        /// Action 9
        /// </summary>
        Action9 = 10,

        /// <summary>
        /// Action 10
        /// </summary>
        Action10 = 11,

        /// <summary>
        /// Action 11
        /// </summary>
        Action11 = 12,

        /// <summary>
        /// Action 12
        /// </summary>
        Action12 = 13,

        /// <summary>
        /// Action 13
        /// </summary>
        Action13 = 14,

        /// <summary>
        /// Action 14
        /// </summary>
        Action14 = 15,

        /// <summary>
        /// Action 15
        /// </summary>
        Action15 = 16,

        /// <summary>
        /// Action 16
        /// </summary>
        Action16 = 17,

        /// <summary>
        /// Action 17
        /// </summary>
        Action17 = 18,

        /// <summary>
        /// Action 18
        /// </summary>
        Action18 = 19,

        /// <summary>
        /// Action 19
        /// </summary>
        Action19 = 20
    }
}
