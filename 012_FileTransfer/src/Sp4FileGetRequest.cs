/*
 * Downloads one chunk of a file over an AsyncConnection and assembles the raw reply in
 * ResponseStream. Initialize builds the GET command for a drive, file and byte offset with a
 * 32768-byte chunk size, and clears the results of any earlier run. When a reply is signalled,
 * OnAsyncResponseReceived keeps reading into ResponseStream. It first checks the acknowledgement
 * line, then parses the FIL GET header for the payload length, and stops once that many bytes have
 * arrived or a check fails. Failed, TimedOut and DataLength report the outcome, and on success the
 * stream is rewound for the caller.
 */
using System;
using System.IO;
using System.Diagnostics;
using GarviRo.Diagnostics;

namespace FileTransfer
{
    public class Sp4FileGetRequest : AsyncRequest
    {
        #region Constructors and finalizer

        public static string ACK_RESPONSE = "$PASHR,ACK*3D";
        public static string FIL_GET_RESPONSE = "$PASHR,FIL,GET,";
        /// <summary>
        /// Bytes taken by the acknowledgement: its 13 characters plus the two bytes that follow, so
        /// 15.
        /// </summary>
        public static int ACK_REQUIRED = ACK_RESPONSE.Length + 2;
        /// <summary>
        /// Offset of the two length bytes: the 15 acknowledgement bytes plus the 15-character FIL
        /// GET prefix, giving 30.
        /// </summary>
        public static int FLAGS_POSITION = ACK_REQUIRED + FIL_GET_RESPONSE.Length;
        /// <summary>
        /// 30 + 7 = 37, the same value used as readPosition; a full reply is counted as 37 +
        /// DataLength + 3 bytes.
        /// </summary>
        public static int DATA_POSITION = FLAGS_POSITION + 7;
        public static int READING_RETRY_MAX = 5;
        /// <summary>
        /// Payload byte count parsed from the reply header; it stays 0 until a header has been
        /// read.
        /// </summary>
        public int DataLength = 0;

        public Sp4FileGetRequest(AsyncConnection connection,
                                    string driveName,
                                    string fileName,
                                    long startPosition)
            : base(connection)
        {
            Initialize(driveName, fileName, startPosition);
        }

        /// <summary>
        /// Public, so an instance can be prepared again for another offset. It rebuilds Command
        /// with fields in the order file, drive, offset, size, size. It also clears DataLength,
        /// Failed, TimedOut and FilWriteError so results from an earlier run do not carry over.
        /// </summary>
        public void Initialize(string driveName, string fileName, long startPosition)
        {
            DriveName = driveName;
            FileName = fileName;
            StartPosition = startPosition;
            DownloadSize =  32*1024;
            Command = string.Format("$PASHS,FIL,GET,{0},{1},{2},{3},{4}",
            FileName, DriveName, StartPosition.ToString(),
            DownloadSize.ToString(), DownloadSize.ToString());
            ResponseStream = new MemoryStream();

            //reset internal values
            BinaryCommand = new byte[0];
            DataLength = 0;
            Failed = false;
            TimedOut = false;
            FilWriteError = 0;
            RequestTimeOut = 1000;

        }

        

        #endregion Constructors and finalizer

        #region Properties

        public string DriveName
        {
            get;
            private set;
        }

        public string FileName
        {
            get;
            private set;
        }

        public long StartPosition
        {
            get;
            private set;
        }

        public int DownloadSize
        {
            get;
            private set;
        }

        #endregion

        #region Protected Members

