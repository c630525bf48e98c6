/*
 * Supplies the installer's Finnish user-interface text as read-only string properties, one
 * property per message key. Each getter returns a constant. Most pass a literal through
 * string.Format with no arguments, which gives back the same text because those literals hold no
 * braces. Messages that contain composite-format items such as {0} and {1} are returned raw, so a
 * caller can fill them with string.Format and its own arguments. Some literals also carry a
 * $(ProductFullName) token, CRLF pairs for line breaks and escaped double quotes, and the getters
 * leave all of these untouched.
 */
namespace Brimeto.InstallManager.Installer
{
    /// <summary>
    /// Has no fields and no constructor logic, so every instance returns identical values and the
    /// properties can be read in any order. Nothing here selects or switches language: the Finnish
    /// text is fixed in the literals, and TranslatedCulture names the matching culture. Properties
    /// come in two shapes, literals wrapped in a no-argument string.Format and raw templates with
    /// numbered items. A caller must know which shape a key has before deciding whether to format
    /// it.
    /// </summary>
    internal class LocalisedTranslationManager
    {
        /// <summary>
        /// Returns "Kyllä". string.Format with a format string and no arguments only rewrites brace
        /// sequences, so a brace-free literal comes back unchanged. Adding a single { or } to any
        /// literal wrapped this way would make its getter throw FormatException instead of
        /// returning text.
        /// </summary>
        public string Yes
        {
            get
            {
                return string.Format("Kyllä");
            }
        }

        /// <summary>
        /// Returns "Ei", the same text that NotApplicableAbbrev returns. Code that compares a
        /// displayed value against these keys cannot tell the two apart.
        /// </summary>
        public string No
        {
            get
            {
                return string.Format("Ei");
            }
        }

        /// <summary>
        /// This and the next three Softkey properties are short button captions for cancel, close,
        /// finish and OK. More Softkey captions for help, sign-in, relinquish and uninstall appear
        /// further down.
        /// </summary>
        public string SoftkeyCancel
        {
            get
            {
                return string.Format("Peruuta");
            }
        }

        public string SoftkeyClose
        {
            get
            {
                return string.Format("Sulje");
            }
        }

        public string SoftkeyFinish
        {
            get
            {
                return string.Format("Valmis");
            }
        }

        /// <summary>
        /// Returns "OK" unchanged. ThereIsAlreadyADemoVersionInstalled quotes the same caption
        /// inside its text, so the two only match while this value stays as it is.
        /// </summary>
        public string SoftkeyOk
        {
            get
            {
                return string.Format("OK");
            }
        }

        /// <summary>
        /// Error is a generic heading, and UnknownError is the wording for an error that has no
        /// more specific message. Neither has placeholders, so both can be shown without a
        /// formatting step.
        /// </summary>
        public string Error
        {
            get
            {
                return string.Format("Virhe");
            }
        }

        public string UnknownError
        {
            get
            {
                return string.Format("Tuntematon virhe");
            }
        }

        /// <summary>
        /// Offline and Online keep the same spelling as their English keys. They still pass through
        /// string.Format like the translated words, which leaves them unchanged.
        /// </summary>
        public string Offline
        {
            get
            {
                return string.Format("Offline");
            }
        }

        /// <summary>
        /// TranslatedLanguage and TranslatedLanguageEnglishName both return "Finnish", so showing
        /// one in place of the other produces the same text for this language.
        /// </summary>
        public string TranslatedLanguage
        {
            get
            {
                return string.Format("Finnish");
            }
        }

        public string TranslatedLanguageEnglishName
        {
            get
            {
                return string.Format("Finnish");
            }
        }

        /// <summary>
        /// Returns "fi", the two-letter ISO 639-1 code for Finnish. new CultureInfo("fi") accepts
        /// it as a neutral culture name, which identifies a language without a region.
        /// </summary>
        public string TranslatedCulture
        {
            get
            {
                return string.Format("fi");
            }
        }

        /// <summary>
        /// Returned raw because it is a template: {0} appears twice and {1} once. Wrapping it in a
        /// no-argument string.Format would throw FormatException, because {0} would point to a
        /// missing argument. For example, string.Format(AppHasEncounteredAnError, "App", "\r\n")
        /// gives "App on havainnut virheen.", a line break, then a request to email the 'App.log'
        /// file. The single quotes are ordinary characters in composite formatting and stay in the
        /// output.
        /// </summary>
        public string AppHasEncounteredAnError
        {
            get
            {
                return "{0} on havainnut virheen.{1}Lähetä sähköpostilla '{0}.log' tiedosto Brimeto-edustajalle. Laita mukaan kuvaus toiminnoista, jotka johtivat tähän virheeseen.";
            }
        }

        /// <summary>
        /// Heading for the list of applications that are removed before the installation continues.
        /// It takes no arguments, so the list of names has to be shown by the caller next to it.
        /// </summary>
        public string ApplicationsWillBeUninstalled
        {
            get
            {
                return string.Format("Seuraavat sovellukset poistetaan, ennen kuin ohjelmiston asennusta jatketaan.");
            }
        }

        /// <summary>
        /// Raw template with one item. The percent sign is a literal character in composite
        /// formatting, so string.Format(BatteryPercent, 85) gives "Akku 85%". Only a specifier such
        /// as {0:P} would scale the number, and this template has none.
        /// </summary>
        public string BatteryPercent
        {
            get
            {
                return "Akku {0}%";
            }
        }

        public string Browse
        {
            get
            {
                // Ends in three separate period characters rather than one ellipsis character.
                // Open follows the same pattern, so code that trims or compares these captions
                // must allow for the dots.
                return string.Format("Selaa...");
            }
        }

        public string Completed
        {
            get
            {
                return string.Format("Tehty");
            }
        }

        public string ComputerRestartRequired
        {
            get
            {
                // A short heading that names no buttons. RestartRequired is the longer template
                // whose two items take the captions the user is told to click.
                return string.Format("Vaaditaan tietokoneen uudelleenkäynnistys");
            }
        }

        public string ConnectedToNonSupportedDevice
        {
            get
            {
                // Status text for a connected device that is not supported.
                // TheConnectedDeviceIsNotSupported gives a full-sentence variant, and
                // DeviceModelIsNotSupported takes the brand and model as arguments.
                return string.Format("Yhdistetty laitteeseen, jota ei tueta");
            }
        }

        public string ConvertingFiles
        {
            get
            {
                // Progress text for a file-conversion step. Like the copying and deleting texts
                // after it, it ends in three periods and takes no arguments, so it can be shown
                // while the step runs without any formatting.
                return string.Format("Muunnetaan tiedostoja...");
            }
        }

        public string CopyingDataFilesFromDevice
        {
            get
            {
                // From-device and to-device texts differ only in the case ending: laitteelta means
                // from the device and laitteelle means to it. Swapping the two keys would silently
                // reverse the reported direction.
                return string.Format("Kopioidaan data-tiedostoja laitteelta...");
            }
        }

        public string CopyingDataFilesToDevice
        {
            get
            {
                return string.Format("Kopioidaan data-tiedostoja laitteelle...");
            }
        }

        public string CopyingToDevice
        {
            get
            {
                // Same to-device ending as CopyingDataFilesToDevice, but without naming data
                // files, so it fits copies of any kind of file.
                return string.Format("Kopioidaan laitteelle...");
            }
        }

        public string CreateCustomDataFolder
        {
            get
            {
                // CreateCustomDataFolder and CreateFolder give two captions for folder creation.
                // CustomDataFolderInformation explains what the custom folder is used for.
                return string.Format("Luo mukautettu kansio");
            }
        }

        public string CreateFolder
        {
            get
            {
                return string.Format("Luo kansio");
            }
        }

        public string CustomDataFolderInformation
        {
            get
            {
                // A two-paragraph explanation: the \r\n\r\n pair leaves a blank line between
                // paragraphs, and \" puts literal double quotes around two interface names. The
                // second quoted name matches CustomDataFoldersToUpload exactly, so changing that
                // caption without changing this text would make the instruction point at a label
                // that no longer exists.
                return string.Format("Luo kansio mukautetuille tiedostoille tallentimeen siirtämistä varten osana ohjelmiston asentamista tai päivitystä, tai tarpeen vaatiessa.\r\n\r\nPäätä, siirretäänkö tiedostoja ja mistä tiedostoja siirretään \"Asenna päivitykset\" -välilehden kohdasta \"Laitteelle ladattavat mukautetut kansiot\".");
            }
        }

        public string DeletingDataFilesOnDevice
        {
            get
            {
                return string.Format("Poistetaan laitteen data-tiedostot...");
            }
        }

        public string DowngradeInstructions
        {
            get
            {
                // Template in which {0} appears twice and {1} once, separated by blank lines. For
                // example, with arguments "X" and "2.1", the first sentence reads "X versiota 2.1
                // ei voida asentaa.", meaning version 2.1 of X cannot be installed. The closing
                // sentence names Lisätietoja, which is the MoreInformation caption, so the two
                // must be kept in step.
                return "{0} versiota {1} ei voida asentaa.\r\n\r\nUudempi {0} -versio on jo asennettu ja sen asennus täytyy poistaa ennen kuin voit jatkaa.\r\n\r\nNapsauta Lisätietoja, kun haluat tietoja siitä, miten ohjelmiston vanhempi versio asennetaan.";
            }
        }

        public string ANewerVersionIsAlreadyInstalled
        {
            get
            {
                // Template with one item, used for the name of what is already installed in a
                // newer version. Unlike DowngradeInstructions, it also mentions removing language
                // files and takes no version argument.
                return "Uudempi {0} -versio on jo asennettu ja sen asennus ja mahdolliset kielitiedostot täytyy poistaa ennen kuin voit jatkaa.";
            }
        }

        public string Domain
        {
            get
            {
                return string.Format("Domain");
            }
        }

        public string DoNotShowDialogAgain
        {
            get
            {
                // Checkbox-style caption meaning do not show this dialog again. It holds no
                // placeholder, so it is formatted like the plain literals.
                return string.Format("Älä näytä tätä dialogia enää.");
            }
        }

        public string Download
        {
            get
            {
                // Download is a bare caption. DownloadComplete and DownloadingInProgress are its
                // finished and running states, the first ending with a period and the second with
                // three dots.
                return string.Format("Lataa");
            }
        }

        public string DownloadComplete
        {
            get
            {
                return string.Format("Lataus valmis.");
            }
        }

        public string DownloadingInProgress
        {
            get
            {
                return string.Format("Ladataan...");
            }
        }

        public string DownloadingJobConverters
        {
            get
            {
                // Progress text for fetching job converters. It is fixed, with no item for a
                // converter name.
                return string.Format("Ladataan työn muuntimia...");
            }
        }

        public string DoYouWantToContinue
        {
            get
            {
                // A stand-alone question meaning do you want to continue. Several longer messages,
                // such as LowHostDiskSpaceWarning and UpdateReceiverFirmwareWarningMessage, end
                // with the same words after a blank line instead of relying on this property.
                return string.Format("Haluatko jatkaa?");
            }
        }

        public string EnsuringTAIMUpToDate
        {
            get
            {
                // Contains the token $(ProductFullName), which uses parentheses rather than
                // braces. string.Format leaves it exactly as written, and the getter does not
                // replace it, so the returned value still holds the token.
                return string.Format("Varmistetaan, että $(ProductFullName) on ajan tasalla.");
            }
        }

        public string ExistingVersion1
        {
            get
            {
                // Template with a single {0}. Like ToInstall1, File1NotInFileSet,
                // FailedToDownloadFile1 and YourDeviceOSTooOldMinimumVersion1, whose names also
                // contain 1, it takes exactly one argument. For example,
                // string.Format(ExistingVersion1, "5.2") gives "Olemassaoleva versio: 5.2".
                return "Olemassaoleva versio: {0}";
            }
        }

        public string FailedToContactUpdatesServer
        {
            get
            {
                // Message for a failed contact with the update server. ThereWasAProblemDownloading
                // and ThereWasAProblemEstablishingTrustedConnection cover the download and
                // trusted-connection failures separately.
                return string.Format("Yhteys päivitysserverille epäonnistui");
            }
        }

        public string FailedToCopyLicenseToDevice
        {
            get
            {
                // Fixed message for a license copy to the device that failed. It names no device
                // or file, unlike FailedToCopyBrimetoDataFilesCheckYourSettings, which takes a
                // destination.
                return string.Format("Lisenssin kopiointi laitteelle epäonnistui.");
            }
        }

        public string FailedToCopyBrimetoDataFilesCheckYourSettings
        {
            get
            {
                // Template whose {0} follows kohteeseen, meaning to target. For example, passing
                // "D:\Data" gives a sentence about copying data files to D:\Data that failed,
                // followed by a request to check settings.
                return "Brimeton datatiedostojen kopiointi kohteeseen {0} epäonnistui. Tarkista asetuksesi.";
            }
        }

        public string GettingLicenseFile
        {
            get
            {
                // Progress text for fetching the license file for the device. It ends in three
                // dots, like the other Getting properties that follow.
                return string.Format("Haetaan lisenssitiedostoa laitteelle...");
            }
        }

        public string GettingListOfAvailableProducts
        {
            get
            {
                return string.Format("Haetaan käytettävissä olevien listaa...");
            }
        }

        public string GettingListOfAvailableVersions
        {
            get
            {
                // GettingListOfAvailableProducts, GettingListOfAvailableVersions,
                // GettingListOfUpdates and GettingServerInformation each describe one fetch stage
                // and take no arguments, so each can be shown directly as a status line.
                return string.Format("Haetaan luetteloa saatavissa olevista versioista...");
            }
        }

        public string GettingListOfUpdates
        {
            get
            {
                return string.Format("Haetaan listaa päivityksistä...");
            }
        }

        public string GettingServerInformation
        {
            get
            {
                return string.Format("Haetaan serveritiedot...");
            }
        }

