using System;
using System.IO;
using Renci.SshNet;

namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// The files of an instrument, reached by SFTP on its address with the login configured. A
    /// remote name without a directory lies in the login's home directory, where the instrument
    /// leaves its images and scans. The connection opens on first use and stays open until
    /// CloseConnection.
    /// </summary>
    public class InstrumentFileSystem
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private readonly object mLock = new object();
        private SftpClient mClient;

        public string Host { get; set; }
        public string User { get; private set; }
        private string Password { get; set; }

        public void ConfigureLogin(string pUser, string pPassword)
        {
            lock (mLock)
            {
                if (pUser != User || pPassword != Password)
                    CloseConnection(this, EventArgs.Empty);
                User = pUser;
                Password = pPassword;
            }
        }

        private SftpClient Client
        {
            get
            {
                if (mClient == null || !mClient.IsConnected)
                {
                    mClient?.Dispose();
                    mClient = new SftpClient(Host, User, Password);
                    mClient.Connect();
                    log.Debug($"SFTP connection {User}@{Host} established.");
                }
                return mClient;
            }
        }

        /// <summary>Downloads a remote file into the stream, which is then positioned at its start.</summary>
        public void Download(string pRemoteFile, ref Stream pDestination)
        {
            lock (mLock)
            {
                Client.DownloadFile(pRemoteFile, pDestination);
                pDestination.Position = 0;
            }
        }

        /// <summary>Downloads a remote file to a local file.</summary>
        public void Download(string pRemoteFile, string pLocalFile)
        {
            lock (mLock)
                using (var file = File.Create(pLocalFile))
                    Client.DownloadFile(pRemoteFile, file);
        }

        /// <summary>Downloads the files of a remote directory into a local directory.</summary>
        public void SftpDownload(string pRemoteDirectory, string pLocalDirectory)
        {
            lock (mLock)
            {
                Directory.CreateDirectory(pLocalDirectory);
                foreach (var entry in Client.ListDirectory(pRemoteDirectory))
                {
                    if (!entry.IsRegularFile)
                        continue;
                    using (var file = File.Create(Path.Combine(pLocalDirectory, entry.Name)))
                        Client.DownloadFile(entry.FullName, file);
                }
            }
        }

        public void CloseConnection(object sender, EventArgs e)
        {
            lock (mLock)
            {
                if (mClient == null)
                    return;
                if (mClient.IsConnected)
                    mClient.Disconnect();
                mClient.Dispose();
                mClient = null;
            }
        }
    }
}
