namespace Brimeto.InstallManager.Installer
{
   /// <summary>
   /// The localised Installation Manager translation manager.
   /// </summary>
   internal class LocalisedTranslationManager
   {
      #region LocalisedTranslationManager Members

      /// <summary>
      ///  Translation of Yes.
      /// </summary>
      public string Yes
      {
         get 
         { 
            return "Ja";
         }
      }

      /// <summary>
      ///   Translation of No.
      /// </summary>
      public string No
      {
         get 
         { 
            return "Nee";
         }
      }

      /// <summary>
      /// Translation of Softkey Cancel.
      /// </summary>
      public string SoftkeyCancel
      {
         get 
         { 
            return "Annul.";
         }
      }

      /// <summary>
      /// Translation of Softkey Close.
      /// </summary>
      public string SoftkeyClose
      {
         get 
         { 
            return "Sluit";
         }
      }

      /// <summary>
      /// Translation of Softkey Finish.
      /// </summary>
      public string SoftkeyFinish
      {
         get 
         { 
            return "Einde";
         }
      }

      /// <summary>
      /// Translation of Softkey Ok.
      /// </summary>
      public string SoftkeyOk
      {
         get 
         { 
            return "OK";
         }
      }

      /// <summary>
      /// Translation of Error.
      /// </summary>
      public string Error
      {
         get 
         { 
            return "Fout";
         }
      }

      /// <summary>
      /// Translation of Unknown error.
      /// </summary>
      public string UnknownError
      {
         get 
         { 
            return "Onbekende fout";
         }
      }

      /// <summary>
      /// Translation of Offline.
      /// </summary>
      public string Offline
      {
         get 
         { 
            return "Offline";
         }
      }

      /// <summary>
      /// The translated language name.
      /// </summary>
      public string TranslatedLanguage
      {
         get 
         { 
            return "Nederlands";
         }
      }

      /// <summary>
      /// The English name for the translated language.
      /// </summary>
      public string TranslatedLanguageEnglishName
      {
         get 
         { 
            // Kept in English so the language can be listed the same way whatever language is
            // active.
            return "Dutch";
         }
      }

      /// <summary>
      /// The translated culture.
      /// </summary>
      public string TranslatedCulture
      {
         get 
         { 
            // A two-letter neutral culture name, which CultureInfo accepts and which covers every
            // Dutch region; a regional name here would narrow the match.
            return "nl";
         }
      }

      /// <summary>
      /// The translation of the App has encountered an error.
      /// </summary>
      public string AppHasEncounteredAnError
      {
         get
         {
            // {0} is used twice, both in the sentence and in the log file name, so one argument
            // fills both; {1} sits between the two sentences and is expected to be the break
            // between them. Both are composite format items, so a literal brace added here would
            // need doubling or String.Format throws.
            return "{0} heeft een fout gevonden.{1}E-mail het '{0}.log' bestand naar uw Brimeto dealer met een beschrijving van de gebeurtenissen die vóór deze fout plaatsvonden.";
         }
      }

      /// <summary>
      /// The translation of Applications will be uninstalled.
      /// </summary>
      public string ApplicationsWillBeUninstalled
      {
         get
         {
            return "De volgende applicaties worden gede-installeerd voordat daarna de software wordt geïnstalleerd.";
         }
      }

      /// <summary>
      /// Translation of Battery percent.
      /// </summary>
      public string BatteryPercent
      {
         get
         {
            // The percent sign follows the format item as plain text; String.Format gives it no
            // special meaning, so a value of 80 gives "Batterij 80%".
            return "Batterij {0}%";
         }
      }

      /// <summary>
      /// Translation of Browse.
      /// </summary>
      public string Browse
      {
         get
         {
            return "Bladeren...";
         }
      }

      /// <summary>
      /// Translation of Completed.
      /// </summary>
      public string Completed
      {
         get
         {
            return "Voltooid.";
         }
      }

      /// <summary>
      /// Translation of Computer restart required.
      /// </summary>
      public string ComputerRestartRequired
      {
        get
        {
            return "Computer moet opnieuw worden gestart";
        }
      }

      /// <summary>
      /// Translation of Connected to non-supported device.
      /// </summary>
      public string ConnectedToNonSupportedDevice
      {
         get
         {
            return "Verbonden met niet-ondersteund apparaat.";
         }
      }

      /// <summary>
      /// Translation of Converting files.
      /// </summary>
      public string ConvertingFiles
      {
         get
         {
            return "Bestanden worden geconverteerd...";
         }
      }

      /// <summary>
      /// Translation of Copying data files from device.
      /// </summary>
      public string CopyingDataFilesFromDevice
      {
         get
         {
            return "Databestanden worden van apparaat gekopieerd...";
         }
      }

      /// <summary>
      /// Translation of Copying data files to device.
      /// </summary>
      public string CopyingDataFilesToDevice
      {
         get
         {
            return "Databestanden worden naar apparaat gekopieerd...";
         }
      }

      /// <summary>
      /// Translation of Copying to device.
      /// </summary>
      public string CopyingToDevice
      {
         get
         {
            return "Kopiëren naar apparaat...";
         }
      }

      /// <summary>
      /// Translation of Create custom data folder.
      /// </summary>
      public string CreateCustomDataFolder
      {
         get
         {
            return "Aangepaste data map aanmaken";
         }
      }

      /// <summary>
      /// Translation of Create folder.
      /// </summary>
      public string CreateFolder
      {
         get
         {
            return "Map aanmaken";
         }
      }

      /// <summary>
      /// Translation of Custom data folder information.
      /// </summary>
      public string CustomDataFolderInformation
      {
         get 
         { 
            // Uses \r\n because Windows Forms text boxes and message boxes break lines on that
            // pair. The quoted names must match the Dutch texts of CustomDataFoldersToUpload and
            // InstallUpdates, or the user is sent to labels that do not exist.
            return "Een map aanmaken om aangepaste databestanden in te plaatsen, om over te brengen naar de bedieningseenheid bij software installatie, upgrade, of indien nodig.\r\n\r\nBepalen of bestanden worden overgebracht en vanuit welke map(pen),  via \"Aangepaste data mappen om te uploaden\" op het tabblad \"Updates installeren\".";
         }
      }

      /// <summary>
      /// Translation of Deleting data files on device.
      /// </summary>
      public string DeletingDataFilesOnDevice
      {
         get
         {
            return "Databestanden worden van apparaat verwijderd...";
         }
      }

      /// <summary>
      /// Translation of Downgrade instructions.
      /// </summary>
      public string DowngradeInstructions
      {
         get
         {
            // {0} is the product and {1} the version being refused; {0} appears twice. The quoted
            // 'Meer informatie' has to stay in step with the MoreInformation text.
            return "{0} versie {1} kan niet worden geïnstalleerd.\r\n\r\nEr is al een nieuwere versie van {0} geïnstalleerd en die moet worden gede-installeerd voordat u verder kunt gaan.\r\n\r\nKlik op 'Meer informatie' voor instructies voor het installeren van een oudere versie van de software.";
         }
      }

      /// <summary>
      /// Translation of a newer version is already installed.
      /// </summary>
      public string ANewerVersionIsAlreadyInstalled
      {
         get 
         { 
            // Holds one format item only; a caller passing more arguments is fine, but a second
            // {1} added here would need a second argument.
            return "Er is al een nieuwere versie van {0} geïnstalleerd en die moet worden gede-installeerd, samen met eventuele taalbestanden, voordat u verder kunt gaan.";
         }
      }

      /// <summary>
      /// The translation of "Domain".
      /// </summary>
      public string Domain
      {
         get 
         { 
            return "Domein";
         }
      }

      /// <summary>
      /// Translation of Do not show dialog again.
      /// </summary>
      public string DoNotShowDialogAgain
      {
         get
         {
            return "Dit dialoogvenster niet meer weergeven.";
         }
      }

      /// <summary>
      /// Translation of Download.
      /// </summary>
      public string Download
      {
         get
         {
            return "Downloaden";
         }
      }

      /// <summary>
      /// Translation of Download complete.
      /// </summary>
      public string DownloadComplete
      {
         get
         {
            return "Downloaden voltooid.";
         }
      }

      /// <summary>
      /// Translation of Downloading in progress.
      /// </summary>
      public string DownloadingInProgress
      {
         get
         {
            return "Bezig met downloaden...";
         }
      }

      /// <summary>
      /// Translation of Downloading job converters.
      /// </summary>
      public string DownloadingJobConverters
      {
         get
         {
            return "Bezig met downloaden van job conversies...";
         }
      }

      /// <summary>
      /// Translation of Do you want to continue.
      /// </summary>
      public string DoYouWantToContinue
      {
         get
         {
            return "Wilt u doorgaan?";
         }
      }

      /// <summary>
      /// Translation of Ensuring Brimeto Installation Manager is up to date.
      /// </summary>
      public string EnsuringTAIMUpToDate
      {
         get
         {
            // $(ProductFullName) is a literal token, not a composite format item; String.Format
            // leaves it as it is, so it must be replaced by plain text substitution before
            // display.
            return "Bezig met controleren of $(ProductFullName) up to date is.";
         }
      }

      /// <summary>
      /// Translation of Existing version.
      /// </summary>
      public string ExistingVersion1
      {
         get
         {
            return "Bestaande versie: {0}";
         }
      }

      /// <summary>
      /// Translation of Failed to contact updates server.
      /// </summary>
      public string FailedToContactUpdatesServer
      {
         get
         {
            return "Kon geen contact maken met update server.";
         }
      }

      /// <summary>
      /// Translation of Failed to copy license to device.
      /// </summary>
      public string FailedToCopyLicenseToDevice
      {
         get
         {
            return "Licentie kon niet naar uw apparaat worden gekopieerd.";
         }
      }

      /// <summary>
      /// Translation of Failed to copy brimeto data files.
      /// </summary>
      public string FailedToCopyBrimetoDataFilesCheckYourSettings
      {
         get
         {
            return "Brimeto Data bestanden zijn niet gekopieerd naar {0}. Controleer uw instellingen.";
         }
      }

      /// <summary>
      /// Translation of Getting license file.
      /// </summary>
      public string GettingLicenseFile
      {
         get
         {
            return "Licentiebestand voor uw apparaat wordt opgehaald...";
         }
      }

      /// <summary>
      /// TTranslation of Getting list of avialable products.
      /// </summary>
      public string GettingListOfAvailableProducts
      {
         get
         {
           return "Lijst van beschikbare producten ophalen...";
         }
      }

      /// <summary>
      /// Translation of Getting list of avaialble versions.
      /// </summary>
      public string GettingListOfAvailableVersions
      {
         get
         {
            return "Lijst van beschikbare versies ophalen...";
         }
      }

      /// <summary>
      /// Gets the translation for Getting list of updates.
      /// </summary>
      public string GettingListOfUpdates
      {
         get
         {
            return "Lijst van updates ophalen...";
         }
      }

      /// <summary>
      /// Translation of Getting server information.
      /// </summary>
      public string GettingServerInformation
      {
         get
         {
            return "Server informatie wordt opgehaald...";
         }
      }


      /// <summary>
      /// Translation of Installation aborted.
      /// </summary>
      public string InstallationAborted
      {
         get
         {
            return "Installatie afgebroken.";
         }
      }

      /// <summary>
      /// Translation of Installation Complete.
      /// </summary>
      public string InstallationComplete
      {
         get
         {
            return "Installatie voltooid.";
         }
      }

      /// <summary>
      /// Translation of Installing in progress.
      /// </summary>
      public string Installing
      {
        get
        {
            return "Bezig met installeren...";
        }
      }

      /// <summary>
      /// The translation of Installing Product Full Name.
      /// </summary>
      public string InstallingProduct
      {
         get
         {
            // Same $(ProductFullName) token as above; the product name follows "installeren"
            // directly, with the ellipsis after it.
            return "Bezig met installeren $(ProductFullName)...";
         }
      }

      /// <summary>
      /// Translation of Invalid software configuration.
      /// </summary>
      public string InvalidSoftwareConfiguration
      {
         get
         {
            return "De server heeft een ongeldig software configuratiebestand voor uw apparaat geproduceerd. Neem contact op met Brimeto support.";
         }
      }

      /// <summary>
      /// Translation of License not found, continue?
      /// </summary>
      public string LicenseNotFoundContinueQuestion
      {
         get
         {
            return "Er is geen licentie voor dit apparaat gevonden. Als u doorgaat, kunt u de software wel op het apparaat installeren, maar werkt die pas correct als er een geldige licentie in het apparaat is geladen.";
         }
      }

      /// <summary>
      /// Translation of License not available.
      /// </summary>
      public string LicenseUnavailable
      {
         get
         {
            return "Geen licentie beschikbaar";
         }
      }

      /// <summary>
      /// Translation of Log file.
      /// </summary>
      public string LogFile
      {
         get
         {
            return "Logbestand";
         }
      }

      /// <summary>
      /// Translation of More Information.
      /// </summary>
      public string MoreInformation
      {
         get
         {
            return "Meer informatie";
         }
      }

      /// <summary>
      /// Translation of No software configuration.
      /// </summary>
      public string NoSoftwareConfiguration
      {
         get
         {
            return "De server heeft geen software configuratiebestand voor uw apparaat geproduceerd. Neem contact op met Brimeto support.";
         }
      }

      /// <summary>
      /// Translation of Not connected.
      /// </summary>
      public string NotConnected
      {
         get
         {
            return "Niet verbonden";
         }
      }

      /// <summary>
      /// Translation of Not installed.
      /// </summary>
      public string NotInstalled
    {
      get
      {
        return "Niet geïnstalleerd.";
      }
    }

      /// <summary>
      /// Translation of No updates available.
      /// </summary>
      public string NoUpdatesAvailable
      {
         get
         {
            return "Geen updates beschikbaar op dit moment.";
         }
      }

      /// <summary>
      /// Translation of No updates available. Your device is up to date
      /// </summary>
      public string NoUpdatesAvailableYourDevice
      {
         get
         {
            return "Geen updates beschikbaar. Uw apparaat is up to date.";
         }
      }

      /// <summary>
      /// Translation of Online.
      /// </summary>
      public string Online
      {
         get
         {
            return "Online";
         }
      }

      /// <summary>
      /// Translation of Open.
      /// </summary>
      public string Open
      {
         get
         {
            return "Openen...";
         }
      }


