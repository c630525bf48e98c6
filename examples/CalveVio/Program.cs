using System;
using CalveVio;
using DriverManagerStandIn;

namespace CalveVioExample
{
    /// <summary>
    /// Subscribes to the driver manager's events through the interop layer's event provider, has
    /// the stand-in driver manager raise each of them, prints what the handlers receive, then
    /// unsubscribes and raises them once more, which reaches no handler.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            // new DriverManagerClass() needs COM; the provider is built on the stand-in instead.
            var driverManager = new StandInDriverManager();
            var events = StandInDriverManager.EventsOf<_IDriverManagerEvents_Event>(driverManager);

            _IDriverManagerEvents_EvSNPNetworkEventEventHandler onNetwork = (a, b, c, d, e) => Console.WriteLine($"EvSNPNetworkEvent: {a}, {b}, {c}, {d}, {e}");
            _IDriverManagerEvents_EvSNPMessageEventHandler onMessage = (a, b, c, d) => Console.WriteLine($"EvSNPMessage: {a}, {b}, {c}, {d}");
            _IDriverManagerEvents_EvUserCmdEventHandler onUserCmd = a => Console.WriteLine($"EvUserCmd: {a}");
            _IDriverManagerEvents_EvErrorEventHandler onError = (a, b, c) => Console.WriteLine($"EvError: {a}, {b}, {c}");
            events.EvSNPNetworkEvent += onNetwork;
            events.EvSNPMessage += onMessage;
            events.EvUserCmd += onUserCmd;
            events.EvError += onError;
            Console.WriteLine($"Subscribed: {driverManager.AdvisedSinks} sinks advised");

            RaiseAll(driverManager);

            events.EvSNPNetworkEvent -= onNetwork;
            events.EvSNPMessage -= onMessage;
            events.EvUserCmd -= onUserCmd;
            events.EvError -= onError;
            Console.WriteLine($"Unsubscribed: {driverManager.AdvisedSinks} sinks advised");

            RaiseAll(driverManager);
            Console.WriteLine("Done");
        }

        static void RaiseAll(StandInDriverManager driverManager)
        {
            driverManager.RaiseEvSNPNetworkEvent(SNPNetworkEventType.FIRegistered, 1, FINames.FI_IM, 1234, SNPMasterType.SNP_MASTER_INSTRUMENT);
            driverManager.RaiseEvSNPMessage("01 02 03", true, FINames.FI_IM, 1234);
            driverManager.RaiseEvUserCmd("user command");
            driverManager.RaiseEvError(5, "EnumerateFIs", "network not found");
        }
    }
}
