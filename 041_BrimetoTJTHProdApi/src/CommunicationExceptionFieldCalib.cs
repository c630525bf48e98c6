/*
 * Carries a failed field calibration as an exception. Besides the request/response state handled
 * by the CommunicationException base, it records an event state and a fail reason, which defaults
 * to the temperature reason when the caller gives none.
 */
using System;

namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// Exception after field calibration failure
    /// </summary>
    /// <seealso cref="Brimeto.TJ.THProdApi.CommunicationException" />
    public class CommunicationExceptionFieldCalib : CommunicationException
    {
        /// <summary>
        /// The base always receives ERR as its event state; the caller's pEventState is used only
        /// in the EventState assignment below.
        /// </summary>
        public CommunicationExceptionFieldCalib(string message, Common.FiWrapper.Common.FI_STATE pReqResState, Common.FiWrapper.Common.FI_STATE pEventState = Common.FiWrapper.Common.FI_STATE.ERR, THFiWrapper.IM.EV_FIELD_CALIBRATION_COMPLETED_FAILTREASON pFailReason = THFiWrapper.IM.EV_FIELD_CALIBRATION_COMPLETED_FAILTREASON.FIELDCALIBFAILTREASON_TEMPERATURE) : base(message, pReqResState, Common.FiWrapper.Common.FI_STATE.ERR)
        {
            ReqResState = pReqResState;
            EventState = pEventState;
            FailReason = pFailReason;
        }
        #region properties
        public THFiWrapper.IM.EV_FIELD_CALIBRATION_COMPLETED_FAILTREASON FailReason { get; set; } = THFiWrapper.IM.EV_FIELD_CALIBRATION_COMPLETED_FAILTREASON.FIELDCALIBFAILTREASON_TEMPERATURE;
        #endregion
    }
}