        public string InstallationAborted
        {
            get
            {
                // InstallationAborted and InstallationComplete are final states ending with a
                // period, and Installing is the in-progress form ending with three dots.
                return string.Format("Asennus keskeytetty.");
            }
        }

        public string InstallationComplete
        {
            get
            {
                return string.Format("Asennus tehty.");
            }
        }

        public string Installing
        {
            get
            {
                return string.Format("Asennetaan...");
            }
        }

        public string InstallingProduct
        {
            get
            {
                // Progress text that embeds the $(ProductFullName) token, which string.Format
                // keeps verbatim. Any replacement of the token happens outside this getter.
                return string.Format("Asennetaan $(ProductFullName)...");
            }
        }

        public string InvalidSoftwareConfiguration
        {
            get
            {
                // Reports that the server produced an unsuitable software configuration file.
                // NoSoftwareConfiguration covers the case where no configuration file was produced
                // for the device at all.
                return string.Format("Serveri on tehnyt sopimattoman ohjelmiston konfigurointitiedoston. Ota yhteyttä Brimeto-tukeen.");
            }
        }

        public string LicenseNotFoundContinueQuestion
        {
            get
            {
                // Explains that no license was found for the device. Choosing Jatka, meaning
                // continue, can still install the software, but it will not work correctly until a
                // valid license has been loaded.
                return string.Format("Tälle laitteelle ei löydy lisenssiä. Jos valitset Jatka, laitteelle voidaan asentaa ohjelmisto, mutta se ei toimi oikein ennenkuin voimassa oleva lisenssi on ladattu laitteelle.");
            }
        }

        public string LicenseUnavailable
        {
            get
            {
                return string.Format("Lisenssiä ei ole saatavilla.");
            }
        }

        public string LogFile
        {
            get
            {
                // Caption for the log file. AppHasEncounteredAnError refers to the log separately
                // through its '{0}.log' pattern.
                return string.Format("Lokitiedosto");
            }
        }

        public string MoreInformation
        {
            get
            {
                // Returns "Lisätietoja". DowngradeInstructions and
                // ClickMoreInformationForInstructionsOnInstallNewerOS name this caption inside
                // their text, so it has to stay the same as those references.
                return string.Format("Lisätietoja");
            }
        }

        public string NoSoftwareConfiguration
        {
            get
            {
                // Counterpart of InvalidSoftwareConfiguration for the case where the server
                // produced no configuration file for the device.
                return string.Format("Serveri ei ole tehnyt ohjelmiston konfigurointitiedostoa laitetta varten. Ota yhteyttä Brimeto-tukeen.");
            }
        }

        public string NotConnected
        {
            get
            {
                // NotConnected and NotInstalled are short status words with no arguments, suited
                // to table cells or status bars.
                return string.Format("Ei kytketty");
            }
        }

        public string NotInstalled
        {
            get
            {
                return string.Format("Ei asennettu");
            }
        }

        public string NoUpdatesAvailable
        {
            get
            {
                // General message that no updates are available right now.
                // NoUpdatesAvailableYourDevice adds that the device is up to date.
                return string.Format("Tällä kertaa päivityksiä ei ole.");
            }
        }

        public string NoUpdatesAvailableYourDevice
        {
            get
            {
                return string.Format("Päivityksiä ei ole. Laite on ajan tasalla.");
            }
        }

        public string Online
        {
            get
            {
                return string.Format("Online");
            }
        }

        public string Open
        {
            get
            {
                return string.Format("Avaa...");
            }
        }

        public string OverwriteExistingFiles
        {
            get
            {
                // Caption for overwriting existing files. It takes no arguments and names no
                // folder.
                return string.Format("Korvaa olemassa olevat tiedostot");
            }
        }

        public string Password
        {
            get
            {
                // Password, Username and Domain give credential field labels. UsernameEmail is a
                // separate label meaning email address, used where the user name is an email.
                return string.Format("Salasana");
            }
        }

        public string Product
        {
            get
            {
                return string.Format("Tuote");
            }
        }

        public string ProxyServerRequiresAuthentication
        {
            get
            {
                // Heading shown when the proxy server requires authentication. It is plain text
                // with no item for the proxy address.
                return string.Format("Proxy-serveri vaatii tunnistuksen");
            }
        }

        public string ReadyToDownloadFirmware
        {
            get
            {
                // Two lines split by a single \r\n: a heading that embeds $(ProductFullName) and a
                // prompt ending in a colon, meaning select the firmware to install. The three
                // Ready properties after this one share the same heading-and-prompt layout.
                return string.Format("Valmis lataamaan tuotteen $(ProductFullName) laiteohjelmiston.\r\nValitse asennettavat laiteohjelmistot:");
            }
        }

        public string ReadyToInstallSoftware
        {
            get
            {
                // Same layout as ReadyToInstallFirmware, but the prompt asks for applications
                // instead of firmware. Only the $(ProductFullName) token is left for outside
                // substitution.
                return string.Format("Valmis asentamaan $(ProductFullName)-ohjelman.\r\nValitse asennettavat sovellukset:");
            }
        }

        public string ReadyToInstallFirmware
        {
            get
            {
                return string.Format("Valmis asentamaan tuotteen $(ProductFullName) laiteohjelmiston.\r\nValitse asennettavat laiteohjelmistot:");
            }
        }

        public string ReadyToInstallLicenses
        {
            get
            {
                // License variant of the Ready prompts. The space before -käyttöoikeuksia follows
                // the token, so the product name and suffix are separated in the output.
                return string.Format("Valmiina asentamaan $(ProductFullName) -käyttöoikeuksia.\r\nValitse asennettavat:");
            }
        }

        public string ReadyToInstallOptions
        {
            get
            {
                return string.Format("Valmis asentamaan $(ProductFullName) -vaihtoehdot.\r\nValitse asennettavat vaihtoehdot:");
            }
        }

        public string ReleaseNotes
        {
            get
            {
                // Caption for the software release notes. ReceiverReleaseNotes is the separate
                // caption for receiver notes.
                return string.Format("Versiotiedot");
            }
        }

        public string ResettingDevice
        {
            get
            {
                return string.Format("Resetoidaan laite");
            }
        }

        public string RestartRequired
        {
            get
            {
                // Template with two items that stand for what the user clicks: {0} to restart now
                // and {1} to restart later. For example, string.Format(RestartRequired, "A", "B")
                // places A after Klikkaa and B after tai. Argument order therefore decides which
                // choice each button is described as.
                return "Tämän asennuksen saattamiseksi loppuun vaatii tietokoneen uudelleenkäynnistyksen. Klikkaa {0} käynnistääksesi uudelleen nyt tai {1} jos haluat käynnistää tietokoneen myöhemmin.";
            }
        }

        public string SelectAppsToInstall
        {
            get
            {
                return string.Format("Valitse asennettavat sovellukset.");
            }
        }

        public string SelectFolderToDownloadInstallFilesTo
        {
            get
            {
                // Prompt for choosing a folder to download firmware into.
                // SelectFolderToDownloadCertificateFilesTo is the certificate counterpart.
                return string.Format("Valitse kansio, johon haluat ladata laiteohjelmistot");
            }
        }

        public string SelectingProduct
        {
            get
            {
                // Template with one item, meaning selecting product {0}. It has no trailing dots,
                // unlike SelectingVersion, which takes no argument and ends with three dots.
                return "Valitaan tuote {0}";
            }
        }

        public string SelectingVersion
        {
            get
            {
                return string.Format("Valitaan versiota...");
            }
        }

        public string ServerIsCurrentlyDown
        {
            get
            {
                // Tells the user the server is down for maintenance and to try again later. It
                // takes no time or duration argument.
                return string.Format("Serveri on tällä hetkellä suljettuna huoltotöiden takia. Yritä myöhemmin uudelleen.");
            }
        }

        public string SoftkeyHelp
        {
            get
            {
                return string.Format("Ohje");
            }
        }

        public string Controller
        {
            get
            {
                // Returns the word Tallennin. Inflected forms of the same word appear inside
                // CustomDataFolderInformation and IMDataUpgradeMessage, so renaming this term
                // consistently means editing those texts too.
                return string.Format("Tallennin");
            }
        }

        public string SourceLocation
        {
            get
            {
                return string.Format("Lähteen sijainti");
            }
        }

        public string Receiver
        {
            get
            {
                // Returns Vastaanotin, the same text as ReceiverType, so the two keys cannot be
                // told apart by value.
                return string.Format("Vastaanotin");
            }
        }

        public string NewFolder
        {
            get
            {
                return string.Format("Uusi kansio");
            }
        }

        public string ThereWasAProblemDownloading
        {
            get
            {
                return string.Format("Päivitysten latauksessa oli ongelmia. Tarkista internet-yhteys.");
            }
        }

        public string ThereWasAProblemEstablishingTrustedConnection
        {
            get
            {
                // Explains that a trusted connection to the update server cannot be made and asks
                // the user to check the device's date and time.
                return string.Format("Luotetun yhteyden muodostaminen päivityspalvelimeen ei onnistu. Tarkista, että laitteen päivämäärä ja aika ovat oikein.");
            }
        }

        public string ThisDeviceNotRegistered
        {
            get
            {
                // Message that the device is not registered to an organisation. It is fixed text
                // with no item for the device name.
                return string.Format("Laitetta ei ole rekisteröity organisaatiolle. Ota yhteyttä Brimeton edustajaan avun saamiseksi.");
            }
        }

        public string ToInstall1
        {
            get
            {
                // Template with one item, meaning installing: {0}. For example,
                // string.Format(ToInstall1, "App 1.0") gives "Asennetaan: App 1.0".
                return "Asennetaan: {0}";
            }
        }

        public string UnableToDisplayHelp
        {
            get
            {
                return string.Format("Ohjeen näyttäminen ei onnistu");
            }
        }

        public string UnableToFindOfflineInstallFiles
        {
            get
            {
                // Asks the user to make sure an offline package has been created for this device.
                // It is the offline-mode counterpart of the download failure texts.
                return string.Format("Asennustietoja tälle laitteelle ei löydy. Varmista, että offline-paketti tälle laitteelle on luotu.");
            }
        }

        public string UnableToRetrieveLicenseFile
        {
            get
            {
                return string.Format("Lisenssin haku laitetta varten ei onnistu. Ota yhteyttä Brimeton edustajaan avun saamiseksi.");
            }
        }
 
        public string Unavailable
        {
            get
            {
                // Unavailable is the general word, and LicenseUnavailable is the full sentence for
                // a missing license.
                return string.Format("Ei käytettävissä");
            }
        }

        public string UninstallApplications
        {
            get
            {
                return string.Format("Poista sovellusten asennus");
            }
        }

        public string UninstallInstructions
        {
            get
            {
                // Instruction to close all applications on the device before continuing and to
                // watch for device messages during the process. It is shown with
                // UninstallApplications and Uninstalling.
                return string.Format("Varmista, että laitteen kaikki sovellukset on suljettu ennen kuin jatkat. Tarkista asennusprosessin aikana laitteen viestit.");
            }
        }

        public string Uninstalling
        {
            get
            {
                return string.Format("Poistetaan asennusta...");
            }
        }

        public string UpdateCanceled
        {
            get
            {
                // UpdateCanceled and UpdateOfYourDeviceFailed are final outcomes ending with a
                // period, so they can stand as complete status lines.
                return string.Format("Päivitys peruttu.");
            }
        }

        public string UpdateOfYourDeviceFailed
        {
            get
            {
                return string.Format("Laitteen päivitys ei onnistunut.");
            }
        }

        public string Username
        {
            get
            {
                return string.Format("Käyttäjänimi");
            }
        }

        public string WaitingForBrimetoLauncherClose
        {
            get
            {
                // Template in which {0} appears twice, once in each sentence. With "App", the text
                // reads that installation cannot continue until App is closed, followed by waiting
                // for App to close. Both positions take the same argument.
                return "Asennusta ei voi jatkaa, ennen kuin suljet {0} -ohjelman. Odotetaan {0} -ohjelman sulkeutumista...";
            }
        }

        public string YourDeviceIsUpToDate
        {
            get
            {
                return string.Format("Laite on ajan tasalla ja valmis käytettäväksi.");
            }
        }

        public string YourDeviceOSTooOldMinimumVersion1
        {
            get
            {
                // Template with one item for the oldest allowed version. For example,
                // string.Format(YourDeviceOSTooOldMinimumVersion1, "6.5") ends with "vanhempi kuin
                // 6.5.".
                return "Laitteen käyttöjärjestelmä on liian vanha. Versio ei saa olla vanhempi kuin {0}.";
            }
        }

        public string YourSoftwareInstalled
        {
            get
            {
                // Contains two spaces after aktivoitava. string.Format keeps them, so the
                // displayed sentence shows the double space as written.
                return string.Format("Ohjelmiston asennus onnistui, mutta maastotietokone on aktivoitava  voimassaolevan lisenssin saamiseksi. Ota yhteyttä Brimeto-maahantuojaan.");
            }
        }

        public string Warning
        {
            get
            {
                return string.Format("Varoitus");
            }
        }

        public string MenuAbout
        {
            get
            {
                return string.Format("Tietoja");
            }
        }

        public string AboutProduct
        {
            get
            {
                // Combines the fixed word Tietoja with the $(ProductFullName) token, which the
                // getter leaves unreplaced. MenuAbout returns the same word without the token.
                return string.Format("Tietoja $(ProductFullName)");
            }
        }

        public string Version
        {
            get
            {
                return string.Format("Versio");
            }
        }

        public string ComputerUniqueID
        {
            get
            {
                // ComputerUniqueID, SerialNumber and Computer are row labels for device and
                // computer details. None of them carries a value; the values sit next to them.
                return string.Format("Tietokoneen ainutlaatuinen ID");
            }
        }

        public string SerialNumber
        {
            get
            {
                return string.Format("Sarjanumero");
            }
        }

