using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

// The notifier keeps its settings in statics, one log file and the registry: one test at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The updates-server stand-in (stubs/UpdatesServer/updates_server.py) on a free port of 127.0.0.1.
/// </summary>
public sealed class UpdatesServer : IDisposable
{
    private readonly Process process;

    public string Url { get; private set; }

    public UpdatesServer()
    {
        string directory = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(directory, "stubs", "UpdatesServer", "updates_server.py")))
            directory = Path.GetDirectoryName(directory.TrimEnd(Path.DirectorySeparatorChar));
        ProcessStartInfo start = new ProcessStartInfo("python3", "\"" + Path.Combine(directory, "stubs", "UpdatesServer", "updates_server.py") + "\" --port 0");
        start.UseShellExecute = false;
        start.RedirectStandardOutput = true;
        process = Process.Start(start);
        // "listening on http://127.0.0.1:<port>/"
        Url = process.StandardOutput.ReadLine().Substring("listening on ".Length);
    }

    public void Dispose()
    {
        process.Kill();
        process.WaitForExit();
        process.Dispose();
    }
}

/// <summary>
/// The one thread that runs the notifier's message loops, one after the other: Mono's WinForms
/// hands async completions (the WebClient's) to the first UI thread of the process.
/// </summary>
internal static class UiThread
{
    private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

    static UiThread()
    {
        Thread thread = new Thread(() =>
        {
            foreach (Action action in work.GetConsumingEnumerable())
                action();
        });
        thread.IsBackground = true;
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
    }

    /// <summary>
    /// Queues the action; the event returned is set once it has run.
    /// </summary>
    public static ManualResetEventSlim Run(Action action)
    {
        ManualResetEventSlim done = new ManualResetEventSlim();
        work.Add(() =>
        {
            try
            {
                action();
            }
            finally
            {
                done.Set();
            }
        });
        return done;
    }
}

/// <summary>
/// A NotifierForm in its message loop, started as Program.cs starts it.
/// </summary>
internal sealed class NotifierHost : IDisposable
{
    private readonly ManualResetEventSlim ended;

    public NotifierForm Form { get; private set; }

    public NotifierHost()
    {
        Exception failure = null;
        using (ManualResetEventSlim ready = new ManualResetEventSlim())
        {
            ended = UiThread.Run(() =>
            {
                try
                {
                    Form = new NotifierForm();
                    Form.Show();
                }
                catch (Exception ex)
                {
                    failure = ex;
                    return;
                }
                finally
                {
                    ready.Set();
                }
                Application.Run(new NotifierApplicationContext(Form));
            });
            ready.Wait();
        }
        if (failure != null)
            throw failure;
    }

    /// <summary>
    /// Runs one of the form's event handlers on its UI thread, as the event would.
    /// </summary>
    public void Raise(string handler, EventArgs args)
    {
        MethodInfo method = typeof(NotifierForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
        Form.Invoke((Action)(() => method.Invoke(Form, new object[] { null, args })));
    }

    public bool WaitForExit()
    {
        return ended.Wait(TimeSpan.FromSeconds(30));
    }

    public void Dispose()
    {
        if (!ended.IsSet)
        {
            Raise("toolStripMenuItemExit_Click", EventArgs.Empty);
            WaitForExit();
        }
    }
}

internal static class Notifier
{
    public const string Installer = "Test Installation Manager";

    /// <summary>
    /// Windows always has this value; a new Mono registry doesn't, and the form reads it.
    /// </summary>
    public static void SeedDoubleClickSpeed()
    {
        if (Registry.GetValue(@"HKEY_CURRENT_USER\Control Panel\Mouse", "DoubleClickSpeed", null) == null)
            Registry.SetValue(@"HKEY_CURRENT_USER\Control Panel\Mouse", "DoubleClickSpeed", "500");
    }

    /// <summary>
    /// What the installation manager records for the receiver: a device known to the stand-in's
    /// feed (RX1001, entitled to firmware 6.20, 6.30 on the server) and its installed firmware.
    /// </summary>
    public static void SeedReceiver(string company, string installedFirmware)
    {
        string root = string.Format(@"Software\{0}\{1} Notifier\Receiver", company, Installer);
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(root))
        {
            key.SetValue("SerialNumber", "RX1001");
            key.SetValue("DeviceType", "R12");
            key.SetValue("DeviceTypeDisplayName", "R12 receiver");
        }
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(root + @"\Components\Firmware"))
        {
            key.SetValue("VersionInstalled", installedFirmware);
            key.SetValue("target_version_location@type", "local_registry_version");
            key.SetValue("target_version_location", @"HKEY_CURRENT_USER\Software\Brimeto\R12\FirmwareVersion");
        }
    }

    public static string SettingsKey(string company)
    {
        return string.Format(@"Software\{0}\{1} Notifier", company, Installer);
    }

    /// <summary>
    /// Waits until the last slot of a check has been answered: only then is LastCheckDateTime written.
    /// </summary>
    public static RegistryKey WaitForCheckEnd(string company)
    {
        for (int i = 0; i < 300; i++)
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey(SettingsKey(company));
            if (key != null && key.GetValue("LastCheckDateTime") != null)
                return key;
            Thread.Sleep(100);
        }
        throw new TimeoutException("the update check did not finish");
    }

    public static string LogPath
    {
        get { return (string)typeof(AppLogger).GetMethod("GetLogFilePath", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null); }
    }

    public static long LogLength()
    {
        return File.Exists(LogPath) ? new FileInfo(LogPath).Length : 0;
    }

    /// <summary>
    /// What the notifier logged since the given length of the log.
    /// </summary>
    public static string LogSince(long start)
    {
        using (FileStream stream = new FileStream(LogPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
        {
            stream.Seek(start, SeekOrigin.Begin);
            return new StreamReader(stream).ReadToEnd();
        }
    }
}
