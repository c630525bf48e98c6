using System;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// Exception is thrown when all instrument communication in failed during profiler actions.
    /// </summary>
    public class ProfilerException
        : CommunicationException
    {
        /// <summary>
        /// The event state defaults to unknown for failures where only the response status is
        /// known, so callers can tell response failures from event failures.
        /// </summary>
        public ProfilerException(string msg, FI_STATE resstate, FI_STATE evtstate=FI_STATE.FI_STATE_UNKNOWN)
            : base(msg, resstate, evtstate)
        {
        }
    }
}
