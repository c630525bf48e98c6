using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using Brimeto.TJ.FileTransferWrapper;
using Renci.SshNet;
using Xunit;

namespace FileTransfer.Tests
{
    /// <summary>The FTP root is the test account's home folder; the files get names of their own there.</summary>
    public class FTPWrapperTests : IDisposable
    {
        readonly SftpClient Direct = Server.Direct();
        readonly string Local = Server.NewLocalFolder();
        readonly string Prefix = "tjft-" + Guid.NewGuid().ToString("N") + "-";

        public void Dispose()
        {
            foreach (var file in Direct.ListDirectory(Direct.WorkingDirectory).Where(f => f.Name.StartsWith(Prefix)))
                Direct.DeleteFile(file.FullName);
            Direct.Dispose();
            Directory.Delete(Local, true);
        }

        [Fact]
        public void FileUpload_SendsEachFileWithProgress()
        {
            var names = new List<string> { Prefix + "a.bin", Prefix + "b.bin" };
            File.WriteAllBytes(Path.Combine(Local, names[0]), Server.Data(30000, 7));
            File.WriteAllBytes(Path.Combine(Local, names[1]), Server.Data(5000, 8));
            var progress = new List<ulong>();
            var finished = new List<double[]>();
            var ftp = new FTPWrapper(Server.Host, Server.User, Server.Password);
            ftp.StartFTPConnection(progress.Add, null, finished.Add);

            ftp.FileUpload(Local, names, "/");

            Assert.Equal(Server.Data(30000, 7), Direct.ReadAllBytes(names[0]));
            Assert.Equal(Server.Data(5000, 8), Direct.ReadAllBytes(names[1]));
            Assert.Equal(new ulong[] { 10240, 20480, 30000, 5000 }, progress);
            Assert.Equal(2, finished.Count);
        }

        [Fact]
        public void FileUpload_StoresTheFilesInTheRemoteFolder()
        {
            var folder = Prefix + "dir";
            Direct.CreateDirectory(folder);
            File.WriteAllBytes(Path.Combine(Local, Prefix + "c.bin"), Server.Data(100, 10));
            var ftp = new FTPWrapper(Server.Host, Server.User, Server.Password);
            try
            {
                ftp.FileUpload(Local, new List<string> { Prefix + "c.bin" }, folder);

                Assert.Equal(Server.Data(100, 10), Direct.ReadAllBytes(folder + "/" + Prefix + "c.bin"));
            }
            finally
            {
                Server.RemoveRemote(Direct, folder);
            }
        }

        [Fact]
        public void FileDownload_CopiesIntoTheStream()
        {
            var data = Server.Data(50000, 9);
            Direct.WriteAllBytes(Prefix + "fw.bin", data);
            Stream finished = null;
            var ftp = new FTPWrapper(Server.Host, Server.User, Server.Password);
            ftp.StartFTPConnection(null, (s, d) => finished = s);

            var destination = new MemoryStream();
            ftp.FileDownload(Prefix + "fw.bin", destination);

            Assert.Equal(data, destination.ToArray());
            Assert.Same(destination, finished);
        }

        [Fact]
        public void WrongPasswordAndMissingFile_AreRefused()
        {
            Direct.WriteAllText(Prefix + "there.txt", "x");
            var wrong = new FTPWrapper(Server.Host, Server.User, "wrong-" + Server.Password);
            var ex = Assert.Throws<WebException>(() => wrong.FileDownload(Prefix + "there.txt", new MemoryStream()));
            Assert.Equal(FtpStatusCode.NotLoggedIn, ((FtpWebResponse)ex.Response).StatusCode);

            var ftp = new FTPWrapper(Server.Host, Server.User, Server.Password);
            ex = Assert.Throws<WebException>(() => ftp.FileDownload(Prefix + "missing.bin", new MemoryStream()));
            Assert.Equal(FtpStatusCode.ActionNotTakenFileUnavailable, ((FtpWebResponse)ex.Response).StatusCode);
        }
    }
}
