/*
 * Holds the data passed with test notifications and failures: event arguments for a test's state
 * and firmware, event arguments for a reported issue, and an exception that can name the failing
 * test and a URL.
 */
using System;

namespace Brimeto.TJ.THProdApi
{

    public class TestEventArgs : EventArgs
    {

        public StatusT State;
        public string FirmwareVersion;
        public string FirmwareType;

        public TestEventArgs()
        {
        }
    }


    public class IssueEventArgs : EventArgs
    {
        public int ErrorCode { get; set; }
        /// <summary>
        /// Critical starts as true, so an issue counts as critical unless the raiser sets it to
        /// false.
        /// </summary>
        public bool Critical { get; set; } = true;
        public string IssuePath { get; set; }
        public ITestCase Test { get; set; }
        public Exception Exception { get; set; }
    }

    public class TestException : Exception
    {
        public ITestCase Test { get; set; }
        public string URL { get; set; }

        public TestException() { }
        public TestException(string message) : base(message) { }
        public TestException(TestCaseBase test, string message) : base(message) { Test = test; }
    }
}