        public string Computer
        {
            get
            {
                return string.Format("Tietokone");
            }
        }

        public string ThirdPartyWindowsComputer
        {
            get
            {
                // The leading space before the hyphen is part of the literal and appears in the
                // returned caption.
                return string.Format("Windows -tietokone");
            }
        }

        public string Install
        {
            get
            {
                return string.Format("Asennus");
            }
        }

        public string Register
        {
            get
            {
                return string.Format("Rekisteröi");
            }
        }

        public string LowDeviceDiskSpaceMessage
        {
            get
            {
                // Template with two numbers in megabytes (Mt): {0} is the free space and {1} is
                // the recommended minimum. For example, string.Format(LowDeviceDiskSpaceMessage,
                // 120, 500) opens with "Laitteen vapaa levytila on 120 Mt. Suositeltu
                // vähimmäismäärä on 500 Mt.", followed by two blank-line-separated paragraphs
                // ending in a continue question.
                return "Laitteen vapaa levytila on {0} Mt. Suositeltu vähimmäismäärä on {1} Mt.\r\n\r\nJos laitteen levytila on riittämätön, joitakin komponentteja ei ehkä asenneta ja nykyisiä tietoja ei ehkä kopioida takaisin laitteelle.\r\n\r\nHaluatko jatkaa joka tapauksessa?";
            }
        }

        public string LowHostDiskSpaceWarning
        {
            get
            {
                // Template with one item in gigabytes. With 10, it recommends at least 10 GB of
                // free space. The double space after the first sentence is kept as written.
                return "Vapaana olevaa levytilaa ei ole paljoa jäljellä.  Suosittelemme, että käytössäsi on ainakin {0} GB vapaata levytilaa asennusten yhteydessä.\r\n\r\nHaluatko jatkaa?";
            }
        }

        public string NoLanguageSelectedWarning
        {
            get
            {
                // No placeholder, so it is wrapped in string.Format like the plain literals. The
                // \r\n\r\n still places the continue question on its own paragraph.
                return string.Format("Ei valittua kieltä. Ohjelmisto asennetaan ilman aputiedostoja.\r\n\r\nHaluatko jatkaa?");
            }
        }

        public string IMDataUpgradeTitle
        {
            get
            {
                // Template with one item placed before the word tietojen, giving a title such as
                // "X tietojen päivitys" for argument X.
                return "{0} tietojen päivitys";
            }
        }

        public string IMDataUpgradeMessage
        {
            get
            {
                // Template with two items: {0} ends the first sentence, and {1} sits directly
                // between that sentence and the question with no space on either side. For
                // example, string.Format(IMDataUpgradeMessage, "A", "\r\n") puts the question on a
                // new line after "keskeytettiin A.".
                return "Liitetyn tallentimen päivitys tältä tietokoneelta keskeytettiin {0}.{1}Haluatko päivittää ja asentaa uudelleen aikaisemmin ladatut tiedostot?";
            }
        }

        public string File1NotInFileSet
        {
            get
            {
                // File1NotInFileSet and FailedToDownloadFile1 each take one file name as {0}. For
                // example, "a.cab" gives "Tiedostoa: a.cab ei ole tiedostoryhmässä.".
                return "Tiedostoa: {0} ei ole tiedostoryhmässä.";
            }
        }

        public string FailedToDownloadFile1
        {
            get
            {
                return "Seuraavan tiedoston lataaminen epäonnistui: {0}.";
            }
        }

        public string UnableToSetRequestedVersion
        {
            get
            {
                // Tells the user that no updates could be obtained for the requested version and
                // to contact a representative.
                return string.Format("Pyydetylle versiolle ei saatu päivityksiä. Ota yhteyttä Brimeto-edustajaasi.");
            }
        }

        public string Settings
        {
            get
            {
                return string.Format("Asetukset");
            }
        }

        public string APreviousDemoVersionIsAlreadyInstalled
        {
            get
            {
                // APreviousDemoVersionIsAlreadyInstalled and UnableToCreateDemonstration each take
                // one item before -ohjelmiston. The space and hyphen are part of the literal, so
                // the argument should not supply its own hyphen.
                return "{0} -ohjelmiston aiempi demoversio on jo asennettuna. Suosittelemme, että poistat sen ennen kuin jatkat.";
            }
        }

        public string UnableToCreateDemonstration
        {
            get
            {
                return "{0} -ohjelmiston demoversion luominen epäonnistui";
            }
        }

        public string CreateDemoLicenses
        {
            get
            {
                return string.Format("Luo demolisenssejä");
            }
        }

        public string NoDemonstrationsAvailableToClaimForThisDevice
        {
            get
            {
                // Fixed message meaning no demonstration version is available for this device. It
                // takes no product argument.
                return string.Format("Tälle laitteelle ei ole demoversiota saatavilla.");
            }
        }

        public string ThereIsAlreadyADemoVersionInstalled
        {
            get
            {
                // Template in which {0} appears twice across three paragraphs separated by blank
                // lines. The last paragraph quotes the buttons "Poista asennus" and "OK", which
                // match SoftkeyUninstall and SoftkeyOk. Changing either caption would leave this
                // instruction naming a button that no longer exists.
                return "{0} -ohjelmiston demoversio on jo asennettuna.\r\n\r\nEnnen kuin asennat {0} -ohjelmiston täyden version, suosittelemme, että poistat demoversion.\r\n\r\nKlikkaa \"Poista asennus\" poistaaksesi ohjelmiston demoversion tai klikkaa \"OK\" jatkaaksesi ilman demoversion poistamista.";
            }
        }

        public string DowngradeInstructionsWithAutomaticUninstall
        {
            get
            {
                // Template with {0} twice and {1} once. Its third paragraph quotes "Poista
                // asennus", matching SoftkeyUninstall, and its last paragraph is a capitalised
                // warning that data saved in the newer format may not suit the version being
                // installed.
                return "{0} -ohjelmiston {1}-version asennus ei onnistu.\r\n\r\n{0} -ohjelmiston uudempi versio on jo asennettuna, ja sinun tulee poistaa se jatkaaksesi.\r\n\r\nPoista ohjelmiston nykyinen versio automaattisesti klikkaamalla \"Poista asennus\".\r\n\r\nVAROITUS: Brimeton datakansioon tallennettua dataa ei tallenneta alemmassa versiomuodossa, joten se ei välttämättä ole yhteensopiva asennettavan version kanssa.";
            }
        }

        public string CreateDemo
        {
            get
            {
                return string.Format("Luo demo");
            }
        }

        public string ThisDeviceIsNotLicensedForProduct
        {
            get
            {
                // Template with one item after tuotteelle, meaning for product {0}.
                // IfYouExpectThisDeviceToAlreadyBeLicensedForProductContactBrimetoDistributor uses
                // the same wording and item.
                return "Tämä laite ei ole lisensoitu tuotteelle {0}.";
            }
        }

        public string IfYouExpectThisDeviceToAlreadyBeLicensedForProductContactBrimetoDistributor
        {
            get
            {
                // The \r\n followed by a space breaks the sentence across two lines. The next line
                // therefore begins with a space before tuotteelle, and string.Format keeps it.
                return "Jos tämä laite on mielestäsi jo lisensoitu\r\n tuotteelle {0}, ota yhteyttä jakelijaasi.";
            }
        }

        public string IfYouWantToInstallADemonstrationVersionOfProduct
        {
            get
            {
                // Template with one item, followed by fixed guidance about signing in or
                // registering. The two spaces after the first sentence are kept as written.
                return "Jos haluat asentaa {0} -ohjelmiston demoversion, kirjaudu sisään Brimeto-tunnuksilla alla olevasta sisäänkirjatumispainikkeesta.  Jos sinulla ei ole Brimeto-tunnuksia, voit luoda ne rekisteröitymisruudussa.";
            }
        }

        public string OnceYouAreSignedInYouCanCreateADemoLicense
        {
            get
            {
                // Template in which {0} appears twice, once for the demo license and once for the
                // program installed afterwards. Both positions get the same argument.
                return "Kun olet kirjautunut sisään, voit luoda {0} -demolisenssin ja sen jälkeen asentaa {0} -ohjelman.";
            }
        }

        public string DemoLicenseOnlySupportsTA201810OrLater
        {
            get
            {
                return string.Format("Tämä kokeiluversio tukee ainoastaan Brimeto Access -versioita 2018.10 ja myöhempiä versioita.");
            }
        }

        public string DemoLicensesAreFullyFunctional
        {
            get
            {
                // The repeated 30 and the word for days are fixed text, not placeholders. Changing
                // a trial limit means editing the literal, because the getter takes no arguments.
                return string.Format("Demolisenssit tukevat kaikkia toimintoja, ja niiden avulla voi muodostaa yhteyden GNSS-vastaanottimiin ja takymetreihin ensimmäisen 30 päivän ajan. Ensimmäisen 30 päivän jälkeen voit muodostaa yhteyden ainoastaan GNSS-simulaattoriin ja manuaalisiin kojeisiin. Lisäksi voit tallentaa vain 30 havaintoa työhön, mutta voit avata ja tarkastella muualla luotuja suurempia töitä.");
            }
        }

        public string CreateLicense
        {
            get
            {
                return string.Format("Luo lisenssi");
            }
        }

        public string EnableApplication
        {
            get
            {
                // EnableApplication and EnableInstall are button captions.
                // SelectApplicationsToEnableForInstalling is the matching list prompt, which ends
                // in a colon.
                return string.Format("Ota käyttöön");
            }
        }

        public string EnableInstall
        {
            get
            {
                return string.Format("Salli asennus");
            }
        }

        public string GettingListOfAdditionalApplications
        {
            get
            {
                return string.Format("Haetaan listaa lisäsovelluksista...");
            }
        }

        public string OneDayRemaining
        {
            get
            {
                // Fixed singular form for one day. NDaysRemaining is a template for other counts,
                // so the caller has to choose between them on the count; for example, 1 gives this
                // text and 5 gives "5 päivää jäljell".
                return string.Format("1 päivä jäljellä");
            }
        }

        public string NDaysRemaining
        {
            get
            {
                return "{0} päivää jäljell";
            }
        }

        public string NDays
        {
            get
            {
                // Template for a day count with no remaining wording. For example,
                // string.Format(NDays, 30) gives "30 päivää".
                return "{0} päivää";
            }
        }

        public string Expired
        {
            get
            {
                // Lower-case status word. RTXExpired returns the same word with a capital first
                // letter, so a case-sensitive comparison treats the two as different values.
                return string.Format("vanhantunut");
            }
        }

        public string CreatingLicenses
        {
            get
            {
                // Progress text while licenses are created for additional applications.
                // SelectAdditionalApplications is the prompt that comes before it.
                return string.Format("Luodaan lisenssejä lisäsovelluksia varten...");
            }
        }

        public string SelectAdditionalApplications
        {
            get
            {
                return string.Format("Valitse lisäsovellukset, joille luodaan lisenssit:");
            }
        }

        public string SelectApplicationsToEnableForInstalling
        {
            get
            {
                return string.Format("Valitse sovellukset, joiden asennuksen haluat sallia:");
            }
        }

        public string UnableToCreateLicense
        {
            get
            {
                // Fixed failure message for license creation on an additional application, ending
                // with a request to contact support.
                return string.Format("Ei pysty luomaan lisenssiä lisäsovellukselle. Ota yhteyttä Brimeto-tukeen.");
            }
        }

        public string Trials
        {
            get
            {
                // Trials, Partners and SupportingApplications are short group captions with no
                // arguments.
                return string.Format("Koeversiot");
            }
        }

        public string Partners
        {
            get
            {
                return string.Format("Yhteistyökumppanit");
            }
        }

        public string SupportingApplications
        {
            get
            {
                return string.Format("Tuetut sovellukset");
            }
        }

        public string DeviceNotLicensedForUpdates
        {
            get
            {
                return string.Format("Tätä laitetta ei ole lisensoitu millekään ohjelmistopäivityksille. Ota yhteyttä Brimeton tukeen.");
            }
        }

        public string DeviceNotLicensedShowAllProducts
        {
            get
            {
                // Quotes 'Näytä kaikki' in single quotes. That text matches ShowAll, so the
                // instruction stays correct only while that caption is unchanged.
                return string.Format("Tätä laitetta ei ole lisensoitu millekään tuotteelle. Klikkaa 'Näytä kaikki' nähdäksesi kaikki tuotteet.");
            }
        }

        public string RequiresExtendedWarranty
        {
            get
            {
                // Status note meaning the item requires an extended warranty. It is fixed text
                // with no date or product.
                return string.Format("Vaatii laajennetun takuun");
            }
        }

        public string CreateAnAccount
        {
            get
            {
                return string.Format("Luo tili");
            }
        }

        public string UsernameEmail
        {
            get
            {
                // UsernameEmail returns the Finnish word for email address, not for user name. It
                // is the label for sign-in forms that take an email, while Username is the plain
                // user-name label.
                return string.Format("Sähköpostiosoite");
            }
        }

        public string ForgotPassword
        {
            get
            {
                return string.Format("Unohditko salasanan?");
            }
        }

        public string SoftkeySignIn
        {
            get
            {
                // Sign-in button caption. IfYouWantToInstallADemonstrationVersionOfProduct refers
                // to a sign-in button in running text.
                return string.Format("Kirjaudu sisään");
            }
        }

        public string BrimetoCentralAuthenticationService
        {
            get
            {
                return string.Format("Brimeton todennuspalvelu");
            }
        }

        public string TAIMWillCloseToCompleteLicensing
        {
            get
            {
                // Template in which {0} appears twice, once in each paragraph. The first says {0}
                // closes so licensing can finish, and the second asks the user to start {0} again
                // afterwards.
                return "{0} sulkeutuu, jotta lisensointi voidaan suorittaa loppuun.\r\n\r\nKäynnistä {0} sen jälkeen uudelleen.";
            }
        }

