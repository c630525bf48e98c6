using System;
using System.IO;
using System.Diagnostics;
using System.Timers;

using GarviRo.Diagnostics;

namespace FileTransfer
{
    /// <summary>
    /// stores one asynchronous request
    /// </summary>
    public class AsyncRequest
    {
        /// <summary>
        /// One-shot timer (AutoReset is false) that marks the request timed out when no data
        /// arrives within RequestTimeOut milliseconds.
        /// </summary>
        protected System.Timers.Timer timer;

        /// <summary>
        /// signals when a response arrives
        /// </summary>
        public event EventHandler AsyncResponseReceived;

        /// <summary>
        /// default constructor
        /// </summary>
        /// <param name="connection">connection to server</param>
        public AsyncRequest(AsyncConnection connection) : this(connection, string.Empty) { }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="connection">connection to server</param>
        /// <param name="command">command to be send upon this connection</param>
        public AsyncRequest(AsyncConnection connection, string command)
        {
            Connection = connection;            
            Command = command;            
            // An empty binary command means Send writes the text Command instead.
            BinaryCommand = new byte[] { };
            Failed = false;
            TimedOut = false;
            FilWriteError = 0;
            timer = new System.Timers.Timer();
            timer.AutoReset = false;
            timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
            // A value of -1 means no timeout, and Send starts the timer only for other values.
            RequestTimeOut = -1;
        }

        /// <summary>
        /// Sets both Failed and TimedOut, then reports through the same event as a real response,
        /// so handlers must check Failed or TimedOut.
        /// </summary>
        private void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            LogFile.Default.WriteLine("Request: Timeout: Command: {0}", this.Command);
            timer.Stop();
            Failed = TimedOut = true;
            OnAsyncResponseReceived();
        }

        /// <summary>
        /// raises the event that signals that a response has arrived
        /// </summary>
        protected virtual void OnAsyncResponseReceived()
        {
            // Stops the timeout on every completion path: response, send failure and the timeout
            // itself.
            timer.Stop();
            if (AsyncResponseReceived != null)
            {
                AsyncResponseReceived(this, EventArgs.Empty);
            }            
        }

        /// <summary>
        /// connection to the server
        /// </summary>
        public AsyncConnection Connection { get; private set; }

        public virtual string Command { get; protected set; }
        
        public virtual byte[] BinaryCommand { get; protected set; }

        /// <summary>
        /// signals if there was no error with the request
        /// </summary>
        public bool Succeeded 
        {
            get 
            { 
                return !Failed; 
            } 
        }

        /// <summary>
        /// signals if there was an error while processing the request
        /// </summary>
        public virtual bool Failed { get; protected set; }

        /// <summary>
        /// flag if the request has been timed out
        /// </summary>
        public virtual bool TimedOut { get; protected set; }

        /// <summary>
        /// error code if writing was unsuccesfull at the receiving host
        /// </summary>
        public virtual int FilWriteError { get; protected set; }

        /// <summary>
        /// the stream that was received
        /// </summary>
        public Stream ResponseStream { get; protected set; }

        /// <summary>
        /// Milliseconds, where -1 disables the timeout. Zero or other negative values make
        /// Timer.Interval throw ArgumentException in Send, which the catch turns into a failed
        /// request.
        /// </summary>
        public virtual int RequestTimeOut { get; set; }

        /// <summary>
        /// send the request
        /// </summary>
        public virtual void Send()
        {
            // Subscribed before writing so a reply that arrives right after the write is not
            // missed. Acknowledge removes this handler, otherwise later data would complete this
            // request again.
            Connection.AsyncDataReceived += new EventHandler(Connection_AsyncDataReceived);            

            try
            {
                // The timer starts before the write, so time spent writing counts toward the
                // timeout.
                if(RequestTimeOut!=-1)
                {
                    timer.Interval = RequestTimeOut;
                    timer.Start();
                }

                if (Connection is FileTransfer.SerialConnection)
                {
                    SerialConnection conn = Connection as FileTransfer.SerialConnection;
                    if (BinaryCommand.Length == 0)
                    {
                        Trace.WriteLine("AsyncRequest.Send > " + Command);
                        // Serial text commands are terminated with CR LF by WriteLine.
                        conn.ComPort.NewLine = "\r\n";
                        conn.ComPort.WriteLine(Command);
                    }
                    else
                    {
                        Trace.WriteLine("AsyncRequest.Send binary command > " + BinaryCommand.Length);
                        conn.ComPort.Write(BinaryCommand, 0, BinaryCommand.Length);
                    }
                }
                else
                {
                    if (BinaryCommand.Length == 0)
                    {
                        // This path writes the command with no line terminator, since NewLine
                        // affects only WriteLine. Disposing the writer would close the
                        // connection's OutputStream.
                        StreamWriter cmdStream = new StreamWriter(Connection.OutputStream);
                        cmdStream.NewLine = "\r\n";
                        cmdStream.Write(Command);
                        cmdStream.Flush();
                    }
                    else
                    {
                        Connection.OutputStream.Write(BinaryCommand, 0, BinaryCommand.Length);
                    }
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine("!!! ERROR AsyncRequest.Send : " + Command);
                LogFile.Default.WriteLine("Request: Send: Failed: {0} Command: {1}", e.Message, this.Command);

                Failed = true;

                // A write timeout on the port or stream is reported like a response timeout.
                if (e is TimeoutException)
                {
                    TimedOut = true;
                }

                // A failed send still raises AsyncResponseReceived, synchronously from Send, so
                // waiting callers and a chain complete.
                OnAsyncResponseReceived();
            }
        }

        /// <summary>
        /// Call after handling a response. It detaches from the connection so data meant for the
        /// next request is not delivered here.
        /// </summary>
        public virtual void Acknowledge()
        {
            timer.Stop();
            Connection.AsyncDataReceived -= new EventHandler(Connection_AsyncDataReceived);
        }

        /// <summary>
        /// Any arriving data counts as the response, and its content is not read or checked here.
        /// </summary>
        private void Connection_AsyncDataReceived(object sender, EventArgs e)
        {
            timer.Stop();
            OnAsyncResponseReceived();
        }
    }
}
