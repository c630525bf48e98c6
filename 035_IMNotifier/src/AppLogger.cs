/*
 * Appends timestamped, typed lines to a log file in the temp folder, named after the product name.
 * One lock serializes writes, and before each write a file over 5 MiB is copied over any earlier
 * .bak copy and deleted, so logging restarts in a fresh file.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

public static class AppLogger
{
    public enum LogType
    {
        ERROR,
        INFO
    }
    
    private  const  long MaxLogFileSize = 5L * 1024 * 1024;
    private  static object SyncRoot = new object();
    
    private static string GetLogFilePath()
    {
        // The path is built on first use and then reused from the cache.
        if (string.IsNullOrWhiteSpace(logFilePathCache))
        {
            var logFolder = Path.GetTempPath();
            var logFileName = string.Concat(Application.ProductName, " Updates.log");
            logFilePathCache = Path.Combine(logFolder, logFileName);
        }

        return logFilePathCache;
    }
    
    private static string logFilePathCache;
    
	public static void WriteLog(LogType logType, string msg)
    {
        lock (SyncRoot)
        {
            var logFilePath = GetLogFilePath();
            if (File.Exists(logFilePath))
            {
                // Rotate logs when the file size exceeds the maximum
                var logFile = new FileInfo(logFilePath);
                // Rotation needs strictly more than 5,242,880 bytes, so the write that crosses the
                // limit still lands in the old file.
                if (logFile.Length > MaxLogFileSize)
                {
                    var backupPath = logFilePath + ".bak";
                    File.Copy(logFilePath, backupPath, overwrite: true);
                    File.Delete(logFilePath);
                }
            }

            // Append mode creates the file if it is missing, as it is right after rotation.
            using (var fileStreamActual = new FileStream(logFilePath, FileMode.Append, FileAccess.Write, FileShare.Read))
            using (var logStream = new StreamWriter(fileStreamActual))
            {
                var timestamp = DateTime.UtcNow;
                // The invariant culture keeps the timestamp format the same under any user locale.
                logStream.WriteLine(string.Format("UTC {0}  {1} {2}", timestamp.ToString(CultureInfo.InvariantCulture), logType, msg));
            }
        }
    }
}
