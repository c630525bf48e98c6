using System;
using System.IO;
using System.Linq;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.IM;
using Brimeto.TJ.THProdApi;
using Xunit;

/// <summary>
/// The firmware update: the package goes by SFTP to the instrument's RAM disk (the local SSH
/// server, tjtest, stands for the instrument's file system), then the update unit installs it.
/// </summary>
public class FirmwareUpdateTests : StandInTestBase
{
    [Fact]
    public void ThePackageIsUploadedAndInstalledUntilTheUpdateCompletes()
    {
        const string ramdisk = "/mnt/ramdisk";
        bool created = !Directory.Exists(ramdisk);
        Directory.CreateDirectory(ramdisk);
        string local = Path.Combine(Path.GetTempPath(), "fw-" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".pkg");
        string remote = Path.Combine(ramdisk, Path.GetFileName(local));
        File.WriteAllBytes(local, Enumerable.Range(0, 5000).Select(i => (byte)i).ToArray());
        try
        {
            if (created)
                System.Diagnostics.Process.Start("chmod", "777 " + ramdisk).WaitForExit();
            const byte fi = FITHUPDATE.FI_TH_UPDATE;
            Stand.AddUnit(fi, (byte)SNPMasterMCPP.SNP_EI_TYPE.SNP_EI_TYPE_GDCIF, 5003);
            var tornado = Connect(new TornadoInstrument());
            var progress = new byte[2 + 2 * 256];
            progress[0] = 60;
            BinConvert.String256ToBytes("Installing TAM").CopyTo(progress, 1);
            OnRequest(fi, (ushort)FUNCID_FI_TH_UPDATE.F_UPDATE_TH_FIRMWARE, 1, () =>
            {
                Stand.SendEvent(fi, (ushort)FUNCID_FI_TH_UPDATE.EV_UPDATE_PROGRESS, progress);
                Stand.SendEvent(fi, (ushort)FUNCID_FI_TH_UPDATE.EV_TH_UPDATE_COMPLETED, new byte[] { 0 });
            });
            string user = Environment.GetEnvironmentVariable("TJ_FT_USER") ?? "tjtest";
            string password = Environment.GetEnvironmentVariable("TJ_FT_PASSWORD") ?? "tjtest";
            var update = new FirmwareUpdate(tornado, user, new[] { "wrong-password", password });

            update.FWUpdateViaSFTP(local);

            Assert.Equal(File.ReadAllBytes(local), File.ReadAllBytes(remote));
            Assert.Equal(BinConvert.String256ToBytes(remote), LastRequest(fi, (ushort)FUNCID_FI_TH_UPDATE.F_INIT_TH_UPDATE));
            Assert.Equal("Installing TAM", update.StepDescription);
            Assert.Equal(100, update.Progress);
        }
        finally
        {
            File.Delete(local);
            File.Delete(remote);
            if (created)
                Directory.Delete(ramdisk);
        }
    }

    [Fact]
    public void AMissingPackageIsNeitherSentNorInstalled()
    {
        const byte fi = FITHUPDATE.FI_TH_UPDATE;
        Stand.AddUnit(fi, (byte)SNPMasterMCPP.SNP_EI_TYPE.SNP_EI_TYPE_GDCIF, 5003);
        var tornado = Connect(new TornadoInstrument());
        var update = new FirmwareUpdate(tornado, "tjtest", new[] { "tjtest" });
        Assert.Throws<FileNotFoundException>(() => update.FWUpdateViaSFTP("/nonexistent/fw.pkg"));
        Assert.Equal(0, RequestCount(fi, (ushort)FUNCID_FI_TH_UPDATE.F_INIT_TH_UPDATE));
    }
}
