namespace Brimeto.InstallManager.Installer
{
    internal class LocalisedTranslationManager
    {
        #region Public Properties

        /// <summary>
        /// Yes button text
        /// </summary>
        public string Yes { get { return "Ja"; } }

        /// <summary>
        /// No button text
        /// </summary>
        public string No { get { return "Nej"; } }

        /// <summary>
        /// Softkey Cancel button text length must be less than 12 characters
        /// </summary>
        public string SoftkeyCancel { get { return "Avbryt"; } }

        /// <summary>
        /// Softkey Close button text length must be less than 12 characters
        /// </summary>
        public string SoftkeyClose { get { return "Stäng"; } }

        /// <summary>
        /// Softkey Finish button text length must be less than 12 characters
        /// </summary>
        public string SoftkeyFinish { get { return "Slutför"; } }

        /// <summary>
        /// Softkey Ok button text - length must be less than 12 characters
        /// </summary>
        public string SoftkeyOk { get { return "OK"; } }

        /// <summary>
        /// Error
        /// </summary>
        public string Error { get { return "Fel har uppstått"; } }

        /// <summary>
        /// Unknown error
        /// </summary>
        public string UnknownError { get { return "Okänt fel"; } }

        /// <summary>
        /// Offline
        /// </summary>
        public string Offline { get { return "Offline"; } }

        /// <summary>
        /// Translated language
        /// </summary>
        public string TranslatedLanguage { get { return "Svenska"; } }

        /// <summary>
        /// English translation of languages name
        /// </summary>
        public string TranslatedLanguageEnglishName { get { return "Swedish"; } }

        /// <summary>
        /// Two digit language code
        /// </summary>
        public string TranslatedCulture { get { return "sv"; } }

        /// <summary>
        /// {0} has encountered an error.{1}Please email the \"{0}.log\" file and a description of the events leading up to the error to your Brimeto representative.
        /// </summary>
        public string AppHasEncounteredAnError { get { return "{0} har påträffat ett fel. {1}Var god skicka \"{0}.log\"-filen via e-post till din Brimeto-representant tillsammans med en beskrivning av de händelser som ledde till felet."; } }

        /// <summary>
        /// The following application(s) will be uninstalled before continuing to install the software
        /// </summary>
        public string ApplicationsWillBeUninstalled { get { return "Följande program kommer att avinstalleras innan du fortsätter att installera programvaran"; } }

        /// <summary>
        /// Battery %1.0f%%
        /// </summary>
        public string BatteryPercent { get { return "Batteri {0}%"; } }

        /// <summary>
        /// Browse button text
        /// </summary>
        public string Browse { get { return "Bläddra..."; } }

        /// <summary>
        /// Completed.
        /// </summary>
        public string Completed { get { return "Färdig."; } }

        /// <summary>
        /// Computer Restart Required
        /// </summary>
        public string ComputerRestartRequired { get { return "Datorn behöver startas om"; } }

        /// <summary>
        /// Connected to a device that's not supported.
        /// </summary>
        public string ConnectedToNonSupportedDevice { get { return "Ansluten till en enhets som inte stöds."; } }

        /// <summary>
        /// Converting files...
        /// </summary>
        public string ConvertingFiles { get { return "Konverterar filer..."; } }

        /// <summary>
        /// Copying data files from device...
        /// </summary>
        public string CopyingDataFilesFromDevice { get { return "Kopierar datafiler från enhet..."; } }

        /// <summary>
        /// Copying data files to device...
        /// </summary>
        public string CopyingDataFilesToDevice { get { return "Kopierar datafiler till enhet..."; } }

        /// <summary>
        /// Copying to device...
        /// </summary>
        public string CopyingToDevice { get { return "Kopierar till enhet..."; } }

        /// <summary>
        /// Create custom data folder
        /// </summary>
        public string CreateCustomDataFolder { get { return "Skapa mapp för anpassad data"; } }

        /// <summary>
        /// Create Folder
        /// </summary>
        public string CreateFolder { get { return "Skapa folder"; } }

        /// <summary>
        /// Create a folder for custom data files to be uploaded to the controller as part of a software
        /// installation, upgrade or similar.  Control what files are uploaded and from what folders,
        /// using the \"Custom Data Folders to Upload\" item under the \"Install Updates\" tab.
        /// </summary>
        public string CustomDataFolderInformation { get { return "Skapa en mapp för de anpassade datafiler som ska överföras till kontrollenheten som en del av en programvaruinstallation, uppgradering eller liknande.\r\n\r\nHantera om filerna överförs och från vilka mappar, med hjälp av objektet \"Anpassade datamappar som ska laddas upp\" under fliken \"Installera uppdateringar\"."; } }

        /// <summary>
        /// Deleting data files on device...
        /// </summary>
        public string DeletingDataFilesOnDevice { get { return "Raderar datafiler på enhet..."; } }

        /// <summary>
        /// A previous version of %1$s is already installed and must be uninstalled before continuing.\n\nTo see how to install an older version of the software select \"More Information\".
        /// </summary>
        public string DowngradeInstructions { get { return "{0} version {1} är klar för installation.\r\n\r\nEn nyare version av {0} finns redan installerad och måste avinstalleras innan du fortsätter.\r\n\r\nFör att se hur man installerar en äldre version av programvaran tryck på \"Ytterligare information\"."; } }

        /// <summary>
        /// A newer version of %1$s is already installed and must be uninstalled, as must any language files, before you can continue.
        /// </summary>
        public string ANewerVersionIsAlreadyInstalled { get { return "En senare version av {0} är redan installerad och måste avinstalleras, tillsammans med eventuella språkfiler, innan du kan fortsätta."; } }

        /// <summary>
        /// Domain
        /// </summary>
        public string Domain { get { return "Domän"; } }

        /// <summary>
        /// Do not show this dialog again.
        /// </summary>
        public string DoNotShowDialogAgain { get { return "Visa inte denna dialog igen."; } }

        /// <summary>
        /// Download
        /// </summary>
        public string Download { get { return "Ladda ned"; } }

        /// <summary>
        /// Download complete.
        /// </summary>
        public string DownloadComplete { get { return "Nedladdning klar."; } }

        /// <summary>
        /// Downloading...
        /// </summary>
        public string DownloadingInProgress { get { return "Laddar ner..."; } }

        /// <summary>
        /// Downloading Job Converters...
        /// </summary>
        public string DownloadingJobConverters { get { return "Laddar ner Job-konverterare..."; } }

        /// <summary>
        /// Do you want to continue?
        /// </summary>
        public string DoYouWantToContinue { get { return "Vill du fortsätta?"; } }

        /// <summary>
        /// Ensuring the latest version of $(ProductFullName) is installed
        /// </summary>
        public string EnsuringTAIMUpToDate { get { return "Säkerställer att senaste version av $(ProductFullName) är installerad."; } }

        /// <summary>
        /// Existing version: %1
        /// </summary>
        public string ExistingVersion1 { get { return "Befintlig version: {0}"; } }

        /// <summary>
        /// Failed to contact updates server.
        /// </summary>
        public string FailedToContactUpdatesServer { get { return "Misslyckades få kontakt med server för uppdateringar."; } }

        /// <summary>
        /// Failed to copy the license to your device.
        /// </summary>
        public string FailedToCopyLicenseToDevice { get { return "Misslyckades kopiera licensen till din enhet."; } }

        /// <summary>
        /// Failed to copy Brimeto data files to %1.  Check your settings.
        /// </summary>
        public string FailedToCopyBrimetoDataFilesCheckYourSettings { get { return "Det gick inte att kopiera Brimetos datafiler till {0}. Kontrollera dina inställningar."; } }

        /// <summary>
        /// Getting license file from your device...
        /// </summary>
        public string GettingLicenseFile { get { return "Hämtar licensfil från din enhet..."; } }

        /// <summary>
        /// Getting a list of available products...
        /// </summary>
        public string GettingListOfAvailableProducts { get { return "Hämtar en lista över tillgängliga produkter..."; } }

        /// <summary>
        /// Getting a list of available versions...
        /// </summary>
        public string GettingListOfAvailableVersions { get { return "Hämtar en lista över tillgängliga versioner..."; } }

        /// <summary>
        /// Getting a list of updates...
        /// </summary>
        public string GettingListOfUpdates { get { return "Hämtar en lista över uppdateringar..."; } }

        /// <summary>
        /// Getting server information...
        /// </summary>
        public string GettingServerInformation { get { return "Hämtar serverinformation..."; } }

        /// <summary>
        /// Installation aborted.
        /// </summary>
        public string InstallationAborted { get { return "Installationen avbröts."; } }

        /// <summary>
        /// Installation complete.
        /// </summary>
        public string InstallationComplete { get { return "Installationen färdig."; } }

        /// <summary>
        /// Installing...
        /// </summary>
        public string Installing { get { return "Installerar..."; } }

        /// <summary>
        /// Installing $(ProductFullName)...
        /// </summary>
        public string InstallingProduct { get { return "Installerar $(ProductFullName)..."; } }

        /// <summary>
        /// The server has created an invalid configuration file for your device.  Please contact Brimeto Support.
        /// </summary>
        public string InvalidSoftwareConfiguration { get { return "Servern har inte skapat en ogiltig konfigurationsfil för din enhet. Var god kontakta Brimeto support."; } }

        /// <summary>
        /// There is no valid license available for this controller. You are can install this software, but it will not fully work until a valid license is placed on your controller.
        /// </summary>
        public string LicenseNotFoundContinueQuestion { get { return "Det finns ingen giltig licens för denna kontrollenhet. Det går att installera programvaran men det kommer inte fungera fullständigt förrän en giltig licens finns på kontrollenheten."; } }

        /// <summary>
        /// No license is available
        /// </summary>
        public string LicenseUnavailable { get { return "Ingen licens finns tillgänglig"; } }

        /// <summary>
        /// Log file
        /// </summary>
        public string LogFile { get { return "Logg-fil"; } }

        /// <summary>
        /// More Information
        /// </summary>
        public string MoreInformation { get { return "Mer information"; } }

        /// <summary>
        /// The server has not created a configuration file for your device.  Please contact Brimeto Support.
        /// </summary>
        public string NoSoftwareConfiguration { get { return "Servern har inte skapat en konfigurationsfil för din enhet. Var god kontakta Brimeto support."; } }

        /// <summary>
        /// Not connected
        /// </summary>
        public string NotConnected { get { return "Ej ansluten"; } }

        /// <summary>
        /// Not installed.
        /// </summary>
        public string NotInstalled { get { return "Inte installerad."; } }

        /// <summary>
        /// There are no updated software or firmware available.
        /// </summary>
        public string NoUpdatesAvailable { get { return "Det finns inga uppdateringar tillgängliga just nu."; } }

        /// <summary>
        /// There are no updates available.  Your device is up to date.
        /// </summary>
        public string NoUpdatesAvailableYourDevice { get { return "Inga tillgängliga uppdateringar. Din enhet har de senaste versionerna."; } }

        /// <summary>
        /// Online
        /// </summary>
        public string Online { get { return "Online"; } }

        /// <summary>
        /// Open button text
        /// </summary>
        public string Open { get { return "Öppna..."; } }

        /// <summary>
        /// Overwrite existing files
        /// </summary>
        public string OverwriteExistingFiles { get { return "Skriv över befintliga filer"; } }

        /// <summary>
        /// Password
        /// </summary>
        public string Password { get { return "Lösenord"; } }

        /// <summary>
        /// Product
        /// </summary>
        public string Product { get { return "Produkt"; } }

        /// <summary>
        /// The proxy server requires authentication
        /// </summary>
        public string ProxyServerRequiresAuthentication { get { return "Proxy-servern kräver autenticiering"; } }

        /// <summary>
        /// Ready to download firmware for %1.\nSelect the firmware to download:
        /// </summary>
        public string ReadyToDownloadFirmware { get { return "Redo att ladda ned firmware för $(ProductFullName).\r\nMarkera den fasta programvara som ska laddas ned:"; } }

