using Microsoft.Win32;

public partial class LicenseManager2
{
    /// <summary>
    /// Creates this licensing method's key when it is missing. The installation manager fills it
    /// in; until then LoadComponents finds an un-initialised key and no components.
    /// </summary>
    private void InitializeLicensingKeys()
    {
        Registry.CurrentUser.CreateSubKey(_rootSubKeyWithLicensingMethod).Close();
    }
}
