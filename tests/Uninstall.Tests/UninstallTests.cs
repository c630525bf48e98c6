using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using Xunit;

public class UninstallTests
{
    const string UninstallPath = @"Software\Microsoft\Windows\CurrentVersion\Uninstall";

    [Fact]
    public void RunsTheUninstallOfThePreviousInstallationManagerOnly()
    {
        string dir = Path.Combine(Path.GetTempPath(), "uninstall-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        string script = Path.Combine(dir, "record.sh");
        File.WriteAllText(script, "echo \"$0 $@\" >> " + Path.Combine(dir, "ran.txt") + "\n");
        string ours = "TestIM" + Guid.NewGuid().ToString("N"), other = "TestOther" + Guid.NewGuid().ToString("N");
        using (RegistryKey uninstall = Registry.LocalMachine.CreateSubKey(UninstallPath))
        {
            using (RegistryKey k = uninstall.CreateSubKey(ours))
            {
                k.SetValue("DisplayName", "Brimeto Installation Manager");
                k.SetValue("UninstallString", "/bin/sh " + script + " ours /I{1234}");
            }
            using (RegistryKey k = uninstall.CreateSubKey(other))
            {
                k.SetValue("DisplayName", "Some Other Product");
                k.SetValue("UninstallString", "/bin/sh " + script + " other /I{5678}");
            }
        }
        try
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UninstallPreviousTIMMSI.exe");
            using (Process p = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false }))
                Assert.True(p.WaitForExit(60000));
            string[] ran = File.ReadAllLines(Path.Combine(dir, "ran.txt"));
            Assert.Equal(new[] { script + " ours /x{1234} /passive" }, ran);
        }
        finally
        {
            using (RegistryKey uninstall = Registry.LocalMachine.OpenSubKey(UninstallPath, true))
            {
                uninstall.DeleteSubKeyTree(ours);
                uninstall.DeleteSubKeyTree(other);
            }
            Directory.Delete(dir, true);
        }
    }
}