        /// <summary>
        /// Ready to install %1 software.\nSelect the applications to install.
        /// </summary>
        public string ReadyToInstallSoftware { get { return "Klar att installera $(ProductFullName) programvara.\r\nMarkera de applikationer som ska installeras."; } }

        /// <summary>
        /// Ready to install firmware for %1.\nSelect the firmware to install:
        /// </summary>
        public string ReadyToInstallFirmware { get { return "Klar att installera firmware för $(ProductFullName).\r\nMarkera den fasta programvara som ska installeras:"; } }

        /// <summary>
        /// Ready to install %1 licences.\nSelect the licences to install:
        /// </summary>
        public string ReadyToInstallLicenses { get { return "Klar att installera $(ProductFullName) licenser.\r\n Markera de licenser som ska installeras:"; } }

        /// <summary>
        /// Ready to install the options for %1.\nSelect the options to install:
        /// </summary>
        public string ReadyToInstallOptions { get { return "Redo att installera alternativen för $(ProductFullName).\r\nVälj de alternativ som ska installeras:"; } }

        /// <summary>
        /// Release notes
        /// </summary>
        public string ReleaseNotes { get { return "Release notes"; } }

        /// <summary>
        /// Resetting the device.
        /// </summary>
        public string ResettingDevice { get { return "Återställer enheten."; } }

        /// <summary>
        /// Your computer must be restarted to complete the installation.  Press %1 to restart your computer now or %2 to restart it later.
        /// </summary>
        public string RestartRequired { get { return "Din dator måste startas om för att installationen ska slutföras. Tryck på {0} för att starta om datorn nu eller på {1} för starta om datorn senare."; } }

        /// <summary>
        /// Select apps to install.
        /// </summary>
        public string SelectAppsToInstall { get { return "Välj program att installera."; } }

        /// <summary>
        /// Select folder to download install files to
        /// </summary>
        public string SelectFolderToDownloadInstallFilesTo { get { return "Välj mappen för den hämtade installationsfilerna"; } }

        /// <summary>
        /// Selecting the product %1
        /// </summary>
        public string SelectingProduct { get { return "Väljer produkten {0}"; } }

        /// <summary>
        /// Selecting version...
        /// </summary>
        public string SelectingVersion { get { return "Väljer version..."; } }

        /// <summary>
        /// The server is currently down for maintenance.  Please try again later.
        /// </summary>
        public string ServerIsCurrentlyDown { get { return "Servern är för tillfället nere för underhåll. Var god försök senare."; } }

        /// <summary>
        /// Softkey Help button text - length must be less than 12 characters
        /// </summary>
        public string SoftkeyHelp { get { return "Hjälp"; } }

        /// <summary>
        /// Controller
        /// </summary>
        public string Controller { get { return "Kontrollenhet"; } }

        /// <summary>
        /// Source Location
        /// </summary>
        public string SourceLocation { get { return "Ursprungskälla"; } }

        /// <summary>
        /// Receiver
        /// </summary>
        public string Receiver { get { return "Mottagare"; } }

        /// <summary>
        /// New Folder
        /// </summary>
        public string NewFolder { get { return "Ny mapp"; } }

        /// <summary>
        /// There was a problem downloading your update.  Please check your Internet connection.
        /// </summary>
        public string ThereWasAProblemDownloading { get { return "Ett problem uppstod vid nerladdningen av din uppdatering. Var god kontrollera Internet-anslutningen."; } }

        /// <summary>
        /// There was a problem establishing a trusted connection to the update server.  Make sure the device's date and time are correct.
        /// </summary>
        public string ThereWasAProblemEstablishingTrustedConnection { get { return "Det går inte att etablera en betrodd anslutning till uppdateringsservern. Kontrollera att enhetens datum och tid är korrekta."; } }

        /// <summary>
        /// This device has not been registered to an organisation. Please contact your representative for help.
        /// </summary>
        public string ThisDeviceNotRegistered { get { return "Denna enhet är inte registrerad till en organisation. Var god kontakta din Brimeto-representant för att få hjälp."; } }

        /// <summary>
        /// To install: %1
        /// </summary>
        public string ToInstall1 { get { return "Att installera: {0}"; } }

        /// <summary>
        /// Unable to display help
        /// </summary>
        public string UnableToDisplayHelp { get { return "Kan inte att visa hjälp"; } }

        /// <summary>
        /// Unable to find offline install files for your device. Please ensure an offline package is present.
        /// </summary>
        public string UnableToFindOfflineInstallFiles { get { return "Det gick inte att hitta installeringsinformation för denna enhet. Säkerställ att det finns ett offline-paket."; } }

        /// <summary>
        /// Unable to retrieve the license file for your device. Please contact your Brimeto representative for help.
        /// </summary>
        public string UnableToRetrieveLicenseFile { get { return "Kan inte hämta licensfilen för din enhet. Var god kontakt din Brimeto-representant för att få hjälp."; } }

        /// <summary>
        /// Not available
        /// </summary>
        public string Unavailable { get { return "Inte tillgänglig"; } }

        /// <summary>
        /// Uninstall Applications
        /// </summary>
        public string UninstallApplications { get { return "Avinstallera programvaror"; } }

        /// <summary>
        /// Ensure all applications on the device are closed before continuing and be aware of any messages on the device during uninstall.
        /// </summary>
        public string UninstallInstructions { get { return "Se till att alla program på enheten är stängda innan du fortsätter. Kontrollera om det finns meddelanden på enheten under avinstallationen."; } }

        /// <summary>
        /// Uninstalling
        /// </summary>
        public string Uninstalling { get { return "Avinstallerar"; } }

        /// <summary>
        /// The update was canceled.
        /// </summary>
        public string UpdateCanceled { get { return "Uppdateringen avbröts."; } }

        /// <summary>
        /// The update of your device failed.
        /// </summary>
        public string UpdateOfYourDeviceFailed { get { return "Uppdateringen av din enhet misslyckades."; } }

        /// <summary>
        /// Username
        /// </summary>
        public string Username { get { return "Användarnamn"; } }

        /// <summary>
        /// This installation can only continue if %1 is closed. Waiting for %1 to close...
        /// </summary>
        public string WaitingForBrimetoLauncherClose { get { return "Installationen kan endast fortsätta om {0} stängs ner. Väntar på att {0} ska avslutas..."; } }

        /// <summary>
        /// Your device is up to date and ready for use.
        /// </summary>
        public string YourDeviceIsUpToDate { get { return "Din enhet är uppdaterad och klar att användas."; } }

        /// <summary>
        /// Your device's OS is too old.  The minimum version required is %1.
        /// </summary>
        public string YourDeviceOSTooOldMinimumVersion1 { get { return "Operativsystemet på din enhet är för gammalt. Minimumversionen är {0}."; } }

        /// <summary>
        /// Your software was successfully installed, but you will need to activate your Brimeto controller to obtain a valid license.  Please contact your Brimeto Dealer.
        /// </summary>
        public string YourSoftwareInstalled { get { return "Programvaran installerades utan problem men för att skaffa en giltig licens måste kontrollenheten aktiveras. Kontakta din Brimetor-återförsäljare."; } }

        /// <summary>
        /// Warning
        /// </summary>
        public string Warning { get { return "Varning"; } }

        /// <summary>
        /// Info
        /// </summary>
        public string MenuAbout { get { return "Info"; } }

        /// <summary>
        /// About $(ProductFullName)
        /// </summary>
        public string AboutProduct { get { return "Info om $(ProductFullName)"; } }

        /// <summary>
        /// Version
        /// </summary>
        public string Version { get { return "Version"; } }

        /// <summary>
        /// Computer Unique ID
        /// </summary>
        public string ComputerUniqueID { get { return "Datorns unika ID"; } }

        /// <summary>
        /// Serial Number
        /// </summary>
        public string SerialNumber { get { return "Serienummer"; } }

        /// <summary>
        /// Computer
        /// </summary>
        public string Computer { get { return "Dator"; } }

        /// <summary>
        /// Windows Computer
        /// </summary>
        public string ThirdPartyWindowsComputer { get { return "Windows Dator"; } }

        /// <summary>
        /// Install button text
        /// </summary>
        public string Install { get { return "Installera"; } }

        /// <summary>
        /// Register button text
        /// </summary>
        public string Register { get { return "Register"; } }

        /// <summary>
        /// Only %1Mb free on your device.  Recommended space is %3Mb.\n\nUnless there is sufficient free space on your device, some components may not install, or your data may not copy back to your device.\n\nDo you want to continue?
        /// </summary>
        public string LowDeviceDiskSpaceMessage { get { return "Ledigt utrymme på enheten är {0}Mb.  Rekommenderat minimum är {1}Mb.\r\n\r\nOm det inte finns tillräckligt ledigt diskutrymme på enheten kan det hända att några komponenter inte installeras och att befintlig data inte kopieras tillbaka till enheten.\r\n\r\nVill du ändå fortsätta?"; } }

        /// <summary>
        /// Disk space is low. We recommend that you have at least %1 available before proceeding with the installation.\n\nDo you want to continue?
        /// </summary>
        public string LowHostDiskSpaceWarning { get { return "Det tillgängliga diskutrymmet håller på att bli lågt. Vi rekommenderar att du har minst {0} tillgängligt när du genomför en installation. \r\n\r\nVill du fortsätta?"; } }

        /// <summary>
        /// No language has been selected.  The software will be installed without any help files.\n\nDo you want to continue?
        /// </summary>
        public string NoLanguageSelectedWarning { get { return "Inget språk har valts. Programvaran kommer att installeras utan några hjälpfiler.\r\n\r\nVill du fortsätta?"; } }

        /// <summary>
        /// %1 Data Upgrade
        /// </summary>
        public string IMDataUpgradeTitle { get { return "{0} Datauppgradering"; } }

        /// <summary>
        /// The upgrade of the connected controller from this computer on %1 was not completed.\n\nDo you wish to upgrade and re-install the data files that were previously downloaded?
        /// </summary>
        public string IMDataUpgradeMessage { get { return "Uppgraderingen av den anslutna kontrollenheten från denna datorn avbröts på {0}.{1} Vill du uppgradera och installera om de tidigare nerladdade datafilerna?"; } }

        /// <summary>
        /// File: %1 not in file set.
        /// </summary>
        public string File1NotInFileSet { get { return "Filen: {0} inte i filuppsättningen."; } }

        /// <summary>
        /// Failed to download file: %1.
        /// </summary>
        public string FailedToDownloadFile1 { get { return "Det gick inte att ladda ner filen: {0}."; } }

        /// <summary>
        /// Unable to update the requested version. Please contact Brimeto Support for assistance.
        /// </summary>
        public string UnableToSetRequestedVersion { get { return "Går inte att uppdatera efterfrågad version. Kontakta Brimeto-representant för att få hjälp."; } }

        /// <summary>
        /// Settings
        /// </summary>
        public string Settings { get { return "Inställningar"; } }

        /// <summary>
        /// A previous demo version of %1 is already installed. It is recommended that the demo is uninstalled before continuing.
        /// </summary>
        public string APreviousDemoVersionIsAlreadyInstalled { get { return "En tidigare demo-version av {0} finns redan installerad. Det är rekommenderat att avinstallera den versionen innan du fortsätter."; } }

        /// <summary>
        /// Unable to create a demonstration for %1
        /// </summary>
        public string UnableToCreateDemonstration { get { return "Det gick inte att skapa en demonstrationsversion för {0}"; } }

        /// <summary>
        /// Create Demo Licenses
        /// </summary>
        public string CreateDemoLicenses { get { return "Skapa demo-licenser"; } }

        /// <summary>
        /// There are no demonstrations available to claim for this device.
        /// </summary>
        public string NoDemonstrationsAvailableToClaimForThisDevice { get { return "Det finns inga demonstrationsversioner att hämta för den här enheten."; } }

