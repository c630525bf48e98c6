using System;
using Brimeto.Core.Supervisor;
using Xunit;

namespace SxForTim.Tests
{
    /// <summary>
    /// The rules that the jobs rest on: the instrument's key checks, option keys and ids, the
    /// search timeout and the HaLow JSON.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void Connect_WithoutTheAccessKey_IsRefused()
        {
            using (StandIn.Start(unlocked: false))
            {
                var api = new SxInstrumentApi(simulator: true);

                Exception refused = Assert.Throws<Exception>(() => api.Connect());
                Assert.Equal("Connect request failed!", refused.Message);
                Assert.False(api.IsConnected());
            }
        }

        [Fact]
        public void Connect_ToAPinLockedInstrument_Throws()
        {
            using (var instrument = StandIn.Start())
            {
                instrument.PinPukStatus = PinPukStatus.InstrumentLockedNeedsUnlocking;
                var api = new SxInstrumentApi(simulator: true);

                Assert.Throws<NotImplementedException>(() => api.Connect());
                Assert.False(api.IsConnected());
            }
        }

        [Fact]
        public void Connect_WhenNoInstrumentAnswers_TimesOut()
        {
            StandIn.PointDiscoveryAt(StandIn.SilentPort());
            var api = new SxInstrumentApi();

            Exception timeout = Assert.Throws<Exception>(() => api.Connect(1));
            Assert.Equal("Instrument search timeout!", timeout.Message);
        }

        [Fact]
        public void OptionKeys_MustHaveTwelveCharactersAndBeCheckedByTheInstrument()
        {
            using (var instrument = StandIn.Start())
            {
                instrument.AddOptionKey("A1B2C3D4E5F6", 11030);
                var api = StandIn.ConnectedApi();

                Assert.Throws<ArgumentException>(() => api.SetInstrumentOptions("A1B2C3D4E5F6-A1B2C3D4E5F"));
                Assert.ThrowsAny<Exception>(() => api.SetInstrumentOptions("A1B2C3D4E5F6-ZZZZZZZZZZZZ"));
                Assert.False(api.IsOptionInstalled("1030"));
            }
        }

        [Fact]
        public void OptionIds_AreCountedFromTheLicensingBase()
        {
            using (var instrument = StandIn.Start())
            {
                instrument.Capabilities.Add(new Capability(CapabilityType.CapabilityTypeOption, 1040));
                instrument.Capabilities.Add(new Capability(CapabilityType.CapabilityTypeVariable, 11050));
                var api = StandIn.ConnectedApi();

                Assert.True(api.IsOptionInstalled("1020"));
                Assert.False(api.IsOptionInstalled("11020"));
                Assert.False(api.IsOptionInstalled("1040"));
                Assert.False(api.IsOptionInstalled("1050"));
                Assert.Throws<ArgumentException>(() => api.IsOptionInstalled("1020--1030"));
            }
        }

        [Fact]
        public void HalowJson_WithoutChannels_IsNotAccepted()
        {
            using (StandIn.Start())
            {
                var api = StandIn.ConnectedApi();

                Assert.ThrowsAny<Exception>(() => api.SetRadioConfiguration("{\"CountryCode\":1,\"ImHwId\":2,\"MaxPowerLevelDbm\":21}"));
                Assert.False(api.CheckRadioConfiguration(StandIn.HalowJson));
            }
        }
    }
}