      /// <summary>
      ///  Translation of Overwrite existing files.
      /// </summary>
      public string OverwriteExistingFiles
      {
         get
         {
            return "Bestaande bestanden overschrijven";
         }
      }


      /// <summary>
      ///  Translation of Password.
      /// </summary>
      public string Password
      {
         get
         {
            return "Wachtwoord";
         }
      }


      /// <summary>
      ///  Translation of Product.
      /// </summary>
      public string Product
      {
         get
         {
            return "Product";
         }
      }


      /// <summary>
      ///  Translation of Proxy server requires authentication.
      /// </summary>
      public string ProxyServerRequiresAuthentication
      {
         get
         {
            return "Proxy server vereist verificatie";
         }
      }


      /// <summary>
      ///  Translation of Ready to download firmware.
      /// </summary>
      public string ReadyToDownloadFirmware
      {
         get
         {
            // The \r\n splits the heading from the selection prompt; the token is replaced by
            // text, not by String.Format.
            return "Klaar om $(ProductFullName) firmware te downloaden.\r\nSelecteer de firmware om te downloaden:";
         }
      }

      /// <summary>
      /// Translation of Ready to install software.
      /// </summary>
      public string ReadyToInstallSoftware
      {
         get
         {
            // Same layout as the firmware prompt: heading line with the product token, then the
            // list prompt.
            return "Klaar om $(ProductFullName) software te installeren.\r\nSelecteer te installeren applicaties:";
         }
      }

      /// <summary>
      /// Translation of Ready to install firmware.
      /// </summary>
      public string ReadyToInstallFirmware
      {
        get
        {
          // Uses the token and one \r\n, like the other "ready to" prompts, so these dialogs keep
          // the same shape.
          return "Klaar om $(ProductFullName) firmware te installeren.\r\nSelecteer de firmware om te installeren:";
        }
      }

      /// <summary>
      /// Translation of Ready to install licenses.
      /// </summary>
      public string ReadyToInstallLicenses
      {
        get
        {
          // Same two-line token layout as the other "ready to install" prompts.
          return "Klaar om $(ProductFullName) licenties te installeren.\r\nSelecteer de te installeren licenties:";
        }
      }

      /// <summary>
      /// Translation of Ready to install additional receiver options.
      /// </summary>
      public string ReadyToInstallOptions
      {
         get
         {
            // Same two-line token layout; the list of options follows the colon.
            return "Klaar om $(ProductFullName) opties te installeren.\r\nSelecteer de opties die u wilt installeren:";
         }
      }


      /// <summary>
      ///  Translation of Release notes.
      /// </summary>
      public string ReleaseNotes
      {
         get
         {
            return "Publicatie informatie";
         }
      }


      /// <summary>
      /// Translation of Resetting device.
      /// </summary>
      public string ResettingDevice
      {
         get
         {
            return "Apparaat wordt gereset.";
         }
      }


      /// <summary>
      /// Translation of Restart Required.
      /// </summary>
      public string RestartRequired
      {
        get
        {
            // {0} and {1} take the captions of the two choice buttons, so they must agree with the
            // buttons actually shown.
            return "Om deze installatie te voltooien, moet de computer opnieuw worden gestart. Klik op {0} om nu te herstarten of {1} als u de computer later wilt herstarten.";
        }
      }

      /// <summary>
      /// Translation of Select apps to install.
      /// </summary>
      public string SelectAppsToInstall
      {
         get
         {
            return "Selecteer te installeren applicaties.";
         }
      }

      /// <summary>
      /// Translation of Select folder to download install files to.
      /// </summary>
      public string SelectFolderToDownloadInstallFilesTo
      {
         get
         {
            return "Selecteer map om installatiebestanden naar te downloaden";
         }
      }

      /// <summary>
      /// Translation of Selecting product.
      /// </summary>
      public string SelectingProduct
      {
         get
         {
            // Unlike SelectingVersion there is no ellipsis, and the product is put in by {0}.
            return "Product {0} selecteren";
         }
      }

      /// <summary>
      /// Translation of Selecting version.
      /// </summary>
      public string SelectingVersion
      {
         get
         {
            return "Versie selecteren...";
         }
      }

      /// <summary>
      /// Translation of Server is currently down for maintanance. Try again later.
      /// </summary>
      public string ServerIsCurrentlyDown
      {
         get
         {
            return "Server momenteel niet beschikbaar wegens onderhoud. Probeer het later opnieuw.";
         }
      }

      /// <summary>
      /// Translation of Softkey Help.
      /// </summary>
      public string SoftkeyHelp
      {
         get
         {
            return "Help";
         }
      }

      /// <summary>
      /// Translation of Controller.
      /// </summary>
      public string Controller
      {
         get
         {
            return "Bedieningseenheid";
         }
      }

      /// <summary>
      /// Translation of Source location.
      /// </summary>
      public string SourceLocation
      {
         get
         {
            return "Bron locatie";
         }
      }

      /// <summary>
      /// Translation of Receiver.
      /// </summary>
      public string Receiver
      {
         get
         {
            return "Ontvanger";
         }
      }

      /// <summary>
      /// Translation of New folder.
      /// </summary>
      public string NewFolder
      {
         get
         {
            return "Nieuwe map";
         }
      }

      /// <summary>
      /// Translation of There was a problem downloading your update. Check your internet connection..
      /// </summary>
      public string ThereWasAProblemDownloading
      {
         get
         {
            return "Er was een probleem bij het downloaden van uw update. Controleer uw Internet verbinding.";
         }
      }

      /// <summary>
      /// Translation of Unable to establish a trusted connection with the updates server.
      /// </summary>
      public string ThereWasAProblemEstablishingTrustedConnection
      {
         get
         {
            return "Kan geen vertrouwde verbinding met de updates server maken. Controleer of de datum en tijd op het apparaat correct zijn.";
         }
      }

      /// <summary>
      /// Translation of This device is not registered with any organization.
      /// </summary>
      public string ThisDeviceNotRegistered
      {
         get
         {
            return "Dit apparaat is momenteel niet geregistreerd bij een organisatie. Vraag uw Brimeto dealer om hulp.";
         }
      }

      /// <summary>
      /// Translation of To Install.
      /// </summary>
      public string ToInstall1
      {
         get
         {
            // {0} takes the version to install; pairs with ExistingVersion1, which uses the same
            // label-colon layout.
            return "Te installeren: {0}";
         }
      }

      /// <summary>
      /// Translation of Unable to retrieve license file.
      /// </summary>
      public string UnableToRetrieveLicenseFile
      {
         get
         {
            return "Kon het licentiebestand voor uw apparaat niet ophalen. Vraag uw Brimeto dealer om hulp.";
      }
      }

      /// <summary>
      /// Translation of Unable to display Help.
      /// </summary>
      public string UnableToDisplayHelp
      {
         get
         {
            return "Help kan niet worden weergegeven";
         }
      }

      /// <summary>
      /// Translation of Unable to find offline install files for device.
      /// </summary>
      public string UnableToFindOfflineInstallFiles
      {
         get
         {
            return "Kan geen installatie informatie voor dit apparaat vinden. Controleer of offline pakket voor dit apparaat is aangemaakt.";
         }
      }


      /// <summary>
      /// Translation of Unavailable.
      /// </summary>
      public string Unavailable
    {
      get
      {
        return "Niet beschikbaar";
      }
      }

      /// <summary>
      /// Translation of Uninstall Applications.
      /// </summary>
      public string UninstallApplications
    {
      get
      {
        return "Applicaties de-installeren";
      }
      }

      /// <summary>
      /// Translation of Uninstalling instructions.
      /// </summary>
      public string UninstallInstructions
      {
         get
         {
            return "Zorg dat alle applicaties op het apparaat afgesloten zijn voordat u doorgaat. Tijdens het de-installatieproces moet u kijken of er berichten op het apparaat verschijnen.";
         }
      }

      /// <summary>
      /// Translation of Uninstalling.
      /// </summary>
      public string Uninstalling
    {
      get
      {
        return "Bezig met de-installeren...";
      }
      }

      /// <summary>
      /// Transaltion of Update canceled.
      /// </summary>
      public string UpdateCanceled
      {
         get
         {
            return "Update geannuleerd.";
         }
      }

      /// <summary>
      /// Tranlation of Update of your device failed.
      /// </summary>
      public string UpdateOfYourDeviceFailed
      {
         get
         {
            return "Update van uw apparaat mislukt.";
         }
      }

      /// <summary>
      /// Translation of Username.
      /// </summary>
      public string Username
      {
         get
         {
            return "Gebruikersnaam";
         }
      }

      /// <summary>
      /// Translation of Waiting for Brimeto Launcher to close.
      /// </summary>
      public string WaitingForBrimetoLauncherClose
      {
         get
         {
            // {0} is used twice for the one program name, so a single argument is enough.
            return "Deze installatie kan pas doorgaan nadat u {0} hebt afgesloten. Wachten tot {0} afsluit...";
         }
      }

      /// <summary>
      /// Translation of Your device is up to date and ready to use.
      /// </summary>
      public string YourDeviceIsUpToDate
      {
          get
          {
              return "Uw apparaat is up to date en klaar voor gebruik.";
          }
      }

      /// <summary>
      /// Translation of Your device operating system is too old.
      /// </summary>
      public string YourDeviceOSTooOldMinimumVersion1
      {
          get
          {
              // {0} takes the minimum operating system version.
              return "Het besturingssysteem van uw apparaat is te oud. De minimum versie is {0}.";
          }
      }

      /// <summary>
      /// Translation of Your software has been installed successfully.
      /// </summary>
      public string YourSoftwareInstalled
      {
          get
          {
              return "Uw software is met succes geïnstalleerd, maar uw bedieningseenheid moet worden geactiveerd om een geldige licentie te verkrijgen. Neem contact op met uw Brimeto dealer.";
          }
      }

      /// <summary>
      /// Translation of Warning.
      /// </summary>
      public string Warning
      {
          get
          {
              return "Waarschuwing";
          }
      }

      /// <summary>
      /// Translation of About Menu
      /// </summary>
      public string MenuAbout
      {
         get
         {
            // Menu caption; kept short for the menu bar.
            return "Info";
         }
      }


      /// <summary>
      /// Translation of About Product
      /// </summary>
      public string AboutProduct
      {
         get
         {
            // The token is replaced by text, not by String.Format.
            return "Over $(ProductFullName)";
         }
      }


      /// <summary>
      /// Translation of Version
      /// </summary>
      public string Version
      {
         get
         {
            return "Versie";
         }
      }
      
      /// <summary>
      /// Translation of Computer Unique ID
      /// </summary>
      public string ComputerUniqueID
      {
         get
         {
            return "Unieke computer ID";
         }
      }

      /// <summary>
      /// Translation of Serial Number
      /// </summary>
      public string SerialNumber
      {
         get
         {
            return "Serienummer";
         }
      }

      /// <summary>
      /// Translation of "Computer"
      /// </summary>
      public string Computer
      {
         get
         {
            return "Computer";
         }
      }

      /// <summary>
      /// Translation of "ThirdPartyWindowsComputer"
      /// </summary>
      public string ThirdPartyWindowsComputer
      {
         get
         {
            return "Windows computer";
         }
      }

      /// <summary>
      /// Translation of "Install"
      /// </summary>
      public string Install
      {
         get
         {
            return "Installeren";
         }
      }
      /// <summary>
      /// Translation of "Register"
      /// </summary>
      public string Register
      {
         get
         {
            return "Registreer";
         }
      }

      /// <summary>
      /// Translation for the low space on device message.
      /// </summary>
      public string LowDeviceDiskSpaceMessage
      {
         get
         {
            // {0} is the free space and {1} the recommended minimum, both in megabytes; for
            // example 12 and 50 give "... is 12 Mb. Het aanbevolen minimum is 50 Mb.". Blank lines
            // come from \r\n\r\n.
            return "Beschikbare schijfruimte op apparaat is {0} Mb. Het aanbevolen minimum is {1} Mb.\r\n\r\nAls er onvoldoende vrije schijfruimte op het apparaat is, worden sommige componenten mogelijk niet geïnstalleerd en wordt bestaande data mogelijk niet terug naar het apparaat gekopieerd.\r\n\r\nWilt u toch doorgaan?";
         }
      }

      /// <summary>
      /// Translation for the low space on host message.
      /// </summary>
      public string LowHostDiskSpaceWarning
      {
         get
         {
            // {0} is a size in gigabytes, unlike the device message, which uses megabytes.
            return "Er is nog maar weinig schijfruimte beschikbaar. Wij adviseren ten minste {0} GB beschikbaar te hebben voor een installatie.\r\n\r\nWilt u doorgaan?";
         }
      }

      /// <summary>
      /// Translation of No language selected warning.
      /// </summary>
      public string NoLanguageSelectedWarning
      {
         get 
         { 
            return "Geen taal geselecteerd. De software wordt zonder Help bestanden geïnstalleerd.\r\n\r\nWilt u doorgaan?";
         }
      }

      /// <summary>
      /// Translation of IMDataUpgradeTitle
      /// </summary>
      public string IMDataUpgradeTitle
      {
         get
         {
            // {0} takes the name that comes before "data upgrade" in the title.
            return "{0} data upgrade";
         }
      }

      /// <summary>
      /// Translation of Data Upgrade.
      /// </summary>
      public string IMDataUpgradeMessage
      {
         get
         {
            // {0} takes the point where the upgrade stopped and {1} a line break between the two
            // sentences, as in AppHasEncounteredAnError.
            return "De upgrade van de aangesloten bedieningseenheid vanaf deze computer is onderbroken op {0}.{1}Wilt u de eerder gedownloade databestanden upgraden en opnieuw installeren?";
         }
      }

      /// <summary>
      /// Trmslation of File not in set of files.
      /// </summary>
      public string File1NotInFileSet
      {
         get
         {
            return "Bestand: {0} niet in set bestanden.";
         }
      }

      /// <summary>
      /// Translation of Failed to download file.
      /// </summary>
      public string FailedToDownloadFile1
      {
         get
         {
            return "Kon bestand niet downloaden: {0}.";
         }
      }

      /// <summary>
      /// Translation of Requested version not found etc.
      /// </summary>
      public string UnableToSetRequestedVersion
      {
         get
         {
            return "Kan geen updates voor gevraagde versie ophalen. Neem contact op met uw Brimeto leverancier voor hulp.";
         }
      }

      /// <summary>
      /// Translation of Settings.
      /// </summary>
      public string Settings
      {
         get
         {
            return "Instellingen";
         }
      }