        /// <summary>
        /// There is already a demo of %1 installed. \n\nYou are trying to install a licensed version of %1, so it is recommended that the demo installation is uninstalled first before continuing. \n\nClick \"Uninstall\" to first uninstall the demo version of the software or click \"OK\" to continue without uninstalling.
        /// </summary>
        public string ThereIsAlreadyADemoVersionInstalled { get { return "Det finns redan en demo-version av {0} installerad.\r\n\r\nDu tänker installera en licensierad version av {0} så det är rekommenderat att demo-versionen avinstalleras innan du fortsätter.\r\n\r\nKlicka på \"Avinstallera\" för att först avinstallera demo-versionen av programmet eller klicka på \"OK\" för att fortsätta utan att avinstallera."; } }

        /// <summary>
        /// Version %2 of %1 cannot be installed. \n\nA newer version of %1 is already installed and it must be uninstalled before continuing. \n\nClick \"Uninstall\" to automatically uninstall the current version of the software. \n\nWARNING: Information in the Brimeto Data folder will not be downgraded so there is a risk that it may not be compatible with the version that is being installed.
        /// </summary>
        public string DowngradeInstructionsWithAutomaticUninstall { get { return "Version {1} av {0} går inte att installera.\r\n\r\nEn senare version av {0} är redan installerad och måste avinstalleras innan du fortsätter.\r\n\r\nKlicka på \"Avinstallera\" för att automatiskt avinstallera den nuvarande versionen av programmet.\r\n\r\nVARNING: Informationen i Brimetos Data-mapp kommer inte att nedgraderas så den kanske inte är kompatibel med den version som kommer att installeras."; } }

        /// <summary>
        /// Create Demo
        /// </summary>
        public string CreateDemo { get { return "Skapa demo"; } }

        /// <summary>
        /// This device is not licenced for %1.
        /// </summary>
        public string ThisDeviceIsNotLicensedForProduct { get { return "Enheten är inte licensierad för {0}."; } }

        /// <summary>
        /// If you are expecting this device to already be licensed for %1, you should contact your Brimeto dealer.
        /// </summary>
        public string IfYouExpectThisDeviceToAlreadyBeLicensedForProductContactBrimetoDistributor { get { return "Om du förväntar dig att den här enheten redan är licensierad för {0}, bör du kontakta din återförsäljare."; } }

        /// <summary>
        /// If you want to install a demonstration version of %1, use the Sign In button below to sign in with your Brimeto ID.  If you do not have a Brimeto ID, you will be able to create one on the Sign In page.
        /// </summary>
        public string IfYouWantToInstallADemonstrationVersionOfProduct { get { return "Om du vill installera en demonstrationsversion av {0}, använder du knappen Logga in nedan för att logga in med ditt Brimeto-ID. Om du inte har ett Brimeto-ID kan du skapa ett på Inloggningssidan."; } }

        /// <summary>
        /// Once you are signed in, you will be able to create a demo license for %1, and then continue with installing %1.
        /// </summary>
        public string OnceYouAreSignedInYouCanCreateADemoLicense { get { return "När du har loggat in kan du skapa en demo-licens för {0}, och sedan installera programmet {0}."; } }

        /// <summary>
        /// This demo license only supports installation of Brimeto Access version 2018.10 or later.
        /// </summary>
        public string DemoLicenseOnlySupportsTA201810OrLater { get { return "Den här demo-licensen stöder bara installation av Brimeto Access 2018.10 eller senare."; } }

        /// <summary>
        /// Demo licenses are fully featured, and allow connections to your GNSS receiver and to your total stations for the first 30 days of use. After that time, you can only "connect" to the GNSS simulator and manual instruments. You can also store up to 30 observations in a job, though larger jobs created elsewhere can be opened and reviewed.
        /// </summary>
        public string DemoLicensesAreFullyFunctional { get { return "Demolicenser innehåller samtliga funktioner, och tillåter anslutningar till GNSS-mottagare och totalstationer under de första 30 dagarna. Efter 30 dagar kan du bara \"ansluta\" till GNSS-simulatorn och manuella instrument. Du kan även lagra 30 observationer i ett jobb, men större jobb som skapats någon annanstans kan öppnas och granskas."; } }

        /// <summary>
        /// Create License
        /// </summary>
        public string CreateLicense { get { return "Skapa licens"; } }

        /// <summary>
        /// Enable
        /// </summary>
        public string EnableApplication { get { return "Aktivera"; } }

        /// <summary>
        /// Enable installation
        /// </summary>
        public string EnableInstall { get { return "Aktivera installation"; } }

        /// <summary>
        /// Getting a list of additional applications...
        /// </summary>
        public string GettingListOfAdditionalApplications { get { return "Hämtar en lista över ytterligare applikationer..."; } }

        /// <summary>
        /// 1 day remaining
        /// </summary>
        public string OneDayRemaining { get { return "1 dag återstår"; } }

        /// <summary>
        /// %1 days remaining
        /// </summary>
        public string NDaysRemaining { get { return "{0} dagar återstår"; } }

        /// <summary>
        /// %1 days
        /// </summary>
        public string NDays { get { return "{0} dagar"; } }

        /// <summary>
        /// expired
        /// </summary>
        public string Expired { get { return "löpt ut"; } }

        /// <summary>
        /// Creating licenses for additional applications...
        /// </summary>
        public string CreatingLicenses { get { return "Skapar licenser för ytterligare applikationer..."; } }

        /// <summary>
        /// Select additional applications to create licenses for:
        /// </summary>
        public string SelectAdditionalApplications { get { return "Markera ytterligare applikationer att skapa licenser för:"; } }

        /// <summary>
        /// Select applications to enable for downloading:
        /// </summary>
        public string SelectApplicationsToEnableForInstalling { get { return "Välj applikationer att aktivera för nedladdning:"; } }

        /// <summary>
        /// Unable to create licences for the additional applications. Please contact Brimeto Support.
        /// </summary>
        public string UnableToCreateLicense { get { return "Det går inte att skapa licenser för ytterligare applikationer. Var god kontakta Brimeto Kundservice."; } }

        /// <summary>
        /// Trials
        /// </summary>
        public string Trials { get { return "Testversioner"; } }

        /// <summary>
        /// Partners
        /// </summary>
        public string Partners { get { return "Samarbetspartners"; } }

        /// <summary>
        /// Supporting Applications
        /// </summary>
        public string SupportingApplications { get { return "Stödapplikationer"; } }

        /// <summary>
        /// This device doesn't appear to be licensed for any software updates.  Please contact Brimeto technical
        /// </summary>
        public string DeviceNotLicensedForUpdates { get { return "Enheten verkar inte vara licensierad för eventuella programuppdateringar. Vänligen kontakta Brimeto-support."; } }
        
        /// <summary>
        /// This device is not licensed for any of the currently configured products. Tap button Show All to see all the products.
        /// </summary>
        public string DeviceNotLicensedShowAllProducts { get { return "Denna enhet saknar licensierade produkter. Tryck på \"Visa alla\" för att se samtliga produkter."; } }
        
        /// <summary>
        /// Requires Extended Warranty
        /// </summary>
        public string RequiresExtendedWarranty { get { return "Kräver utökad garanti"; } }

        /// <summary>
        /// Create an Account
        /// </summary>
        public string CreateAnAccount { get { return "Skapa ett konto"; } }

        /// <summary>
        /// TID+Realm+Email
        /// </summary>
        public string UsernameEmail { get { return "E-post"; } }

        /// <summary>
        /// Forgot your password?
        /// </summary>
        public string ForgotPassword { get { return "Glömt ditt lösenord?"; } }

        /// <summary>
        /// Sign In
        /// </summary>
        public string SoftkeySignIn { get { return "Logga in"; } }

        /// <summary>
        /// Brimeto Central Authentication Service
        /// </summary>
        public string BrimetoCentralAuthenticationService { get { return "Brimeto Central Authentication Service"; } }

        /// <summary>
        /// %1 will close to complete licensing. \n \n Once this closes, please restart %1.
        /// </summary>
        public string TAIMWillCloseToCompleteLicensing { get { return "{0} kommer att stängas ner för att avsluta licensieringen. \r\n\r\n Starta därefter om {0}."; } }

        /// <summary>
        /// Sign in was unsuccessful.  Please check your login details or create an account.
        /// </summary>
        public string UserValidationFailed { get { return "Inloggningen misslyckades. Vänligen kontrollera inmatade inloggningsuppgifter eller skapa ett konto."; } }

        /// <summary>
        /// Please enter your email and password.
        /// </summary>
        public string PleaseEnterEmailAndPassword { get { return "Var god ange e-postadress och lösenord."; } }

        /// <summary>
        /// Enter your sign in details below
        /// </summary>
        public string LoginScreenInformation { get { return "Ange dina inloggningsuppgifter nedan, för att ladda ner programmet."; } }

        /// <summary>
        /// Enter your sign in details below, to\nreport this device's warranty claim.
        /// </summary>
        public string EnterYourLoginDetails { get { return "Ange dina inloggningsuppgifter nedan."; } }

        /// <summary>
        /// Licence Created
        /// </summary>
        public string LicenseCreated { get { return "Licens skapad"; } }

        /// <summary>
        /// The license has been created and the applications can now be installed.
        /// </summary>
        public string LicenseCreationSucceeded { get { return "Licensen har skapats och applikationerna kan nu installeras."; } }

        /// <summary>
        /// Brimeto Privacy Statement
        /// </summary>
        public string BrimetoPrivacyStatement { get { return "Brimetos sekretesspolicy"; } }

        /// <summary>
        /// Unable to get the serial number for the device. Please reset the device and try again or contact Brimeto Support.
        /// </summary>
        public string UnableToGetSerialNumberForDevice { get { return "Kunde inte hämta serienumret för enheten. Återställ enheten och försök igen eller kontakta Brimeto kundservice."; } }

        /// <summary>
        /// The license has been assigned to the device and the application can now be installed.
        /// </summary>
        public string LicenseAssignedSuccessfully { get { return "Licensen har tilldelats enheten och applikation kan nu installeras."; } }

        /// <summary>
        /// License assigned
        /// </summary>
        public string LicenseAssigned { get { return "Licens tilldelad"; } }

        /// <summary>
        /// Assign Licenses
        /// </summary>
        public string AssignLicense { get { return "Tilldela licens"; } }

        /// <summary>
        /// Unassigned Licenses
        /// </summary>
        public string UnassignedLicenses { get { return "Icke tilldelade licenser"; } }

        /// <summary>
        /// Assigning licenses to connected devices...
        /// </summary>
        public string AssigningLicenses { get { return "Tilldelar licenser till anslutna enheter..."; } }

        /// <summary>
        /// Sign in to list unassigned licenses
        /// </summary>
        public string LoginToListUnassignedLicenses { get { return "Logga in för att visa listan över icke tilldelade licenser"; } }

        /// <summary>
        /// Select unassigned license to assign for connected device
        /// </summary>
        public string SelectUnassignedLicense { get { return "Markera licens för att tilldela ansluten enhet"; } }

        /// <summary>
        /// Unassigned licenses not supported
        /// </summary>
        public string UnassignedLicensesNotSupported { get { return "Otilldelade licenser stöds inte med denna version."; } }

        /// <summary>
        /// To assign un-assigned licenses you need to install Brimeto Access versions 2013.40 or later
        /// </summary>
        public string ToAssignUnassignedLicensesNeedLaterTAVersion { get { return "För att tilldela otilldelade licenser måste du interallera Brimeto Access version 2013.40 eller senare."; } }

        /// <summary>
        /// Checking licensing component...
        /// </summary>
        public string CheckingLicensingComponent { get { return "Kontrollerar komponent med licens..."; } }