        protected override void OnAsyncResponseReceived()
        {

            var totalBytesRead = 0;
            //the first phase of get response needs to be the ack response
            var state = ACK_REQUIRED;
            var done = false;

            try
            {
                // The chunk size plus 40 bytes, so 32808, which holds one full reply of 32768
                // payload bytes plus the 40 framing bytes counted in state.
                var READS_REQUIRED = DownloadSize + 40;
                var responseData = new byte[READS_REQUIRED];
                var header = new char[FIL_GET_RESPONSE.Length];
                // state serves both as the phase marker and as the byte total needed to finish
                // that phase. Its three values, 15, 37 and 40 + DataLength, never coincide, so the
                // phase tests cannot be confused.
                var readPosition = FLAGS_POSITION + 7;
                var read = 0;
                BinaryReader reader = null;

                do
                {
                    //only try a couple of times for a timeout, to handle resends on the message.  
                    var retry = READING_RETRY_MAX;
                    // Up to five attempts are made; each TimeoutException is logged and retried,
                    // and the fifth is rethrown to the outer catch, which sets Failed and
                    // TimedOut.
                    while (retry > 0)
                    {
                        try
                        {
                            read = Connection.InputStream.Read(responseData, 0, READS_REQUIRED);
                            //got something, exit loop
                            retry = 0;
                        }
                        catch (TimeoutException ex)
                        {
                            LogFile.Default.WriteLine("File get request: Read failed: {0} Command: {1} Bytes read: {2} Bytes required: {3} Retry: {4}",
                                ex.Message, Command, totalBytesRead, state, retry);
                            retry--;
                            //last shot failed, rethrow
                            if (retry == 0)
                              throw;
                        }
                    }
                    
                    // A zero-byte read ends the loop via an exception, which marks Failed without
                    // TimedOut.
                    if (read == 0)
                        throw new EndOfStreamException("Connection closed before the reply was complete");

                    totalBytesRead += read;

                    //write out the data
                    ResponseStream.Seek(0, System.IO.SeekOrigin.End);
                    // New bytes are appended after everything already collected, so the stream
                    // always holds the reply from its first byte.
                    for (var i = 0; i < read; i++)
                    {
                        ResponseStream.WriteByte(responseData[i]);
                    }

                    // Rewinding lets each pass parse from the start of the reply; one BinaryReader
                    // is reused across passes.
                    ResponseStream.Seek(0, SeekOrigin.Begin);
                    if (reader == null)
                        reader = new BinaryReader(ResponseStream);


                    //first response is ack
                    if (state == ACK_REQUIRED)
                    {
                        // Waits until at least 15 bytes are buffered before inspecting the
                        // acknowledgement.
                        if (totalBytesRead >= state)
                        {
                            reader.Read(header, 0, ACK_REQUIRED);
                            var ack = new string(header);
                            
                            // NAK is checked first; a reply matching neither NAK nor the exact ACK
                            // text also fails, which ends the loop.
                            if (ack.Contains("NAK"))
                            {
                                LogFile.Default.WriteLine("File get request: NAK: Command: {0}", Command);
                                Failed = true;
                            }
                            else if (ack.Contains(ACK_RESPONSE))
                            {
                                // Moving to 37 lets the header check below run in this same pass
                                // if enough bytes are already buffered.
                                state = readPosition;
                            }
                            else
                            {
                                LogFile.Default.WriteLine("File get request: Cannot find response: {0} Command: {1}",
                                                          ACK_RESPONSE, Command);
                                Failed = true;
                            }
                        }
                    }

                    //response contains data + header 
                    if (state == readPosition)
                    {
                        if (totalBytesRead >= state)
                        {

                            //find header
                            ResponseStream.Seek(ACK_RESPONSE.Length + 2, System.IO.SeekOrigin.Begin);
                            // Skips the 15 acknowledgement bytes and reads the next 15 characters
                            // as the FIL GET prefix.
                            reader.Read(header, 0, FIL_GET_RESPONSE.Length);
                            var response = new string(header);
                            var filPosition = response.IndexOf(FIL_GET_RESPONSE);

                            // The two bytes after the prefix are the length, high byte first:
                            // bytes 0x01 0x00 give DataLength 256, so the reply is complete at 37
                            // + 256 + 3 = 296 bytes.
                            if (filPosition != -1)
                            {
                                //length (2 bytes) is in the FIL GET
                                DataLength = reader.ReadByte() * 256 + reader.ReadByte();
                                //don't use DownloadSize; it might have been changed to be larger to fill up the buffer.
                                state = 37 + DataLength + 3;
                            }
                            else
                            {
                                LogFile.Default.WriteLine("File get request: Cannot find response: {0} Command: {1}",
                                                          FIL_GET_RESPONSE, Command);
                                
                                Failed = true;
                            }
                        }
                    }

                    // Finishes when the buffered total reaches the current threshold; after a
                    // failed check, Failed ends the loop instead.
                    if (totalBytesRead >= state)
                    {
                        done = true;
                    }

                } while (!done && !Failed);

                // Rewinds only on success; after an exception the position stays wherever parsing
                // stopped.
                ResponseStream.Seek(0, SeekOrigin.Begin);
            }
            catch(Exception ex)
            {
                // Any failure, including a rethrown timeout or a closed connection, logs the bytes
                // read and the threshold reached, then sets Failed.
                Trace.WriteLine(string.Format("!!! FAILED TotalCount : {0}", totalBytesRead));
                Trace.WriteLine(ex.Message);
                LogFile.Default.WriteLine("File get request: Failed: {0} Command: {1} Bytes read: {2} Bytes required: {3}",
                                            ex.Message, Command, totalBytesRead, state);
                Failed = true;
                if (ex is TimeoutException)
                {
                    TimedOut = true;
                }
            }
            finally
            {
                // Always runs, so the base class is notified whether or not the chunk arrived.
                base.OnAsyncResponseReceived();
            }
        }

        #endregion
    }
}