      /// <summary>
      /// Translation of A previous Demo version is already installed.
      /// </summary>
      public string APreviousDemoVersionIsAlreadyInstalled
      {
         get
         {
            return "Er is al een demoversie van {0} geïnstalleerd. Aanbevolen wordt die te de-installeren voordat u verdergaat.";
         }
      }

    /// <summary>
    /// Translation of an error message.
    /// </summary>
    public string UnableToCreateDemonstration
    {
      get
      {
        return "Demonstratie voor {0} kan niet worden aangemaakt.";
      }
    }

    /// <summary>
    /// Translation of a dialog box title.
    /// </summary>
    public string CreateDemoLicenses
    {
      get
      {
        return "Demo licenties maken";
      }
    }

    /// <summary>
    /// Translation of a message informing the user that there are no available demos to claim.
    /// </summary>
    public string NoDemonstrationsAvailableToClaimForThisDevice
    {
      get
      {
        return "Geen demonstraties beschikbaar om te claimen voor dit apparaat.";
      }
    }

      /// <summary>
      /// Translation of "There is already a demo version installed".
      /// </summary>
      public string ThereIsAlreadyADemoVersionInstalled
      {
         get
         {
            // {0} appears twice for the product. The quoted button names 'De-installeren' and 'Ok'
            // must stay in step with SoftkeyUninstall and SoftkeyOk.
            return "Er is al een demoversie van {0} geïnstalleerd.\r\n\r\nU staat op het punt een gelicentieerde versie van {0} te installeren, dus wordt aanbevolen de demoversie eerst te de-installeren voordat u verdergaat.\r\n\r\nKlik op 'De-installeren' om de demoversie van de software eerst te de-installeren, of klik op 'Ok' om door te gaan zonder te de-installeren.";
         }
      }

      /// <summary>
      /// Translation of Downgrade instructions.
      /// </summary>
      public string DowngradeInstructionsWithAutomaticUninstall
      {
         get
         {
            // {0} is the product and {1} the refused version. 'De-installeren' must match the
            // SoftkeyUninstall caption.
            return "{0} versie {1} kan niet worden geïnstalleerd.\r\n\r\nEr is al een nieuwere versie van {0} geïnstalleerd, die moet worden gede-installeerd voordat u verdergaat.\r\n\r\nKlik op 'De-installeren' om de huidige versie van de software automatisch te de-installeren.\r\n\r\nWAARSCHUWING: de data in de Brimeto Data map wordt niet gedowngrade, dus is die mogelijk niet compatibel met de versie die wordt geïnstalleerd.";
         }
      }

    /// <summary>
    /// Translation of Create Demo button.
    /// </summary>
    public string CreateDemo
    {
      get
      {
        return "Demo aanmaken";
      }
    }

      /// <summary>
      /// Translation of This device is not licensed for...
      /// </summary>
      public string ThisDeviceIsNotLicensedForProduct
      {
         get
         {
            return "Dit apparaat heeft geen licentie voor {0}.";
         }
      }

      /// <summary>
      /// Translation of If you expect the device to be licensed for product, contact dealer.
      /// </summary>
      public string IfYouExpectThisDeviceToAlreadyBeLicensedForProductContactBrimetoDistributor
      {
         get
         {
            return "Als u verwacht dat dit apparaat al een licentie voor {0} heeft, neemt u dan contact op met uw dealer.";
         }
      }

      /// <summary>
      /// Translation of If you want to install a Demonstration version of product, use Sign In.
      /// </summary>
      public string IfYouWantToInstallADemonstrationVersionOfProduct
      {
         get
         {
            // "Aanmelden" names the button and screen shown by SoftkeySignIn, so both must read
            // the same.
            return "Als u een demonstratieversie van {0} wilt installeren, gebruikt u de knop Aanmelden hieronder om u aan te melden met uw Brimeto ID. Als u geen Brimeto ID hebt, kunt u er een aanmaken in het scherm Aanmelden.";
         }
      }

      /// <summary>
      /// Translation of Once you are signed in, you can create a license, and then install...
      /// </summary>
      public string OnceYouAreSignedInYouCanCreateADemoLicense
      {
         get
         {
            // {0} is used twice for the one product name.
            return "Nadat u bent aangemeld, kunt u een {0} demolicentie aanmaken en daarna de {0} software installeren.";
         }
      }

      /// <summary>
      /// Translation of Demo License only supports TA 2018.10 or later.
      /// </summary>
      public string DemoLicenseOnlySupportsTA201810OrLater
      {
         get
         {
            return "Deze demo licentie ondersteunt alleen de installatie van Brimeto Access 2018.10 of later.";
         }
      }

      /// <summary>
      /// Translation of Demo Licenses are fully functional, and allow...
      /// </summary>
      public string DemoLicensesAreFullyFunctional
      {
         get
         {
            // The numbers 30 and 30 are part of the wording, not format items, so no argument is
            // needed for them.
            return "Demo licenties zijn volledig functioneel en staan verbindingen met GNSS-ontvangers en total stations gedurende de eerste 30 dagen toe. Na 30 dagen kunt u alleen 'verbinden' met de GNSS-simulator en handbediende instrumenten. U kunt ook maar 30 waarnemingen in een job opslaan, maar grotere jobs die elders zijn gemaakt, kunt u wel openen en bekijken.";
         }
      }

      /// <summary>
      /// Translation of Create License Button.
      /// </summary>
      public string CreateLicense
      {
         get
         {
            return "Licentie aanmaken";
         }
      }

      /// <summary>
      /// Translation of Enable Application
      /// </summary>
      public string EnableApplication
      {
         get
         {
            return "Inschakelen";
         }
      }

      /// <summary>
      /// Translation of Enable Install
      /// </summary>
      public string EnableInstall
      {
         get
         {
            return "Installeren aan";
         }
      }

      /// <summary>
      /// Translation of Getting list of additional applications
      /// </summary>
      public string GettingListOfAdditionalApplications
      {
         get
         {
            return "Lijst van aanvullende applicaties ophalen...";
         }
      }

      /// <summary>
      /// Translation of Remaining.
      /// </summary>
      public string OneDayRemaining
      {
         get
         {
            // Singular form, kept apart from NDaysRemaining so a count of one reads correctly
            // without plural logic.
            return "1 dag resterend";
         }
      }

      /// <summary>
      /// Translation of N Days remaining.
      /// </summary>
      public string NDaysRemaining
      {
         get
         {
            // Plural form; callers pick OneDayRemaining when the count is 1.
            return "{0} dagen resterend";
         }
      }

      /// <summary>
      /// Translation of {0} Days
      /// </summary>
      public string NDays
      {
         get
         {
            return "{0} dagen";
         }
      }

      /// <summary>
      /// Translation of "Expired"
      /// </summary>
      public string Expired
      {
         get
         {
            // Lower case, unlike RTXExpired, so it can sit inside a longer line of text.
            return "verlopen";
         }
      }

      /// <summary>
      /// Translation of Creating licenses
      /// </summary>
      public string CreatingLicenses
      {
         get
         {
            return "Licenties voor aanvullende applicaties aanmaken...";
         }
      }

      /// <summary>
      /// Translation of Select additional applications to create licenses for: 
      /// </summary>
      public string SelectAdditionalApplications
      {
         get
         {
            return "Selecteer aanvullende applicaties om licenties voor aan te maken:";
         }
      }

      /// <summary>
      /// Translation of Select applications to enable for installing:
      /// </summary>
      public string SelectApplicationsToEnableForInstalling
      {
         get
         {
            return "Selecteer applicaties om installeren aan te zetten:";
         }
      }


      /// <summary>
      /// Translation of Unable to create license. Please contact Brimeto Support.
      /// </summary>
      public string UnableToCreateLicense
      {
         get
         {
            return "Licentie voor aanvullende applicatie kan niet worden aangemaakt. Neem contact op met Brimeto support.";
         }
      }

      /// <summary>
      /// Translation of Trials
      /// </summary>
      public string Trials
      {
         get
         {
            return "Probeerversies";
         }
      }

      /// <summary>
      /// Translation of Partners
      /// </summary>
      public string Partners
      {
         get
         {
            return "Partners";
         }
      }

      /// <summary>
      /// Translation of Supporting Applications
      /// </summary>
      public string SupportingApplications
      {
         get
         {
            return "Ondersteunende applicaties";
         }
      }

      /// <summary>
      /// Translation of Device not licensed for updates. Please contact Brimeto Support.
      /// </summary>
      public string DeviceNotLicensedForUpdates
      {
         get
         {
            return "Dit apparaat heeft blijkbaar geen licentie voor software updates. Neem contact op met Brimeto Support.";
         }
      }

      /// <summary>
      /// Translation of Device not licensed for any product. Click 'Show all' to view all products.
       /// </summary>
      public string DeviceNotLicensedShowAllProducts
      {
         get
         {
            // 'Alles tonen' must match the ShowAll caption.
            return "Dit apparaat heeft geen licentie voor enig product. Klik op 'Alles tonen' om alle producten te bekijken.";
         }
      }

      /// <summary>
      /// Translation of Requires extended warranty key in disabled apps list.
      /// </summary>
      public string RequiresExtendedWarranty
      {
         get
         {
            return "Verlenging van garantie vereist";
         }
      }

      /// <summary>
      /// Translation of Create an Account
      /// </summary>
      public string CreateAnAccount
      {
         get
         {
            return "Een account aanmaken";
         }
      }

      /// <summary>
      /// Translation of Email.
      /// </summary>
      public string UsernameEmail
      {
         get
         {
            return "E-mail";
         }
      }

      /// <summary>
      /// Translation of Forgot Password?
      /// </summary>
      public string ForgotPassword
      {
         get
         {
            return "Wachtwoord vergeten?";
         }
      }

      /// <summary>
      /// Translation of Sign In button text.
      /// </summary>
      public string SoftkeySignIn
      {
         get
         {
            return "Aanmelden";
         }
      }

      /// <summary>
      /// Translation of "Brimeto Central Authentication Service".
      /// </summary>
      public string BrimetoCentralAuthenticationService
      {
         get 
         { 
            return "Brimeto Centrale verificatie service";
         }  
      }

      /// <summary>
      /// Translation of "{0} will close to complete licensing..."
      /// </summary>
      public string TAIMWillCloseToCompleteLicensing
      {
         get
         {
            // {0} is used twice for the application name; \r\n\r\n leaves a blank line before the
            // restart request.
            return "{0} wordt afgesloten om de licentie te voltooien.\r\n\r\nGelieve daarna {0} opnieuw te starten.";
         }
      }

      /// <summary>
      /// Translation of "User validation failed..."
      /// </summary>
      public string UserValidationFailed
      {
         get 
         { 
            return "Gebruiker controle mislukt. Controleer de ingevoerde gegevens of maak een account aan."; 
         }
      }

      /// <summary>
      /// Translation of "Please enter your email and password". 
      /// </summary>
      public string PleaseEnterEmailAndPassword
      {
         get 
         { 
            return "Voer uw e-mailadres en wachtwoord in."; 
         }  
      }

      /// <summary>
      /// Login screen information message.
      /// </summary>
      public string LoginScreenInformation
      {
         get
         {
            return "Om de software te downloaden, voert u hieronder uw aanmeldgegevens in.";
         }
      }

      /// <summary>
      /// Login screen user information message.
      /// </summary>
      public string EnterYourLoginDetails
      {
         get
         {
            return "Voer uw aanmeldgegevens hieronder in.";
         }
      }

      /// <summary>
      /// Translation of License created.
      /// </summary>
      public string LicenseCreated
      {
         get
         {
            return "Licentie gemaakt";
         }
      }

      /// <summary>
      /// Translation of license created confirmation message.
      /// </summary>
      public string LicenseCreationSucceeded
      {
         get
         {
            return "De licentie is gemaakt en de toepassingen kunnen nu worden geïnstalleerd.";
         }
      }

      /// <summary>
      /// Translation of "Brimeto Privacy Statement".
      /// </summary>
      public string BrimetoPrivacyStatement
      {
         get 
         { 
            return "Brimeto de privacyverklaring";
         }  
      }

      /// <summary>
      /// Translation of "Unable to get serial number for device.
      /// </summary>
      public string UnableToGetSerialNumberForDevice
      {
         get 
         { 
            return "Kan het serienummer van het apparaat niet ophalen. Reset het apparaat en probeer het opnieuw, of neem contact op met Brimeto support."; 
         }  
      }

      /// <summary>
      /// Translation of License assigned successfully.
      /// </summary>
      public string LicenseAssignedSuccessfully
      {
         get
         {
            return "De licentie is aan het apparaat toegewezen en kan nu worden geïnstalleerd.";
         }
      }

      /// <summary>
      /// Translation of License assigned.
      /// </summary>
      public string LicenseAssigned
      {
         get
         {
            return "Licentie toegewezen";
         }
      }

      /// <summary>
      /// Translation of Assign License.
      /// </summary>
      public string AssignLicense
      {
         get
         {
            return "Licentie toewijzen";
         }
      }

      /// <summary>
      /// Translation of Unassigned licenses.
      /// </summary>
      public string UnassignedLicenses
      {
         get
         {
            return "Niet-toegewezen licenties";
         }
      }

      /// <summary>
      /// Translation of "Assigning licenses to the connected device".
      /// </summary>
      public string AssigningLicenses
      {
         get 
         { 
            return "Licenties aan verbonden apparaat toewijzen...";
         }  
      }

      /// <summary>
      /// Translation of "Login to list unassigned licenses".
      /// </summary>
      public string LoginToListUnassignedLicenses
      {
         get 
         { 
            return "Meld u aan om de lijst van niet-toegewezen licenties op te vragen";
         }  
      }

      /// <summary>
      /// Translation of "Select unassigned license to apply to connected device".
      /// </summary>
      public string SelectUnassignedLicense
      {
         get 
         { 
            return "Selecteer niet-toegewezen licentie om op verbonden apparaat toe te passen";
         }  
      }

      /// <summary>
      /// Translation of Unassigned licences not supported
      /// </summary>
      public string UnassignedLicensesNotSupported
      {
         get
         {
            return "Niet-toegewezen licenties worden in deze versie niet ondersteund.";
         }
      }

