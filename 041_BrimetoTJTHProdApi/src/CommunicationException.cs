using System;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// A failed exchange with the instrument: the state of the request's response and, where the
    /// request is completed by an event, the event's state.
    /// </summary>
    public class CommunicationException : Exception, IIssuePath
    {
        public CommunicationException(string message, FI_STATE pReqResState, FI_STATE pEventState = FI_STATE.FI_STATE_UNKNOWN)
            : base(message)
        {
            ReqResState = pReqResState;
            EventState = pEventState;
        }

        public FI_STATE ReqResState { get; set; }
        public FI_STATE EventState { get; set; }
        public string IssuePath { get; set; }
    }
}
