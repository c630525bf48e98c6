/*
 * Finds installed products under the local machine's Uninstall registry key whose display name
 * equals a fixed string, and runs each match's uninstall command. Each command is rewritten into
 * an unattended removal, split into a program path and an argument string by ParseArguments, then
 * started. Main waits for each process to exit before checking the next registry entry.
 */
using System;
using Microsoft.Win32;
using System.Diagnostics;

namespace UninstallPreviousTIMMSI
{
    static class Program
    {
        /// <summary>
        /// Turns unquoted blanks into line breaks, at most maxArguments - 1 of them, then splits on
        /// those breaks. With 2, "MsiExec.exe /x{A} /passive" yields "MsiExec.exe" and "/x{A}
        /// /passive".
        /// </summary>
        static string[] ParseArguments(string commandLine, int maxArguments)
        {
            char[] arguments = commandLine.ToCharArray();
            bool isInQuote = false;
            int numberOfReplacedBlanks = 0;
            for (int i = 0; i < arguments.Length; ++i)
            {
                if (arguments[i] == '\"')
                    isInQuote = !isInQuote;
                // Once the limit is reached, later blanks stay, so the remainder is kept whole as
                // one argument string.
                if (!isInQuote && arguments[i] == ' ' && numberOfReplacedBlanks < maxArguments - 1)
                {
                    arguments[i] = '\n';
                    ++numberOfReplacedBlanks;
                }
            }
            // Quote characters are not removed, so a quoted path keeps its quotes.
            return (new string(arguments)).Split(new char[] { '\n' });
        }

        [STAThread]
        static void Main()
        {
            RegistryKey uninstallKey = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall");

            if (uninstallKey != null)
            {
                foreach (string subKeyName in uninstallKey.GetSubKeyNames())
                {
                    RegistryKey productKey = uninstallKey.OpenSubKey(subKeyName);

                    if (productKey != null)
                    {
                        string productName = productKey.GetValue("DisplayName") as string;

                        if (!string.IsNullOrEmpty(productName) && productName.CompareTo("Brimeto Installation Manager") == 0)
                        {
                            string uninstallCommand = productKey.GetValue("UninstallString") as string;

                            if (!string.IsNullOrEmpty(uninstallCommand))
                            {
                                // Turns the install switch into the remove switch and adds the
                                // option for an unattended run with a progress display.
                                uninstallCommand = uninstallCommand.Replace("/I", "/x");
                                uninstallCommand += " /passive";

                                ProcessStartInfo info = new ProcessStartInfo();
                                string[] arguments = ParseArguments(uninstallCommand, 2);
                                info.FileName = arguments[0];
                                if (arguments.Length > 1)
                                    info.Arguments = arguments[1];

                                try
                                {
                                    // Any failure to start or wait is ignored, and the scan moves
                                    // on to the next entry.
                                    Process.Start(info).WaitForExit();
                                }
                                catch { }
                            }
                        }

                        productKey.Close();
                    }
                }

                uninstallKey.Close();
            }
        }
    }
}
