/*
 * Identifies a Tornado instrument module to the shared base and maps each pair of instrument model
 * code and dynamic configuration to its option-code words. Both constructors pass the fixed
 * subsystem ID to FISharedIM and then register this instance with it. GetInstrModelCfg looks pairs
 * up in the static _InstrModels table. The static predicates sort model codes into groups and
 * touch no instance state.
 */
using System;

using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.IM;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FITornadoIM : FISharedIM
    {
        /// <summary>
        /// Identifier that both constructors pass to the FISharedIM base.
        /// </summary>
        private const string SubsystemID = "FI_TORNADO_IM";

        /// <summary>
        /// Builds the module without a device ID or status callback, then registers this instance
        /// with the base once base construction is done.
        /// </summary>
        public FITornadoIM() : base(SubsystemID) 
        { 
            RegisterDerivedFI(this); 
        }
        /// <summary>
        /// Binds the module to device DevID and hands OnStatusChange to the base, then registers
        /// this instance the same way as the parameterless constructor.
        /// </summary>
        public FITornadoIM(UInt32 DevID, FIWrapper.OnStatusChange OnStatusChange)
            : base(SubsystemID, DevID, OnStatusChange) 
        { 
            RegisterDerivedFI(this);
        }

        /// <summary>
        /// Searches _InstrModels in order for the first entry whose model code and dynamic
        /// configuration both match, and returns null when none does. For example, (TAZ_Brimeto,
        /// DCFG_X9_SHIPPED_V1) returns the fifth table entry, while (Tornado_Brimeto,
        /// DCFG_X9_SHIPPED_V1) returns null because that pair isn't listed.
        /// </summary>
        public FITornadoIM.IModelCfg GetInstrModelCfg(TornadoInstrModelCode InstrModelCode, FI_IM_DYNAMIC_CONFIGURATION DynamicConfiguration)
        {
            FITornadoIM.IModelCfg Res = null;
            foreach (FITornadoIM.IModelCfg IMcfg in _InstrModels)
                if (IMcfg._InstrModelCode == InstrModelCode && IMcfg._DynamicConfiguration == DynamicConfiguration)
                {
                    Res = IMcfg;
                    // Stopping at the first match means table order decides the result if a pair
                    // is ever listed twice.
                    break;
                }
            return Res;
        }
        /// <summary>
        /// Both Quasavel codes count as Brimeto models along with the two Brimeto codes.
        /// </summary>
        public static bool IsBrimetoInstrModelCode(TornadoInstrModelCode Code)
		{
			bool bRes = false;
			switch (Code)
			{
				case TornadoInstrModelCode.Tornado_Brimeto: bRes = true; break;
				case TornadoInstrModelCode.TAZ_Brimeto: bRes = true; break;
				case TornadoInstrModelCode.Tornado_Quasavel: bRes = true; break;
				case TornadoInstrModelCode.Tornado_Quasavel2: bRes = true; break;
				default: bRes = false; break;
			}
			return bRes;
		}
        /// <summary>
        /// Takes a raw int so callers can test an unconverted code; only Tornado_Brimeto matches.
        /// </summary>
        public static bool IsBrimetoX7InstrModelCode(int Code)
        {
            bool bRes = false;
            // Any int other than Tornado_Brimeto's value gives false, including values that no
            // enum member has.
            if (Code == (int)TornadoInstrModelCode.Tornado_Brimeto)
            {
                bRes = true;
            }
            else
            {
                bRes = false;
            }
            return bRes;
        }
        public static bool IsBrimetoX9InstrModelCode(TornadoInstrModelCode Code)
        {
            bool bRes = false;
            // Only TAZ_Brimeto matches, so Tornado_Quasavel2 returns false even though it shares
            // TAZ_Brimeto's X9 configurations in _InstrModels.
            if (Code == TornadoInstrModelCode.TAZ_Brimeto)
            {
                bRes = true;
            }
            else
            {
                bRes = false;
            }
            return bRes;
        }
        public static bool IsSpectraInstrModelCode(TornadoInstrModelCode Code)
		{
            // The argument is ignored, so no model code is classed as Spectra.
            return false;
        }

		/// <summary>
		/// One row of _InstrModels, holding a model code and dynamic configuration pair plus the
		/// three option-code words that belong to it.
		/// </summary>
		public class IModelCfg
		{
			public TornadoInstrModelCode _InstrModelCode;
			public FI_IM_DYNAMIC_CONFIGURATION _DynamicConfiguration;
			/// <summary>
			/// In every table entry this word holds a model-specific OC1 flag ORed with Marker,
			/// while the second and third words hold only Marker.
			/// </summary>
			public OptionCodes1 _OptionCodes1;
			public OptionCodes2 _OptionCodes2;
			public OptionCodes3 _OptionCodes3;
			public IModelCfg(TornadoInstrModelCode InstrModelCode, FI_IM_DYNAMIC_CONFIGURATION DynamicConfiguration, OptionCodes1 OptionCodes1, OptionCodes2 OptionCodes2, OptionCodes3 OptionCodes3)
            {
				_InstrModelCode = InstrModelCode;
				_DynamicConfiguration = DynamicConfiguration;
				_OptionCodes1 = OptionCodes1;
				_OptionCodes2 = OptionCodes2;
				_OptionCodes3 = OptionCodes3;
			}
		}


		//! ---------------------------------------------
		//! Some useful constants
		//! ---------------------------------------------
		public static IModelCfg[] _InstrModels = new IModelCfg[]
		{
			//! -------------
			//! Brimeto
			//! -------------
			new IModelCfg(TornadoInstrModelCode.Tornado_Brimeto, 
						  FI_IM_DYNAMIC_CONFIGURATION.DCFG_X7_BASIC_V1,
						  OptionCodes1.OC1_X7_Basic_V1 | OptionCodes1.Marker,
						  OptionCodes2.Marker, 
						  OptionCodes3.Marker),
			new IModelCfg(TornadoInstrModelCode.Tornado_Brimeto, 
						  FI_IM_DYNAMIC_CONFIGURATION.DCFG_X7_ELITE_V1,
						  OptionCodes1.OC1_X7_Elite_V1 | OptionCodes1.Marker,
						  OptionCodes2.Marker, 
						  OptionCodes3.Marker),

			//! ----------------------
			//! TAZ-Brimeto(Production)
			//! ----------------------
			new IModelCfg(TornadoInstrModelCode.TAZ_Brimeto, 
						  FI_IM_DYNAMIC_CONFIGURATION.DCFG_X9_PROD_SERVICE_V1,
						  OptionCodes1.OC1_X9_Prod_Service_V1 | OptionCodes1.Marker,
						  OptionCodes2.Marker, 
						  OptionCodes3.Marker),
            new IModelCfg(TornadoInstrModelCode.TAZ_Brimeto, 
                          FI_IM_DYNAMIC_CONFIGURATION.DCFG_X9_PROD_SERVICE_V2,
                          OptionCodes1.OC1_X9_Prod_Service_V2 | OptionCodes1.Marker,
                          OptionCodes2.Marker,
                          OptionCodes3.Marker),
			new IModelCfg(TornadoInstrModelCode.TAZ_Brimeto,
						  FI_IM_DYNAMIC_CONFIGURATION.DCFG_X9_SHIPPED_V1,
						  OptionCodes1.OC1_X9_Shipped_V1 | OptionCodes1.Marker, 
						  OptionCodes2.Marker,
						  OptionCodes3.Marker),

            //! -------------
            //! Quasavel
            //! -------------
			new IModelCfg(TornadoInstrModelCode.Tornado_Quasavel, 
						  FI_IM_DYNAMIC_CONFIGURATION.DCFG_X7_BASIC_V1,
						  OptionCodes1.OC1_X7_Basic_V1 | OptionCodes1.Marker,
						  OptionCodes2.Marker, 
						  OptionCodes3.Marker),
            new IModelCfg(TornadoInstrModelCode.Tornado_Quasavel2, 
						  FI_IM_DYNAMIC_CONFIGURATION.DCFG_X9_PROD_SERVICE_V2,
						  OptionCodes1.OC1_X9_Prod_Service_V2 | OptionCodes1.Marker,
						  OptionCodes2.Marker, 
						  OptionCodes3.Marker),
			new IModelCfg(TornadoInstrModelCode.Tornado_Quasavel2,
						  FI_IM_DYNAMIC_CONFIGURATION.DCFG_X9_SHIPPED_V1,
						  OptionCodes1.OC1_X9_Shipped_V1 | OptionCodes1.Marker, 
						  OptionCodes2.Marker,
						  OptionCodes3.Marker)
		};
	}
}
