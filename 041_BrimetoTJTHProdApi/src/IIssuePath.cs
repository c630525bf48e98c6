using System;

namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// Lets callers read the issue path of any exception that has one, whatever its type.
    /// </summary>
    public interface IIssuePath
    {
        /// <summary>
        /// This is a path to an issue in a failing test.
        /// </summary>
        string IssuePath { get; set; }
    }

    /// <summary>
    /// This is the base for all issue-throwing exceptions 
    /// that have an issue path. Have one for each exception type,
    /// because upper level tests may require specific one.
    /// </summary>
    public class IssueException : Exception, IIssuePath
    {
        /// <summary>
        /// The path is set from the constructor and can be changed later.
        /// </summary>
        public string IssuePath { get; set; }
        public IssueException(string msg, string issue) : base(msg)
        {
            IssuePath = issue;
        }
    }
}
