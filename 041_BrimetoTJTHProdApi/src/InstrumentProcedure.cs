using System;
using System.ComponentModel;

namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// Base of the test procedures that run on an instrument: the instrument, the status text and
    /// progress shown to the operator, and the abort and pause switches the operator sets while the
    /// procedure runs on its own thread.
    /// </summary>
    public class InstrumentProcedure : INotifyPropertyChanged
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private string mStatus = string.Empty;
        private int mProgress;
        private volatile bool mAbort;
        private volatile bool mPause;

        public InstrumentProcedure(Instrument pInstrument)
        {
            Instrument = pInstrument;
        }

        [Browsable(false)]
        public Instrument Instrument { get; private set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>The step the procedure is in, as shown to the operator.</summary>
        public string Status
        {
            get => mStatus;
            set
            {
                mStatus = value;
                OnPropertyChanged("Status");
            }
        }

        /// <summary>Progress in percent.</summary>
        public int Progress
        {
            get => mProgress;
            set
            {
                mProgress = value;
                OnPropertyChanged("Progress");
            }
        }

        /// <summary>Set to stop the procedure at its next CheckAbort.</summary>
        public bool Abort
        {
            get => mAbort;
            set
            {
                mAbort = value;
                OnPropertyChanged("Abort");
            }
        }

        /// <summary>Set to hold the procedure where it waits for it.</summary>
        public bool Pause
        {
            get => mPause;
            set
            {
                mPause = value;
                OnPropertyChanged("Pause");
            }
        }

        /// <summary>
        /// Stops the procedure when Abort is set: throws OperationCanceledException with the
        /// message as the reason.
        /// </summary>
        public void CheckAbort(string pAbortMsg = "")
        {
            if (mAbort)
            {
                string msg = string.IsNullOrEmpty(pAbortMsg) ? Loca.lize("Procedure aborted by user.") : pAbortMsg;
                log.Info(msg);
                throw new OperationCanceledException(msg);
            }
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
