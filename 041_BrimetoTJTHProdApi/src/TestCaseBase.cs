using System;
using System.ComponentModel;
using System.Threading;

namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// A test case: Init, Test and CleanUp run through their events, then the subtests in turn,
    /// each stopping at a failure unless ContinueOnFailed is set.
    /// </summary>
    public class TestCaseBase : ITestCase
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private TestStatusT mStatus = TestStatusT.None;
        private string mStatusString = string.Empty;
        private int mProgress;
        private bool mAbort;

        public TestCaseBase(string pID = "", string pDescription = "")
        {
            ID = pID;
            Description = pDescription;
        }

        public string ID { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public bool ContinueOnFailed { get; set; }
        public EventArgs TestArguments { get; set; }
        public BindingList<ITestCase> SubTests { get; } = new BindingList<ITestCase>();
        public ITestCase SelectedSubTest { get; private set; }

        public bool Abort
        {
            get => mAbort;
            set
            {
                mAbort = value;
                foreach (var sub in SubTests)
                    sub.Abort = value;
                OnPropertyChanged("Abort");
            }
        }

        public int Progress
        {
            get => mProgress;
            set
            {
                mProgress = value;
                ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(value, null));
                OnPropertyChanged("Progress");
            }
        }

        public TestStatusT Status
        {
            get => mStatus;
            protected set
            {
                mStatus = value;
                OnPropertyChanged("Status");
            }
        }

        public string StatusString
        {
            get => mStatusString;
            protected set
            {
                mStatusString = value;
                OnPropertyChanged("StatusString");
            }
        }

        public bool Result => Status == TestStatusT.Passed || Status == TestStatusT.Skipped;

        public event EventHandler<EventArgs> OnInit;
        public event EventHandler<EventArgs> OnTest;
        public event EventHandler<EventArgs> OnCleanUp;
        public event EventHandler<ProgressChangedEventArgs> ProgressChanged;
        public event PropertyChangedEventHandler PropertyChanged;

        public bool Execute()
        {
            if (!Enabled)
            {
                Status = TestStatusT.Skipped;
                return Result;
            }
            try
            {
                if (Init())
                {
                    Status = TestStatusT.Testing;
                    Test();
                    if (Status == TestStatusT.Testing)
                        Passed();
                    foreach (var sub in SubTests)
                    {
                        CheckAbort();
                        SelectedSubTest = sub;
                        if (!sub.Execute())
                        {
                            Failed();
                            if (!ContinueOnFailed)
                                break;
                        }
                    }
                }
                else
                    Failed();
            }
            catch (Exception ex)
            {
                log.Error($"{ID}: {ex.Message}", ex);
                StatusString = ex.Message;
                Failed();
            }
            finally
            {
                bool status = Result;
                CleanUp();
                Status = status ? TestStatusT.Passed : TestStatusT.Failed;
            }
            return Result;
        }

        public virtual bool Init()
        {
            Status = TestStatusT.Init;
            OnInit?.Invoke(this, TestArguments ?? EventArgs.Empty);
            return true;
        }

        public virtual void Test()
        {
            OnTest?.Invoke(this, TestArguments ?? EventArgs.Empty);
        }

        public virtual bool CleanUp()
        {
            OnCleanUp?.Invoke(this, TestArguments ?? EventArgs.Empty);
            return true;
        }

        public void AddSubTest(ITestCase subtest)
        {
            SubTests.Add(subtest);
        }

        public void Pause(int msec, string message)
        {
            StatusString = message;
            int waited = 0;
            while (waited < msec)
            {
                CheckAbort(message);
                Thread.Sleep(Math.Min(100, msec - waited));
                waited += 100;
            }
        }

        public void Passed()
        {
            Status = TestStatusT.Passed;
        }

        public void Failed()
        {
            Status = TestStatusT.Failed;
        }

        public void CheckAbort(string pAbortMsg = "")
        {
            if (mAbort)
                throw new TestException(this, string.IsNullOrEmpty(pAbortMsg) ? Loca.lize("Test aborted by user.") : pAbortMsg);
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
