using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using FileTransfer;
using ReceiverStandIn;
using Xunit;

namespace CommonLoader.Tests
{
    public class Sp4DeviceTests
    {
        /// <summary>Sends a request and waits for its answer, as a file manager does.</summary>
        private static AsyncRequest Run(AsyncRequest request)
        {
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                EventHandler handler = (sender, e) => done.Set();
                request.AsyncResponseReceived += handler;
                request.Send();
                Assert.True(done.WaitOne(20000));
                request.AsyncResponseReceived -= handler;
                request.Acknowledge();
                return request;
            }
        }

        private static RemoteFileOperationStatusEnum Copy(RemoteFileCopy copy)
        {
            RemoteFileOperationStatusEnum status = RemoteFileOperationStatusEnum.Pending;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                copy.Completed += (sender, e) => { status = e.Status; done.Set(); };
                copy.Start();
                Assert.True(done.WaitOne(60000));
            }
            return status;
        }

        [Fact]
        public void Connect_IdentifiesTheDevice_ThenDrivesAndFilesAreListed()
        {
            using (StandInReceiver receiver = new StandInReceiver("SP60", "990660-10", "5830A00777", "4.12"))
            {
                receiver.AddFile("0", "G0001A.125", new byte[1234]);
                receiver.AddFile("0", "ref.txt", new byte[10]);
                receiver.AddFile("2", "usb.txt", new byte[5]);
                Sp4Device device = new Sp4Device(new SerialConnection(receiver.PortName, 115200));
                try
                {
                    device.Connect();
                    Assert.Equal("SP60", device.Name);
                    Assert.Equal("5830A00777", device.SerialNumber);

                    List<RemoteDriveInfo> drives = device.GetDriveList(Run(device.GetDriveListAsync()));
                    Assert.Equal(new[] { "0", "3", "2" }, drives.Select(d => d.Name));
                    Assert.Equal(RemoteDriveTypeEnum.Removable, drives[2].DriveType);

                    List<RemoteFileInfo> files = device.GetFileList(Run(device.GetFileListAsync("0")));
                    Assert.Equal(new[] { "0\\G0001A.125", "0\\ref.txt" }, files.Select(f => f.FullName));
                    Assert.Equal(1234, files[0].Length);
                    Assert.Empty(device.GetFileList(Run(device.GetFileListAsync("3"))));
                }
                finally
                {
                    device.Disconnect();
                }
                Assert.Contains("$PASHS,OUT,A,OFF", receiver.Received);
            }
        }

        [Fact]
        public void GetFileList_OfAFileNamedWithNAK_Succeeds()
        {
            using (StandInReceiver receiver = new StandInReceiver("SP60", "990660-10", "5830A00777", "4.12"))
            {
                receiver.AddFile("0", "SNAKE.txt", new byte[3]);
                Sp4Device device = new Sp4Device(new SerialConnection(receiver.PortName, 115200));
                try
                {
                    device.Connect();
                    AsyncRequest list = Run(device.GetFileListAsync("0"));
                    Assert.True(list.Succeeded);
                    Assert.Equal(new[] { "0\\SNAKE.txt" }, device.GetFileList(list).Select(f => f.FullName));
                }
                finally
                {
                    device.Disconnect();
                }
            }
        }

        [Fact]
        public void RemoteFileCopy_WritesAndGetsFiles_AndDeleteFileRemovesOne()
        {
            string folder = Path.Combine(Path.GetTempPath(), "CommonLoaderTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            byte[] upload = Enumerable.Range(0, 70000).Select(i => (byte)(i % 251)).ToArray();
            File.WriteAllBytes(Path.Combine(folder, "up.bin"), upload);
            byte[] log = Encoding.ASCII.GetBytes(string.Concat(Enumerable.Repeat("upgrade step done\r\n", 3000)));
            using (StandInReceiver receiver = new StandInReceiver("SP60", "990660-10", "5830A00777", "4.12"))
            {
                receiver.AddFile("0", "uploading.log", log);
                Sp4Device device = new Sp4Device(new SerialConnection(receiver.PortName, 115200));
                try
                {
                    device.Connect();
                    List<int> percents = new List<int>();
                    RemoteFileCopy write = new RemoteFileCopy(new FileInfo(Path.Combine(folder, "up.bin")), new RemoteFileInfo(device, RemoteFileTypeEnum.File, "0\\up.bin", upload.Length, new DateTime()));
                    write.ProgressChanged += (sender, e) => percents.Add(e.Percent);
                    Assert.Equal(RemoteFileOperationStatusEnum.Succeeded, Copy(write));
                    Assert.Equal(upload, receiver.GetFile("0", "up.bin"));
                    Assert.Equal(100, percents.Last());

                    RemoteFileCopy get = new RemoteFileCopy(new RemoteFileInfo(device, RemoteFileTypeEnum.File, "0\\uploading.log", 0, new DateTime()), new FileInfo(Path.Combine(folder, "uploading.log")));
                    Assert.Equal(RemoteFileOperationStatusEnum.Succeeded, Copy(get));
                    Assert.Equal(log, File.ReadAllBytes(Path.Combine(folder, "uploading.log")));

                    Assert.True(Run(device.DeleteFileAsync("0\\up.bin")).Succeeded);
                    Assert.Null(receiver.GetFile("0", "up.bin"));
                    Assert.False(Run(device.DeleteFileAsync("0\\up.bin")).Succeeded);

                    RemoteFileCopy missing = new RemoteFileCopy(new RemoteFileInfo(device, RemoteFileTypeEnum.File, "0\\none.log", 0, new DateTime()), new FileInfo(Path.Combine(folder, "none.log")));
                    Assert.Equal(RemoteFileOperationStatusEnum.Failed, Copy(missing));
                }
                finally
                {
                    device.Disconnect();
                }
            }
        }
    }
}
