using System;
using System.IO;
using System.Net.Sockets;
using System.IO.Ports;

namespace FileTransfer
{
    /// <summary>
    /// abstract class for asynchronous connections
    /// </summary>
    public abstract class AsyncConnection
    {
        /// <summary>
        /// open the connection
        /// </summary>
        public abstract void Open();

        /// <summary>
        /// close the connection
        /// </summary>
        public abstract void Close();

        /// <summary>
        /// signals if data has arrived
        /// </summary>
        public event EventHandler AsyncDataReceived;

        /// <summary>
        /// raises the event that signals that data has arrived
        /// </summary>
        protected virtual void OnAsyncDataReceived()
        {
            // Raised only when at least one handler is attached; with none, arriving data raises
            // nothing.
            if (AsyncDataReceived != null)
            {
                // Every attached request is told about any data, not just the one that sent. No
                // payload is passed, so readers use InputStream.
                AsyncDataReceived(this, EventArgs.Empty);
            }                   
        }

        /// <summary>
        /// signals whether the connection is open or closed
        /// </summary>
        public abstract bool IsOpen { get; }

        /// <summary>
        /// the input 
        /// </summary>
        public Stream InputStream { get; protected set; }

        /// <summary>
        /// the output
        /// </summary>
        public Stream OutputStream { get; protected set; }
    }
}
