using System;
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

        Mutex singleInstanceMutex = new Mutex(true, "TormeroIMNotifier_SingleInstanceMutex", out createdNew);

        if (createdNew)
        {
            Settings.Default.PackagesUrl = "https://packages.updates.example/feed/";
            Settings.Default.ApplicationName = "Tormero Geospatial";
            Settings.Default.ProductName = "Tormero Geospatial Installation Manager 4.0";
            Settings.Default.BaseProductName = "Tormero Geospatial Installation Manager";
            IMNotifier notifierForm = new IMNotifier();
            notifierForm.Show();
            Application.Run(new NotifierApplicationContext(notifierForm));
            singleInstanceMutex.ReleaseMutex();
        }
        return;
    }
}
