using System;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper
{
    /// <summary>
    /// A wrapper of an FI that holds the base FI variables (VARID_FI_BASE), which every FI has.
    /// A derived wrapper registers itself (RegisterDerivedFI) in its own constructor.
    /// </summary>
    public class FIBase : FIWrapper.FIWrapper
    {
        public static readonly CVarDefinition[] VarDefinitions = {
            new CVarDefinition("VAR_PROG_VERSION",      (ushort)VARID_FI_BASE.VAR_PROG_VERSION,      VarTypeID.ID_ORION_VERSION, EFLAGS.IS_READ_ONLY_FLAG, "", "Program version"),
            new CVarDefinition("VAR_SERIAL_NR",         (ushort)VARID_FI_BASE.VAR_SERIAL_NR,         VarTypeID.ID_U32,           EFLAGS.IS_READ_ONLY_FLAG, "", "Serial number"),
            new CVarDefinition("VAR_BASE_CAPABILITIES", (ushort)VARID_FI_BASE.VAR_BASE_CAPABILITIES, VarTypeID.ID_U32,           EFLAGS.IS_READ_ONLY_FLAG, "", "Base capabilities"),
            new CVarDefinition("VAR_FI_CAPABILITIES",   (ushort)VARID_FI_BASE.VAR_FI_CAPABILITIES,   VarTypeID.ID_U32,           EFLAGS.IS_READ_ONLY_FLAG, "", "FI capabilities"),
            new CVarDefinition("VAR_HW_VERSION",        (ushort)VARID_FI_BASE.VAR_HW_VERSION,        VarTypeID.ID_ORION_VERSION, EFLAGS.IS_READ_ONLY_FLAG, "", "Hardware version"),
            new CVarDefinition("VAR_BOOTSTRAP_VERSION", (ushort)VARID_FI_BASE.VAR_BOOTSTRAP_VERSION, VarTypeID.ID_ORION_VERSION, EFLAGS.IS_READ_ONLY_FLAG, "", "Bootstrap version"),
        };

        protected FIBase(byte FIID, byte FIDrvID)
            : base(FIID, FIDrvID)
        {
        }

        protected FIBase(byte FIID, byte FIDrvID, UInt32 DevID, FIWrapper.OnStatusChange OnStatusChange)
            : base(FIID, FIDrvID, DevID, OnStatusChange)
        {
        }
    }
}
