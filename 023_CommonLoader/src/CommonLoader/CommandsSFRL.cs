using System;
using System.Runtime.CompilerServices;
using System.Linq;
using System.Threading.Tasks;

namespace CommonLoader
{
    /// <summary>
    /// Command set for the radio link that passes on unasked modem data. Answers are collected into
    /// myAnswer and myAnswerLength, which are set outside this file.
    /// </summary>
    public class CommandsSFRL : Commands
    {

        public event EventHandler<EventArgs<SharedBuffer>> BufferReceivedDataEvent;

        /// <summary>
        /// When true, the answer buffer is cleared as soon as unasked data has been copied out, so
        /// the same bytes are not reported twice.
        /// </summary>
        private bool myClearBufferOnEvent = true;
        public bool MyClearBufferOnEvent
        {
            get
            {
                return myClearBufferOnEvent;
            }

            set
            {
                myClearBufferOnEvent = value;
            }
        }

        /// <summary>
        /// Sends a raw frame and waits for any reply. Unlike the TRIMCOMM commands, no header is
        /// checked. Only the first length bytes of buffer are written. The uint is cast to int, so
        /// length must fit in an int and must not exceed buffer.Length.
        /// </summary>
        public CommandResultsEnum WriteToRadioGetAnswer(System.IO.Ports.SerialPort serialPort, byte[] buffer, uint length, int count = 40)
        {
            // Clear the buffer
            for (int i = 0; i <= myAnswer.Length - 1; i++)
            {
                // Zeroing first means bytes left over from a longer earlier reply cannot be read
                // as part of this one.
                myAnswer[i] = 0;
            }
            // Clear the answer
            myAnswerLength = 0L;
            // Send the command
            if (serialPort.IsOpen)
            {
                // The status and length are set before writing so an answer that arrives during
                // the write is matched to this command.
                myCommandStatus = CommandStatusEnum.Sent;
                serialPort.Write(buffer, 0, (int)length);
                MyErrorMessage = "";
            }
            else
            {
                return CommandResultsEnum.SendFailed;
            }

            //Wait for the answer
            if (!GetAnswer(false, count))
            {
                Console.WriteLine(string.Format("{0}: WriteToRadioGetAnswer no answer", DateTime.Now.ToString("HH:mm:ss.ff")));
                return CommandResultsEnum.NoAnswer;
            }

            // No answer length -- nobody there
            if (myAnswerLength == 0L)
            {
                // GetAnswer can return true without storing any bytes. That case counts as no
                // answer, not as OK.
                Console.WriteLine(string.Format("{0}: WriteToRadioGetAnswer myAnswerLength = 0", DateTime.Now.ToString("HH:mm:ss.ff")));
                return CommandResultsEnum.NoAnswer;
            }

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// Hands the current answer bytes to every subscriber. Nothing happens if there are no
        /// subscribers or the buffer is empty. In that case the buffer is not cleared either, even
        /// when MyClearBufferOnEvent is set.
        /// </summary>
        public void WriteUnsollicitedDataToSFRL()
        {
            // the ENUF modem is writing data without waiting for a command from SFRL 
            // so we notify everybody that is listening to unsollicited events

            if (BufferReceivedDataEvent != null)
            {
                if (myAnswerLength != 0)
                {
                    // A single SharedBuffer instance is shared by all listeners. A listener that
                    // changes Data changes it for the others too.
                    SharedBuffer sharedBuffer = new SharedBuffer();  
                    
                    sharedBuffer.Data =new Byte[myAnswerLength];
                    // The bytes are copied before Clear runs, so listeners still get the data
                    // after the answer buffer is reset.
                    Array.Copy(myAnswer, 0, sharedBuffer.Data, 0, myAnswerLength);
                    sharedBuffer.Length = (int) myAnswerLength;
                    
                    if (MyClearBufferOnEvent)
                    {
                        Clear();
                    }


                    // Each handler is invoked on its own task, so one slow listener does not hold
                    // up the others.
                    Delegate[] invk = BufferReceivedDataEvent.GetInvocationList();

                    for (int i = 0; i < invk.Count(); i++)
                    {
                        EventHandler<EventArgs<SharedBuffer>> eh = (EventHandler<EventArgs<SharedBuffer>>)invk[i];

                        // notify the listener asynchronously
                        Task.Run(() => eh(this, new EventArgs<SharedBuffer>(sharedBuffer))).ContinueWith(EndAsyncEvent);
                    }
            }
            }
        }      

        /// <summary>
        /// Completion callback for each listener: the task holds anything the listener threw.
        /// </summary>
        void EndAsyncEvent(Task task)
        {
            if (task.Exception != null)
            {
                // A listener's exception is swallowed here so it cannot escape on the thread-pool
                // thread.
                Console.WriteLine("An event listener went kaboom!");
            }
        }
    }
}
