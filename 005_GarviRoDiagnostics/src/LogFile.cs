/*
 * Keeps one LogFile object per path in a static cache and appends timestamped lines to that file
 * under the user's application-data folder. FromName builds the path from Settings and a name, and
 * FromPath reuses or creates the cached object, sets Current, makes sure the folder exists and
 * moves an oversized file to a single ".bak" copy. Each WriteLine opens, appends and closes the
 * file, and any I/O error is swallowed. Settings must be changed before LogFile is first touched,
 * because the static constructor builds Default from them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace GarviRo.Diagnostics
{

    public class LogFile
    {

        /// <summary>
        /// Size limit in bytes (200 × 1024); it is checked only when FromPath hands out an object,
        /// not on each write.
        /// </summary>
        private const long LogSizeMax = 204800L;

        static LogFile()
        {

            // The dictionary must exist before FromName runs, because the constructor registers
            // into it.
            LogFiles = new Dictionary<string, LogFile>();
            // Named after the day the type is first used; it keeps that name as days pass.
            Default = FromName(DateTime.Today.ToString("yyyyMMdd"));

        }

        public static LogFile Default { get; private set; }

        
        /// <summary>
        /// The object most recently returned by FromPath; creating Default also sets it.
        /// </summary>
        public static LogFile Current { get; private set; }

        private LogFile(string filePath)
        {

            FilePath = filePath;
            // Keys are compared as exact strings, so two spellings of the same path give separate
            // objects.
            LogFiles[filePath] = this;

        }

        public string FilePath { get; private set; }

        public static class Settings
        {
            static Settings()
            {
                CompanyName = "GarviRo";
                ApplicationName = "Default";
            }

            public static string CompanyName { get; set; }
            public static string ApplicationName { get; set; }
        }

        private static Dictionary<string, LogFile> LogFiles { get; set; }

        public static LogFile FromName(string name)
        {

            string basePath = Path.Combine(Environment.
                GetFolderPath(Environment.SpecialFolder.ApplicationData), Settings.CompanyName);
            string companyPath = Path.Combine(basePath, Settings.ApplicationName);
            string filePath = Path.Combine(companyPath, name + ".log");
            return FromPath(filePath);

        }

        public static LogFile FromPath(string filePath)
        {

            if (LogFiles.ContainsKey(filePath))
            {
                Current = LogFiles[filePath];
            }
            else
            {

                Current = new LogFile(filePath);

            }

            // Runs on cached lookups too, so the size check and rollover repeat on every FromPath
            // call.
            Current.CheckLogFileOnDisk();

            return Current;

        }

        public void WriteLine(string message)
        {
            try
            {
                // Opens in append mode on each call, so no handle stays open between writes.
                Log = new StreamWriter(FilePath, true);
                string prefix = string.Format("{0}: ", DateTime.Now.ToString("T",
                    DateTimeFormatInfo.InvariantInfo));
                Log.Write(prefix);
                // Each "\r\n" line of the message gets the same HH:mm:ss prefix, so "a\r\nb"
                // becomes two prefixed lines; a lone "\n" gets none.
                Log.WriteLine(message.Replace("\r\n", "\r\n" + prefix));
            }
            catch
            {
            }
            finally
            {
                if (Log != null)
                {
                    Log.Close();
                    Log = null;
                }
            }
        }

        public void WriteLine(string format, params object[] args)
        {
            WriteLine(string.Format(format, args));
        }

        public void WriteLine()
        {
            WriteLine(string.Empty);
        }

        protected StreamWriter Log { get; set; }

        private void CheckLogFileOnDisk()
        {
            CreateFolderOnDisk();
            bool logFileTooBig = false;
            try
            {
                FileInfo info = new FileInfo(FilePath);
                // A missing file, or one whose info can't be read, leaves this false.
                logFileTooBig = info.Exists && info.Length > LogSizeMax;
            }
            catch
            {
            }
            if (logFileTooBig)
            {
                BackupLogFileOnDisk();
            }
        }

        private void BackupLogFileOnDisk()
        {
            try
            {
                if (File.Exists(FilePath))
                {
                    string backupPath = FilePath + ".bak";
                    if (File.Exists(backupPath))
                    {
                        // Only one backup is kept; the old one is deleted first so File.Move does
                        // not fail on an existing target.
                        File.Delete(backupPath);
                    }
                    File.Move(FilePath, backupPath);
                }
            }
            catch
            {
            }
        }

        private void CreateFolderOnDisk()
        {
            try
            {
                string path = Path.GetDirectoryName(FilePath);
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
            }
            catch
            {
            }
        }

    }

}