        public string UserValidationFailed
        {
            get
            {
                // Sign-in failure text, asking the user to check the details entered or create an
                // account. PleaseEnterEmailAndPassword covers the empty-field case.
                return string.Format("Käyttäjän todennus epäonnistui. Tarkista annetut tiedot tai luo tili.");
            }
        }

        public string PleaseEnterEmailAndPassword
        {
            get
            {
                return string.Format("Anna sähköposti ja salasana.");
            }
        }

        public string LoginScreenInformation
        {
            get
            {
                // LoginScreenInformation and EnterYourLoginDetails give two versions of the
                // sign-in prompt. The first mentions downloading software, and the second only
                // asks for login details.
                return string.Format("Lataa ohjelmisto syöttämälle alle sisäänkirjautumistunnuksesi.");
            }
        }

        public string EnterYourLoginDetails
        {
            get
            {
                return string.Format("Kirjoita alle kirjautumistunnuksesi.");
            }
        }

        public string LicenseCreated
        {
            get
            {
                return string.Format("Lisenssi luotu");
            }
        }

        public string LicenseCreationSucceeded
        {
            get
            {
                // LicenseCreated is the short heading, and LicenseCreationSucceeded is the full
                // sentence saying applications can now be installed.
                return string.Format("Lisenssi on luotu ja sovellukset voidaan nyt asentaa.");
            }
        }

        public string BrimetoPrivacyStatement
        {
            get
            {
                return string.Format("Brimeton tietosuojalausunto");
            }
        }

        public string UnableToGetSerialNumberForDevice
        {
            get
            {
                // Fixed message for a device serial number that could not be read. It suggests
                // resetting the device and trying again, or contacting support.
                return string.Format("Laitteen sarjanumeroa ei saatu. Resetoi laite ja yritä uudelleen, tai ota yhteyttä Brimeton tukeen.");
            }
        }

        public string LicenseAssignedSuccessfully
        {
            get
            {
                // LicenseAssignedSuccessfully is the full sentence and LicenseAssigned the short
                // heading. Both are plain literals.
                return string.Format("Käyttöoikeus on määritetty laitteelle ja voidaan nyt asentaa.");
            }
        }

        public string LicenseAssigned
        {
            get
            {
                return string.Format("Lisenssi määritetty");
            }
        }

        public string AssignLicense
        {
            get
            {
                return string.Format("Määritä lisenssi");
            }
        }

        public string UnassignedLicenses
        {
            get
            {
                // Label for unassigned licenses. Several nearby messages, such as
                // LoginToListUnassignedLicenses and SelectUnassignedLicense, use the same word for
                // free licenses.
                return string.Format("Vapaat lisenssit");
            }
        }

        public string AssigningLicenses
        {
            get
            {
                return string.Format("Määritetään lisenssit liitetylle laitteelle...");
            }
        }

        public string LoginToListUnassignedLicenses
        {
            get
            {
                return string.Format("Kirjaudu sisään nähdäksesi listan vapaista lisensseistä");
            }
        }

        public string SelectUnassignedLicense
        {
            get
            {
                return string.Format("Valitse vapaa lisenssi liitetylle laitteelle");
            }
        }

        public string UnassignedLicensesNotSupported
        {
            get
            {
                // Message that this version does not support unassigned licenses.
                // ToAssignUnassignedLicensesNeedLaterTAVersion adds which version is needed, with
                // the version written into the literal.
                return string.Format("Tämä versio ei tue vapaita lisenssejä.");
            }
        }

        public string ToAssignUnassignedLicensesNeedLaterTAVersion
        {
            get
            {
                return string.Format("Määrittääksesi vapaan lisenssin sinun on asennettava Brimeto Accessin versio 2013.40 tai uudempi.");
            }
        }

        public string CheckingLicensingComponent
        {
            get
            {
                return string.Format("Tarkistetaan lisenssikomponetti");
            }
        }

        public string NoUnassignedLicensesAvailable
        {
            get
            {
                // Fixed message meaning no licenses are free for the attached device. It takes no
                // device name.
                return string.Format("Liitetylle laitteelle ei ole käyttöoikeuksia vapaana");
            }
        }

        public string HASPDevice
        {
            get
            {
                return string.Format("HASP-laite");
            }
        }

        public string NoDevicesDetected
        {
            get
            {
                // Template whose {0} is the thing that was not found. For example,
                // string.Format(NoDevicesDetected, HASPDevice) gives "HASP-laite ei löydy.".
                return "{0} ei löydy.";
            }
        }

        public string MoreThanOneDeviceDetected
        {
            get
            {
                // Template that uses {0} once, for a device kind, and asks the user to make sure
                // only one is connected.
                return "Havaittiin useampi kuin yksi {0}. Varmista, että vain yhteen on yhteys.";
            }
        }

        public string Connect
        {
            get
            {
                // Returns Yhteys. ConnectReceiver and ConnectDevice use the verb form Yhdistä
                // instead.
                return string.Format("Yhteys");
            }
        }
        
        public string CheckingForNewLicenses
        {
            get
            {
                // CheckingForNewLicenses, ProcessingNewLicenses and ApplyingNewLicenses describe
                // successive license stages. Each ends in three dots and takes no arguments.
                return string.Format("Tarkistetaan uusia käyttöoikeuksia...");
            }
        }

        public string ProcessingNewLicenses
        {
            get
            {
                return string.Format("Käsitellään uusia käyttöoikeuksia...");
            }
        }

        public string ApplyingNewLicenses
        {
            get
            {
                return string.Format("Aktivoidaan käyttöoikeuksia...");
            }
        }

        public string UnableToUpdateDevice
        {
            get
            {
                // Template with one item placed directly before the final period.
                return "Unable to update {0}.";
            }
        }

        public string DeviceIsNoLongerAttached
        {
            get
            {
                // Template with one item before the phrase saying it is no longer connected. There
                // is no final period.
                return "{0} ei ole enää kytkettynä";
            }
        }

        public string ConnectingToHASPDevices
        {
            get
            {
                // Progress text for connecting to devices of the kind named by HASPDevice. It
                // takes no count or identifier.
                return string.Format("Yhdistetään HASP-laitteisiin...");
            }
        }
        
        public string LanguageAndHelpFiles
        {
            get
            {
                return string.Format("Kieli- ja ohjetiedostot");
            }
        }

        public string BrimetoReceiver
        {
            get
            {
                return string.Format("Brimeto-vastaanotin");
            }
        }

        public string DeviceModelIsNotSupported
        {
            get
            {
                // Template with two adjacent items separated by one space. For example,
                // string.Format(DeviceModelIsNotSupported, "X", "Y") gives "X Y ei tueta.".
                return "{0} {1} ei tueta.";
            }
        }

        public string FailedToInstallCabFile
        {
            get
            {
                // Fixed failure message for a CAB file install. It names no file.
                return string.Format("CAB-tiedoston asennus epäonnistui");
            }
        }

        public string FailedToCopyFileToDevice
        {
            get
            {
                return string.Format("Tiedoston kopiointi laitteelle epäonnistui.");
            }
        }

        public string NotEnoughSpaceToInstallOnDevice
        {
            get
            {
                // Fixed message meaning the device does not have enough storage. It takes no size;
                // LowDeviceDiskSpaceMessage is the variant that reports numbers.
                return string.Format("Laitteessa ei ole riittävästi tallennustilaa");
            }
        }

        public string InstallingReceiverFirmware
        {
            get
            {
                // InstallingReceiverFirmware and ApplyingReceiverRadioConfiguration are progress
                // texts for two separate receiver stages.
                return string.Format("Asennetaan vastaanottimen laiteohjelmistoa...");
            }
        }

        public string ApplyingReceiverRadioConfiguration
        {
            get
            {
                return string.Format("Otetaan käyttöön vastaanottimen radioasetukset...");
            }
        }

        public string TransmitFrequencies
        {
            get
            {
                // Despite the key name, the text means receive and transmit frequencies.
                // ReceiveFrequencies means receive frequencies only, so the two keys cover the two
                // radio modes.
                return string.Format("Vastaanota ja lähetä taajuuksia");
            }
        }

        public string ReceiveFrequencies
        {
            get
            {
                return string.Format("Vastaanota ainoastaan taajuuksia");
            }
        }

        public string UnableToApplyOptionKeyToReceiver
        {
            get
            {
                // Fixed failure messages for applying an option code, uploading firmware and
                // applying radio settings to the receiver. Each is a full sentence with no
                // arguments.
                return string.Format("Toimintokoodin syöttö vastaanottimeen epäonnistui.");
            }
        }

        public string UnableToUploadFirmwareToReceiver
        {
            get
            {
                return string.Format("Laiteohjelmiston lataus vastaanottimeen epäonnistui.");
            }
        }

        public string UnableToApplyRadioConfigurationToReceiver
        {
            get
            {
                return string.Format("Radioasetusten tallentaminen vastaanottimeen epäonnistui.");
            }
        }

        public string UnableToResetReceiverToFactoryDefault
        {
            get
            {
                // Fixed message meaning the receiver's factory settings cannot be restored.
                // ResettingReceiverToFactoryDefault is the progress text for the same operation.
                return string.Format("Vastaanottimen tehdasasetuksia ei voi palauttaa.");
            }
        }

        
        public string ForceReinstallOfUpToDateComponent
        {
            get
            {
                // Template with one item for the component, followed by a blank line and a
                // question asking whether to force installation of this version.
                return "Osa {0} on jo uusimman version mukainen tai uudempi versio on asennettu.\r\n\r\nHaluatko pakottaa tämän version asennuksen?";
            }
        }

        
        public string ChangingDeviceType
        {
            get
            {
                // Progress text for changing the device type. It takes no type name.
                return string.Format("Vaihdetaan laitetyyppiä...");
            }
        }

        public string ContactResellerToPurchaseAdditionalOptions
        {
            get
            {
                return string.Format("Ota yhteyttä viralliseen jälleenmyyjään ostaaksesi lisäosia tai -ominaisuuksia laitteeseesi.");
            }
        }
        
        public string UnableToGetValidLicenseFileForDevice
        {
            get
            {
                // Two versions of the same failure. The second adds, after two spaces, advice to
                // contact a dealer to buy a new license.
                return string.Format("Laitteen voimassaolevan lisenssitiedoston nouto epäonnistui.");
            }
        }
        
        public string UnableToGetValidLicenseFileForDeviceContactBrimetoDealer
        {
            get
            {
                return string.Format("Laitteen voimassaolevan lisenssitiedoston nouto epäonnistui.  Ota yhteyttä Brimeto-jälleenmyyjään uuden lisenssin ostamiseksi.");
            }
        }
        
        public string EnsureASingleDeviceIsConnectedAndSelectConnect
        {
            get
            {
                // Template in which {0} names the kind of device. It asks the user to make sure
                // exactly one supported {0} is connected and then select connect.
                return "Varmista, että yksi tuettu {0} on yhdistetty ja valitse Yhdistä...";
            }
        }

        
        public string EnsureASingleDeviceIsConnectedUsingDeliveredUSBCableAndSelectConnect
        {
            get
            {
                // Same as EnsureASingleDeviceIsConnectedAndSelectConnect, but adds that the
                // supplied USB data cable must be used.
                return "Varmista, että yksi tuettu {0} on yhdistetty mukana toimitetun USB-tiedonsiirtokaapelin kautta ja valitse yhdistä...";
            }
        }

        
        public string ConnectReceiver
        {
            get
            {
                return string.Format("Yhdistä vastaanotin");
            }
        }

        
        public string ConnectingToReceiver
        {
            get
            {
                // Progress text for connecting to the receiver. ConnectReceiver is the matching
                // button caption.
                return string.Format("Yhteys vastaanottimeen...");
            }
        }

        public string UpdateReceiverFirmwareWarningMessage
        {
            get
            {
                // Three paragraphs separated by blank lines: a firmware-update notice, an
                // instruction to use external power and save data and settings, and a continue
                // question. It holds no placeholder, so it is wrapped in string.Format.
                return string.Format("Olet päivittämässä vastaanottimen laiteohjelmistoa.\r\n\r\nYhdistä vastaanotin ulkoiseen virtalähteeseen ja varmista, että kaikki arkistoimattomat tiedostot on ladattu ja kaikki mukautetut asetukset on tallennettu ennen päivityksen käynnistämistä.\r\n\r\nHaluatko jatkaa?");
            }
        }

        public string UpdateSXSeriesFirmwareWarningMessage
        {
            get
            {
                // Warns not to power off during the update. It also states in fixed text that the
                // update can take up to 20 minutes, which the next warning leaves out.
                return string.Format("Olet päivittämässä laiteohjelmistoa. Älä sammuta kojetta tai irrota sitä virtalähteestä päivityksen aikana.\r\n\r\nPäivitys voi viedä jopa 20 minuuttia.\r\n\r\nHaluatko jatkaa?");
            }
        }

        public string UpdateOrionSeriesFirmwareWarningMessage
        {
            get
            {
                return string.Format("Olet päivittämässä laiteohjelmistoa. Älä sammuta kojetta tai irrota sitä virtalähteestä päivityksen aikana.\r\n\r\nHaluatko jatkaa?");
            }
        }
        
        public string FailedToDownloadDataFilesFromDevice
        {
            get
            {
                // Fixed message for a file download from the device that failed.
                return string.Format("Tiedoston lataus laitteelta epäonnistui.");
            }
        }

        
        public string AboutToActivateWarrantiesWarning
        {
            get
            {
                // Confirmation that all warranties for this device are about to be activated,
                // ending with a continue question after a blank line.
                return string.Format("Olet aktivoimassa kaikkia tätä laitetta koskevia takuita.\r\n\r\nHaluatko jatkaa?");
            }
        }

        
        public string ProblemCheckingLicensesAndWarranties
        {
            get
            {
                return string.Format("Lisenssien ja takuiden tarkistuksen yhteydessä sattui virhe. Ota yhteyttä Brimeton tukeen.");
            }
        }
        
