// Creates an instrument object of the production-test library (041) from its address, as a caller
// does: the factory reads the device id over SSH from the instrument's variable store (the local SSH
// server stands for the instrument; host, user and password from TJ_FT_HOST, TJ_FT_USER and
// TJ_FT_PASSWORD, as in the tests), and the instrument's units answer from the SNP stand-in started
// here. It connects, unlocks and runs two components' jobs: a collimator measurement and reading the
// TAM's vertical axis orientation.
using System;
using System.IO;
using System.Linq;
using System.Net;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.IM;
using Brimeto.TJ.THProdApi;
using SNPMasterMCPP;
using SnpInstrumentStandIn;

internal static class Program
{
    private const string VarStore = "/mnt/factory/TOR_Application/FI_TORNADO_IM_VarStore.xml";

    private static int Main()
    {
        var ip = IPAddress.Parse(Environment.GetEnvironmentVariable("TJ_FT_HOST") ?? "127.0.0.1");
        string user = Environment.GetEnvironmentVariable("TJ_FT_USER") ?? "tjtest";
        string password = Environment.GetEnvironmentVariable("TJ_FT_PASSWORD") ?? "tjtest";
        bool written = !File.Exists(VarStore);
        try
        {
            // The factory data of the instrument that the SSH server stands for: a Tornado.
            if (written)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(VarStore));
                File.WriteAllText(VarStore, "<VarStore><Variable><Name>VAR_PRODUCTION_NUMBER</Name><Value>78500047 000123</Value></Variable></VarStore>");
            }
            using (var stand = new StandInInstrument())
            {
                Environment.SetEnvironmentVariable(CSNPDll.PortSetting, stand.Port.ToString());
                StandInUnit im = stand.AddUnit(1, 2, 1001);
                im.KeyFunctId = (ushort)FUNCID_FI_SHARED_IM.F_TRY_KEY;
                var config = new byte[358];
                BinConvert.UInt32ToBytes(123).CopyTo(config, 2);
                BinConvert.String30ToBytes("78500047 000123").CopyTo(config, 96);
                stand.SetResponse(1, (ushort)FUNCID_FI_SHARED_IM.F_GET_CONFIGURATION, 0, config);
                stand.SetResponse(1, (ushort)FUNCID_FI_SHARED_IM.F_COLLI_MEASURE, (byte)FI_STATE.TS_EVENT_FOLLOWS, null, (ushort)FUNCID_FI_SHARED_IM.EV_COLLI_MEASURE_COMPLETED,
                    new byte[] { 0 }.Concat(BinConvert.Int32ToBytes(-120)).Concat(BinConvert.Int32ToBytes(340)).Concat(new byte[] { 200, 30, 12, 2 }).ToArray());
                stand.SetResponse(1, (ushort)FUNCID_FI_SHARED_IM.F_SUBSYSTEM_GET_VARIABLE, 0, new byte[] { 10 }.Concat(BinConvert.UInt16ToBytes((ushort)CFI_ID.CFI_ID_TAM_ORI_ANGLE_V))
                    .Concat(new byte[] { (byte)VarTypeID.ID_FLOAT }).Concat(BinConvert.BytesToBytesOfOrionArray(BinConvert.FloatToBytes(1910000f))).ToArray());

                Instrument instrument = InstrumentFactory.CreateInstrument(ip, user, new[] { password });
                if (instrument == null)
                {
                    Console.WriteLine("No instrument identified at " + ip);
                    return 1;
                }
                Console.WriteLine("Instrument: " + instrument.GetType().Name + " at " + instrument.IPAddress);
                instrument.Connect();
                Console.WriteLine("Connected: production number " + instrument.ProductionNumber + ", serial number " + instrument.SerialNumber);

                // The stand-in refuses every key unless it is told otherwise: as the tests do, this
                // example tells it to take the key that the instrument object sends.
                Console.WriteLine("Unlocking: the stand-in is told to accept the key, as in the tests.");
                im.Unlocked = true;
                Console.WriteLine("Unlocked: " + instrument.Unlock());

                var status = instrument.Collimator.Measure(out int ux, out int uy, out byte adMax, out _, out _, out _);
                Console.WriteLine($"Collimator measurement: {status}, spot at ({ux}, {uy}) cpx, brightness {adMax}");
                Console.WriteLine($"Vertical axis orientation: {Conversion.cc2Gon(instrument.TAM.GetAxisOrientation(TAM.Axis.Vertical)):N4} gon");
                instrument.Disconnect();
                return 0;
            }
        }
        finally
        {
            if (written)
                File.Delete(VarStore);
        }
    }
}