      /// <summary>
      /// Message indicating to assign non assigned licenses a later version of Applications is required.
      /// </summary>
      public string ToAssignUnassignedLicensesNeedLaterTAVersion
      {
         get
         {
            return "Om niet-toegewezen licenties toe te wijzen, moet u Brimeto Access versie 2013.40 of later installeren.";
         }
      }

      /// <summary>
      /// Translation of "Checking licensing component".
      /// </summary>
      public string CheckingLicensingComponent
      {
         get 
         { 
            return "Licentie component controleren...";
         }  
      }

      /// <summary>
      /// Translation of "No unassigned licenses available to apply to connected device"
      /// </summary>
      public string NoUnassignedLicensesAvailable
      {
         get 
         { 
            return "Geen niet-toegewezen licenties beschikbaar om op verbonden apparaat toe te passen";
         }  
      }

      /// <summary>
      /// Translation of "HASP Device".
      /// </summary>
      public string HASPDevice
      {
         get 
         { 
            return "HASP apparaat";
         }  
      }

      /// <summary>
      /// Translation of No devices found.
      /// </summary>
      public string NoDevicesDetected
      {
      get
      {
        // {0} takes a device-type noun, such as the text of HASPDevice, and completes "Geen ...
        // gedetecteerd".
        return "Geen {0} gedetecteerd.";
      }
      }

      /// <summary>
      /// Translation of "More than one {0} detected".
      /// </summary>
      public string MoreThanOneDeviceDetected
      {
      get
      {
        // Same {0} device noun as NoDevicesDetected.
        return "Meer dan één {0} gedetecteerd. Zorg dat er maar één aangesloten is.";
      }
      }

      /// <summary>
      /// Translation of Connect.
      /// </summary>
      public string Connect
      {
         get 
         { 
            return "Verbinden";
         }  
      }

      /// <summary>
      /// Translation of "Checking for new licenses".
      /// </summary>
      public string CheckingForNewLicenses
      {
         get 
         { 
            return "Controleren op nieuwe licenties...";
         }  
      }

      /// <summary>
      /// Translation of "Processing new licenses".
      /// </summary>
      public string ProcessingNewLicenses
      {
         get 
         { 
            return "Nieuwe licenties verwerken...";
         }  
      }

      /// <summary>
      /// Translation of "Applying new license(s)".
      /// </summary>
      public string ApplyingNewLicenses
      {
         get 
         { 
            return "Nieuwe licenties toepassen...";
         }  
      }

      /// <summary>
      /// Translation of "Unable to update {0}".
      /// </summary>
      public string UnableToUpdateDevice
      {
      get
      {
        return "Unable to update {0}.";
      }
      }

      /// <summary>
      /// Translation of "{0} is no longer attached".
      /// </summary>
      public string DeviceIsNoLongerAttached
      {
         get 
         { 
            // {0} takes the device name at the start of the sentence.
            return "{0} is niet meer aangesloten";
         }  
      }

      /// <summary>
      /// Translation of "Trying to locate HASP devices".
      /// </summary>
      public string ConnectingToHASPDevices
      {
         get 
         { 
            return "Verbinden met HASP apparaten...";
         }  
      }



      /// <summary>
      /// Translation of "Language and Help files".
      /// </summary>
      public string LanguageAndHelpFiles
      {
         get 
         { 
            return "Taal- en Helpbestanden";
         }  
      }

      /// <summary>
      /// Translation of "Brimeto Receiver".
      /// </summary>
      public string BrimetoReceiver
      {
         get 
         { 
            return "Brimeto ontvanger";
         }  
      }

      /// <summary>
      /// Translation of "Device model is not supported".
      /// </summary>
      public string DeviceModelIsNotSupported
    {
      get
      {
        // {0} and {1} are put side by side, for example the brand then the model.
        return "{0} {1} wordt niet ondersteund.";
      }
      }

      /// <summary>
      /// Translation of "Failed to install helper file".
      /// </summary>
      public string FailedToInstallCabFile
    {
      get
    {
      return "cab-bestand is niet geïnstalleerd";
    }
      }

      /// <summary>
      /// Translation of "Failed to copy file to device".
      /// </summary>
      public string FailedToCopyFileToDevice
      {
         get 
         { 
            return "Bestand is niet naar apparaat gekopieerd";
         }  
      }

      /// <summary>
      /// Translation of "Not enough space to install on device".
      /// </summary>
      public string NotEnoughSpaceToInstallOnDevice
    {
      get
        {
            return "Onvoldoende ruimte om op apparaat te installeren";
        }
      }

      /// <summary>
      /// Translation of "Installing Receiver Firmware".
      /// </summary>
      public string InstallingReceiverFirmware
      {
         get 
         { 
            return "Ontvanger firmware installeren...";
         }  
      }

      /// <summary>
      /// Translation of "Applying Receiver Radio Configuration".
      /// </summary>
      public string ApplyingReceiverRadioConfiguration
      {
         get 
         { 
            return "Ontvanger radio configuratie wordt toegepast...";
         }  
      }

      /// <summary>
      /// Translation of "Transmit and Receive frequencies".
      /// </summary>
      public string TransmitFrequencies
      {
         get 
         { 
            return "Zend- en ontvangfrequenties";
         }  
      }

      /// <summary>
      /// Translation of "Receive frequencies only".
      /// </summary>
      public string ReceiveFrequencies
      {
         get 
         { 
            return "Alleen ontvangfrequenties";
         }  
      }

      /// <summary>
      /// Translation of "Unable to apply Option Key to Receiver"
      /// </summary>
      public string UnableToApplyOptionKeyToReceiver
      {
         get 
         { 
            return "Optiecode kan niet op ontvanger worden toegepast.";
         }  
      }

      /// <summary>
      /// Translation of "Unable to upload firmware to Receiver"
      /// </summary>
      public string UnableToUploadFirmwareToReceiver
      {
         get 
         { 
            return "Firmware kan niet naar ontvanger worden ge-upload.";
         }  
      }

      /// <summary>
      /// Translation of "Unable to apply Radio Configuration to Receiver"
      /// </summary>
      public string UnableToApplyRadioConfigurationToReceiver
      {
         get 
         { 
            return "Radio configuratie kan niet op ontvanger worden toegepast.";
         }  
      }

      /// <summary>
      /// Translation of "Unable to reset Receiver to factory default"
      /// </summary>
      public string UnableToResetReceiverToFactoryDefault
      {
         get 
         { 
            return "Ontvanger kan niet op fabrieksinstellingen worden teruggezet.";
         }  
      }

      /// <summary>
      /// Translation of "Component is already upto date or a newer version is installed".
      /// </summary>
      public string ForceReinstallOfUpToDateComponent
      {
      get
      {
        // {0} takes the component name; the closing question expects a yes/no dialog.
        return "Component {0} is al bijgewerkt, of er is een nieuwere versie geïnstalleerd.\r\n\r\nWilt u forceren dat deze versie wordt geïnstalleerd?";
      }
      }

      /// <summary>
      /// Translation of "Changing device type...".
      /// </summary>
      public string ChangingDeviceType
      {
         get 
         { 
            return "Apparaat type wijzigen...";
         }  
      }

      /// <summary>
      /// Translation of "Contact reseller to purchase additional options".
      /// </summary>
      public string ContactResellerToPurchaseAdditionalOptions
      {
         get 
         { 
            return "Neem contact op met een geautoriseerde dealer om extra opties voor het apparaat aan te schaffen.";
         }  
      }

      /// <summary>
      /// Translation of "Unable to get valid license file for device".
      /// </summary>
      public string UnableToGetValidLicenseFileForDevice
      {
         get 
         { 
            return "Geldig licentiebestand voor apparaat kan niet worden opgehaald.";
         }  
      }

      /// <summary>
      /// Translation of "Unable to get valid license file for device. Contact Brimeto Dealer".
      /// </summary>
      public string UnableToGetValidLicenseFileForDeviceContactBrimetoDealer
      {
         get 
         { 
            // Contains two spaces between the sentences; they are shown as they stand.
            return "Kon geen geldig licentiebestand voor het apparaat ophalen.  Neem contact op met uw Brimeto dealer om een nieuwe licentie te kopen.";
         }  
      }

      /// <summary>
      /// Translation of "Ensure a single {0} is connected and select Connect.".
      /// </summary>
      public string EnsureASingleDeviceIsConnectedAndSelectConnect
      {
      get
      {
        // {0} takes the device noun; the "verbinden" at the end refers to the Connect button.
        return "Zorg dat er één ondersteunde {0} aangesloten is en selecteer verbinden...";
      }
      }

      /// <summary>
      /// Translation of "Ensure a single {0} is connected using supplied USB cable and select Connect.".
      /// </summary>
      public string EnsureASingleDeviceIsConnectedUsingDeliveredUSBCableAndSelectConnect
      {
      get
      {
        // Same {0} device noun as the message above.
        return "Zorg dat er één ondersteunde {0} verbonden is via de meegeleverde USB communicatiekabel en selecteer verbinden...";
      }
      }

      /// <summary>
      /// Translation of "Connect Receiver".
      /// </summary>
      public string ConnectReceiver
      {
         get 
         { 
            return "Verbind ontvanger";
         }  
      }

      /// <summary>
      /// Translation of "Connecting to Receiver".
      /// </summary>
      public string ConnectingToReceiver
      {
         get 
         { 
            return "Verbinden met ontvanger...";
         }  
      }

      /// <summary>
      /// Translation of "You are about to update firmware...".
      /// </summary>
      public string UpdateReceiverFirmwareWarningMessage
      {
         get 
         { 
            // \r\n\r\n separates the warning, the advice and the question into paragraphs.
            return "U staat op het punt de ontvanger firmware te updaten.\r\n\r\nSluit de ontvanger op een externe voeding aan en zorg dat alle gelogde bestanden gedownload zijn en evt. aangepaste configuraties opgeslagen zijn voordat u de update start.\r\n\r\nWilt u doorgaan?";
         }  
      }

      /// <summary>
      /// Translation of "You are about to update firmware..."
      /// </summary>
      public string UpdateSXSeriesFirmwareWarningMessage
      {
         get 
         { 
            // The "20 minuten" is fixed text, not a format item.
            return "U staat op het punt de firmware te updaten. Het instrument niet uitschakelen of afkoppelen tijdens het updaten.\r\n\r\nDit update proces kan tot 20 minuten duren.\r\n\r\nWilt u doorgaan?";
         }  
      }

      /// <summary>
      /// Translation of "You are about to update firmware...".
      /// </summary>
      public string UpdateOrionSeriesFirmwareWarningMessage
      {
         get 
         { 
            return "U staat op het punt de firmware te updaten. Het instrument niet uitschakelen of afkoppelen tijdens het updaten.\r\n\r\nWilt u doorgaan?";
         }  
      }

      /// <summary>
      /// Translation of "Failed to download data files from the device".
      /// </summary>
      public string FailedToDownloadDataFilesFromDevice
      {
         get 
         { 
            return "Databestanden konden niet van het apparaat worden gedownload.";
         }  
      }

      /// <summary>
      /// Translation of "About to activate all warranties on this device".
      /// </summary>
      public string AboutToActivateWarrantiesWarning
      {
         get 
         { 
            return "U staat op het punt alle garanties voor dit apparaat te activeren.\r\n\r\nWilt u doorgaan?";
         }  
      }

      /// <summary>
      /// Translation of "Problem checking licenses and warranties".
      /// </summary>
      public string ProblemCheckingLicensesAndWarranties
      {
         get 
         { 
            return "Er deed zich een probleem voor bij controleren van licenties en garanties. Neem contact op met Brimeto support.";
         }  
      }

      /// <summary>
      /// Translation of "Problem activating licenses and warranties".
      /// </summary>
      public string ProblemActivatingLicensesAndWarranties
      {
         get 
         { 
            return "Er deed zich een probleem voor bij het activeren van licenties en garanties. Probeer het opnieuw over een paar minuten en als het probleem blijft bestaan, gelieve contact op te nemen met Brimeto support.";
         }  
      }

      /// <summary>
      /// Translation of "Activating licenses and warranties".
      /// </summary>
      public string ActivatingLicensesAndWarranties
      {
         get 
         { 
            return "Licenties en garanties activeren...";
         }  
      }

      /// <summary>
      /// Translation of "Installation Manager currently supports updating of the following receiver firmware...".
      /// </summary>
      public string IMCurrentlySupportsFullUpdateOfFollowingReceiverTypes
      {
         get 
         { 
            return "Installation Manager ondersteunt momenteel het updaten van ontvanger firmware, opties en radio instellingen op de volgende ontvanger typen:";
         }  
      }

      /// <summary>
      /// Translation of "IM currently supports firmware updating of following receiver types".
      /// </summary>
      public string IMCurrentlySupportsFirmwareUpdateOfFollowingReceiverTypes
      {
         get 
         { 
            return "Installation Manager ondersteunt momenteel het updaten van ontvanger firmware op de volgende typen ontvangers:";
         }  
      }

      /// <summary>
      /// Translation of "IM currently supports querying device information of following receiver types".
      /// </summary>
      public string IMCurrentlySupportsQueryDeviceInfoOfFollowingReceiverTypes
      {
         get 
         { 
            return "Installation Manager ondersteunt momenteel het verbinden met en apparaat informatie lezen van de volgende typen ontvangers:";
         }  
      }

      /// <summary>
      /// Translation of Failed to copy additional data files...
      /// </summary>
      public string FailedToCopyAdditionalDataFilesForDevice
      {
         get
         {
            return "Extra databestanden voor apparaat zijn niet gekopieerd.";
         }
      }

      /// <summary>
      /// Translation of Custom data folders to upload
      /// </summary>
      public string CustomDataFoldersToUpload
      {
         get
         {
            return "Aangepaste data mappen om te uploaden";
         }
      }


      /// <summary>
      /// Translation of NB: to download firmware for later use or install using the receivers web interface...
      /// </summary>
      public string ToDownloadFirmwareForLaterUse
      {
         get 
         { 
            return "NB: om firmware voor later gebruik of installatie via de web interface van de ontvanger te downloaden, klikt u op de download knop rechtsboven.";
         }  
      }

      /// <summary>
      /// Translation of Softkey Relinquish
      /// </summary>
      public string SoftkeyRelinquish
    {
      get
      {
         return "Vrijgeven";
      }
    }

    /// <summary>
		/// Translation of LoginToListLicensesToRelinquish
		/// </summary>
    public string LoginToListLicensesToRelinquish
    {
      get
      {
        return "Meld u aan om de lijst van vrij te geven licenties op te halen";
      }
    }