        /// <summary>
        /// No un-assigned licenses available to add for connected device
        /// </summary>
        public string NoUnassignedLicensesAvailable { get { return "Det finns inga otilldelade licenser att lägga till ansluten enhet"; } }

        /// <summary>
        /// HASP device
        /// </summary>
        public string HASPDevice { get { return "HASP-enhet"; } }

        /// <summary>
        /// No \"%1\" devices detected.
        /// </summary>
        public string NoDevicesDetected { get { return "Inga {0} hittades."; } }

        /// <summary>
        /// More than one \"%1\" detected.  Please check that only one is attached
        /// </summary>
        public string MoreThanOneDeviceDetected { get { return "Fler än en {0} hittades. Var god kontrollera att endast en är ansluten."; } }

        /// <summary>
        /// Connect
        /// </summary>
        public string Connect { get { return "Anslut"; } }

        /// <summary>
        /// Checking for new licenses...
        /// </summary>
        public string CheckingForNewLicenses { get { return "Letar efter nya licenser..."; } }

        /// <summary>
        /// Processing new licenses...
        /// </summary>
        public string ProcessingNewLicenses { get { return "Bearbetar nya licenser..."; } }

        /// <summary>
        /// Applying new licenses...
        /// </summary>
        public string ApplyingNewLicenses { get { return "Installerar nya licenser..."; } }

        /// <summary>
        /// Unable to update %1.
        /// </summary>
        public string UnableToUpdateDevice { get { return "Unable to update {0}."; } }

        /// <summary>
        /// %1 is no longer attached
        /// </summary>
        public string DeviceIsNoLongerAttached { get { return "{0} är inte längre ansluten"; } }

        /// <summary>
        /// Connecting to HASP devices...
        /// </summary>
        public string ConnectingToHASPDevices { get { return "Ansluter till HASP-enheter"; } }

        /// <summary>
        /// Language and Help files
        /// </summary>
        public string LanguageAndHelpFiles { get { return "Språk- och Hjälpfiler"; } }

        /// <summary>
        /// Brimeto Receiver
        /// </summary>
        public string BrimetoReceiver { get { return "Brimeto mottagare"; } }

        /// <summary>
        /// %1 %2 is not supported.
        /// </summary>
        public string DeviceModelIsNotSupported { get { return "{0} {1} stöds inte."; } }

        /// <summary>
        /// Failed to install CAB file
        /// </summary>
        public string FailedToInstallCabFile { get { return "Det gick inte att installera kabinettfilen"; } }

        /// <summary>
        /// Failed to copy file to device
        /// </summary>
        public string FailedToCopyFileToDevice { get { return "Det gick inte att kopiera fil till enhet"; } }

        /// <summary>
        /// Not enough space to install on device.
        /// </summary>
        public string NotEnoughSpaceToInstallOnDevice { get { return "Enheten saknar tillräckligt utrymme för denna installation."; } }

        /// <summary>
        /// Installing receiver firmware...
        /// </summary>
        public string InstallingReceiverFirmware { get { return "Installerar mottagarens fasta programvara..."; } }

        /// <summary>
        /// Applying receiver radio configuration
        /// </summary>
        public string ApplyingReceiverRadioConfiguration { get { return "Applicerar mottagarens radiokonfiguration"; } }

        /// <summary>
        /// Transmit and Receive Frequencies
        /// </summary>
        public string TransmitFrequencies { get { return "Sändar- och mottagarfrekvenser"; } }

        /// <summary>
        /// Receive Frequencies Only
        /// </summary>
        public string ReceiveFrequencies { get { return "Endast mottagarfrekvenser"; } }

        /// <summary>
        /// Unable to apply option key to receiver.
        /// </summary>
        public string UnableToApplyOptionKeyToReceiver { get { return "Det går inte att applicera options-tangenten på mottagaren."; } }

        /// <summary>
        /// Unable to upload firmware to receiver.
        /// </summary>
        public string UnableToUploadFirmwareToReceiver { get { return "Det går inte att ladda upp firmware till mottagaren."; } }

        /// <summary>
        /// Unable to apply radio configuration to receiver
        /// </summary>
        public string UnableToApplyRadioConfigurationToReceiver { get { return "Det går inte att applicera radiokonfigurationen på mottagaren."; } }

        /// <summary>
        /// Unable to reset receiver to its factory default
        /// </summary>
        public string UnableToResetReceiverToFactoryDefault { get { return "Det gick inte att återställa mottagaren till fabriksinställningen."; } }

        /// <summary>
        /// Component %1 is already up to date or newer version installed.\n \n Do you wish to force install this component?
        /// </summary>
        public string ForceReinstallOfUpToDateComponent { get { return "Komponent {0} är redan uppdaterad eller så finns det en nyare version installerad. \r\n\r\n Vill du ändå installera denna version?"; } }

        /// <summary>
        /// Changing device type...
        /// </summary>
        public string ChangingDeviceType { get { return "Ändrar typ av enhet..."; } }

        /// <summary>
        /// Please contact your reseller to purchase additional options for your device.
        /// </summary>
        public string ContactResellerToPurchaseAdditionalOptions { get { return "Var god kontakta din återförsäljare för att köpa ytterligare tillval för din enhet."; } }

        /// <summary>
        /// Unable to get a valid license file for the device. Please contact Brimeto Support.
        /// </summary>
        public string UnableToGetValidLicenseFileForDevice { get { return "Kunde inte hitta giltig licens för enheten."; } }

        /// <summary>
        /// Unable to get a valid license file for the device.  Please contact your Brimeto Dealer for how to purchase another license.
        /// </summary>
        public string UnableToGetValidLicenseFileForDeviceContactBrimetoDealer { get { return "Det gick inte att hämta en giltig licens för enheten.  Kontakta din Brimeto-återförsäljare för att köpa en ny licens."; } }

        /// <summary>
        /// Ensure a single %1 supported device is connected and then select connect...
        /// </summary>
        public string EnsureASingleDeviceIsConnectedAndSelectConnect { get { return "Säkerställ att {0} stöds och är ansluten och markera därefter anslut..."; } }

        /// <summary>
        /// Ensure a single supported %1, is connected using the delivered USB communication cable and select connect...
        /// </summary>
        public string EnsureASingleDeviceIsConnectedUsingDeliveredUSBCableAndSelectConnect { get { return "Se till att en enda {0} som stöds är ansluten via den medföljande kabeln för USB-kommunikation och anslut ..."; } }

        /// <summary>
        /// Connect Receiver
        /// </summary>
        public string ConnectReceiver { get { return "Anslut mottagare"; } }

        /// <summary>
        /// Connecting to the receiver...
        /// </summary>
        public string ConnectingToReceiver { get { return "Ansluter till mottagaren..."; } }

        /// <summary>
        /// You are about to update the receiver's firmware.\n\nPlease ensure the receiver is connected to an external power source and you have downloaded any logged files or set up custom configurations prior to starting the update. \n\nDo you wish to continue?
        /// </summary>
        public string UpdateReceiverFirmwareWarningMessage { get { return "Du håller på att uppdatera mottagarens fasta programvara.\r\n\r\nAnslut mottagaren till en extern strömkälla och kontrollera att alla loggade filer är nedladdade och att anpassade konfigurationer är sparade innan uppdateringen startas. \r\n\r\nVill du fortsätta?"; } }

        /// <summary>
        /// You are about to update the firmware.  Do not power off or disconnect the instrument while the update is in progress.\n\nThe update process may take up to 20 minutes.\n\nDo you want to continue?
        /// </summary>
        public string UpdateSXSeriesFirmwareWarningMessage { get { return "Du är på väg att uppdatera firmware. Slå inte av strömmen eller koppla från instrumentet medan uppdateringen pågår.\r\n\r\nUppdateringsprocessen kan ta upp till 20 minuter.\r\n\r\nVill du fortsätta?"; } }

        /// <summary>
        /// You are about to update the firmware.  Do not power off or disconnect the instrument while the update is in progress.\n\nDo you want to continue?
        /// </summary>
        public string UpdateOrionSeriesFirmwareWarningMessage { get { return "Du är på väg att uppdatera firmware. Slå inte av strömmen eller koppla från instrumentet medan uppdateringen pågår.\r\n\r\nVill du fortsätta?"; } }

        /// <summary>
        /// Failed to download data files from the device.
        /// </summary>
        public string FailedToDownloadDataFilesFromDevice { get { return "Det gick inte att ladda ned datafiler från enheten."; } }

        /// <summary>
        /// You are about to activate all warranties for this device.\n\n Do you want to continue?
        /// </summary>
        public string AboutToActivateWarrantiesWarning { get { return "Du aktiverar nu enhetens alla garantier.\r\n\r\n Vill du fortsätta?"; } }

        /// <summary>
        /// There was a problem checking licenses and warranties.  Please contact Brimeto Support.
        /// </summary>
        public string ProblemCheckingLicensesAndWarranties { get { return "Det uppstod ett problem vid kontrollen av licenser och garantier. Var god kontakt Brimeto support."; } }

        /// <summary>
        /// There was a problem activating licenses and warranties.  Please try again in a few minutes and if the issue still persists, contact Brimeto Support.
        /// </summary>
        public string ProblemActivatingLicensesAndWarranties { get { return "Det uppstod ett problem vid aktiveringen av licenser och garantier. Försök igen om några minuter och om problemet kvarstår kontakta Brimeto Support."; } }

        /// <summary>
        /// Activating licences and warranties
        /// </summary>
        public string ActivatingLicensesAndWarranties { get { return "Aktivera licenser och garantier"; } }

        /// <summary>
        /// Installation Manager currently supports full updates of the following receiver types:
        /// </summary>
        public string IMCurrentlySupportsFullUpdateOfFollowingReceiverTypes { get { return "Installation Manager stöder nu uppdateringar av mottagarens fasta programvara, optioner, och radio-inställningar på följande mottagarmodeller:"; } }

        /// <summary>
        /// Installation Manager currently supports firmware updates of the following receiver types:
        /// </summary>
        public string IMCurrentlySupportsFirmwareUpdateOfFollowingReceiverTypes { get { return "Installation Manager stödjer för närvarande uppdateringen av mottagarmaskinvara för följande mottagartyper:"; } }

        /// <summary>
        /// Installation Manager currently supports querying device information and connecting to the following receiver types:
        /// </summary>
        public string IMCurrentlySupportsQueryDeviceInfoOfFollowingReceiverTypes { get { return "Installation Manager kan förnärvarande läsa av och stöder anslutning till följande mottagarmodeller:"; } }

        /// <summary>
        /// Failed to copy additional data files for the device.
        /// </summary>
        public string FailedToCopyAdditionalDataFilesForDevice { get { return "Kunde inte kopiera ytterligare datafiler för enheten."; } }

        /// <summary>
        /// Custom Data Folders to Upload
        /// </summary>
        public string CustomDataFoldersToUpload { get { return "Anpassade datamappar som kan laddas upp"; } }

        /// <summary>
        /// Note: To download firmware for later use, or to download via the web interface of the receiver, first click the download button in the top right hand corner of the screen.
        /// </summary>
        public string ToDownloadFirmwareForLaterUse { get { return "Obs! För att ladda ned firmware för senare användning, eller för installation via mottagarens webbgränssnitt klickar du på knappen för nedladdning i det övre högra hörnet."; } }

        /// <summary>
        /// Relinquish
        /// </summary>
        public string SoftkeyRelinquish { get { return "Återta"; } }

        /// <summary>
        /// Sign in to list licenses to relinquish
        /// </summary>
        public string LoginToListLicensesToRelinquish { get { return "Logga in för att hämta listan över de licenser som ska återtas"; } }

        /// <summary>
        /// Sign in to list subscriptions to relinquish
        /// </summary>
        public string LoginToListSubscriptionsToRelinquish { get { return "Logga in för att få en lista över prenumerationer att frisläppa"; } }

