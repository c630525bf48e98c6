/*
 * Numeric identifiers for firmware interfaces, used as dictionary keys by FiListBase and
 * UnitInterfaceTypeMapperBase. Every value is set explicitly, so adding a member needs a number
 * that is not already taken unless it is meant as an alias. Aliases compare equal to their
 * targets, and ToString on a shared value may return either name, which affects log text such as
 * the already-registered message.
 */
namespace Brimeto.TJ.CommonApi.FiNames
{
	/// <summary>
	/// Names of the firmware interfaces
	/// </summary>
	public enum FiName
	{
		FI_SNP_MASTER = 0,
		FI_TORNADO_IM = 1,
		FI_TORNADO_IM_DRV = 2,
		FI_TORNADO_IM_UPDATE = 3,
		/// <summary>
		/// Values 4 to 9 are unused, so a cast such as (FiName)4 still succeeds, but Enum.IsDefined
		/// returns false and ToString gives "4".
		/// </summary>
		FI_TORNADO_TAM = 10,
		FI_TORNADO_TAM_DRV = 11,
		FI_TORNADO_TAM_UPDATE = 12,
		FI_TORNADO_TAM_TOOL = 14,
		FI_TORNADO_TAM_TOOL_DRV = 15,
		FI_TORNADO_TAM_TRACE = 16,
		FI_TORNADO_TAM_TRACE_DRV = 17,
		FI_TAM_RP_BRIDGE = 18,
		FI_TAM_RP_BRIDGE_DRV = 19,
		FI_ANGLE_HZ = 20,
		FI_ANGLE_HZ_DRV = 21,
		FI_ANGLE_HZ_UPDATE = 22,
		FI_ANGLE_VE = 25,
		FI_ANGLE_VE_DRV = 26,
		FI_ANGLE_VE_UPDATE = 27,
		FI_TILT = 35,
		FI_TILT_DRV = 36,
		FI_TILT_UPDATE = 37,
		FI_DIST_V4_I2C = 45,
		FI_DIST_V4_DRV_I2C = 46,
		FI_DIST_V4_I2C_UPDATE = 47,
		FI_PLT_ZOOMFOCUS = 50,
		FI_PLT_ZOOMFOCUS_DRV = 51,
		FI_PLT_ZOOMFOCUS_UPDATE = 52,
		FI_PLT_TELESCOPELIGHT = 55,
		FI_PLT_TELESCOPELIGHT_DRV = 56,
		FI_PLT_TRACKER = 60,
		FI_PLT_TRACKER_DRV = 61,
		FI_PLT_TRACKER_UPDATE = 62,
		FI_PLT_CAMFILTER = 65,
		FI_PLT_CAMFILTER_DRV = 66,
		FI_PLT_CAMFILTER_UPDATE = 67,
		FI_PLT_TRACKERLIGHT = 70,
		FI_PLT_TRACKERLIGHT_DRV = 71,
		FI_PLT_TRACKERLIGHT_UPDATE = 72,
		FI_STSC = 74,
		FI_STSC_DRV = 75,
		FI_STSC_UPDATE = 76,
		FI_PLT_IM_TEST = 77,
		FI_PLT_IM_TEST_DRV = 78,
		FI_PLT_BRONTES = 80,
		FI_PLT_BRONTES_DRV = 81,
		FI_PLT_BRONTES_UPDATE = 82,
		FI_MEMS_A = 90,
		FI_MEMS_A_DRV = 91,
		FI_MEMS_A_UPDATE = 92,
		FI_MEMS_T = 95,
		FI_MEMS_T_DRV = 96,
		FI_MEMS_T_UPDATE = 97,
		FI_TORNADO_CDMC = 100,
		FI_TORNADO_CDMC_DRV = 101,
		FI_TORNADO_CDMC_UPDATE = 102,
		FI_TORNADO_CDMC_TRACE = 104,
		FI_TORNADO_CDMC_TRACE_DRV = 105,
		FI_IMU = 130,
		FI_IMU_DRV = 131,
		FI_RTC = 134,
		FI_RTC_DRV = 135,
		FI_BOLT = 138,
		FI_BOLT_DRV = 139,
		FI_NSB = 140,
		FI_NSB_DRV = 141,
		FI_NSB_UPDATE = 142,
		FI_NMB = 143,
		FI_NMB_DRV = 144,
		FI_NMB_UPDATE = 145,
		FI_TRACE = 240,
		FI_UPDATE_DRV = 241,
		FI_SNP_LOG = 242,
		FI_BROADCAST = 255,

		/// <summary>
		/// The names under which the unit interfaces know some of the FIs above.
		/// </summary>
		FI_TORNADO_IM_2 = FI_TORNADO_IM,
		/// <summary>
		/// Each alias here equals an earlier member, so AddFi or AddMapping with both names throws
		/// ArgumentException; for example, AddFi(FiAngleHz) after AddFi(FI_ANGLE_HZ) fails because
		/// both are 20.
		/// </summary>
		FI_TORNADO_T_AM_UPDATE = FI_TORNADO_TAM_UPDATE,
		TamTool = FI_TORNADO_TAM_TOOL,
		TornadoTAMTrace = FI_TORNADO_TAM_TRACE,
		FI_TAM_R_P_BRIDGE = FI_TAM_RP_BRIDGE,
		FiAngleHz = FI_ANGLE_HZ,
		FiAngleV = FI_ANGLE_VE,
		TornadoMemsAlidate = FI_MEMS_A,
		TornadoMemsTelescope = FI_MEMS_T,
		TORNADO_CDMC = FI_TORNADO_CDMC,
		TornadoCDMCUpdate = FI_TORNADO_CDMC_UPDATE,
		TORNADO_CDMC_TRACE_FUNCT_ID = FI_TORNADO_CDMC_TRACE,
		Imu = FI_IMU,
		Bolt = FI_BOLT,
	}
}