		/// <summary>
		/// Translation of LoginToListSubscriptionsToRelinquish
		/// </summary>
		public string LoginToListSubscriptionsToRelinquish
		{
			get
			{
				return "Meld u aan om de lijst van vrij te geven abonnementen te zien";
			}
		}
    /// <summary>
		/// Translation of sign in to create a demo
    /// </summary>
    public string SignInToCreateADemo
    {
      get
      {
        return "Meld u aan om een demo aan te maken";
      }
    }
    /// <summary>
		/// Translation of SoftwareLicensesHaveBeenRelinquished
    /// </summary>
    public string SoftwareLicensesHaveBeenRelinquished
    {
      get
      {
        // {0} takes the device or product named in the release message.
        return "De software licenties voor {0} zijn nu vrijgegeven en kunnen aan een ander apparaat worden toegewezen.";
      }
    }

		/// <summary>
		/// Translation of SubscriptionsHaveBeenRelinquished
		/// </summary>
		public string SubscriptionsHaveBeenRelinquished
		{
			get
			{
				// {0} as in SoftwareLicensesHaveBeenRelinquished.
				return "De abonnementen voor {0} zijn nu vrijgegeven en beschikbaar om aan een ander apparaat toe te wijzen.";
			}
		}

		/// <summary>
		/// Translation of RelinquishEmailWithDetailsSentTo
		/// </summary>
    public string RelinquishEmailWithDetailsSentTo
    {
      get
      {
        // {0} takes the address the mail is sent to.
        return "Een e-mail met de details wordt verzonden naar {0}. Stuur deze met evt. benodigde aanvullende gegevens door naar uw dealer, zodat hij de licenties voor u aan het nieuwe apparaat kan toewijzen.";
      }
    }

		/// <summary>
		/// Translation of SoftwareMaintenanceAggreementOnDeviceExpired
		/// </summary>
    public string SoftwareMaintenanceAggreementOnDeviceExpired
    {
      get
      {
        // {0} takes the expiry date, already formatted by the caller.
        return "De software onderhoudsovereenkomst op dit apparaat is verlopen op {0}.";
      }
    }

		/// <summary>
		/// Translation of DeviceMustHaveCurrentSoftwareWarrantyToRelinquishLicenses
		/// </summary>
    public string DeviceMustHaveCurrentSoftwareWarrantyToRelinquishLicenses
    {
      get
      {
        return "Het apparaat moet een actuele software onderhoudsovereenkomst hebben om licenties te kunnen vrijgeven.";
      }
    }

		/// <summary>
		/// Translation of LicensesCannotBeRelinquishedWithin3MonthsOfActivation
		/// </summary>
    public string LicensesCannotBeRelinquishedWithin3MonthsOfActivation
    {
      get
      {
        // "3 maanden" is fixed text; the rule it states is applied elsewhere.
        return "Licenties kunnen niet worden vrijgegeven op een apparaat binnen 3 maanden na activering.";
      }
    }

		/// <summary>
		/// Translation of ContactYourDistributerForAdditionalInformation
		/// </summary>
    public string ContactYourDistributerForAdditionalInformation
    {
      get
      {
        return "Neem contact op met uw dealer voor aanvullende informatie.";
      }
    }

		/// <summary>
		/// Translation of SelectLicensesToRelinquish
		/// </summary>
    public string SelectLicensesToRelinquish
    {
      get
      {
        return "Selecteer licenties om vrij te geven";
      }
    }

		/// <summary>
		/// Translation of SelectSubscriptionsToRelinquish
		/// </summary>
		public string SelectSubscriptionsToRelinquish
		{
			get
			{
				return "Selecteer abonnementen om vrij te geven";
			}
		}

		/// <summary>
		/// Translation of NoLicensesAreAbleToBeRelinquishedViaTIM
		/// </summary>
    public string NoLicensesAreAbleToBeRelinquishedViaTIM
    {
      get
      {
        return "Er zijn geen licenties die kunnen worden vrijgegeven via Installation Manager";
      }
    }

		/// <summary>
		/// Translation of NoSubscriptionsAreAbleToBeRelinquishedViaTIM
		/// </summary>
		public string NoSubscriptionsAreAbleToBeRelinquishedViaTIM
		{
			get
			{
				return "Er kunnen geen abonnementen worden vrijgegeven via Installation manager.";
			}
		}

		/// <summary>
		/// Translation of GettingListOfLicenses
		/// </summary>
    public string GettingListOfLicenses
    {
      get
      {
        return "Lijst van licenties ophalen...";
      }
    }

		/// <summary>
		/// Translation of UninstallingProduct
		/// </summary>
    public string UninstallingProduct
    {
      get
      {
        // {0} takes the product name.
        return "{0} wordt gede-installeerd...";
      }
    }

		/// <summary>
		/// Translation of RelinquishingLicenses
		/// </summary>
    public string RelinquishingLicenses
    {
      get
      {
        return "Licenties vrijgeven...";
      }
    }

		/// <summary>
		/// Translation of RelinquishingSubscriptions
		/// </summary>
		public string RelinquishingSubscriptions
		{
			get
			{
				return "Abonnementen vrijgeven...";
			}
		}

    /// <summary>
		/// Translation of UninstallingPreviousVersionOfProduct
    /// </summary>
    public string UninstallingPreviousVersionOfProduct
    {
      get
      {
        // {0} takes the product name.
        return "Vorige versie van {0} de-installeren...";
      }
    }

		/// <summary>
		/// Translation of RelinquishLicenses
		/// </summary>
    public string RelinquishLicenses
    {
      get
      {
        return "Licenties vrijgeven";
      }
    }

		/// <summary>
		/// Translation of RelinquishSubscription
		/// </summary>
		public string RelinquishSubscription
		{
			get
			{
				return "Abonnement vrijgeven";
			}
		}

		/// <summary>
		/// Translation of UnableToRelinquishLicenses
		/// </summary>
    public string UnableToRelinquishLicenses
    {
      get
      {
        return "Licenties kunnen niet worden vrijgegeven. Neem contact op met Brimeto support.";
      }
    }

		/// <summary>
		/// Translation of YouAreAboutToRelinquishLicensesForThisDeviceConfirmation
		/// </summary>
    public string YouAreAboutToRelinquishLicensesForThisDeviceConfirmation
    {
      get
      {
        // The backup path is in escaped double quotes around {0}, so paths with spaces stay
        // readable.
        return "U staat op het punt licenties op dit apparaat vrij te geven. U kunt de software dan niet meer op dit apparaat draaien. Evt. data in de Brimeto Data map wordt gebackupt naar \"{0}\" en zal voor installatie op een ander apparaat beschikbaar zijn.\r\n\r\nWilt u doorgaan?";
      }
    }

		/// <summary>
		/// Translation of GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation
		/// </summary>
    public string GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation
    {
      get
      {
        return "U staat op het punt licenties voor dit apparaat vrij te geven. U kunt de software dan niet meer op dit apparaat gebruiken.\r\n\r\nWilt u doorgaan?";
      }
    }

		/// <summary>
		/// Translation of YouAreAboutToRelinquishSubscriptionsForThisDeviceConfirmation
		/// </summary>
		public string YouAreAboutToRelinquishSubscriptionsForThisDeviceConfirmation
		{
			get
			{
				return "U gaat abonnementen voor dit apparaat vrijgeven. U kunt deze abonnementen daarna niet meer op dit apparaat gebruiken. \r\n\r\nWilt u doorgaan?";
			}
		}

    /// <summary>
		/// Translation of DoYouWantToExitApplication
    /// </summary>
    public string DoYouWantToExitApplication
    {
      get
      {
        // {0} takes the application name.
        return "Wilt u {0} afsluiten?";
      }
    }

		/// <summary>
		/// Translation of DownloadUpdates
		/// </summary>
    public string DownloadUpdates
    {
      get
      {
        return "Updates downloaden";
      }
    }

		/// <summary>
		/// Translation of InstallUpdates
		/// </summary>
    public string InstallUpdates
    {
      get
      {
        return "Updates installeren";
      }
    }

    /// <summary>
		/// Translation of TrySoftware
    /// </summary>
    public string TrySoftware
    {
      get
      {
        return "Software uitproberen";
      }
    }

		/// <summary>
		/// Translation of AssignLicenses
		/// </summary>
    public string AssignLicenses
    {
      get
      {
        return "Licenties toewijzen";
      }
    }

		/// <summary>
		/// Translation of DeviceInformation
		/// </summary>
    public string DeviceInformation
    {
      get
      {
        return "Apparaat gegevens";
      }
    }

		/// <summary>
		/// Translation of UpgradeOptions
		/// </summary>
    public string UpgradeOptions
    {
      get
      {
        return "Upgrade opties";
      }
    }

    /// <summary>
		/// Translation of COMPortSelection
    /// </summary>
    public string COMPortSelection
    {
      get
      {
        return "COM-poort selectie";
      }
    }

    /// <summary>
		/// Translation of SelectPCSerialPort
    /// </summary>
    public string SelectPCSerialPort
    {
      get
      {
        return "Selecteer seriële poort PC verbonden met apparaat";
      }
    }

    /// <summary>
		/// Translation of AvailableConnectionPorts
    /// </summary>
    public string AvailableConnectionPorts
    {
      get
      {
        return "Beschikbare aansluitingen";
      }
    }

		/// <summary>
		/// Translation of ReceiverReleaseNotes
		/// </summary>
		public string ReceiverReleaseNotes
		{
			get
			{
				return "Ontvanger release notities";
			}
		}

		/// <summary>
		/// Translation of Select
		/// </summary>
    public string Select
    {
      get
      {
        return "Selecteer";
      }
    }

		/// <summary>
		/// Translation of WarrantyDetails
		/// </summary>
    public string WarrantyDetails
    {
      get
      {
        return "Garantie gegevens";
      }
    }

		/// <summary>
		/// Translation of FirmwareMaintenanceExpiry
		/// </summary>
    public string FirmwareMaintenanceExpiry
    {
      get
      {
        return "Firmware onderhoud einddatum";
      }
    }

		/// <summary>
		/// Translation of HardwareWarrantyExpiry
		/// </summary>
    public string HardwareWarrantyExpiry
    {
      get
      {
        return "Hardware garantie einddatum";
      }
    }

		/// <summary>
		/// Translation of NotActivated
		/// </summary>
    public string NotActivated
    {
      get
      {
        return "Niet geactiveerd";
      }
    }

		/// <summary>
		/// Translation of DeviceProperties
		/// </summary>
    public string DeviceProperties
    {
      get
      {
        return "Apparaat eigenschappen";
      }
    }

		/// <summary>
		/// Translation of Brand
		/// </summary>
    public string Brand
    {
      get
      {
        return "Merk";
      }
    }

		/// <summary>
		/// Translation of ReceiverType
		/// </summary>
    public string ReceiverType
    {
      get
      {
        return "Ontvanger type";
      }
    }

		/// <summary>
		/// Translation of Model
		/// </summary>
    public string Model
    {
      get
      {
        return "Model";
      }
    }

		/// <summary>
		/// Translation of FirmwareVersion
		/// </summary>
    public string FirmwareVersion
    {
      get
      {
        return "Firmware versie";
      }
    }

		/// <summary>
		/// Translation of DowngradeLimit
		/// </summary>
    public string DowngradeLimit
    {
      get
      {
        return "Downgrade limiet";
      }
    }

		/// <summary>
		/// Translation of HardwareVersion
		/// </summary>
    public string HardwareVersion
    {
      get
      {
        return "Hardware versie";
      }
    }

		/// <summary>
		/// Translation of MonitorVersion
		/// </summary>
    public string MonitorVersion
    {
      get
      {
        return "Monitor versie";
      }
    }

		/// <summary>
		/// Translation of PCBSerialNumber
		/// </summary>
    public string PCBSerialNumber
    {
      get
      {
        return "Serienummer printplaat";
      }
    }

		/// <summary>
		/// Translation of IMEISerialNumber
		/// </summary>
    public string IMEISerialNumber
    {
      get
      {
        return "IMEI serienummer";
      }
    }

		/// <summary>
		/// Translation of BluetoothModel
		/// </summary>    
    public string BluetoothModel
    {
      get
      {
        return "Bluetooth model";
      }
    }

		/// <summary>
		/// Translation of BluetoothHardwareFirmwareRevision
		/// </summary>
    public string BluetoothHardwareFirmwareRevision
    {
      get
      {
        return "Bluetooth hardware / firmware revisie";
      }
    }

		/// <summary>
		/// Translation of RadioConfigurationTitle
		/// </summary>
    public string RadioConfigurationTitle
    {
      get
      {
        return "Radio configuratie";
      }
    }

		/// <summary>
		/// Translation of RadioClass
		/// </summary>
    public string RadioClass
    {
      get
      {
        return "Klasse";
      }
    }

		/// <summary>
		/// Translation of CountryCode
		/// </summary>    
    public string CountryCode
    {
      get
      {
        return "Landcode";
      }
    }

		/// <summary>
		/// Translation of ChannelSpacing
		/// </summary>
    public string ChannelSpacing
    {
      get
      {
        return "Kanalen afstand";
      }
    }

    /// <summary>
		/// Translation of Frequency
    /// </summary>
    public string Frequency
    {
      get
      {
        return "Frequentie";
      }
    }

		/// <summary>
		/// Translation of ShowAll
		/// </summary>
    public string ShowAll
    {
      get
      {
        return "Alles tonen";
      }
    }

		/// <summary>
		/// Translation of GettingListOfUpgradeOptions
		/// </summary>
    public string GettingListOfUpgradeOptions
    {
      get
      {
        return "Lijst van upgrade opties ophalen...";
      }
    }

		/// <summary>
		/// Translation of GettingListOfUnassignedLicenses
		/// </summary>
    public string GettingListOfUnassignedLicenses
    {
      get
      {
        return "Lijst van niet-toegewezen licenties ophalen...";
      }
    }

		/// <summary>
		/// Translation of NotApplicableAbbrev
		/// </summary>
    public string NotApplicableAbbrev
    {
      get
      {
        return "n.v.t.";
      }
    }

		/// <summary>
		/// Translation of MaxRadioTransmitPower
		/// </summary>
    public string MaxRadioTransmitPower
    {
      get
      {
        return "Max. radio zendvermogen";
      }
    }

		/// <summary>
		/// Translation of OperationSuccess
		/// </summary>    
    public string OperationSuccess
    {
      get
      {
        return "Bewerking met succes voltooid.";
      }
    }

