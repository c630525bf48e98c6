/*
 * Builds an Instrument object for a device on the network. The device ID comes from the production
 * number stored in an XML variable file on the device. GetInstrumentVariable logs in over SSH,
 * trying each password in turn, and reads the variable with xmllint. GetInstrument parses the
 * first word of that value as the ID. CreateInstrumentFromDeviceID maps the ID to a subclass, and
 * CreateInstrument sets its IPAddress.
 */
using log4net;

using Renci.SshNet;

using System;
using System.Linq;
using System.Net;


namespace Brimeto.TJ.THProdApi
{
	public static class InstrumentFactory
	{
		private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
		
		/// <summary>
		/// Returns null when the ID is unknown or could not be read, because GetInstrument then
		/// yields 0, which matches no case.
		/// </summary>
		public static Instrument CreateInstrument(IPAddress ip, string pUser, System.Collections.Generic.IEnumerable<string> pPassWordList)
		{
			var devId = GetInstrument(ip, pUser, pPassWordList.ToArray());
			var ret = CreateInstrumentFromDeviceID(devId);
			if (ret != null) ret.IPAddress = ip;
			return ret;
		}
		/// <summary>
		/// Several IDs share a class, and any ID not listed, including 0, is logged and yields
		/// null.
		/// </summary>
		public static Instrument CreateInstrumentFromDeviceID(long tDeviceId)
		{
			switch (tDeviceId)
			{
				case 78030050:                         return new QuasavelInstrument();
				case 78030057:                         return new X9PInstrument();
				case 78100046: /*FI_Hurricane_10s*/    return new HurricaneInstrument();
				case 78500046: /*FI_Hurricane_15s*/    return new HurricaneInstrument();
				case 78500047: /*FI_Tornado_55s*/      return new TornadoInstrument();
				case 78500054: /*X9sp*/                return new X9Instrument();
				case 78510054: /*X9wps*/               return new X9Instrument();
				case 78520054: /*X9iwps*/              return new X9Instrument();
				case 78700046: /*FI_Hurricane_Kuddeli*/return new HurricaneInstrument();

				default:
					log.Error(string.Format("Instrument has unknown device type {0}.", tDeviceId));
					return null;
			}
		}

		/// <summary>
		/// For the value "78030050 000123", parts is {"78030050", "000123"}, so the method returns
		/// 78030050 and logs "78030050/123". A value with no space or with more than one space
		/// returns 0, and a non-numeric first word makes long.Parse throw.
		/// </summary>
		public static long GetInstrument(IPAddress ip, string pUser, params string[] pPassWordList)
		{
			long ret = 0;

			string pd_number = GetInstrumentVariable("VAR_PRODUCTION_NUMBER", ip, pUser, pPassWordList);

			if (!string.IsNullOrEmpty(pd_number))
			{
				var parts = pd_number.Split(' ');

				if (parts.Length == 2)
				{
					ret = long.Parse(parts[0]);
					log.Debug($"Found Device {ret}/{parts[1].TrimStart('0')}");
				}
				else return 0;
			}

			return ret;
		}
		public static string GetInstrumentVariable(string varname, IPAddress ip, string pUser, System.Collections.Generic.IEnumerable<string> pPassWordList)
		{
			// A null list returns null without connecting.
			if (pPassWordList == null) return null;

			// An authentication failure moves on to the next password, and any other connect error
			// ends the loop.
			foreach (var pPassW in pPassWordList)
			{
				try
				{
					using (SshClient c = new SshClient(ip.ToString(), pUser, pPassW))
					{
						try
						{
							c.Connect();
							log.Debug("SSH connection " + pUser + ":****@" + ip.ToString() + " established...");
						}
						catch(Renci.SshNet.Common.SshAuthenticationException ex)
						{
							log.Debug(ex.Message);
							continue;
						}	
						catch (Exception ex)
						{
							log.Error(ex.Message);
							break;
						}

						try
						{
							// The following usage of xmllint expects a valid XML document!

							string fullpath = "";
							// The assignment inside the condition leaves fullpath at whichever
							// file was found first. If neither exists, the connection closes and
							// the next password is tried.
							if (FileExists(c, fullpath = @"/mnt/factory/TOR_Application/FI_TORNADO_IM_VarStore.xml")
								|| FileExists(c, fullpath = @"/mnt/factory/HUR_Application/FI_IM_VarStore.xml"))
							{
								log.Debug($"Check remote file '{fullpath}' for DeviceID in IM.VAR_PRODUCTION_NUMBER");
								// ShellQuote wraps both the XPath expression and the path, so
								// quotes inside varname do not break the remote shell command.
								using (SshCommand cmd = c.CreateCommand("xmllint --xpath " + ShellQuote("string(//Variable[Name=\"" + varname + "\"]/Value)") + " " + ShellQuote(fullpath)))
								{
									cmd.CommandTimeout = TimeSpan.FromSeconds(10);
									cmd.Execute();
									// A nonzero exit status or empty output throws, and the catch
									// below turns that into null without trying further passwords.
									if (cmd.ExitStatus == 0 && !string.IsNullOrEmpty(cmd.Result))
									{
										return cmd.Result; 
									}
									else
									{
										throw new Exception($"Command '{cmd.CommandText}' failed with status {cmd.ExitStatus}");
									}
								}
							}
						}
						catch (Renci.SshNet.Common.SshOperationTimeoutException ex)
						{
							log.Error("Could not retrieve device ID of connected instrument. Identification timed out.", ex);
							return null;
						}
						catch (Exception ex)
						{
							log.Error(ex.Message, ex);
							return null;
						}
						finally
						{
							// This disconnect runs on every path out of the try, including the
							// returns.
							c.Disconnect();
						}
					}
				}
				catch (Renci.SshNet.Common.SshAuthenticationException ex)
				{
					log.Warn("SSH Authentication error: " + ex.Message, ex);
				}
			}

			return null;
		}

		public static bool FileExists(SshClient c, string filename)
		{
			using (SshCommand cm = c.CreateCommand("test -e " + ShellQuote(filename)))
			{
				cm.Execute();
				return cm.ExitStatus==0;
			}
		}

		/// <summary>
		/// The value is wrapped in single quotes, and each embedded quote becomes the sequence
		/// quote, backslash, quote, quote. For example, a'b becomes 'a'\''b'.
		/// </summary>
		private static string ShellQuote(string value)
		{
			return "'" + (value ?? string.Empty).Replace("'", "'\\''") + "'";
		}

		/// <summary>
		/// Dashes and surrounding spaces are removed before parsing, so "12-345" gives 12345. Any
		/// other non-digit character makes Int64.Parse throw.
		/// </summary>
		public static long DeviceIdStrToLong(string pDevId)
        {
			return Int64.Parse(pDevId.Replace("-", string.Empty).Trim(), System.Globalization.NumberStyles.Integer);
        }
	}
}
