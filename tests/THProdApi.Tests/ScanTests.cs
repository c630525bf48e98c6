using System;
using System.IO;
using System.Linq;
using System.Text;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.IM;
using Brimeto.TJ.THProdApi;
using Xunit;

/// <summary>The dome scan of a Tornado and the check of its scan files.</summary>
public class ScanTests : StandInTestBase
{
    private static byte[] ScanFinished(FI_STATE status, FI_IM_FAIL_REASON reason)
    {
        return Bytes(new[] { (byte)status }, BinConvert.String256ToBytes("/mnt/sdcard/test.tzf"), BinConvert.UInt32ToBytes((uint)reason));
    }

    [Fact]
    public void ADomeScanRunsUntilTheInstrumentReportsItFinished()
    {
        var tornado = Connect(new TornadoInstrument());
        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_TORNADO_IM.F_SCAN_DOME, EventFollows, null, (ushort)FUNCID_FI_TORNADO_IM.EV_SCAN_FINISHED,
            ScanFinished(FI_STATE.TS_OK, FI_IM_FAIL_REASON.FR_NONE));
        var scan = new DomeScan(tornado) { ScanDomeFrequency = 166666, ScanDomeOutputFile = "HS_L2_F1.tzf" };

        scan.FunctionTestDomeScan(out DomeScanValues values);
        Assert.True(values.ValuesOK);
        byte[] request = LastRequest(ImFI, (ushort)FUNCID_FI_TORNADO_IM.F_SCAN_DOME);
        Assert.Equal(166666.0, BinConvert.BytesToDouble(request, 0));
        Assert.Contains("/mnt/sdcard/HS_L2_F1.tzf", Encoding.ASCII.GetString(request));

        Stand.SetResponse(ImFI, (ushort)FUNCID_FI_TORNADO_IM.F_SCAN_DOME, EventFollows, null, (ushort)FUNCID_FI_TORNADO_IM.EV_SCAN_FINISHED,
            ScanFinished(FI_STATE.TS_FAIL, FI_IM_FAIL_REASON.FR_DRIVE_BLOCKED));
        var ex = Assert.Throws<CommunicationException>(() => scan.FunctionTestDomeScan(out values));
        Assert.False(values.ValuesOK);
        Assert.Equal(FI_IM_FAIL_REASON.FR_DRIVE_BLOCKED, values.ImFailReason);
        Assert.Equal(FI_STATE.TS_EVENT_FOLLOWS, ex.ReqResState);
        Assert.Equal(FI_STATE.TS_FAIL, ex.EventState);
    }

    /// <summary>
    /// The scan files come from the instrument by SFTP (the local SSH server, tjtest, stands for
    /// it); the TopoCheck program that checks them is not here, so the check reports failure.
    /// </summary>
    [Fact]
    public void TheScanFilesAreFetchedAndTheMissingTopoCheckFailsTheCheck()
    {
        string user = Environment.GetEnvironmentVariable("TJ_FT_USER") ?? "tjtest";
        string password = Environment.GetEnvironmentVariable("TJ_FT_PASSWORD") ?? "tjtest";
        string home = Path.Combine("/home", user);
        string results = Path.Combine(Path.GetTempPath(), "topo-" + Guid.NewGuid().ToString("N").Substring(0, 8));
        File.WriteAllText(Path.Combine(home, "STD_L2_F1.tzf"), "scan face 1");
        File.WriteAllText(Path.Combine(home, "STD_L2_F2.tzf"), "scan face 2");
        Directory.CreateDirectory(Path.Combine(results, "500kHz"));
        try
        {
            var tornado = Connect(new TornadoInstrument());
            if (Environment.GetEnvironmentVariable("TJ_FT_HOST") != null)
                tornado.FileSystem.Host = Environment.GetEnvironmentVariable("TJ_FT_HOST");
            tornado.FileSystem.ConfigureLogin(user, password);
            var check = new ScanCheck(tornado) { ScanDomeFrequency = 500000, TopoResultPath = results, TopoCheckerPath = results, TopoCheckerIniFile = "topo.ini" };

            Assert.False(check.LoadAndTopoCheckTask());

            Assert.Equal("scan face 1", File.ReadAllText(Path.Combine(results, "500kHz", "STD_L2_F1.tzf")));
            Assert.Equal("scan face 2", File.ReadAllText(Path.Combine(results, "500kHz", "STD_L2_F2.tzf")));
        }
        finally
        {
            File.Delete(Path.Combine(home, "STD_L2_F1.tzf"));
            File.Delete(Path.Combine(home, "STD_L2_F2.tzf"));
            Directory.Delete(results, true);
        }
    }
}
