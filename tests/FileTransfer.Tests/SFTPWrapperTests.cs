using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Brimeto.TJ.FileTransferWrapper;
using Renci.SshNet;
using Renci.SshNet.Common;
using Xunit;

namespace FileTransfer.Tests
{
    public class SFTPWrapperTests : IDisposable
    {
        readonly SftpClient Direct = Server.Direct();
        readonly string Remote;
        readonly string Local = Server.NewLocalFolder();
        readonly ConcurrentQueue<string> Status = new ConcurrentQueue<string>();
        readonly List<SFTPWrapper> Wrappers = new List<SFTPWrapper>();

        public SFTPWrapperTests()
        {
            Remote = Direct.WorkingDirectory + "/tjft-" + Guid.NewGuid().ToString("N") + "/";
            Direct.CreateDirectory(Remote);
        }

        public void Dispose()
        {
            foreach (var wrapper in Wrappers.Where(w => w.SFTPClient != null))
            {
                if (wrapper.SFTPClient.IsConnected)
                    wrapper.StopSFTPConnection();
                wrapper.Dispose();
            }
            Server.RemoveRemote(Direct, Remote);
            Direct.Dispose();
            Directory.Delete(Local, true);
        }

        SFTPWrapper Connect(Action<ulong> Progress = null, FileUploadFinishedEventHandler UploadFinished = null,
            FileDownloadFinishedEventHandler DownloadFinished = null)
        {
            var wrapper = new SFTPWrapper(Server.Host, Server.User, Server.Password, Status.Enqueue);
            Wrappers.Add(wrapper);
            wrapper.StartSFTPConnection(TimeSpan.FromSeconds(30), Progress, UploadFinished, DownloadFinished);
            return wrapper;
        }

        class SshProbe : SFTPWrapper
        {
            public SshProbe(string Password) : base(Server.Host, Server.User, Password) { }
            public bool SshConnected => SshClient != null && SshClient.IsConnected;
        }

        [Fact]
        public void FileUpload_ReportsProgressAndFinish()
        {
            var data = Server.Data(100000, 1);
            File.WriteAllBytes(Path.Combine(Local, "fw.bin"), data);
            var progress = new ConcurrentQueue<ulong>();
            double[] details = null;
            var sftp = Connect(progress.Enqueue, d => details = d);

            Assert.True(sftp.FileUpload(Path.Combine(Local, "fw.bin"), Remote, "fw.bin"));

            Assert.Equal(data, Direct.ReadAllBytes(Remote + "fw.bin"));
            Assert.Equal(3, details.Length);
            Assert.Equal(0, details[0]);
            Assert.True(details[1] > 0);
            Assert.True(SpinWait.SpinUntil(() => progress.Contains((ulong)data.Length), 5000));
            Assert.True(progress.Count > 1 && progress.All(p => p > 0 && p <= (ulong)data.Length));
        }

        [Fact]
        public void FileUpload_OfAListPutsEachFile()
        {
            File.WriteAllBytes(Path.Combine(Local, "a.bin"), Server.Data(3000, 2));
            File.WriteAllBytes(Path.Combine(Local, "b.bin"), Server.Data(70000, 3));

            Connect().FileUpload(Local, new List<string> { "a.bin", "b.bin" }, Remote);

            Assert.Equal(Server.Data(3000, 2), Direct.ReadAllBytes(Remote + "a.bin"));
            Assert.Equal(Server.Data(70000, 3), Direct.ReadAllBytes(Remote + "b.bin"));
        }

