using Brimeto.TJ.THFiWrapper.IM;

namespace Brimeto.TJ.THFiWrapper
{
    /// <summary>
    /// The units the production library (041) addresses through the instrument manager, and the
    /// events of the TH firmware update that it tells apart.
    /// </summary>
    public enum FunctionInterfaceID : ushort
    {
        FI_TAH = ZoomFocus.FIZoomFocus.FI_ZOOMFOCUS,
        FI_PROFILER = Profiler.FIProfiler.FI_TORNADO_PROFILER,
        COLLIMATOR = Collimator.FIColli.FI_COLLI,

        FI_IM_UPDATE_EVT = FUNCID_FI_TH_UPDATE.EV_UPDATE,
        FI_IM_UPDATE_COMPLETED_EVT = FUNCID_FI_TH_UPDATE.EV_UPDATE_COMPLETED,
        FI_IM_UPDATE_PROGRESS_EVT = FUNCID_FI_TH_UPDATE.EV_UPDATE_PROGRESS,
        FI_IM_UPDATE_STATUS_EVT = FUNCID_FI_TH_UPDATE.EV_UPDATE_STATUS,
        FI_IM_TH_STATUS_MESS_EVT = FUNCID_FI_TH_UPDATE.EV_TH_STATUS_MESS,
        FI_IM_TH_EACH_UNIT_STATUS_EVT = FUNCID_FI_TH_UPDATE.EV_TH_EACH_UNIT_STATUS_MESS,
        FI_IM_TH_STATUS_TRACKER_EVT = FUNCID_FI_TH_UPDATE.EV_TH_STATUS_TRACKER,
        FI_IM_TH_EACH_UNIT_STATUS_TRACKER_EVT = FUNCID_FI_TH_UPDATE.EV_TH_EACH_UNIT_STATUS_TRACKER,
        FI_IM_TH_FWUPDATE_LOG_MESS_EVT = FUNCID_FI_TH_UPDATE.EV_TH_FWUPDATE_LOG_MESS,
        FI_IM_TH_UPDATE_COMPLETED_EVT = FUNCID_FI_TH_UPDATE.EV_TH_UPDATE_COMPLETED,
    }
}

namespace Brimeto.TJ.THFiWrapper.IM
{
    // The names under which the production library (041) takes the IM's events, units and
    // variables; each stands for the member of FUNCID_FI_TORNADO_IM, FUNCID_FI_HURRICANE_IM,
    // FUNCID_FI_SHARED_IM or VARID_FI_SHARED_IM of the same meaning.

    public enum EVEnumFunct_FI_IM : ushort
    {
        EV_PROFILER_GET_MEASURE = FUNCID_FI_TORNADO_IM.EV_PROFILER_GET_MEASURES_COMPLETED,
        EV_SCAN_POINT = FUNCID_FI_TORNADO_IM.EV_SCAN_POINT,
        EV_PROFILER_COMPLETED = FUNCID_FI_TORNADO_IM.EV_PROFILER_LASER_SHOOT_COMPLETED,
        EV_PROFILER_GET_TOP_MEASURE = FUNCID_FI_TORNADO_IM.EV_PROFILER_GET_TOP_MEASURE,
        EV_PROFILER_GET_TOP_MEASURE_CMPLTD = FUNCID_FI_TORNADO_IM.EV_PROFILER_GET_TOP_MEASURE_COMPLETED,
    }

    public enum F_FI_IM_FCT_ID : ushort
    {
        FI_IM_FIELD_CALIBRATION_DIAG = FUNCID_FI_SHARED_IM.EV_FIELD_CALIBRATION_DIAG,
        FI_IM_PROF_LASER_SHOOT = FUNCID_FI_TORNADO_IM.EV_PROFILER_SHOOT,
        FI_IM_PROF_LASER_CP = FUNCID_FI_TORNADO_IM.EV_PROFILER_LASER_SHOOT_COMPLETED,
    }

    public enum F_ZOOMFOCUS_EVT : ushort
    {
        EV_ZOOMFOCUS_CMD_COMPLETED = FUNCID_FI_HURRICANE_IM.EV_ZOOMFOCUS_CMD_COMPLETED,
        EV_ZOOMFOCUS_SETLENSPOS_COMPLETED = FUNCID_FI_HURRICANE_IM.EV_ZOOMFOCUS_SET_LENSPOS_COMPLETED,
    }

    public enum F_CAM_EVT : ushort
    {
        EV_CAM_CALIB_LENSPOS2_CHANGED = FUNCID_FI_HURRICANE_IM.EV_CAMCALIB_LENSPOS2_CHANGED,
    }

    public enum SNPMessageFunctId : ushort
    {
        EV_BRONTES_CMD = FUNCID_FI_HURRICANE_IM.EV_BRONTES_CMD,
    }

    public enum MessageID : ushort
    {
        FPlummetCompleted_Evt = FUNCID_FI_HURRICANE_IM.EV_HUR_PLUMMET_COMPLETED,
    }

    public enum SUBSYSTEMID : byte
    {
        CS_FI_ZOOMFOCUS = ZoomFocus.FIZoomFocus.FI_ZOOMFOCUS,
    }

    /// <summary>The production variables of the IM as the chips scan reads them.</summary>
    public enum F_FI_IM_VARIABLES_IDS : ushort
    {
        VAR_SCALE_COLLI_PROD = VARID_FI_SHARED_IM.VAR_SCALE_COLLI_PROD,
        VAR_P_SCAN_PROD = VARID_FI_SHARED_IM.VAR_V_P_SCAN_PROD,
        VAR_CALI_PROD_HANGLE = VARID_FI_SHARED_IM.VAR_H_P_COLLI_PROD,
        VAR_CALI_PROD_VANGLE = VARID_FI_SHARED_IM.VAR_V_I_PROD,
    }

    /// <summary>The calibration variables of the IM as the CIK measurement reads them.</summary>
    public enum F_FI_IMVARIABLES : ushort
    {
        F_TPS_CAL_AXIS1_ZERO_SET_1 = VARID_FI_SHARED_IM.VAR_V_P_MIRROR_PROD,
        F_TPS_CAL_AXIS1_ZERO_SET_2 = VARID_FI_SHARED_IM.VAR_DU_I_EDM_PROD,
        F_TPS_CAL_AXIS2_ZERO_SET = VARID_FI_SHARED_IM.VAR_H_P_COLLI_PROD,
        F_TPS_CAL_COLLI_PERIODE = VARID_FI_SHARED_IM.VAR_SCALE_COLLI_PROD,
    }

    /// <summary>The flank threshold (percent) that the collimator's edge detection uses.</summary>
    public enum F_COLLI_SET_FLANK_PARAM1 : byte
    {
        F_COLLI_FLANK_40_PERCENT = 40,
    }

    /// <summary>The warning level of a completed field calibration that means none.</summary>
    public static class EV_FIELD_CALIBRATION_COMPLETED_WARNINGMASK
    {
        public const EV_FIELD_CALIBRATION_COMPLETED_WARNINGLEVEL NO_WARNING = EV_FIELD_CALIBRATION_COMPLETED_WARNINGLEVEL.FCW_NONE;
    }
}
