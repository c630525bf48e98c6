using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

public sealed class NotifierTests : IClassFixture<NotifierTests.ServerFixture>, IDisposable
{
    public sealed class ServerFixture : IDisposable
    {
        public readonly UpdatesServer Server = new UpdatesServer();

        public void Dispose()
        {
            Server.Dispose();
        }
    }

    private readonly string company = "NotifierTests " + Guid.NewGuid().ToString("N");
    private readonly long logStart = Notifier.LogLength();

    public NotifierTests(ServerFixture fixture)
    {
        Notifier.SeedDoubleClickSpeed();
        AppStartup.CompanyName = company;
        AppStartup.InstallerApplicationName = Notifier.Installer;
        AppStartup.ApplicationName = "Test Notifier";
        AppStartup.UpdatesServerUrl = fixture.Server.Url;
    }

    public void Dispose()
    {
        Registry.CurrentUser.DeleteSubKeyTree(@"Software\" + company, false);
    }

    [Fact]
    public void Start_TakesTheMutex_ShowsTheTrayIcon_AndHidesTheForm()
    {
        ManualResetEventSlim ended = UiThread.Run(() => typeof(NotifierForm).Assembly.GetType("SingleInstanceLauncher")
            .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null));
        NotifierForm form = null;
        for (int i = 0; i < 100 && (form == null || form.Visible); i++)
        {
            Thread.Sleep(100);
            form = Application.OpenForms.OfType<NotifierForm>().FirstOrDefault();
        }
        Assert.NotNull(form);
        try
        {
            Assert.False(form.Visible);
            NotifyIcon icon = (NotifyIcon)typeof(NotifierForm).GetField("notifyIcon", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            Assert.True(icon.Visible);
            Assert.Equal("Tormero Geospatial Installation Manager 4.0", icon.Text);
            using (RegistryKey settings = Registry.CurrentUser.OpenSubKey(@"Software\Tormero Geospatial\Tormero Geospatial Installation Manager Notifier"))
                Assert.Equal(7, settings.GetValue("CheckIntervalInDays"));
            bool createdNew;
            using (new Mutex(false, "TormeroIMNotifier_SingleInstanceMutex", out createdNew))
                Assert.False(createdNew);
        }
        finally
        {
            form.Invoke((Action)(() => typeof(NotifierForm).GetMethod("toolStripMenuItemExit_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty })));
            Assert.True(ended.Wait(TimeSpan.FromSeconds(30)));
        }
    }

    [Fact]
    public void TimerCheck_AsksForEachSlot_ListsTheEntitledUpdate_AndRecordsTheCheck()
    {
        Notifier.SeedReceiver(company, "6.10");
        using (NotifierHost host = new NotifierHost())
        {
            host.Raise("timerCheckForUpdates_Tick", EventArgs.Empty);
            using (RegistryKey settings = Notifier.WaitForCheckEnd(company))
            {
                Assert.NotNull(settings.GetValue("LastCheckDateTimeUTC"));
                Assert.True((long)settings.GetValue("LastCheckTicks") > DateTime.Now.AddMinutes(-1).Ticks);
            }
        }
        string log = Notifier.LogSince(logStart);
        Assert.Contains("updates_check3.php?serial_no=RX1001&hardware=R12&windows_version=", log);
        Assert.Contains("Latest entitled R12 receiver firmware 6.20(6.20)", log);
        // The extra slot, this computer, asks behind the licence check: without the signed
        // licensing DLL its serial number is unknown, and the server says so.
        Assert.Contains("Licensing DLL was not found.", log);
        Assert.Contains("unknown serial number Unknown", log);
    }

    [Fact]
    public void CheckForUpdates_OnDemand_ReportsUpToDate()
    {
        Notifier.SeedReceiver(company, "6.30");
        using (NotifierHost host = new NotifierHost())
        {
            host.Raise("toolStripMenuItemCheckForUpdates_Click", EventArgs.Empty);
            Notifier.WaitForCheckEnd(company).Close();
        }
        Assert.Contains("Your R12 receiver system is up-to-date.", Notifier.LogSince(logStart));
    }

    [Fact]
    public void CheckForUpdates_BeyondTheMaintenanceAgreement_ListsTheServersVersion()
    {
        Notifier.SeedReceiver(company, "6.20");
        using (NotifierHost host = new NotifierHost())
        {
            host.Raise("toolStripMenuItemCheckForUpdates_Click", EventArgs.Empty);
            Notifier.WaitForCheckEnd(company).Close();
        }
        string log = Notifier.LogSince(logStart);
        Assert.Contains("Latest on server R12 receiver firmware 6.30(6.30)", log);
        Assert.DoesNotContain("Latest entitled", log);
    }

    [Fact]
    public void CheckForUpdates_ServerNotAnswering_LogsTheFailure_AndFinishesTheCheck()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        AppStartup.UpdatesServerUrl = string.Format("http://127.0.0.1:{0}/", ((IPEndPoint)listener.LocalEndpoint).Port);
        listener.Stop();
        Notifier.SeedReceiver(company, "6.10");
        using (NotifierHost host = new NotifierHost())
        {
            host.Raise("toolStripMenuItemCheckForUpdates_Click", EventArgs.Empty);
            Notifier.WaitForCheckEnd(company).Close();
        }
        string[] lines = Notifier.LogSince(logStart).Split('\n');
        int request = Array.FindIndex(lines, line => line.Contains("serial_no=RX1001"));
        Assert.True(request >= 0);
        Assert.Contains(" ERROR ", lines[request + 1]);
    }

    [Fact]
    public void DoubleClick_StartsTheInstallationManager()
    {
        using (NotifierHost host = new NotifierHost())
        {
            host.Raise("notifyIcon_MouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            host.Raise("notifyIcon_MouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            // The double-click timer then runs the installation manager, which isn't installed here.
            string expected = System.IO.Path.GetFileName(AppStartup.GetExecutablePath()) + " not found.";
            for (int i = 0; i < 50 && !Notifier.LogSince(logStart).Contains(expected); i++)
                Thread.Sleep(100);
            Assert.Contains(expected, Notifier.LogSince(logStart));
        }
    }

    [Fact]
    public void DoubleClick_AsTheTrayIconRaisesIt_StartsTheInstallationManagerOnce()
    {
        using (NotifierHost host = new NotifierHost())
        {
            host.Raise("notifyIcon_MouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            host.Raise("notifyIcon_DoubleClick", EventArgs.Empty);
            host.Raise("notifyIcon_MouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            // Past the double-click timer (the double-click speed plus 50 ms).
            Thread.Sleep(2000);
        }
        string expected = System.IO.Path.GetFileName(AppStartup.GetExecutablePath()) + " not found.";
        Assert.Equal(2, Notifier.LogSince(logStart).Split(new[] { expected }, StringSplitOptions.None).Length);
    }

    [Fact]
    public void InstalledVersion_OfALocalPath_IsTheFilesVersion()
    {
        Assert.Equal(new Version(1, 0, 0, 0), new BrimetoDeviceInfoProvider().GetInstalledVersion("local_path", typeof(NotifierForm).Assembly.Location, ""));
    }

    [Fact]
    public void Product_WithAnInstalledEntitledInstall_AndNoneOnTheServer_HasPendingUpdates()
    {
        System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
        doc.LoadXml("<Product><latest_entitled><install><system_tray_notification>This notifier 1.0</system_tray_notification><version>1.0</version>"
            + "<target_version_location><location><type>local_path</type></location>" + typeof(NotifierForm).Assembly.Location + "</target_version_location>"
            + "</install><package /></latest_entitled><latest_on_server><package /></latest_on_server></Product>");
        Product product = new Product(new BrimetoDeviceInfoProvider());
        product.ParseResponse(doc.DocumentElement);
        Assert.True(product.HasPendingUpdates());
    }

    [Fact]
    public void Exit_UnregistersTheDevices_AndEndsTheProgram()
    {
        Notifier.SeedReceiver(company, "6.10");
        NotifierHost host = new NotifierHost();
        host.Raise("toolStripMenuItemExit_Click", EventArgs.Empty);
        Assert.True(host.WaitForExit());
        Assert.Null(Registry.CurrentUser.OpenSubKey(Notifier.SettingsKey(company) + @"\Receiver"));
        Assert.Null(Registry.CurrentUser.OpenSubKey(Notifier.SettingsKey(company) + @"\Standard"));
    }
}
