using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Brimeto.Installer.Properties;
using Microsoft.Win32;
using Xunit;

// Both tests start the Launcher, which keeps its values in statics: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public sealed class LauncherTests
{
    public LauncherTests()
    {
        // Windows always has this value; a new Mono registry doesn't, and the notifier reads it.
        if (Registry.GetValue(@"HKEY_CURRENT_USER\Control Panel\Mouse", "DoubleClickSpeed", null) == null)
            Registry.SetValue(@"HKEY_CURRENT_USER\Control Panel\Mouse", "DoubleClickSpeed", "500");
    }

    private static Thread StartLauncher()
    {
        Thread launcher = new Thread(() => typeof(Settings).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] }));
        launcher.SetApartmentState(ApartmentState.STA);
        launcher.Start();
        return launcher;
    }

    private static T WaitForForm<T>(Func<T, bool> match) where T : Form
    {
        for (int i = 0; i < 100; i++)
        {
            T form = Application.OpenForms.OfType<T>().FirstOrDefault(match);
            if (form != null)
                return form;
            Thread.Sleep(100);
        }
        return null;
    }

    [Fact]
    public void Launcher_RunsEveryCall_AndStartsTheUpdateCheckTrayWithTheBrimetoValues()
    {
        Thread launcher = StartLauncher();
        NotifierForm tray = WaitForForm<NotifierForm>(form => !form.Visible);
        Assert.NotNull(tray);
        try
        {
            Settings settings = Settings.Default;
            Assert.Equal("Brimeto", settings.CompanyName);
            Assert.Equal("Brimeto Installation Manager", settings.InstallerApplicationName);
            Assert.Equal("xml/TMOSoftwareManager_downloads.xml", settings.TmoDownloadsPath);
            Assert.Equal("xml/ProductActivation_downloads.xml", settings.ProductActivationDownloadsPath);
            Assert.True(settings.SoftwareUpdateEnabled && settings.ProductStartEnabled && settings.ComponentLaunchEnabled
                && settings.ConfigurationOpenEnabled && settings.WindowLaunchEnabled && settings.ShortcutCreationEnabled
                && settings.ToolLaunchEnabled && settings.DialogLaunchEnabled);
            Assert.Equal("https://help.vendor.example/installation-manager-windows/", settings.HelpLink);
            NotifyIcon icon = (NotifyIcon)typeof(NotifierForm).GetField("notifyIcon", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tray);
            Assert.True(icon.Visible);
            Assert.Equal("Brimeto Installation Manager Notifier", icon.Text);
            Assert.Equal("Brimeto Installation Manager Notifier", AppStartup.MutexId);
            // The tray's own settings, under the company and the installer's name.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Brimeto\Brimeto Installation Manager Notifier"))
                Assert.Equal(7, key.GetValue("CheckIntervalInDays"));
        }
        finally
        {
            tray.Invoke((Action)(() => typeof(NotifierForm).GetMethod("toolStripMenuItemExit_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tray, new object[] { null, EventArgs.Empty })));
            Assert.True(launcher.Join(TimeSpan.FromSeconds(30)));
        }
    }

    [Fact]
    public void Launcher_WithoutAnUpdatesServer_ShowsTheMissingSetting_AndStartsNoTray()
    {
        Settings.Default["UpdatesServerUrl"] = "";
        try
        {
            Thread launcher = StartLauncher();
            Form message = WaitForForm<Form>(form => form.Text == "Brimeto Installation Manager");
            Assert.NotNull(message);
            // Mono's message box keeps its text in this field.
            Assert.Equal("'UpdatesServer' is not specified", message.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(message));
            message.Invoke((Action)message.Close);
            Assert.True(launcher.Join(TimeSpan.FromSeconds(30)));
            Assert.Empty(Application.OpenForms.OfType<NotifierForm>());
        }
        finally
        {
            Settings.Default.Reload();
        }
    }
}
