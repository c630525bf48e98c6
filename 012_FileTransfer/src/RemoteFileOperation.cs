using System;
using System.Threading;

namespace FileTransfer
{
    public class RemoteFileOperationCompletedEventArgs : EventArgs
    {
        public RemoteFileOperationCompletedEventArgs(RemoteFileOperationStatusEnum status)
        {
            Status = status;
        }

        public RemoteFileOperationStatusEnum Status { get; private set; }
    }

    public class RemoteFileOperationProgressEventArgs : EventArgs
    {
        public RemoteFileOperationProgressEventArgs(int percent)
        {
            Percent = percent;
        }

        public int Percent { get; private set; }
    }

    /// <summary>
    /// A file job on a remote device that runs its requests one after another on a thread of its
    /// own, from Start until Completed is raised with the final status.
    /// </summary>
    public abstract class RemoteFileOperation
    {
        private readonly ManualResetEvent _cancelled = new ManualResetEvent(false);

        public event EventHandler<RemoteFileOperationCompletedEventArgs> Completed;
        public event EventHandler<RemoteFileOperationProgressEventArgs> ProgressChanged;

        protected RemoteFileOperation()
        {
            Status = RemoteFileOperationStatusEnum.Pending;
        }

        public RemoteFileOperationStatusEnum Status { get; private set; }

        /// <summary>
        /// The request that runs, or ran last.
        /// </summary>
        public AsyncRequest Request { get; private set; }

        /// <summary>
        /// Block length in bytes; 0 takes the device's preferred length.
        /// </summary>
        public long DesiredBlockLength { get; set; }

        protected bool IsCancelled
        {
            get { return _cancelled.WaitOne(0); }
        }

        public void Start()
        {
            Status = RemoteFileOperationStatusEnum.Started;
            Thread thread = new Thread(() =>
            {
                RemoteFileOperationStatusEnum status;
                try
                {
                    status = Run();
                }
                catch (Exception)
                {
                    status = RemoteFileOperationStatusEnum.Failed;
                }
                if (status == RemoteFileOperationStatusEnum.Failed && IsCancelled)
                {
                    status = RemoteFileOperationStatusEnum.Cancelled;
                }
                Status = status;
                if (Completed != null)
                {
                    Completed(this, new RemoteFileOperationCompletedEventArgs(status));
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        public void Cancel()
        {
            _cancelled.Set();
        }

        protected abstract RemoteFileOperationStatusEnum Run();

        /// <summary>
        /// Sends the request and waits for its answer or a cancel. True when it succeeded.
        /// </summary>
        protected bool SendAndWait(AsyncRequest request)
        {
            Request = request;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                EventHandler handler = (sender, e) => done.Set();
                request.AsyncResponseReceived += handler;
                request.Send();
                int signaled = WaitHandle.WaitAny(new WaitHandle[] { done, _cancelled });
                request.AsyncResponseReceived -= handler;
                request.Acknowledge();
                return signaled == 0 && request.Succeeded;
            }
        }

        protected void OnProgressChanged(int percent)
        {
            if (ProgressChanged != null)
            {
                ProgressChanged(this, new RemoteFileOperationProgressEventArgs(percent));
            }
        }
    }
}
