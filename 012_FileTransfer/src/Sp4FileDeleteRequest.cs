/*
 * Sends a file delete command over an AsyncConnection and judges the reply. The constructor builds
 * the command text and an empty response buffer. When the base class signals a reply,
 * OnAsyncResponseReceived reads once from the connection, copies the bytes into ResponseStream and
 * sets Failed by whether the text holds ACK. Control then always passes back to the base handler.
 */
using System;
using System.Threading;
using System.IO;
using System.Diagnostics;



namespace FileTransfer
{
    public class Sp4FileDeleteRequest : AsyncRequest
    {
        #region Constructors and finalizer

        /// <summary>
        /// Delegates with an empty folder, so the command gets two adjacent commas: drive A and
        /// file x.dat give $PASHS,FIL,DEL,A,,x.dat.
        /// </summary>
        public Sp4FileDeleteRequest(AsyncConnection connection,
                                    string driveName,
                                    string fileName)
            : this(connection, driveName, string.Empty, fileName)
        {
        }

        public Sp4FileDeleteRequest(AsyncConnection connection,
                                    string driveName,
                                    string folderName,
                                    string filename)
            : base(connection)
        {
            DriveName = driveName;
            FolderName = folderName;
            FileName = filename;
            
            Command = string.Format("$PASHS,FIL,DEL,{0},{1},{2}", 
            DriveName, FolderName, FileName);
            
            ResponseStream = new MemoryStream();

            RequestTimeOut = 5000;
        }

        #endregion Constructors and finalizer

        #region Properties

        public string DriveName
        {
            get;
            private set;
        }

        public string FolderName
        {
            get;
            private set;
        }

        public string FileName
        {
            get;
            private set;
        }

        #endregion

        #region Protected Members

        protected override void OnAsyncResponseReceived()
        {
            try
            {
                // Returning here still runs the finally block, so the base handler is notified
                // without any read, and Failed keeps whatever value it had.
                if (!Connection.IsOpen)
                    return;

                // Waits before a single read so the reply has time to arrive; only one read of up
                // to 1024 bytes is made, so bytes arriving later are not collected.
                Thread.Sleep(500);

                const int READS_REQUIRED = 1024;
                var responseData = new byte[READS_REQUIRED];
                var totalBytesRead = Connection.InputStream.Read(responseData, 0, READS_REQUIRED);


                // Zero bytes means there is nothing to check, so the delete counts as failed.
                if (totalBytesRead == 0)
                {
                    Failed = true;
                    return;
                }

                for (var i = 0; i < totalBytesRead; i++)
                {
                    Trace.Write((char)responseData[i]);
                    ResponseStream.WriteByte(responseData[i]);
                }

                ResponseStream.Seek(0, System.IO.SeekOrigin.Begin);
                var reader = new StreamReader(ResponseStream);
                var response = reader.ReadToEnd();

                // Any occurrence of ACK anywhere in the received text counts as success.
                if (response.Contains("ACK"))
                {
                    Failed = false;
                }
                else
                    Failed = true;
              
            }
            catch(Exception ex )
            {
                // Any exception marks failure; only a TimeoutException also sets TimedOut.
                Failed = true;
                if (ex is TimeoutException)
                {
                    TimedOut = true;
                }
            }
            finally
            {
                // Runs on every path, including the early return, so the base class always learns
                // that the request finished.
                base.OnAsyncResponseReceived();
            }
        }

        #endregion
    }
}
