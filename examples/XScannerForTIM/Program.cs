using System;
using System.Linq;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.IM;
using RiForTim.Instrument.Base;
using SNPMasterMCPP;
using SnpInstrumentStandIn;
using XScannerForTIM.Instrument;

namespace XScannerForTIMExample
{
    /// <summary>
    /// Does the installation manager's part against the stand-in instrument (SNP over UDP on
    /// 127.0.0.1): creates the X9 plug-in, hands in the callbacks, calls it and prints the XML that
    /// it reports; then the same with a plug-in built on RiInstrumentBase.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            using (var instrument = new StandInInstrument())
            {
                Environment.SetEnvironmentVariable(XScanner.UsbAddressSetting, "127.0.0.1");
                Environment.SetEnvironmentVariable(CSNPDll.PortSetting, instrument.Port.ToString());
                StandInUnit im = instrument.AddUnit(1, 2, 1001);
                im.RegisteredEventId = (ushort)FuncIDs.FUNCID_IM_EV_INSTRUMENTREADY;
                im.KeyFunctId = (ushort)FUNCID_FI_SHARED_IM.F_TRY_KEY;
                // As the tests do, this example starts behind the unlock: the stand-in is told to
                // take the key that the plug-in sends.
                im.Unlocked = true;
                byte[] config = new byte[130];
                BinConvert.UInt16ToBytes(899).CopyTo(config, 0);
                BinConvert.UInt32ToBytes(42).CopyTo(config, 2);
                BinConvert.String30ToBytes("Brimeto X9").CopyTo(config, 6);
                BinConvert.String30ToBytes("X9").CopyTo(config, 36);
                new byte[] { 8, 2, 5, 1 }.CopyTo(config, 126);
                instrument.SetResponse(1, (ushort)FUNCID_FI_SHARED_IM.F_GET_CONFIGURATION, 0, config);
                instrument.SetResponse(1, (ushort)FUNCID_FI_SHARED_IM.F_GET_DYNAMIC_CONFIGURATION, 0,
                    BinConvert.UInt32ToBytes(41).Concat(BinConvert.UInt32ToBytes(2027 << 16 | 6 << 8 | 30))
                    .Concat(BinConvert.String256ToBytes("X9;PREMIUM;1;2;3;4")).Concat(new byte[] { 1, 1 }).ToArray());
                instrument.SetVariable(1, (ushort)VARID_FI_SHARED_IM.VAR_PRODUCTION_DATE, BinConvert.UInt32ToBytes(2024 | 5 << 16 | 17 << 24));

                var scanner = new XScanner();
                scanner.OnReportStatus += xml => Console.WriteLine("status: " + xml);
                scanner.OnReportResult += xml => Console.WriteLine("result: " + xml);
                scanner.GetInstrumentInfo();
                scanner.SetInstrumentOptions(1, "X9-OPT-150:X9;PREMIUM;1;2;3;4:8990042");
                Console.WriteLine("option key sent: " + BinConvert.BytesToString512(instrument.Requests.Last(r => r.Item2 == (ushort)FUNCID_FI_SHARED_IM.F_ADD_OPTION_KEY).Item3, 0));

                var plugin = new RiPlugin();
                plugin.OnReportStatus += xml => Console.WriteLine("status: " + xml);
                plugin.OnReportProgress += value => Console.WriteLine("progress: " + value);
                plugin.OnReportResult += xml => Console.WriteLine("result: " + xml);
                plugin.Connect();
            }
        }

        /// <summary>
        /// A plug-in as its author builds it on RiInstrumentBase: it reports through the base.
        /// </summary>
        private class RiPlugin : RiInstrumentBase
        {
            public override void Connect()
            {
                ReportStatus(TimOperationStatusCodes.Connecting, "USB");
                ReportProgress(100);
                ReportResult("<OperationResults><ErrorCode>0</ErrorCode></OperationResults>");
            }
        }
    }
}
