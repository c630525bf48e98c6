/*
 * Sends raw byte commands over a serial port and passes received answer bytes on to subscribers.
 * WriteToSerialPort wipes the myAnswer area before each send. ProcessAnswer gives incoming bytes
 * to ProcessBuffer and then sets the answer length back to zero. PublishData copies any pending
 * answer into a SharedBuffer and raises RawDataReceivedEvent.
 */
using System;
using System.IO.Ports;
using System.Threading;

namespace CommonLoader
{
    public partial class CommandsRaw : Commands
    {
        private const int BufferMax = 10 * 1024;

        //-------------------------------------------------
        public event EventHandler<EventArgs<SharedBuffer>> RawDataReceivedEvent;

        //-------------------------------------------------
        public CommandsRaw() : base()
        {
            // The buffer holds 2 × 10240 = 20480 bytes, and ResetBuffer then marks it empty.
            Buffer = new byte[BufferMax * 2];
            ResetBuffer();
        }

        //-------------------------------------------------
        public void ProcessAnswer(byte[] buffer, int length)
        {
            ProcessBuffer(buffer, length);
            myAnswerLength = 0;
        }

        //-------------------------------------------------
        public Commands.CommandResultsEnum WriteToSerialPort(SerialPort serialPort, byte[] buffer, uint length)
        {
            // Every byte of the answer area is zeroed, not just the previous length, so no bytes
            // from an earlier reply are left behind.
            for (int i = 0; i < myAnswer.Length; i++)
            {
                myAnswer[i] = 0;
            }

            myAnswerLength = 0;

            // Send the buffer
            if (serialPort.IsOpen)
            {
                myCommandStatus = CommandStatusEnum.Sent;
                serialPort.Write(buffer, 0, (int)(length));
                Thread.Sleep(1);
                MyErrorMessage = "";
            }
            else
            {
                // A closed port returns SendFailed and leaves the command status and error message
                // unchanged.
                return CommandResultsEnum.SendFailed;
            }

            return CommandResultsEnum.OK;
        }

        public void PublishData()
        {
            // Nothing is copied or cleared when no handler is attached or the answer is empty.
            if ((RawDataReceivedEvent != null) && (myAnswerLength != 0))
            {
                SharedBuffer shared = new SharedBuffer();
                shared.Data = new byte[myAnswerLength];
                // The answer goes into a new array of exactly myAnswerLength bytes, so subscribers
                // get their own copy rather than myAnswer itself.
                Array.Copy(myAnswer, 0, shared.Data, 0, myAnswerLength);
                shared.Length = (int)myAnswerLength;

                Clear();
                RawDataReceivedEvent(this, new EventArgs<SharedBuffer>(shared));
            }
        }

        // Processing incoming data
        // To not miss any data for further search, have as much as max packet size
        private byte[] Buffer;
        private int BufferLength;
        private int BufferIndex;

        private void ResetBuffer()
        {
            BufferIndex = 0;
            BufferLength = 0;
        }

        private enum Decoder_State
        {
            None,
            Begin,
            Complete,
            Rejected
        }
    }
}
