using System;
using Brimeto.IMNotifier;

namespace Brimeto.IMNotifier
{
    /// <summary>
    /// Marked serializable so the exception can cross remoting or serialization boundaries together
    /// with its base data.
    /// </summary>
    [Serializable()]
    public class UserInfoException : Exception
    {
        public AppLogger.LogType LogTypeValue;

        /// <summary>
        /// Without a message the log type defaults to ERROR.
        /// </summary>
        public UserInfoException()
        {
            this.LogTypeValue = AppLogger.LogType.ERROR;
        }
        
        public UserInfoException(AppLogger.LogType logType, string message) : base(message)
        {
            this.LogTypeValue = logType;
        }

        public AppLogger.LogType LogType
        {
            get { return this.LogTypeValue; }
        }

        // A constructor is needed for serialization when an
        // exception propagates from a remoting server to the client. 
        protected UserInfoException(System.Runtime.Serialization.SerializationInfo info,
           System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
