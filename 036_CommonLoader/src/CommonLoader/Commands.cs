/*
 * Holds the state of one request and reply exchange over a serial port: a status, an error text,
 * and a fixed 65535-byte answer buffer with a fill length. A sender sets the status to Sent and
 * the length to 0. ReadAnswer then drains the port into the buffer and marks the status Received
 * or Error. GetAnswer polls that status to learn whether a reply came. Its loop never changes the
 * status itself, so the change it waits for must come from another thread, for example through
 * ReadAnswer or the MyCommandStatus setter. The buffer and status are shared fields, so one
 * exchange must finish before the next starts.
 */
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Threading;

namespace CommonLoader
{
    public class Commands
    {
        /// <summary>
        /// Result of a whole exchange in the derived command classes: SendFailed when the write
        /// could not happen, NoAnswer when GetAnswer gave up, BadAnswer when the reply bytes did
        /// not match, OK otherwise.
        /// </summary>
        public enum CommandResultsEnum
        {
            SendFailed,
            NoAnswer,
            BadAnswer,
            GeoFence,
            OK
        }

        /// <summary>
        /// None after construction or reset, Sent after a write, Received or Error after
        /// ReadAnswer; GetAnswer keeps waiting only while it is Sent.
        /// </summary>
        public enum CommandStatusEnum
        {
            None,
            Sent,
            Received,
            Error,
            Unknown
        }

        protected const string CR = "\r";
        protected const string LF = "\n";

        // manage command status
        public CommandStatusEnum MyCommandStatus
        {
            get { return myCommandStatus; }
            set { myCommandStatus = value; }
        }
        protected CommandStatusEnum myCommandStatus = CommandStatusEnum.None;

        // manage error of message
        public String MyErrorMessage
        {
            get { return myErrorMessage; }
            set { myErrorMessage = value; }
        }
        protected String myErrorMessage;

        // contains answer
        public byte[] MyAnswer
        {
            get { return myAnswer; }
            set { myAnswer = value; }
        }
        /// <summary>
        /// Fixed-size buffer that is never resized; ReadAnswer writes at myAnswerLength and stops
        /// once 65535 bytes are stored.
        /// </summary>
        protected byte[] myAnswer = new byte[65535];

        // length of answer
        public long MyAnswerLength
        {
            get { return myAnswerLength; }
            set { myAnswerLength = value; }
        }
        /// <summary>
        /// Next write position in myAnswer and count of bytes read so far; senders reset it to 0 so
        /// each reply starts at index 0.
        /// </summary>
        protected long myAnswerLength = 0;

        // true is command is Beta Bomb
        public bool MyIsBetaBomb
        {
            get { return myIsBetaBomb; }
            set { myIsBetaBomb = value; }
        }
        protected bool myIsBetaBomb = false;

        public Commands()
        {
            myCommandStatus = CommandStatusEnum.None;
            myAnswerLength = 0;
            myErrorMessage = "";
            myIsBetaBomb = false;
        }

        /// <summary>
        /// Zeroes every byte so bytes left from an earlier, longer reply cannot be read back as
        /// part of the next one; this costs a 65535-step loop.
        /// </summary>
        public void Initialize()
        {
            for (int i = 0; i < myAnswer.Length; i++)
            {
                myAnswer[i] = 0x00;
            }

            myAnswerLength = 0;

            myCommandStatus = CommandStatusEnum.None;
        }

        /// <summary>
        /// Forgets the answer and the status, without zeroing the buffer as Initialize does.
        /// </summary>
        public void Clear()
        {
            myAnswerLength = 0;
            myCommandStatus = CommandStatusEnum.None;
        }

        /// <summary>
        /// Drains the port into myAnswer. After each byte it pauses sleepTime ms (200 by default)
        /// whenever the input is empty, so a reply that arrives in pieces is still joined. It
        /// stops when no byte arrives during that pause or when the buffer is full.
        /// </summary>
        public bool ReadAnswer(SerialPort stream, int sleepTime = 200)
        {
            // Becomes true only when the drain finishes without an exception; an exception or a
            // closed port gives the caller false.
            bool cancel = false;

            if (stream.IsOpen)
            {
                try
                {
                    // When nothing is waiting, no byte is read, but the status still becomes
                    // Received below.
                    if (stream.BytesToRead > 0)
                    {
                        do
                        {
                            if (stream.IsOpen)
                                myAnswer[myAnswerLength++] = (byte)stream.ReadByte();
                            else
                                break;

                            // Sleeping only when the input is momentarily empty lets the while
                            // test see bytes that came during the pause; with the default 200 ms,
                            // a reply sent as two bursts 150 ms apart is read as one answer, while
                            // a 300 ms gap ends it.
                            if (stream.BytesToRead == 0)
                            {
                                Thread.Sleep(sleepTime);
                            }
                        }
                        while (stream.BytesToRead > 0 && myAnswerLength < myAnswer.Length);
                    }

                    cancel = true;
                    myCommandStatus = CommandStatusEnum.Received;
                }
                catch (System.InvalidOperationException e)
                {
                    MyErrorMessage = e.Message;
                    // The bytes read before the exception stay in myAnswer, and myAnswerLength
                    // still counts them.
                    myCommandStatus = CommandStatusEnum.Error;
                }

                return cancel;
            }
            else
            {
                Debug.WriteLine("ReadAnswer failed. COM is closed.");
                return false;
            }
        }

        public bool GetAnswer(bool isCancel, int count = 20, bool tryAgain = false, SerialPort serialPort = null)
        {
            // Waits in 50 ms steps; the do-while always sleeps once, so count 20 allows about 1 s
            // and the 40 used by the request methods about 2 s. With isCancel true, it stops after
            // the first step.
            do
            {
                Thread.Sleep(50);
                count--;
            }
            while ((myCommandStatus == Commands.CommandStatusEnum.Sent ||
                    myCommandStatus == Commands.CommandStatusEnum.Sent) &&
                    count > 0 && !isCancel);
                        
            // Only Received counts as success; Error, None, or a status still Sent when count runs
            // out all return false.
            if (myCommandStatus == Commands.CommandStatusEnum.Received)
            {
                // With tryAgain and a port, one more ReadAnswer appends any bytes that came after
                // the first read; true is returned either way.
                if (tryAgain)
                {
                    tryAgain = false;
                    if (serialPort != null)
                    {
                        ReadAnswer(serialPort);
                    }
                }

                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
