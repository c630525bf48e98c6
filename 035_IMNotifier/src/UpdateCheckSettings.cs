/*
 * Reads and writes the update-check schedule stored as values under Software\{company}\{installer}
 * Notifier in HKEY_CURRENT_USER. Every accessor goes through OpenKey, which creates the key when
 * it is missing, so even reads can create it. The numeric getters detect a missing value by the
 * NullReferenceException from unboxing a null GetValue result, and then fall back to a default.
 * Reading CheckIntervalSeconds also sets IsChecking, so IsChecking only reflects the registry
 * after that read.
 */
using System;
using Microsoft.Win32;

public class UpdateCheckSettings
{
    private bool _isChecking;
    private readonly string CheckIntervalInDaysValueName = "CheckIntervalInDays";
    private string RootSubKey = String.Empty;
    public readonly int SecondsPerMinute = 60;
    public readonly int SecondsPerHour = 3600;
    public readonly int SecondsPerDay = 86400;
    public readonly int DefaultIntervalDays = 7;
    public readonly int DefaultDelay = 40;

    public UpdateCheckSettings(String companyName, String installerApplicationName)
    {
        RootSubKey = String.Format("Software\\{0}\\{1} Notifier", companyName, installerApplicationName);
        // Goes through the private setter, which writes 7 only when no CheckIntervalInDays value
        // exists yet, so a stored value is never overwritten.
        CheckIntervalDays = DefaultIntervalDays;
    }

    public bool IsChecking
    {
        get { return _isChecking; }
        protected set { _isChecking = value; }
    }

    public string LastCheckDateTimeUtc
    {
        set
        {
            RegistryKey key = OpenKey(true);
            try
            {
                // Write failures are ignored, so the stored value may stay unchanged without the
                // caller knowing.
                key.SetValue("LastCheckDateTimeUTC", value, RegistryValueKind.String);
            }
            catch { }
            key.Close();
        }
    }

    public string LastCheckDateTime
    {
        set
        {
            RegistryKey key = OpenKey(true);
            try
            {
                key.SetValue("LastCheckDateTime", value, RegistryValueKind.String);
            }
            catch { }
            key.Close();
        }
    }
    
    public long LastCheckTicks
    {
        get
        {
            // Default for a missing value: the UTC time one year back, in ticks.
            long valueFromKey = DateTime.UtcNow.AddDays(-365).Ticks;

            RegistryKey key = OpenKey(false);
            try
            {
                // A missing value unboxes null and throws NullReferenceException. The handler
                // reopens the key writable and stores the default, and the read below then returns
                // it.
                valueFromKey = (long)key.GetValue("LastCheckTicks");
            }
            catch (NullReferenceException)
            {
                //the first time when the installation manager notifier is run (there's no LastCheckTicks value in the registry), the code will get into here, as the registry value does not exist.
                key = OpenKey(true);
                key.SetValue("LastCheckTicks", valueFromKey, RegistryValueKind.QWord);
            }

            valueFromKey = (long)key.GetValue("LastCheckTicks");
            key.Close();
            return valueFromKey;
        }
        set
        {
            RegistryKey key = OpenKey(true);
            try
            {
                key.SetValue("LastCheckTicks", value, RegistryValueKind.QWord);
            }
            catch { }
            key.Close();
        }
    }


    /// <summary>
    /// Key : CheckIntervalInMinutes
    /// </summary>
    public int CheckIntervalSeconds
    {
        get
        {
            // Returned unchanged, as 3600 seconds, when no CheckIntervalInMinutes value exists,
            // and IsChecking then stays false.
            int checkIntervalInMinutesFromRegistry = this.SecondsPerHour;
            IsChecking = false;
            RegistryKey key = OpenKey(false);
            try
            {
                checkIntervalInMinutesFromRegistry = (int)key.GetValue("CheckIntervalInMinutes");
                IsChecking = true;
                // Out-of-range values fall back to 3 minutes before conversion. Examples: 10 gives
                // 600 seconds, while 0 or 90 give 180.
                if (checkIntervalInMinutesFromRegistry == 0 || checkIntervalInMinutesFromRegistry > 60)
                    checkIntervalInMinutesFromRegistry = (int)3;
                checkIntervalInMinutesFromRegistry = checkIntervalInMinutesFromRegistry * this.SecondsPerMinute; //convert minutes to seconds for the rest of application
            }
            catch (NullReferenceException) { } //for null reference, just ignore. 
            key.Close();
            return checkIntervalInMinutesFromRegistry;
        }
    }
    /// <summary>
    /// Key : CheckIntervalInDays
    /// </summary>
    public int CheckIntervalDays
    {
        get
        {
            RegistryKey key = OpenKey(false);
            int checkIntervalInDaysFromRegistry = this.DefaultIntervalDays;
            
            try
            {
                checkIntervalInDaysFromRegistry = (int)key.GetValue(this.CheckIntervalInDaysValueName);
            }
            catch (NullReferenceException) { } //for null reference, just ignore. 
            key.Close();
            return checkIntervalInDaysFromRegistry;
        }
        private set
        {
            // Writing needs a writable handle, so the key is reopened only when the value is
            // absent.
            RegistryKey key = OpenKey(false);
            
            if (key.GetValue(this.CheckIntervalInDaysValueName) == null)
            {
                key = OpenKey(true);
                key.SetValue(this.CheckIntervalInDaysValueName, value, RegistryValueKind.DWord);
            }

            key.Close();
        }
    }

    /// <summary>
    /// Key : PathToLocalUpdatesXml
    /// </summary>
    public string LocalUpdatesXmlPath
    {
        get
        {
            string localFolderPath = string.Empty;
            RegistryKey key = OpenKey(false);

            try
            {
                // Returns null when the value is missing, because casting null to string does not
                // throw.
                localFolderPath = (string)key.GetValue("PathToLocalUpdatesXml");
            }
            catch (NullReferenceException) { }
            key.Close();
            return localFolderPath;
        }
    
    }

    /// <summary>
    /// Opens the settings key and creates it if it does not exist.
    /// </summary>
    /// <param name="allowCreate">Whether the key is opened for writing.</param>
    /// <returns>the settings key.</returns>
    private RegistryKey OpenKey(bool allowCreate)
    {
        // The second argument asks for a writable handle. When the key does not exist,
        // CreateSubKey creates it and returns it writable, whatever was requested.
        RegistryKey retVal = Registry.CurrentUser.OpenSubKey(RootSubKey, allowCreate);
        
        if (retVal == null)
        {
            retVal = Registry.CurrentUser.CreateSubKey(RootSubKey);
        }
        return retVal;            
    }
}