        [Fact]
        public void FileDownload_IntoALocalFolder()
        {
            Direct.WriteAllBytes(Remote + "a.bin", Server.Data(2000, 4));
            Direct.WriteAllBytes(Remote + "b.log", Server.Data(500, 5));
            var sftp = Connect();
            string Folder(string Name) => Directory.CreateDirectory(Path.Combine(Local, Name)).FullName + "/";

            var listed = Folder("listed");
            Assert.True(sftp.FileDownload(Remote, new List<string> { "b.log" }, listed) >= TimeSpan.Zero);
            Assert.Equal(new[] { "b.log" }, Directory.GetFiles(listed).Select(Path.GetFileName));
            Assert.Equal(Server.Data(500, 5), File.ReadAllBytes(listed + "b.log"));

            var all = Folder("all");
            sftp.FileDownload(Remote, all);
            Assert.Equal(new[] { "a.bin", "b.log" }, Directory.GetFiles(all).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal(Server.Data(2000, 4), File.ReadAllBytes(all + "a.bin"));

            var filtered = Folder("filtered");
            sftp.FileDownload(Remote, null, filtered, new[] { ".log" });
            Assert.Equal(new[] { "a.bin" }, Directory.GetFiles(filtered).Select(Path.GetFileName));
        }

        [Fact]
        public void FileUpload_IntoAMissingFolderThrowsAndReportsNoFinish()
        {
            File.WriteAllBytes(Path.Combine(Local, "fw.bin"), Server.Data(1000, 7));
            var finished = false;
            var sftp = Connect(null, d => finished = true);

            var ex = Assert.Throws<Exception>(() => sftp.FileUpload(Path.Combine(Local, "fw.bin"), Remote + "missing/", "fw.bin"));
            Assert.IsType<SftpPathNotFoundException>(ex.InnerException);
            Assert.False(finished);
        }

        [Fact]
        public void FileDownload_OverALargerLocalFileKeepsOnlyTheRemoteBytes()
        {
            Direct.WriteAllBytes(Remote + "a.bin", Server.Data(500, 8));
            var folder = Local + "/";
            File.WriteAllBytes(folder + "a.bin", Server.Data(2000, 9));

            Connect().FileDownload(Remote, folder);

            Assert.Equal(Server.Data(500, 8), File.ReadAllBytes(folder + "a.bin"));
        }

        [Fact]
        public void FileDownload_IntoAStreamReportsProgressAndFinish()
        {
            var data = Server.Data(100000, 6);
            Direct.WriteAllBytes(Remote + "fw.bin", data);
            var progress = new ConcurrentQueue<ulong>();
            Stream finished = null;
            var sftp = Connect(progress.Enqueue, null, (s, d) => finished = s);

            Assert.Equal(data, sftp.FileDownload(Remote + "fw.bin", 0).ToArray());
            sftp.FileDownload(Remote + "fw.bin", 0, out MemoryStream copy);
            Assert.Equal(data, copy.ToArray());

            sftp.FileDownload(Remote + "fw.bin");
            Assert.Same(sftp.Stream, finished);
            Assert.Equal(data, ((MemoryStream)finished).ToArray());
            Assert.True(SpinWait.SpinUntil(() => progress.Contains((ulong)data.Length), 5000));
        }

        [Fact]
        public void Directories_AreCreatedListedAndEmptied()
        {
            var sftp = Connect();
            Assert.False(sftp.DirectoryExists(Remote + "sub"));
            Assert.True(sftp.CreateDirectory(Remote + "sub"));
            Assert.True(sftp.DirectoryExists(Remote + "sub"));
            Assert.False(sftp.CreateDirectory(Remote + "sub"));
            Assert.Contains(Status, m => m.StartsWith("Exception in CreateDirectory"));

            Direct.WriteAllText(Remote + "keep.txt", "k");
            Direct.WriteAllText(Remote + "skip.txt", "s");
            Assert.Equal(new[] { "keep.txt", "skip.txt", "sub" }, sftp.GetDirectoryFileList(Remote).OrderBy(n => n));
            Assert.Equal(new[] { "keep.txt" }, sftp.GetDirectoryFileList(Remote, new List<string> { "skip" }, false));

            Assert.True(sftp.DeleteFile(Remote, new List<string> { "keep.txt", "skip.txt" }));
            Assert.Equal(new[] { "sub" }, sftp.GetDirectoryFileList(Remote));
        }

        [Fact]
        public void SshConnection_StartsAndStops()
        {
            var ssh = new SshProbe(Server.Password);
            ssh.StartSshConnection(null);
            Assert.True(ssh.SshConnected);
            ssh.StopSshConnection();
            Assert.False(ssh.SshConnected);
        }

        [Fact]
        public void WrongPassword_IsRefused()
        {
            var sftp = new SFTPWrapper(Server.Host, Server.User, "wrong-" + Server.Password);
            Wrappers.Add(sftp);
            var ex = Assert.Throws<Exception>(() => sftp.StartSFTPConnection(TimeSpan.FromSeconds(30)));
            Assert.IsType<SshAuthenticationException>(ex.InnerException);

            ex = Assert.Throws<Exception>(() => new SshProbe("wrong-" + Server.Password).StartSshConnection(null));
            Assert.IsType<SshAuthenticationException>(ex.InnerException);
        }

        [Fact]
        public void MissingRemoteFile_IsReported()
        {
            var sftp = Connect();
            var ex = Assert.Throws<Exception>(() => sftp.FileDownload(Remote + "missing.bin"));
            Assert.IsType<SftpPathNotFoundException>(ex.InnerException);
            ex = Assert.Throws<Exception>(() => sftp.FileDownload(Remote + "missing.bin", 0));
            Assert.IsType<SftpPathNotFoundException>(ex.InnerException);

            Assert.False(sftp.DeleteFile(Remote, new List<string> { "missing.bin" }));
            Assert.Contains(Status, m => m.StartsWith("Exception in DeleteFile"));
        }
    }
}