        /// <summary>
        /// Sign in to create demo
        /// </summary>
        public string SignInToCreateADemo { get { return "Logga in för att skapa en demo."; } }

        /// <summary>
        /// The software license(s) for %1 has been relinquished and is now available for assignment to another device.
        /// </summary>
        public string SoftwareLicensesHaveBeenRelinquished { get { return "Programvarulicenserna för {0} har återtagits och är tillgängliga för tilldelning till en annan enhet."; } }

        /// <summary>
        /// The subscription(s) for %1 have now been relinquished and are available for assignment to another device
        /// </summary>
        public string SubscriptionsHaveBeenRelinquished { get { return "Prenumerationerna för {0} har nu frisläppts och är tillgängliga för tilldelning till en annan enhet."; } }

        /// <summary>
        /// An email with the details will be sent to %1.  Forward this with any additional information required to your reseller, so they can then assign the license(s) to them for the new device.
        /// </summary>
        public string RelinquishEmailWithDetailsSentTo { get { return "Ett e-postmeddelande med informationen kommer att skickas till {0}. Vidarebeforda det med eventuellt ytterligare information som krävs till din återförsäljare så att de kan tilldela licenserna för den nya enheten åt dig."; } }

        /// <summary>
        /// The Software Maintenance Agreement on this device expired %1.
        /// </summary>
        public string SoftwareMaintenanceAggreementOnDeviceExpired { get { return "Programunderhållsavtalet för den här enheten gick ut {0}."; } }

        /// <summary>
        /// A device must have a current Software Maintenance Agreement to be able to relinquish licenses.
        /// </summary>
        public string DeviceMustHaveCurrentSoftwareWarrantyToRelinquishLicenses { get { return "Enheten måste ha ett aktuellt programunderhållsavtal för att kunna återta licenser."; } }

        /// <summary>
        /// Licenses cannot be relinquished for a device within three months of activation.
        /// </summary>
        public string LicensesCannotBeRelinquishedWithin3MonthsOfActivation { get { return "Licenser kan inte återtas för en enhet inom tre månader från aktivering."; } }

        /// <summary>
        /// Contact your distributer for additional information.
        /// </summary>
        public string ContactYourDistributerForAdditionalInformation { get { return "Kontakta din återförsäljare för ytterligare information."; } }

        /// <summary>
        /// Select Licenses to Relinquish
        /// </summary>
        public string SelectLicensesToRelinquish { get { return "Välj licenser som ska återtas"; } }

        /// <summary>
        /// Select Subscriptions to Relinquish.
        /// </summary>
        public string SelectSubscriptionsToRelinquish { get { return "Välj prenumerationer att frisläppa"; } }

        /// <summary>
        /// No licenses are able to be relinquished via Installation Manager
        /// </summary>
        public string NoLicensesAreAbleToBeRelinquishedViaTIM { get { return "Det finns inga licenser som går att återta via Installation Manager"; } }

        /// <summary>
        /// No subscriptions are able to be relinquished via the Installation Manager
        /// </summary>
        public string NoSubscriptionsAreAbleToBeRelinquishedViaTIM { get { return "Inga prenumerationer har frisläppts via Installation Manager"; } }

        /// <summary>
        /// Getting list of licenses...
        /// </summary>
        public string GettingListOfLicenses { get { return "Hämta lista på licenser..."; } }

        /// <summary>
        /// Uninstalling %1...
        /// </summary>
        public string UninstallingProduct { get { return "Avinstallerar {0}..."; } }

        /// <summary>
        /// Relinquishing licenses...
        /// </summary>
        public string RelinquishingLicenses { get { return "Återtar licenser..."; } }

        /// <summary>
        /// Relinquishing subscriptions...
        /// </summary>
        public string RelinquishingSubscriptions { get { return "Frisläpper prenumerationer ..."; } }

        /// <summary>
        /// Uninstalling previous version of %1...
        /// </summary>
        public string UninstallingPreviousVersionOfProduct { get { return "Avinstallerar tidigare version av {0}..."; } }

        /// <summary>
        /// Relinquish Licenses
        /// </summary>
        public string RelinquishLicenses { get { return "Återta licenser"; } }

        /// <summary>
        /// Relinquish Subscription
        /// </summary>
        public string RelinquishSubscription { get { return "Frisläpp prenumeration"; } }

        /// <summary>
        /// Unable to relinquish licenses. Please contact Brimeto support.
        /// </summary>
        public string UnableToRelinquishLicenses { get { return "Det gick inte att frisläppa licenserna. Kontakta Brimeto support."; } }

        /// <summary>
        /// You are about to relinquish licenses for this device. You will no longer be able to run the software on this device. Any information in the Brimeto Data folder will be backed up to \"%1\" and will be available to be installed on another device. \n\n Do You wish to continue?
        /// </summary>
        public string YouAreAboutToRelinquishLicensesForThisDeviceConfirmation { get { return "Du håller på att frisläppa licenser för den här enheten. Du kommer inte längre att kunna köra programmet på den här enheten. All information i mappen Brimeto Data kommer att säkerhetskopieras till \"{0}\" och kommer att vara tillgänglig för installation på en annan enhet.\r\n\r\nVill du fortsätta?"; } }

        /// <summary>
        /// You are about to relinquish licenses for this device. You will no longer be able to run the software on this device.  \n\nDo You wish to continue?
        /// </summary>
        public string GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation { get { return "Du tänker återta licenser för den här enheten. Du kommer inte längre att kunna köra programmet på den här enheten.  \r\n\r\nVill du fortsätta?"; } }

        /// <summary>
        /// You are about to relinquish subscriptions for this device. You will no longer be able to use these subscriptions on this device.  \n\nDo You wish to continue?
        /// </summary>
        public string YouAreAboutToRelinquishSubscriptionsForThisDeviceConfirmation { get { return "Du tänker frisläppa prenumerationer för den här enheten. Du kommer inte längre att kunna använda dessa prenumerationer på den här enheten.  \r\n\r\nVill du fortsätta?"; } }

        /// <summary>
        /// Do you want to exit %1?
        /// </summary>
        public string DoYouWantToExitApplication { get { return "Vill du avsluta {0}?"; } }

        /// <summary>
        /// Download Updates
        /// </summary>
        public string DownloadUpdates { get { return "Ladda ned uppdateringar"; } }

        /// <summary>
        /// Install Updates
        /// </summary>
        public string InstallUpdates { get { return "Installerar uppdateringar"; } }

        /// <summary>
        /// Try Software
        /// </summary>
        public string TrySoftware { get { return "Testa programvara"; } }

        /// <summary>
        /// Assign Licences
        /// </summary>
        public string AssignLicenses { get { return "Tilldela licenser"; } }

        /// <summary>
        /// Device Information
        /// </summary>
        public string DeviceInformation { get { return "Enhetsinformation"; } }

        /// <summary>
        /// Upgrade Options
        /// </summary>
        public string UpgradeOptions { get { return "Uppgraderingstillval"; } }

        /// <summary>
        /// COM PORT SELECTION
        /// </summary>
        public string COMPortSelection { get { return "Urval COM-portar"; } }

        /// <summary>
        /// Select PC Serial Port connected to Device
        /// </summary>
        public string SelectPCSerialPort { get { return "Välj PC-serieporten ansluten till Enheten"; } }

        /// <summary>
        /// Available connection ports
        /// </summary>
        public string AvailableConnectionPorts { get { return "Tillgängliga Anslutningsportar"; } }

        /// <summary>
        /// Receiver Release Notes
        /// </summary>
        public string ReceiverReleaseNotes { get { return "Versionsinformation för mottagare"; } }

        /// <summary>
        /// Select
        /// </summary>
        public string Select { get { return "Välj"; } }

        /// <summary>
        /// Warranty Details
        /// </summary>
        public string WarrantyDetails { get { return "Garantiinformation"; } }

        /// <summary>
        /// Firmware Maintenence expiry
        /// </summary>
        public string FirmwareMaintenanceExpiry { get { return "Underhåll av den fasta programvaran löper ut"; } }

        /// <summary>
        /// Hardware warranty expiry
        /// </summary>
        public string HardwareWarrantyExpiry { get { return "Hårdvarans garanti löper ut"; } }

        /// <summary>
        /// Not Activated
        /// </summary>
        public string NotActivated { get { return "Inte aktiverad"; } }

        /// <summary>
        /// Device Properties
        /// </summary>
        public string DeviceProperties { get { return "Enhetsegenskaper"; } }

        /// <summary>
        /// Brand
        /// </summary>
        public string Brand { get { return "Märke"; } }

        /// <summary>
        /// Receiver Type
        /// </summary>
        public string ReceiverType { get { return "Mottagarmodell"; } }

        /// <summary>
        /// Model
        /// </summary>
        public string Model { get { return "Modell"; } }

        /// <summary>
        /// Firmware Version
        /// </summary>
        public string FirmwareVersion { get { return "Firmware version"; } }

        /// <summary>
        /// Downgrade Limit
        /// </summary>
        public string DowngradeLimit { get { return "Nedgraderingsbegränsning"; } }

        /// <summary>
        /// Hardware Version
        /// </summary>
        public string HardwareVersion { get { return "Hårdvara version"; } }

        /// <summary>
        /// Monitor Version
        /// </summary>
        public string MonitorVersion { get { return "Monitor version"; } }

        /// <summary>
        /// PCB serial number
        /// </summary>
        public string PCBSerialNumber { get { return "PCB-serienummer"; } }

        /// <summary>
        /// IMEI serial number
        /// </summary>
        public string IMEISerialNumber { get { return "IMEI-serienummer"; } }

        /// <summary>
        /// Bluetooth model
        /// </summary>
        public string BluetoothModel { get { return "Bluetooth modell"; } }

        /// <summary>
        /// Bluetooth Hardware/Firmware Revision
        /// </summary>
        public string BluetoothHardwareFirmwareRevision { get { return "Revidering Bluetooth hårdvara / firmware"; } }

        /// <summary>
        /// Radio Configuration
        /// </summary>
        public string RadioConfigurationTitle { get { return "Radiokonfiguration"; } }

        /// <summary>
        /// Class
        /// </summary>
        public string RadioClass { get { return "Klass"; } }

        /// <summary>
        /// Country Code
        /// </summary>
        public string CountryCode { get { return "Landskod"; } }

        /// <summary>
        /// Channel Spacing
        /// </summary>
        public string ChannelSpacing { get { return "Kanalseperation"; } }

        /// <summary>
        /// Frequency
        /// </summary>
        public string Frequency { get { return "Frekvens"; } }

        /// <summary>
        /// Show All
        /// </summary>
        public string ShowAll { get { return "Visa alla"; } }

        /// <summary>
        /// Getting list of upgrade options...
        /// </summary>
        public string GettingListOfUpgradeOptions { get { return "Hämtar lista för uppgraderingsalternativ..."; } }

        /// <summary>
        /// Getting list of unassigned licenses...
        /// </summary>
        public string GettingListOfUnassignedLicenses { get { return "Hämtar lista över ej tilldelade licenser..."; } }

        /// <summary>
        /// N/A
        /// </summary>
        public string NotApplicableAbbrev { get { return "N/A"; } }

        /// <summary>
        /// Max. Radio Transmit Power
        /// </summary>
        public string MaxRadioTransmitPower { get { return "Max. radiosändareffekt"; } }

        /// <summary>
        /// Success
        /// </summary>
        public string OperationSuccess { get { return "Processen lyckades."; } }

        /// <summary>
        /// Operation aborted
        /// </summary>
        public string OperationAborted { get { return "Operationen avbröts"; } }

        /// <summary>
        /// Operation timed out
        /// </summary>
        public string OperationTimedOut { get { return "Åtgärden tog för lång tid"; } }

        /// <summary>
        /// Connecting to device failed.
        /// </summary>
        public string ConnectingToDeviceFailed { get { return "Det gick inte att ansluta till enheten."; } }