		/// <summary>
		/// Translation of OperationAborted
		/// </summary>
    public string OperationAborted
    {
      get
      {
        return "Bewerking afgebroken";
      }
    }

		/// <summary>
		/// Translation of OperationTimedOut
		/// </summary>
    public string OperationTimedOut
    {
      get
      {
        return "Time-out van bewerking";
      }
    }

		/// <summary>
		/// Translation of ConnectingToDeviceFailed
		/// </summary>
    public string ConnectingToDeviceFailed
    {
      get
      {
        return "Verbinden met het apparaat mislukt.";
      }
    }

		/// <summary>
		/// Translation of TheConnectedDeviceIsNotSupported
		/// </summary>
    public string TheConnectedDeviceIsNotSupported
    {
      get
      {
        return "Het verbonden apparaat wordt niet ondersteund.";
      }
    }

		/// <summary>
		/// Translation of HWAndFWMismatch
		/// </summary>
    public string HWAndFWMismatch
    {
      get
      {
        return "De geselecteerde firmware is niet geschikt voor de verbonden ontvanger hardware.";
      }
    }

		/// <summary>
		/// Translation of FirmwareDowngradeLimit
		/// </summary>
    public string FirmwareDowngradeLimit
    {
      get
      {
        return "De firmware kan niet naar de ontvanger worden ge-upload vanwege de downgrade limiet.";
      }
    }

		/// <summary>
		/// Translation of FirmwareWarrantyExpired
		/// </summary>
    public string FirmwareWarrantyExpired
    {
      get
      {
        return "De firmware kan niet naar de ontvanger worden ge-upload, omdat de garantie verlopen is.";
      }
    }

		/// <summary>
		/// Translation of OpenFWFileFailed
		/// </summary>
    public string OpenFWFileFailed
    {
      get
      {
        return "De opgegeven firmware kan niet worden geopend.";
      }
    }

		/// <summary>
		/// Translation of FirmwareAlreadyInstalled
		/// </summary>
    public string FirmwareAlreadyInstalled
    {
      get
      {
        return "De firmware kan niet naar de ontvanger worden ge-upload, omdat die al geïnstalleerd is.";
      }
    }

		/// <summary>
		/// Translation of FirmwareInvalidOrCorrupted
		/// </summary>
    public string FirmwareInvalidOrCorrupted
    {
      get
      {
        return "Het firmware bestand is ongeldig of beschadigd.";
      }
    }

		/// <summary>
		/// Translation of ReceiverCommunicationError
		/// </summary>
    public string ReceiverCommunicationError
    {
      get
      {
        return "Communicatiefout met ontvanger opgetreden.";
      }
    }

		/// <summary>
		/// Translation of ReceiverMissingSerialNumber
		/// </summary>
    public string ReceiverMissingSerialNumber
    {
      get
      {
        return "Verbonden ontvanger heeft geen serienummer.";
      }
    }

		/// <summary>
		/// Translation of ReceiverIsInMonitorMode
		/// </summary>
    public string ReceiverIsInMonitorMode
    {
      get
      {
        return "Ontvanger is in monitor modus.";
      }
    }

    /// <summary>
		/// Translation of ReceiverRejectedOptionKey
    /// </summary>
    public string ReceiverRejectedOptionKey
    {
      get
      {
        return "Ontvanger heeft optiecode verworpen.";
      }
    }

		/// <summary>
		/// Translation of CannotOpenRadioConfigurationFile
		/// </summary>
    public string CannotOpenRadioConfigurationFile
    {
      get
      {
        return "Het radio configuratiebestand kan niet worden geopend.";
      }
    }

		/// <summary>
		/// Translation of RadioConfigurationInsideReceiverIsCorrupted
		/// </summary>
    public string RadioConfigurationInsideReceiverIsCorrupted
    {
      get
      {
        return "De radio configuratie in de ontvanger is beschadigd.";
      }
    }

		/// <summary>
		/// Translation of InvalidRadioConfigFile
		/// </summary>
    public string InvalidRadioConfigFile
    {
      get
      {
        return "Het radio configuratiebestand is ongeldig of beschadigd.";
      }
    }

		/// <summary>
		/// Translation of InvalidChannelSpacing
		/// </summary>
    public string InvalidChannelSpacing
    {
      get
      {
        return "De kanaalafstand opgegeven in het configuratiebestand is ongeldig.";
      }
    }

		/// <summary>
		/// Translation of InvalidCountryCode
		/// </summary>
    public string InvalidCountryCode
    {
      get
      {
        return "De landcode opgegeven in het configuratiebestand is ongeldig.";
      }
    }

		/// <summary>
		/// Translation of UHFTransmitDisabled
		/// </summary>
    public string UHFTransmitDisabled
    {
      get
      {
        return "De UHF zendoptie van de radio is niet ingeschakeld.";
      }
    }

		/// <summary>
		/// Translation of WrongRadioType
		/// </summary>
    public string WrongRadioType
    {
      get
      {
        return "De radio kan niet worden geconfigureerd, omdat het radio type onjuist is.";
      }
    }

		/// <summary>
		/// Translation of BandLimitViolation
		/// </summary>
    public string BandLimitViolation
    {
      get
      {
        return "De bandlimiet opgegeven in het radio configuratiebestand is onjuist.";
      }
    }

		/// <summary>
		/// Translation of ChannelSpacingViolation
		/// </summary>
    public string ChannelSpacingViolation
    {
      get
      {
        return "De kanalenafstand opgegeven in het radio configuratiebestand is onjuist.";
      }
    }

		/// <summary>
		/// Translation of WrongFrequencyInConfigFile
		/// </summary>
    public string WrongFrequencyInConfigFile
    {
      get
      {
        return "Onjuiste frequentie(s) opgegeven in het configuratiebestand.";
      }
    }

		/// <summary>
		/// Translation of SerialNumbersMismatch
		/// </summary>
    public string SerialNumbersMismatch
    {
      get
      {
        return "Het serienummer opgegeven in het configuratiebestand hoort niet bij het verbonden apparaat.";
      }
    }

		/// <summary>
		/// Translation of NoReceiverRadioInstalled
		/// </summary>
    public string NoReceiverRadioInstalled
    {
      get
      {
        return "Geen radiomodule voor het verbonden apparaat gedetecteerd.";
      }
    }

		/// <summary>
		/// Translation of EnsureRadioIsTurnedOn
		/// </summary>
    public string EnsureRadioIsTurnedOn
    {
      get
      {
        return "Controleer of de radio ingeschakeld is.";
      }
    }

		/// <summary>
		/// Translation of FailedToResetReceiverRadioFrequencyTable
		/// </summary>
    public string FailedToResetReceiverRadioFrequencyTable
    {
      get
      {
        return "De frequentietabel voor het verbonden apparaat is niet gereset.";
      }
    }

		/// <summary>
		/// Translation of FailedToSetReceiverFrequency
		/// </summary>
    public string FailedToSetReceiverFrequency
    {
      get
      {
        return "De radiofrequentie voor het verbonden apparaat is niet ingesteld.";
      }
    }

		/// <summary>
		/// Translation of FailedToSetReceiverCountryCode
		/// </summary>
    public string FailedToSetReceiverCountryCode
    {
      get
      {
        return "De landcode voor het verbonden apparaat is niet ingesteld.";
      }
    }

		/// <summary>
		/// Translation of FailedToSetRadioFrequencyBandLimit
		/// </summary>
    public string FailedToSetRadioFrequencyBandLimit
    {
      get
      {
        return "De minimum of maximum radiofrequentie voor het verbonden apparaat is niet ingesteld.";
      }
    }

		/// <summary>
		/// Translation of FailedToSetRadioChannelSpacing
		/// </summary>
    public string FailedToSetRadioChannelSpacing
    {
      get
      {
        return "De radio kanaalafstand voor het verbonden apparaat is niet ingesteld.";
      }
    }

		/// <summary>
		/// Translation of FailedToSetRadioNetworkId
		/// </summary>
    public string FailedToSetRadioNetworkId
    {
      get
      {
        return "Het netwerk ID voor het verbonden apparaat is niet ingesteld.";
      }
    }

		/// <summary>
		/// Translation of WrongReceiverTypeInOptionKey
		/// </summary>
    public string WrongReceiverTypeInOptionKey
    {
      get
      {
        return "Het ontvanger type gecodeerd in de optiecode past niet bij het verbonden type apparaat.";
      }
    }

		/// <summary>
		/// Translation of WrongOptionKey
		/// </summary>    
    public string WrongOptionKey
    {
      get
      {
        return "De optiecode is onjuist of beschadigd.";
      }
    }

		/// <summary>
		/// Translation of OpenSerialPortFailed
		/// </summary>
    public string OpenSerialPortFailed
    {
      get
      {
        return "Kan de communicatiepoort niet openen.";
      }
    }

		/// <summary>
		/// Translation of FailedToOpenRadioConnection
		/// </summary>
    public string FailedToOpenRadioConnection
    {
      get
      {
        return "Kan niet communiceren met de radiomodule aan de ontvanger.";
      }
    }

		/// <summary>
		/// Translation of FailedToReadRadioConfiguration
		/// </summary>
    public string FailedToReadRadioConfiguration
    {
      get
      {
        return "Kan de radio-instellingen niet van de ontvanger ophalen.";
      }
    }

		/// <summary>
		/// Translation of FailedToTurnOffTheRadio
		/// </summary>
    public string FailedToTurnOffTheRadio
    {
      get
      {
        return "De radio kon niet worden uitgeschakeld.";
      }
    }

		/// <summary>
		/// Translation of FailedToTurnOnTheRadio
		/// </summary>
    public string FailedToTurnOnTheRadio
    {
      get
      {
        return "De radio is niet ingeschakeld.";
      }
    }

		/// <summary>
		/// Translation of RadioFirmwareAutoSynchronizationFailed
		/// </summary>
    public string RadioFirmwareAutoSynchronizationFailed
    {
      get
      {
        return "Radio firmware auto synchronisatie mislukt.";
      }
    }

		/// <summary>
		/// Translation of RadioFirmwareOutOfSynchronizationWithGNSSFirmware
		/// </summary>
    public string RadioFirmwareOutOfSynchronizationWithGNSSFirmware
    {
      get
      {
        return "Radio firmware is niet gesynchroniseerd met GNSS firmware.";
      }
    }

		/// <summary>
		/// Translation of RebootReceiverAndLeavePowerOnForFiveMinutes
		/// </summary>
    public string RebootReceiverAndLeavePowerOnForFiveMinutes
    {
      get
      {
        return "A.u.b. de ontvanger opnieuw starten en de stroomtoevoer vijf minuten ingeschakeld laten alvorens de radio te gebruiken. Mogelijk moet u ook Installation Manager opnieuw uitvoeren, om te zorgen dat evt. gewijzigde radio instellingen op de ontvanger worden toegepast.";
      }
    }

		/// <summary>
		/// Translation of FailedToRetrieveRadioPowerLevel
		/// </summary>
    public string FailedToRetrieveRadioPowerLevel
    {
      get
      {
        return "Kan het zendvermogen van de radiomodule niet ophalen.";
      }
    }

		/// <summary>
		/// Translation of FailedToSetRadioPowerLevel
		/// </summary>
    public string FailedToSetRadioPowerLevel
    {
      get
      {
        return "Kan het zendvermogen van de radiomodule niet instellen.";
      }
    }

		/// <summary>
		/// Translation of EstablishingCommunicationWithReceiver
		/// </summary>
    public string EstablishingCommunicationWithReceiver
    {
      get
      {
        return "Communicatie met verbonden GNSS apparaat tot stand brengen...";
      }
    }

		/// <summary>
		/// Translation of RetrievingReceiverSystemInformation
		/// </summary>
    public string RetrievingReceiverSystemInformation
    {
      get
      {
        return "Ontvanger systeeminformatie ophalen...";
      }
    }

		/// <summary>
		/// Translation of ValidatingReceiverFirmware
		/// </summary>
    public string ValidatingReceiverFirmware
    {
      get
      {
        return "Ontvanger firmware valideren...";
      }
    }

		/// <summary>
		/// Translation of UploadingFirmwareToReceiver
		/// </summary>
    public string UploadingFirmwareToReceiver
    {
      get
      {
        return "Firmware uploaden naar de ontvanger...";
      }
    }

		/// <summary>
		/// Translation of SwappingFirmwareInFlash
		/// </summary>
    public string SwappingFirmwareInFlash
    {
      get
      {
        return "Firmware in flash omwisselen...";
      }
    }

		/// <summary>
		/// Translation of RebootingReceiver
		/// </summary>
    public string RebootingReceiver
    {
      get
      {
        return "Ontvanger opnieuw starten...";
      }
    }

		/// <summary>
		/// Translation of ErasingFlashMemory
		/// </summary>
    public string ErasingFlashMemory
    {
      get
      {
        return "Flash-geheugen wissen...";
      }
    }

		/// <summary>
		/// Translation of FirmwareUploadCompleted
		/// </summary>
    public string FirmwareUploadCompleted
    {
      get
      {
        return "Firmware upload voltooid. Ontvanger opnieuw starten...";
      }
    }

		/// <summary>
		/// Translation of UpdatingReceiverOptions
		/// </summary>
    public string UpdatingReceiverOptions
    {
      get
      {
        return "Ontvanger opties updaten...";
      }
    }

		/// <summary>
		/// Translation of UpdatingReceiverWarranty
		/// </summary>
    public string UpdatingReceiverWarranty
    {
      get
      {
        return "Ontvanger garantie actualiseren...";
      }
    }

		/// <summary>
		/// Translation of UpdatingRadioConfiguration
		/// </summary>
    public string UpdatingRadioConfiguration
    {
      get
      {
        return "Radio configuratie updaten...";
      }
    }

		/// <summary>
		/// Translation of UpdatingRadioConfigCompleted
		/// </summary>
    public string UpdatingRadioConfigCompleted
    {
      get
      {
        return "Update van radio configuratie voltooid.";
      }
    }

		/// <summary>
		/// Translation of UpdatingOptionCompleted
		/// </summary>
    public string UpdatingOptionCompleted
    {
      get
      {
        return "Update van ontvanger optie voltooid.";
      }
    }

		/// <summary>
		/// Translation of RetrievingSysInfoCompleted
		/// </summary>
    public string RetrievingSysInfoCompleted
    {
      get
      {
        return "Ophalen van ontvanger systeeminformatie voltooid.";
      }
    }

