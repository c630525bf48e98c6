/*
 * Defines the profiler interface and the table of variables it exposes through IVarstoreFI. The
 * constructor hands the fixed interface and driver ids to the FIWrapper base and then registers
 * the instance with RegisterDerivedFI. SubsystemID and VariableDefinitions let varstore code find
 * this table under the name FI_PROFILER.
 */
using System;
using System.Collections.Generic;

using SNPMasterMCPP;
using FIWrapper;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Profiler
{
    public class FIProfiler : FIWrapper.FIWrapper, IVarstoreFI
    {
        #region Members

        public const byte FI_TORNADO_PROFILER = 55;
        public const byte FI_TORNADO_PROFILER_DRV = 56;

        /// <summary>
        /// Each entry gives a variable name, its numeric id, value type, flag set, unit and
        /// description. The ids are grouped by hundreds: 100 to 105 under Non-Volatile, and 200 to
        /// 202 plus 300 and 312 under Cfg. Entries flagged PERSISTENT also carry SETVAROFF, while
        /// the rest use NONE.
        /// </summary>
        public readonly CVarDefinition[] VarDefinitions = {
            #region Non-Volatile

            new CVarDefinition ("VAR_DISTANCE_OFFSET_INTERCEPT",      100, VarTypeID.DoubleV,  EFLAGS.PERSISTENT | EFLAGS.SETVAROFF, "m",        "Reference fiber lenght and other delay"),
            new CVarDefinition ("VAR_DISTANCE_OFFSET_SLOPE",          101, VarTypeID.DoubleV,  EFLAGS.NONE,                         "m/°C",     "Thermal expansion coeff and refraction index"),
            new CVarDefinition ("VAR_APD_VOLTAGE_INTERCEPT",          102, VarTypeID.DoubleV,  EFLAGS.PERSISTENT | EFLAGS.SETVAROFF, "V",        "APD voltage at Temperature Reference"),
            new CVarDefinition ("VAR_APD_VOLTAGE_SLOPE",              103, VarTypeID.DoubleV,  EFLAGS.PERSISTENT | EFLAGS.SETVAROFF, "V/°C",     "Thermal Coeff APD Voltgae"),
            new CVarDefinition ("VAR_CROSSTALK_MASK_POS_COARSE",      104, VarTypeID.Uint8V,   EFLAGS.NONE,                         "ns",       "Coarse crosstalk mask Position"),
            new CVarDefinition ("VAR_CROSSTALK_MASK_POS_FINE",        105, VarTypeID.Uint16V,  EFLAGS.NONE,                         "ns",       "Fine crosstalk mask position"),

            #endregion

            #region Cfg

            new CVarDefinition ("VAR_NB_DMA_BUFFER",                  200, VarTypeID.Uint8V,   EFLAGS.PERSISTENT | EFLAGS.SETVAROFF, "",       "Number of DMA buffer"),
            new CVarDefinition ("VAR_SYNC_OUT_BAUDRATE",              201, VarTypeID.Uint32V,  EFLAGS.NONE,                         "",       "Horizontal Synchronization Baudrate Count"),
            new CVarDefinition ("VAR_SAFETY_SPEED",                   202, VarTypeID.DoubleV,  EFLAGS.NONE,                         "Tr/s",   "Low limit speed to ensure laser safety"),
            
            new CVarDefinition ("VAR_VERTICAL_OFFSET",                300, VarTypeID.DoubleV,  EFLAGS.PERSISTENT | EFLAGS.SETVAROFF, "rad",    "Vertical Index Correction"),
            new CVarDefinition ("VAR_PCSP_SINGLESHOOT_FNAME",         312, VarTypeID.String,   EFLAGS.NONE,                         "",       "filename of pcsp.calib file used for single shoots at mnt_factory_calib"),
            #endregion
        };

        #endregion


        public FIProfiler()
            : base(FI_TORNADO_PROFILER, FI_TORNADO_PROFILER_DRV)
        {
            // Runs in the constructor body, after the VarDefinitions initializer and the base
            // constructor, so the table is already filled when the instance is registered.
            this.RegisterDerivedFI(this);
        }

        public string SubsystemID 
        {
            get { return "FI_PROFILER"; }
        }

        /// <summary>
        /// Returns the same array held in VarDefinitions, so the sequence follows the table order
        /// and has as many entries as the table.
        /// </summary>
        public IEnumerable<CVarDefinition> VariableDefinitions
        {
            get { return VarDefinitions; }
        }
    }
}
