/*
 * Reports a tilt measurement failure as an exception carrying the request/response state, event
 * state, measurement status and an issue path. It derives directly from Exception and implements
 * IIssuePath.
 */
using System;

namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// Exception requiring resync.
    /// </summary>
    /// <remarks>Deriving from Communication Exception is pointless since
    /// the re-sync requires knowledge of the cause.</remarks>
    public class CommunicationExceptionTilt : Exception, IIssuePath
    {
        /// <summary>
        /// Omitted optional arguments give ERR for the event state and MEMS_SIGNAL_INSTABLE for the
        /// measurement status. IssuePath is not set here and stays null until assigned.
        /// </summary>
        public CommunicationExceptionTilt(string message, Common.FiWrapper.Common.FI_STATE pReqResState, Common.FiWrapper.Common.FI_STATE pEventState = Common.FiWrapper.Common.FI_STATE.ERR, THFiWrapper.IM.TILTMEAS_STATUS pMeasState = THFiWrapper.IM.TILTMEAS_STATUS.MEMS_SIGNAL_INSTABLE) : base(message)
        {
            ReqResState = pReqResState;
            EventState = pEventState;
            MeasState = pMeasState;
        }

        #region properties
        public Common.FiWrapper.Common.FI_STATE ReqResState { get; set; } = Common.FiWrapper.Common.FI_STATE.OK;
        public Common.FiWrapper.Common.FI_STATE EventState { get; set; } = Common.FiWrapper.Common.FI_STATE.OK;
        public THFiWrapper.IM.TILTMEAS_STATUS MeasState { get; set; } = THFiWrapper.IM.TILTMEAS_STATUS.OK;

        public string IssuePath { get; set; }
        #endregion
    }
}