		/// <summary>
		/// Translation of UploadingFirmware
		/// </summary>
    public string UploadingFirmware
    {
      get
      {
        return "Firmware uploaden...";
      }
    }

		/// <summary>
		/// Translation of UploadingFirmwareCopyingData
		/// </summary>
    public string UploadingFirmwareCopyingData
    {
      get
      {
        return "Firmware uploaden - data kopiëren...";
      }
    }

		/// <summary>
		/// Translation of UploadingFirmwareErasingData
		/// </summary>
    public string UploadingFirmwareErasingData
    {
      get
      {
        return "Firmware uploaden - data wissen...";
      }
    }

		/// <summary>
		/// Translation of UploadingFirmwareFormattingData
		/// </summary>
    public string UploadingFirmwareFormattingData
    {
      get
      {
        return "Firmware uploaden - data formatteren...";
      }
    }

		/// <summary>
		/// Translation of UploadingFirmwareFailed
		/// </summary>
    public string UploadingFirmwareFailed
    {
      get
      {
        return "Firmware uploaden - firmware upload mislukt.";
      }
    }

		/// <summary>
		/// Translation of SwitchingBaudRate
		/// </summary>
    public string SwitchingBaudRate
    {
      get
      {
        return "Baud rate omschakelen...";
      }
    }

		/// <summary>
		/// Translation of RetrievingRadioConfiguration
		/// </summary>
    public string RetrievingRadioConfiguration
    {
      get
      {
        return "Radio configuratie informatie wordt opgehaald...";
      }
    }

    /// <summary>
		/// Translation of RetrievingRadioConfigurationCompleted
    /// </summary>
    public string RetrievingRadioConfigurationCompleted
    {
      get
      {
        return "Radio configuratie informatie opgehaald.";
      }
    }

    /// <summary>
		/// Translation of RadioFirmwareAutoSynchronizationInProgress
    /// </summary>
    public string RadioFirmwareAutoSynchronizationInProgress
    {
      get
      {
        return "Radio firmware auto synchronisatie is bezig...";
      }
    }

    /// <summary>
		/// Translation of RadioFirmwareAutoSynchronizationCompleted
    /// </summary>
    public string RadioFirmwareAutoSynchronizationCompleted
    {
      get
      {
        return "Radio firmware auto synchronisatie voltooid.";
      }
    }

		/// <summary>
		/// Translation of PleaseUpdateOS
		/// </summary>
    public string PleaseUpdateOS
    {
      get
      {
        return "Ga naar de website Brimeto een OS-update wilt downloaden.";
      }
    }

		/// <summary>
		/// Translation of MicrosoftDepricateSHA1InFavorOfSHA2
		/// </summary>
    public string MicrosoftDepricateSHA1InFavorOfSHA2
    {
      get
      {
        return "Microsoft heeft een beleid voor Certificaat Autoriteiten (CA’s) aangekondigd dat het gebruik van het SHA1 algoritme in SSL en code ondertekening certificaten afkeurt, ten gunste van SHA2.";
      }
    }

		/// <summary>
		/// Translation of UnfortunatelyDeviceOnlySupportsSHA1
		/// </summary>
    public string UnfortunatelyDeviceOnlySupportsSHA1
    {
      get
      {
        return "Helaas ondersteunt het besturingssysteem op de {0} alleen het SHA-1 beveiligingsalgoritme. Dit betekent dat wij voor deze apparaten geen veilige methode kunnen aanbieden om met onze servers te communiceren.";
      }
    }

		/// <summary>
		/// Translation of BrimetoTakesSecurityOfCommunicationsSeriously
		/// </summary>
    public string BrimetoTakesSecurityOfCommunicationsSeriously
    {
      get
      {
        // {0} takes the device name; the date is fixed text.
        return "Brimeto neemt de beveiliging van uw communicatie en data zeer serieus. Na 7 juli 2016 kunnen wij AccessSync of Equipment Manager niet meer ondersteunen op een {0}. Deze wijzigingen houden ook in dat pagina's die via een beveiligde verbinding worden aangeleverd, niet in Internet Explorer worden weergegeven.";
      }
    }

		/// <summary>
		/// Translation of WarningSSLSecurityCertificatesWillExpire
		/// </summary>
    public string WarningSSLSecurityCertificatesWillExpire
    {
      get
      {
        return "Waarschuwing: SSL beveiligingscertificaten verlopen op 7 juli 2016";
      }
    }

		/// <summary>
		/// Translation of YourDeviceCurrentlyHasOperatingSystemVersionInstalled
		/// </summary>
    public string YourDeviceCurrentlyHasOperatingSystemVersionInstalled
    {
      get
      {
        // {0} is the device and {1} the installed operating system version.
        return "Op uw {0} is momenteel besturingssysteem versie {1} geïnstalleerd.";
      }
    }

		/// <summary>
		/// Translation of WeRecommendYouUpdateYouDeviceOperatingSystem
		/// </summary>
    public string WeRecommendYouUpdateYouDeviceOperatingSystem
    {
      get
      {
        // {0} is the device and {1} the minimum version to update to.
        return "Wij adviseren uw {0} besturingssysteem te upgraden naar versie {1} of later.";
      }
    }

		/// <summary>
		/// Translation of VersionAddsSupportForSHA2
		/// </summary>
    public string VersionAddsSupportForSHA2
    {
      get
      {
        // {0} takes the version that adds the support.
        return "Versie {0} voegt ondersteuning toe voor SSL certificaten die zijn ondertekend m.b.v. het SHA-2/SHA-256 algoritme.";
      }
    }

		/// <summary>
		/// Translation of IndustryOlderVersionSHA1Insecure
		/// </summary>
    public string IndustryOlderVersionSHA1Insecure
    {
      get
      {
        return "Van de oudere versie (SHA-1) is bekend dat die onveilig is en de ondersteuning voor verbindingen met geospatiale apparaten eindigt op 7 juli 2016.";
      }
    }

		/// <summary>
		/// Translation of ApplicationsWillStopWorking
		/// </summary>
    public string ApplicationsWillStopWorking
    {
      get
      {
        return "Applicaties zoals AccessSync en Equipment Manager, alsmede toegang tot beveiligde websites via Internet Explorer, zullen niet meer werken als het besturingssysteem niet wordt ge-update.";
      }
    }

		/// <summary>
		/// Translation of ToAvoidIssuesUpdateASAP
		/// </summary>
    public string ToAvoidIssuesUpdateASAP
    {
      get
      {
        return "Om verbindingsproblemen met uw apparatuur te voorkomen, wordt aanbevolen deze update zo spoedig mogelijk uit te voeren.";
      }
    }

		/// <summary>
		/// Translation of ClickMoreInformationForInstructionsOnInstallNewerOS
		/// </summary>
    public string ClickMoreInformationForInstructionsOnInstallNewerOS
    {
      get
      {
        return "Klik op 'Meer informatie' voor instructies voor het installeren van een nieuwere versie van het besturingssysteem.";
      }
    }

		/// <summary>
		/// Translation of IAgree
		/// </summary>
    public string IAgree
    {
      get
      {
        return "Ik ga akkoord";
      }
    }

		/// <summary>
		/// Translation of ThisVersionIsNotSupportedOn32BitWindows
		/// </summary>
    public string ThisVersionIsNotSupportedOn32BitWindows
    {
      get
      {
        // {0} takes the application name.
        return "Deze versie van {0} wordt niet ondersteund op een 32-bits Windows besturingssysteem.";
      }
    }

    /// <summary>
		/// Translation of "Technical Assurance Expiry".
    /// </summary>
    public string TechnicalAssuranceExpiry
    {
      get
      {
        return "Technische verzekering einddatum";
      }
    }

    /// <summary>
		/// Translation of "Accidental Damage Expiry".
    /// </summary>
    public string AccidentalDamageExpiry
    {
      get
      {
        return "Schade einddatum";
      }
    }

		/// <summary>
		/// Translation of UnableToSetHardwareWarrantyDate
		/// </summary>
    public string UnableToSetHardwareWarrantyDate
    {
      get
      {
        return "Kan hardware garantiedatum niet instellen";
      }
    }

    /// <summary>
		/// Translation of UnableToSetNextServiceDate
    /// </summary>
    public string UnableToSetNextServiceDate
    {
      get
      {
        return "Kan datum volgende service niet instellen";
      }
    }

		/// <summary>
		/// Translation of UnableToUpdateFirmware
		/// </summary>
    public string UnableToUpdateFirmware
    {
      get
      {
        return "Kan firmware niet updaten";
      }
    }

		/// <summary>
		/// Translation of BatteryStatusOk
		/// </summary>    
    public string BatteryStatusOk
    {
      get
      {
        return "Batterijstatus OK";
      }
    }

    /// <summary>
		/// Translation of BatteryLevel
    /// </summary>
    public string BatteryLevel
    {
      get
      {
        return "Batterijniveau";
      }
    }

    /// <summary>
		/// Translation of NextServiceDate
    /// </summary>
    public string NextServiceDate
    {
      get
      {
        return "Datum volgende service";
      }
    }

		/// <summary>
		/// Translation of BatteryLevelTooLowToInstallFirmware
		/// </summary>
    public string BatteryLevelTooLowToInstallFirmware
    {
      get
      {
        return "Het batterijniveau is te laag om de firmware te installeren. Verwissel de batterij en probeer het opnieuw.";
      }
    }

		/// <summary>
		/// Translation of ConfiguringThisReceiverRequiresTwoIterations
		/// </summary>
    public string ConfiguringThisReceiverRequiresTwoIterations
    {
      get
      {
        // Refers to the Install button by name, so it must match the Install caption.
        return "Het configureren van deze ontvanger vereist twee iteraties. Nadat de firmware is ge-upgrade, moet u opnieuw Installeren selecteren.\r\n\r\nWilt u doorgaan?";
      }
    }

		/// <summary>
		/// Translation of UnsupportedInstrument
		/// </summary>
    public string UnsupportedInstrument
    {
      get
      {
        return "Niet-ondersteund instrument";
      }
    }

		/// <summary>
		/// Translation of NoInstrumentDetected
		/// </summary>
    public string NoInstrumentDetected
    {
      get
      {
        return "Geen instrument gedetecteerd";
      }
    }

		/// <summary>
		/// Translation of UnableToApplyOptionKeyToSXSeriesInstrument
		/// </summary>
    public string UnableToApplyOptionKeyToSXSeriesInstrument
    {
      get
      {
        return "Kan optiecode niet op SX Series instrument toepassen.";
      }
    }

		/// <summary>
		/// Translation of ErrorCheckingOptions
		/// </summary>
    public string ErrorCheckingOptions
    {
      get
      {
        return "Fout bij controleren van opties";
      }
    }

		/// <summary>
		/// Translation of CancelIsNotPermittedAtThisTime
		/// </summary>
    public string CancelIsNotPermittedAtThisTime
    {
      get
      {
        return "Annuleren is momenteel niet toegestaan";
      }
    }

		/// <summary>
		/// Translation of TheInstrumentIsCurrentlyBusy
		/// </summary>
    public string TheInstrumentIsCurrentlyBusy
    {
      get
      {
        return "Het instrument is momenteel bezet";
      }
    }

		/// <summary>
		/// Translation of BrimetoScanningTotalStation
		/// </summary>
    public string BrimetoScanningTotalStation
    {
      get
      {
        return "Brimeto Scanning Total Station";
      }
    }

    /// <summary>
		/// Translation of TotalStation
    /// </summary>
    public string TotalStation
    {
      get
      {
        return "Total Station";
      }
    }

		/// <summary>
		/// Translation of ConnectDevice
		/// </summary>
    public string ConnectDevice
    {
      get
      {
        return "Apparaat aansluiten";
      }
    }

		/// <summary>
		/// Translation of IMCurrentlySupportsUpdateOfOptionsOfFollowingDevices
		/// </summary>
    public string IMCurrentlySupportsUpdateOfOptionsOfFollowingDevices
    {
      get
      {
        return "Installation Manager ondersteunt momenteel het updaten van opties op de volgende apparaten:";
      }
    }

		/// <summary>
		/// Translation of IMCurrentlySupportsFullUpdateOfFollowingDevices
		/// </summary>
    public string IMCurrentlySupportsFullUpdateOfFollowingDevices
    {
      get
      {
        return "Installation Manager ondersteunt momenteel het updaten van firmware en opties op de volgende apparaten:";
      }
    }

		/// <summary>
		/// Translation of IMCurrentlySupportsFirmwareUpdateOfFollowingDevices
		/// </summary>
    public string IMCurrentlySupportsFirmwareUpdateOfFollowingDevices
    {
      get
      {
        return "Installation Manager ondersteunt momenteel het updaten van firmware op de volgende apparaten:";
      }
    }

		/// <summary>
		/// Translation of ToDownloadDeviceFirmwareForLaterUse
		/// </summary>
    public string ToDownloadDeviceFirmwareForLaterUse
    {
      get
      {
        return "NB: om firmware voor later gebruik te downloaden, klikt u op de download knop rechtsboven.";
      }
    }

		/// <summary>
		/// Translation of ConnectingToSXSeriesInstrument
		/// </summary>
    public string ConnectingToSXSeriesInstrument
    {
      get
      {
        return "Verbinden met SX Series instrument...";
      }
    }

		/// <summary>
		/// Translation of InstrumentName
		/// </summary>
    public string InstrumentName
    {
      get
      {
        return "Instrument naam";
      }
    }

		/// <summary>
		/// Translation of UpdatingNextSeriveDate
		/// </summary>
    public string UpdatingNextSeriveDate
    {
      get
      {
        return "Datum volgende service updaten...";
      }
    }

		/// <summary>
		/// Translation of UpdatingHardwareWarrantyDate
		/// </summary>
    public string UpdatingHardwareWarrantyDate
    {
      get
      {
        return "Hardware garantiedatum updaten...";
      }
    }

		/// <summary>
		/// Translation of UpdatingInstrumentOptions
		/// </summary>
    public string UpdatingInstrumentOptions
    {
      get
      {
        return "Instrument opties updaten...";
      }
    }

		/// <summary>
		/// Translation of SearchingForInstrument
		/// </summary>
    public string SearchingForInstrument
    {
      get
      {
        return "Zoeken naar instrument...";
      }
    }

