using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.IM;

namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// The tilt sensor (compensator) of the instrument: its tilt functions, whose results it keeps
    /// (cc), and single MEMS measurements.
    /// </summary>
    public class Tilt : InstrumentComponent
    {
        public Tilt(Instrument instr) : base(instr)
        {
        }

        public double TiltInclination { get; private set; }
        public double Phase { get; private set; }
        public double OffsetX { get; private set; }
        public double OffsetY { get; private set; }

        /// <summary>
        /// Runs a tilt function and keeps its results. A refused or failed function throws
        /// CommunicationExceptionTilt.
        /// </summary>
        public void TiltFunction(F_TILT_FUNCT_FUNCT pFunct)
        {
            SNPFIMsg res = null, evt = null;
            Instrument.FIIM.ReqResEvtEx(new FTiltFunct_Req(pFunct), TimeOuts.TimeoutReqResEvt_Send, TimeOuts.TimeoutReqResEvt_Response, ref res,
                (ushort)FUNCID_FI_SHARED_IM.EV_TILT_FUNCT_COMPLETED, TimeOuts.CommunicationTimeOut, ref evt);
            var resp = new FTiltFunct_Res(res);
            if (evt == null)
                throw new CommunicationExceptionTilt(string.Format(Loca.lize("Tilt function {0} refused."), pFunct), resp.Status);
            var done = new TiltFunctCompleted_Evt(evt);
            if (done.Status != FI_STATE.FI_STATE_OK)
                throw new CommunicationExceptionTilt(string.Format(Loca.lize("Tilt function {0} failed."), pFunct), resp.Status, done.Status, done.TiltMeasureStatus);
            TiltInclination = done.TiltInclination;
            Phase = done.Phase;
            OffsetX = done.OffsetX;
            OffsetY = done.OffsetY;
            OnPropertyChanged("TiltInclination");
        }

        /// <summary>Measures one MEMS, averaged over the given count (0: the unit's setting).</summary>
        public MEMSMeasurement TiltMemsMeasureMems(FI_MEMS_ID pMems, ushort pAverageCt)
        {
            SNPFIMsg res = null, evt = null;
            Instrument.FIIM.ReqResEvtEx(new FMemsMeasureMems_Req(pMems, pAverageCt), TimeOuts.TimeoutReqResEvt_Send, TimeOuts.TimeoutReqResEvt_Response, ref res,
                (ushort)FUNCID_FI_SHARED_IM.EV_MEMS_MEASURE_MEMS_COMPLETED, TimeOuts.TimeoutReqResEvt_Event, ref evt);
            var resp = new FMemsMeasureMems_Res(res);
            if (evt == null)
                throw new CommunicationExceptionTilt(string.Format(Loca.lize("MEMS {0} measurement refused."), pMems), resp.Status);
            var done = new MemsMeasureMemsCompleted_Evt(evt);
            if (done.Status != FI_STATE.FI_STATE_OK)
                throw new CommunicationExceptionTilt(string.Format(Loca.lize("MEMS {0} measurement failed."), pMems), resp.Status, done.Status);
            return new MEMSMeasurement
            {
                status = done.Status.ToString(),
                MeasureStatus = done.MeasureStatus,
                XMeanValue = done.XMems,
                YMeanValue = done.YMems,
                DevXMems = done.DevXMems,
                DevYMems = done.DevYMems,
                SigXMems = done.SigXMems,
                SigYMems = done.SigYMems,
                XTempMems = done.XTempMems / 10.0,
                YTempMems = done.YTempMems / 10.0,
                MemsType = resp.MemsType,
            };
        }
    }
}