        public string ProblemActivatingLicensesAndWarranties
        {
            get
            {
                // Failure text for license and warranty activation. It asks the user to retry in a
                // few minutes and then contact support. ProblemCheckingLicensesAndWarranties
                // covers the checking stage.
                return string.Format("Lisenssien ja takuiden aktivoinnin yhteydessä sattui virhe. Yritä uudelleen muutaman minuutin kuluttua. Jos ongelma jatkuu, ota yhteyttä Brimeton tukeen.");
            }
        }
        
        public string ActivatingLicensesAndWarranties
        {
            get
            {
                return string.Format("Aktivoidaan lisenssejä ja takuita...");
            }
        }
        
        public string IMCurrentlySupportsFullUpdateOfFollowingReceiverTypes
        {
            get
            {
                // Introduces a list of supported receiver types. Each of the three list
                // introductions here ends in a colon, so the caller appends the list.
                return string.Format("Asennustenhallinta tukee tällä hetkellä seuraavien vastaanotintyyppien firmwaren, valintojen ja radioasetusten päivittämistä:");
            }
        }
        
        public string IMCurrentlySupportsFirmwareUpdateOfFollowingReceiverTypes
        {
            get
            {
                return string.Format("Asennustenhallinta tukee tällä hetkellä seuraavien vastaanotintyyppien vastaanoton firmwaren päivityksiä:");
            }
        }
        
        public string IMCurrentlySupportsQueryDeviceInfoOfFollowingReceiverTypes
        {
            get
            {
                return string.Format("Inastallation Manager mahdollistaa tällä hetkellä yhdistämisen seuraaviin vastaanotintyyppeihin ja niiden laitetietojen lukemisen:");
            }
        }
        
        public string FailedToCopyAdditionalDataFilesForDevice
        {
            get
            {
                // Fixed message for additional files that could not be copied to the device.
                return string.Format("Ylimääräisten tiedostojen kopiointi laitteelle epäonnistui.");
            }
        }

        public string CustomDataFoldersToUpload
        {
            get
            {
                // Its text is quoted inside CustomDataFolderInformation, so changing this caption
                // also requires editing that explanation.
                return string.Format("Laitteelle ladattavat mukautetut kansiot");
            }
        }
        
        public string ToDownloadFirmwareForLaterUse
        {
            get
            {
                // A note that starts with an abbreviation for note and refers to a download button
                // in the upper right corner. It takes no arguments.
                return string.Format("Huom.: Klikkaa oikean ylänurkan latauspainiketta ladataksesi laiteohjelmiston myöhempää käyttöä tai vastaanottimen verkkorajapinnan kautta asennusta varten.");
            }
        }
        
        public string SoftkeyRelinquish
        {
            get
            {
                // Relinquish button caption. RelinquishLicenses and RelinquishSubscription are the
                // longer captions for licenses and subscriptions.
                return string.Format("Luovuta");
            }
        }
        
        public string LoginToListLicensesToRelinquish
        {
            get
            {
                // LoginToListLicensesToRelinquish and LoginToListSubscriptionsToRelinquish are
                // parallel prompts that differ in the object: licenses to hand over versus
                // subscriptions to release.
                return string.Format("Kirjaudu sisään nähdäksesi listan luovutettavista lisensseistä");
            }
        }
        
        public string LoginToListSubscriptionsToRelinquish
        {
            get
            {
                return string.Format("Kirjaudu sisään saadaksesi listan vapautettavista tilauksista");
            }
        }
        
        public string SignInToCreateADemo
        {
            get
            {
                return string.Format("Kirjaudu sisään luodaksesi demon");
            }
        }
        
        public string SoftwareLicensesHaveBeenRelinquished
        {
            get
            {
                // SoftwareLicensesHaveBeenRelinquished and SubscriptionsHaveBeenRelinquished each
                // take one item before the noun. For example, "X" gives a sentence saying X's
                // licenses have been handed over and can be given to another device.
                return "Laitteen {0} lisenssit on nyt luovutettu, ja ne voidaan antaa toiselle laitteelle.";
            }
        }
        
        public string SubscriptionsHaveBeenRelinquished
        {
            get
            {
                return "Tuotteen {0} tilaukset on vapautettu ja ne voidaan nyt myöntää toiselle laitteelle.";
            }
        }
        
        public string RelinquishEmailWithDetailsSentTo
        {
            get
            {
                // Template whose {0} follows vastaanottajalle, meaning to the recipient. For
                // example, passing an email address names that address as the recipient of the
                // details message.
                return "Tiedot sisältävä sähköpostiviesti lähetetään vastaanottajalle {0}. Lähetä tämä ja mahdolliset lisätiedot edelleen jakelijallesi, jotta he voivat antaa sinulle uuden laitteen lisenssit.";
            }
        }
        
        public string SoftwareMaintenanceAggreementOnDeviceExpired
        {
            get
            {
                // Template with one item at the end, directly before the period, for when the
                // maintenance agreement lapsed. The value is inserted with its default string
                // conversion, unless the caller formats it first.
                return "Tämän laitteen ohjelmiston ylläpitosopimus raukesi {0}.";
            }
        }
        
        public string DeviceMustHaveCurrentSoftwareWarrantyToRelinquishLicenses
        {
            get
            {
                // Fixed precondition message: the device must have a current software maintenance
                // agreement before licenses can be handed over.
                return string.Format("Laitteella tulee olla tämänhetkinen ohjelmiston ylläpitosopimus, jotta lisensseistä voidaa luopua.");
            }
        }
        
        public string LicensesCannotBeRelinquishedWithin3MonthsOfActivation
        {
            get
            {
                // The three-month period is fixed in the literal. Changing the rule's wording
                // means editing this text.
                return string.Format("Laitteen lisenssejä ei voi luovuttaa kolmen kuukauden sisällä aktivoinnista.");
            }
        }
        
        public string ContactYourDistributerForAdditionalInformation
        {
            get
            {
                return string.Format("Ota yhteyttä jakelijaasi, jos tarvitset lisätietoja.");
            }
        }
        
        public string SelectLicensesToRelinquish
        {
            get
            {
                // SelectLicensesToRelinquish and SelectSubscriptionsToRelinquish are selection
                // prompts for the two relinquish flows.
                return string.Format("Valitse luovutettavat lisenssit");
            }
        }
        
        public string SelectSubscriptionsToRelinquish
        {
            get
            {
                return string.Format("Valitse tilaukset, jotka haluat vapauttaa");
            }
        }
        
        public string NoLicensesAreAbleToBeRelinquishedViaTIM
        {
            get
            {
                // NoLicensesAreAbleToBeRelinquishedViaTIM and
                // NoSubscriptionsAreAbleToBeRelinquishedViaTIM report that nothing in the
                // respective group can be handed over through this tool.
                return string.Format("Linsensseistä ei voi luopua asennusten hallinnan kautta");
            }
        }
        
        public string NoSubscriptionsAreAbleToBeRelinquishedViaTIM
        {
            get
            {
                return string.Format("Tilauksia ei voida vapauttaa Installation Managerin kautta");
            }
        }
        
        public string GettingListOfLicenses
        {
            get
            {
                return string.Format("Lisenssiluetteloa haetaan...");
            }
        }
        
        public string UninstallingProduct
        {
            get
            {
                // UninstallingProduct and UninstallingPreviousVersionOfProduct each take one item
                // as the program name. The second adds a word meaning previous version.
                return "Ohjelman {0} asennusta poistetaan...";
            }
        }
        
        public string RelinquishingLicenses
        {
            get
            {
                // RelinquishingLicenses and RelinquishingSubscriptions are progress texts ending
                // in three dots.
                return string.Format("Lisenssejä luovutetaan...");
            }
        }
        
        public string RelinquishingSubscriptions
        {
            get
            {
                return string.Format("Tilauksia vapautetaan...");
            }
        }
        
        public string UninstallingPreviousVersionOfProduct
        {
            get
            {
                return "Ohjelman {0} edellistä versiota poistetaan...";
            }
        }
        
        public string RelinquishLicenses
        {
            get
            {
                return string.Format("Luovuta lisenssejä");
            }
        }
        
        public string RelinquishSubscription
        {
            get
            {
                return string.Format("Vapauta tilaus");
            }
        }
        
        public string UnableToRelinquishLicenses
        {
            get
            {
                // Fixed failure message for licenses that could not be handed over, ending with a
                // request to contact support.
                return string.Format("Lisenssejä ei voida luovuttaa. Ota yhteyttä Brimeton tukeen.");
            }
        }
        
        public string YouAreAboutToRelinquishLicensesForThisDeviceConfirmation
        {
            get
            {
                // Template whose {0} sits inside escaped double quotes and names the backup
                // folder. For example, passing C:\Backup makes the text show "C:\Backup" in
                // quotes, followed by a blank line and a continue question.
                return "Olet luopumassa tämän laitteen lisensseistä. Et voi tämän jälkeen käyttää ohjelmistoa tällä laitteella. Kaikki Brimeton Data-kansiossa olevat tiedostot varmuuskopioidaan kansioon \"{0}\", josta ne voidaan asentaa toiselle laitteelle.\r\n\r\nHaluatko jatkaa?";
            }
        }
        
        public string GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation
        {
            get
            {
                // Version of the relinquish confirmation without a backup folder. It has no
                // placeholder, so it is wrapped in string.Format. The two spaces before the blank
                // line are kept.
                return string.Format("Olet luopumassa tälle laitteelle tarkoitetuista lisensseistä. Et voi tämän jälkeen käyttää ohjelmistoa tällä laitteella.  \r\n\r\nHaluatko jatkaa?");
            }
        }
        
        public string YouAreAboutToRelinquishSubscriptionsForThisDeviceConfirmation
        {
            get
            {
                // Subscription counterpart of the relinquish confirmations. It takes no arguments.
                return string.Format("Olet vapauttamassa tälle laitteelle myönnettyjä tilauksia. Tämän jälkeen et enää voi käyttää kyseisiä tilauksia tällä laitteella.  \r\n\r\nHaluatko jatkaa?");
            }
        }

        
        public string DoYouWantToExitApplication
        {
            get
            {
                // Template asking whether to exit the program named by {0}.
                return "Haluatko poistua {0} -ohjelmasta?";
            }
        }
        
        public string DownloadUpdates
        {
            get
            {
                // DownloadUpdates is a command caption, while InstallUpdates returns a progress
                // form meaning installing updates. The two keys are not grammatically parallel.
                return string.Format("Lataa päivitykset");
            }
        }
        
        public string InstallUpdates
        {
            get
            {
                return string.Format("Asennetaan päivityksiä");
            }
        }
        
        public string TrySoftware
        {
            get
            {
                // Captions for trying software, assigning licenses, showing device information and
                // listing product upgrade options. None takes an argument.
                return string.Format("Kokeile ohjelmistoa");
            }
        }

        
        public string AssignLicenses
        {
            get
            {
                return string.Format("Määritä lisenssit");
            }
        }

        
        public string DeviceInformation
        {
            get
            {
                return string.Format("Laitteen tiedot");
            }
        }

        
        public string UpgradeOptions
        {
            get
            {
                return string.Format("Tuotteen parannusvaihtoehdot");
            }
        }
        
        public string COMPortSelection
        {
            get
            {
                // COMPortSelection, SelectPCSerialPort and AvailableConnectionPorts give the
                // heading, prompt and list label for choosing a serial port.
                return string.Format("COM-portin (sarjaportin) valinta");
            }
        }
        
        public string SelectPCSerialPort
        {
            get
            {
                return string.Format("Valitse laitteeseen yhdistetty tietokoneen sarjaportti");
            }
        }
        
        public string AvailableConnectionPorts
        {
            get
            {
                return string.Format("Vapaat portit");
            }
        }
        
        public string ReceiverReleaseNotes
        {
            get
            {
                // Caption for receiver release notes. ReleaseNotes is the general counterpart.
                return string.Format("Vastaanottimen julkaisutiedot");
            }
        }

        
        public string Select
        {
            get
            {
                return string.Format("Valitse");
            }
        }
        
        public string WarrantyDetails
        {
            get
            {
                // WarrantyDetails is a section heading. The expiry labels that follow fill its
                // rows.
                return string.Format("Takuutiedot");
            }
        }

        
        public string FirmwareMaintenanceExpiry
        {
            get
            {
                return string.Format("Laiteohjelmiston ylläpidon umpeutuminen");
            }
        }
        
        public string HardwareWarrantyExpiry
        {
            get
            {
                return string.Format("Laitteiston takuun umpeutuminen");
            }
        }
        
        public string NotActivated
        {
            get
            {
                // Status word for items not yet activated, such as a warranty row that has no
                // date.
                return string.Format("Ei aktivoitu");
            }
        }
        
        public string DeviceProperties
        {
            get
            {
                // DeviceProperties is a section heading. Brand, ReceiverType and Model label its
                // first rows.
                return string.Format("Laitteen ominaisuudet");
            }
        }
        
        public string Brand
        {
            get
            {
                return string.Format("Brändi");
            }
        }

        
        public string ReceiverType
        {
            get
            {
                // Returns the same word as Receiver, so a caller comparing shown values against
                // both keys gets a match on either.
                return string.Format("Vastaanotin");
            }
        }
        
        public string Model
        {
            get
            {
                return string.Format("Malli");
            }
        }

        
        public string FirmwareVersion
        {
            get
            {
                // Label for the firmware version. It mixes the English loan word Firmware with the
                // Finnish word for version, unlike most other firmware texts here.
                return string.Format("Firmware versio");
            }
        }

        
        public string DowngradeLimit
        {
            get
            {
                // Label for the firmware downgrade limit. FirmwareDowngradeLimit is the full
                // message for an upload blocked by that limit.
                return string.Format("Alentamisen raja");
            }
        }
        
