using System;
using System.Linq;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.CommonApi.ExceptionHandling;
using Brimeto.TJ.CommonApi.FiNames;
using Brimeto.TJ.CommonApi.NetworkHandling;
using Brimeto.TJ.CommonApi.Update;
using Brimeto.TJ.TornadoApi.FiNames;
using Brimeto.TJ.TornadoApi.Units.Angle;
using Brimeto.TJ.TornadoApi.Units.CdmcTrace.ICMQ;
using Brimeto.TJ.TornadoApi.Units.InstrumentManager;
using Brimeto.TJ.TornadoApi.Units.Mems;
using Brimeto.TJ.TornadoApi.Units.TAMUpdate;
using Xunit;
using RtcUnit = Brimeto.TJ.TornadoApi.Units.Rtc.Rtc;

public class TypeMappingTests
{
    [Fact]
    public void EachVisibleFiMapsToAUnitClassTheNetworkCanCreate()
    {
        var mapping = new TornadoUnitInterfaceTypeMapping();
        var visible = new TornadoLocalNetworkVisibilityMapping();
        Assert.Equal(typeof(TornadoInstrumentManager), mapping.GetTypeOfUnitInterface(FiName.FI_TORNADO_IM));
        Assert.Equal(typeof(AngleVertical), mapping.GetTypeOfUnitInterface(FiName.FiAngleV));
        Assert.Equal(typeof(MemsTelescope), mapping.GetTypeOfUnitInterface(FiName.FI_MEMS_T));
        Assert.Equal(typeof(MemsAlidateUpdate), mapping.GetTypeOfUnitInterface(FiName.FI_MEMS_A_UPDATE));
        Assert.Null(mapping.GetTypeOfUnitInterface(FiName.FI_TORNADO_TAM));
        Assert.False(visible.IsContained(FiName.FI_TORNADO_TAM));

        // The network creates a unit from (network, master wrapper, serial number, local address).
        Type[] networkArgs = { typeof(INetwork), typeof(FIWrapper.FIWrapper), typeof(ulong), typeof(uint) };
        foreach (FiName name in mapping.GetFiNames())
        {
            Assert.True(visible.IsContained(name), name + " is not visible");
            Type type = mapping.GetTypeOfUnitInterface(name);
            Assert.True(typeof(IUnitInterface).IsAssignableFrom(type), type.Name);
            Assert.NotNull(type.GetConstructor(networkArgs));
        }
    }
}

public class RulesTests : NetworkTestBase
{
    private readonly RtcUnit _rtc;

    public RulesTests()
    {
        Connect(FiName.FI_RTC, FiName.FI_TORNADO_TAM_UPDATE);
        _rtc = Unit<RtcUnit>(FiName.FI_RTC);
    }

    [Fact]
    public void AnErrorStatusIsRaisedAsACommonApiException()
    {
        ushort reset = (ushort)Brimeto.TJ.THFiWrapper.Rtc.FIRtcFuncionId.F_RTC_RESET;
        foreach (var (status, error) in new[] {
            (FI_STATE.TS_BUSY, CommonApiError.UnitIsBusy),
            (FI_STATE.TS_NOT_SUPPORTED, CommonApiError.FunctionCallNotSupported),
            (FI_STATE.TS_OUT_OF_RANGE, CommonApiError.FunctionArgumentOutOfRange),
            (FI_STATE.TS_NO_TARGET, CommonApiError.Unspecified) })
        {
            Instrument.SetResponse((byte)FiName.FI_RTC, reset, (byte)status);
            var e = Assert.Throws<CommonApiException>(() => _rtc.Reset());
            Assert.Equal(error, e.CommonApiError);
        }
    }

    [Fact]
    public void AnUpdateThatFailsMidwayStopsAtTheFailingSector()
    {
        const FiName fi = FiName.FI_TORNADO_TAM_UPDATE;
        var update = Unit<IFiUpdate>(fi);
        byte[] firmware = Enumerable.Range(0, 12).Select(i => (byte)i).ToArray();
        int written = 0;
        var e = Assert.Throws<CommonApiException>(() =>
        {
            update.StartUpdate();
            for (byte sector = 0; sector < 3; sector++)
            {
                if (sector == 1)
                    Instrument.SetResponse((byte)fi, 103, (byte)FI_STATE.TS_FAIL);
                update.WriteSector(firmware, sector * 4, 4, sector, sector == 2);
                written++;
            }
        });
        Assert.Equal(CommonApiError.FunctionCallFailed, e.CommonApiError);
        Assert.Equal(1, written);
        Assert.Equal(2, Instrument.Requests.Count(r => r.Item1 == (byte)fi && r.Item2 == 103));
    }
}

public class IcmqConfigurationConverterTests
{
    [Fact]
    public void AConfigurationSurvivesTheWayToTheSensorAndBack()
    {
        var converter = new IcmqConfigurationConverter();
        foreach (ICMQConfiguration configuration in new[] { IcmqPredefinedConfigurations.Default, IcmqPredefinedConfigurations.StartCalibrationConfiguration })
        {
            ICMQConfiguration back = converter.Comvert(converter.Comvert(configuration));
            // Id is not a register, and the reserved register is always written as 0x08.
            var differing = typeof(ICMQConfiguration).GetProperties()
                .Where(p => p.Name != nameof(ICMQConfiguration.Id) && p.Name != nameof(ICMQConfiguration.Reserved) && !Equals(p.GetValue(configuration), p.GetValue(back)))
                .Select(p => p.Name + ": " + p.GetValue(configuration) + " became " + p.GetValue(back));
            Assert.Empty(differing);
        }
    }
}
