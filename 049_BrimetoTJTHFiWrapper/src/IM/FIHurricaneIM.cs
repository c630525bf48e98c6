/*
 * Specialises FISharedIM for the subsystem named by SubsystemID and keeps a static table of known
 * instrument model configurations. Each constructor passes that ID to the base class and then
 * hands the new instance to RegisterDerivedFI. GetInstrModelCfg looks up a table row by model code
 * and dynamic configuration together. Two static helpers sort model codes into the Brimeto and
 * Elteza groups.
 */
using System;

using FIWrapper;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FIHurricaneIM : FISharedIM
    {
        #region Constants
        private const string SubsystemID = "FI_HURRICANE_IM";
        #endregion

        #region Constructors
        public FIHurricaneIM()
            : base(SubsystemID)
        {
            // Both constructors make this call, so an instance is registered whichever overload
            // creates it.
            RegisterDerivedFI(this);
        }

        public FIHurricaneIM(
            uint DevID,
            OnStatusChange OnStatusChange)
            : base(SubsystemID, DevID, OnStatusChange)
        {
            RegisterDerivedFI(this);
        }
        #endregion

        #region Instances
        /// <summary>
        /// One table row: a model code and a dynamic configuration, which together form the lookup
        /// key, plus the three option-code values that go with that pair. The fields are public and
        /// writable.
        /// </summary>
        public class IModelCfg
        {
            public HurricaneInstrModelCode _InstrModelCode;
            public FI_IM_DYNAMIC_CONFIGURATION _InstrDynConfig;
            public OptionCodes1 _OptionCodes1;
            public OptionCodes2 _OptionCodes2;
            public OptionCodes3 _OptionCodes3;

            public IModelCfg(
                HurricaneInstrModelCode InstrModelCode,
                FI_IM_DYNAMIC_CONFIGURATION InstrDynConfig,
                OptionCodes1 OptionCodes1,
                OptionCodes2 OptionCodes2,
                OptionCodes3 OptionCodes3)
            {
                _InstrModelCode = InstrModelCode;
                _InstrDynConfig = InstrDynConfig;
                _OptionCodes1 = OptionCodes1; 
                _OptionCodes2 = OptionCodes2;  
                _OptionCodes3 = OptionCodes3; 
            }
        }
        #endregion

        #region Fields
        /// <summary>
        /// This table is shared by all instances. Rows are searched in order and the first match
        /// wins, so one model code can appear several times with different dynamic configurations;
        /// the RPT_Ri code appears in five rows. OR-ing a Marker flag with itself, as many rows do,
        /// leaves just Marker.
        /// </summary>
        public static IModelCfg[] _InstrModels =
        {
       //instrument                                      Dyn-Configuration                     option1                                                          option2           option3    
       new IModelCfg(HurricaneInstrModelCode.Hurricane_Brimeto_RPT_Ri      , FI_IM_DYNAMIC_CONFIGURATION.DCFG_RI_25_25M        , OptionCodes1.OC1_X7_Elite_V1    | OptionCodes1.Marker, (OptionCodes2)0x800800, OptionCodes3.Marker)
      ,new IModelCfg(HurricaneInstrModelCode.Hurricane_Brimeto_RPT_Ri      , FI_IM_DYNAMIC_CONFIGURATION.DCFG_RI_3_150M        , OptionCodes1.Marker            | OptionCodes1.Marker, OptionCodes2.Marker                        | OptionCodes2.Marker, OptionCodes3.Marker)
      ,new IModelCfg(HurricaneInstrModelCode.Hurricane_Brimeto_RPT_Ri      , FI_IM_DYNAMIC_CONFIGURATION.DCFG_RI_5_100M_150M   , OptionCodes1.OC1_X9_Prod_Service_V1    | OptionCodes1.Marker, (OptionCodes2)0x803000, OptionCodes3.Marker)
      ,new IModelCfg(HurricaneInstrModelCode.Hurricane_Brimeto_RPT_Ri      , FI_IM_DYNAMIC_CONFIGURATION.DCFG_RI_2             , OptionCodes1.OC1_X7_Basic_V1    | OptionCodes1.Marker, (OptionCodes2)0x800400, OptionCodes3.Marker)
      ,new IModelCfg(HurricaneInstrModelCode.Hurricane_Brimeto_RPT_Ri      , FI_IM_DYNAMIC_CONFIGURATION.DCFG_NONE             , OptionCodes1.Marker            | OptionCodes1.Marker, OptionCodes2.Marker                        | OptionCodes2.Marker, OptionCodes3.Marker)
      ,new IModelCfg(HurricaneInstrModelCode.Hurricane_Brimeto_CBi         , FI_IM_DYNAMIC_CONFIGURATION.DCFG_NONE             , OptionCodes1.Marker            | OptionCodes1.Marker, OptionCodes2.Marker                        | OptionCodes2.Marker, OptionCodes3.Marker)
      ,new IModelCfg(HurricaneInstrModelCode.Hurricane_Elteza_PLT400_2      , FI_IM_DYNAMIC_CONFIGURATION.DCFG_NONE             , OptionCodes1.Marker            | OptionCodes1.Marker, OptionCodes2.Marker                        | OptionCodes2.Marker, OptionCodes3.Marker)
      ,new IModelCfg(HurricaneInstrModelCode.Hurricane_Elteza_PLT400_4      , FI_IM_DYNAMIC_CONFIGURATION.DCFG_NONE             , OptionCodes1.Marker            | OptionCodes1.Marker, OptionCodes2.Marker                        | OptionCodes2.Marker, OptionCodes3.Marker)
      ,new IModelCfg(HurricaneInstrModelCode.Hurricane_Elteza_CBi           , FI_IM_DYNAMIC_CONFIGURATION.DCFG_NONE             , OptionCodes1.Marker            | OptionCodes1.Marker, OptionCodes2.Marker                        | OptionCodes2.Marker, OptionCodes3.Marker)
        };
        #endregion

        #region Methods
        public IModelCfg GetInstrModelCfg(HurricaneInstrModelCode InstrModelCode,FI_IM_DYNAMIC_CONFIGURATION DynamicConfiguration)
        {
            // This stays null when no row matches both keys, so callers must check for null. For
            // example, the Brimeto CBi code with anything but DCFG_NONE finds nothing.
            IModelCfg ret = null;
            foreach (var instrModel in _InstrModels)
                if (instrModel._InstrModelCode == InstrModelCode && instrModel._InstrDynConfig == DynamicConfiguration)
                {
                    ret = instrModel;
                    // Breaking here keeps the first matching row if a pair is ever listed twice.
                    break;
                }
            return ret;         
        }

        #region Helper Instrument Type
        /// <summary>
        /// True only for the two Brimeto model codes. Any model code added to the enum must also
        /// be added here, or this returns false for it.
        /// </summary>
        public static bool IsBrimetoInstrModelCode(HurricaneInstrModelCode Code)
        {
            bool ret = false;
            // Example: Hurricane_Brimeto_RPT_Ri returns true and Hurricane_Elteza_CBi returns
            // false. This helper and IsEltezaInstrModelCode cover disjoint sets, and a code in
            // neither set gets false from both.
            if ((Code == HurricaneInstrModelCode.Hurricane_Brimeto_CBi) ||
                (Code == HurricaneInstrModelCode.Hurricane_Brimeto_RPT_Ri))
            {
                ret = true;
            }
            else
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// True only for the three Elteza model codes listed. Any other code returns false.
        /// </summary>
        public static bool IsEltezaInstrModelCode(HurricaneInstrModelCode Code)
        {
            bool ret = false;
            // All three of these Elteza codes appear in _InstrModels only with DCFG_NONE.
            if (Code == HurricaneInstrModelCode.Hurricane_Elteza_CBi ||
                Code == HurricaneInstrModelCode.Hurricane_Elteza_PLT400_2 ||
                Code == HurricaneInstrModelCode.Hurricane_Elteza_PLT400_4)
            {
                ret = true;
            }
            else
            {
                ret = false;
            }

            return ret;
        }
        #endregion
        #endregion

    }
}