        public string HardwareVersion
        {
            get
            {
                return string.Format("Laitteistoversio");
            }
        }
        
        public string MonitorVersion
        {
            get
            {
                // HardwareVersion, MonitorVersion, PCBSerialNumber and IMEISerialNumber are
                // device-information row labels.
                return string.Format("Näytön versio");
            }
        }

        
        public string PCBSerialNumber
        {
            get
            {
                return string.Format("PCB-sarjanumero");
            }
        }

        
        public string IMEISerialNumber
        {
            get
            {
                return string.Format("IMEI-sarjanumero");
            }
        }

        
        public string BluetoothModel
        {
            get
            {
                // Bluetooth row labels. The slash in the second label separates the hardware and
                // firmware revisions shown in one value.
                return string.Format("Bluetooth-malli");
            }
        }

        
        public string BluetoothHardwareFirmwareRevision
        {
            get
            {
                return string.Format("Bluetoothin laitteisto-/laiteohjelmistoversio");
            }
        }

        
        public string RadioConfigurationTitle
        {
            get
            {
                // Heading for the radio configuration section. RadioClass, CountryCode,
                // ChannelSpacing and Frequency label its rows.
                return string.Format("Radion konfigurointi");
            }
        }

        
        public string RadioClass
        {
            get
            {
                return string.Format("Luokka");
            }
        }

        
        public string CountryCode
        {
            get
            {
                return string.Format("Maakoodi");
            }
        }

        
        public string ChannelSpacing
        {
            get
            {
                return string.Format("Kanavaväli");
            }
        }

        
        public string Frequency
        {
            get
            {
                return string.Format("Taajuus");
            }
        }
        
        public string ShowAll
        {
            get
            {
                // Returns Näytä kaikki, which DeviceNotLicensedShowAllProducts quotes in its text.
                // Renaming this caption means updating that message too.
                return string.Format("Näytä kaikki");
            }
        }
        
        public string GettingListOfUpgradeOptions
        {
            get
            {
                // Progress texts for fetching upgrade options and unassigned licenses. Both take
                // no arguments.
                return string.Format("Noudetaan listaa päivitysvaihtoehdoista...");
            }
        }
        
        public string GettingListOfUnassignedLicenses
        {
            get
            {
                return string.Format("Noudetaan listaa määrittämättömistä käyttöoikeuksista...");
            }
        }
        
        public string NotApplicableAbbrev
        {
            get
            {
                // Returns "Ei", the same text as No.
                return string.Format("Ei");
            }
        }

        
        public string MaxRadioTransmitPower
        {
            get
            {
                // Row label for maximum radio transmit power. It carries no unit; any unit is
                // added by the caller.
                return string.Format("Radion maksimilähetysteho");
            }
        }
        
        public string OperationSuccess
        {
            get
            {
                // OperationSuccess, OperationAborted and OperationTimedOut are three outcome
                // texts. Only the first ends with a period.
                return string.Format("Toiminto suoritettu.");
            }
        }
        
        public string OperationAborted
        {
            get
            {
                return string.Format("Toiminto keskeytetty");
            }
        }
        
        public string OperationTimedOut
        {
            get
            {
                return string.Format("Toiminta aikakatkaistiin");
            }
        }
        
        public string ConnectingToDeviceFailed
        {
            get
            {
                // Fixed message for a failed connection to the device.
                return string.Format("Laitteeseen yhdistäminen epäonnistui.");
            }
        }
        
        public string TheConnectedDeviceIsNotSupported
        {
            get
            {
                return string.Format("Yhdistetty laite ei ole tuettu.");
            }
        }
        
        public string HWAndFWMismatch
        {
            get
            {
                // Message for firmware that does not match the connected receiver. It is one of
                // several full-sentence firmware rejection texts that follow.
                return string.Format("Valittu laiteohjelma ei ole yhteensopiva yhdistetyn vastaanotinlaitteen kanssa.");
            }
        }
        
        public string FirmwareDowngradeLimit
        {
            get
            {
                // FirmwareDowngradeLimit, FirmwareWarrantyExpired and FirmwareAlreadyInstalled
                // each explain one reason firmware cannot be loaded into the receiver. Each is
                // fixed text.
                return string.Format("Laiteohjelmaa ei voida ladata vastaanottimeen heikennysrajoituksen takia.");
            }
        }
        
        public string FirmwareWarrantyExpired
        {
            get
            {
                return string.Format("Laiteohjelmaa ei voida ladata vastaanottimeen, koska takuu on rauennut.");
            }
        }
        
        public string OpenFWFileFailed
        {
            get
            {
                // Fixed message for a selected firmware file that could not be opened.
                return string.Format("Valitun laiteohjelman avaaminen ei onnistunut.");
            }
        }
        
        public string FirmwareAlreadyInstalled
        {
            get
            {
                return string.Format("Laiteohjelmaa ei voida ladata vastaanottimeen, koska se on jo asennettu.");
            }
        }
        
        public string FirmwareInvalidOrCorrupted
        {
            get
            {
                // Fixed message meaning the firmware is invalid or corrupted.
                return string.Format("Laiteohjelma on väärä tai vioittunut.");
            }
        }
        
        public string ReceiverCommunicationError
        {
            get
            {
                // Fixed message for a communication error with the receiver.
                return string.Format("Vastaanottimen tiedonsiirrossa tapahtui virhe.");
            }
        }
        
        public string ReceiverMissingSerialNumber
        {
            get
            {
                return string.Format("Yhdistetyllä vastaanottimella ei ole sarjanumeroa.");
            }
        }
        
        public string ReceiverIsInMonitorMode
        {
            get
            {
                // Status text meaning the receiver is in monitor mode.
                // ANewerFirmwareVersionIsRequiredToBeInstalled explains that installing below the
                // lowest allowed version puts the receiver into that mode.
                return string.Format("Vastaanotin on valvontatilassa.");
            }
        }
        
        public string ReceiverRejectedOptionKey
        {
            get
            {
                // Fixed message meaning the receiver rejected the option key.
                return string.Format("Vastaanotin hylkäsi asetusavaimen.");
            }
        }
        
        public string CannotOpenRadioConfigurationFile
        {
            get
            {
                // The radio-configuration error texts that follow each name one specific fault and
                // take no arguments, so the caller picks the key matching the fault it found.
                return string.Format("Radion asetustiedoston avaaminen ei onnistunut.");
            }
        }
        
        public string RadioConfigurationInsideReceiverIsCorrupted
        {
            get
            {
                return string.Format("Vastaanottimen sisäinen radiokonfiguraatio on korruptoitunut.");
            }
        }
        
        public string InvalidRadioConfigFile
        {
            get
            {
                return string.Format("Radion asetustiedosto on väärä tai vioittunut.");
            }
        }
        
        public string InvalidChannelSpacing
        {
            get
            {
                return string.Format("Kokoonpanotiedostossa määritetty kanavaväli ei kelpaa.");
            }
        }
        
        public string InvalidCountryCode
        {
            get
            {
                // InvalidChannelSpacing and InvalidCountryCode both refer to a value set in the
                // configuration file, which the text calls kokoonpanotiedosto.
                return string.Format("Kokoonpanotiedostossa määritetty maakoodi ei kelpaa.");
            }
        }
        
        public string UHFTransmitDisabled
        {
            get
            {
                // Fixed message meaning the radio's UHF transmit function is not enabled.
                return string.Format("Radion UHF-lähetystoimintoa ei ole otettu käyttöön.");
            }
        }
        
        public string WrongRadioType
        {
            get
            {
                return string.Format("Radion asetusten määritys ei onnistunut, koska radion tyyppi on väärä.");
            }
        }
        
        public string BandLimitViolation
        {
            get
            {
                return string.Format("Radion asetustiedostossa määritetty kaistanrajoitus on väärä.");
            }
        }
        
        public string ChannelSpacingViolation
        {
            get
            {
                return string.Format("Asetustiedostossa määristetty kanvaväli");
            }
        }
        
        public string WrongFrequencyInConfigFile
        {
            get
            {
                return string.Format("Asetustiedostossa määritetty väärä taajuus/taajuuksia.");
            }
        }
        
        public string SerialNumbersMismatch
        {
            get
            {
                // Fixed message for a configuration-file serial number that does not match the
                // connected device. It names neither number.
                return string.Format("Kokoonpanotiedostossa annettu sarjanumero ei vastaa yhdistettyä laitetta.");
            }
        }
        
        public string NoReceiverRadioInstalled
        {
            get
            {
                return string.Format("Yhdistettyyn laitteeseen liitettyä radiomoduulia ei löydy.");
            }
        }
        
        public string EnsureRadioIsTurnedOn
        {
            get
            {
                // Short instruction to make sure the radio is on, which can follow one of the
                // radio failure messages.
                return string.Format("Varmista, että radio on päällä.");
            }
        }
        
        public string FailedToResetReceiverRadioFrequencyTable
        {
            get
            {
                // Fixed failure texts for setting individual radio values on the connected device:
                // frequency table reset, frequency, country code, band limits, channel spacing and
                // network identifier.
                return string.Format("Yhdistetyn laitteen frekvenssitaulua ei voitu nollata.");
            }
        }
        
        public string FailedToSetReceiverFrequency
        {
            get
            {
                return string.Format("Yhdistetyn laitteen radiotaajuutta ei voitu määrittää.");
            }
        }
        
        public string FailedToSetReceiverCountryCode
        {
            get
            {
                return string.Format("Yhdistetyn laitteen maakoodia ei voitu määrittää.");
            }
        }
        
        public string FailedToSetRadioFrequencyBandLimit
        {
            get
            {
                return string.Format("Yhdistetyn laitteen minimi- tai maksimiradiotaajuutta ei voitu määrittää.");
            }
        }
        
        public string FailedToSetRadioChannelSpacing
        {
            get
            {
                return string.Format("Yhdistetyn laitteen radiokanavaväliä ei voitu määrittää.");
            }
        }
        
        public string FailedToSetRadioNetworkId
        {
            get
            {
                return string.Format("Yhdistetyn laitteen verkon tunnusta ei voitu määrittää.");
            }
        }
        
        public string WrongReceiverTypeInOptionKey
        {
            get
            {
                return string.Format("Toimintokoodiin koodattu vastaanottimen tyyppi ei vastaa yhdistetyn laitteen tyyppiä.");
            }
        }
        
        public string WrongOptionKey
        {
            get
            {
                return string.Format("Toimintokoodi on väärä tai korruptoitunut.");
            }
        }
        
        public string OpenSerialPortFailed
        {
            get
            {
                // Fixed message for a COM port that could not be opened. It takes no port name.
                return string.Format("COM-porttia ei voitu avata.");
            }
        }
        
        public string FailedToOpenRadioConnection
        {
            get
            {
                // Fixed failure texts for opening the radio connection and reading the radio
                // settings.
                return string.Format("Yhteyttä vastaanottimen radiomoduuliin ei voitu muodostaa.");
            }
        }
        
        public string FailedToReadRadioConfiguration
        {
            get
            {
                return string.Format("Radioasetuksia ei voitu hakea vastaanottimesta.");
            }
        }

        public string FailedToTurnOffTheRadio
        {
            get
            {
                // FailedToTurnOffTheRadio and FailedToTurnOnTheRadio are fixed messages for the
                // two power-state changes.
                return string.Format("Radion sulkeminen epäonnistui.");
            }
        }

        
        public string FailedToTurnOnTheRadio
        {
            get
            {
                return string.Format("Radion päälle laittaminen epäonnistui.");
            }
        }
        
        public string RadioFirmwareAutoSynchronizationFailed
        {
            get
            {
                // Failure text for the radio firmware auto-synchronisation.
                // RadioFirmwareAutoSynchronizationInProgress and
                // RadioFirmwareAutoSynchronizationCompleted give the running and finished states.
                return string.Format("Radion laiteohjelmiston automaattinen synkronisointi epäonnistui.");
            }
        }
        
        public string RadioFirmwareOutOfSynchronizationWithGNSSFirmware
        {
            get
            {
                return string.Format("Radion laiteohjelmistoa ei ole synkronisoitu GNSS:n laiteohjelmiston kanssa.");
            }
        }
        
        public string RebootReceiverAndLeavePowerOnForFiveMinutes
        {
            get
            {
                // The five-minute wait is fixed in the literal. The text also suggests running the
                // installer again so the updated radio settings take effect.
                return string.Format("Käynnistä vastaanotin uudelleen ja jätä virta päälle viideksi minuutiksi ennen radion käyttämistä. Voit myös joutua ajamaan asennusten hallinnan uudestaan varmistaaksesi, että päivitetyt radioasetukset toimivat vastaanottimessa.");
            }
        }
        
        public string FailedToRetrieveRadioPowerLevel
        {
            get
            {
                // Failure texts for reading and setting the radio module's power level.
                return string.Format("Tehotason nouto radiomoduulista epäonnistui.");
            }
        }
        
        public string FailedToSetRadioPowerLevel
        {
            get
            {
                return string.Format("Tehotason asetus radiomoduuliin epäonnistui.");
            }
        }
        
        public string EstablishingCommunicationWithReceiver
        {
            get
            {
                // First of the receiver progress texts. Each ends in three dots and takes no
                // arguments, so each can be shown as a status line during its stage.
                return string.Format("Muodostetaan tiedonsiirtoyhteyttä yhdistettyyn GNSS-laitteeseen...");
            }
        }

        public string RetrievingReceiverSystemInformation
        {
            get
            {
                return string.Format("Noudetaan vastaanotinjärjestelmän tietoja...");
            }
        }
        
        public string ValidatingReceiverFirmware
        {
            get
            {
                return string.Format("Todennetaan vastaanottimen laiteohjelmaa...");
            }
        }
        
        public string UploadingFirmwareToReceiver
        {
            get
            {
                return string.Format("Siirretään laiteohjelmaa palvelimelle...");
            }
        }
        
