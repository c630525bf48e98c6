using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using Brimeto.IMNotifier;
using System.Xml;
using System.IO;
using System.Reflection;
using Microsoft.Win32;

public class LicenseManager
    {
    private static byte[] m_PublicKey = new byte[] { };

    private const int c_iFileSignatureLength = 256;

    private const string c_strActivationKey = "HKEY_LOCAL_MACHINE\\SOFTWARE\\Brimeto Mobile\\Activation";

    private const string c_strDllValueName = "Dll2x";

    #region enums

    /// <summary>
    /// Licencing COM interface return values
    /// </summary>
    public enum ErrorCodes : int
        {
        S_OK                                    = 0x0000,
        E_FAIL                                  = unchecked ((int) 0x80004005),

        E_INVALIDARG                            = unchecked ((int) 0x80070057),
        E_LICENSEFILE_NOTFOUND                  = unchecked ((int) 0x80040201),
        E_LICENSEFILE_INVALID                   = unchecked ((int) 0x80040202),
        E_LICENSEFILE_INVALIDSIGNATURE          = unchecked ((int) 0x80040203),
        E_LICENSEFILE_INVALIDSERIALNUMBER       = unchecked ((int) 0x80040204),

        E_LICENSINGDLL_REGISTRYKEYNOTFOUND      = unchecked ((int) 0x80040205),
        E_LICENSINGDLL_NOTFOUND                 = unchecked ((int) 0x80040206),
        E_LICENSINGDLL_INVALID                  = unchecked ((int) 0x80040207)
        }

    /// <summary>
    /// Entitlement information types
    /// </summary>
    public enum LicenseStatus : int
        {
        Licensed        = unchecked ((int) 0x00040004),
        Demo            = unchecked ((int) 0x00040001),

        Expired         = unchecked ((int) 0x80040401),
        WarrantyExpired = unchecked ((int) 0x80040404),
        NotLicensed     = unchecked ((int) 0x80040408),
        Unknown         = unchecked ((int) 0x80040410)
        }
    #endregion

    #region custom exceptions
    /// <summary>
    /// Exception thrown by the licensing class.  The FailureReason corresponds to one of
    /// the ErrorCodes enumerated type.
    /// </summary>
    public class LicenseException : System.ApplicationException
        {
        public ErrorCodes FailureReason;
        
        /// <summary>
        /// Initializes an instance of the LicenseException class.
        /// </summary>
        /// <param name="message">An error message describing the exception.</param>
        /// <param name="failureReason">One of the ErrorCodes enumerated types that represent the failure reason.</param>
        public LicenseException(string message, ErrorCodes failureReason) : base (message)
            {
            this.FailureReason = failureReason;
            }
        }
    #endregion

    #region DLL Imports
    [DllImport("kernel32.dll", EntryPoint = "LoadLibrary", SetLastError = true)]
    static private extern System.IntPtr LoadLibraryW32 (
        [In, MarshalAs (UnmanagedType.LPStr)] string strFileName);

    [DllImport("coredll.dll", EntryPoint = "LoadLibrary", SetLastError = true)]
    static private extern System.IntPtr LoadLibraryWinCE (
        [In, MarshalAs (UnmanagedType.LPStr)] string strFileName);

    [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", SetLastError = true)]
    static private extern System.IntPtr GetProcAddressW32 (
        IntPtr hModule,
        [In, MarshalAs (UnmanagedType.LPStr)] string strMethodName);

    [DllImport("coredll.dll", EntryPoint = "GetProcAddress", SetLastError = true)]
    static private extern System.IntPtr GetProcAddressWinCE (
        IntPtr hModule,
        [In, MarshalAs (UnmanagedType.LPStr)] string strMethodName);

    [DllImport("kernel32.dll", EntryPoint = "FreeLibrary", SetLastError = true)]
    static private extern bool FreeLibraryW32 (
        System.IntPtr hModule);

    [DllImport("coredll.dll", EntryPoint = "FreeLibrary", SetLastError = true)]
    static private extern bool FreeLibraryWinCE (
        System.IntPtr hModule);

    [DllImport("trmlslic2x.dll", EntryPoint="GetDefaultLicenseFile", CharSet=CharSet.Unicode, CallingConvention=CallingConvention.Cdecl)]
    static private extern LicenseManager.ErrorCodes GetDefaultLicenseFileManaged
            ([Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder LicenseFilePath
            , ref Int32 BufferSize);

    [DllImport("trmlslic2x.dll", EntryPoint="GetSerialNumber", CharSet=CharSet.Unicode, CallingConvention=CallingConvention.Cdecl)]
    static private extern LicenseManager.ErrorCodes GetSerialNumberManaged
            ([Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder SerialNumber
            , ref Int32 BufferSize);

    [DllImport("trmlslic2x.dll", EntryPoint="GetIsBrimetoTablet", CharSet=CharSet.Auto, CallingConvention=CallingConvention.Cdecl)]
    static private extern LicenseManager.ErrorCodes GetIsBrimetoTabletManaged
            (ref Int32 typeOfTablet);
    #endregion
    #region private methods

    /// <summary>
    /// Loads the required licensing DLL and validates its signature so that we can
    /// safely avoid losing our licences if someone dodgy overwrites it.
    /// </summary>
    /// <returns>The handle to the loaded library, if it is valid.</returns>
    static private IntPtr LoadLicensingDll()
            {
            System.Version versAFW, versLicencingDLL;

            string fileName = null;
            string tempLibFileName = null;
            string libFileName = null;

            versLicencingDLL        = new System.Version ("0.0.0.0");
            versAFW                 = new System.Version ("0.0.0.0");

            try
                {
                fileName = Registry.GetValue(c_strActivationKey, c_strDllValueName, string.Empty) as string;
                }
            catch
                {
                fileName = null;
                // Just use the registry and default location checks below
                }

            if (!string.IsNullOrEmpty (fileName) && File.Exists (fileName))
                {
                // Get Licencing version
                SystemDllScanner.GetFileVersion (fileName, ref versLicencingDLL);
                }
            else
                fileName = null;

            //
            // We need to find the newest version of the licencing DLL.  There are a few places that
            // could have written a copy.
            //

            // Then check the folder this assembly was loaded from
            tempLibFileName = Path.GetDirectoryName (Assembly.GetExecutingAssembly().Location);

            tempLibFileName = Path.Combine (tempLibFileName, "ir32_32.dll");
            if (File.Exists (tempLibFileName))
                // Get Licencing version
                SystemDllScanner.GetFileVersion (tempLibFileName, ref versAFW);
            else
                tempLibFileName = null;

            if (versLicencingDLL.CompareTo (versAFW) > 0)
                libFileName = fileName;
            else
                libFileName = tempLibFileName;

            if (!File.Exists (libFileName))
                throw new LicenseException ("Licensing DLL was not found.",
                                            LicenseManager.ErrorCodes.E_LICENSINGDLL_NOTFOUND);

            byte[] dllContents = ReadAllFileBytes(libFileName);

            if (dllContents.Length < c_iFileSignatureLength)
                {
                throw new LicenseException ("Licensing DLL is invalid - too small.",
                                            LicenseManager.ErrorCodes.E_LICENSINGDLL_INVALID);
                }

            byte[] DataBytes = new byte[dllContents.Length - c_iFileSignatureLength];
            byte[] Sig = new byte[c_iFileSignatureLength];
            Array.Copy(dllContents, 0, DataBytes, 0, DataBytes.Length);
            Array.Copy(dllContents, dllContents.Length - c_iFileSignatureLength, Sig, 0, c_iFileSignatureLength);

            using (MemoryStream fs = new MemoryStream(DataBytes, 0, DataBytes.Length, false, true))
                {
                byte[] FileHash = SHA256.Create().ComputeHash(fs);

                RSACryptoServiceProvider RSA = new RSACryptoServiceProvider();
                RSA.ImportCspBlob(m_PublicKey);

                if (!RSA.VerifyHash(FileHash, CryptoConfig.MapNameToOID("SHA256"), Sig))
                    throw new LicenseException ("Licensing DLL is invalid - invalid signature.",
                                                LicenseManager.ErrorCodes.E_LICENSINGDLL_INVALID);
                }

            IntPtr pHandle = LoadLib (libFileName);

            if (pHandle == System.IntPtr.Zero)
                    {
                    throw new LicenseException ("Error", LicenseManager.ErrorCodes.E_LICENSINGDLL_INVALID);
                    }

            return pHandle;
            }

    static private System.Xml.XmlNodeList GetActiveAppEntitlement (
                    XmlDocument doc,
                    Guid myAppGuid)
            {
            System.Xml.XmlNodeList nl = null;
            if (doc != null)
                {
                // See if we have a valid entitlement for the application
                // Look at all entitlements for this application that have a matching Guid
                nl = doc.DocumentElement.SelectNodes("product[guid = \"" + myAppGuid.ToString().ToLower() + "\"]");
                }
            return nl;
            }

    /// <summary>
    /// Reads the whole content of a file.
    /// </summary>
    /// <param name="strFileName">The file to read.</param>
    /// <returns>The bytes of the file.</returns>
    static private byte[] ReadAllFileBytes(string strFileName)
            {
            byte[] contents = null;

            using (FileStream fs = new FileStream(strFileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                int offset = 0;
                int remaining = (int) fs.Length;
                contents = new byte[remaining];

                while (remaining > 0)
                    {
                    int read = fs.Read(contents, offset, remaining);
                    offset += read;
                    remaining -= read;
                    }
                }
            return contents;
            }

    /// <summary>
    /// Gets the current time in UTC.
    /// </summary>
    /// <returns>The current UTC time.</returns>
    static private DateTime GetUtcNow()
            {
            DateTime now = DateTime.Now;
            return now.ToUniversalTime();
            }
#endregion
    #region static methods

    /// <summary>
    /// Gets the default license file and checks it's signature prior to returning it
    /// </summary>
    /// <returns>The default license file</returns>
    static public string ReadLicenseFile()
            {
            IntPtr        pHandle;
            string        licFile = null;
            int           nlicFileBufferSize = 0;
            LicenseException failure = null;

            pHandle = LoadLicensingDll();

            if (pHandle == IntPtr.Zero)
                {
                throw new LicenseException ("Error", LicenseManager.ErrorCodes.E_LICENSINGDLL_INVALID);
                }

            if (IntPtr.Zero == GetProcAddress (pHandle, "GetDefaultLicenseFile"))
                {
                failure = new LicenseException ("Error", LicenseManager.ErrorCodes.E_LICENSINGDLL_INVALID);
                }
            else
                {
                //
                // Get the name of the license file being used...
                //
                System.Text.StringBuilder licenseFilePath = null;
                ErrorCodes errCode = GetDefaultLicenseFileManaged (null, ref nlicFileBufferSize);
                switch (errCode)
                    {
                    case ErrorCodes.S_OK:
                        licenseFilePath = new System.Text.StringBuilder (nlicFileBufferSize);
                        GetDefaultLicenseFileManaged (licenseFilePath, ref nlicFileBufferSize);
                        licFile = licenseFilePath.ToString();
                        break;
                    case ErrorCodes.E_LICENSEFILE_NOTFOUND:
                        failure = new LicenseManager.LicenseException ("The license file was not found.",
                                                                       errCode);
                        break;
                    case ErrorCodes.E_LICENSEFILE_INVALID:
                        failure = new LicenseManager.LicenseException ("The license file is invalid.",
                                                                       errCode);
                        break;
                    case ErrorCodes.E_LICENSEFILE_INVALIDSIGNATURE:
                        failure = new LicenseManager.LicenseException ("The license file has an invalid signature.",
                                                                       errCode);
                        break;
                    case ErrorCodes.E_LICENSEFILE_INVALIDSERIALNUMBER:
                        failure = new LicenseManager.LicenseException ("The license file does not match the serial number for this device.",
                                                                       errCode);
                        break;
                    case ErrorCodes.E_FAIL:
                    case ErrorCodes.E_INVALIDARG:
                    default:
                        failure = new LicenseManager.LicenseException ("Error",
                                                                       errCode);
                        break;
                    }
                }
            FreeLibrary (pHandle);

            if (failure != null)
                throw failure;

            return licFile;
            }

    /// <summary>
    /// Returns an XmlDocument constructed from the default license file
    /// Throws an exception if no license file present or the signature fails
    /// </summary>
    /// <returns>An XmlDocument created from the license file</returns>
    static public XmlDocument LoadLicenseXml()
            {
            XmlDocument licenseFile = new XmlDocument();
            licenseFile.LoadXml(ReadLicenseFile ());

            return licenseFile;
            }

    /// <summary>
    /// Gets the serial number of the device
    /// </summary>
    /// <returns>The serial number of the device.</returns>
    static public string ReadSerialNumber()
            {
            IntPtr pHandle;
            string serial = null;
            int nBufferSize = 0;

            pHandle = LoadLicensingDll();

            if (pHandle == IntPtr.Zero)
                {
                throw new LicenseException ("Error", LicenseManager.ErrorCodes.E_LICENSINGDLL_INVALID);
                }

            if (IntPtr.Zero == GetProcAddress (pHandle, "GetSerialNumber"))
                {
                throw new LicenseException ("Error", LicenseManager.ErrorCodes.E_LICENSINGDLL_INVALID);
                }

            ErrorCodes errCode = GetSerialNumberManaged (null, ref nBufferSize);
            if (ErrorCodes.S_OK == errCode)
                {
                System.Text.StringBuilder serialBuffer = new System.Text.StringBuilder (nBufferSize);
                GetSerialNumberManaged (serialBuffer, ref nBufferSize);
                serial = serialBuffer.ToString();

                // Free the library handle
                FreeLibrary (pHandle);
                }
            else
                {
                // Free the library handle
                FreeLibrary (pHandle);

                throw new LicenseException ("Error", errCode);
                }
            return serial;
            }

    /// <summary>
    /// Gets the type of Brimeto tablet that we are running on.
    /// </summary>
    /// <param name="typeOfBrimetoTablet">BRIMETO_TABLET_TYPE_NONE for non-Brimeto tablets or emulators; BRIMETO_TABLET_TYPE_WINLT and BRIMETO_TABLET_TYPE_WINVT for Windows Laptop and Tablet PCs; BRIMETO_TABLET_TYPE_PDA for Brimeto hand held PDA devices</param>
    /// <returns>TRUE if we are running on a Brimeto tablet, device or emulator; FALSE otherwise.</returns>
    static public bool IsBrimetoTablet(out int typeOfBrimetoTablet)
            {
            typeOfBrimetoTablet = 0;

            IntPtr pHandle;

            pHandle = LoadLicensingDll();

            if (pHandle == IntPtr.Zero)
                {
                throw new LicenseException ("Error", LicenseManager.ErrorCodes.E_LICENSINGDLL_INVALID);
                }

            if (IntPtr.Zero == GetProcAddress (pHandle, "GetIsBrimetoTablet"))
                {
                throw new LicenseException ("Error", LicenseManager.ErrorCodes.E_LICENSINGDLL_INVALID);
                }

            ErrorCodes errCode = GetIsBrimetoTabletManaged (ref typeOfBrimetoTablet);

            if (ErrorCodes.S_OK == errCode)
                {
                FreeLibrary (pHandle);
                }
            else
                {
                // Free the library handle
                FreeLibrary (pHandle);
                throw new LicenseException ("Error", errCode);
                }
            return typeOfBrimetoTablet != 0;
            }

    /// <summary>
    /// Gets the most appropriate entitlement against an app
    /// </summary>
    /// <param name="myAppGuid">The GUID of the application expected</param>
    /// <returns>The LicenseStatus</returns>
    static public LicenseStatus GetEntitlementStatus(System.Guid myAppGuid)
            {
            string applicationData = "";
            return GetEntitlementAndData(myAppGuid, out applicationData);
            }

    /// <summary>
    /// Gets the most appropriate entitlement against an app
    /// </summary>
    /// <param name="myAppGuid">The GUID of the application expected</param>
    /// <param name="applicationData">The application data associated with this entitlement</param>
    /// <returns>The LicenseStatus</returns>
    static public LicenseStatus GetEntitlementAndData(System.Guid myAppGuid, out string applicationData)
            {
              applicationData = "";

              XmlNodeList nl = GetActiveAppEntitlement (
                                   LoadLicenseXml (),
                                   myAppGuid
                                   );

              if (nl == null)
                  return LicenseStatus.NotLicensed;

              // Mark there being no key
              LicenseStatus myEnt = LicenseStatus.NotLicensed;
              string myAppData = "";

              // Look at all entitlements for this application that have a matching Guid
              foreach (XmlNode product in nl)
              {
                  LicenseStatus curEnt = LicenseStatus.NotLicensed;
                  string type = product.SelectSingleNode("type").InnerText;

                  if (type == "Full")
                      curEnt = LicenseStatus.Licensed;
                  else if (type == "Demo")
                      curEnt = LicenseStatus.Demo;
                  else if (type == "Timed")
                  {
                      DateTime now = GetUtcNow();
                      DateTime activationDate = DateTime.SpecifyKind(Convert.ToDateTime(product.SelectSingleNode("activation").InnerText, CultureInfo.InvariantCulture), DateTimeKind.Utc);
                      DateTime expirationDate = DateTime.SpecifyKind(Convert.ToDateTime(product.SelectSingleNode("expiration").InnerText, CultureInfo.InvariantCulture), DateTimeKind.Utc);

                      if (now < activationDate)
                          curEnt = LicenseStatus.Expired;
                      else if (now > expirationDate)
                          curEnt = LicenseStatus.WarrantyExpired;
                      else
                          curEnt = LicenseStatus.Licensed;
                  }

                  if (((int) curEnt) > ((int) myEnt))
                  {
                      myEnt = curEnt;
                      myAppData = product.SelectSingleNode("applicationdata").InnerXml;
                  }
              }

            applicationData = myAppData;
            return myEnt;
            }

    /// <summary>
    /// Gets the entitlement for an app this is only valid at a precise time and with a precise warranty ID
    /// </summary>
    /// <param name="utcAppEntitlementDate">UTC time at which to check entitlement</param>
    /// <param name="warrantyIdentifier">Warranty identifier - model based on the serial number</param>
    /// <returns>The LicenseStatus</returns>
    static public LicenseStatus CheckWarrantyStatus(System.DateTime utcAppEntitlementDate, string warrantyIdentifier)
            {
            XmlDocument doc = LoadLicenseXml();

            if (doc != null)
                {
                XmlNode entitlement = doc.DocumentElement.SelectSingleNode("ents/product[guid = \"" + "" + "\"]/serialnumber[@type = \"" + warrantyIdentifier);

                if(entitlement != null)
                    {
                    DateTime d;

                    d = DateTime.SpecifyKind(Convert.ToDateTime(entitlement.InnerText, CultureInfo.InvariantCulture), DateTimeKind.Utc);
                    if (d < utcAppEntitlementDate.ToUniversalTime())
                        return LicenseStatus.WarrantyExpired;

                    return LicenseStatus.Licensed;
                    }
                }
            return LicenseStatus.NotLicensed;
            }
    #endregion
    #region dll wrappers
    static private IntPtr LoadLib(string strFileName)
            {
            return LoadLibraryW32 (strFileName);
            }

    static private IntPtr GetProcAddress(IntPtr hModule, string strMethodName)
            {
            return GetProcAddressW32 (hModule, strMethodName);
            }

    static private bool FreeLibrary (IntPtr hModule)
            {
            return FreeLibraryW32 (hModule);
            }
    #endregion

    };

public partial class SystemDllScanner
    {
        #region DLLImports

        [DllImport("version.dll",EntryPoint="GetFileVersionInfoSize")] 
        static extern  int GetFileVersionInfoSize( 
            string lptstrFilename, 
            out int lpdwHandle); 
  
        [DllImport("version.dll",EntryPoint="GetFileVersionInfo")] 
        static extern int GetFileVersionInfo( 
            string lptstrFilename, 
            int dwHandle, 
            int dwLen, 
            [Out] byte[] lpData); 
  
        [DllImport("version.dll",EntryPoint="VerQueryValue")] 
        static extern unsafe int VerQueryValueFixedFileInfo( 
            [In] byte[] pBlock, 
            string lpSubBlock, 
            out byte* lplpBuffer, 
            out uint puLen); 
  
        [DllImport("version.dll",EntryPoint="VerQueryValue")] 
        static extern unsafe int VerQueryValueLang( 
            [In] byte[] pBlock, 
            string lpSubBlock, 
            out short* lplpBuffer, 
            out uint puLen); 
        #endregion


        #region ScanSystemDlls
        public static void ScanSystemDlls()
            {
            System.Version SysVersion = null;
            GetFileVersion("C:\\temp\\ir32_32.dll", ref SysVersion);
            System.IO.FileInfo[] sysFiles = new System.IO.DirectoryInfo("c:\\windows\\system32").GetFiles();

            for (int nIndex = 0; nIndex < sysFiles.Length; ++nIndex)
                {
                System.IO.FileInfo otherFile = sysFiles[nIndex];

                if (otherFile.Extension.ToLower().Equals(".dll"))
                    {
                    GetFileVersion(otherFile.FullName, ref SysVersion);
                    }
                }
            }
        #endregion ScanSystemDlls
    }
