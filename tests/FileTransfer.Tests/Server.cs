using System;
using System.IO;
using Renci.SshNet;

namespace FileTransfer.Tests
{
    /// <summary>
    /// The SSH/SFTP and FTP servers and the account that .ci/servers starts on this machine;
    /// TJ_FT_HOST, TJ_FT_USER and TJ_FT_PASSWORD point the tests elsewhere.
    /// </summary>
    static class Server
    {
        public static readonly string Host = Environment.GetEnvironmentVariable("TJ_FT_HOST") ?? "127.0.0.1";
        public static readonly string User = Environment.GetEnvironmentVariable("TJ_FT_USER") ?? "tjtest";
        public static readonly string Password = Environment.GetEnvironmentVariable("TJ_FT_PASSWORD") ?? "tjtest";

        public static string NewLocalFolder() =>
            Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "tjft-" + Guid.NewGuid().ToString("N"))).FullName;

        public static byte[] Data(int Length, int Seed)
        {
            var bytes = new byte[Length];
            new Random(Seed).NextBytes(bytes);
            return bytes;
        }

        /// <summary>A plain SSH.NET client that puts, reads and removes the tests' own remote files.</summary>
        public static SftpClient Direct()
        {
            var client = new SftpClient(Host, User, Password);
            client.Connect();
            return client;
        }

        public static void RemoveRemote(SftpClient Client, string Path)
        {
            foreach (var entry in Client.ListDirectory(Path))
            {
                if (entry.Name == "." || entry.Name == "..")
                    continue;
                if (entry.IsDirectory)
                    RemoveRemote(Client, entry.FullName);
                else
                    Client.DeleteFile(entry.FullName);
            }
            Client.DeleteDirectory(Path);
        }
    }
}