        /// <summary>
        /// The connected device is not supported.
        /// </summary>
        public string TheConnectedDeviceIsNotSupported { get { return "Den anslutna enheten stöds inte."; } }

        /// <summary>
        /// The selected firmware doesn't match the connected receiver's hardware
        /// </summary>
        public string HWAndFWMismatch { get { return "Den valda programvaran passar inte den anslutna mottagarens hårdvara."; } }

        /// <summary>
        /// The firmware cannot be uploaded to the receiver because is too old.
        /// </summary>
        public string FirmwareDowngradeLimit { get { return "Programvaran kan inte laddas upp till mottagaren på grund av nedgradering."; } }

        /// <summary>
        /// The firmware cannot be uploaded to the receiver because your warranty has expired.
        /// </summary>
        public string FirmwareWarrantyExpired { get { return "Programvaran kan inte laddas upp till mottagaren eftersom garantin gått ut."; } }

        /// <summary>
        /// Cannot open the firmware file.
        /// </summary>
        public string OpenFWFileFailed { get { return "Kan inte öppna angiven programvara."; } }

        /// <summary>
        /// The firmware is the same as an already installed version, therefore reinstallation is not allowed.
        /// </summary>
        public string FirmwareAlreadyInstalled { get { return "Programvaran kan inte laddas upp till mottagaren eftersom den redan finns installerad."; } }

        /// <summary>
        /// The firmware file is invalid or corrupt.
        /// </summary>
        public string FirmwareInvalidOrCorrupted { get { return "Filen för den fasta programvaran är ogiltig eller korrupt."; } }

        /// <summary>
        /// Communication error with the receiver was encountered.
        /// </summary>
        public string ReceiverCommunicationError { get { return "Ett kommunikationsfel med mottagaren har påträffats."; } }

        /// <summary>
        /// The connected receiver is missing a serial number.
        /// </summary>
        public string ReceiverMissingSerialNumber { get { return "Den anslutna mottagaren saknar serienummer."; } }

        /// <summary>
        /// The receiver is in monitor mode.
        /// </summary>
        public string ReceiverIsInMonitorMode { get { return "Mottagaren är i monitorläge."; } }

        /// <summary>
        /// The receiver rejected the option key.
        /// </summary>
        public string ReceiverRejectedOptionKey { get { return "Mottagaren förkastade options-tangent"; } }

        /// <summary>
        /// Cannot open the radio configuration file.
        /// </summary>
        public string CannotOpenRadioConfigurationFile { get { return "Kan inte öppna radions konfigurationsfil."; } }

        /// <summary>
        /// The radio configuration inside the receiver is corrupted.
        /// </summary>
        public string RadioConfigurationInsideReceiverIsCorrupted { get { return "Radiokonfigurationen i mottagaren är skadad."; } }

        /// <summary>
        /// The radio configuration file is invalid or corrupt.
        /// </summary>
        public string InvalidRadioConfigFile { get { return "Konfigurationsfilen för radioinställningar är ogiltig eller korrupt."; } }

        /// <summary>
        /// The channel spacing specified in the configuration file is invalid.
        /// </summary>
        public string InvalidChannelSpacing { get { return "Kanalseparationen angiven i konfigurationsfilen är ogiltig."; } }

        /// <summary>
        /// The country code specified in the configuration file is invalid.
        /// </summary>
        public string InvalidCountryCode { get { return "Den angivna landskoden i konfigurationsfilen är ogiltig."; } }

        /// <summary>
        /// Radio option for UHF transmit is not enabled.
        /// </summary>
        public string UHFTransmitDisabled { get { return "Radions option för UHF-sändning är inte aktiverad."; } }

        /// <summary>
        /// Cannot configure the radio because its type doesn't match the one in the configuration file.
        /// </summary>
        public string WrongRadioType { get { return "Kan inte konfigurera radion eftersom radiotyp är felaktig."; } }

        /// <summary>
        /// The band limits specified in configuration file is incorrect.
        /// </summary>
        public string BandLimitViolation { get { return "Bandbredden angiven i konfigurationsfilen för radioinställningar är fel."; } }

        /// <summary>
        /// The channel spacing specified in configuration file is incorrect.
        /// </summary>
        public string ChannelSpacingViolation { get { return "Värdet för kanalraster angivet i konfigurationsfilen är fel."; } }

        /// <summary>
        /// The wrong frequency(ies) is specified in the configuration file.
        /// </summary>
        public string WrongFrequencyInConfigFile { get { return "Fel frekvens (er) angavs i konfigurationsfilen."; } }

        /// <summary>
        /// The serial number specified in the configuration file is different than the connected device's.
        /// </summary>
        public string SerialNumbersMismatch { get { return "Det angivna serienumret i konfigurationsfilen stämmer inte med den anslutna enheten."; } }

        /// <summary>
        /// The radio module is not installed inside the connected device.
        /// </summary>
        public string NoReceiverRadioInstalled { get { return "Ingen radiomodul hittades för den ansluta enheten."; } }

        /// <summary>
        /// Ensure the radio is turned on.
        /// </summary>
        public string EnsureRadioIsTurnedOn { get { return "Kontrollera att radion är på."; } }

        /// <summary>
        /// Failed to reset the frequency table of the connected device.
        /// </summary>
        public string FailedToResetReceiverRadioFrequencyTable { get { return "Det gick inte att återställa den anslutna enhetens frekvenstabell."; } }

        /// <summary>
        /// Failed to set the transmit (or receive) frequency of the connected device.
        /// </summary>
        public string FailedToSetReceiverFrequency { get { return "Det gick inte att ange radiofrekvensen för den anslutna enheten."; } }

        /// <summary>
        /// Failed to set the country code of the connected device.
        /// </summary>
        public string FailedToSetReceiverCountryCode { get { return "Det gick inte att ange landskoden för den anslutna enheten."; } }

        /// <summary>
        /// Failed to set the minimum or maximum of radio frequency to the connected device.
        /// </summary>
        public string FailedToSetRadioFrequencyBandLimit { get { return "Det gick inte att ange minimum eller maximum för radiofrekvensen till den anslutna enheten."; } }

        /// <summary>
        /// Failed to set the radio channel spacing of the connected device.
        /// </summary>
        public string FailedToSetRadioChannelSpacing { get { return "Det gick inte att ange radion kanalseperation för den anslutna enheten."; } }

        /// <summary>
        /// Failed to set the radio network ID of the connected device.
        /// </summary>
        public string FailedToSetRadioNetworkId { get { return "Det gick inte att ange Nätverks-ID för den anslutna enheten."; } }

        /// <summary>
        /// The receiver type encoded in the option key doesn't match the connected device.
        /// </summary>
        public string WrongReceiverTypeInOptionKey { get { return "Mottagartypen kodad för options-tangenten stämmer inte överens med den anslutna enheten."; } }

        /// <summary>
        /// The option key is wrong or corrupted.
        /// </summary>
        public string WrongOptionKey { get { return "Options-tangenten är fel eller skadad."; } }

        /// <summary>
        /// Cannot open the communication port.
        /// </summary>
        public string OpenSerialPortFailed { get { return "Kan inte öppna kommunikationsporten."; } }

        /// <summary>
        /// Failed to communicate with the connected device's radio module.
        /// </summary>
        public string FailedToOpenRadioConnection { get { return "Det går inte kommunicera med mottagarens radiomodul."; } }

        /// <summary>
        /// Failed to read the configuration of the connected device's radio.
        /// </summary>
        public string FailedToReadRadioConfiguration { get { return "Kan inte hämta mottagarens radioinställningar."; } }

        /// <summary>
        /// Failed to turn off the radio.
        /// </summary>
        public string FailedToTurnOffTheRadio { get { return "Radion kunde inte stängas av."; } }

        /// <summary>
        /// Failed to turn on the radio.
        /// </summary>
        public string FailedToTurnOnTheRadio { get { return "Det gick inte att sätta på radion."; } }

        /// <summary>
        /// Radio firmware auto-sychronization failed.
        /// </summary>
        public string RadioFirmwareAutoSynchronizationFailed { get { return "Autosynkronisering av radions fasta programvara misslyckades."; } }

        /// <summary>
        /// The radio's firmware is not synchronized with GNSS firmware.
        /// </summary>
        public string RadioFirmwareOutOfSynchronizationWithGNSSFirmware { get { return "Radions fasta programvara är inte synkroniserad med GNSS firmware."; } }

        /// <summary>
        /// Please reboot the receiver and leave the power on for five minutes before using the radio.  You may need to run the Installation Manager to make sure any updated radio settings are transferred to the receiver.
        /// </summary>
        public string RebootReceiverAndLeavePowerOnForFiveMinutes { get { return "Var god starta om mottagaren och låt strömmen vara på i fem minuter innan du använder radion. Ev. måste du köra Installation Manager för att vara säker på att alla uppdaterade radioinställningar förs över till mottagaren."; } }

        /// <summary>
        /// Failed to retrieve the radio power level of the connected device.
        /// </summary>
        public string FailedToRetrieveRadioPowerLevel { get { return "Kan inte hämta effektnivån från radiomodulen."; } }

        /// <summary>
        /// Failed to set the radio power level of the connected device.
        /// </summary>
        public string FailedToSetRadioPowerLevel { get { return "Kan inte ställa in effektnivån för radiomodulen."; } }

        /// <summary>
        /// Establishing communication with connected GNSS device...
        /// </summary>
        public string EstablishingCommunicationWithReceiver { get { return "Upprättar kommunikation med ansluten GNSS-enhet..."; } }

        /// <summary>
        /// Retrieving receiver's system information...
        /// </summary>
        public string RetrievingReceiverSystemInformation { get { return "Återskapar mottagarens systeminformation..."; } }

        /// <summary>
        /// Validating receiver firmware...
        /// </summary>
        public string ValidatingReceiverFirmware { get { return "Bekräftar mottagarens programvara..."; } }

        /// <summary>
        /// Uploading firmware to the receiver...
        /// </summary>
        public string UploadingFirmwareToReceiver { get { return "Laddar upp programvara till mottagaren..."; } }

        /// <summary>
        /// Swapping firmware in flash...
        /// </summary>
        public string SwappingFirmwareInFlash { get { return "Byter programvara i flash..."; } }

        /// <summary>
        /// Rebooting the receiver...
        /// </summary>
        public string RebootingReceiver { get { return "Mottagaren startas om..."; } }

        /// <summary>
        /// Erasing flash memory...
        /// </summary>
        public string ErasingFlashMemory { get { return "Raderar flashminne..."; } }

        /// <summary>
        /// Firmware uploading completed. Rebooting the receiver...
        /// </summary>
        public string FirmwareUploadCompleted { get { return "Uppladdning av firmware avslutad. Startar om mottagaren..."; } }

        /// <summary>
        /// Updating receiver options...
        /// </summary>
        public string UpdatingReceiverOptions { get { return "Uppdaterar mottagaroptioner..."; } }

        /// <summary>
        /// Updating receiver warranty...
        /// </summary>
        public string UpdatingReceiverWarranty { get { return "Uppdaterar mottagarens garanti..."; } }

        /// <summary>
        /// Updating radio configurations...
        /// </summary>
        public string UpdatingRadioConfiguration { get { return "Uppdaterar radiokonfiguration..."; } }

        /// <summary>
        /// Updating radio configurations completed.
        /// </summary>
        public string UpdatingRadioConfigCompleted { get { return "Uppdatering av radio-konfigurationer färdig."; } }

        /// <summary>
        /// Updating receiver completed.
        /// </summary>
        public string UpdatingOptionCompleted { get { return "Uppdatering av mottagare färdig."; } }

        /// <summary>
        /// Retrieving receiver's system information completed.
        /// </summary>
        public string RetrievingSysInfoCompleted { get { return "Återskapning av mottagarens systeminformation färdig."; } }

