/*
 * Runs commands one after another over a single connection, sending each only after the previous
 * request reports a response, a timeout or a send failure. Each command becomes its own
 * AsyncRequest, kept both in a list used for the combined status and in a queue of work still to
 * send. The chain raises its response event once per finished step and once more when the queue is
 * empty or any step has failed. Add queues commands; Send starts the chain.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FileTransfer
{
    public class AsyncRequestChain : AsyncRequest
    {
        /// <summary>
        /// default constructor
        /// </summary>
        /// <param name="connection">network connection</param>
        public AsyncRequestChain(AsyncConnection connection) : this(connection, new string[] { }) { }

        /// <summary>
        /// constructor with initial set of commands
        /// </summary>
        /// <param name="connection">network connection</param>
        /// <param name="commands">initial list of commands</param>
        public AsyncRequestChain(AsyncConnection connection, params string[] commands) : base(connection)
        {
            AllRequests = new List<AsyncRequest>();
            PendingRequests = new Queue<AsyncRequest>();
            RunningRequest = null;

            Add(commands);
        }

        public override string Command
        {
            get
            {
                return RunningRequest != null && RunningRequest != null ? RunningRequest.Command : string.Empty;
            }
            protected set
            {
            }
        }

        public override byte[] BinaryCommand
        {
            get
            {
                return RunningRequest != null && RunningRequest != null ? RunningRequest.BinaryCommand : new byte[] {};
            }
            protected set
            {
            }
        }

        public override bool Failed
        {
            get
            {
                // One failed step makes the whole chain report failure from then on, because
                // finished requests stay in AllRequests.
                return base.Failed || AllRequests.Any(request => request.Failed);
            }
            protected set
            {
                base.Failed = value;
            }
        }

        public override bool TimedOut
        {
            get
            {
                return base.TimedOut || AllRequests.Any(request => request.TimedOut);
            }
            protected set
            {
                base.TimedOut = value;
            }
        }

        public override int FilWriteError
        {
            get
            {
                return RunningRequest != null && RunningRequest != null ? RunningRequest.FilWriteError : 0;
            }
            protected set
            {
            }
        }

        public override int RequestTimeOut
        {
            get
            {
                // While a step runs this reports that step's timeout; otherwise it reports the
                // chain's own value.
                return RunningRequest != null ? RunningRequest.RequestTimeOut : base.RequestTimeOut;
            }
            set
            {
                base.RequestTimeOut = value;
                // The base constructor assigns -1 through this override before the chain's
                // constructor body runs, so AllRequests is still null then. Only requests already
                // added receive the new value; commands added later keep their own default of -1.
                if (AllRequests != null) AllRequests.ForEach(request => request.RequestTimeOut = value);
            }
        }

        /// <summary>
        /// all responses received upon this connection
        /// </summary>
        protected List<AsyncRequest> AllRequests { get; private set; }

        /// <summary>
        /// list of pending responses that need to be received upon this connection
        /// </summary>
        protected Queue<AsyncRequest> PendingRequests { get; private set; }
        
        /// <summary>
        /// the current AsyncRequest which is sending and waiting for a response
        /// </summary>
        public AsyncRequest RunningRequest { get; private set; }

        public void Add(params string[] commands)
        {
            foreach (string command in commands)
            {
                AsyncRequest request = new AsyncRequest(Connection, command);
                AllRequests.Add(request);
                PendingRequests.Enqueue(request);
            }
        }

        public override void Send()
        {
            // A failed or empty chain sends nothing and only raises the final event. Example: with
            // three commands where the second times out, Send sees Failed after that event, and
            // the third command is never sent.
            if (!Failed && PendingRequests.Any())
            {
                RunningRequest = PendingRequests.Dequeue();
                RunningRequest.AsyncResponseReceived += new EventHandler(RunningRequest_AsyncResponseReceived);
                RunningRequest.Send();
            }
            else
            {
                base.OnAsyncResponseReceived();
            }
        }

        private void RunningRequest_AsyncResponseReceived(object sender, EventArgs e)
        {
            AsyncRequest request = sender as AsyncRequest;

            //always unregister event
            request.Acknowledge();

            // Signals this step's result before the next step is sent.
            OnAsyncResponseReceived();

            Send();
        }
    }
}
