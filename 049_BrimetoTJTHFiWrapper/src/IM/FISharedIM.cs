using System;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// The instrument manager FI (FI 1, driver 2) that the Tornado and Hurricane instruments share:
    /// its subsystem name and its variables. A derived wrapper registers itself.
    /// </summary>
    public class FISharedIM : FIBase
    {
        public const byte FI_IM = 1;
        public const byte FI_IM_DRV = 2;

        private readonly string _SubsystemID;

        /// <summary>
        /// The shared IM variables whose types the callers state.
        /// </summary>
        public new readonly CVarDefinition[] VarDefinitions = {
            new CVarDefinition("VAR_INSTR_MODEL_NUMBER",  (ushort)VARID_FI_SHARED_IM.VAR_INSTR_MODEL_NUMBER,  VarTypeID.ID_U16,       EFLAGS.NONE, "", "Instrument model code"),
            new CVarDefinition("VAR_INSTR_SERIAL_NUMBER", (ushort)VARID_FI_SHARED_IM.VAR_INSTR_SERIAL_NUMBER, VarTypeID.ID_U32,       EFLAGS.NONE, "", "Instrument serial number"),
            new CVarDefinition("VAR_PRODUCTION_NUMBER",   (ushort)VARID_FI_SHARED_IM.VAR_PRODUCTION_NUMBER,   VarTypeID.ID_STRING_30, EFLAGS.NONE, "", "Production number"),
            new CVarDefinition("VAR_PRODUCTION_DATE",     (ushort)VARID_FI_SHARED_IM.VAR_PRODUCTION_DATE,     VarTypeID.ID_U32,       EFLAGS.NONE, "", "Production date: year (bits 0-15), month (16-23), day (24-31)"),
            new CVarDefinition("VAR_V_I_PROD",            (ushort)VARID_FI_SHARED_IM.VAR_V_I_PROD,            VarTypeID.ID_S32,       EFLAGS.NONE, "cc", "Vertical index, production"),
            new CVarDefinition("VAR_DU_I_EDM_PROD",       (ushort)VARID_FI_SHARED_IM.VAR_DU_I_EDM_PROD,       VarTypeID.ID_U32,       EFLAGS.NONE, "cc", "EDM index, production"),
            new CVarDefinition("VAR_V_P_MIRROR_PROD",     (ushort)VARID_FI_SHARED_IM.VAR_V_P_MIRROR_PROD,     VarTypeID.ID_U32,       EFLAGS.NONE, "cc", "Mirror position, production"),
            new CVarDefinition("VAR_H_P_COLLI_PROD",      (ushort)VARID_FI_SHARED_IM.VAR_H_P_COLLI_PROD,      VarTypeID.ID_U32,       EFLAGS.NONE, "cc", "Collimator position, production"),
            new CVarDefinition("VAR_SCALE_COLLI_PROD",    (ushort)VARID_FI_SHARED_IM.VAR_SCALE_COLLI_PROD,    VarTypeID.ID_FLOAT,     EFLAGS.NONE, "", "Collimator scale, production"),
            new CVarDefinition("VAR_V_P_SCAN_PROD",       (ushort)VARID_FI_SHARED_IM.VAR_V_P_SCAN_PROD,       VarTypeID.ID_U32,       EFLAGS.NONE, "cc", "Scan reference position, production"),
            new CVarDefinition("VAR_DU_P_FREE_PROD",      (ushort)VARID_FI_SHARED_IM.VAR_DU_P_FREE_PROD,      VarTypeID.ID_S32,       EFLAGS.NONE, "cc", "Free position of the deflection unit, production"),
            new CVarDefinition("VAR_MEMS_SCALEY",         (ushort)VARID_FI_SHARED_IM.VAR_MEMS_SCALEY,         VarTypeID.ID_DOUBLE,    EFLAGS.NONE, "", "MEMS scale Y"),
            new CVarDefinition("VAR_CAMCALIB_ZMLENSPOS_0", (ushort)VARID_FI_SHARED_IM.VAR_CAMCALIB_ZMLENSPOS_0, VarTypeID.ID_S16,      EFLAGS.NONE, "", "Zoom lens position of camera calibration 0"),
            new CVarDefinition("VAR_CAMCALIB_FSLENSPOS_0", (ushort)VARID_FI_SHARED_IM.VAR_CAMCALIB_FSLENSPOS_0, VarTypeID.ID_S16,      EFLAGS.NONE, "", "Focus lens position of camera calibration 0"),
        };

        public FISharedIM(string SubsystemID)
            : base(FI_IM, FI_IM_DRV)
        {
            _SubsystemID = SubsystemID;
        }

        public FISharedIM(string SubsystemID, UInt32 DevID, FIWrapper.OnStatusChange OnStatusChange)
            : base(FI_IM, FI_IM_DRV, DevID, OnStatusChange)
        {
            _SubsystemID = SubsystemID;
        }

        public string SubsystemID
        {
            get { return _SubsystemID; }
        }

        /// <summary>
        /// The key that opens the lock (FGetLock_Res.Lock) at an access level, for FTryKey. The
        /// unlock-key algorithm is the instrument platform's own and is not part of this code, so
        /// no key is made here: the value returned is 0, which opens no lock.
        /// </summary>
        public uint CalcNewKey(uint Lock, uint AccessLevel)
        {
            return 0;
        }
    }
}