        /// <summary>
        /// Uploading firmware...
        /// </summary>
        public string UploadingFirmware { get { return "Laddar upp programvara..."; } }

        /// <summary>
        /// Uploading firmware - Copying data...
        /// </summary>
        public string UploadingFirmwareCopyingData { get { return "Laddar upp programvara - kopierar data..."; } }

        /// <summary>
        /// Uploading firmware - Erasing data...
        /// </summary>
        public string UploadingFirmwareErasingData { get { return "Laddar upp programvara - raderar data..."; } }

        /// <summary>
        /// Uploading firmware - Formatting data...
        /// </summary>
        public string UploadingFirmwareFormattingData { get { return "Laddar upp programvara - Formaterar data..."; } }

        /// <summary>
        /// Uploading firmware - Failed to upload firmware.
        /// </summary>
        public string UploadingFirmwareFailed { get { return "Laddar upp programvara - uppladdningen misslyckades."; } }

        /// <summary>
        /// Switching baud rate...
        /// </summary>
        public string SwitchingBaudRate { get { return "Växlar överföringshastighet..."; } }

        /// <summary>
        /// Retrieving radio's configuration information...
        /// </summary>
        public string RetrievingRadioConfiguration { get { return "Tar emot information om radions konfiguration..."; } }

        /// <summary>
        /// Retrieving radio's configuration information completed.
        /// </summary>
        public string RetrievingRadioConfigurationCompleted { get { return "Information för radions konfiguration har hämtats."; } }

        /// <summary>
        /// Radio firmware auto-sychronization in progress...
        /// </summary>
        public string RadioFirmwareAutoSynchronizationInProgress { get { return "Autosynkronisering av radions fasta programvara pågår..."; } }

        /// <summary>
        /// Radio firmware auto-sychronization completed.
        /// </summary>
        public string RadioFirmwareAutoSynchronizationCompleted { get { return "Autosynkronisering av radions fasta programvara färdig."; } }

        /// <summary>
        /// Please download an update to your operating system from Brimeto's web site.
        /// </summary>
        public string PleaseUpdateOS { get { return "Var god ladda ned en uppdatering av operativsystemet från Brimetos hemsida."; } }

        /// <summary>
        /// Microsoft have issued a policy for certificate authorities regarding the deprecation of the SHA1 algorithm for SSL certificates and code signings in favour of SHA2.
        /// </summary>
        public string MicrosoftDepricateSHA1InFavorOfSHA2 { get { return "Microsoft har meddelat en policy för certifikatutfärdare som innebär att användningen av algoritmen SHA1 i SSL-certifikat och kodsigneringar inte längre ska användas, utan att SHA2 istället ska användas."; } }

        /// <summary>
        /// Unfortunately the operating system on your %1 only supports the SHA-1 algorithm for security.  This means our services will no longer be available on these devices.
        /// </summary>
        public string UnfortunatelyDeviceOnlySupportsSHA1 { get { return "Tyvärr stödjer operativsystemet på {0} endast säkerhetsalgoritmen SHA-1. Detta innebär att vi inte kan tillhandahålla en säker metod för dessa enheter att kommunicera med våra servrar."; } }

        /// <summary>
        /// Brimeto takes the security of your communications and data very seriously.  In order to ensure these services remain secure, after 7 July 2016, we will no longer be able to support AccessSync or Enterprise Workspace on %1. As part of this change, pages delivered securely via a web server will also no longer be displayable by the Internet Explorer browser.
        /// </summary>
        public string BrimetoTakesSecurityOfCommunicationsSeriously { get { return "Brimeto tar din datasäkerhet på stort allvar och vill att din kommunikation och data ska vara säker. Efter 7 juli kan vi inte längre stödja AccessSync eller Equipment Manager på {0}.  Dessa förändringar innebär också att de sidor som levereras via en säker anslutning, inte kommer att visas i Internet Explorer."; } }

        /// <summary>
        /// WARNING: SSL Security Certificates will expire on 7 July, 2016
        /// </summary>
        public string WarningSSLSecurityCertificatesWillExpire { get { return "Varning: SSL-säkerhetscertifikaten kommer att sluta gälla den 7 juli, 2016"; } }

        /// <summary>
        /// Your %1 currently has an operating system with version %2 installed.
        /// </summary>
        public string YourDeviceCurrentlyHasOperatingSystemVersionInstalled { get { return "Din {0} har för närvarande ett operativsystem med version {1} installerad."; } }

        /// <summary>
        /// We recommend you upgrade the operating system on your %1 to version %2, or later.
        /// </summary>
        public string WeRecommendYouUpdateYouDeviceOperatingSystem { get { return "Vi rekommenderar att du uppgraderar ditt {0} operativsystem till version {1} eller senare."; } }

        /// <summary>
        /// Version %1 adds support for SSL certificates that have been signed using the SHA-2/SHA-256 algorithm.
        /// </summary>
        public string VersionAddsSupportForSHA2 { get { return "Version {0} lägger till stöd för SSL-certifikat som har signerats med hjälp av algoritmen SHA-2/SHA-256."; } }

        /// <summary>
        /// The industry standard, older version (SHA-1) is known to be no longer secure, and support for SHA-1 will end for all connections to Geo products on 7 July, 2016.
        /// </summary>
        public string IndustryOlderVersionSHA1Insecure { get { return "Branschens äldre version (SHA-1) är känd för att vara osäker och stödet för anslutning till Geo-enheter upphör 7 juli, 2016."; } }

        /// <summary>
        /// ApplicationsWillStopWorking
        /// </summary>
        public string ApplicationsWillStopWorking { get { return "Program som AccessSync och Equipment Manager, samt åtkomst till säkra webbplatser via Internet Explorer, kommer att sluta fungera om operativsystemet inte uppdateras."; } }

        /// <summary>
        /// ToAvoidIssuesUpdateASAP
        /// </summary>
        public string ToAvoidIssuesUpdateASAP { get { return "För att undvika anslutningsproblem med din enhet, rekommenderas du att göra den här uppdateringen så snart det är praktiskt möjligt."; } }

        /// <summary>
        /// ClickMoreInformationForInstructionsOnInstallNewerOS
        /// </summary>
        public string ClickMoreInformationForInstructionsOnInstallNewerOS { get { return "Klicka på \"Mer information\" för instruktioner om hur du installerar en senare version av operativsystemet."; } }

        /// <summary>
        /// I Agree
        /// </summary>
        public string IAgree { get { return "Jag accepterar"; } }

        /// <summary>
        /// This version of %1 is not supported on a 32bit Windows operating system
        /// </summary>
        public string ThisVersionIsNotSupportedOn32BitWindows { get { return "Den här versionen av {0} stöds inte av ett 32-bitars Windows operativsystem."; } }

        /// <summary>
        /// TechnicalAssuranceExpiry
        /// </summary>
        public string TechnicalAssuranceExpiry { get { return "Utgångsdatum för teknisk försäkran"; } }

        /// <summary>
        /// AccidentalDamageExpiry
        /// </summary>
        public string AccidentalDamageExpiry { get { return "Utgångsdatum för olycksskada"; } }

        /// <summary>
        /// Unable to set the hardware warranty date.
        /// </summary>
        public string UnableToSetHardwareWarrantyDate { get { return "Det gick inte att ange garantidatum för hårdvaran"; } }

        /// <summary>
        /// Unable to set the next service date.
        /// </summary>
        public string UnableToSetNextServiceDate { get { return "Det gick inte att ange nästa servicedatum"; } }

        /// <summary>
        /// Unable to update firmware.
        /// </summary>
        public string UnableToUpdateFirmware { get { return "Det gick inte att uppdatera firmware"; } }

        /// <summary>
        /// Battery status is OK.
        /// </summary>
        public string BatteryStatusOk { get { return "Batteristatus OK"; } }

        /// <summary>
        /// Battery level
        /// </summary>
        public string BatteryLevel { get { return "Batterinivå"; } }

        /// <summary>
        /// Next service date
        /// </summary>
        public string NextServiceDate { get { return "Nästa servicedatum"; } }

        /// <summary>
        /// The battery's charge level is too low to allow firmware to be installed.  Please replace the battery and try again.
        /// </summary>
        public string BatteryLevelTooLowToInstallFirmware { get { return "Batterinivån är för låg för att installera firmware. Byt batteri och försök igen."; } }

        /// <summary>
        /// Configuring this receiver requires two iterations.  Once the firmware has been upgraded, you must select install again.\n\nDo you want to continue?
        /// </summary>
        public string ConfiguringThisReceiverRequiresTwoIterations { get { return "Konfiguration av den här mottagaren kräver två upprepningar. När firmware har uppgraderats måste du välja installera igen.\r\n\r\nVill du fortsätta?"; } }

        /// <summary>
        /// Unsupported Instrument
        /// </summary>
        public string UnsupportedInstrument { get { return "Instrumentet stöds inte"; } }

        /// <summary>
        /// No instrument detected
        /// </summary>
        public string NoInstrumentDetected { get { return "Hittade inget instrument"; } }

        /// <summary>
        /// Unable to apply option key to SX Series instrument.
        /// </summary>
        public string UnableToApplyOptionKeyToSXSeriesInstrument { get { return "Det gick inte att tillämpa nyckeln för alternativ på instrumentet i SX-serien."; } }

        /// <summary>
        /// An error has occurred when checking options.
        /// </summary>
        public string ErrorCheckingOptions { get { return "Alternativ för felkontroll"; } }

        /// <summary>
        /// Cancel is not permitted at this time.
        /// </summary>
        public string CancelIsNotPermittedAtThisTime { get { return "Det är inte tillåtet att avbryta just nu"; } }

        /// <summary>
        /// The instrument is currently busy.
        /// </summary>
        public string TheInstrumentIsCurrentlyBusy { get { return "Instrumentet är för närvarande upptaget"; } }

        /// <summary>
        /// Brimeto scanning total station
        /// </summary>
        public string BrimetoScanningTotalStation { get { return "Brimeto skannande totalstation"; } }

        /// <summary>
        /// Total station
        /// </summary>
        public string TotalStation { get { return "Totalstation"; } }

        /// <summary>
        /// Connect Device
        /// </summary>
        public string ConnectDevice { get { return "Anslut enhet"; } }

        /// <summary>
        /// Installation Manager currently supports update of options of the following devices:
        /// </summary>
        public string IMCurrentlySupportsUpdateOfOptionsOfFollowingDevices { get { return "Installation Manager stöder för närvarande uppdatering av alternativ för följande enheter:"; } }

        /// <summary>
        /// Installation Manager currently supports full updates of the following devices:
        /// </summary>
        public string IMCurrentlySupportsFullUpdateOfFollowingDevices { get { return "Installation Manager stöder för närvarande uppdatering av firmware och alternativ för följande enheter:"; } }

        /// <summary>
        /// Installation Manager currently supports firmware updates of the following devices:
        /// </summary>
        public string IMCurrentlySupportsFirmwareUpdateOfFollowingDevices { get { return "Installation Manager stöder för närvarande uppdatering av firmware för följande enheter:"; } }

        /// <summary>
        /// Note: To download device firmware for later use, first click the download button in the top right hand corner of the screen.
        /// </summary>
        public string ToDownloadDeviceFirmwareForLaterUse { get { return "Obs! Klicka på knappen för nedladdning uppe till höger om du vill ladda ned firmware för senare användning."; } }

        /// <summary>
        /// Connecting to SX Series instrument...
        /// </summary>
        public string ConnectingToSXSeriesInstrument { get { return "Ansluter till instrument i SX-serien..."; } }

        /// <summary>
        /// Instrument's Name
        /// </summary>
        public string InstrumentName { get { return "Instrumentnamn"; } }

        /// <summary>
        /// Updating next service date...
        /// </summary>
        public string UpdatingNextSeriveDate { get { return "Uppdaterar näste servicedatum..."; } }