		/// <summary>
		/// Translation of ConnectedToInstrument
		/// </summary>
    public string ConnectedToInstrument
    {
      get
      {
        return "Verbonden met instrument";
      }
    }

		/// <summary>
		/// Translation of Started
		/// </summary>
    public string Started
    {
      get
      {
        return "Begonnen";
      }
    }

		/// <summary>
		/// Translation of Canceling
		/// </summary>
    public string Canceling
    {
      get
      {
        return "Annuleren...";
      }
    }

		/// <summary>
		/// Translation of UpdatingFirmware
		/// </summary>
    public string UpdatingFirmware
    {
      get
      {
        return "Firmware updaten...";
      }
    }

		/// <summary>
		/// Translation of UpdatingFirmwareStep
		/// </summary>
    public string UpdatingFirmwareStep
    {
      get
      {
        // {0} is the current step and {1} the total; step 2 of 5 gives "Stap 2 van 5".
        return "Firmware updaten - Stap {0} van {1}...";
      }
    }

    /// <summary>
		/// Translation of InternalRadio
    /// </summary>
    public string InternalRadio
    {
      get
      {
        return "Interne radio";
      }
    }

		/// <summary>
		/// Translation of NetworkID
		/// </summary>    
    public string NetworkID
    {
      get
      {
        return "Netwerk ID";
      }
    }

		/// <summary>
		/// Tranlation of OpticalAndScanning
		/// </summary>
    public string OpticalAndScanning
    {
      get
      {
        // The doubled ampersand is needed because Windows Forms labels and buttons treat a single
        // & as a mnemonic marker; "&&" shows as one "&".
        return "Optisch && scannen";
      }
    }

		/// <summary>
		/// Translation of CheckingForUpdatedDeviceDrivers
		/// </summary>
    public string CheckingForUpdatedDeviceDrivers
    {
      get
      {
        return "Controleren op ge-update apparaat stuurprogramma's...";
      }
    }

		/// <summary>
		/// Translation of MadeInChina
		/// </summary>    
    public string MadeInChina
    {
      get
      {
        return "Geproduceerd in China";
      }
    }

    /// <summary>
		/// Translation of LicenseAgreement
    /// </summary>
    public string LicenseAgreement
    {
      get
      {
        return "Licentieovereenkomst";
      }
    }

		/// <summary>
		/// Translation of PleaseReviewLicenseTermsBeforeInstalling
		/// </summary>
    public string PleaseReviewLicenseTermsBeforeInstalling
    {
      get
      {
        return "Lees a.u.b. de licentievoorwaarden alvorens te installeren";
      }
    }

		/// <summary>
		/// Translation of IAcceptTermsOfLicenseAgreement
		/// </summary>   
    public string IAcceptTermsOfLicenseAgreement
    {
      get
      {
        return "Ik accepteer de voorwaarden van de licentieovereenkomst";
      }
    }

		/// <summary>
		/// Translation of Certificates
		/// </summary>
    public string Certificates
    {
      get
      {
        // The brackets give singular and plural forms in one text, so the count does not need to
        // be checked.
        return "Certific(a)at(en)";
      }
    }

		/// <summary>
		/// Translation of InstallingFirmware
		/// </summary>
    public string InstallingFirmware
    {
      get
      {
        return "Firmware installeren...";
      }
    }

		/// <summary>
		/// Translation of UnableToApplyOptionKeyToInstrument
		/// </summary>
    public string UnableToApplyOptionKeyToInstrument
    {
      get
      {
        return "Kan optiecode niet op instrument toepassen";
      }
    }

    /// <summary>
		/// Translation of UnableToSetVariableOnInstrument
    /// </summary>
    public string UnableToSetVariableOnInstrument
    {
      get
      {
        return "Kan geen variabele op instrument instellen";
      }
    }

		/// <summary>
		/// Translation of InstrumentCommunicationsDriverNotInstalled
		/// </summary>
    public string InstrumentCommunicationsDriverNotInstalled
    {
      get
      {
        return "Instrument communicatie stuurprogramma niet geïnstalleerd";
      }
    }

		/// <summary>
		/// Translation of Disconnecting
		/// </summary>
    public string Disconnecting
    {
      get
      {
        return "Verbreken";
      }
    }

    /// <summary>
		/// Translation of InstallingOptions
    /// </summary>
    public string InstallingOptions
    {
      get
      {
        return "Opties installeren...";
      }
    }

		/// <summary>
		/// Translation of CheckingOptions
		/// </summary>
    public string CheckingOptions
    {
      get
      {
        return "Opties controleren...";
      }
    }

    /// <summary>
		/// Translation of SelectFolderToDownloadCertificateFilesTo
    /// </summary>
    public string SelectFolderToDownloadCertificateFilesTo
    {
      get
      {
        // Uses the same bracketed singular/plural form as Certificates.
        return "Selecteer map om certific(a)at(en) naar te downloaden";
      }
    }

		/// <summary>
		/// Translation of InvalidTermedLicenseCannotBeAppliedToTheDevice
		/// </summary>
    public string InvalidTermedLicenseCannotBeAppliedToTheDevice
    {
      get
      {
        return "Licentie met ongeldige termijn kan niet op apparaat worden toegepast.";
      }
    }

		/// <summary>
		/// Translation of ProblemSettingInstallDate
		/// </summary>
    public string ProblemSettingInstallDate
    {
       get
       {
          return "Er was een probleem met het instellen van de datum van installatie.";
       }
    }

    /// <summary>
		/// Translation of ConnectingToInstrument
    /// </summary>
    public string ConnectingToInstrument
    {
      get
      {
        return "Verbinden met instrument...";
      }
    }

		/// <summary>
		/// Translation of ConfigurationState
		/// </summary>
    public string ConfigurationState
    {
      get
      {
        return "Configuratie status";
      }
    }

		/// <summary>
		/// Translation of HorizontalAngularAccuracy
		/// </summary>
    public string HorizontalAngularAccuracy
    {
      get
      {
        return "Horizontale hoek nauwkeurigheid";
      }
    }

		/// <summary>
		/// Translation of VerticalAngularAccuracy
		/// </summary>
    public string VerticalAngularAccuracy
    {
      get
      {
        return "Verticale hoek nauwkeurigheid";
      }
    }

		/// <summary>
		/// Translation of UnableToGenerateCertificateNoConfigurationApplied
		/// </summary>
    public string UnableToGenerateCertificateNoConfigurationApplied
    {
      get
      {
        // {0} takes the serial number.
        return "Kan geen certificaat voor serienummer {0} genereren, omdat er geen configuratie op het apparaat is toegepast.";
      }
    }

		/// <summary>
		/// Translation of SerialNumberIsLicensedForADifferentConfiguration
		/// </summary>
    public string SerialNumberIsLicensedForADifferentConfiguration
    {
      get
      {
        // {0} takes the serial number; the question expects a yes/no answer.
        return "Serienummer {0} heeft een licentie voor een andere configuratie dan al is toegepast op het apparaat.\r\n\r\nWilt u doorgaan en het certificaat genereren voor de configuratie die al op het instrument is toegepast?";
      }
    }

		/// <summary>
		/// Translation of CheckingForConfigurationCertificate
		/// </summary>
    public string CheckingForConfigurationCertificate
    {
      get
      {
        return "Controleren op configuratie certificaat...";
      }
    }

		/// <summary>
		/// Translation of CheckingForServiceCertificate
		/// </summary>
    public string CheckingForServiceCertificate
    {
      get
      {
        return "Controleren op service certificaat...";
      }
    }

		/// <summary>
		/// Translation of ErrorDownloadingConfigurationCertificate
		/// </summary>
    public string ErrorDownloadingConfigurationCertificate
    {
      get
      {
        // {0} takes the serial number.
        return "Fout bij downloaden van configuratie certificaat voor serienummer {0}";
      }
    }

		/// <summary>
		/// Translation of ErrorDownloadingServiceCertificate
		/// </summary>
    public string ErrorDownloadingServiceCertificate
    {
      get
      {
        // {0} takes the serial number.
        return "Fout bij downloaden van service certificaat voor serienummer {0}";
      }
    }

		/// <summary>
		/// Translation of NoCertificatesAreAvailableForSerialNumber
		/// </summary>
    public string NoCertificatesAreAvailableForSerialNumber
    {
      get
      {
        // {0} takes the serial number.
        return "Er zijn geen certificaten beschikbaar voor serienummer {0}";
      }
    }

		/// <summary>
		/// Translation of Configured
		/// </summary>
    public string Configured
    {
      get
      {
        return "Geconfigureerd";
      }
    }

		/// <summary>
		/// Translation of NotConfigured
		/// </summary>
    public string NotConfigured
    {
      get
      {
        return "Niet geconfigureerd";
      }
    }

    /// <summary>
		/// Translation of SoftkeyUninstall
    /// </summary>
    public string SoftkeyUninstall
    {
      get
      {
        return "De-installeren";
      }
    }

		/// <summary>
		/// Translation of FirmwareTooOldToSupportSubscriptionLicenses
		/// </summary>
    public string FirmwareTooOldToSupportSubscriptionLicenses
    {
      get
      {
        // {0} takes the minimum firmware version.
        return "Firmware te oud om abonnement licenties te ondersteunen. Minimaal vereiste firmware versie is {0}.";
      }
    }

		/// <summary>
		/// Translation of ANewerFirmwareVersionIsRequiredToBeInstalled
		/// </summary>
    public string ANewerFirmwareVersionIsRequiredToBeInstalled
    {
      get
      {
        // Three line-break pairs give the last paragraph a wider gap; they are kept as they stand.
        return "Er moet een nieuwere firmwareversie worden geïnstalleerd.\r\n\r\nSelecteer en installeer een latere versie. Als u een versie probeert te installeren die ouder is dan de geprogrammeerde downgrade limiet, gaat de ontvanger in de Monitor modus.\r\n\r\n\r\nNeem contact op met uw geautoriseerde dealer als uw garantie verlopen is en er geen latere firmwareversie beschikbaar is om te installeren.";
      }
    }

		/// <summary>
		/// Translation of ANewerFirmwareVersionIsRequiredToBeInstalledOnTheDevice
		/// </summary>
    public string ANewerFirmwareVersionIsRequiredToBeInstalledOnTheDevice
    {
      get
      {
        // {0} takes the device name.
        return "Er moet een nieuwere firmwareversie op de {0} worden geïnstalleerd.";
      }
    }

    /// <summary>
		/// Translation of EM130RadioModule
    /// </summary>
    public string EM130RadioModule
    {
      get
      {
        return "EM130 radio module";
      }
    }

    /// <summary>
		/// Translation of ResettingReceiverToFactoryDefault
    /// </summary>
    public string ResettingReceiverToFactoryDefault
    {
      get
      {
        return "Ontvanger wordt op fabrieksinstellingen teruggezet. Dit kan tot 1 minuut duren. Even geduld...";
      }
    }

    /// <summary>
		/// Translation of ApplyingRadioConfiguration
    /// </summary>
    public string ApplyingRadioConfiguration
    {
      get
      {
        return "Radio configuratie toepassen...";
      }
    }

		/// <summary>
		/// Translation of UnableToApplyRadioConfigurationToDevice
		/// </summary>
    public string UnableToApplyRadioConfigurationToDevice
    {
      get
      {
        return "Kan radio configuratie niet op apparaat toepassen";
      }
    }

    /// <summary>
		/// Translation of UnableToReadInformationFromInstrument
    /// </summary>
    public string UnableToReadInformationFromInstrument
    {
      get
      {
        return "Kan geen informatie uit instrument lezen";
      }
    }

		/// <summary>
		/// Translation of DisconnectedFromInstrument
		/// </summary>
    public string DisconnectedFromInstrument
    {
      get
      {
        return "Afgekoppeld van instrument";
      }
    }

    /// <summary>
		/// Translation of RetrievingSystemInformationFromInstrument.
    /// </summary>
    public string RetrievingSystemInformationFromInstrument
    {
      get
      {
        return "Systeem informatie uit instrument ophalen...";
      }
    }

    /// <summary>
		/// Translation of ConnectingToDevice
    /// </summary>
    public string ConnectingToDevice
    {
      get
      {
        return "Verbinden met apparaat...";
      }
    }

    /// <summary>
		/// Translation of UpdateDeviceFirmwareWarningMessage
    /// </summary>
    public string UpdateDeviceFirmwareWarningMessage
    {
      get
      {
        // Has the same text as UpdateOrionSeriesFirmwareWarningMessage but is kept separate so
        // each can change on its own.
        return "U staat op het punt de firmware te updaten. Het instrument niet uitschakelen of afkoppelen tijdens het updaten.\r\n\r\nWilt u doorgaan?";
      }
    }

		/// <summary>
		/// Translation of RetrievingDeviceInformation
		/// </summary>
    public string RetrievingDeviceInformation
    {
      get
      {
        return "Apparaat informatie ophalen...";
      }
    }

    /// <summary>
		/// Translation of FailedToSetTheDefaultSettings
    /// </summary>
    public string FailedToSetTheDefaultSettings
    {
      get
      {
        return "Kon standaard instellingen in het oorspronkelijke profiel niet instellen.";
      }
    }

		/// <summary>
		/// Translation of ValidatingDeviceFirmware
		/// </summary>
    public string ValidatingDeviceFirmware
    {
      get
      {
        return "Apparaat firmware controleren...";
      }
    }

    /// <summary>
		/// Translation of Radio
    /// </summary>
    public string Radio
    {
      get
      {
        return "Radio";
      }
    }

    /// <summary>
		/// Translation of Accessories
    /// </summary>
    public string Accessories
    {
      get
      {
        return "Accessoires";
      }
    }

    /// <summary>
		/// Translation of RTXStatus
    /// </summary>
    public string RTXStatus
    {
      get
      {
        return "RTX status";
      }
    }

    /// <summary>
		/// Translation of RTXActive
    /// </summary>
    public string RTXActive
    {
      get
      {
        // Pairs with RTXExpired as the two RTXStatus values.
        return "Actief";
      }
    }

    /// <summary>
		/// Translation of RTXExpired
    /// </summary>
    public string RTXExpired
    {
      get
      {
        // Capitalised as a status value, unlike the lower-case Expired.
        return "Verlopen";
      }
    }

		/// <summary>
		/// Translation of LicenseExpiryDate
		/// </summary>
    public string LicenseExpiryDate
    {
      get
      {
        return "Licentie einddatum";
      }
    }

      #endregion
   }
}
