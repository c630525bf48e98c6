/*
 * Raises PropertyChanged for an Instrument-bound object on a stored synchronization context,
 * captured at construction and replaceable through SetSynchronizationContext.
 */
using System;
using System.ComponentModel;
using System.Threading;
using log4net;
using System.Reflection;

namespace Brimeto.TJ.THProdApi
{
    public class InstrumentComponent : INotifyPropertyChanged
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        [Browsable(false)]
        public Instrument Instrument { get; private set; }

        private SynchronizationContext mSyncCtx;

        protected InstrumentComponent(Instrument instr)
        {
            if ((Instrument = instr) == null)
                throw new System.ArgumentNullException("instr", "Instrument must not be null");

            // Null when built on a thread without a context, in which case handlers run on
            // whichever thread raises the change.
            mSyncCtx = SynchronizationContext.Current;
        }

        public void SetSynchronizationContext(SynchronizationContext ctx)
        {
            mSyncCtx = ctx;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(object propertyName)
        {
            SynchronizationContext msc = SynchronizationContext.Current;

            if (PropertyChanged != null)
            {
                // Post is asynchronous, so handlers run after this call returns; the re-posted
                // call sees its own context as current and takes the else branch.
                if (mSyncCtx != null && msc != mSyncCtx)
                    mSyncCtx.Post(OnPropertyChanged, propertyName);
                else
                {
                    // The object parameter lets this method serve as the Post callback.
                    var args = new PropertyChangedEventArgs(propertyName.ToString());
                    PropertyChanged?.Invoke(this, args);
                }
            }
        }
    }
}
