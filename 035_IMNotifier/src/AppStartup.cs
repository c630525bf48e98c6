/*
 * Holds the notifier's static startup settings, derives paths and display names from them, and
 * starts the notifier UI at most once per mutex name. Callers set CompanyName, MutexId,
 * UpdatesServerUrl, ApplicationName and InstallerApplicationName first. EnsureSingleInstance
 * validates four of them, and the derived getters cache whatever they see on first use.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Brimeto.IMNotifier;

internal class AppStartup
{
    private static String _companyName = null;
    private static String _mutexId = null;
    private static String _updatesServerUrl = null;
    private static String _applicationName = null;
    private static String _installerApplicationName = null;
    private static Mutex mutex;
    private static string _custom_updater_path = null;
    private static string _display_updates_string = null;
    private static string _display_version_string = null;
    /// <summary>
    /// Resolved once when the type is initialized, and used as the base folder for
    /// GetExecutablePath.
    /// </summary>
    private static string _applicationFolder = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);

    public static String CompanyName
    {
        get { return _companyName; }
        set { _companyName = value; }
    }
    
    public static String MutexId
    {
        get { return _mutexId; }
        set { _mutexId = value; }
    }
    
    public static String UpdatesServerUrl
    {
        get { return _updatesServerUrl; }
        set { _updatesServerUrl = value; }
    }
    
    public static String ApplicationName
    {
        get { return _applicationName; }
        set { _applicationName = value; }
    }

    public static String InstallerApplicationName
    {
        get { return _installerApplicationName; }
        set { _installerApplicationName = value; }
    }
    
    public static string GetExecutablePath()
    {
        // The path is built on the first call and cached, so setting the name properties
        // afterwards does not change it. Example: names X, Y and Z give <Program Files>\X\Y\Z.exe.
        if (string.IsNullOrEmpty(_custom_updater_path))
            _custom_updater_path = string.Format("{0}\\{1}\\{2}\\{3}.exe", _applicationFolder, CompanyName, ApplicationName, InstallerApplicationName);

        return _custom_updater_path;
    }
    
    public static string UpdatesFolderName
    {
        get
        {
            // Cached on first read. If CompanyName is still null then, the cached text is just "
            // updates", and it stays that way because it is not empty.
            if (string.IsNullOrEmpty(_display_updates_string))
                _display_updates_string = CompanyName + " updates";

            return _display_updates_string;
        }        
    }

    public static string UpdatesFolderAlias
    {
        get
        {
            if (string.IsNullOrEmpty(_display_version_string))
                _display_version_string = CompanyName + " updates";

            return _display_version_string;
        }        
    }

    /// <summary>
    /// Checks the required settings in a fixed order and reports the first missing one through
    /// checkMandatoryFail, as the label used in the error message. ApplicationName is not among
    /// them.
    /// </summary>
    private static bool ValidateMandatory(out string checkMandatoryFail)
    {
        checkMandatoryFail = string.Empty;

        if (string.IsNullOrEmpty(CompanyName))
        {
            checkMandatoryFail = "BrimetoCompanyName";
            return false;
        }
        if (string.IsNullOrEmpty(MutexId))
        {
            checkMandatoryFail = "MutexID";
            return false;
        }
        if (string.IsNullOrEmpty(UpdatesServerUrl))
        {
            checkMandatoryFail = "UpdatesServer";
            return false;
        }
        if (string.IsNullOrEmpty(InstallerApplicationName))
        {
            checkMandatoryFail = "InstallerApplicationName";
            return false;
        }
        return true;
    }

    /// <summary>
    /// This function allows only one instance of the installation manager notifier. Multiple instances can cause a lot of trouble
    /// </summary>
    public static void EnsureSingleInstance()
    {
        string checkMandatoryFail;
        bool createdNew;

        if (!ValidateMandatory(out checkMandatoryFail))
        {
            MessageBox.Show("'" + checkMandatoryFail + "' is not specified", InstallerApplicationName);
            return;
        }

        // The mutex is named by MutexId, so createdNew is false when another process already holds
        // that name, and this call then returns without showing anything.
        using (Mutex instanceMutex = mutex = new Mutex(true, MutexId, out createdNew))
        {
            if (createdNew && mutex.WaitOne(TimeSpan.Zero, true))
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Blocks in the message loop until the form closes, and the mutex is released only
                // after that.
                Application.Run(new NotifierForm());
                mutex.ReleaseMutex();
            }
        }
    }
}
