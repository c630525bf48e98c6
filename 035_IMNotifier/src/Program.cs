/*
 * Keeps one running copy per machine session through a named mutex: the first process sets the
 * static AppStartup settings, shows the notifier form and runs the message loop, while later
 * launches find the mutex already exists and exit at once.
 */
using System;
using System.Configuration;
using System.Threading;
using System.Windows.Forms;
using Brimeto.IMNotifier;

internal static class SingleInstanceLauncher
{
    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main()
    {
        bool createdNew;

        // Because initialOwner is true, createdNew is true only when this call made the mutex.
        Mutex singleInstanceMutex = new Mutex(true, "TormeroIMNotifier_SingleInstanceMutex", out createdNew);

        if (createdNew)
        {
            // The exe's config may name another updates server (appSettings key UpdatesServerUrl).
            AppStartup.UpdatesServerUrl = ConfigurationManager.AppSettings["UpdatesServerUrl"] ?? "https://packages.updates.example/feed/";
            AppStartup.CompanyName = "Tormero Geospatial";
            AppStartup.ApplicationName = "Tormero Geospatial Installation Manager 4.0";
            AppStartup.InstallerApplicationName = "Tormero Geospatial Installation Manager";
            NotifierForm notifierForm = new NotifierForm();
            notifierForm.Show();
            Application.Run(new NotifierApplicationContext(notifierForm));
            // The mutex is released only after Run returns, so launches during the loop still
            // exit.
            singleInstanceMutex.ReleaseMutex();
        }
        return;
    }
}
