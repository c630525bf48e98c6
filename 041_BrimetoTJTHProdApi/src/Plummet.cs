/*
 * Switches the instrument's plummet mode and keeps the results it reports. SetMode sends a mode
 * request through the FI wrapper and can also wait for a completion event. When the first reply is
 * Operating, tilt, height, signal ratio and angles are taken from that event. When the reply is
 * Ok, only Mode changes. Any other result throws a CommunicationException that carries both
 * statuses.
 */
using System.Drawing.Drawing2D;

using log4net;

using SNPMasterMCPP;

using Brimeto.TJ.Common;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.IM;

using Brimeto.TJ.THFiWrapper;
using Brimeto.TJ.THProdApi;

namespace Brimeto.TJ.THProdApi
{
    public class Plummet : InstrumentComponent
    {
		private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		public Brimeto.TJ.THFiWrapper.IM.TILT_STATUS TiltStatus { get; protected set; }
        public bool HeightValid { get; protected set; }
        public double InstrumentHeight { get; protected set; }

        /// <summary>
        /// Signal-!-Reference ratio
        /// </summary>
        public double SigRefRatio { get; protected set; }

        public int XTilt { get; protected set; }
        public int YTilt { get; protected set; }
        /// <summary>
        /// These angles are set only from a completion event and are visible only to subclasses.
        /// </summary>
        protected uint HAngle { get; set; }
        protected uint VAngle { get; set; }

        /// <summary>
        /// OFF is assumed until a successful SetMode.
        /// </summary>
        public F_HUR_PLUMMET_MODE Mode { get; protected set; } = F_HUR_PLUMMET_MODE.OFF;
        public Plummet(HurricaneInstrument instr) : base(instr)
        {
        }
        /// <summary>
        /// Set mode.
        /// Activeate plummet function, such that the compensator 'plummets' to its new position.
        /// </summary>
        public virtual void SetMode(F_HUR_PLUMMET_MODE mode)
        {
            // ReqResEvt fills both of these by ref: resp with the direct reply and respEvt with
            // the completion event.
            SNPFIMsg respEvt = null;
            SNPFIMsg resp = null;
            ((FIWrapper.FIWrapper)Instrument.FIIM).ReqResEvt(
                    new FPlummetMode_Req(mode),
                    1000,
                    5000,
                    ref resp,
                    (ushort)MessageID.FPlummetCompleted_Evt,
                    20000,
                    ref respEvt
                );        

            var decoded = new FPlummetMode_Res(resp);
            // Operating means the change is still in progress, so the completion event holds the
            // outcome.
            if (decoded.Status == FI_STATE.Operating)
            {
                var decodedEvt = new PlummetCompleted_Evt(respEvt);
                if (decodedEvt.Status == FI_STATE.Ok)
                {
                    log.Info(decodedEvt.ToString());
                    this.Mode = decodedEvt.Mode;
                    this.TiltStatus = decodedEvt.TiltStatus;
                    this.XTilt = decodedEvt.XTilt;
                    this.YTilt = decodedEvt.YTilt;
                    // HeightValid is assigned inside the condition. A raw height of 152340 gives
                    // 1.5234, and an invalid height gives NaN.
                    this.InstrumentHeight = (this.HeightValid = decodedEvt.HeightValid) ? 1e-5 * decodedEvt.InstrHeight : double.NaN;
                    // The raw value is in thousandths, so 2500 becomes 2.5.
                    this.SigRefRatio = decodedEvt.SigRefRatio / 1000.0;
                    this.HAngle = decodedEvt.HAngle;
                    this.VAngle = decodedEvt.VAngle;

                    log.Info($"Plummet mode set to [{mode}]");
                }
                else
                {
                    throw new CommunicationException($"Could not set plummet mode [{mode}].", decoded.Status, decodedEvt.Status);
                }
            }
            else
            {
                // An immediate Ok updates only Mode, so the tilt, height and angle properties keep
                // their previous values. Any other status throws, with ExeError as the event
                // status.
                if (decoded.Status == FI_STATE.Ok)
                    Mode = mode;
                else
                    throw new CommunicationException(string.Format(Loca.lize("Could not set plummet mode [{0}]."), mode), decoded.Status, FI_STATE.ExeError);
            }
        }
    }
}
