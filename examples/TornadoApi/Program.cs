// Connects the PC-local instrument network (TornadoLocalNetwork2) to the network root, against the
// stand-in instrument with an RTC and an IMU unit on it, lists the units it hands on and reads the
// RTC's time through its unit class.
using System;
using System.Threading;
using Brimeto.TJ.CommonApi.FiNames;
using Brimeto.TJ.CommonApi.NetworkHandling;
using Brimeto.TJ.THFiWrapper.Rtc;
using Brimeto.TJ.TornadoApi.NetworkHandling.Tornado;
using SNPMasterMCPP;
using SnpInstrumentStandIn;
using RtcUnit = Brimeto.TJ.TornadoApi.Units.Rtc.Rtc;

internal static class Program
{
    private static int Main()
    {
        using (var instrument = new StandInInstrument())
        {
            Environment.SetEnvironmentVariable(CSNPDll.AddressSetting, "127.0.0.1");
            Environment.SetEnvironmentVariable(CSNPDll.PortSetting, instrument.Port.ToString());
            instrument.AddUnit((byte)FiName.FI_RTC, (byte)FiName.FI_RTC + 1, 5001);
            instrument.AddUnit((byte)FiName.FI_IMU, (byte)FiName.FI_IMU + 1, 5002);
            // The RTC answers 2026-12-24 09:45:30 (seconds, minutes, hours, day, month, year, weekday).
            instrument.SetResponse((byte)FiName.FI_RTC, (ushort)FIRtcFuncionId.F_RTC_GET_TIME, 0, new byte[] { 1, 30, 45, 9, 24, 12, 26, 4 });

            var found = new CountdownEvent(2);
            var network = new TornadoLocalNetwork2(NetworkProviderConnectionParams.Default, NetworkLoggingOptions.None);
            network.NewLocalFi += (s, e) => { Console.WriteLine("Unit found: " + e.UnitInterface.GetType().Name); found.Signal(); };
            NetworkRoot.Instance.AddNetworkProvider(network);
            if (!found.Wait(5000))
            {
                Console.WriteLine("The network handed on too few units.");
                return 1;
            }

            var rtc = (RtcUnit)network.GetUnitInterface(FiName.FI_RTC);
            rtc.GetDateTime(out DateTime time, out bool valid);
            Console.WriteLine("RTC time: " + time.ToString("yyyy-MM-dd HH:mm:ss") + (valid ? "" : " (not valid)"));
            Console.WriteLine("Units on the network: " + network.GetUnitInterfaces().Count);

            NetworkRoot.Instance.RemoveNetworkProvider(network);
            network.Dispose();
        }
        return 0;
    }
}