        /// <summary>
        /// Updating hardware warranty date...
        /// </summary>
        public string UpdatingHardwareWarrantyDate { get { return "Uppdaterar garantidatum för hårdvara..."; } }

        /// <summary>
        /// Updating instrument's options...
        /// </summary>
        public string UpdatingInstrumentOptions { get { return "Uppdaterar alternativ för instrument ..."; } }

        /// <summary>
        /// Searching for instrument...
        /// </summary>
        public string SearchingForInstrument { get { return "Söker efter instrument..."; } }

        /// <summary>
        /// Connected to instrument
        /// </summary>
        public string ConnectedToInstrument { get { return "Ansluten till instrumentet"; } }

        /// <summary>
        /// Started
        /// </summary>
        public string Started { get { return "Startad"; } }

        /// <summary>
        /// Canceling...
        /// </summary>
        public string Canceling { get { return "Avbryter..."; } }

        /// <summary>
        /// Updating firmware...
        /// </summary>
        public string UpdatingFirmware { get { return "Uppdaterar firmware..."; } }

        /// <summary>
        /// Updating firmware - Step %1 of %2...
        /// </summary>
        public string UpdatingFirmwareStep { get { return "Uppdaterar firmware - Steg {0} av {1} ..."; } }

        /// <summary>
        /// Internal Radio
        /// </summary>
        public string InternalRadio { get { return "Intern radio"; } }

        /// <summary>
        /// Network ID
        /// </summary>
        public string NetworkID { get { return "Nätverk-id"; } }

        /// <summary>
        /// Optical and Scanning
        /// </summary>
        public string OpticalAndScanning { get { return "Optiskt och skanning"; } }

        /// <summary>
        /// Checking for updated device drivers...
        /// </summary>
        public string CheckingForUpdatedDeviceDrivers { get { return "Letar efter uppdaterade enhetsdrivrutiner..."; } }

        /// <summary>
        /// Made In China
        /// </summary>
        public string MadeInChina { get { return "Tillverkad i Kina"; } }

        /// <summary>
        /// License Agreement
        /// </summary>
        public string LicenseAgreement { get { return "Licensavtal"; } }

        /// <summary>
        /// Please Review License Terms Before Installing
        /// </summary>
        public string PleaseReviewLicenseTermsBeforeInstalling { get { return "Granska licensvillkoren före installation"; } }

        /// <summary>
        /// Click here to indicate that you accept the terms of the license agreement
        /// </summary>
        public string IAcceptTermsOfLicenseAgreement { get { return "Jag godkänner villkoren i licensavtalet"; } }

        /// <summary>
        /// Certificates
        /// </summary>
        public string Certificates { get { return "Certifikat"; } }

        /// <summary>
        /// Installing firmware...
        /// </summary>
        public string InstallingFirmware { get { return "Installerar firmware..."; } }

        /// <summary>
        /// Unable to apply option key to instrument
        /// </summary>
        public string UnableToApplyOptionKeyToInstrument { get { return "Det gick inte att använda nyckeln för alternativ för instrumentet"; } }

        /// <summary>
        /// Unable to set variable on instrument
        /// </summary>
        public string UnableToSetVariableOnInstrument { get { return "Det gick inte att ställa in instrumentets variabel"; } }

        /// <summary>
        /// Your instrument's communication driver is not installed
        /// </summary>
        public string InstrumentCommunicationsDriverNotInstalled { get { return "Instrumentets drivrutin för kommunikation är inte installerad"; } }

        /// <summary>
        /// Disconnecting
        /// </summary>
        public string Disconnecting { get { return "Avbryter förbindelse"; } }

        /// <summary>
        /// Installing options...
        /// </summary>
        public string InstallingOptions { get { return "Installerar alternativ..."; } }

        /// <summary>
        /// Checking options...
        /// </summary>
        public string CheckingOptions { get { return "Kontrollerar alternativ..."; } }

        /// <summary>
        /// Select folder to download certificate files to
        /// </summary>
        public string SelectFolderToDownloadCertificateFilesTo { get { return "Välj mapp för att ladda ner certifikat i"; } }

        /// <summary>
        /// An invalidly termed license cannot be applied to the device
        /// </summary>
        public string InvalidTermedLicenseCannotBeAppliedToTheDevice { get { return "En licens med ogiltiga villkor kan inte användas för enheten."; } }

        /// <summary>
        /// There was a problem setting the install date.
        /// </summary>
        public string ProblemSettingInstallDate { get { return "Det uppstod ett problem vid inställning av installationsdatum"; } }

        /// <summary>
        /// Connecting to instrument...
        /// </summary>
        public string ConnectingToInstrument { get { return "Ansluter till instrument..."; } }

        /// <summary>
        /// Configuration State
        /// </summary>
        public string ConfigurationState { get { return "Konfigurationsstatus"; } }

        /// <summary>
        /// Horizontal Angular Accuracy
        /// </summary>
        public string HorizontalAngularAccuracy { get { return "Noggrannhet för horisontell vinkel"; } }

        /// <summary>
        /// Vertical Angular Accuracy
        /// </summary>
        public string VerticalAngularAccuracy { get { return "Noggrannhet för vertikal vinkel"; } }

        /// <summary>
        /// Unable to generate certificate for serial number %1 as no configuration has been applied to the device
        /// </summary>
        public string UnableToGenerateCertificateNoConfigurationApplied { get { return "Det gick inte att generera ett certifikat för serienummer {0} då ingen konfiguration har tillämpats för enheten."; } }

        /// <summary>
        /// Serial number %1 is licensed for a different configuration to the one already applied to device.  Do you want to continue and generate the certificate for the configuration that is already applied to the instrument?
        /// </summary>
        public string SerialNumberIsLicensedForADifferentConfiguration { get { return "Serienumret {0} är licensierat för en annan konfiguration än vad som redan tillämpats för enheten.\r\n\r\nVill du fortsätta och generera certifikatet för den konfiguration som redan har tillämpats för instrumentet?"; } }

        /// <summary>
        /// Checking for configuration certificate...
        /// </summary>
        public string CheckingForConfigurationCertificate { get { return "Letar efter konfigurationscertifikat..."; } }

        /// <summary>
        /// Checking for service certificate...
        /// </summary>
        public string CheckingForServiceCertificate { get { return "Letar efter servicecertifikat..."; } }

        /// <summary>
        /// Error downloading configuration certificate for serial number %1
        /// </summary>
        public string ErrorDownloadingConfigurationCertificate { get { return "Fel vid nerladdning av konfigurationscertifikat för serienummer {0}"; } }

        /// <summary>
        /// Error downloading service certificate for serial number %1
        /// </summary>
        public string ErrorDownloadingServiceCertificate { get { return "Fel vid nerladdning av servicecertifikat för serienummer {0}"; } }

        /// <summary>
        /// There are no certificates available for Serial number %1
        /// </summary>
        public string NoCertificatesAreAvailableForSerialNumber { get { return "Det finns inga tillgängliga certifikat för serienummer {0}"; } }

        /// <summary>
        /// Configured
        /// </summary>
        public string Configured { get { return "Konfigurerad"; } }

        /// <summary>
        /// Not Configured
        /// </summary>
        public string NotConfigured { get { return "Inte konfigurerad"; } }

        /// <summary>
        /// Uninstall
        /// </summary>
        public string SoftkeyUninstall { get { return "Avinstallera"; } }

        /// <summary>
        /// Your firmware is too old and doesn't support subscription licenses.  The minimum firmware version required is %1.
        /// </summary>
        public string FirmwareTooOldToSupportSubscriptionLicenses { get { return "Din firmware är för gammal och har inget stöd för prenumerationslicenser. Den lägsta firmware-version som krävs är {0}."; } }

        /// <summary>
        /// A newer version of firmware needs to be installed.
        ///
        ///Please select and install a newer version.  If you attempt to install a version lower than the programmed downgrade limit, the receiver will enter monitor mode.
        ///
        ///
        ///Please contact your authorised dealer if maintenance has lapsed and a newer firmware version cannot be selected for installation.
        /// </summary>
        public string ANewerFirmwareVersionIsRequiredToBeInstalled { get { return "En senare version av firmware måste installeras.\r\n\r\n Välj och installera en senare version. Om du försöker installera en version lägre än den programmerade nedgraderingsbegränsningen kommer mottagaren att gå in i övervakningsläge.\r\n\r\n\r\nKontakta din auktoriserade återförsäljare om garantin har gått ut och en senare firmware-version inte går att välja för installation."; } }

        /// <summary>
        /// A newer version of firmware needs to be installed on the %1.
        /// </summary>
        public string ANewerFirmwareVersionIsRequiredToBeInstalledOnTheDevice { get { return "En senare version av firmware måste installeras på {0}."; } }

        /// <summary>
        /// EM130 Radio Module
        /// </summary>
        public string EM130RadioModule { get { return "EM130-radiomodul"; } }

        /// <summary>
        /// Resetting receiver to factory defaults. This may take up to one minute to complete. Please wait...
        /// </summary>
        public string ResettingReceiverToFactoryDefault { get { return "Återställer mottagaren till fabriksinställningar. Det kan ta upp till en minut att slutföra. Vänta ..."; } }

        /// <summary>
        /// Applying radio configuration...
        /// </summary>
        public string ApplyingRadioConfiguration { get { return "Tillämpar radiokonfiguration ..."; } }

        /// <summary>
        /// Unable to apply radio configuration to the device.
        /// </summary>
        public string UnableToApplyRadioConfigurationToDevice { get { return "Det gick inte att tillämpa radiokonfigurationen för enheten"; } }

        /// <summary>
        /// Unable to read information from instrument
        /// </summary>
        public string UnableToReadInformationFromInstrument { get { return "Det gick inte att läsa information från instrumentet"; } }

        /// <summary>
        /// Disconnected from instrument
        /// </summary>
        public string DisconnectedFromInstrument { get { return "Frånkopplad från instrument"; } }

        /// <summary>
        /// Retrieving system information from instrument...
        /// </summary>
        public string RetrievingSystemInformationFromInstrument { get { return "Hämtar systeminformation från instrument ..."; } }

        /// <summary>
        /// Connecting to device ...
        /// </summary>
        public string ConnectingToDevice { get { return "Ansluter till enhet ..."; } }

        /// <summary>
        /// You are about to update the firmware. Do not power off or disconnect the device while the update is in progress.\n\nDo you want to continue?
        /// </summary>
        public string UpdateDeviceFirmwareWarningMessage { get { return "Du tänker uppdatera firmware. Enheten får inte slås av eller kopplas från medan uppdateringen pågår.\r\n\r\nVill du fortsätta?"; } }

        /// <summary>
        /// Retrieving device information...
        /// </summary>
        public string RetrievingDeviceInformation { get { return "Hämtar enhetsinformation ..."; } }

        /// <summary>
        /// Failed to set the default profile settings.
        /// </summary>
        public string FailedToSetTheDefaultSettings { get { return "Det gick inte att ställa in standardinställningarna i originalprofilen."; } }

        /// <summary>
        /// Validating device's firmware ...
        /// </summary>
        public string ValidatingDeviceFirmware { get { return "Validerar enhetens firmware ..."; } }

        /// <summary>
        /// Radio
        /// </summary>
        public string Radio { get { return "Radio"; } }

        /// <summary>
        /// Accessories
        /// </summary>
        public string Accessories { get { return "Tillbehör"; } }

        /// <summary>
        /// RTX Status
        /// </summary>
        public string RTXStatus { get { return "RTX Status"; } }

        /// <summary>
        /// Active
        /// </summary>
        public string RTXActive { get { return "Aktiv"; } }

        /// <summary>
        /// Expired
        /// </summary>
        public string RTXExpired { get { return "Upphört gälla"; } }

        /// <summary>
        /// License Expiry Date
        /// </summary>
        public string LicenseExpiryDate { get { return "Licensens utgångsdatum"; } }

        #endregion
    }
}
