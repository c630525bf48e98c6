using Brimeto.TJ.THFiWrapper.IM;
using Brimeto.TJ.THFiWrapper.TAM;

namespace Brimeto.TJ.THProdApi
{
    // The variables of the instrument manager and of the TAM (subsystem 10) under the names the
    // procedures use; each stands for the member of VARID_FI_SHARED_IM or FiTornadoTAMVariableId
    // of the same meaning.

    /// <summary>The production alignment of the instrument's axes, collimator and deflection unit.</summary>
    public enum AlignmentPinVariableId : ushort
    {
        VAR_V_I_PROD = VARID_FI_SHARED_IM.VAR_V_I_PROD,
        VAR_DU_I_EDM_PROD = VARID_FI_SHARED_IM.VAR_DU_I_EDM_PROD,
        VAR_V_P_MIRROR_PROD = VARID_FI_SHARED_IM.VAR_V_P_MIRROR_PROD,
        VAR_V_P_DU_PROD = VARID_FI_SHARED_IM.VAR_DU_P_FREE_PROD,
        VAR_H_P_COLLI_PROD = VARID_FI_SHARED_IM.VAR_H_P_COLLI_PROD,
        VAR_SCALE_COLLI_PROD = VARID_FI_SHARED_IM.VAR_SCALE_COLLI_PROD,
    }

    /// <summary>The zoom and focus lens positions stored with the first camera calibration.</summary>
    public enum ZfVariableId : ushort
    {
        VAR_S30_LP_POS_ZOOM = VARID_FI_SHARED_IM.VAR_CAMCALIB_ZMLENSPOS_0,
        VAR_S30_LP_POS_FOCUS = VARID_FI_SHARED_IM.VAR_CAMCALIB_FSLENSPOS_0,
    }

    public enum MEMSVariableId : ushort
    {
        VAR_MEMS_SCALEY = VARID_FI_SHARED_IM.VAR_MEMS_SCALEY,
    }

    /// <summary>The TAM's axis settings.</summary>
    public enum CFI_ID : ushort
    {
        CFI_ID_TAM_ORI_ANGLE_H = FiTornadoTAMVariableId.AxisOrientationHz,
        CFI_ID_TAM_ORI_ANGLE_V = FiTornadoTAMVariableId.AxisOrientationV,
        CFI_ID_TAM_SWITCH_OFF_THRESHOLD_H = FiTornadoTAMVariableId.SwitchoffThresholdHz,
        CFI_ID_TAM_SWITCH_OFF_THRESHOLD_V = FiTornadoTAMVariableId.SwitchoffThresholdV,
        CFI_ID_TAM_HOLDING_MODE_CURRENT_H = FiTornadoTAMVariableId.HoldingModeCurrentHz,
        CFI_ID_TAM_HOLDING_MODE_CURRENT_V = FiTornadoTAMVariableId.HoldingModeCurrentV,
        CFI_ID_TAM_RUNNING_MODE_CURRENT_H = FiTornadoTAMVariableId.HoldingModeCurrent2Hz,
        CFI_ID_TAM_RUNNING_MODE_CURRENT_V = FiTornadoTAMVariableId.HoldingModeCurrent2V,
    }
}
