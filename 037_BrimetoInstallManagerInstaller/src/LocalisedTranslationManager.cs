namespace Brimeto.InstallManager.Installer
{
    /// <summary>
    /// Contains a list of strings that are are translated into the installers
    /// language.
    /// </summary>
    internal class LocalisedTranslationManager
    {
        #region LocalisedTranslations
        /// <summary>
        /// (0) Yes
        /// </summary>
        public string Yes => "Da";
        
        /// <summary>
        /// (0) No
        /// </summary>
        public string No => "Ne";
        
        /// <summary>
        /// (0) Cancel
        /// </summary>
        public string SoftkeyCancel => "Otkaži";
        
        /// <summary>
        /// (0) Close
        /// </summary>
        public string SoftkeyClose => "Zatvori";
        
        /// <summary>
        /// (0) Finish
        /// </summary>
        public string SoftkeyFinish => "Završi";
        
        /// <summary>
        /// (0) OK
        /// </summary>
        public string SoftkeyOk => "OK";
        
        /// <summary>
        /// (0) Error
        /// </summary>
        public string Error => "Greška";
        
        /// <summary>
        /// (0) An unknown error occurred.
        /// </summary>
        public string UnknownError => "Nepoznata greška";
        
        /// <summary>
        /// (0) Offline
        /// </summary>
        public string Offline => "Isključen";
        
        /// <summary>
        /// (0) Translated language
        /// </summary>
        public string TranslatedLanguage => "Serbian";
        
        /// <summary>
        /// (0) Translated language's name translated into English
        /// </summary>
        public string TranslatedLanguageEnglishName => "Serbian";

        /// <summary>
        ///  (0) Translated language's culture string
        /// </summary>
        public string TranslatedCulture => "sr";
        
        /// <summary>
        /// (0) {0} is the name of the application.\r\n{1} is a new line.\r\n{0} has encountered an error.\r\nPlease email the '{0}.log' file to your local Brimeto dealer with a description of how this error occured.
        /// </summary>
        public string AppHasEncounteredAnError => "{0} je imao grešku tokom rada.{1}Pošalji kroz e-mail '{0}.log' datoteku svom lokalnom Brimeto dileru sa opisom kako je došlo do pomenute greške.";
        
        /// <summary>
        /// (0) The following applications will be uninstalled before installation continues:
        /// </summary>
        public string ApplicationsWillBeUninstalled => "Sledeće aplikacije će biti deinstalirane pre nastavka instalacije ovog softvera";
        
        /// <summary>
        /// (0) Battery {0}%
        /// </summary>
        public string BatteryPercent => "Baterija {0}%";
        
        /// <summary>
        /// (0) Browse...
        /// </summary>
        public string Browse => "Pregled...";
        
        /// <summary>
        /// (0) Completed.
        /// </summary>
        public string Completed => "Završeno.";
        
        /// <summary>
        /// (0) A computer restart is required
        /// </summary>
        public string ComputerRestartRequired => "Potreban je restart računara";
        
        /// <summary>
        /// (0) Connected to unsupported device.
        /// </summary>
        public string ConnectedToNonSupportedDevice => "Povezan sa uredjajem koji se ne podržava.";
        
        /// <summary>
        /// (0) Converting Files...
        /// </summary>
        public string ConvertingFiles => "Konvertovanje datoteka...";
        
        /// <summary>
        /// (0) Copying data files from device...
        /// </summary>
        public string CopyingDataFilesFromDevice => "Kopiranje datoteka sa uredjaja...";
        
        /// <summary>
        /// (0) Copying data files to device...
        /// </summary>
        public string CopyingDataFilesToDevice => "Kopiranje datoteka na uredjaj...";
        
        /// <summary>
        /// (0) Copying to device...
        /// </summary>
        public string CopyingToDevice => "Kopiranje na uredjaj...";
        
        /// <summary>
        /// (0) Create Custom Data Folder
        /// </summary>
        public string CreateCustomDataFolder => "Kreiranje korisničkog foldera";
        
        /// <summary>
        /// (0) Create Folder
        /// </summary>
        public string CreateFolder => "Kreiraj folder";
        
        /// <summary>
        /// (0) Use this to create a folder that will contain user files to be transferred to the controller
        /// as part of this software installation,upgrade or on demand. 
        /// 
        /// You can specify whether these folders should be transferred, and from which folders, 
        /// using the 'Custom Upload Folders' option found on the 'Install Updates' tab.
        /// </summary>
        public string CustomDataFolderInformation => "Kreiraj folder koji će sadržati korisničke datoteke za transfer na kontroler, kao deo instalacije softvera, ažuriranja ili po potrebi.\r\n\r\nPodesi da li će datoteke biti prenete, i iz kojih foldera, koristeći opciju „Korisnički folderi za učitavanje“ na kartici „Instalacija ažuriranja“.";
        
        /// <summary>
        /// (0) Deleting data files on device...
        /// </summary>
        public string DeletingDataFilesOnDevice => "Brisanje datoteka na uredjaju...";
        
        /// <summary>
        /// (0) {0} version {1} can not be installed because a newer version of {0} is already installed. Exit to uninstall the newer version then start the installation again.\r\n\r\nIf you want to install an older version of {0} you will need to remove all {0} support files from your device:.\r\nGo to Settings, Control Panel, Add Remove Programs and remove all support{2}{3}{4}files from device then install {0}.
        /// </summary>
        public string DowngradeInstructions => "{0} verziju {1} nije moguće instalirati.\r\n\r\nNovija verzija softvera {0} je već instalirana i mora biti deinstalirana pre nego što nastaviš.\r\n\r\nKlikni na opciju 'Dodatne informacije' za uputstva kako da instaliraš stariju verziju softvera.";
        
        /// <summary>
        /// (0) A newer version of {0} is already installed and needs to be uninstalled along with any language files before you continue.
        /// </summary>
        public string ANewerVersionIsAlreadyInstalled => "Novija verzija softvera {0} je već instalirana i mora biti deinstalirana zajedno sa svim jezičkim datotekama pre nego što nastavite.";
        
        /// <summary>
        /// (0) Domain
        /// </summary>
        public string Domain => "Domen";
        
        /// <summary>
        /// (0) Do not show this dialog again.
        /// </summary>
        public string DoNotShowDialogAgain => "Nemoj ponovo prikazivati ovaj dijalog.";
        
        /// <summary>
        /// (0) Download
        /// </summary>
        public string Download => "Preuzmi";
        
        /// <summary>
        /// (0) Download complete.
        /// </summary>
        public string DownloadComplete => "Preuzimanje je dovršeno.";
        
        /// <summary>
        /// (0) Downloading in progress...
        /// </summary>
        public string DownloadingInProgress => "Skidanje podataka...";
        
        /// <summary>
        /// (0) Downloading job converters...
        /// </summary>
        public string DownloadingJobConverters => "Skidanje konvertora projekata...";
        
        /// <summary>
        /// (0) Do you want to continue?
        /// </summary>
        public string DoYouWantToContinue => "Želiš li nastaviti?";
        
        /// <summary>
        /// (0) Ensuring you have the latest version of $(ProductFullName)
        /// </summary>
        public string EnsuringTAIMUpToDate => "Proveri da li imaš najnoviju verziju $(ProductFullName) aplikacije.";
        
        /// <summary>
        /// (0) Existing version: {0}
        /// </summary>
        public string ExistingVersion1 => "Postojeća verzija: {0}";
        
        /// <summary>
        /// (0) Unable to contact software update server.
        /// </summary>
        public string FailedToContactUpdatesServer => "Ne mogu se spojiti sa serverom za ažuriranje softvera.";
        
        /// <summary>
        /// (0) Failed to copy license to your device.
        /// </summary>
        public string FailedToCopyLicenseToDevice => "Neuspelo kopiranje licencne datoteke na tvoj uredjaj.";
        
        /// <summary>
        /// (0) Failed to copy Brimeto Data files to {0}. Check your settings.
        /// </summary>
        public string FailedToCopyBrimetoDataFilesCheckYourSettings => "Nije uspelo kopiranje Brimeto Data datoteka u {0}. Proverite podešavanja.";
        
        /// <summary>
        /// (0) Getting license file for your device...
        /// </summary>
        public string GettingLicenseFile => "Preuzimanje licencne datoteke za tvoj uredjaj...";
        
        /// <summary>
        /// (0) Getting list of available products...
        /// </summary>
        public string GettingListOfAvailableProducts => "Preuzimanje liste dostupnih proizvoda...";
        
        /// <summary>
        /// (0) Getting list of available versions...
        /// </summary>
        public string GettingListOfAvailableVersions => "Dobijanje liste dostupnih verzija...";

        /// <summary>
        /// (0) Getting list of updates
        /// </summary>
        public string GettingListOfUpdates => "Preuzimanje liste ažuriranja...";
        
        /// <summary>
        /// (0) Preparing server request...
        /// </summary>
        public string GettingServerInformation => "Preuzimanje informacija sa servera...";
        
        /// <summary>
        /// (0) Installation aborted.
        /// </summary>
        public string InstallationAborted => "Instalacija poništena.";
        
        /// <summary>
        /// (0) Installation complete.
        /// </summary>
        public string InstallationComplete => "Instalacija završena.";
        
        /// <summary>
        /// (0) Installing...
        /// </summary>
        public string Installing => "Instalacija...";
        
        /// <summary>
        /// (0) Installing $(ProductFullName)...
        /// </summary>
        public string InstallingProduct => "Instalacija $(ProductFullName)...";
        
        /// <summary>
        /// (0) Invalid software configuration.
        /// </summary>
        public string InvalidSoftwareConfiguration => "Server je produkovao pogresnu konfiguracionu datoteku za tvoj uredjaj. Kontaktiraj Brimeto Support.";

        /// <summary>
        /// (0) No license was found for this device. If you select Continue you will be able to install software on the device, but it will not function correctly until a valid license is loaded.
        /// </summary>
        public string LicenseNotFoundContinueQuestion => "Nije pronađena licenca za ovaj uređaj. Ako izabereš Nastavi, moći ćeš instalirati softver na uređaj, ali on neće korektno raditi sve dok se ne učita validna licenca.";
        
        /// <summary>
        /// (0) License unavailable
        /// </summary>
        public string LicenseUnavailable => "Licenca je nedostupna";
        
        /// <summary>
        /// (0) Log File
        /// </summary>
        public string LogFile => "Log datoteka";
        
        /// <summary>
        /// (0) More Information
        /// </summary>
        public string MoreInformation => "Više informacija";
        
        /// <summary>
        /// (0) Server did not produce a software configuration file for your device. Please contact Brimeto Support.
        /// </summary>
        public string NoSoftwareConfiguration => "Server nije produkovao konfiguracionu datoteku za tvoj uredjaj. Kontaktiraj Brimeto Support.";
        
        /// <summary>
        /// (0) Not connected
        /// </summary>
        public string NotConnected => "Nije povezan";
        
        /// <summary>
        /// (0) Not installed.
        /// </summary>
        public string NotInstalled => "Nije instalirano.";

        /// <summary>
        /// (0) No updates are available at this time.
        /// </summary>
        public string NoUpdatesAvailable => "Trenutno nema novih verzija.";
        
        /// <summary>
        /// (0) No updates are available. Your device has the latest version.
        /// </summary>
        public string NoUpdatesAvailableYourDevice => "Nema novih verzija. Tvoj uredjaj ima najnoviju verziju.";
        
        /// <summary>
        /// (0) Online
        /// </summary>
        public string Online => "Uključen";
        
        /// <summary>
        /// (0) Open...
        /// </summary>
        public string Open => "Otvori...";
        
        /// <summary>
        /// (0) Overwrite existing files
        /// </summary>
        public string OverwriteExistingFiles => "Prepiši postojeće datoteke";
        
        /// <summary>
        /// (0) Password
        /// </summary>
        public string Password => "Lozinka";
        
        /// <summary>
        /// (0) Product
        /// </summary>
        public string Product => "Proizvod";
        
        /// <summary>
        /// (0) Proxy server requires authentication
        /// </summary>
        public string ProxyServerRequiresAuthentication => "Proksi server traži autentikaciju";
        
        /// <summary>
        /// (0) Ready to download $(ProductFullName) firmware.\r\nSelect firmware to download:
        /// </summary>
        public string ReadyToDownloadFirmware => "Spreman za preuzimanje $(ProductFullName) firmvera.\r\nIzaberite firmver za preuzimanje:";
        
        /// <summary>
        /// (0) Ready to install $(ProductFullName) software.\r\nSelect applications to install:
        /// </summary>
        public string ReadyToInstallSoftware => "Spreman za instalaciju $(ProductFullName) softvera.\r\nIzaberi aplikacije za instalaciju:";
        
        /// <summary>
        /// (0) Ready to install $(ProductFullName) firmware.\r\nSelect firmware to install:
        /// </summary>
        public string ReadyToInstallFirmware => "Spreman za instalaciju $(ProductFullName) firmvera.\r\nIzaberite firmver za instalaciju:";
        
        /// <summary>
        /// (0) Ready to install $(ProductFullName) licenses.\r\nSelect licenses to install:
        /// </summary>
        public string ReadyToInstallLicenses => "Spreman za instaliranje licenci za $(ProductFullName).\r\nIzaberite licence za instaliranje:";
        
        /// <summary>
        /// (0) Ready to install $(ProductFullName) options.\r\nSelect options to install:
        /// </summary>
        public string ReadyToInstallOptions => "Spreman za instaliranje $(ProductFullName) opcija.\r\nIzaberite opcije za instaliranje:";
        
        /// <summary>
        /// (0) Product Information
        /// </summary>
        public string ReleaseNotes => "Informacije o proizvodu";
        
        /// <summary>
        /// (0) Resetting device...
        /// </summary>
        public string ResettingDevice => "Resetovanje uredjaja.";
        
        /// <summary>
        /// (0) To complete installation you need to restart the computer. Click {0} to restart now or {1} if you want to restart the computer later.
        /// </summary>
        public string RestartRequired => "Za završetak instalacije moraš restartovati računar. Klikni {0} za trenutno restartovanje ili {1} ako želiš restartovati računar kasnije.";
        
        /// <summary>
        /// (0) Select applications to install
        /// </summary>
        public string SelectAppsToInstall => "Izaberi aplikacije za instaliranje.";
        
        /// <summary>
        /// (0) Select folder to download install files to
        /// </summary>
        public string SelectFolderToDownloadInstallFilesTo => "Izaberite fasciklu za preuzimanje instalacionih datoteka";
        
        /// <summary>
        /// (0) Selecting product {0}.
        /// </summary>
        public string SelectingProduct => "Izbor {0} proizvoda";
        
        /// <summary>
        /// (0) Selecting version...
        /// </summary>
        public string SelectingVersion => "Izbor verzije...";
        
        /// <summary>
        /// (0) Server is currently unavailable. Please try again later.
        /// </summary>
        public string ServerIsCurrentlyDown => "Server je trenutno nedostupan. Probaj kasnije.";
        
        /// <summary>
        /// (0) Help
        /// </summary>
        public string SoftkeyHelp => "Pomoć";
        
        /// <summary>
        /// (0) Controller
        /// </summary>
        public string Controller => "Registrator";
        
        /// <summary>
        /// (0) Source location
        /// </summary>
        public string SourceLocation => "Izvorna lokacija";
        
        /// <summary>
        /// (0) Receiver
        /// </summary>
        public string Receiver => "Prijemnik";
        
        /// <summary>
        /// (0) New Folder
        /// </summary>
        public string NewFolder => "Nova fascikla";
        
        /// <summary>
        /// (0) There was a problem downloading the new version. Check your internet connection.
        /// </summary>
        public string ThereWasAProblemDownloading => "Nastao je problem prilikom skidanja nove verzije. Proveri internet konekciju.";
        
        /// <summary>
        ///  (0) Unable to establish trusted connection with the update server. Check if the date and time on your device are correct.
        /// </summary>
        public string ThereWasAProblemEstablishingTrustedConnection =>
            "Nije moguće uspsotaviti pouzdanu vezu sa serverom za ažuriranja. Proverite da li su datum i vreme na uređaju tačni.";
        
        /// <summary>
        /// (0) This device is not currently registered under the current company. Please contact your local Brimeto dealer for help.
        /// </summary>
        public string ThisDeviceNotRegistered => "Ovaj uredjaj nije trenutno registrovan pod tekućom firmom. Kontaktiraj svog lokalnog Brimeto dilera za pomoć.";
        
        /// <summary>
        /// (0) To install: {0}.
        /// </summary>
        public string ToInstall1 => "Za instalaciju: {0}";
        
        /// <summary>
        /// (0) Unable to display help
        /// </summary>
        public string UnableToDisplayHelp => "Ne mogu da prikažem Pomoć";
        
        /// <summary>
        /// (0) Unable to find install file information for this device. Check that an offline deployment has been created for this device.
        /// </summary>
        public string UnableToFindOfflineInstallFiles => "Nije moguće pronaći informacije o instalaciji za ovaj uređaj. Proveri da li je za ovaj uređaj kreiran paket za rad van mreže.";
        
        /// <summary>
        /// (0) Unable to retrieve license file for your device. Please contact your local Brimeto dealer for help.
        /// </summary>
        public string UnableToRetrieveLicenseFile => "Ne mogu obnoviti licencnu datoteku za tvoj uredjaj. Kontaktiraj svog lokalnog Brimeto dilera za pomoć.";
        
        /// <summary>
        /// (0) Unavailable
        /// </summary>
        public string Unavailable => "Nedostupna";
        
        /// <summary>
        /// (0) Uninstall Applications
        /// </summary>
        public string UninstallApplications => "Deinstaliraj aplikacije";
        
        /// <summary>
        /// (0) Close all applications on device before continuing.\r\nDuring the uninstall process watch the device for messages.
        /// </summary>
        public string UninstallInstructions => "Zatvori sve aplikacije na uređaju pre nego što nastaviš. Tokom procesa deinstaliranja, proveravaj poruke na uređaju.";
        
        /// <summary>
        /// (0) Uninstalling...
        /// </summary>
        public string Uninstalling => "Deinstaliranje...";
        
        /// <summary>
        /// (0) Update canceled.
        /// </summary>
        public string UpdateCanceled => "Ažuriranje poništeno.";
        
        /// <summary>
        /// (0) Update of your device failed.
        /// </summary>
        public string UpdateOfYourDeviceFailed => "Neuspelo ažuriranje.";
        
        /// <summary>
        /// (0) Username
        /// </summary>
        public string Username => "Korisničko ime";
        
        /// <summary>
        /// (0) Cannot continue until {0} is closed. Waiting for {0} to close...
        /// </summary>
        public string WaitingForBrimetoLauncherClose => "Nije moguće nastaviti instalaciju sve dok ne zatvoriš {0}. Čekanje na izlazak iz programa {0} ...";
        
        /// <summary>
        /// (0) Your device is up to date and ready to go.
        /// </summary>
        public string YourDeviceIsUpToDate => "Tvoj uredjaj je ažuriran i spreman za upotrebu.";
        
        /// <summary>
        /// (0) Your device's Operating System is too old. Minimum version: {0}.
        /// </summary>
        public string YourDeviceOSTooOldMinimumVersion1 => "Operativni sistem tvog uredjaja je prestar. Minimalna verzija je {0}.";
        
        /// <summary>
        /// (0) Your software was installed successfully, however the controller must be activated before it can be licensed. Please contact your local Brimeto dealer for help.
        /// </summary>
        public string YourSoftwareInstalled => "Softver je uspešno instaliran ali kontroler mora biti aktiviran da bi mogao dobiti validnu licencu. Kontaktiraj svog lokalnog Brimeto dilera za pomoć.";
        
        /// <summary>
        /// (0) Warning
        /// </summary>
        public string Warning => "Upozorenje";
        
        /// <summary>
        /// (0) &About
        /// </summary>
        public string MenuAbout => "Podaci o";
        
        /// <summary>
        /// (0) &About $(ProductFullName)
        /// </summary>
        public string AboutProduct => "O $(ProductFullName) softveru";
        
        /// <summary>
        /// (0) Version
        /// </summary>
        public string Version => "Verzija";
        
        /// <summary>
        /// (0) Computer Unique ID
        /// </summary>
        public string ComputerUniqueID => "Jedinstveni ID računara";
        
        /// <summary>
        /// (0) Serial Number
        /// </summary>
        public string SerialNumber => "Serijski broj";
        
        /// <summary>
        /// (0) Computer
        /// </summary>
        public string Computer => "Računar";
        
        /// <summary>
        /// (0) Windows Computer
        /// </summary>
        public string ThirdPartyWindowsComputer => "Windows računar";
        
        /// <summary>
        /// (0) Install
        /// </summary>
        public string Install => "Instaliraj";
        
        /// <summary>
        /// (0) Register
        /// </summary>
        public string Register => "Registr.";
        
        /// <summary>
        /// (0) The available disk space is {0}MB. Minimum recommended is {1}MB.\r\n\r\nIf there is not enough free disk space, some components might not be installed and your existing data might not be successfully copied back onto your device.\r\n\r\nDo you want to continue?
        /// </summary>
        public string LowDeviceDiskSpaceMessage => "Raspoloživi prostor na disku je {0}Mb. Preporučeni minimum je {1}Mb.\r\n\r\nAko na uređaju ima nedovoljno slobodnog prostora na disku, neke od komponenti možda neće biti instalirane i postojeći podaci možda neće biti kopirani nazad na uređaj.\r\n\r\nŽeliš li ipak nastaviti?";
        
        /// <summary>
        /// (0) The available disk space is getting low. Installation is recommended with at least {0} GB free.\r\n\r\nDo you want to continue?
        /// </summary>
        public string LowHostDiskSpaceWarning => "Raspoloživi prostor na disku je sve manji. Preporuka za instalaciju je najmanje {0} slobodnih GB.\r\n\r\nŽeliš nastaviti?";
        
        /// <summary>
        /// (0) No language has been selected. Installing the software without help files.\r\n\r\nDo you want to continue?
        /// </summary>
        public string NoLanguageSelectedWarning => "Nijedan jezik nije izabran. Softver će biti instaliran bez Help datoteka.\r\n\r\nŽeliš nastaviti?";
        
        /// <summary>
        /// (0) {0} Data Upgrade
        /// </summary>
        public string IMDataUpgradeTitle => "{0} Ažuriranje podataka";
        
        /// <summary>
        /// (0) Updating the attached receiver from this computer was aborted at {0}.{1}Would you like to update and reinstall the previously downloaded data files?
        /// </summary>
        public string IMDataUpgradeMessage => "Ažuriranje povezanog registratora sa ovog računara je prekinuto u {0}.{1}Želiš li ažurirati i ponovo instalirati prethodno preuzete datoteke sa podacima?";
        
        /// <summary>
        /// (0) File: {0} is not in the file set.
        /// </summary>
        public string File1NotInFileSet => "Datoteka: {0} nije u skupu datoteka.";
        
        /// <summary>
        /// (0) Failed to download file: {0}
        /// </summary>
        public string FailedToDownloadFile1 => "Preuzimanje datoteke nije uspelo: {0}.";
        
        /// <summary>
        /// (0) An update cannot be performed for the requested version. Please contact your local Brimeto representative for assistance.
        /// </summary>
        public string UnableToSetRequestedVersion => "Nije moguće izvršiti ažuriranje za zahtevanu verziju. Za pomoć se obrati svom predstavniku kompanije Brimeto.";
        
        /// <summary>
        /// (0) Settings
        /// </summary>
        public string Settings => "Podešavanja";
        
        /// <summary>
        /// (0) A previous demonstration version of {0} is already installed. It is recommended that you uninstall this before continuing.
        /// </summary>
        public string APreviousDemoVersionIsAlreadyInstalled => "Prethodna demo verzija proizvoda {0} je već instalirana. Preporučujemo da je deinstalirate pre naastavka.";
        
        /// <summary>
        ///  (0) Unable to create demonstration for {0}
        /// </summary>
        public string UnableToCreateDemonstration => "Nije moguće kreirati demonstraciju za {0}";
        
        /// <summary>
        /// (0) Create Demo Licenses
        /// </summary>
        public string CreateDemoLicenses => "Kreiraj demo licence";
        
        /// <summary>
        /// (0) No demonstrations available to claim for this device
        /// </summary>
        public string NoDemonstrationsAvailableToClaimForThisDevice =>
            "Nisu dostupne demonstracije za preuzimanje za ovaj uređaj.";
        
        /// <summary>
        /// (0) A demo version of {0} is already installed.\r\n\r\nYou will be installing the licensed version of {0} so it is recommended that you uninstall the existing demonstration version before continuing.\r\n\r\nSelect Uninstall to uninstall the demo version of the software first or Select OK to continue without uninstalling.
        /// </summary>
        public string ThereIsAlreadyADemoVersionInstalled =>
            "Već je instalirana demo verzija programa {0}.\r\n\r\nInstaliraćete licenciranu verziju programa {0}, tako da preporučujemo da pre nastavka deinstalirate demo verziju.\r\n\r\nKliknite na „Deinstaliraj“ da biste prvo deinstalirali demo verziju softvera ili kliknite na „OK“da biste nastavili bez deinstaliranja.";
        
        /// <summary>
        /// (0) {0} version {1} can not be installed because a newer version of {0} is already installed. Select Uninstall to automatically uninstall the existing version of the software.\r\n\r\nWARNING: The data in the Brimeto Data folder will not be downgraded so may not be compatible with the version you are installing.
        /// </summary>
        public string DowngradeInstructionsWithAutomaticUninstall =>
            "{0} verzija  {1} ne može biti instalirana.\r\n\r\nNovija verzija programa {0} je već instalirana i pre nastavku ju je potrebno deinstalirati.\r\n\r\nKliknite na „Deinstaliraj“ da biste automatski deinstalirali trenutnu verziju softvera.\r\n\r\nUPOZORENJE: Podaci u Brimeto Data fascikli neće biti prebačeni na prethodnu verziju, tako da možda neće biti kompatibilni sa verzijom koju ćete instalirati.";
        
        /// <summary>
        /// (0) Create Demo
        /// </summary>
        public string CreateDemo => "Kreiraj demo";
        
        /// <summary>
        /// (0) This device is not licensed for {0}.
        /// </summary>
        public string ThisDeviceIsNotLicensedForProduct => "Ovaj uređaj nije licenciran za {0}.";
        
        /// <summary>
        /// (0) If you expect this device to already be licensed for {0} then please contact your Distributor.
        /// </summary>
        public string IfYouExpectThisDeviceToAlreadyBeLicensedForProductContactBrimetoDistributor =>
            "Ako očekujete da je ovaj uređaj već licenciran za {0}, kontaktirajte svog prodavca.";
        
        /// <summary>
        /// (0) If you want to install a demonstration version of {0} then use the Sign in button below to sign in using a Brimeto ID. If you don’t have a Brimeto ID then you can create one from the Sign in screen.
        /// </summary>
        public string IfYouWantToInstallADemonstrationVersionOfProduct =>
            "Ako želite da instalirate demonstracionu verziju programa {0}, koristite dugme Prijava u nastavku za prijavu korišćenjem Brimeto ID-a. Ako nemate Brimeto ID, možete ga kreirati iz ekrana Prijava.";
        
        /// <summary>
        /// (0) Once you are signed in you can create a {0} Demo license, then install the {0} software.
        /// </summary>
        public string OnceYouAreSignedInYouCanCreateADemoLicense =>
            "Kada budete prijavljeni, možete da kreirate {0} demo licencu, a zatim da instalirate {0} softver.";
        
        /// <summary>
        /// (0) The Demo license only supports installation of Brimeto Access 2018.10 or later.
        /// </summary>
        public string DemoLicenseOnlySupportsTA201810OrLater =>
            "Ova demo licenca podržava samo instalaciju Brimeto Access 2018.10 ili noviju verziju.";
        
        /// <summary>
        /// (0) Demonstration licenses are fully functional and allow connections to GNSS receivers and total stations for the first 30 days. After 30 days you can \"connect\" to only the GNSS simulator and manual instruments. You can also only save 30 measurements to a job. However, jobs created elsewhere, of greater size, can still be opened and reviewed.
        /// </summary>
        public string DemoLicensesAreFullyFunctional =>
            "Demonstracione licence su potpuno funkcionalne i dozvoljavau veze sa GNSS prijemnicima i totalnim stanicama prvih 30 dana. NAkon 30 dana, možete da se \"povežete\" samo sa GNSS simulatorom i ručnim instrumentima. Možete i da sačuvate samo 30 opažanja u posao. Međutim, veće poslove napravljene na drugom mestu možete otvarati i pregledati.";
        
        /// <summary>
        /// (0) Create License
        /// </summary>
        public string CreateLicense => "Kreiraj licencu";
        
        /// <summary>
        /// (0) Enable
        /// </summary>
        public string EnableApplication => "Omogući";
        
        /// <summary>
        /// (0) Enable installing
        /// </summary>
        public string EnableInstall => "Omogući instaliranje";
        
        /// <summary>
        /// (0) Getting list of additional applications...
        /// </summary>
        public string GettingListOfAdditionalApplications => "Generisanje liste dodatnih aplikacija...";
        
        /// <summary>
        /// (0) 1 day remaining
        /// </summary>
        public string OneDayRemaining => "1 dan je preostao";
        
        /// <summary>
        /// (0) {0} days remaining -- is the second part of the T2D1x sentence: Trial expires in N days e.g. Trial expires in 1 day
        /// </summary>
        public string NDaysRemaining => "Broj preostalih dana: {0}";
        
        /// <summary>
        /// (0) {0} days -- is used as the first part of the H5P sentence: n days until warranty expires e.g. 28 days until Warranty expires
        /// </summary>
        public string NDays => "broj preostalih dana: {0}";

        /// <summary>
        /// (0) expired
        /// </summary>
        public string Expired => "isteklo";
        
        /// <summary>
        /// (0) Creating licenses for additional applications...
        /// </summary>
        public string CreatingLicenses => "Kreiranje licenci za dodatne aplikacije...";
        
        /// <summary>
        /// (0) Select additional applications for which to create licenses:
        /// </summary>
        public string SelectAdditionalApplications => "Izaberite dodatne aplikacije za koje se kreiraju licence:";
        
        /// <summary>
        /// (0) Select applications to enable for installation:
        /// </summary>
        public string SelectApplicationsToEnableForInstalling => "Izaberite aplikacije za omogućavanje instaliranja:";
        
        /// <summary>
        /// (0) Unable to create a license for an additional application. Contact Brimeto support.
        /// </summary>
        public string UnableToCreateLicense => "Nije moguće kreirati licencu za dodatnu aplikaciju. Kontaktirajte Brimeto podršku.";
        
        /// <summary>
        /// (0) Trials
        /// </summary>
        public string Trials => "Probne verzije";
        
        /// <summary>
        /// (0) Partners
        /// </summary>
        public string Partners => "Partneri";
        
        /// <summary>
        /// (0) Supporting Applications
        /// </summary>
        public string SupportingApplications => "Prateće aplikacije";
        
        /// <summary>
        /// (0) This device is not licensed for software updates. Please contact Brimeto support.
        /// </summary>
        public string DeviceNotLicensedForUpdates => "Ovaj uređaj nije licenciran za ažuriranja softvera. Obratite se Brimeto podršci.";
        
        /// <summary>
        /// (0) Device not licensed for any products. Click 'Show All' to see all products.
        /// </summary>
        public string DeviceNotLicensedShowAllProducts => "Uređaj nije licenciran ni za jedan proizvod. Kliknite na 'Prikaži sve' da biste videli sve proizvode.";
        
        /// <summary>
        ///  (0) Requires Extended Warranty
        /// </summary>
        public string RequiresExtendedWarranty => "Zahteva proširenu garanciju";
        
        /// <summary>
        /// (0) Create an account
        /// </summary>
        public string CreateAnAccount => "Kreirajte nalog";
        
        /// <summary>
        /// (0) Email
        /// </summary>
        public string UsernameEmail => "E-pošta";
        
        /// <summary>
        /// (0) Forgot password?
        /// </summary>
        public string ForgotPassword => "Zaboravili ste lozinku?";
        
        /// <summary>
        /// (0) Sign in
        /// </summary>
        public string SoftkeySignIn => "Prijavljivanje";
        
        /// <summary>
        /// (0) Brimeto central authentication service
        /// </summary>
        public string BrimetoCentralAuthenticationService => "Brimeto usluga centralne autentifikacije";
        
        /// <summary>
        /// (0) {0} will close to complete licensing.\r\n\r\nAfter it closes please start {0} again.
        /// </summary>
        public string TAIMWillCloseToCompleteLicensing => "{0} će se zatvoriti da bi se dovršilo licenciranje.\r\n\r\nNakon toga, pokrenite ponovo {0}.";
        
        /// <summary>
        /// (0) User validation failed. Check the entered credentials or create an account.
        /// </summary>
        public string UserValidationFailed => "Nije uspela potvrda korisnika. Proverite unete akreditive ili kreirajte nalog.";
        
        /// <summary>
        /// (0) Please enter an email and password
        /// </summary>
        public string PleaseEnterEmailAndPassword => "Unesite e-poštu i lozinku.";
        
        /// <summary>
        /// (0) To download software please enter your login details below.
        /// </summary>
        public string LoginScreenInformation => "Da biste preuzeli softver, u nastavku unesite detalje za prijavljivanje.";
        
        /// <summary>
        /// (0) Enter your login details below
        /// </summary>
        public string EnterYourLoginDetails => "Dole unesite detalje za prijavu.";
        
        /// <summary>
        /// (0) License created
        /// </summary>
        public string LicenseCreated => "Licencia vytvorená";
        
        /// <summary>
        /// (0) The license has been created, you can now install applications
        /// </summary>
        public string LicenseCreationSucceeded => "Licenca je kreirana i sad je moguće instalirati aplikacije.";
        
        /// <summary>
        /// (0) Brimeto privacy statement
        /// </summary>
        public string BrimetoPrivacyStatement => "Brimeto је изјава о приватности";
        
        /// <summary>
        /// (0) Unable to get serial number for device.\r\nReset device and try again or contact Brimeto Support.
        /// </summary>
        public string UnableToGetSerialNumberForDevice => "Ne mogu pročitati serijski broj uređaja. Resetuj uređaj i pokušaj ponovo ili kontaktiraj Brimeto podršku.";

        /// <summary>
        /// (0) License has been successfully assigned\r\n to the device and it can now be installed.
        /// </summary>
        public string LicenseAssignedSuccessfully => "Licenca je dodeljena uređaju i sad je moguće njegovo instaliranje.";
        
        /// <summary>
        /// (0) License assigned
        /// </summary>
        public string LicenseAssigned => "Licenca je dodeljena";
        
        /// <summary>
        /// (0) Assign License
        /// </summary>
        public string AssignLicense => "Dodeli licencu";
        
        /// <summary>
        /// (0) Unassigned licenses
        /// </summary>
        public string UnassignedLicenses => "Nedodeljene licence";
        
        /// <summary>
        /// (0) Assigning license to attached device...
        /// </summary>
        public string AssigningLicenses => "Dodeljivanje licence povezanom uređaju...";
        
        /// <summary>
        /// (0) Login to list unassigned licenses
        /// </summary>
        public string LoginToListUnassignedLicenses => "Prijavi se za skidanje liste nedodeljenih licenci";
        
        /// <summary>
        /// (0) Select unassigned license to assign to attached device
        /// </summary>
        public string SelectUnassignedLicense => "Izaberi nedodeljenu licencu za pridruživanje povezanom uređaju";

        /// <summary>
        /// (0) Unassigned licenses are not supported in this version.
        /// </summary>
        public string UnassignedLicensesNotSupported => "Nedodeljene licence nisu podržane u ovoj verziji.";
        
        /// <summary>
        /// (0) To assign unassigned licenses you need to install Brimeto Access version 2013.40 or later.
        /// </summary>
        public string ToAssignUnassignedLicensesNeedLaterTAVersion => "Da biste dodelili nedodeljene licence, morate da instalirate Brimeto Access verziju 2013.40 ili noviju.";
        
        /// <summary>
        /// (0) Checking licensing component...
        /// </summary>
        public string CheckingLicensingComponent => "Proveravam licencirane komponente...";
        
        /// <summary>
        /// (0) No unassigned licenses available to apply to attached device
        /// </summary>
        public string NoUnassignedLicensesAvailable => "Nema dostupnih nedodeljenih licenci koje bi se primenile na povezani uređaj";
        
        /// <summary>
        /// (0) HASP license
        /// </summary>
        public string HASPDevice => "HASP uređaj";
        
        /// <summary>
        /// (0) No {0} devices detected.
        /// </summary>
        public string NoDevicesDetected => "Nije detektovan uređaj {0}.";
        
        /// <summary>
        /// (0) More than one {0} device detected. Please ensure only one {0} device is attached.
        /// </summary>
        public string MoreThanOneDeviceDetected => "Detektovano je više od jednog uređaja {0}. Uverite se da je samo jedan povezan.";
        
        /// <summary>
        /// (0) Connect
        /// </summary>
        public string Connect => "Spoji";
        
        /// <summary>
        /// (0) Checking for new licenses...
        /// </summary>
        public string CheckingForNewLicenses => "Provera novih licenci...";
        
        /// <summary>
        /// (0) Processing new licenses...
        /// </summary>
        public string ProcessingNewLicenses => "Obrada novih licenci...";
        
        /// <summary>
        /// (0) Applying new licenses...
        /// </summary>
        public string ApplyingNewLicenses => "Primena novih licenci...";
        
        /// <summary>
        /// (0) Unable to update {0}.
        /// </summary>
        public string UnableToUpdateDevice => "Unable to update {0}.";
        
        /// <summary>
        /// (0) {0} is no longer attached
        /// </summary>
        public string DeviceIsNoLongerAttached => "{0} više nije spojen";
        
        /// <summary>
        /// (0) Connecting to HASP devices...
        /// </summary>
        public string ConnectingToHASPDevices => "Povezivanje sa HASP uređajima...";
        
        /// <summary>
        /// (0) Language & Help files
        /// </summary>
        public string LanguageAndHelpFiles => "Datoteke za jezik & pomoć";
        
        /// <summary>
        /// (0) Brimeto Receiver
        /// </summary>
        public string BrimetoReceiver => "Brimeto prijemnik";
        
        /// <summary>
        /// (0) {0} {1} not supported.
        /// </summary>
        public string DeviceModelIsNotSupported => "{0} {1} nije podržan.";
        
        /// <summary>
        /// (0) Failed to install cab file
        /// </summary>
        public string FailedToInstallCabFile => "Nije uspelo instaliranje cab datoteke";
        
        /// <summary>
        /// (0) Failed to copy file to device
        /// </summary>
        public string FailedToCopyFileToDevice => "Nije uspelo kopiranje datoteke na uređaj";
        
        /// <summary>
        /// (0) Not enough space to install on device
        /// </summary>
        public string NotEnoughSpaceToInstallOnDevice => "Nema dovoljno mesta za instaliranje uređaja";
        
        /// <summary>
        /// (0) Installing receiver firmware...
        /// </summary>
        public string InstallingReceiverFirmware => "Instaliranje firmvera prijemnika...";
        
        /// <summary>
        /// (0) Applying receiver radio configuration...
        /// </summary>
        public string ApplyingReceiverRadioConfiguration => "Primena konfiguracije radija prijemnika...";
        
        /// <summary>
        /// (0) Transmit and Receive frequencies
        /// </summary>
        public string TransmitFrequencies => "Odašilji i primaj frekvencije";
        
        /// <summary>
        /// (0) Receive frequencies only
        /// </summary>
        public string ReceiveFrequencies => "Prijem samo frekvencija";
        
        /// <summary>
        /// (0) Unable to apply option key to receiver.
        /// </summary>
        public string UnableToApplyOptionKeyToReceiver => "Nije moguća primena ključa opcije na prijemnik.";
        
        /// <summary>
        /// (0) Unable to upload firmware to receiver.
        /// </summary>
        public string UnableToUploadFirmwareToReceiver => "Nije moguće otpremiti firmver na prijemnik.";
        
        /// <summary>
        /// (0) Unable to apply radio configuration to receiver.
        /// </summary>
        public string UnableToApplyRadioConfigurationToReceiver => "Nije moguća primena konfiguracije radija na prijemnik.";

        /// <summary>
        /// (0) Unable to reset receiver to factory default.
        /// </summary>
        public string UnableToResetReceiverToFactoryDefault => "Nije moguće resetovati prijemnik na fabričku podrazumevanu vrednost.";
        
        /// <summary>
        /// (0) The component {0} is already up to date or a newer version has already been installed.\r\n\r\nWould you like to force installation of this version anyway?
        /// </summary>
        public string ForceReinstallOfUpToDateComponent =>
            "Komponenta {0} je već ažurirana ili je instalirana novija verzija.\r\n\r\nDa li želite da ova verzija ipak bude instalirana?";
        
        /// <summary>
        /// (0) Changing device type...
        /// </summary>
        public string ChangingDeviceType => "Promena tipa uređaja...";
        
        /// <summary>
        /// (0) Contact an authorized Brimeto reseller to purchase additional 
        /// options for your device.
        /// </summary>
        public string ContactResellerToPurchaseAdditionalOptions =>
            "Kontaktirajte ovlašćenog prodavca radi kupovine dodatnih opcija za vaš uređaj.";
        
        /// <summary>
        /// (0) Unable to get valid license file for device.
        /// </summary>
        public string UnableToGetValidLicenseFileForDevice => "Nije moguće dobiti važeću datoteku licence za uređaj.";
        
        /// <summary>
        /// (0) Unable to get valid license file for this device. Please contact your Brimeto Dealer to purchase a new license.
        /// </summary>
        public string UnableToGetValidLicenseFileForDeviceContactBrimetoDealer =>
            "Nije moguće pribaviti važeću datoteku licence za uređaj.  Obratite se Brimeto prodavcu kako biste kupili novu licencu.";
        
        /// <summary>
        /// (0) Ensure a single supported {0} is attached and select Connect...
        /// </summary>
        public string EnsureASingleDeviceIsConnectedAndSelectConnect =>
            "Osigurajte da jedan podržani {0} bude povezan i izaberite Poveži...";
        
        /// <summary>
        /// (0) Ensure a single supported {0} is attached via the provided USB communication cable and select Connect.
        /// </summary>
        public string EnsureASingleDeviceIsConnectedUsingDeliveredUSBCableAndSelectConnect =>
            "Uverite se da je jedan podržani {0} povezan putem isporučenog USB komunikacionog kabla i izaberite povezivanje...";
        
        /// <summary>
        /// (0) Connect Receiver
        /// </summary>
        public string ConnectReceiver => "Poveži prijemnik";
        
        /// <summary>
        /// (0) Connecting to receiver...
        /// </summary>
        public string ConnectingToReceiver => "Spajanje sa prijemnikom...";
        
        /// <summary>
        /// (0) You are about to update your receiver firmware.\r\n\r\nPlease attach the receiver to an external power source and ensure that all log files have been downloaded and that custom configurations have been saved before you start the update.\r\n\r\nDo you want to continue?
        /// </summary>
        public string UpdateReceiverFirmwareWarningMessage =>
            "Ažuriraćete firmver prijemnika.\r\n\r\nPovežite prijemnik sa spoljašnjim izvorom napajanja i osigurajte da su sve datoteke evidencije preuzete i da su sve prilagođene konfiguracije sačuvane pre nego što počnete sa ažuriranjem.\r\n\r\nDa li želite da nastavite?";
        
        /// <summary>
        /// (0) You are about to update firmware on the instrument. Do not turn the instrument off or detach the instrument while the update is in progress.\r\n\r\nThis update process may take up to 20 minutes.\r\n\r\nWould you like to continue?
        /// </summary>
        public string UpdateSXSeriesFirmwareWarningMessage =>
            "Upravo ćete ažurirati firmver. Nemojte isključivati niti otkačinjati instrument tokom ažuriranja.\r\n\r\nOvaj proces ažuriranja može da potraje do 20 minuta.\r\n\r\nŽelite li da nastavite?";
        
        /// <summary>
        /// (0) You are about to update firmware on the device. Do not turn the device off or detach the device while the update is in progress.\r\n\r\nWould you like to continue?
        /// </summary>
        public string UpdateOrionSeriesFirmwareWarningMessage =>
            "Upravo ćete ažurirati firmver. Nemojte isključivati niti otkačinjati instrument tokom ažuriranja.\r\n\r\nŽelite li da nastavite?";
        
        /// <summary>
        /// (0) Unable to download data files from device.
        /// </summary>
        public string FailedToDownloadDataFilesFromDevice => "Nije uspelo preuzimanje podatkovnih datoteka sa uređaja.";
        
        /// <summary>
        /// (0) You are about to activate all warranties for this device.\r\n\r\nDo you want to continue?
        /// </summary>
        public string AboutToActivateWarrantiesWarning => "Aktiviraćete sve garancije za ovaj uređaj.\r\n\r\nDa li želite da nastavite?";
        
        /// <summary>
        /// (0) There was a problem checking licenses and warranties. Please contact your local Brimeto dealer for help.
        /// </summary>
        public string ProblemCheckingLicensesAndWarranties => "Došlo je do problema prilikom provere licenci i garancija. Kontaktirajte Brimeto podršku.";
        
        /// <summary>
        /// (0) There was a problem activating licences and warranties. 
        /// Please try again in a few minutes, and if the problem persists 
        /// please contact Brimeto Support.
        /// </summary>
        public string ProblemActivatingLicensesAndWarranties =>
            "Došlo je do problema prilikom aktiviranja licenci i garancija. Pokušajte ponovo za par minuta, i ako taj problem nastavi molimo, kontaktirajte Brimeto podršku.";
        
        /// <summary>
        /// (0) Activating licenses and warranties...
        /// </summary>
        public string ActivatingLicensesAndWarranties => "Aktiviranje licenci i garancija...";
        
        /// <summary>
        /// (0) Installation Manager currently supports firmware, options and radio config update
        /// on the following receiver types: 
        /// </summary>
        public string IMCurrentlySupportsFullUpdateOfFollowingReceiverTypes =>
            "Installation Manager trenutno podržava ažuriranje firmvera prijemnika, opcija i podešavanja radila na sledećim tipovima prijemnika:";
        
        /// <summary>
        /// (0) Installation Manager currently supports firmware update
        /// on the following receiver types: 
        /// </summary>
        public string IMCurrentlySupportsFirmwareUpdateOfFollowingReceiverTypes =>
            "Installation Manager trenutno podržava ažuriranje firmvera na sledećim tipovima prijemnika:";
        
        /// <summary>
        /// (0) Installation Manager currently supports query physical connection 
        /// and device info on the following receiver types: 
        /// </summary>
        public string IMCurrentlySupportsQueryDeviceInfoOfFollowingReceiverTypes =>
            "Installation Manager trenutno podržava povezivanje i čitanje podatka o uređaju za sledeće tipove prijemnika:";
        
        /// <summary>
        /// (0) Failed to copy additional data files for device.
        /// </summary>
        public string FailedToCopyAdditionalDataFilesForDevice => "Neuspelo kopiranje dodatnih datoteka za uređaj.";
        
        /// <summary>
        /// (0) Custom upload Folders
        /// </summary>
        public string CustomDataFoldersToUpload => "Korisnički folderi za učitavanje";
        
        /// <summary>
        /// (0) Note: To download firmware for later use or to install through the installation web interface, use the Download button on the top right corner.
        /// </summary>
        public string ToDownloadFirmwareForLaterUse => "Napomena: Da biste preuzeli firmver za kasniju upotrebu ii za instalaciju putem veb-interfejsa instalacije, kliknite na dugme za preuzimanje u gornjem desnom uglu.";
        
        /// <summary>
        /// (0) Relinquish
        /// </summary>
        public string SoftkeyRelinquish => "Napuštanje";
        
        /// <summary>
        /// (0) Login to list Licenses to Relinquish
        /// </summary>
        public string LoginToListLicensesToRelinquish => "Prijavite se da biste dobili listu licencu za napuštanje";

        /// <summary>
        /// (0) Login to list Subscriptions to Relinquish
        /// </summary>
        public string LoginToListSubscriptionsToRelinquish => "Prijavite se da biste dobili listu pretplata za odricanje";
        
        /// <summary>
        /// (0) Sign in to create a demonstration
        /// </summary>
        public string SignInToCreateADemo => "Prijavite se za kreiranje demonstracije";
        
        /// <summary>
        /// (0) {0} licenses have been relinquished and are available to be assigned to a different device.
        /// </summary>
        public string SoftwareLicensesHaveBeenRelinquished => "Softverske licence za {0} nisu napuštene i dostupne su za dodelu drugom uređaju.";
        
        /// <summary>
        /// (0) {0} subscriptions have been relinquished and are available to be assigned to a different device.
        /// </summary>
        public string SubscriptionsHaveBeenRelinquished => "Sada ste se odrekli pretplata za {0} i dostupne su za dodelu drugom uređaju.";
        
        /// <summary>
        /// {0} email address where the details that you should give to your distributor should get sent.
        /// </summary>
        public string RelinquishEmailWithDetailsSentTo => "E-poruka sa detaljima će biti poslata na adresu: {0}. Prosledite ovo sa svim dodatnim informacijama koje su potrebne vašem distributeru kako bi mogli da vam dodele licence za novi uređaj.";
        
        /// <summary>
        /// (0) The software maintenance agreement for this device expired on {0}.
        /// </summary>
        public string SoftwareMaintenanceAggreementOnDeviceExpired => "Ugovor o licenciranju softvera na ovom uređaju je istekao na dan {0}.";

        /// <summary>
        /// (0) The device must have a current software maintenance agreement in order to relinquish licenses.
        /// </summary>
        public string DeviceMustHaveCurrentSoftwareWarrantyToRelinquishLicenses => "Uređaj mora da ima tekući ugovor o održavanju softvera kako biste mogli da napustite licence.";

        /// <summary>
        /// (0) Licenses cannot be relinquished on this device within 3 months of activation.
        /// </summary>
        public string LicensesCannotBeRelinquishedWithin3MonthsOfActivation =>
            "Nije moguće napustiti licence na uređaju u roku od 3 meseca od aktivacije.";

        /// <summary>
        /// (0) Contact your Distributer for additional information.
        /// </summary>
        public string ContactYourDistributerForAdditionalInformation => "Za dodatne informacije kontaktirajte distributera.";
        
        /// <summary>
        /// (0) Select licenses to relinquish
        /// </summary>
        public string SelectLicensesToRelinquish => "Izaberite licence za napuštanje";

        /// <summary>
        /// (0) Select subscriptions to relinquish
        /// </summary>
        public string SelectSubscriptionsToRelinquish => "Izaberite pretplate za odricanje";

        /// <summary>
        /// (0) No licenses are able to be relinquished via Installation Manager
        /// </summary>
        public string NoLicensesAreAbleToBeRelinquishedViaTIM => "Nije moguće napustiti nijednu licencu putem aplikacije Installation Manager";

        /// <summary>
        /// (0) No subscriptions are able to be relinquished via Installation Manager
        /// </summary>
        public string NoSubscriptionsAreAbleToBeRelinquishedViaTIM => "Nije moguće odreći se nijedne pretplate putem Installation Manager-a";
        
        /// <summary>
        /// (0) Getting list of licenses...
        /// </summary>
        public string GettingListOfLicenses => "Pribavljanje liste licenci...";

        /// <summary>
        /// (0) Uninstalling {0}...
        /// </summary>
        public string UninstallingProduct => "Deinstaliranje aplikacije {0}...";
        
        /// <summary>
        /// (0) Relinquishing licenses...
        /// </summary>
        public string RelinquishingLicenses => "Napuštanje licenci...";
        
        /// <summary>
        /// (0) Relinquishing subscriptions...
        /// </summary>
        public string RelinquishingSubscriptions => "Odricanje od pretplata...";
        
        /// <summary>
        /// (0) Uninstalling previous version of {0}...
        /// </summary>
        public string UninstallingPreviousVersionOfProduct => "Deinstaliranje prethodne verzije proizvoda {0}...";

        /// <summary>
        /// (0) Relinquish licenses
        /// </summary>
        public string RelinquishLicenses => "Napuštanje licenci";

        /// <summary>
        /// (0) Relinquish subscription
        /// </summary>
        public string RelinquishSubscription => "Odrekni se pretplate";
        
       /// <summary>
        /// (0) Unable to relinquish licenses. Contact Brimeto Support.
        /// </summary>
        public string UnableToRelinquishLicenses => "Nije moguće napustiti licence. Kontaktirajte Brimeto podršku.";
        
        /// <summary>
        /// (0) You are about to relinquish licenses for this device. You will no longer be able to run the software on this device. All data in the Brimeto Data folder '{0}' will be backed up and made available for installation on another device.\r\n
        /// 
        /// Do you want to continue?
        /// </summary>
        public string YouAreAboutToRelinquishLicensesForThisDeviceConfirmation =>
            "Napustićete licence za ovaj uređaj. Nećete više moći da pokrećete softver na ovom uređaju. Biće napravljena rezervna kopija svih podataka u fascikli Brimeto Podaci „{0}“ i biće dostupni za instalaciju na drugom uređaju.\r\n\r\nŽelite li da nastavite?";
        /// <summary>
        /// (0) You are about to relinquish licenses for this device. You will no longer be able to run the software on this device. 
        /// 
        /// Do you want to continue?
        /// </summary>
        public string GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation =>
            "Odreći ćete se licenci za ovaj uređaj. Nećete više moći da pokrećete softver na ovom uređaju. \r\n\r\nŽelite li da nastavite?";
        
        /// <summary>
        /// (0) You are about to relinquish subscriptions for this device. You will no longer be able to use these subscriptions on this device. 
        /// 
        /// Do you want to continue?
        /// </summary>
        public string YouAreAboutToRelinquishSubscriptionsForThisDeviceConfirmation =>
            "Odreći ćete se pretplata za ovaj uređaj. Nećete više moći da koristite ove pretplate na ovom uređaju. \r\n\r\nŽelite li da nastavite?";
        
        /// <summary>
        /// (0) Do you want to exit {0}?
        /// </summary>
        public string DoYouWantToExitApplication => "Želite li da izađete iz programa {0}?";

        /// <summary>
        /// (0) Download Updates
        /// </summary>
        public string DownloadUpdates => "Preuzmi ažuriranja";

        /// <summary>
        /// (0) Install Updates
        /// </summary>
        public string InstallUpdates => "Instaliraj ažuriranja";

        /// <summary>
        /// (0) Try Software
        /// </summary>
        public string TrySoftware => "Isprobaj softver";
        
        /// <summary>
        /// (0) Assign Licenses
        /// </summary>
        public string AssignLicenses => "Dodeli licence";
        
        /// <summary>
        ///  (0) Device Information
        /// </summary>
        public string DeviceInformation => "Informacije o uređaju";
        
        /// <summary>
        /// (0) Upgrade Options
        /// </summary>
        public string UpgradeOptions => "Opcije nadogradnje";
        
        /// <summary>
        /// (0) COM Port Selection
        /// </summary>
        public string COMPortSelection => "Izbor COM priključka";
        
        /// <summary>
        /// (0) Select PC serial port connected to device
        /// </summary>
        public string SelectPCSerialPort => "Izaberite PC serijski priključak povezan sa uređajem";
        
        /// <summary>
        /// (0) Available Connection Ports
        /// </summary>
        public string AvailableConnectionPorts => "Dostupni priključci za vezu";
        
        /// <summary>
        /// (0) Receiver Release Notes
        /// </summary>
        public string ReceiverReleaseNotes => "Napomene o izdanju prijemnika";
        
        /// <summary>
        /// (0) Select
        /// </summary>
        public string Select => "Izaberi";
        
        /// <summary>
        /// (0) Warranty Details
        /// </summary>
        public string WarrantyDetails => "Detalji garancije";
        
        /// <summary>
        /// (0) Firmware Maintenance Expiry 
        /// </summary>
        public string FirmwareMaintenanceExpiry => "Istek održavanja firmvera";
        
        /// <summary>
        /// (0) Hardware Warranty Expiry 
        /// </summary>
        public string HardwareWarrantyExpiry => "Istek garancije za hardver";
        
        /// <summary>
        /// (0) Not Activated
        /// </summary>
        public string NotActivated => "Nije aktivirano";
        
        /// <summary>
        /// (0) Device Properties
        /// </summary>
        public string DeviceProperties => "Svojstva uređaja";
        
        /// <summary>
        /// (0) Brand
        /// </summary>
        public string Brand => "Brend";
        
        /// <summary>
        /// (0) Receiver Type
        /// </summary>
        public string ReceiverType => "Tip prijemnika";
        
        /// <summary>
        /// (0) Model
        /// </summary>
        public string Model => "Model";
        
        /// <summary>
        /// (0) Firmware Version
        /// </summary>
        public string FirmwareVersion => "Verzija softvera";
        
        /// <summary>
        /// (0) Downgrade Limit
        /// </summary>
        public string DowngradeLimit => "Ograničenje prelaska na nižu verziju";
        
        /// <summary>
        /// (0) Hardware Version 
        /// </summary>
        public string HardwareVersion => "Verzija hardvera";
        
        /// <summary>
        /// (0) Monitor Version 
        /// </summary>
        public string MonitorVersion  => "Verzija monitora";
        
        /// <summary>
        /// (0) PCB Serial Number 
        /// </summary>
        public string PCBSerialNumber  => "PCB serijski broj";
        
        /// <summary>
        /// (0) IMEI Serial Number
        /// </summary>
        public string IMEISerialNumber  => "IMEI serijski broj";
        
        /// <summary>
        /// (0) Bluetooth Model
        /// </summary>
        public string BluetoothModel  => "Model Bluetooth-a";
        
        /// <summary>
        /// (0) Bluetooth Hardware / Firmware Revision 
        /// </summary>
        public string BluetoothHardwareFirmwareRevision  => "Revizija Bluettoh hardvera / firmvera";
        
        /// <summary>
        /// (0) Radio Configuration 
        /// </summary>
        public string RadioConfigurationTitle => "Podešavanje radija";
        
        /// <summary>
        /// (0) Class 
        /// </summary>
        public string RadioClass => "Klasa";
        
        /// <summary>
        /// (0) Country Code 
        /// </summary>
        public string CountryCode => "Kod zemlje";
        
        /// <summary>
        /// (0) Channel Spacing 
        /// </summary>
        public string ChannelSpacing => "Razmak kanala";
        
        /// <summary>
        /// (0) Frequency 
        /// </summary>
        public string Frequency => "Frekvencija";
        
        /// <summary>
        /// (0) Show All 
        /// </summary>
        public string ShowAll => "Prikaži sve";
        
        /// <summary>
        /// (0) Getting list of upgrade options... 
        /// </summary>
        public string GettingListOfUpgradeOptions => "Učitavanje liste opcija za ažuriranje...";
        
        /// <summary>
        /// (0) Getting list of unassigned licenses... 
        /// </summary>
        public string GettingListOfUnassignedLicenses => "Učitavanje liste nedodeljenih licenci...";
        
        /// <summary>
        /// (0) Not Applicable (Abbreviated) 
        /// </summary>
        public string NotApplicableAbbrev => "N/D";
        
        /// <summary>
        /// (0) Max Radio Transmit Power 
        /// </summary>
        public string MaxRadioTransmitPower => "Maks. snaga radio emitovanja";
        
        /// <summary>
        /// (0) Operation Success 
        /// </summary>
        public string OperationSuccess => "Operacija je uspešno završena.";
        
        /// <summary>
        /// (0) Operation Aborted 
        /// </summary>
        public string OperationAborted => "Operacija poništena";
        
        /// <summary>
        /// (0) Operation Timed Out 
        /// </summary>
        public string OperationTimedOut => "Radnja je istekla";
        
        /// <summary>
        /// (0) Connecting to device failed. 
        /// </summary>
        public string ConnectingToDeviceFailed => "Povezivanje sa uređajem nije uspelo.";
        
        /// <summary>
        /// (0) The connected device is not supported. 
        /// </summary>
        public string TheConnectedDeviceIsNotSupported => "Povezani uređaj nije podržan.";
        
        /// <summary>
        /// (0) The selected firmware does not match the connected receiver. 
        /// </summary>
        public string HWAndFWMismatch => "Izabrani firmver nije odgovarajući za povezani prijemnik.";
        
        /// <summary>
        /// (0) Unable to load firmware to receiver due to firmware downgrade limit. 
        /// </summary>
        public string FirmwareDowngradeLimit => "Ne mogu učitati firmver na prijemnik zbog ograničenja prelaska na starije verzije.";
        
        /// <summary>
        /// (0) Unable to load firmware to receiver because warranty expired. 
        /// </summary>
        public string FirmwareWarrantyExpired => "Ne mogu učitati firmver na prijemnik jer je istekla garancija.";
        
        /// <summary>
        /// (0) Unable to open given firmware. 
        /// </summary>
        public string OpenFWFileFailed => "Ne mogu otvoriti navedeni firmver.";
        
        /// <summary>
        /// (0) Unable to load firmware to receiver because it is already installed. 
        /// </summary>
        public string FirmwareAlreadyInstalled => "Ne mogu učitati firmver na prijemnik jer je već instaliran.";
        
        /// <summary>
        /// (0) Firmware file is invalid or corrupted. 
        /// </summary>
        public string FirmwareInvalidOrCorrupted => "Datoteka firmvera nije važeća ili je pokvarena.";
        
        /// <summary>
        /// (0) An error occurred communicating with the receiver. 
        /// </summary>
        public string ReceiverCommunicationError => "Došlo je do greške u komunikaciji sa prijemnikom.";
        
        /// <summary>
        /// (0) The connected receiver has no serial number. 
        /// </summary>
        public string ReceiverMissingSerialNumber => "Povezani prijemnik nema serijski broj.";
        
        /// <summary>
        /// (0) The receiver is in monitor mode. 
        /// </summary>
        public string ReceiverIsInMonitorMode => "Prijemnik je u monitor modu.";
        
        /// <summary>
        /// (0) The receiver rejected the option key. 
        /// </summary>
        public string ReceiverRejectedOptionKey => "Prijemnik je odbio ključ za opciju.";
        
        /// <summary>
        /// (0) Unable to open radio configuration file. 
        /// </summary>
        public string CannotOpenRadioConfigurationFile => "Ne mogu otvoriti konfiguracionu datoteku radija.";
        
        /// <summary>
        /// (0) The radio configuration inside the receiver is corrupted. 
        /// </summary>
        public string RadioConfigurationInsideReceiverIsCorrupted => "Konfiguracija radija unutar prijemnika je oštećena.";
        
        /// <summary>
        /// (0) The radio configuration file is invalid or corrupted. 
        /// </summary>
        public string InvalidRadioConfigFile => "Konfiguraciona datoteka radija nije važeća ili je pokvarena.";
        
        /// <summary>
        /// (0) The channel spacing specified in the configuration file is not valid.
        /// </summary>
        public string InvalidChannelSpacing => "Razmak kanala određen u datoteci konfiguracije nije važeći.";
        
        /// <summary>
        /// (0) The country code specified in the configuration file is not valid.
        /// </summary>
        public string InvalidCountryCode => "Kod zemlje naveden u datoteci za konfiguraciju nije važeći.";
        
        /// <summary>
        /// (0) UHF transmit option is not enabled. 
        /// </summary>
        public string UHFTransmitDisabled => "Opcija UHF emitovanja nije uključena.";
        
        /// <summary>
        /// (0) Unable to configure the radio because the type of radio is wrong. 
        /// </summary>
        public string WrongRadioType => "Ne mogu konfigurisati radio jer je tip radija pogrešan.";
        
        /// <summary>
        /// (0) The baud rate limit defined for the radio is wrong. 
        /// </summary>
        public string BandLimitViolation => "Definisano ograničenje brzine prenosa za radio je pogrešno.";
        
        /// <summary>
        /// (0) The channel spacing defined for the radio is wrong. 
        /// </summary>
        public string ChannelSpacingViolation => "Definisani razmak kanala je pogrešan.";
        
        /// <summary>
        /// (0) The wrong frequencies are specified in the configuration file. 
        /// </summary>
        public string WrongFrequencyInConfigFile => "Pogrešna(e) frekvencija(e) je(su) navedena(e) u konfiguracionoj datoteci.";
        
        /// <summary>
        /// (0) The serial number specified in the configuration file does not match the connected device. 
        /// </summary>
        public string SerialNumbersMismatch => "Serijski broj naveden u datoteci konfiguracije se ne poklapa sa povezanim uređajem.";
        
        /// <summary>
        /// (0) No radio module is detected on the connected device. 
        /// </summary>
        public string NoReceiverRadioInstalled => "Nije detektovan radijski modul za povezani uređaj.";
        
        /// <summary>
        /// (0) Ensure the radio is turned on. 
        /// </summary>
        public string EnsureRadioIsTurnedOn => "Uverite se da je radio uključen.";
        
        /// <summary>
        /// (0) Failed to reset the receiver's radio frequency table on the connected device. 
        /// </summary>
        public string FailedToResetReceiverRadioFrequencyTable => "Nije uspelo resetovanje tabele frekvencija za povezani uređaj.";
        
        /// <summary>
        /// (0) Failed to set the receiver's radio frequency on the connected device. 
        /// </summary>
        public string FailedToSetReceiverFrequency => "Nije uspelo podešavanje radijske frekvencije na povezanom uređaju.";
        
        /// <summary>
        /// (0) Failed to set the receiver's country code on the connected device. 
        /// </summary>
        public string FailedToSetReceiverCountryCode => "Nije uspelo podešavanje koda zemlje povezanog uređaja.";
        
        /// <summary>
        /// (0) Failed to set the radio's frequency band limits on the connected device. 
        /// </summary>
        public string FailedToSetRadioFrequencyBandLimit => "Nije uspelo podešavanje minimalne ili maksimalne frekvencije radija na povezanom uređaju.";
        
        /// <summary>
        /// (0) Failed to set the radio's channel spacing on the connected device. 
        /// </summary>
        public string FailedToSetRadioChannelSpacing => "Nije uspelo podešavanje razmaka radijskih kanala na povezanom uređaju.";
        
        /// <summary>
        /// (0) Failed to set the radio's network ID on the connected device. 
        /// </summary>
        public string FailedToSetRadioNetworkId => "Nije uspelo podešavanje ID-a mreže na povezanom uređaju.";
        
        /// <summary>
        /// (0) The receiver type encoded in the option key does not match the connected device type. 
        /// </summary>
        public string WrongReceiverTypeInOptionKey => "Tip prijemnika kodiran u ključu opcije se ne poklapa sa povezanim tipom uređaja.";
        
        /// <summary>
        /// (0) The option key is invalid or corrupted. 
        /// </summary>
        public string WrongOptionKey => "Ključ opcije je pogrešan ili oštećen";
        
        /// <summary>
        /// (0) Unable to open communication port. 
        /// </summary>
        public string OpenSerialPortFailed => "Nije moguće otvoriti komunikacioni port.";
        
        /// <summary>
        /// (0) Unable to communicate with the radio module on the receiver. 
        /// </summary>
        public string FailedToOpenRadioConnection => "Nije moguće komunicirati sa radijskim modulom na prijemniku.";
        
        /// <summary>
        /// (0) Unable to retrieve the radio configuration from the receiver. 
        /// </summary>
        public string FailedToReadRadioConfiguration => "Nije moguće preuzeti podešavanja radija sa prijemnika.";
        
        /// <summary>
        /// (0) Failed to turn off the radio. 
        /// </summary>
        public string FailedToTurnOffTheRadio => "Nije uspelo isključivanje radija.";
        
        /// <summary>
        /// (0) Failed to turn on the radio. 
        /// </summary>
        public string FailedToTurnOnTheRadio => "Nije uspelo uključivanje radija.";
        
        /// <summary>
        /// (0) Radio firmware automatic synchronization failed. 
        /// </summary>
        public string RadioFirmwareAutoSynchronizationFailed => "Nije uspela automatska sinhronizacija firmvera radija.";
        
        /// <summary>
        /// (0) The radio firmware is out of synchronization with the GNSS firmware. 
        /// </summary>
        public string RadioFirmwareOutOfSynchronizationWithGNSSFirmware => "Firmver radija nije sinhronizovan sa GNSS firmverom.";
        
        /// <summary>
        /// (0) Reboot the receiver and leave it powered on for
        /// five minutes before using the radio. You may need to 
        /// reboot and run Installation Manager again to ensure 
        /// that any radio configuration updates are applied to the receiver.
        /// </summary>
        public string RebootReceiverAndLeavePowerOnForFiveMinutes =>
            "Ponovo pokrenite prijemnik i ostavite ga uključenim pet minuta pre nego što koristite radio. Možda ćete morati ponovo da pokrenete i Installation Manager da biste osigurali da sva ažurirana podešavanja radija budu primenjena na prijemnik.";
        
        /// <summary>
        /// (0) Unable to retrieve the radio power level from the radio modem.
        /// </summary>
        public string FailedToRetrieveRadioPowerLevel => "Nije moguće učitati snagu emitovanja sa radio modema.";
        
        /// <summary>   
        /// (0) Unable to set radio power level.
        /// </summary>
        public string FailedToSetRadioPowerLevel => "Nije moguće podesiti snagu radio emitovanja.";
        
        /// <summary>
        /// (0) Establishing communication with attached GNSS device...
        /// </summary>
        public string EstablishingCommunicationWithReceiver => "Uspostavljanje komunikacije sa povezanim GNSS uređajem...";
        
        /// <summary>
        /// (0) Retrieving receiver system information...
        /// </summary>
        public string RetrievingReceiverSystemInformation => "Preuzimanje sistemskih informacija o prijemniku...";
        
        /// <summary>
        /// (0) Validating receiver firmware ...
        /// </summary>
        public string ValidatingReceiverFirmware => "Potvrđivanje firmvera prijemnika ...";

        /// <summary>
        /// (0) Uploading firmware to receiver  ...
        /// </summary>
        public string UploadingFirmwareToReceiver => "Učitavanje firmvera na prijemnik ...";

        /// <summary>
        /// (0) Swapping firmware in flash ...
        /// </summary>
        public string SwappingFirmwareInFlash => "Zamena firmvera na fleš memoriji ...";

        /// <summary>
        /// (0) Rebooting receiver...
        /// </summary>
        public string RebootingReceiver => "Ponovno pokretanje prijemnika...";
        
        /// <summary>
        /// (0) Erasing flash memory...
        /// </summary>
        public string ErasingFlashMemory => "Brisanje fleš memorije...";
        
        /// <summary>
        /// (0) Firmware upload completed. rebooting receiver...
        /// </summary>
        public string FirmwareUploadCompleted => "Učitavanje firmvera je završeno. Ponovno pokretanje prijemnika...";

        /// <summary>
        /// (0) Updating receiver options...
        /// </summary>
        public string UpdatingReceiverOptions => "Ažuriranje opcija prijemnika...";

        /// <summary>
        /// (0) Updating receiver warranty...
        /// </summary>
        public string UpdatingReceiverWarranty => "Ažuriranje garancije prijemnika...";
        
        /// <summary>
        /// (0) Updating radio configuration...
        /// </summary>
        public string UpdatingRadioConfiguration => "Ažuriranje konfiguracije radija...";
        
        /// <summary>
        /// (0) Updating radio configuration completed.
        /// </summary>
        public string UpdatingRadioConfigCompleted => "Ažuriranje konfiguracije radija je završeno.";
        
        /// <summary>
        /// (0) Updating receiver options completed.
        /// </summary>
        public string UpdatingOptionCompleted => "Ažuriranje opcija prijemnika je završeno.";
        
        /// <summary>
        /// (0) Retrieving receiver system info completed.
        /// </summary>
        public string RetrievingSysInfoCompleted => "Preuzimanje sistemskih informacija o prijemniku je završeno.";
        
        /// <summary>
        /// (0) Uploading firmware ...
        /// </summary>
        public string UploadingFirmware => "Učitavanje firmvera ...";

        /// <summary>
        /// (0) Uploading firmware - Copying data ...
        /// </summary>
        public string UploadingFirmwareCopyingData => "Učitavanje firmvera - Kopiranje podataka ...";

        /// <summary>
        /// (0) Uploading firmware - Erasing data ...
        /// </summary>
        public string UploadingFirmwareErasingData => "Učitavanje firmvera - Brisanje podataka ...";

        /// <summary>
        /// (0) Uploading firmware - Formatting data ...
        /// </summary>
        public string UploadingFirmwareFormattingData => "Učitavanje firmvera - Formatiranje podataka ...";

        /// <summary>
        /// (0) Uploading firmware - Uploading firmware has failed ...
        /// </summary>
        public string UploadingFirmwareFailed => "Učitavanje firmvera - Učitavanje firmvera nije uspelo ...";

        /// <summary>
        /// (0) Switching baud rate ...
        /// </summary>
        public string SwitchingBaudRate => "Promena brzine prenosa ...";

        /// <summary>
        /// (0) Retrieving radio configuration...
        /// </summary>
        public string RetrievingRadioConfiguration => "Prijem informacija o konfiguraciji radija...";
        
        /// <summary>
        /// (0) Retrieving radio configuration completed.
        /// </summary>
        public string RetrievingRadioConfigurationCompleted => "Pribavljene informacije o konfiguraciji radija.";
        
        /// <summary>
        /// (0) Auto synchronization of radio firmware is in progress...
        /// </summary>
        public string RadioFirmwareAutoSynchronizationInProgress => "Automatska sinhronizacija firmvera radija je u toku...";
        
        /// <summary>
        /// (0) Auto synchronization of radio firmware completed
        /// </summary>
        public string RadioFirmwareAutoSynchronizationCompleted => "Završena automatska sinhronizacija firmvera radija";

        /// <summary>
        /// (0) Please visit the Brimeto Website to download the OS update.
        /// </summary>
        public string PleaseUpdateOS => "Posetite Brimeto veb-sajt radi preuzimanja ažuriranja OS.";
        
        /// <summary>
        /// (0) Microsoft has announced a policy for Certificate Authorities (CAs) that use of the SHA1 algorithm in SSL and code signing will be deprecated in favor of SHA2.
        /// </summary>
        public string MicrosoftDepricateSHA1InFavorOfSHA2 => "Microsoft je najavio smernice za organe za sertifikate - Certificate Authorities (CAs) sa kojima upotreba SHA1 algoritma u SSL i kodiranom potpisivanju zastarevaju, u korist SHA2.";
        
        /// <summary>
        /// (0) Unfortunately your device only supports SHA1. This means that we are unable to provide a secure method for your device to communicate with our servers.
        /// </summary>
        public string UnfortunatelyDeviceOnlySupportsSHA1 =>
            "Nažalost, operativni sistem na {0} podržava samo SHA-1 bezbednosni algoritam. To znači da nismo u mogućnosti da pružimo bezbedan metod da ti uređaji komuniciraju sa našim serverima.";
        
        /// <summary>
        /// (0) Brimeto takes the security of your communications and data very seriously. After 7th July 2016, we will no longer be able to support AccessSync or Equipment Manager on your device. These changes also mean that pages delivered over Secure Sockets Layer (SSL) will not display in Internet Explorer.
        /// </summary>
        public string BrimetoTakesSecurityOfCommunicationsSeriously => "Brimeto veoma ozbiljno shvata bezbednost vaših komunikacija i podataka. Nakon 7. jula 2016, ne možemo više da podržavamo AccessSync ili Equipment Manager na {0}. Ove promene znače i da stranice isporučene preko veze se neće prikazivati u programu Internet Explorer.";
        
        /// <summary>
        /// (0) Warning: SSL security certificates will expire on 7th July 2016
        /// </summary>
        public string WarningSSLSecurityCertificatesWillExpire => "Upozorenje: SSL bezbednosni sertifikati će isteći 7. jula 2016. godine";
        
        /// <summary>
        /// (0) Your {0} currently has operating system version {1} installed.
        /// </summary>
        public string YourDeviceCurrentlyHasOperatingSystemVersionInstalled => "Vaš {0} trenutno ima instaliranu verziju operativnog sistema {1}.";
        
        /// <summary>
        /// (0) We recommend you update the operating system for your {0} to version {1} or later.
        /// </summary>
        public string WeRecommendYouUpdateYouDeviceOperatingSystem => "Preporučujemo da nadogradite operativni sistem za {0} na verziju {1} ili noviju.";
        
        /// <summary>
        /// (0) version {0} adds supports for SSL certificates signed using the SHA2/SHA-256 algorithm.
        /// </summary>
        public string VersionAddsSupportForSHA2 => "Verzija {0} dodaje podršku za SSL sertifikate potpisane korišćenjem SHA-2/SHA-256 algoritma.";
        
        /// <summary>
        /// (0) The industry older version (SHA-1) is known to be insecure and support for communicating with Geospatial devices expires on 7th July 2016.
        /// </summary>
        public string IndustryOlderVersionSHA1Insecure => "Za industrijsku stariju verziju (SHA-1) je poznato da je nesigurna, podrška za njenu povezanost sa Geospatial uređajima ističe 7. jula 2016.";
        
        /// <summary>
        /// (0) Applications such as AccessSync and Equipment Manager as well accessing secure websites over Internet Explorer will stop working if the operating system is not updated.
        /// </summary>
        public string ApplicationsWillStopWorking => "Aplikacije kao što su AccessSync i Equipment Manager, kao i pristup bezbednim veb-lokacijama putem programa Internet Explorer prestaće sa radom ako operativni sistem nije ažuriran.";
        
        /// <summary>
        /// (0) To avoid issues with connecting to the device it is recommended that this update is applied as soon as possible.
        /// </summary>
        public string ToAvoidIssuesUpdateASAP => "Da biste izbegli probleme sa povezanošću sa uređajem, preporučuje se da ovo ažuriranje bude primenjeno što je pre moguće.";

        /// <summary>
        /// (0) Click 'More Information' for instructions on how to install the newer OS version.
        /// </summary>
        public string ClickMoreInformationForInstructionsOnInstallNewerOS => "Kliknite na \"Više informacija\" za uputstva o tome kako da instalirate noviju verziju operativnog sistema.";
        
        /// <summary>
        /// (0) I agree
        /// </summary>
        public string IAgree => "Slažem se";
        
        /// <summary>
        /// (0) This version of {0} is not supported on 32 bit Windows operating systems.
        /// </summary>
        public string ThisVersionIsNotSupportedOn32BitWindows => "Ova verzija proizvoda {0} nije podržana na 32-bitnom Windows operativnom sistemu.";
        
        /// <summary>
        /// (0) Technical Assurance Expiry
        /// </summary>
        public string TechnicalAssuranceExpiry => "Istek tehničkog osiguranja";
        
        /// <summary>
        /// (0) Accidental Damage Expiry
        /// </summary>
        public string AccidentalDamageExpiry => "Istek slučajnog oštećenja";
        
        /// <summary>
        /// (0) Unable to set hardware warranty date
        /// </summary>
        public string UnableToSetHardwareWarrantyDate => "Nije moguće podesiti datum garancije za hardver";
        
        /// <summary>
        /// (0) Unable to set next service date
        /// </summary>
        public string UnableToSetNextServiceDate => "Nije moguće podesiti sledeći datum servisa";
        
        /// <summary>
        /// (0) Unable to update firmware
        /// </summary>
        public string UnableToUpdateFirmware => "Nije moguće ažurirati firmver";
        
        /// <summary>
        /// (0) Battery status ok 
        /// </summary>
        public string BatteryStatusOk => "Status baterije je ok";
        
        /// <summary>
        /// (0) Battery level 
        /// </summary>
        public string BatteryLevel => "Nivo baterije";

        /// <summary>
        /// (0) Next service date
        /// </summary>
        public string NextServiceDate => "Sledeći datum servisa";

        /// <summary>
        /// (0) Battery level is too low to install firmware.  Please replace battery and try again.
        /// </summary>
        public string BatteryLevelTooLowToInstallFirmware => "Nivo baterije je previše nizak za instaliranje firmvera. Zamenite bateriju i pokušajte ponovo.";

        /// <summary>
        /// (0) Configuring this receiver requires two iterations. After the firmware update you will be required to select install again.\r\n\r\nWould you like to continue?
        /// </summary>
        public string ConfiguringThisReceiverRequiresTwoIterations =>
            "Za konfigurisanje ovog prijemnika su porebne dve iteracije. Nakon nadogradnje firmvera, biće potrebno da ponovo izaberete instaliranje.\r\n\r\nDa li želite da nastavite?";
        
        /// <summary>
        /// (0) Unsupported instrument
        /// </summary>
        public string UnsupportedInstrument => "Nepodržani instrument";
        
        /// <summary>
        /// (0) No instrument detected
        /// </summary>
        public string NoInstrumentDetected => "Nije detektovan nijedan instrument";
        
        /// <summary>
        /// (0) Unable to apply option key to SX Series instrument.
        /// </summary>
        public string UnableToApplyOptionKeyToSXSeriesInstrument => "Nije moguće primeniti ključ opcija na instrument SX Series.";
        
        /// <summary>
        /// (0) Error checking options
        /// </summary>
        public string ErrorCheckingOptions => "Greška pri proveri opcija";
        
        /// <summary>
        /// (0) Cancel is not permitted at this time
        /// </summary>
        public string CancelIsNotPermittedAtThisTime => "Otkazivanje nije dozvoljeno u ovom trenutku";
        
        /// <summary>
        /// (0) The instrument is currently busy
        /// </summary>
        public string TheInstrumentIsCurrentlyBusy => "Instrument je trenutno zauzet";
        
        /// <summary>
        /// (0) Brimeto Scanning Total Station
        /// </summary>
        public string BrimetoScanningTotalStation => "Brimeto skeniranje ukupne stanice";
        
        /// <summary>
        /// (0) Total Station
        /// </summary>
        public string TotalStation => "Totalna Stanica";
        
        /// <summary>
        /// (0) Connect Device
        /// </summary>
        public string ConnectDevice => "Povežite uređaj";
        
        /// <summary>
        /// (0) Installation Manager currently supports update of options only 
        /// on the following devices:
        /// </summary>
        public string IMCurrentlySupportsUpdateOfOptionsOfFollowingDevices =>
            "Installation Manager trenutno podržava ažuriranje opcija na sledećim uređajima:";
        
        /// <summary>
        /// (0) Installation Manager currently supports firmware and options update
        /// on the following devices:
        /// </summary>
        public string IMCurrentlySupportsFullUpdateOfFollowingDevices =>
            "Installation Manager trenutno podržava ažuriranje firmvera i opcija na sledećim uređajima:";
        
        /// <summary>
        /// (0) Installation Manager currently supports firmware update
        /// on the following devices:
        /// </summary>
        public string IMCurrentlySupportsFirmwareUpdateOfFollowingDevices =>
            "Installation Manager trenutno podržava ažuriranje firmvera na sledećim uređajima:";
        
        /// <summary>
        /// (0) Note: To download device firmware for later use, use the Download 
        /// button on the top right corner.
        /// </summary>
        public string ToDownloadDeviceFirmwareForLaterUse =>
            "Napomena: Da biste preuzeli firmverza kasnije korišćenje, kliknite na dugme Preuzmi u gornjem desnom uglu.";
        
        /// <summary>
        /// (0) Connecting to SX Series instrument...
        /// </summary>
        public string ConnectingToSXSeriesInstrument => "Povezivanje sa SX Series instrumentom...";
        
        /// <summary>
        /// (0) Instrument Name
        /// </summary>
        public string InstrumentName => "Ime instrumenta";
        
        /// <summary>
        /// (0) Updating next serive date...
        /// </summary>
        public string UpdatingNextSeriveDate => "Ažuriranje sledećeg datuma servisa...";
        
        /// <summary>
        /// (0) Updating firmware warranty date...
        /// </summary>
        public string UpdatingHardwareWarrantyDate => "Ažuriranje datuma garncije za firmver...";
        
        /// <summary>
        /// (0) Updating instrument options...
        /// </summary>
        public string UpdatingInstrumentOptions => "Ažuriranje opcija instrumenta...";
        
        /// <summary>
        /// (0) Searching for instrument...
        /// </summary>
        public string SearchingForInstrument => "Pretraga instrumenta...";
        
        /// <summary>
        /// (0) Connected to instrument
        /// </summary>
        public string ConnectedToInstrument => "Povezano sa instrumentom";
        
        /// <summary>
        /// (0) Started
        /// </summary>
        public string Started => "Pokrenut";
        
        /// <summary>
        /// (0) Canceling...
        /// </summary>
        public string Canceling => "Otkazivanje...";
        
        /// <summary>
        /// (0) Updating firmware...
        /// </summary>
        public string UpdatingFirmware => "Ažuriranje firmvera...";
        
        /// <summary>
        /// (0) Updating firmware - step {0} of {1}...
        /// </summary>
        public string UpdatingFirmwareStep => "Nadogradnja firmvera – korak {0} od {1}...";
        
        /// <summary>
        /// (0) Internal Radio
        /// </summary>
        public string InternalRadio => "Interni radio";
        
        /// <summary>
        /// (0) Network ID
        /// </summary>
        public string NetworkID => "ID mreže";
        
        /// <summary>
        /// (0) Optical & Scanning
        /// </summary>
        public string OpticalAndScanning => "Optički i skeniranje";
        
        /// <summary>
        /// (0) Checking for updated device drivers...
        /// </summary>
        public string CheckingForUpdatedDeviceDrivers => "Provera ažuriranih upravljačkih programa uređaja...";
        
        /// <summary>
        /// (0) Made in China
        /// </summary>
        public string MadeInChina => "Napravljeno u Kini";
        
        /// <summary>
        /// (0) License Agreement
        /// </summary>
        public string LicenseAgreement => "Ugovor o licenciranju";
        
        /// <summary>
        /// (0) Please review license terms before installing
        /// </summary>
        public string PleaseReviewLicenseTermsBeforeInstalling => "Pre instaliranja pregledajte uslove licenciranja";
        
        /// <summary>
        /// (0) I accept terms of license agreement
        /// </summary>
        public string IAcceptTermsOfLicenseAgreement => "Prihvatam uslove ugovora o licenciranju";
        
        /// <summary>
        /// (0) Certificate(s)
        /// </summary>
        public string Certificates => "Sertifikat(i)";
        
        /// <summary>
        /// (0) Installing firmware...
        /// </summary>
        public string InstallingFirmware => "Instaliranje firmvera...";
        
        /// <summary>
        /// (0) Unable to apply option key to instrument
        /// </summary>
        public string UnableToApplyOptionKeyToInstrument => "Nije moguće primeniti opcioni ključ na instrument";
        
        /// <summary>
        /// (0) Unable to set variable on instrument
        /// </summary>
        public string UnableToSetVariableOnInstrument => "Nije moguće podesiti promenljivu na instrumentu";
        
        /// <summary>
        /// (0) Instrument Communications Driver Not Installed
        /// </summary>
        public string InstrumentCommunicationsDriverNotInstalled => "Upravljački program za komunikaciju instrumenta nije instaliran";
        
        /// <summary>
        /// (0) Disconnecting
        /// </summary>
        public string Disconnecting => "Prekid veze";
        
        /// <summary>
        /// (0) Installing options...
        /// </summary>
        public string InstallingOptions => "Instaliranje opcija...";
        
        /// <summary>
        /// (0) Checking options...
        /// </summary>
        public string CheckingOptions => "Provera opcija...";
        
        /// <summary>
        /// (0) Select folder to download certificate files to
        /// </summary>
        public string SelectFolderToDownloadCertificateFilesTo => "Izaberite fasciklu za preuzimanje sertifikata na";
        
        /// <summary>
        /// (0) Invalid termed license cannot be applied to the device.
        /// </summary>
        public string InvalidTermedLicenseCannotBeAppliedToTheDevice => "Licenca sa pogrešnim terminima ne može biti primenjena na uređaj.";
        
        /// <summary>
        /// (0) Problem setting the install date.
        /// </summary>
        public string ProblemSettingInstallDate => "Došlo je do problema pri podešavanju datuma instalacije.";
        
        /// <summary>
        /// (0) Connecting to instrument...
        /// </summary>
        public string ConnectingToInstrument => "Spajanje sa instrumentom...";
        
        /// <summary>
        /// (0) Configuration State
        /// </summary>
        public string ConfigurationState => "Status konfiguracije";
        
        /// <summary>
        /// (0) Horizontal Angular Accuracy
        /// </summary>
        public string HorizontalAngularAccuracy => "Horizontalna ugaona preciznost";
        
        /// <summary>
        /// (0) Vertical Angular Accuracy
        /// </summary>
        public string VerticalAngularAccuracy => "Vertikalna ugaona preciznost";
        
        /// <summary>
        /// (0) Unable to generate certificate for serial number {0} because no configuration has been applied to the device.
        /// </summary>
        public string UnableToGenerateCertificateNoConfigurationApplied =>
            "Nije moguće generisati sertifikat za serijski broj {0} jer nijedna konfiguracija nije primenjena na uređaj.";
        
        /// <summary>
        /// (0) Serial number {0} is licensed for a different configuration than what has already been applied to the device.\r\n\r\nWould you like to continue and generate a certificate for the configuration already applied to the instrument?
        /// </summary>
        public string SerialNumberIsLicensedForADifferentConfiguration =>
            "Serijski broj {0} je licenciran za drugačiju konfiguraciju od one koja je već primenjena na uređaj.\r\n\r\nDa li želite da nastavite i generišete sertifikat za konfiguraciju koja je već primenjena na instrument?";
        
        /// <summary>
        /// (0) Checking for configuration certificate...
        /// </summary>
        public string CheckingForConfigurationCertificate => "Provera sertifikata konfiguracije...";
        
        /// <summary>
        /// (0) Checking for service certificate...
        /// </summary>
        public string CheckingForServiceCertificate => "Provera sertifikata usluge...";
        
        /// <summary>
        /// (0) Error downloading configuration certificate for serial number {0}
        /// </summary>
        public string ErrorDownloadingConfigurationCertificate => "Greška pri preuzimanju sertifikata konfiguracije za serijski broj {0}";
        
        /// <summary>
        /// (0) Error downloading service certificate for serial number {0}
        /// </summary>
        public string ErrorDownloadingServiceCertificate => "Greška pri preuzimanju sertifikata usluge za serijski broj {0}";
        
        /// <summary>
        /// (0) No certificates are available for serial number {0}
        /// </summary>
        public string NoCertificatesAreAvailableForSerialNumber => "Nema dostupnih sertifikata za serijski broj {0}";
        
        /// <summary>
        /// (0) Configured
        /// </summary>
        public string Configured => "Konfigurisano";
        
        /// <summary>
        /// (0) Not Configured
        /// </summary>
        public string NotConfigured => "Nije konfigurisano";
        
        /// <summary>
        /// (0) Uninstall
        /// </summary>
        public string SoftkeyUninstall => "Deinstaliraj";
        
        /// <summary>
        ///  (0) Firmware is too old to support subscription licenses. The required firmware has to be at least version {0}.
        /// </summary>
        public string FirmwareTooOldToSupportSubscriptionLicenses => "Firmver je previše sar da podrži licence sa pretplatom. Minimalna potrebna verzija firmvera je {0}.";
        
        /// <summary>
        /// (0) A newer firmware version is required to be installed.\r\n\r\nSelect and install a newer version. An attempt to install a version below the programed firmware downgrade limit will cause the receiver to go into monitor mode.\r\n\r\n\r\nContact an authorized reseller in case of expired warranty and a newer firmware version is not available for selection for installation.
        /// </summary>
        public string ANewerFirmwareVersionIsRequiredToBeInstalled =>
            "Potrebno je instalirati noviju verziju firmvera.\r\n\r\nIzaberite i instalirajte noviju verziju. Pokušaj instaliranja verzije koja je niža od programiranog ograničenja vraćanja na prethodnu verziju izazvaće odlazak prijemnika u režim nadzora.\r\n\r\n\r\nObratite se ovlašćenog prodavcu u slučaju isteka garancije i ako novija verzija firmver nije dostupna za izbor za instaliranje.";
        
        /// <summary>
        /// (0) A newer firmware version is required to be installed on the {0}.
        /// </summary>
        public string ANewerFirmwareVersionIsRequiredToBeInstalledOnTheDevice => "Potrebno je instalirati noviju verziju firmvera na {0}.";
        
        /// <summary>
        /// (0) EM130 Radio Module
        /// </summary>
        public string EM130RadioModule => "EM130 radio modul";
        
        /// <summary>
        /// (0) Resetting receiver to factory default. This may take
        /// to 1 min to complete. Please wait...
        /// </summary>
        public string ResettingReceiverToFactoryDefault =>
            "Resetovanje prijemnika na fabričku podrazumevanu vrednost. Može biti potrebno do 1 minuta za dovršetak. Sačekajte...";

        /// <summary>
        /// (0) Applying radio configuration...
        /// </summary>
        public string ApplyingRadioConfiguration => "Primena konfiguracije radija...";

        /// <summary>
        /// (0) Unable to apply radio configuration to device
        /// </summary>
        public string UnableToApplyRadioConfigurationToDevice => "Nije moguće primeniti konfiguraciju radija na uređaj";

        /// <summary>
        /// (0) Unable to read information from instrument
        /// </summary>
        public string UnableToReadInformationFromInstrument => "Nije moguće pročitati informacije sa instrumenta";

        /// <summary>
        /// (0) Disconnected from instrument
        /// </summary>
        public string DisconnectedFromInstrument => "Otkačeno sa uređaja";

        /// <summary>
        /// (0) Retrieving system information from instrument...
        /// </summary>
        public string RetrievingSystemInformationFromInstrument => "Preuzimanje informacija sa instrumenta o sistemu...";

        /// <summary>
        /// (0) Connecting to device...
        /// </summary>
        public string ConnectingToDevice => "Povezivanje sa uređajem...";
        
        /// <summary>
        /// (0) You are about to update firmware on the device. Do not turn the device off or detach the device while the update is in progress.\r\n\r\nWould you like to continue?
        /// </summary>
        public string UpdateDeviceFirmwareWarningMessage =>
            "Upravo ćete ažurirati firmver. Tokom ažuriranja nemojte isključivati niti otkačinjati uređaj.\r\n\r\nDa li želite da nastavite?";

        /// <summary>
        /// (0) Retrieving device information...
        /// </summary>
        public string RetrievingDeviceInformation => "Preuzimanje informacija o uređaju...";

        /// <summary>
        /// (0) Failed to set the default settings in the original profile.
        /// </summary>
        public string FailedToSetTheDefaultSettings => "Postavljanje podrazumevanih podešavanja u originalnom profilu nije uspelo.";

        /// <summary>
        /// (0) Validating device firmware ...
        /// </summary>
        public string ValidatingDeviceFirmware => "Provera valjanosti firmvera uređaja...";

        /// <summary>
        /// (0) Radio
        /// </summary>
        public string Radio => "Radio";

        /// <summary>
        /// (0) Accessories
        /// </summary>
        public string Accessories => "Pribor";

        /// <summary>
        /// (0) RTX status
        /// </summary>
        public string RTXStatus => "RTX status";

        /// <summary>
        /// (0) Active
        /// </summary>
        public string RTXActive => "Aktivno";

        /// <summary>
        /// (0) Expired
        /// </summary>
        public string RTXExpired => "Isteklo";

        /// <summary>
        /// (0) License Expiry Date
        /// </summary>
        public string LicenseExpiryDate => "Datum isteka licence";
        
        #endregion LocalisedTranslations

    }
}