        public string SwappingFirmwareInFlash
        {
            get
            {
                return string.Format("Vaihdetaan laiteohjelmaa flash-muistista...");
            }
        }

        
        public string RebootingReceiver
        {
            get
            {
                return string.Format("Vastaanotinta käynnistetään uudelleen...");
            }
        }

        
        public string ErasingFlashMemory
        {
            get
            {
                return string.Format("Tyhjennetään flash-muistia...");
            }
        }
        
        public string FirmwareUploadCompleted
        {
            get
            {
                // Progress text for a completed upload, saying the receiver is restarting.
                // RebootingReceiver is the plain restart text.
                return string.Format("Laiteohjelman lataus valmis. Vastaanotin käynnistyy uudelleen...");
            }
        }
        
        public string UpdatingReceiverOptions
        {
            get
            {
                // Progress texts for receiver options, warranty and radio settings.
                // UpdatingRadioConfigCompleted and UpdatingOptionCompleted are their finished
                // forms.
                return string.Format("Päivitetään vastaanottimen asetuksia...");
            }
        }

        
        public string UpdatingReceiverWarranty
        {
            get
            {
                return string.Format("Vastaanottimen takuuta päivitetään...");
            }
        }

        
        public string UpdatingRadioConfiguration
        {
            get
            {
                return string.Format("Päivitetään radion asetuksia...");
            }
        }
        
        public string UpdatingRadioConfigCompleted
        {
            get
            {
                return string.Format("Radion asetukset päivitetty.");
            }
        }
        
        public string UpdatingOptionCompleted
        {
            get
            {
                return string.Format("Vastaanottimen asetusten päivitys valmis.");
            }
        }
        
        public string RetrievingSysInfoCompleted
        {
            get
            {
                // Finished form of the system-information retrieval, matching
                // RetrievingReceiverSystemInformation.
                return string.Format("Vastaanotinjärjestelmän tiedot noudettu.");
            }
        }

        public string UploadingFirmware
        {
            get
            {
                // The UploadingFirmware variants after this one append a sub-stage after a spaced
                // hyphen: copying, erasing, formatting, or failure.
                return string.Format("Siirretään laiteohjelmaa...");
            }
        }
        
        public string UploadingFirmwareCopyingData
        {
            get
            {
                return string.Format("Siirretään laiteohjelmaa - kopioidaan tietoja...");
            }
        }
        
        public string UploadingFirmwareErasingData
        {
            get
            {
                return string.Format("Siirretään laiteohjelmaa - poistetaan tietoja...");
            }
        }

        
        public string UploadingFirmwareFormattingData
        {
            get
            {
                return string.Format("Siirretään laiteohjelmaa - alustetaan tietoja...");
            }
        }
        
        public string UploadingFirmwareFailed
        {
            get
            {
                return string.Format("Siirretään laiteohjelmaa - laiteohjelman siirto epäonnistui.");
            }
        }
        
        public string SwitchingBaudRate
        {
            get
            {
                // Progress text for a serial baud-rate change. It takes no rate value.
                return string.Format("Vaihdetaan baudinopeutta...");
            }
        }

        
        public string RetrievingRadioConfiguration
        {
            get
            {
                // RetrievingRadioConfiguration and RetrievingRadioConfigurationCompleted give the
                // running and finished states of reading the radio configuration.
                return string.Format("Noudetaan tietoja radiokonfiguraatiosta...");
            }
        }
        
        public string RetrievingRadioConfigurationCompleted
        {
            get
            {
                return string.Format("Tiedot radiokonfiguraatiosta noudettu.");
            }
        }
        
        public string RadioFirmwareAutoSynchronizationInProgress
        {
            get
            {
                return string.Format("Radion laiteohjelmiston automaattinen synkronisointi on kesken...");
            }
        }
        
        public string RadioFirmwareAutoSynchronizationCompleted
        {
            get
            {
                return string.Format("Radion laiteohjelmiston automaattinen synkronisointi on valmis");
            }
        }
        
        public string PleaseUpdateOS
        {
            get
            {
                // Fixed advice to download an operating-system update from the website.
                return string.Format("Lataa käyttöjärjestelmäpäivitys Brimeton kotisivuilta.");
            }
        }
        
        public string MicrosoftDepricateSHA1InFavorOfSHA2
        {
            get
            {
                return string.Format("Microsoft on julkaissut varmentajia koskevia käytäntöjä, jotka paheksuvat SHA-1-algoritmin käyttöä SSL- ja Code Signing -sertifikaateissa SHA-2:n eduksi.");
            }
        }
        
        public string UnfortunatelyDeviceOnlySupportsSHA1
        {
            get
            {
                // Template with one item for the device. It is one of several texts about the
                // device supporting only SHA-1.
                return "Valitettavasti laitteen {0} käyttöjärjestelmä tukee ainoastaan SHA-1-turvallisuusalgoritmiä. Täten emme voi tarjota turvallista kommunikointitapaa näiden laitteden ja palvelintemme välillä.";
            }
        }
        
        public string BrimetoTakesSecurityOfCommunicationsSeriously
        {
            get
            {
                // Template with a single {0} near the end, naming the device. The rest of the text
                // is fixed.
                return "Brimeto ottaa viestiliikenteesi ja datasi vakavasti. Heinäkuun 7. päivästä 2016 lähtien emmem enää tue AccessSynciä tai Equipment Manageria laitteella {0}. Tämä tarkoittaa myös sitä, että turvatun yhteyden kautta siirretyt sivut eivät näy Internet Explorerilla.";
            }
        }
        
        public string WarningSSLSecurityCertificatesWillExpire
        {
            get
            {
                return string.Format("Varoitus: SSL-turvallisuussertifikaatti raukeaa 7. heinäkuuta 2016.");
            }
        }
        
        public string YourDeviceCurrentlyHasOperatingSystemVersionInstalled
        {
            get
            {
                // Template with two items: {0} for the controller type and {1} for the installed
                // operating-system version. For example, ("X", "6.1") fills them in that order.
                return "Ohjaintyypilläsi {0} on tällä hetkellä käyttöjärjestelmän versio {1} asennettuna.";
            }
        }

        
        public string WeRecommendYouUpdateYouDeviceOperatingSystem
        {
            get
            {
                // Template with two items: {0} for what should be updated and {1} for the target
                // version. The suffix after {1} means or newer.
                return "Suosittelemme, että päivität {0} -käyttöjärjestelmäsi versioon {1} tai sitä uudempaan.";
            }
        }
        
        public string VersionAddsSupportForSHA2
        {
            get
            {
                // Template with one item for the version that adds SHA-2 support.
                return "Versio {0} tuo mukanaan tuen SSL-sertifikaateille, jotka on allekirjoitettu SHA-2-/SHA-256-algoritmillä.";
            }
        }
        
        public string IndustryOlderVersionSHA1Insecure
        {
            get
            {
                return string.Format("Vanhemmassa versiossa (SHA-1) on turvallisuusriskejä ja tuki yhteydelle sen kautta geospatiaalisiin laitteisiin loppui 7.7.2016.");
            }
        }
        
        public string ApplicationsWillStopWorking
        {
            get
            {
                // Fixed text listing what stops working without an OS update. It takes no device
                // name.
                return string.Format("Sovellukset kuten AccessSync ja Equipment Manager sekä yhteys turvattuihin verkkosivuihin Internet Explorerin kautta eivät toimi, jos käyttöjärjestelmää ei päivitetä.");
            }
        }
        
        public string ToAvoidIssuesUpdateASAP
        {
            get
            {
                return string.Format("Yhteysongelmien välttämiseksi laitteellasi suosittelemme, että asennat tämän päivityksen niin pian kuin voit.");
            }
        }
        
        public string ClickMoreInformationForInstructionsOnInstallNewerOS
        {
            get
            {
                // Quotes Lisätietoja, which matches MoreInformation.
                return string.Format("Klikkaa \"Lisätietoja\" lukeaksesi ohjeet käyttöjärjestelmän uuden version asentamisesta.");
            }
        }

        
        public string IAgree
        {
            get
            {
                // IAgree is the short acceptance caption, and IAcceptTermsOfLicenseAgreement is
                // the full checkbox sentence.
                return string.Format("Hyväksyn");
            }
        }
        
        public string ThisVersionIsNotSupportedOn32BitWindows
        {
            get
            {
                // Template whose {0} follows tätä, meaning this version of {0}. The 32 is fixed
                // text.
                return "32-bittinen Windows-käyttöjärjestelmä ei tue tätä {0} -versiota.";
            }
        }
        
        public string TechnicalAssuranceExpiry
        {
            get
            {
                // TechnicalAssuranceExpiry and AccidentalDamageExpiry are row labels alongside the
                // other warranty expiry labels.
                return string.Format("Teknisen ylläpidon vanheneminen");
            }
        }
        
        public string AccidentalDamageExpiry
        {
            get
            {
                return string.Format("Tahattomien vahinkojen vanheneminen");
            }
        }
        
        public string UnableToSetHardwareWarrantyDate
        {
            get
            {
                // UnableToSetHardwareWarrantyDate and UnableToSetNextServiceDate are fixed failure
                // texts with no date argument.
                return string.Format("Laiteohjelmiston takuun päivämäärän asetus epäonnistui");
            }
        }
        
        public string UnableToSetNextServiceDate
        {
            get
            {
                return string.Format("Seuraavan huoltopäivän asetus epäonnistui");
            }
        }
        
        public string UnableToUpdateFirmware
        {
            get
            {
                return string.Format("Laiteohjelmiston päivitys ei onnistu");
            }
        }

        
        public string BatteryStatusOk
        {
            get
            {
                // BatteryStatusOk and BatteryLevel are row labels. BatteryPercent is the separate
                // template that formats a percentage.
                return string.Format("Akun tila OK");
            }
        }

        
        public string BatteryLevel
        {
            get
            {
                return string.Format("Akun varaustaso");
            }
        }

        
        public string NextServiceDate
        {
            get
            {
                return string.Format("Seuraava huoltopäivä");
            }
        }

        
        public string BatteryLevelTooLowToInstallFirmware
        {
            get
            {
                // Starts with a lower-case letter, unlike most messages here. The text asks the
                // user to replace the battery and try again.
                return string.Format("akun varaustaso on liian alhainen laiteohjelmiston asennukselle. Vaihda akku ja kokeile uudelleen.");
            }
        }
        
        public string ConfiguringThisReceiverRequiresTwoIterations
        {
            get
            {
                // Two paragraphs separated by a blank line: the configuration needs two runs, with
                // the update run again after the firmware update, followed by a continue question.
                return string.Format("Tämän vastaanottimen konfigurointi edellyttää kahta iteraatiota. Kun laiteohjelmisto on päivitetty, sinun tulee suorittaa päivitys uudelleen.\r\n\r\nHaluatko jatkaa?");
            }
        }

        public string UnsupportedInstrument
        {
            get
            {
                // UnsupportedInstrument and NoInstrumentDetected are short status texts. Neither
                // ends with a period.
                return string.Format("Tukematon koje");
            }
        }

        public string NoInstrumentDetected
        {
            get
            {
                return string.Format("Ei havaittuja kojeita");
            }
        }

        
        public string UnableToApplyOptionKeyToSXSeriesInstrument
        {
            get
            {
                return string.Format("Optio-näppäimen liittäminen SX Series -kojeeseen epäonnistui");
            }
        }

        public string ErrorCheckingOptions
        {
            get
            {
                // Fixed error text for a failure while checking options.
                return string.Format("Vaihtoehtoja tarkasteltaessa tapahtui virhe");
            }
        }
        
        public string CancelIsNotPermittedAtThisTime
        {
            get
            {
                // CancelIsNotPermittedAtThisTime and TheInstrumentIsCurrentlyBusy are fixed texts
                // that a caller can show when a cancel request arrives during a stage that cannot
                // be interrupted.
                return string.Format("Peruutus ei ole sallittua juuri nyt");
            }
        }
        
        public string TheInstrumentIsCurrentlyBusy
        {
            get
            {
                return string.Format("Koje on juuri nyt varattu");
            }
        }

        public string BrimetoScanningTotalStation
        {
            get
            {
                return string.Format("Brimeton laserkeilaustakymetri");
            }
        }

        public string TotalStation
        {
            get
            {
                // Returns the plain word Takymetri.
                return string.Format("Takymetri");
            }
        }

        public string ConnectDevice
        {
            get
            {
                return string.Format("Yhdistä laite");
            }
        }
        
        public string IMCurrentlySupportsUpdateOfOptionsOfFollowingDevices
        {
            get
            {
                // These three list introductions end in a colon, so the caller appends the device
                // list after them.
                return string.Format("Installation Manager tukee tällä hetkellä asetusten päivitystä seuraavilla laitteilla:");
            }
        }
        
        public string IMCurrentlySupportsFullUpdateOfFollowingDevices
        {
            get
            {
                return string.Format("Installation Manager tukee tällä hetkellä laiteohjelmiston ja optioiden päivitystä seuraavilla laitteilla:");
            }
        }
        
        public string IMCurrentlySupportsFirmwareUpdateOfFollowingDevices
        {
            get
            {
                return string.Format("Installation Manager tukee tällä hetkellä laiteohjelmiston päivitystä seuraavilla laitteilla:");
            }
        }
        
        public string ToDownloadDeviceFirmwareForLaterUse
        {
            get
            {
                // Version of the download note for device firmware, referring to a Download button
                // in the upper-right corner.
                return string.Format("Huom. Voit ladata laiteohjelmiston myöhemmin klikkaamalla oikean yläkulman Download-painiketta.");
            }
        }
        
        public string ConnectingToSXSeriesInstrument
        {
            get
            {
                return string.Format("Yhdistetään SX Series -kojeeseen...");
            }
        }

        public string InstrumentName
        {
            get
            {
                return string.Format("Kojeen nimi");
            }
        }

