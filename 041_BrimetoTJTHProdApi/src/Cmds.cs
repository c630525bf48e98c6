using System;
using System.Reflection;

using log4net;

using Brimeto.TJ.THFiWrapper.IM;
using Brimeto.TJ.Common.FiWrapper;
using Brimeto.TJ.Common.FiWrapper.Common;


namespace Brimeto.TJ.THProdApi
{
	/// <summary>
	/// Sends text console commands to the instrument and forwards the output to StatusChanged and
	/// the log.
	/// </summary>
	public class Cmds : InstrumentComponent
	{
		private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);



		/// <summary> Occurs when requesting is Hurricane to exec a command.</summary>
		public event StatusChangedEventhandler StatusChanged;


		public Cmds(Instrument Instrument) : base(Instrument)
		{
		}

		/// <summary> Sends a console command to the instrument and passes the returned messages to the log file and to StatusChanged. </summary>
		public bool Send(string Cmd)
		{
			// False unless the final event reports NONE; empty commands and caught exceptions also
			// return false.
			bool Ret = false;
			try
			{
				if (Cmd != "")
				{
					// Send command
					SNPMasterMCPP.SNPFIMsg ack = null;
					SNPMasterMCPP.SNPFIMsg evt = null;

					// Waits for the acknowledge and then for event 194 carrying the command
					// output, with up to 10 s for the event.
					Instrument.FIIM.ReqResEvtEx(new FSystemCmd_Req(Cmd), 1000, 5000, ref ack, 194, 10000, ref evt);

					FSystemCmd_Res cr = new FSystemCmd_Res(ack);

					StatusChanged?.Invoke("F_SYSTEM_CMD (" + Cmd + ") " + cr.MsgToString());

					// The event is read only when the acknowledge reports FI_REQUIRES_SENSOR; any
					// other acknowledge status returns false.
					if (cr.Status == FI_STATE.FI_REQUIRES_SENSOR)
					{
						// Event has been sent
						SystemCmd_Evt CmdEvent = new SystemCmd_Evt(evt);

						// Available string can be polled during the command is running
						if (CmdEvent.CmdOut != "")
						{
							Log.Info("F_SYSTEM_CMD " + "Msg: " + CmdEvent.CmdOut);
							StatusChanged?.Invoke(CmdEvent.CmdOut);
						}
						if (CmdEvent.Status == FI_STATE.NONE)
						{
							Ret = true;
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Exceptions are logged and swallowed, so callers see only the false result.
				Log.Error("Exception in class <" + nameof(Cmds) + "> function <" + nameof(Send) + ">, Message:" + "Msg: " + ex.Message);
			}

			return Ret;
		}

	}
}
