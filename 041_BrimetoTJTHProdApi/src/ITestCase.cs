/*
 * Declares the members of a test case: identity and enable flags, progress and status reporting, a
 * list of nested sub-tests, Init, Test and CleanUp methods alongside OnInit, OnTest and OnCleanUp
 * events, and helpers for pausing, recording a verdict and checking for an abort request.
 */
using System;
using System.ComponentModel;

namespace Brimeto.TJ.THProdApi
{
    public interface ITestCase
    {
        string                                  ID { get; set; }
        string                                  Description { get; set; }
        bool                                    Enabled { get; set; }
        bool                                    ContinueOnFailed { get; set; }
        bool                                    Abort { get; set; }
        int                                     Progress { get; set; }
        /// <summary>
        /// A BindingList raises ListChanged when items are added or removed, so bound views can
        /// follow changes to the sub-test list.
        /// </summary>
        BindingList<ITestCase>                  SubTests { get; }
        ITestCase                               SelectedSubTest { get; }
        EventArgs                               TestArguments { get; set; }


        event EventHandler<EventArgs>           OnInit;
        event EventHandler<EventArgs>           OnTest;
        event EventHandler<EventArgs>           OnCleanUp;
        event EventHandler<ProgressChangedEventArgs> ProgressChanged;
        /// <summary>
        /// Declared with the INotifyPropertyChanged delegate type, but the interface does not
        /// inherit INotifyPropertyChanged, so data binding sees it only if the implementing class
        /// also implements that interface.
        /// </summary>
        event PropertyChangedEventHandler       PropertyChanged;

        TestStatusT                             Status { get; }
        string                                  StatusString { get; }
        bool                                    Result { get; }
        bool                                    Execute();

        bool                                    Init();
        void                                    Test();
        bool                                    CleanUp();

        void                                    AddSubTest(ITestCase subtest);

        void                                    Pause(int msec, string message);
        void                                    Passed();
        void                                    Failed();
        void                                    CheckAbort(string pAbortMsg = "");
    }
}
