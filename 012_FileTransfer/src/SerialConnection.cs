using System;
using System.IO.Ports;

namespace FileTransfer
{
    /// <summary>
    /// Asynchronous connection over a serial port: the port's DataReceived raises
    /// AsyncDataReceived, and both streams are the port's base stream.
    /// </summary>
    public class SerialConnection : AsyncConnection
    {
        private readonly object _sync = new object();

        public SerialConnection(string portName, int baudRate)
        {
            ComPort = new SerialPort(portName, baudRate);
            // The requests read in loops and retry on a time-out, so a read must not wait forever.
            ComPort.ReadTimeout = 2000;
            ComPort.DataReceived += new SerialDataReceivedEventHandler(ComPort_DataReceived);
        }

        public SerialPort ComPort { get; private set; }

        public override bool IsOpen
        {
            get { return ComPort.IsOpen; }
        }

        public override void Open()
        {
            ComPort.Open();
            InputStream = ComPort.BaseStream;
            OutputStream = ComPort.BaseStream;
        }

        public override void Close()
        {
            if (ComPort.IsOpen)
            {
                ComPort.Close();
            }
        }

        /// <summary>
        /// One event at a time: a request reads its whole answer inside the event, so an event
        /// queued meanwhile finds nothing left to read and raises nothing.
        /// </summary>
        private void ComPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            lock (_sync)
            {
                if (ComPort.IsOpen && ComPort.BytesToRead > 0)
                {
                    OnAsyncDataReceived();
                }
            }
        }
    }
}
