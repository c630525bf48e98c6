using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Brimeto.TJ.FileTransferWrapper;

namespace FileTransferExample
{
    /// <summary>
    /// Uploads a file to an instrument's SFTP service, lists the folder, downloads the file again
    /// and deletes it. Usage: FileTransferExample.exe ADDRESS; the account comes from TJ_FT_USER and
    /// TJ_FT_PASSWORD, by default the test account that .ci/servers creates.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.WriteLine("Usage: FileTransferExample.exe ADDRESS");
                return 2;
            }
            var user = Environment.GetEnvironmentVariable("TJ_FT_USER") ?? "tjtest";
            var password = Environment.GetEnvironmentVariable("TJ_FT_PASSWORD") ?? "tjtest";
            var local = Path.GetTempFileName();
            File.WriteAllText(local, "Hello, instrument! " + DateTime.Now.ToString("s"));

            using (var sftp = new SFTPWrapper(args[0], user, password, Console.WriteLine))
            {
                sftp.StartSFTPConnection(TimeSpan.FromSeconds(30),
                    progress => Console.WriteLine($"Transferred {progress} bytes"),
                    details => Console.WriteLine($"Upload finished after {details[1]:0.000} s"),
                    (stream, details) => Console.WriteLine($"Download finished: {stream.Length} bytes"),
                    true);
                var folder = sftp.SFTPClient.WorkingDirectory + "/";

                sftp.FileUpload(local, folder, "example.txt");
                Console.WriteLine($"Files in {folder}:");
                foreach (var file in sftp.GetDirectoryFileList(folder, null, false))
                    Console.WriteLine("  " + file);

                sftp.FileDownload(folder + "example.txt");
                Console.WriteLine("Downloaded: " + Encoding.UTF8.GetString(((MemoryStream)sftp.Stream).ToArray()));

                Console.WriteLine(sftp.DeleteFile(folder, new List<string> { "example.txt" }) ? "Deleted example.txt" : "Delete failed");
                sftp.StopSFTPConnection();
            }
            File.Delete(local);
            return 0;
        }
    }
}
