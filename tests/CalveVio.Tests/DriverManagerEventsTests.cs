using System.Collections.Generic;
using CalveVio;
using DriverManagerStandIn;
using Xunit;

namespace CalveVio.Tests
{
    // The driver manager's events through the interop layer's event provider, on the stand-in
    // driver manager's connection point. The other providers share the provider's shape.
    public class DriverManagerEventsTests
    {
        private readonly StandInDriverManager driverManager = new StandInDriverManager();
        private readonly _IDriverManagerEvents_Event events;

        public DriverManagerEventsTests()
        {
            events = StandInDriverManager.EventsOf<_IDriverManagerEvents_Event>(driverManager);
        }

        [Fact]
        public void HandlersReceiveEachEventWithItsArgumentsUntilUnsubscribed()
        {
            var received = new List<string>();
            _IDriverManagerEvents_EvSNPNetworkEventEventHandler onNetwork = (a, b, c, d, e) => received.Add($"network {a} {b} {c} {d} {e}");
            _IDriverManagerEvents_EvSNPMessageEventHandler onMessage = (a, b, c, d) => received.Add($"message {a} {b} {c} {d}");
            _IDriverManagerEvents_EvUserCmdEventHandler onUserCmd = a => received.Add($"user {a}");
            _IDriverManagerEvents_EvErrorEventHandler onError = (a, b, c) => received.Add($"error {a} {b} {c}");
            events.EvSNPNetworkEvent += onNetwork;
            events.EvSNPMessage += onMessage;
            events.EvUserCmd += onUserCmd;
            events.EvError += onError;

            RaiseAll();
            events.EvSNPNetworkEvent -= onNetwork;
            events.EvSNPMessage -= onMessage;
            events.EvUserCmd -= onUserCmd;
            events.EvError -= onError;
            RaiseAll();

            Assert.Equal(new[]
            {
                "network SNPNetworkFound 7 FI_IM 1234 SNP_MASTER_ROD",
                "message 0A-0B True FI_IM_DRV 1234",
                "user cmd",
                "error 5 source text",
            }, received);
            Assert.Equal(0, driverManager.AdvisedSinks);
        }

        [Fact]
        public void SeveralHandlersOnOneEventEachGetItAndGoOneByOne()
        {
            var received = new List<string>();
            _IDriverManagerEvents_EvErrorEventHandler first = (a, b, c) => received.Add("first " + a);
            _IDriverManagerEvents_EvErrorEventHandler second = (a, b, c) => received.Add("second " + a);
            events.EvError += first;
            events.EvError += second;

            driverManager.RaiseEvError(1, null, null);
            events.EvError -= first;
            driverManager.RaiseEvError(2, null, null);

            Assert.Equal(new[] { "first 1", "second 1", "second 2" }, received);
            Assert.Equal(1, driverManager.AdvisedSinks);
        }

        [Fact]
        public void RemovingTheLastHandlerOfAnyEventUnadvisesAndReleasesTheConnection()
        {
            var received = new List<object>();
            _IDriverManagerEvents_EvErrorEventHandler onError = (a, b, c) => received.Add(a);
            _IDriverManagerEvents_EvUserCmdEventHandler onUserCmd = a => received.Add(a);
            events.EvError += onError;
            events.EvUserCmd += onUserCmd;

            events.EvError -= onError;
            Assert.Equal(1, driverManager.AdvisedSinks);
            Assert.NotEqual(0, driverManager.ConnectionReferences);
            events.EvUserCmd -= onUserCmd;
            Assert.Equal(0, driverManager.AdvisedSinks);
            Assert.Equal(0, driverManager.ConnectionReferences);
            driverManager.RaiseEvUserCmd("gone");

            // The next handler connects again.
            events.EvUserCmd += onUserCmd;
            driverManager.RaiseEvUserCmd("back");
            Assert.Equal(new object[] { "back" }, received);
        }

        private void RaiseAll()
        {
            driverManager.RaiseEvSNPNetworkEvent(SNPNetworkEventType.SNPNetworkFound, 7, FINames.FI_IM, 1234, SNPMasterType.SNP_MASTER_ROD);
            driverManager.RaiseEvSNPMessage("0A-0B", true, FINames.FI_IM_DRV, 1234);
            driverManager.RaiseEvUserCmd("cmd");
            driverManager.RaiseEvError(5, "source", "text");
        }
    }
}
