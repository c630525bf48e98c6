/*
 * Runs a hidden tray-icon form that polls an updates server on a timer and reports results in
 * balloon tips. The first timer tick comes after config.SecondsPerMinute seconds, and each tick
 * after that comes every CheckIntervalSeconds; CheckForUpdatesIfDue decides whether a tick should
 * start a check. CheckForUpdates asks updateManager to advance to its next slot and sends one
 * asynchronous request for that product. The completion handler parses the XML reply, picks a
 * message, and then calls CheckForUpdates again, so requests chain slot by slot until AdvanceSlot
 * returns false and the check time is saved. The bCheckForUpdatesBusy flag blocks overlapping
 * checks, and bOnDemand, set from the menu, allows the extra balloons meant for checks the user
 * started.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Xml;
using System.Diagnostics;
using Microsoft.Win32;
using System.Reflection;
using Brimeto.IMNotifier;

public class NotifierForm : Form
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Timer timerCheckForUpdates;
    private System.Windows.Forms.Timer tmrDoubleClickTimer;
    private System.Windows.Forms.NotifyIcon notifyIcon;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCheckForUpdates;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExit;
    private UpdateCheckSettings config;
    private string TormeroLinkPath;
    private string XmlLocation;
    private UpdateManager updateManager;
    /// <summary>
    /// Set by MouseDoubleClick and read when the click timer fires, to tell a single left click
    /// from a double click.
    /// </summary>
    private bool bDoubleClicked;
    /// <summary>
    /// True only for a check started from the menu; it makes progress, up-to-date and error
    /// balloons appear, and the completion handler clears it.
    /// </summary>
    private bool bOnDemand;
    /// <summary>
    /// Guards against starting a second request while one is in flight; cleared when the chain ends
    /// or in the completion handler's finally block.
    /// </summary>
    private bool bCheckForUpdatesBusy;

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NotifierForm));
        timerCheckForUpdates = new System.Windows.Forms.Timer(components);
        tmrDoubleClickTimer = new System.Windows.Forms.Timer(components);
        notifyIcon = new System.Windows.Forms.NotifyIcon(components);
        contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(components);
        toolStripMenuItemCheckForUpdates = new System.Windows.Forms.ToolStripMenuItem();
        toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
        toolStripMenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
        contextMenuStrip.SuspendLayout();
        SuspendLayout();
        // 
        // notifyIcon
        // 
        notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("NotifierIcon")));
        notifyIcon.Visible = true;
        notifyIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);
        notifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseClick);
        notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
        // 
        // contextMenuStrip
        // 
        contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripMenuItemCheckForUpdates,
            toolStripSeparator3,
            toolStripMenuItemExit});
        contextMenuStrip.Name = "contextMenuStrip";
        contextMenuStrip.Size = new System.Drawing.Size(171, 54);
        // 
        // toolStripMenuItemCheckForUpdates
        // 
        toolStripMenuItemCheckForUpdates.Name = "checkForUpdatesToolStripMenuItem";
        toolStripMenuItemCheckForUpdates.Size = new System.Drawing.Size(170, 22);
        toolStripMenuItemCheckForUpdates.Text = "Check for updates";
        toolStripMenuItemCheckForUpdates.Click += new System.EventHandler(toolStripMenuItemCheckForUpdates_Click);
        // 
        // toolStripSeparator3
        // 
        toolStripSeparator3.Name = "toolStripSeparator1";
        toolStripSeparator3.Size = new System.Drawing.Size(167, 6);
        // 
        // toolStripMenuItemExit
        // 
        toolStripMenuItemExit.Name = "exitToolStripMenuItem";
        toolStripMenuItemExit.Size = new System.Drawing.Size(170, 22);
        toolStripMenuItemExit.Text = "Exit";
        toolStripMenuItemExit.Click += new System.EventHandler(toolStripMenuItemExit_Click);
        // 
        // Notifier
        // 
        AllowTransparency = true;
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        CausesValidation = false;
        ClientSize = new System.Drawing.Size(152, 385);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        MaximizeBox = false;
        Name = "Notifier";
        ShowInTaskbar = false;
        SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
        WindowState = System.Windows.Forms.FormWindowState.Minimized;
        Load += new EventHandler(OnFormLoad);
        Shown += new EventHandler(OnFormShown);
        contextMenuStrip.ResumeLayout(false);
        ResumeLayout(false);
    }

    /// <summary>
    /// This assembly's version, e.g. "1.0.0.0".
    /// </summary>
    public static string ApplicationVersionToString
    {
        get { return typeof(NotifierForm).Assembly.GetName().Version.ToString(); }
    }

    /// <summary>
    /// Request timeout in milliseconds (120000 ms is two minutes), passed to TimeoutWebClient.
    /// </summary>
    private int webRequestTimeout = 120000;
    private int nDoubleClickPadding = 50;
    /// <summary>
    /// Bullet prefix put before each product line in the update balloon.
    /// </summary>
    private string LatestText = " •";

    public NotifierForm()
    {
        this.InitializeComponent();
        notifyIcon.Text = AppStartup.ApplicationName;
        // The click timer waits the system double-click time plus padding before treating a left
        // click as a single click.
        tmrDoubleClickTimer.Interval = DoubleClickTime;
        tmrDoubleClickTimer.Tick += new System.EventHandler(this.tmrDoubleClickTimer_Tick);

        this.updateManager = new UpdateManager();
        this.XmlLocation = AppStartup.UpdatesServerUrl;
        this.TormeroLinkPath = AppStartup.GetExecutablePath();
        this.config = new UpdateCheckSettings(AppStartup.CompanyName, AppStartup.InstallerApplicationName);
    }

    private void CheckForUpdatesIfDue()
    {
        bool bDue = false;
        // While IsChecking is set, every tick runs a check and the interval is ignored.
        if (this.config.IsChecking)
        {
            bDue = true;
        }
        else
        {
            long lastCheck = this.config.LastCheckTicks;
            DateTime now = DateTime.Now;
            // The days since the last check come from the tick difference; for example, 3.5 days
            // elapsed with CheckIntervalDays of 3 makes the check due.
            TimeSpan elapsed = new TimeSpan(now.Ticks - lastCheck);
            if (elapsed.TotalDays >= this.config.CheckIntervalDays)
                bDue = true;
        }
        if (bDue)
        {
            CheckForUpdates();
        }
    }

    private void CheckForUpdates()
    {
        if (this.bOnDemand)
        {
            // This balloon is shown before the busy test, so a menu click during a running check
            // still shows it even though no new request starts.
            this.notifyIcon.ShowBalloonTip(30000, AppStartup.ApplicationName, "Contacting server...", ToolTipIcon.Info);
        }
        if (this.bCheckForUpdatesBusy)
            return;

        this.bCheckForUpdatesBusy = true;
        // Each call handles one product slot; when AdvanceSlot returns false, no request is sent
        // and the else branch records the time of the check.
        if (this.updateManager.AdvanceSlot())
        {
            // The query carries the current product's serial number, device type and licensing
            // method, together with the OS version string.
            string sURLNames = string.Format("{0}updates_check3.php?serial_no={1}&hardware={2}&windows_version={3}&licensing_method={4}",
                this.XmlLocation,
                this.updateManager.CurrentProduct.SerialNumber,
                this.updateManager.CurrentProduct.DeviceType,
                Environment.OSVersion.ToString(),
                this.updateManager.CurrentProduct.LicensingMethod);
            TimeoutWebClient webClientName = new TimeoutWebClient(webRequestTimeout);
            try
            {
                IWebProxy proxy = WebRequest.GetSystemWebProxy();
                // Passes the logged-on user's default credentials to the system proxy so a proxy
                // that requires authentication can accept the request.
                proxy.Credentials = CredentialCache.DefaultCredentials;
                webClientName.Proxy = proxy;
                webClientName.DownloadDataCompleted += new DownloadDataCompletedEventHandler(CheckForUpdate_DownloadDataCompleted);
                webClientName.DownloadDataAsync(new Uri(sURLNames));
                AppLogger.WriteLog(AppLogger.LogType.INFO, sURLNames);
            }
            finally
            {
                if (webClientName != null)
                {
                    webClientName.Dispose();
                }
            }
        }
        else
        {
            // The time is saved as ticks, used by CheckForUpdatesIfDue, and as invariant-culture
            // local and UTC strings; clearing busy lets the next due tick start a new chain.
            config.LastCheckTicks = DateTime.Now.Ticks;
            config.LastCheckDateTime = DateTime.Now.ToString(CultureInfo.InvariantCulture);
            config.LastCheckDateTimeUtc = DateTime.UtcNow.ToString(CultureInfo.InvariantCulture);
            this.bCheckForUpdatesBusy = false;
        }
    }

    private void CheckForUpdate_DownloadDataCompleted(object sender, DownloadDataCompletedEventArgs e)
    {
        string balloontip = "";
        try
        {
            if (e.Error != null)
            {
                // Wraps a transport error in UserInfoException so the catch below logs it with its
                // log type and shows it in a balloon only on demand.
                throw new UserInfoException(AppLogger.LogType.ERROR, e.Error.Message);
            }
            if (e.Result == null || e.Result.Length == 0)
            {
                // An empty reply skips all messages, but the finally block still moves on to the
                // next slot.
                return;
            }
            string strXml = Encoding.UTF8.GetString(e.Result);
            XmlDocument doc = new XmlDocument();
            // With no resolver, the parser fetches nothing external that the server's XML refers
            // to.
            doc.XmlResolver = null;
            doc.LoadXml(strXml);
            this.updateManager.ResetProducts();
            this.updateManager.LoadProducts(doc);
            // The branches are checked in order: entitled updates first, then newer versions that
            // exist only on the server, then up-to-date once every product has been checked, and
            // otherwise a per-package summary.
            List<TrayNotification> updates = this.updateManager.GetEntitledInstalls();
            List<TrayNotification> upTodate = this.updateManager.GetServerInstalls();
            string str2;
            string str3;
            if (updates.Count > 0)
            {
                str2 = string.Format("New updates are available for {0}:\n", this.updateManager.CurrentProduct.DeviceTypeDisplayName);
                str3 = "Click here to install";
                ShowNewUpdatesAvailable(str2, str3, updates);

                // Logs each distinct Message(TargetVersion) pair once, separated by commas.
                AppLogger.WriteLog(AppLogger.LogType.INFO, "Latest entitled " + String.Join(",", updates.Select(l => string.Format("{0}({1})", l.Message, l.TargetVersion)).Distinct().ToArray()));
            }
            else if (upTodate.Count > 0)
            {
                string msg = string.Format("Newer versions are available for:\n", this.updateManager.CurrentProduct.DeviceTypeDisplayName);
                string msg2 = "Please contact your authorized dealer to purchase a maintenance agreement";
                ShowNewUpdatesAvailable(msg, msg2, upTodate);
                AppLogger.WriteLog(AppLogger.LogType.INFO, "Latest on server " + String.Join(",", upTodate.Select(l => string.Format("{0}({1})", l.Message, l.TargetVersion)).Distinct().ToArray()));
            }
            else if (this.updateManager.AllProductsChecked())
            {
                string upToDateText = string.Format("Your {0} system is up-to-date.", this.updateManager.CurrentProduct.DeviceTypeDisplayName);
                AppLogger.WriteLog(AppLogger.LogType.INFO, upToDateText);
                if (this.bOnDemand)
                {
                    notifyIcon.ShowBalloonTip(30000, AppStartup.ApplicationName, upToDateText, ToolTipIcon.Info);
                }
            }
            else
            {
                List<Package> newFiles = this.updateManager.GetEntitledPackages();
                List<Package> storedFiles = this.updateManager.GetServerPackages();
                int i = 0;
                string changelog = "";
                // The packages are paired by index, so lists of different lengths give only a
                // generic message.
                if (newFiles.Count != storedFiles.Count)
                    changelog = "No updates found.";
                else
                {
                    // Header
                    changelog += string.Format("{0}: No updates found for:\r\n", this.updateManager.CurrentProduct.DeviceTypeDisplayName);
                    while (i < newFiles.Count)
                    {
                        // Compares the paired versions with System.Version; for example, entitled
                        // 2.1 against server 2.3 gives a "Latest on server" line. A version string
                        // that cannot be parsed throws and goes to the general catch.
                        if (new Version(newFiles[i].SystemVersion) < new Version(storedFiles[i].SystemVersion))
                            changelog = changelog + String.Format("Latest on server {0}. {1}\r\n", storedFiles[i].ProductDescription, storedFiles[i].SystemVersion);
                        else
                            changelog = changelog + String.Format("Latest entitled {0}. {1}\r\n", storedFiles[i].ProductDescription, newFiles[i].SystemVersion);
                        i++;
                    }
                }
                string printLog = changelog;
                AppLogger.WriteLog(AppLogger.LogType.INFO, printLog);
                if (this.bOnDemand)
                {
                    this.notifyIcon.ShowBalloonTip(30000, AppStartup.ApplicationName, printLog, ToolTipIcon.Info);
                }
            }
            // While IsChecking is set, a status balloon follows every reply; the minutes come from
            // integer division, so 5400 seconds shows 90.
            if (this.config.IsChecking)
            {
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.Append(string.Format("\n Next check in Minutes: {0}", this.config.CheckIntervalSeconds / 60));
                DateTime lastCheck = new DateTime(this.config.LastCheckTicks);
                string lastCheckText = lastCheck.ToString(CultureInfo.InvariantCulture);
                stringBuilder.Append(string.Format("\n Last check: {0}", lastCheckText));
                stringBuilder.Append("\n");
                notifyIcon.ShowBalloonTip(30000, AppStartup.ApplicationName, stringBuilder.ToString(), ToolTipIcon.Info);
            }
        }
        catch (UserInfoException ex)
        {
            AppLogger.WriteLog(ex.LogType, ex.Message);
            if (this.bOnDemand)
            {
                balloontip = ex.Message;
                this.notifyIcon.ShowBalloonTip(30000, AppStartup.ApplicationName, balloontip, ToolTipIcon.Info);
            }
        }
        catch (System.Exception exception)
        {
            if (this.bOnDemand)
            {
                balloontip = exception.Message;
                this.notifyIcon.ShowBalloonTip(30000, AppStartup.ApplicationName, balloontip, ToolTipIcon.Info);
            }
            AppLogger.WriteLog(AppLogger.LogType.ERROR, exception.Message);
        }
        finally
        {
            // The flags are reset before the next call so that it is not rejected as busy; because
            // bOnDemand is cleared, on-demand-only balloons appear only for the first slot's
            // reply.
            this.bCheckForUpdatesBusy = false;
            this.bOnDemand = false;
            // This chains to the next product slot; the chain ends when AdvanceSlot returns false.
            CheckForUpdates();
        }
    }

    private void ShowNewUpdatesAvailable(string txt1, string txt2, List<TrayNotification> dataList)
    {
        StringBuilder changelog = new StringBuilder();
        changelog.Append(txt1);
        // Distinct lists each product message once, even when several entries share it.
        IEnumerator<string> enu = dataList.Select(l => l.Message).Distinct().GetEnumerator();
        try
        {
            while (enu.MoveNext())
            {
                string str = enu.Current;
                changelog.Append(string.Format("{0} {1}\n", LatestText, str));
            }
        }
        finally
        {
            if (enu != null)
            {
                enu.Dispose();
            }
        }
        changelog.Append(txt2);

        this.notifyIcon.ShowBalloonTip(30000, AppStartup.ApplicationName, changelog.ToString(), ToolTipIcon.Info);
    }

    private void RunTormeroLink()
    {
        // A missing executable is logged, but the start is still tried; a Win32Exception from
        // Start is then ignored and not logged.
        if (!File.Exists(TormeroLinkPath))
        {
            AppLogger.WriteLog(AppLogger.LogType.ERROR, string.Format("{0} not found.", Path.GetFileName(TormeroLinkPath)));
        }
        try
        {
            Process sl = new Process();
            ProcessStartInfo psi = new ProcessStartInfo(TormeroLinkPath);
            sl.StartInfo = psi;
            sl.Start();
        }
        catch (Win32Exception)
        {
        }
        catch (Exception ex)
        {
            string str = "SerialNumber Exception: " + ex.Message;
            AppLogger.WriteLog(AppLogger.LogType.ERROR, str);
        }
    }

    void OnFormLoad(object sender, EventArgs e)
    {
        notifyIcon.ContextMenuStrip = contextMenuStrip;
        timerCheckForUpdates.Tick += new System.EventHandler(this.timerCheckForUpdates_Tick);
        // The first tick fires after SecondsPerMinute seconds, since the timer interval is in
        // milliseconds.
        timerCheckForUpdates.Interval = 1000 * config.SecondsPerMinute;
        timerCheckForUpdates.Start();
    }

    private void timerCheckForUpdates_Tick(object sender, EventArgs e)
    {
        // After the first tick the interval becomes the configured check period; for example, 3600
        // seconds gives 3,600,000 ms.
        timerCheckForUpdates.Interval = 1000 * config.CheckIntervalSeconds;
        CheckForUpdatesIfDue();
    }

    private void notifyIcon_DoubleClick(object sender, EventArgs e)
    {
        // Stopping the click timer keeps a double click from also opening the context menu.
        tmrDoubleClickTimer.Enabled = false;
        RunTormeroLink();
    }

    private void tmrDoubleClickTimer_Tick(object sender, EventArgs e)
    {
        tmrDoubleClickTimer.Enabled = false;
        if (this.bDoubleClicked)
        {
            RunTormeroLink();
            return;
        }
        // When no double click came in time, the left click opens the same context menu as a right
        // click, through NotifyIcon's non-public ShowContextMenu method.
        MethodInfo showMethod = typeof(NotifyIcon).GetMethod("ShowContextMenu", BindingFlags.Instance | BindingFlags.NonPublic);
        showMethod.Invoke(notifyIcon, null);
    }

    private void notifyIcon_MouseClick(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)
        {
            // Each left click clears the flag and starts the wait, so only a double-click event
            // that arrives within the wait changes the result.
            this.bDoubleClicked = false;
            tmrDoubleClickTimer.Enabled = true;
        }
    }

    private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        this.bDoubleClicked = true;
    }

    private void toolStripMenuItemCheckForUpdates_Click(object sender, EventArgs e)
    {
        this.bOnDemand = true;
        CheckForUpdates();
    }

    private void toolStripMenuItemExit_Click(object sender, EventArgs e)
    {
        // Releases the update manager's products and slots and stops the timer before the
        // application exits.
        updateManager.ResetProducts();
        updateManager.DisposeSlots();
        if (this.timerCheckForUpdates != null)
        {
            this.timerCheckForUpdates.Stop();
            this.timerCheckForUpdates.Dispose();
        }
        if (this.notifyIcon != null)
        {
            // The icon is hidden before it is disposed so that it leaves the tray at once.
            this.notifyIcon.Visible = false;
            this.notifyIcon.Dispose();
        }
        this.notifyIcon = null;
        this.timerCheckForUpdates = null;
        Application.Exit();
    }

    private int DoubleClickTime
    {
        get
        {
            string DOUBLECLICK_SPEED_VALUE_NAME = string.Format(@"Control Panel\Mouse");
            // Reads the user's DoubleClickSpeed from HKCU\Control Panel\Mouse, stored as
            // milliseconds text; for example, "500" plus the 50 ms padding gives 550.
            int longResult = Int32.Parse(Registry.CurrentUser.OpenSubKey(DOUBLECLICK_SPEED_VALUE_NAME, false).GetValue(@"DoubleClickSpeed").ToString());
            return longResult + nDoubleClickPadding;
        }
    }

    private void OnFormShown(object sender, EventArgs e)
    {
        // Hiding the form on Shown, together with no taskbar button and no border, leaves only the
        // tray icon visible.
        Hide();
    }
}