        public string UpdatingNextSeriveDate
        {
            get
            {
                // Progress texts for updating the next service date, the hardware warranty date
                // and the instrument options.
                return string.Format("Seuraavaa huoltopäivää päivitetään...");
            }
        }
        
        public string UpdatingHardwareWarrantyDate
        {
            get
            {
                return string.Format("Laitteiston takuupäivämäärää päivitetään...");
            }
        }
        
        public string UpdatingInstrumentOptions
        {
            get
            {
                return string.Format("Kojeen asetuksia päivitetään...");
            }
        }
        
        public string SearchingForInstrument
        {
            get
            {
                // SearchingForInstrument and ConnectedToInstrument give the search state and the
                // connected state.
                return string.Format("Kojetta etsitään...");
            }
        }
        
        public string ConnectedToInstrument
        {
            get
            {
                return string.Format("Yhdistetty kojeeseen");
            }
        }
        
        public string Started
        {
            get
            {
                // Started and Canceling are generic state words. Canceling ends in three dots as
                // an ongoing state.
                return string.Format("Aloitettu");
            }
        }
        
        public string Canceling
        {
            get
            {
                return string.Format("Peruutetaan...");
            }
        }
        
        public string UpdatingFirmware
        {
            get
            {
                return string.Format("Laiteohjelmistoa päivitetään...");
            }
        }
        
        public string UpdatingFirmwareStep
        {
            get
            {
                // Template with two items in {0}/{1} form, for the current step and the total. For
                // example, string.Format(UpdatingFirmwareStep, 2, 3) gives "Piiriohjelmiston
                // päivitetään - Vaihe 2/3...".
                return "Piiriohjelmiston päivitetään - Vaihe {0}/{1}...";
            }
        }
        
        public string InternalRadio
        {
            get
            {
                return string.Format("Sisäinen radio");
            }
        }

        public string NetworkID
        {
            get
            {
                // Short label for the network identifier. FailedToSetRadioNetworkId is the
                // matching failure text.
                return string.Format("Verkko ID");
            }
        }

        public string OpticalAndScanning
        {
            get
            {
                // Contains two ampersands. string.Format treats & as an ordinary character, so the
                // returned value holds both.
                return string.Format("Optinen && skannaus");
            }
        }

        public string CheckingForUpdatedDeviceDrivers
        {
            get
            {
                // Progress text for checking for updated device drivers.
                return string.Format("Päivitettyjä laiteajureita tarkistetaan...");
            }
        }

        public string MadeInChina
        {
            get
            {
                return string.Format("Valmistettu Kiinassa");
            }
        }

        public string LicenseAgreement
        {
            get
            {
                return string.Format("Käyttöoikeussopimus");
            }
        }
        
        public string PleaseReviewLicenseTermsBeforeInstalling
        {
            get
            {
                // Prompt to read the license terms before installing, shown under the
                // LicenseAgreement heading.
                return string.Format("Tutustu käyttöehtoihin ennen asennusta");
            }
        }
        
        public string IAcceptTermsOfLicenseAgreement
        {
            get
            {
                return string.Format("Hyväksyn käyttöoikeussopimuksen ehdot.");
            }
        }

        public string Certificates
        {
            get
            {
                // Slash form meaning certificate or certificates, so one label covers both counts.
                return string.Format("Varmenne/varmenteet");
            }
        }

        public string InstallingFirmware
        {
            get
            {
                return string.Format("Laiteohjelmistoa asennetaan...");
            }
        }
        
        public string UnableToApplyOptionKeyToInstrument
        {
            get
            {
                // Fixed failure texts for applying an option key and setting a variable on the
                // instrument.
                return string.Format("Asetusavainta ei voitu käyttää kojeeseen");
            }
        }

        public string UnableToSetVariableOnInstrument
        {
            get
            {
                return string.Format("Muuttujan asettaminen kojeeseen epäonnistui");
            }
        }

        public string InstrumentCommunicationsDriverNotInstalled
        {
            get
            {
                // Fixed message that the instrument communications driver is not installed.
                return string.Format("Kojeen tietoliikenneohjainta ei ole asennettu");
            }
        }
        
        public string Disconnecting
        {
            get
            {
                return string.Format("Katkaistaan yhteys");
            }
        }
        
        public string InstallingOptions
        {
            get
            {
                // InstallingOptions and CheckingOptions are progress texts ending in three dots.
                return string.Format("Asetuksia asennetaan...");
            }
        }

        
        public string CheckingOptions
        {
            get
            {
                return string.Format("Tarkistetaan asetuksia...");
            }
        }
        
        public string SelectFolderToDownloadCertificateFilesTo
        {
            get
            {
                return string.Format("Valitse kansio, jonne haluat tallentaa varmenteet");
            }
        }
        
        public string InvalidTermedLicenseCannotBeAppliedToTheDevice
        {
            get
            {
                // Fixed message that an invalid termed license cannot be used with this device.
                return string.Format("Kelpaamatonta määräaikaista lisenssiä ei voida käyttää tämän laitteen kanssa.");
            }
        }
        
        public string ProblemSettingInstallDate
        {
            get
            {
                // Fixed message for a failure while setting the install date.
                return string.Format("Asennetun päivämäärän asettamisen yhteydessä tapahtui virhe.");
            }
        }
        
        public string ConnectingToInstrument
        {
            get
            {
                return string.Format("Yhteys kojeeseen...");
            }
        }
        
        public string ConfigurationState
        {
            get
            {
                // ConfigurationState is a row label. Configured and NotConfigured are the values
                // that can fill it.
                return string.Format("Konfiguroinnin tila");
            }
        }
        
        public string HorizontalAngularAccuracy
        {
            get
            {
                // Row labels for horizontal and vertical angular accuracy. Neither carries a unit.
                return string.Format("Horisontaalinen kulmatarkkuus");
            }
        }
        
        public string VerticalAngularAccuracy
        {
            get
            {
                return string.Format("Vertikaalinen kulmatarkkuus");
            }
        }
        
        public string UnableToGenerateCertificateNoConfigurationApplied
        {
            get
            {
                // Template with one serial number as {0}. The rest of the text says no
                // configuration has been applied to the device, so no certificate could be
                // generated.
                return "Varmenteen luominen sarjanumerolle {0} epäonnistui, sillä mitään konfiguraatiota ei ole käytetty laitteessa.";
            }
        }
        
        public string SerialNumberIsLicensedForADifferentConfiguration
        {
            get
            {
                // Template with one serial number, followed by a blank line and a question whether
                // to create a certificate for the configuration already applied to the instrument.
                return "Sarjanumeron {0} käyttöoikeus on myönnetty eri konfiguraatiolle kuin sille, joka on jo käytössä laitteella.\r\n\r\nHaluatko jatkaa ja luoda varmenteen konfiguraatiolle, jota on jo käytetty kojeeseen?";
            }
        }
        
        public string CheckingForConfigurationCertificate
        {
            get
            {
                // CheckingForConfigurationCertificate and CheckingForServiceCertificate are
                // progress texts for the two certificate kinds.
                return string.Format("Tarkistetaan konfigurointivarmennetta...");
            }
        }
        
        public string CheckingForServiceCertificate
        {
            get
            {
                return string.Format("Tarkistetaan palveluvarmennetta...");
            }
        }
        
        public string ErrorDownloadingConfigurationCertificate
        {
            get
            {
                // ErrorDownloadingConfigurationCertificate and ErrorDownloadingServiceCertificate
                // each take the serial number as {0}. Neither ends with a period.
                return "Konfigurointivarmenteen latauksen sarjanumerolle {0} yhteydessä tapahtui virhe";
            }
        }
        
        public string ErrorDownloadingServiceCertificate
        {
            get
            {
                return "Palveluvarmenteen latauksen sarjanumerolle {0} yhteydessä tapahtui virhe";
            }
        }
        
        public string NoCertificatesAreAvailableForSerialNumber
        {
            get
            {
                // Template with one serial number. For example, "123" gives "Varmenteita ei ole
                // saataville sarjanumerolle 123".
                return "Varmenteita ei ole saataville sarjanumerolle {0}";
            }
        }
        
        public string Configured
        {
            get
            {
                return string.Format("Konfiguroitu");
            }
        }
        
        public string NotConfigured
        {
            get
            {
                return string.Format("Konfiguroimaton");
            }
        }
        
        public string SoftkeyUninstall
        {
            get
            {
                // Returns Poista asennus. ThereIsAlreadyADemoVersionInstalled and
                // DowngradeInstructionsWithAutomaticUninstall quote this exact text, so the three
                // must be kept in step.
                return string.Format("Poista asennus");
            }
        }
        
        public string FirmwareTooOldToSupportSubscriptionLicenses
        {
            get
            {
                // Template with one item for the minimum firmware version, placed directly before
                // the final period.
                return "Laiteohjelmisto on liian vanha tilauslisenssien tukemiseen. Laiteohjelmiston version on oltava vähintään {0}.";
            }
        }
        
        public string ANewerFirmwareVersionIsRequiredToBeInstalled
        {
            get
            {
                // Four paragraphs. The triple \r\n before the last one leaves two blank lines
                // instead of one. The text warns that installing below the lowest allowed version
                // puts the receiver into monitor mode.
                return string.Format("Uudempi piiriohjelmistoversio on asennettava.\r\n\r\nValitse ja asenna uudempi versio. Jos yrität asentaa ohjelmoitua alinta versiosta pienemmän version, vastaanotin siirtyy monitoritilaan.\r\n\r\n\r\nOta yhteyttä valtuutettuun jälleenmyyjään, jos takuu on päättynyt eikä uudempaa piiriohjelmaversiota ole valittavilla asennusta varten.");
            }
        }
        
        public string ANewerFirmwareVersionIsRequiredToBeInstalledOnTheDevice
        {
            get
            {
                // Template whose {0} is joined to a hyphenated suffix meaning for the instrument.
                // The argument should be a bare name with no trailing hyphen.
                return "Uudempi piiriohjelmistoversio on asennettava {0}-kojeelle.";
            }
        }

        
        public string EM130RadioModule
        {
            get
            {
                return string.Format("EM130-radiomoduuli");
            }
        }

        
        public string ResettingReceiverToFactoryDefault
        {
            get
            {
                // Progress text for a factory reset of the receiver. It states in fixed text that
                // the reset can take up to one minute.
                return string.Format("Vastaanottimen tehdasasetuksia palautetaan. Tämä voi kestää jopa 1 minuutin. Ole hyvä ja odota...");
            }
        }

        public string ApplyingRadioConfiguration
        {
            get
            {
                // ApplyingRadioConfiguration is the progress text, and
                // UnableToApplyRadioConfigurationToDevice the failure text, for applying a radio
                // configuration to a device.
                return string.Format("Radiokokoonpanoa sovelletaan...");
            }
        }

        
        public string UnableToApplyRadioConfigurationToDevice
        {
            get
            {
                return string.Format("Radiokokoonpanoa ei voi käyttää laitteessa");
            }
        }

        
        public string UnableToReadInformationFromInstrument
        {
            get
            {
                // Fixed message for information that could not be read from the instrument.
                // DisconnectedFromInstrument covers a lost connection.
                return string.Format("Instrumentin tietoja ei voi lukea");
            }
        }

        
        public string DisconnectedFromInstrument
        {
            get
            {
                return string.Format("Irrotettu kojeesta");
            }
        }

        
        public string RetrievingSystemInformationFromInstrument
        {
            get
            {
                // Progress texts for reading system information from the instrument and for
                // connecting to a device.
                return string.Format("Järjestelmätietoja haetaan kojeesta...");
            }
        }

        
        public string ConnectingToDevice
        {
            get
            {
                return string.Format("Yhteyttä muodostetaan laitteeseen...");
            }
        }

        public string UpdateDeviceFirmwareWarningMessage
        {
            get
            {
                // Same two-paragraph warning as UpdateOrionSeriesFirmwareWarningMessage, except
                // that it uses the word for device instead of instrument.
                return string.Format("Olet päivittämässä laiteohjelmistoa. Älä sammuta laitetta tai irrota sitä virtalähteestä päivityksen aikana.\r\n\r\nHaluatko jatkaa?");
            }
        }

        
        public string RetrievingDeviceInformation
        {
            get
            {
                // Progress text for retrieving device information. It takes no arguments.
                return string.Format("Laitteen tietojen haetaan...");
            }
        }

        
        public string FailedToSetTheDefaultSettings
        {
            get
            {
                // Fixed failure text for applying default settings to the original profile.
                return string.Format("Oletusasetusten asettaminen alkuperäiseen profiiliin epäonnistui.");
            }
        }

        
        public string ValidatingDeviceFirmware
        {
            get
            {
                // Progress text for validating device firmware. ValidatingReceiverFirmware is the
                // receiver counterpart.
                return string.Format("Laitteen piiriohjelmistoa validoidaan...");
            }
        }

        
        public string Radio
        {
            get
            {
                // From here to the end, getters return their literal directly without
                // string.Format. Because these literals hold no braces, the result is the same as
                // if they were wrapped. A template added here with {0} could be returned the same
                // way without throwing.
                return "Radio";
            }
        }

        
        public string Accessories
        {
            get
            {
                // Section label for accessories. It is a direct literal like the other properties
                // that close the class.
                return "Varusteet";
            }
        }

        
        public string RTXStatus
        {
            get
            {
                // RTXStatus is the row label, and RTXActive and RTXExpired are its two values.
                return "RTX-tila";
            }
        }

        
        public string RTXActive
        {
            get
            {
                return "Aktiivinen";
            }
        }

        
        public string RTXExpired
        {
            get
            {
                // Capitalised form of the word Expired returns in lower case. The two differ only
                // in their first letter.
                return "Vanhantunut";
            }
        }

        
        public string LicenseExpiryDate
        {
            get
            {
                // Row label for the license expiry date. It takes no date; the caller shows the
                // value beside it.
                return "Lisenssin päättymispäivä";
            }
        }
    }
}
