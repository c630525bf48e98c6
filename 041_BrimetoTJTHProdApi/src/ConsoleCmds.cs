using System;
using System.Reflection;
using static Brimeto.TJ.Common.FiWrapper.Common.FIWrapperExtensions;

namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// This class provides methods and functions to execute responses from console commands.
    /// </summary>
    /// <seealso cref="Brimeto.TJ.THProdApi.InstrumentComponent" />
    public class ConsoleCmds : InstrumentComponent
    {
        #region variables and delegates
        /// <summary>
        /// Event that will be fired when the status of a device or process changes.
        /// </summary>
        public event StatusChangedEventhandler StatusChanged;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ConsoleCmds" /> class.
        /// </summary>
        /// <param name="Instrument">Reference to the instrument object, to which this component is related.</param>
        public ConsoleCmds(Instrument Instrument) : base(Instrument)
        {
        }

        /// <summary>
        /// Sends the specified command to the instruments console.
        /// </summary>
        /// <param name="Cmd">The command to send.</param>
        /// <returns>True if the command was executed successfully. Otherwise, it returns false.</returns>
        /// <exception cref="Exception">When there was an unexpected or unknown response from the instrument.</exception>
        public bool Send(string Cmd)
        {
            // An empty command skips the instrument entirely and returns false without raising an
            // error.
            bool Return = false;
            // Only the empty string is skipped here. A null command still reaches the request
            // constructor.
            if (Cmd != "")
            {
                SNPMasterMCPP.SNPFIMsg Res = null;
                SNPMasterMCPP.SNPFIMsg Evt = null;

                Brimeto.TJ.THFiWrapper.IM.FConsoleAppCmd_Req ConsoleCmd = new Brimeto.TJ.THFiWrapper.IM.FConsoleAppCmd_Req(Cmd);
                // Send timeout 1000, response timeout 5000, then up to 10000 for the
                // console-completed event. The results come back through Res and Evt.
                Instrument.FIIM.ReqResEvtEx(ConsoleCmd, 1000, 5000, ref Res, (ushort)Common.FiWrapper.IM.EVENTS.EV_CONSOLE_CMD_COMPLETE, 10000, ref Evt);

                Brimeto.TJ.THFiWrapper.IM.FConsoleAppCmd_Res CmdRes = new Brimeto.TJ.THFiWrapper.IM.FConsoleAppCmd_Res(Res);

                // Raised before the status check, so listeners see the response even when the
                // method then throws.
                StatusChanged?.Invoke(string.Format("F_CONSOLEAPP_CMD ({1}) {0}", CmdRes.MsgToString(), Cmd));

                // Only status value 91 counts as an accepted command. Any other response status
                // throws instead of returning false.
                if (CmdRes.Status == (Common.FiWrapper.Common.FI_STATE)91)
                {
                    Brimeto.TJ.THFiWrapper.IM.ConsoleAppCmd_Evt evt = new THFiWrapper.IM.ConsoleAppCmd_Evt(Evt);
                    // Output is logged and forwarded only when non-empty.
                    if (evt.CmdOut != "")
                    {
                        Log.Info("F_CONSOLEAPP_CMD " + string.Format("Msg: {0}", evt.CmdOut));
                        StatusChanged?.Invoke(evt.CmdOut);
                    }

                    // The command counts as successful only when the completion event reports OK.
                    // An accepted command with a failing event returns false.
                    if (evt.Status == Common.FiWrapper.Common.FI_STATE.OK)
                        Return = true;
                }
                else
                {
                    // The message names this class and method, taken by reflection, and includes
                    // the raw response status.
                    throw new Exception("Exception" + " in class <" + MethodBase.GetCurrentMethod().DeclaringType.Name + "> function <" + MethodBase.GetCurrentMethod().Name + ">, Message:" + string.Format("Status: {0}", CmdRes.Status));
                }
            }

            return Return;
        }

        private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}
