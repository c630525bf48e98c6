using Brimeto.TJ.CommonApi.FiNames;
using Brimeto.TJ.TornadoApi.Units.Angle;
using Brimeto.TJ.TornadoApi.Units.Bolt;
using Brimeto.TJ.TornadoApi.Units.Cdmc;
using Brimeto.TJ.TornadoApi.Units.CdmcUpdate;
using Brimeto.TJ.TornadoApi.Units.InstrumentManager;
using Brimeto.TJ.TornadoApi.Units.Mems;
using Brimeto.TJ.TornadoApi.Units.TAMRpBridge;
using Brimeto.TJ.TornadoApi.Units.TAMTool;
using Brimeto.TJ.TornadoApi.Units.TAMTrace;
using Brimeto.TJ.TornadoApi.Units.TAMUpdate;

namespace Brimeto.TJ.TornadoApi.FiNames
{
    /// <summary>
    /// The unit interface class of each FI of a Tornado instrument.
    /// </summary>
    public class TornadoUnitInterfaceTypeMapping : UnitInterfaceTypeMapperBase
    {
        public TornadoUnitInterfaceTypeMapping()
        {
            AddMapping(FiName.FI_TORNADO_IM, typeof(TornadoInstrumentManager));
            AddMapping(FiName.FI_TORNADO_TAM_UPDATE, typeof(TornadoTAMUpdate));
            AddMapping(FiName.FI_TORNADO_TAM_TOOL, typeof(TornadoTAMTool));
            AddMapping(FiName.FI_TORNADO_TAM_TRACE, typeof(TornadoTAMTrace));
            AddMapping(FiName.FI_TAM_RP_BRIDGE, typeof(TAMRpBridge));
            AddMapping(FiName.FI_ANGLE_HZ, typeof(AngleHorizontal));
            AddMapping(FiName.FI_ANGLE_VE, typeof(AngleVertical));
            AddMapping(FiName.FI_MEMS_A, typeof(MemsAlidate));
            AddMapping(FiName.FI_MEMS_A_UPDATE, typeof(MemsAlidateUpdate));
            AddMapping(FiName.FI_MEMS_T, typeof(MemsTelescope));
            AddMapping(FiName.FI_TORNADO_CDMC, typeof(TornadoCdmc));
            AddMapping(FiName.FI_TORNADO_CDMC_UPDATE, typeof(CdmcUpdate));
            AddMapping(FiName.FI_TORNADO_CDMC_TRACE, typeof(Units.CdmcTrace.CdmcTrace));
            AddMapping(FiName.FI_IMU, typeof(Units.Imu.Imu));
            AddMapping(FiName.FI_RTC, typeof(Units.Rtc.Rtc));
            AddMapping(FiName.FI_BOLT, typeof(Bolt));
        }
    }

    /// <summary>
    /// The FIs that the PC local network hands on as unit interfaces: those of the mapping.
    /// </summary>
    public class TornadoLocalNetworkVisibilityMapping : FiListBase
    {
        public TornadoLocalNetworkVisibilityMapping()
        {
            foreach (FiName name in new TornadoUnitInterfaceTypeMapping().GetFiNames())
            {
                AddFi(name);
            }
        }
    }
}
