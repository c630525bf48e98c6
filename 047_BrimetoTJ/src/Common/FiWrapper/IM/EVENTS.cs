namespace Brimeto.TJ.Common.FiWrapper.IM
{
    /// <summary>
    /// Events of the instrument manager (FI 1) that the common layer names.
    /// </summary>
    public enum EVENTS : ushort
    {
        /// <summary>The output of a console command (EV_CONSOLEAPP_CMD of the IM).</summary>
        EV_CONSOLE_CMD_COMPLETE = 195,
    }
}
