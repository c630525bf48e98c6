/*
 * Supplies the Latvian user-interface text as a fixed set of read-only string properties. Each
 * getter returns one constant literal, with no lookup, no fields and no shared state, so instances
 * are interchangeable and the order of calls never matters. Callers read a property, and for
 * templates that hold composite placeholders such as {0} and {1} they fill those in themselves,
 * for instance with String.Format. Other templates carry a $(ProductFullName) token that
 * String.Format passes through untouched, so replacing it needs a separate step. Line breaks
 * inside messages are written as \r\n pairs, and a doubled pair separates paragraphs.
 */
using System;

namespace Brimeto.InstallManager.Installer
{
    /// <summary>
    /// Declared internal, so only code in the same assembly can create or read it. It has no
    /// explicit constructor, so the default parameterless one applies. Because no member keeps any
    /// state, any two instances return identical text for every property.
    /// </summary>
    internal class LocalisedTranslationManager
    {
        /// <summary>
        /// Like each property in this class, this is a get-only property whose body is a single
        /// return of a string literal. There is no setter, so the text cannot be changed at run
        /// time, and every read returns an equal string.
        /// </summary>
        public string Yes
        {
            get
            {
                return "Jā";
            }
        }

        /// <summary>
        /// Caption text only. Nothing in this class decides which answer a button stands for, so
        /// code that pairs this with Yes owns that mapping and must not compare displayed text to
        /// work out which one was chosen.
        /// </summary>
        public string No
        {
            get
            {
                return "Nē";
            }
        }

        /// <summary>
        /// The Softkey-prefixed members return short button captions with no trailing punctuation,
        /// unlike status texts such as Completed. They can therefore be placed on a button as
        /// returned, without trimming a period or ellipsis.
        /// </summary>
        public string SoftkeyCancel
        {
            get
            {
                return "Atcelt";
            }
        }

        public string SoftkeyClose
        {
            get
            {
                return "Aizvērt";
            }
        }

        public string SoftkeyFinish
        {
            get
            {
                return "Beigt";
            }
        }

        /// <summary>
        /// Returned as two plain ASCII letters, with no placeholder and no punctuation, like the
        /// other softkey captions in this group.
        /// </summary>
        public string SoftkeyOk
        {
            get
            {
                return "OK";
            }
        }

        /// <summary>
        /// A fixed title with no placeholders. If it is passed to String.Format along with
        /// arguments, the extra arguments are ignored and the text comes back unchanged.
        /// </summary>
        public string Error
        {
            get
            {
                return "Kļūda";
            }
        }

        /// <summary>
        /// A generic fallback message that takes no arguments, unlike AppHasEncounteredAnError. It
        /// can be shown as it is when no detail about the failure is available.
        /// </summary>
        public string UnknownError
        {
            get
            {
                return "Nezināma kļūda";
            }
        }

        /// <summary>
        /// Online and Offline are single status words with no punctuation. The choice between them
        /// rests with the caller, because this class holds no connection state.
        /// </summary>
        public string Offline
        {
            get
            {
                return "Bezssaiste";
            }
        }

        /// <summary>
        /// This property and TranslatedLanguageEnglishName return the same literal, so code showing
        /// either one gets identical output. Neither carries a culture code; that is kept
        /// separately in TranslatedCulture.
        /// </summary>
        public string TranslatedLanguage
        {
            get
            {
                return "Latvian";
            }
        }

        public string TranslatedLanguageEnglishName
        {
            get
            {
                return "Latvian";
            }
        }

        /// <summary>
        /// A two-letter neutral culture name. Passed to CultureInfo.GetCultureInfo, it resolves to
        /// the neutral Latvian culture rather than a region-specific one such as lv-LV.
        /// </summary>
        public string TranslatedCulture
        {
            get
            {
                return "lv";
            }
        }

        /// <summary>
        /// A composite template that needs at least two arguments. {0} appears twice, at the start
        /// and before the log suffix. {1} sits between the two sentences with no space around it,
        /// so the caller's {1} is the only separator. For example, String.Format(text, "App", " ")
        /// begins "App ir konstatējusi kļūdu. Lūdzu, nosūtiet App.log". Passing only one argument
        /// makes String.Format throw FormatException.
        /// </summary>
        public string AppHasEncounteredAnError
        {
            get
            {
                return "{0} ir konstatējusi kļūdu.{1}Lūdzu, nosūtiet {0}.log failuBrimeto pārstāvim, aprakstot notikumus, kas izraisīja šo kļūdu.";
            }
        }

        /// <summary>
        /// Ends without a colon or period. Any list of application names shown with it has to be
        /// laid out and punctuated by the caller.
        /// </summary>
        public string ApplicationsWillBeUninstalled
        {
            get
            {
                return "Pirms programmatūras instalēšanas tālāk minētās lietojumprogrammas tiks atinstalētas";
            }
        }

        /// <summary>
        /// The percent sign is a literal placed after the placeholder, not a P format specifier, so
        /// the caller must pass an already-scaled number. String.Format(text, 85) gives
        /// "Akumulatora 85%", while passing 0.85 under the invariant culture gives "Akumulatora
        /// 0.85%".
        /// </summary>
        public string BatteryPercent
        {
            get
            {
                return "Akumulatora {0}%";
            }
        }

        /// <summary>
        /// Ends in three separate period characters rather than a single ellipsis character, as
        /// Open does. Code that measures or trims the caption sees eleven characters.
        /// </summary>
        public string Browse
        {
            get
            {
                return "Pārlūkot...";
            }
        }

        /// <summary>
        /// Carries its own trailing period, whereas ComputerRestartRequired just below has none. A
        /// caller that appends punctuation to these strings would double it here.
        /// </summary>
        public string Completed
        {
            get
            {
                return "Pabeigts.";
            }
        }

        public string ComputerRestartRequired
        {
            get
            {
                return "Nepieciešama datora restartēšana";
            }
        }

        public string ConnectedToNonSupportedDevice
        {
            get
            {
                return "Pievienots neatbalstītai ierīcei.";
            }
        }

        /// <summary>
        /// The progress texts in this stretch begin with the same "Notiek" form and end in three
        /// periods. They contain no placeholders, so they can be shown repeatedly while the
        /// matching work runs without being reformatted.
        /// </summary>
        public string ConvertingFiles
        {
            get
            {
                return "Notiek failu konvertēšana...";
            }
        }

        public string CopyingDataFilesFromDevice
        {
            get
            {
                return "Notiek datu failu kopēšana no ierīces...";
            }
        }

        public string CopyingDataFilesToDevice
        {
            get
            {
                return "Notiek datu failu kopēšana ierīcē...";
            }
        }

        public string CopyingToDevice
        {
            get
            {
                return "Notiek kopēšana ierīcē...";
            }
        }

        public string CreateCustomDataFolder
        {
            get
            {
                return "Izveidot pielāgoto datu mapi";
            }
        }

        /// <summary>
        /// Button or menu caption with no punctuation. NewFolder further down is a separate
        /// property, so the two strings can be changed independently.
        /// </summary>
        public string CreateFolder
        {
            get
            {
                return "Izveidot datni";
            }
        }

        /// <summary>
        /// Two paragraphs split by a doubled \r\n. The second paragraph quotes interface labels
        /// with escaped \" characters, so the returned string contains literal double quotes. A
        /// control that ignores \r\n would run the paragraphs together.
        /// </summary>
        public string CustomDataFolderInformation
        {
            get
            {
                return "Izveidojiet mapi, kurā ietvert pielāgotos datu failus, kas jāpārsūta uz kontrolieri kā daļu no programmatūras instalācijas, jaunināšanas vai tad, kad nepieciešams.\r\n\r\nPārvaldiet, vai faili ir pārsūtīti un no kuras(-ām) mapes(-ēm), izmantojot cilnes \"Instalēt atjauninājumus\" vienumu \"Pielāgot datu mapes augšupielādei\".";
            }
        }

        public string DeletingDataFilesOnDevice
        {
            get
            {
                return "Notiek datu failu dzēšana ierīcē...";
            }
        }

        /// <summary>
        /// Across three paragraphs, {0} appears twice and {1} once, so a single String.Format call
        /// with two arguments fills every slot. With ("Suite", "3.1"), the first paragraph reads
        /// "Suite versija 3.1 ir pieejama instalēšanai." and "Suite" appears again in the second.
        /// The third paragraph has no placeholder.
        /// </summary>
        public string DowngradeInstructions
        {
            get
            {
                return "{0} versija {1} ir pieejama instalēšanai.\r\n\r\nJaunākā {0} versija jau ir instalēta, un pirms turpināšanas tā ir jāatinstalē.\r\n\r\nLai skatītu norādījumus par to, kā instalēt vecāku programmatūras versiju, noklikšķiniet uz Plašāka informācija.";
            }
        }

        /// <summary>
        /// Takes only {0}. Unlike DowngradeInstructions, it names no version, so a caller without
        /// the target version number can still use it.
        /// </summary>
        public string ANewerVersionIsAlreadyInstalled
        {
            get
            {
                return "Jaunākā {0} versija jau ir instalēta, un pirms turpināšanas tā ir jāatinstalē kopā ar visiem valodu failiem.";
            }
        }

        public string Domain
        {
            get
            {
                return "Domēns";
            }
        }

        /// <summary>
        /// A full sentence ending in a period. This class stores no flag behind it, so remembering
        /// the user's choice is left to the caller.
        /// </summary>
        public string DoNotShowDialogAgain
        {
            get
            {
                return "Nerādīt šo dialoglodziņu atkārtoti.";
            }
        }

        /// <summary>
        /// Download is a bare caption, while DownloadComplete and DownloadingInProgress below are
        /// status sentences ending in a period and in three periods respectively.
        /// </summary>
        public string Download
        {
            get
            {
                return "Lejupielādēt";
            }
        }

        public string DownloadComplete
        {
            get
            {
                return "Lejupielāde ir pabeigta.";
            }
        }

        public string DownloadingInProgress
        {
            get
            {
                return "Notiek lejupielāde...";
            }
        }

        public string DownloadingJobConverters
        {
            get
            {
                return "Notiek darbu konvertētāju lejupielāde...";
            }
        }

        /// <summary>
        /// A question with no leading line break. A caller appending it to another message must
        /// supply its own separator, whereas LowHostDiskSpaceWarning and similar messages already
        /// embed the question after a blank line.
        /// </summary>
        public string DoYouWantToContinue
        {
            get
            {
                return "Vai vēlaties turpināt?";
            }
        }

        /// <summary>
        /// Contains the $(ProductFullName) token and no braces. String.Format leaves it untouched,
        /// because it only acts on brace placeholders, so the token must be replaced by a separate
        /// step or it reaches the user as raw text.
        /// </summary>
        public string EnsuringTAIMUpToDate
        {
            get
            {
                return "Nodrošina, lai $(ProductFullName) būtu jaunākā versija.";
            }
        }

        /// <summary>
        /// One placeholder after a colon and a space. String.Format(text, "5.20") gives "Esošā
        /// versija: 5.20". ToInstall1 further down uses the same layout, so the two lines align
        /// when stacked.
        /// </summary>
        public string ExistingVersion1
        {
            get
            {
                return "Esošā versija: {0}";
            }
        }

        /// <summary>
        /// A standalone error sentence with no placeholders. It does not say why contact failed;
        /// more specific causes have their own strings, such as
        /// ThereWasAProblemEstablishingTrustedConnection.
        /// </summary>
        public string FailedToContactUpdatesServer
        {
            get
            {
                return "Neizdevās sazināties ar atjauninājumu serveri.";
            }
        }

        public string FailedToCopyLicenseToDevice
        {
            get
            {
                return "Neizdevās kopēt licenci ierīcē.";
            }
        }

        /// <summary>
        /// {0} sits in the middle of the first sentence, and the second sentence is fixed, so only
        /// the destination changes between uses. Call it with exactly one argument or more; with
        /// none, String.Format throws FormatException.
        /// </summary>
        public string FailedToCopyBrimetoDataFilesCheckYourSettings
        {
            get
            {
                return "Neizdevās kopēt Brimeto datu failus uz {0}. Pārbaudiet savus iestatījumos.";
            }
        }

        public string GettingLicenseFile
        {
            get
            {
                return "Notiek licences faila iegūšana no ierīces...";
            }
        }

        /// <summary>
        /// The "Getting list" group is made of progress texts that end in three periods and take no
        /// arguments. Which list is being fetched is fixed by the property chosen, not by a
        /// parameter.
        /// </summary>
        public string GettingListOfAvailableProducts
        {
            get
            {
                return "Notiek pieejamo izstrādājumu saraksta iegūšana...";
            }
        }

        public string GettingListOfAvailableVersions
        {
            get
            {
                return "Notiek pieejamo versiju saraksta iegūšana...";
            }
        }

        public string GettingListOfUpdates
        {
            get
            {
                return "Notiek atjauninājumu saraksta iegūšana...";
            }
        }

        public string GettingServerInformation
        {
            get
            {
                return "Notiek servera informācijas iegūšana...";
            }
        }

        /// <summary>
        /// InstallationAborted and InstallationComplete are short final-status sentences with their
        /// own trailing period, fit to show as a last line without further punctuation.
        /// </summary>
        public string InstallationAborted
        {
            get
            {
                return "Instalēšana atcelta.";
            }
        }

        public string InstallationComplete
        {
            get
            {
                return "Instalēšana pabeigta.";
            }
        }

        public string Installing
        {
            get
            {
                return "Notiek instalēšana...";
            }
        }

        /// <summary>
        /// The $(ProductFullName) token follows the verb and precedes the closing three periods. As
        /// with every token of this form, String.Format will not replace it.
        /// </summary>
        public string InstallingProduct
        {
            get
            {
                return "Notiek instalēšana $(ProductFullName)...";
            }
        }

        public string InvalidSoftwareConfiguration
        {
            get
            {
                // This message and NoSoftwareConfiguration distinguish an invalid configuration
                // file from a missing one. Both end with the same fixed support sentence, so
                // neither needs an argument.
                return "Serveris ierīcei ir izveidojis nederīgu programmatūras konfigurācijas failu. Atbalstam sazinieties ar Brimeto.";
            }
        }

        public string LicenseNotFoundContinueQuestion
        {
            get
            {
                // A two-sentence warning with no question mark. A caller asking the user whether
                // to continue must add the question, for example by showing DoYouWantToContinue
                // alongside it.
                return "Kontroliera licence netika atrasta. Ja izvēlēsieties turpināt, programmatūru varēs instalēt ierīcē, bet tā nedarbosies pareizi, kamēr ierīcē netiks ielādēta derīga licence.";
            }
        }

        public string LicenseUnavailable
        {
            get
            {
                return "Licence nav pieejama";
            }
        }

        public string LogFile
        {
            get
            {
                return "Žurnāla fails";
            }
        }

        public string MoreInformation
        {
            get
            {
                return "Vairāk informācijas";
            }
        }

        public string NoSoftwareConfiguration
        {
            get
            {
                return "Serveris nav ierīcei izveidojis programmatūras konfigurācijas failu. Atbalstam sazinieties ar Brimeto.";
            }
        }

        public string NotConnected
        {
            get
            {
                return "Nav pievienots";
            }
        }

        public string NotInstalled
        {
            get
            {
                return "Nav instalēts.";
            }
        }

        /// <summary>
        /// This message and NoUpdatesAvailableYourDevice differ in their second sentence, which
        /// tells the user the device is up to date. Choosing between them is the caller's decision,
        /// as nothing here checks versions.
        /// </summary>
        public string NoUpdatesAvailable
        {
            get
            {
                return "Pašlaik neviens atjauninājums nav pieejams.";
            }
        }

        public string NoUpdatesAvailableYourDevice
        {
            get
            {
                return "Neviens atjauninājums nav pieejams. Jūsu ierīcei ir jaunākā versija.";
            }
        }

        public string Online
        {
            get
            {
                return "Tiešsaiste";
            }
        }

        public string Open
        {
            get
            {
                return "Atvērt...";
            }
        }

        /// <summary>
        /// Checkbox-style label with no punctuation. The class keeps no overwrite setting; it only
        /// supplies the wording.
        /// </summary>
        public string OverwriteExistingFiles
        {
            get
            {
                return "Pārrakstīt esošos failus";
            }
        }

        /// <summary>
        /// Password and Username are field labels without colons, so a form that wants "Label:"
        /// must append the colon itself.
        /// </summary>
        public string Password
        {
            get
            {
                return "Parole";
            }
        }

        public string Product
        {
            get
            {
                return "Izstrādājums";
            }
        }

        public string ProxyServerRequiresAuthentication
        {
            get
            {
                return "Starpniekserverim nepieciešama autentifikācija";
            }
        }

        /// <summary>
        /// Two lines joined by a single \r\n. The first holds the $(ProductFullName) token and the
        /// second a selection prompt that ends in a colon, introducing the list the caller displays
        /// beneath.
        /// </summary>
        public string ReadyToDownloadFirmware
        {
            get
            {
                return "Lejupielādei gatava $(ProductFullName) programmaparatūra.\r\nAtlasiet lejupielādējamo programmaparatūru:";
            }
        }

        /// <summary>
        /// Same two-line shape as the firmware variant above, differing only in noun and verb. The
        /// token needs the same separate replacement.
        /// </summary>
        public string ReadyToInstallSoftware
        {
            get
            {
                return "Instalēšanai gatava $(ProductFullName) programmatūra.\r\nAtlasiet instalējamās lietojumprogrammas:";
            }
        }

        public string ReadyToInstallFirmware
        {
            get
            {
                return "Instalēšanai gatava $(ProductFullName) programmaparatūra.\r\nAtlasiet instalējamo programmaparatūru:";
            }
        }

        /// <summary>
        /// Two-line shape like its neighbours. The \r\n is followed by a space before the prompt,
        /// and that space is part of what callers receive.
        /// </summary>
        public string ReadyToInstallLicenses
        {
            get
            {
                return "Gatavs instalēt $(ProductFullName) licences.\r\n Instalēšanai atlasiet licences:";
            }
        }

        /// <summary>
        /// Ends its second line with a period rather than a colon, so the list of options that
        /// follows is not introduced by punctuation.
        /// </summary>
        public string ReadyToInstallOptions
        {
            get
            {
                return "Gatavs instalēt $(ProductFullName) opcijas.\r\nInstalēšanai atlasiet opcijas.";
            }
        }

        public string ReleaseNotes
        {
            get
            {
                return "Izlaišanas piezīmes";
            }
        }

        public string ResettingDevice
        {
            get
            {
                return "Notiek ierīces atiestatīšana.";
            }
        }

        /// <summary>
        /// Takes two placeholders naming the buttons. {0} is the one for restarting now and {1} the
        /// one for later. String.Format(text, Yes, No) yields "Lai pabeigtu instalāciju, jārestartē
        /// dators. Noklikšķiniet uz Jā, lai restartētu tūlīt, vai uz Nē, ja vēlaties vēlāk
        /// restartēt datoru."
        /// </summary>
        public string RestartRequired
        {
            get
            {
                return "Lai pabeigtu instalāciju, jārestartē dators. Noklikšķiniet uz {0}, lai restartētu tūlīt, vai uz {1}, ja vēlaties vēlāk restartēt datoru.";
            }
        }

        public string SelectAppsToInstall
        {
            get
            {
                return "Atlasiet instalējamās lietojumprogrammas.";
            }
        }

        public string SelectFolderToDownloadInstallFilesTo
        {
            get
            {
                return "Atlasiet mapi, kur lejupielādēt instalējamos failus";
            }
        }

        /// <summary>
        /// A single {0} in the middle. String.Format(text, "Suite") gives "Atlasīt Suite
        /// izstrādājumu". The text has no trailing punctuation or ellipsis, unlike SelectingVersion
        /// below.
        /// </summary>
        public string SelectingProduct
        {
            get
            {
                return "Atlasīt {0} izstrādājumu";
            }
        }

        public string SelectingVersion
        {
            get
            {
                return "Notiek versijas atlasīšana...";
            }
        }

        public string ServerIsCurrentlyDown
        {
            get
            {
                // A two-sentence message with no placeholder. Any retry timing is up to the
                // caller, since the string gives no interval.
                return "Pašlaik serverim tiek veikta apkope. Lūdzu, vēlāk mēģiniet vēlreiz.";
            }
        }

        public string SoftkeyHelp
        {
            get
            {
                return "Palīdzība";
            }
        }

        /// <summary>
        /// Controller, Receiver and Computer are single nouns usable as device-kind arguments to
        /// templates such as NoDevicesDetected. Those templates insert whatever text is passed,
        /// without changing its case.
        /// </summary>
        public string Controller
        {
            get
            {
                return "Kontrolieris";
            }
        }

        public string SourceLocation
        {
            get
            {
                return "Avota atrašanās vieta";
            }
        }

        public string Receiver
        {
            get
            {
                return "Uztvērējs";
            }
        }

        public string NewFolder
        {
            get
            {
                return "Jauna datne";
            }
        }

        public string ThereWasAProblemDownloading
        {
            get
            {
                // ThereWasAProblemDownloading and ThereWasAProblemEstablishingTrustedConnection
                // each end with a fixed hint sentence. The second points the user at the device
                // clock rather than the network.
                return "Radās problēma ar atjauninājuma lejupielādi. Pārbaudiet interneta savienojumu.";
            }
        }

        public string ThereWasAProblemEstablishingTrustedConnection
        {
            get
            {
                return "Nevar izveidot uzticamu savienojumu ar atjauninājumu serveri. Pārbaudiet, vai ierīces datums un laiks ir pareizs.";
            }
        }

        public string ThisDeviceNotRegistered
        {
            get
            {
                // A fixed two-sentence message with no placeholder, so the same wording is shown
                // for every device.
                return "Šī ierīce pašlaik nav reģistrēta organizācijā. Palīdzībai sazinieties arBrimeto pārstāvi.";
            }
        }

        public string ToInstall1
        {
            get
            {
                // A colon-and-space layout matching ExistingVersion1. String.Format(text, "5.30")
                // gives "Lai instalētu: 5.30".
                return "Lai instalētu: {0}";
            }
        }

        public string UnableToDisplayHelp
        {
            get
            {
                return "Nevar parādīt palīdzību";
            }
        }

        /// <summary>
        /// Two sentences with no arguments. It refers to an offline package, so it only makes sense
        /// when the caller is working from local files rather than the update server.
        /// </summary>
        public string UnableToFindOfflineInstallFiles
        {
            get
            {
                return "Nevar atrast šīs ierīces instalēšanas informāciju. Pārliecinieties, vai tika izveidota šīs ierīces bezsaistes pakotne.";
            }
        }

        public string UnableToRetrieveLicenseFile
        {
            get
            {
                return "Nevar izgūt ierīces licences failu. Palīdzībai sazinieties ar Brimeto pārstāvi.";
            }
        }

        public string Unavailable
        {
            get
            {
                return "Nav pieejams";
            }
        }

        public string UninstallApplications
        {
            get
            {
                return "Atinstalēt lietojumprogrammas";
            }
        }

        /// <summary>
        /// A two-sentence instruction without a placeholder, giving the same wording regardless of
        /// which applications are open.
        /// </summary>
        public string UninstallInstructions
        {
            get
            {
                return "Nodrošiniet, lai pirms turpināšanas visas ierīcē atvērtās lietojumprogrammas tiktu aizvērtas. Atinstalēšanas laikā pārbaudiet ierīces ziņojumus.";
            }
        }

        public string Uninstalling
        {
            get
            {
                return "Notiek atinstalēšana...";
            }
        }

        public string UpdateCanceled
        {
            get
            {
                return "Atjaunināšana atcelta.";
            }
        }

        public string UpdateOfYourDeviceFailed
        {
            get
            {
                return "Ierīces atjaunināšana neizdevās.";
            }
        }

        public string Username
        {
            get
            {
                return "Lietotāja vārds";
            }
        }

        public string WaitingForBrimetoLauncherClose
        {
            get
            {
                // {0} is used twice, so one argument fills both. String.Format(text, "Suite")
                // gives "Instalāciju varēs turpināt tikai tad, kad tiks aizvērts Suite. Gaida, kad
                // tiks aizvērts Suite...".
                return "Instalāciju varēs turpināt tikai tad, kad tiks aizvērts {0}. Gaida, kad tiks aizvērts {0}...";
            }
        }

        public string YourDeviceIsUpToDate
        {
            get
            {
                return "Ierīcei ir jaunākā versija, un tā ir gatava lietošanai.";
            }
        }

        public string YourDeviceOSTooOldMinimumVersion1
        {
            get
            {
                // One placeholder just before the final period. String.Format(text, "6.5") ends
                // the message with "Minimālais versijas numurs ir 6.5."
                return "Ierīces operētājsistēmas versija ir pārāk veca. Minimālais versijas numurs ir {0}.";
            }
        }

        public string YourSoftwareInstalled
        {
            get
            {
                // Three sentences of fixed text. The licence step it describes is not carried out
                // here; the string only reports the state.
                return "Programmatūra ir sekmīgi instalēta, bet kontrolieris ir jāaktivizē, lai iegūtu derīgu licenci. Sazinieties ar vietējo Brimeto izplatītāju.";
            }
        }

        public string Warning
        {
            get
            {
                return "Brīdinājums";
            }
        }

        public string MenuAbout
        {
            get
            {
                return "Par";
            }
        }

        public string AboutProduct
        {
            get
            {
                // The $(ProductFullName) token follows a fixed prefix, so the final text depends
                // entirely on the separate step that replaces the token.
                return "Par $(ProductFullName)";
            }
        }

        public string Version
        {
            get
            {
                return "Versija";
            }
        }

        public string ComputerUniqueID
        {
            get
            {
                // ComputerUniqueID and SerialNumber are label texts without colons. SerialNumber
                // uses a different Latvian word form from PCBSerialNumber and IMEISerialNumber
                // further down, so searching the output for one spelling will not find the others.
                return "Datora unikālais ID";
            }
        }

        public string SerialNumber
        {
            get
            {
                return "Seriālais numurs";
            }
        }

        public string Computer
        {
            get
            {
                return "Dators";
            }
        }

        public string ThirdPartyWindowsComputer
        {
            get
            {
                // A descriptive label for a Windows computer, with no placeholder and no
                // punctuation.
                return "Dators ar operētājsistēmu Windows";
            }
        }

        public string Install
        {
            get
            {
                return "Instalēt";
            }
        }

        public string Register
        {
            get
            {
                return "Reģistrēt";
            }
        }

        public string LowDeviceDiskSpaceMessage
        {
            get
            {
                return "Pieejamā vieta ierīces diskā ir {0}\u00A0Mb. Ieteicamais minimums ir {1}\u00A0Mb.\r\n\r\nJa ierīces diskā nepietiek vietas, daži no komponentiem var netikt instalēti un esošie dati var netikt kopēti atpakaļ ierīcē.\r\n\r\nVai tomēr vēlaties turpināt?";
            }
        }

        /// <summary>
        /// Only {0}, followed by an ordinary space and the unit. The caller must pass the amount
        /// already in that unit, and a long label may wrap between number and unit.
        /// </summary>
        public string LowHostDiskSpaceWarning
        {
            get
            {
                return "Ir maz pieejamas vietas diskā. Instalējot ieteicams atbrīvot vismaz {0} GB.\r\n\r\nVai vēlaties turpināt?";
            }
        }

        /// <summary>
        /// Two paragraphs ending in a question, with no placeholder. The decision and its
        /// consequence for help files are carried out by the caller, not here.
        /// </summary>
        public string NoLanguageSelectedWarning
        {
            get
            {
                return "Nav atlasīta valoda. Programmatūra tiks instalēta bez palīdzības failiem.\r\n\r\nVai vēlaties turpināt?";
            }
        }

        /// <summary>
        /// {0} at the very start, followed by a fixed phrase. String.Format(text, "Suite") gives
        /// "Suite Datu atjaunināšana".
        /// </summary>
        public string IMDataUpgradeTitle
        {
            get
            {
                return "{0} Datu atjaunināšana";
            }
        }

        /// <summary>
        /// {0} sits before the first period and {1} directly after it with no space. The caller's
        /// {1} is therefore the only separator between the two sentences, as in
        /// AppHasEncounteredAnError.
        /// </summary>
        public string IMDataUpgradeMessage
        {
            get
            {
                return "No datora pievienotā kontroliera atjaunināšana pārtraukta {0}.{1}Vai vēlaties atjaunināt un atkārtoti instalēt iepriekš lejupielādētos datu failus?";    
            }
        }

        /// <summary>
        /// A single {0} after a colon. String.Format(text, "a.cab") gives "Fails: a.cab nav failu
        /// kopā."
        /// </summary>
        public string File1NotInFileSet
        {
            get
            {
                return "Fails: {0} nav failu kopā.";
            }
        }

        /// <summary>
        /// {0} is followed directly by the final period. A file name that itself ends in a period
        /// would show two.
        /// </summary>
        public string FailedToDownloadFile1
        {
            get
            {
                return "Neizdevās lejupielādēt failu: {0}.";
            }
        }

        public string UnableToSetRequestedVersion
        {
            get
            {
                // A two-sentence message with no placeholder, using two spaces between the
                // sentences. Code that compares or splits this text must expect the double space.
                return "Nevar iegūt pieprasītās versijas atjauninājumus.  Lai iegūtu palīdzību, lūdzu, sazinieties ar savu Brimeto pārstāvi.";
            }
        }

        public string Settings
        {
            get
            {
                return "Iestatījumi";
            }
        }

        public string APreviousDemoVersionIsAlreadyInstalled
        {
            get
            {
                // {0} at the start, then two fixed sentences. It recommends rather than requires
                // uninstalling, so the caller still has to decide whether to proceed.
                return "{0} iepriekšējā demo versija jau ir instalēta. Pirms turpināšanas ieteicams to atinstalēt.";
            }
        }

        public string UnableToCreateDemonstration
        {
            get
            {
                // A single {0} at the end, with no trailing punctuation, so the text can be used
                // as a heading or title.
                return "Nevar izveidot {0} demonstrāciju";
            }
        }

        public string CreateDemoLicenses
        {
            get
            {
                return "Izveidot demo licences";
            }
        }

        public string NoDemonstrationsAvailableToClaimForThisDevice
        {
            get
            {
                return "Šai ierīcei nav pieejamas atbilstošas demonstrācijas.";
            }
        }

        public string ThereIsAlreadyADemoVersionInstalled
        {
            get
            {
                // {0} appears in two of the three paragraphs, so one argument fills both. The word
                // "Atinstalēt" in the last paragraph is the same text that SoftkeyUninstall
                // returns, so the message and that button caption match as they stand.
                return "Jau ir instalēta {0} demo versija.\r\n\r\nJūs grasāties instalēt licencētu {0} versiju, tādēļ pirms turpināšanas ieteicams atinstalēt demo versiju.\r\n\r\nNoklikšķiniet uz Atinstalēt, lai vispirms atinstalētu programmatūras demo versiju, vai noklikšķiniet uz Labi, lai turpinātu bez atinstalēšanas.";
            }
        }

        public string DowngradeInstructionsWithAutomaticUninstall
        {
            get
            {
                // Unlike DowngradeInstructions, this form writes the version as an ordinal
                // followed by a period. With ("Suite", "3.1"), the first sentence reads "Nevar
                // instalēt Suite 3.1. versiju." Its "Atinstalēt" also matches SoftkeyUninstall.
                return "Nevar instalēt {0} {1}. versiju.\r\n\r\nJaunākā {0} versija jau ir instalēta, un pirms turpināšanas tā ir jāatinstalē.\r\n\r\nNoklikšķiniet uz Atinstalēt, lai automātiski atinstalētu pašreizējo programmatūras versiju.\r\n\r\nBRĪDINĀJUMS. Brimeto Data mapes datus nevar pazemināt, tādēļ tie var nebūt saderīgi ar instalēto versiju.";
            }
        }

        public string CreateDemo
        {
            get
            {
                return "Izveidot demo";
            }
        }

        public string ThisDeviceIsNotLicensedForProduct
        {
            get
            {
                // {0} sits directly before the final period. This message and the next three form
                // a short sequence that each take the same single argument.
                return "Šī ierīce nav licencēta {0}.";
            }
        }

        public string IfYouExpectThisDeviceToAlreadyBeLicensedForProductContactBrimetoDistributor
        {
            get
            {
                return "Ja uzskatāt, ka šī ierīcei ir jābūt licencētai {0}, tad sazinieties ar izplatītāju.";
            }
        }

        public string IfYouWantToInstallADemonstrationVersionOfProduct
        {
            get
            {
                return "Ja vēlaties instalēt {0} demonstrācijas versiju, zemāk lietojiet pogu Pierakstīties, lai pierakstītos, izmantojot Brimeto ID. Ja jums nav Brimeto ID, varat to izveidot pierakstīšanās ekrānā.";
            }
        }

        public string OnceYouAreSignedInYouCanCreateADemoLicense
        {
            get
            {
                // {0} appears twice in one sentence, and a single argument fills both.
                return "Līdzko esat pierakstījiets, varat izveidot {0} demo licenci un pēc tam instalēt {0} programmatūru.";
            }
        }

        public string DemoLicenseOnlySupportsTA201810OrLater
        {
            get
            {
                // The minimum version is written literally in the sentence, with no placeholder,
                // so changing the requirement means editing this literal, not passing an argument.
                return "Šī demonstrācijas licence atbalsta tikai Brimeto Access 2018.10 vai jaunāku versiju.";
            }
        }

        public string DemoLicensesAreFullyFunctional
        {
            get
            {
                // A long single paragraph with every count written as literal text. Nothing in
                // this class checks or enforces the limits it describes.
                return "Demonstrācijas licences darbojas pilnībā un nodrošina savienojumus ar GNSS uztvērējiem un visām stacijām pirmās 30 dienas. Pēc 30 dienām varat izveidot savienojumu tikai ar GNSS simulatoru un manuālajiem instrumentiem. Varat saglabāt arī tikai 30 mērījumus vienam darbam, tomēr lielāki darbi, kas izveidoti citur ir atverami un pārskatāmi.";
            }
        }

        public string CreateLicense
        {
            get
            {
                return "Izveidot licenci";
            }
        }

        public string EnableApplication
        {
            get
            {
                return "Iespējot";
            }
        }

        public string EnableInstall
        {
            get
            {
                return "Iespējot instalēšanu";
            }
        }

        public string GettingListOfAdditionalApplications
        {
            get
            {
                return "Iegūst sarakstu ar papildu lietotnēm...";
            }
        }

        public string OneDayRemaining
        {
            get
            {
                // There is a fixed singular form for one day and the templated NDaysRemaining for
                // other counts. Nothing here chooses between them, so the caller must pick by
                // count. String.Format(NDaysRemaining, 12) gives "Atlikušas 12 dienas".
                return "Atlikusi 1 diena";
            }
        }

        public string NDaysRemaining
        {
            get
            {
                return "Atlikušas {0} dienas";
            }
        }

        public string NDays
        {
            get
            {
                // A bare count-plus-unit template without the "remaining" wording.
                // String.Format(text, 14) gives "14 dienas".
                return "{0} dienas";
            }
        }

        public string Expired
        {
            get
            {
                // Starts with a lower-case letter, unlike its neighbours. Placed at the start of a
                // label, it shows lower-case as it is.
                return "beigusies";
            }
        }

        public string CreatingLicenses
        {
            get
            {
                // CreatingLicenses, SelectAdditionalApplications and
                // SelectApplicationsToEnableForInstalling cover a progress line and two prompts.
                // The prompts end in a colon, introducing a list the caller supplies.
                return "Veido licences papildu lietotnēm...";
            }
        }

        public string SelectAdditionalApplications
        {
            get
            {
                return "Atlasīt papildu lietotnes, lai izveidotu licences:";
            }
        }

        public string SelectApplicationsToEnableForInstalling
        {
            get
            {
                return "Atlasiet lietojumprogrammas, lai iespējotu instalēšanu:";
            }
        }

        public string UnableToCreateLicense
        {
            get
            {
                // Ends without a period, unlike most messages here. A caller that appends text
                // needs to add its own separator.
                return "Nevar izveidot licenci papildu lietotnei. Sazinieties ar Brimeto support";
            }
        }

        public string Trials
        {
            get
            {
                return "Izmēģinājumversijas";
            }
        }

        public string Partners
        {
            get
            {
                return "Partneri";
            }
        }

        public string SupportingApplications
        {
            get
            {
                return "Atbalstītās lietotnes";
            }
        }

        public string DeviceNotLicensedForUpdates
        {
            get
            {
                return "Izskatās, ka šī ierīce nav licencēta nevienam programmatūras atjauninājumam. Sazinieties ar Brimeto atbalstu.";
            }
        }

        public string DeviceNotLicensedShowAllProducts
        {
            get
            {
                // Names a button by its caption "Rādīt visu", which is exactly the text ShowAll
                // returns, so the message and that button match.
                return "Šī ierīce nav licencēta nevienam produktam. Noklikšķiniet uz Rādīt visu, lai skatītu visus produktus.";
            }
        }

        public string RequiresExtendedWarranty
        {
            get
            {
                return "Nepieciešama pagarinātā garantija";
            }
        }

        public string CreateAnAccount
        {
            get
            {
                return "Izveidot kontu";
            }
        }

        public string UsernameEmail
        {
            get
            {
                // UsernameEmail returns a different label from Username. Forms that sign in by
                // e-mail should use this one; the two are not interchangeable.
                return "E-pasts";
            }
        }

        public string ForgotPassword
        {
            get
            {
                // A question-form link text ending in a question mark. No address or action is
                // attached here.
                return "Vai aizmirsāt paroli?";
            }
        }

        public string SoftkeySignIn
        {
            get
            {
                return "Pieteikties";
            }
        }

        public string BrimetoCentralAuthenticationService
        {
            get
            {
                return "Brimeto centrālais autentifikācijas pakalpojums";
            }
        }

        public string TAIMWillCloseToCompleteLicensing
        {
            get
            {
                // {0} appears twice across two paragraphs. String.Format(text, "Suite") names the
                // same application in both the closing notice and the restart instruction.
                return "{0} tiks aizvērta, lai pabeigtu licencēšanu.\r\n\r\nPēc tam restartējiet {0}.";
            }
        }

        public string UserValidationFailed
        {
            get
            {
                // UserValidationFailed and PleaseEnterEmailAndPassword distinguish rejected
                // credentials from empty fields. Which applies is decided by the caller.
                return "Nesekmīga lietotāja validācija. Pārbaudiet ievadītos akreditācijas datus vai izveidojiet kontu.";
            }
        }

        public string PleaseEnterEmailAndPassword
        {
            get
            {
                return "Ievadiet e-pastu un paroli.";
            }
        }

        public string LoginScreenInformation
        {
            get
            {
                return "Lai lejupielādētu programmatūru, tālāk ievadiet pieteikšanās datus.";
            }
        }

        public string EnterYourLoginDetails
        {
            get
            {
                return "Tālāk ievadiet savu pieteikšanās informāciju.";
            }
        }

        public string LicenseCreated
        {
            get
            {
                return "Licence izveidota";
            }
        }

        public string LicenseCreationSucceeded
        {
            get
            {
                // LicenseCreationSucceeded and LicenseAssignedSuccessfully are paired success
                // sentences, each with a short title property nearby (LicenseCreated,
                // LicenseAssigned) for a dialog caption.
                return "Licence ir izveidota, un lietojumprogrammas tagad var instalēt.";
            }
        }

        public string BrimetoPrivacyStatement
        {
            get
            {
                return "Brimeto ir paziņojums par konfidencialitāti";
            }
        }

        public string UnableToGetSerialNumberForDevice
        {
            get
            {
                return "Nevar iegūt ierīces sērijas numuru. Atiestatiet ierīci un mēģiniet vēlreiz vai sazinieties ar Brimeto atbalsta dienestu.";
            }
        }

        public string LicenseAssignedSuccessfully
        {
            get
            {
                return "Licence tika piešķirta ierīcei, un tagad var instalēt ierīci.";
            }
        }

        public string LicenseAssigned
        {
            get
            {
                return "Licence ir piešķirta";
            }
        }

        public string AssignLicense
        {
            get
            {
                return "Piešķirt licenci";
            }
        }

        public string UnassignedLicenses
        {
            get
            {
                return "Nepiešķirtās licences";
            }
        }

        public string AssigningLicenses
        {
            get
            {
                return "Piešķir licences pievienotajām ierīcēm...";
            }
        }

        public string LoginToListUnassignedLicenses
        {
            get
            {
                return "Ielogojieties, lai iegūtu nepiešķirto licenču sarakstu.";
            }
        }

        public string SelectUnassignedLicense
        {
            get
            {
                return "Izvēlieties nepiešķirtu licenci, lai piemērotu to pievienotajai ierīcei";
            }
        }

        public string UnassignedLicensesNotSupported
        {
            get
            {
                return "Šajā versijā netiek atbalstītas nepiešķirtas licences.";
            }
        }

        public string ToAssignUnassignedLicensesNeedLaterTAVersion
        {
            get
            {
                // The minimum version is literal text inside the sentence, as in
                // DemoLicenseOnlySupportsTA201810OrLater, so it can only be changed by editing the
                // string.
                return "Lai piešķirtu nepiešķirtas licences, nepieciešams instalēt Brimeto Access versiju 2013.40 vai jaunāku.";
            }
        }

        public string CheckingLicensingComponent
        {
            get
            {
                return "Pārbauda licencēšanas komponentu...";
            }
        }

        public string NoUnassignedLicensesAvailable
        {
            get
            {
                return "Nav pieejamu nepiešķirtu licenču, ko piešķirt pievienotajai ierīcei";
            }
        }

        public string HASPDevice
        {
            get
            {
                return "HASP ierīce";
            }
        }

        public string NoDevicesDetected
        {
            get
            {
                // {0} names the kind of device, followed by a period. String.Format(text,
                // "ierīce") gives "Nav noteikta ierīce."
                return "Nav noteikta {0}.";
            }
        }

        public string MoreThanOneDeviceDetected
        {
            get
            {
                // Takes the same single device-kind argument as NoDevicesDetected. With "ierīce"
                // it reads "Noteiktas vairāk nekā viena ierīce. Nodrošiniet, ka tiek atlasīta
                // tikai viena."
                return "Noteiktas vairāk nekā viena {0}. Nodrošiniet, ka tiek atlasīta tikai viena.";
            }
        }

        public string Connect
        {
            get
            {
                return "Savienot";
            }
        }

        public string CheckingForNewLicenses
        {
            get
            {
                return "Notiek jauno licenču pārbaude...";
            }
        }

        public string ProcessingNewLicenses
        {
            get
            {
                return "Notiek jaunu licenču apstrāde...";
            }
        }

        public string ApplyingNewLicenses
        {
            get
            {
                return "Notiek jauno licenču piemērošana...";
            }
        }

        public string UnableToUpdateDevice
        {
            get
            {
                // One placeholder just before the final period, like DeviceIsNoLongerAttached
                // below, which instead puts its {0} at the start.
                return "Unable to update {0}.";
            }
        }

        public string DeviceIsNoLongerAttached
        {
            get
            {
                return "{0} vairs nav pievienota";
            }
        }

        public string ConnectingToHASPDevices
        {
            get
            {
                return "Notiek savienojuma izveide ar HASP ierīcēm...";
            }
        }

        public string LanguageAndHelpFiles
        {
            get
            {
                return "Valoda un palīdzības faili";
            }
        }

        public string BrimetoReceiver
        {
            get
            {
                return "Brimeto uztvērējs";
            }
        }

        public string DeviceModelIsNotSupported
        {
            get
            {
                // Two placeholders separated by a space, then fixed text. String.Format(text,
                // "Uztvērējs", "R2") gives "Uztvērējs R2 netiek atbalstīts."
                return "{0} {1} netiek atbalstīts.";
            }
        }

        public string FailedToInstallCabFile
        {
            get
            {
                // FailedToInstallCabFile, FailedToCopyFileToDevice and
                // NotEnoughSpaceToInstallOnDevice are short error texts without a trailing period
                // and without a file-name placeholder.
                return "Neizdevās instalēt cab failu";
            }
        }

        public string FailedToCopyFileToDevice
        {
            get
            {
                return "Neizdevās ierīcē kopēt failu";
            }
        }

        public string NotEnoughSpaceToInstallOnDevice
        {
            get
            {
                return "Nepietiek vietas ierīces instalēšanai";
            }
        }

        public string InstallingReceiverFirmware
        {
            get
            {
                return "Notiek uztvērēja programmaparatūras instalēšana...";
            }
        }

        public string ApplyingReceiverRadioConfiguration
        {
            get
            {
                return "Notiek uztvērēja radio piemērošana...";
            }
        }

        public string TransmitFrequencies
        {
            get
            {
                // Label texts for the two frequency lists. They take no arguments, and the caller
                // lays out the frequencies themselves.
                return "Pārraides un uztveršanas frekvences";
            }
        }

        public string ReceiveFrequencies
        {
            get
            {
                return "Saņemt tikai frekvences";
            }
        }

        public string UnableToApplyOptionKeyToReceiver
        {
            get
            {
                return "Uztvērējam nevar piemērot opcijas atslēgu.";
            }
        }

        public string UnableToUploadFirmwareToReceiver
        {
            get
            {
                return "Uztvērējā nevar augšupielādēt programmaparatūru.";
            }
        }

        public string UnableToApplyRadioConfigurationToReceiver
        {
            get
            {
                return "Uztvērējam nevar piemērot radio konfigurāciju.";
            }
        }

        public string UnableToResetReceiverToFactoryDefault
        {
            get
            {
                return "Nevar atiestatīt uztvērēju uz rūpnīcas noklusējuma iestatījumiem.";
            }
        }

        public string ForceReinstallOfUpToDateComponent
        {
            get
            {
                // {0} names the component in the first paragraph, and a second paragraph asks the
                // question, so one argument suffices.
                return "Komponentam {0}jau ir jaunākā versija, vai tam instalēta jaunākā versija.\r\n\r\nVai vēlaties piespiedu kārtā instalēt šo versiju?";
            }
        }

        public string ChangingDeviceType
        {
            get
            {
                return "Notiek ierīces veida maiņa...";
            }
        }

        public string ContactResellerToPurchaseAdditionalOptions
        {
            get
            {
                return "Lai iegādātos ierīces papildopcijas, sazinieties ar pilnvarotu izplatītāju.";
            }
        }

        public string UnableToGetValidLicenseFileForDevice
        {
            get
            {
                return "Nevar iegūt derīgu ierīces licences failu.";
            }
        }

        public string UnableToGetValidLicenseFileForDeviceContactBrimetoDealer
        {
            get
            {
                return "Ierīcei nevar iegūt derīgu licences failu.  Sazinieties ar Brimeto izplatītāju, lai iegādātos jaunu licenci.";
            }
        }

        public string EnsureASingleDeviceIsConnectedAndSelectConnect
        {
            get
            {
                // {0} names the device kind in the middle of the sentence, which ends in three
                // periods. The next property has the same single placeholder with extra cable
                // wording.
                return "Nodrošiniet, ka ir pievienots atbalstītais {0} un atlasiet savienošanu...";
            }
        }

        public string EnsureASingleDeviceIsConnectedUsingDeliveredUSBCableAndSelectConnect
        {
            get
            {
                return "Pārliecinieties, vai {0} ir pievienots viens atbalstīts, izmantojot piegādāto USB sakaru kabeli, un atlasiet savienojumu...";
            }
        }

        public string ConnectReceiver
        {
            get
            {
                return "Izveidojiet savienojumu ar uztvērēju";
            }
        }

        public string ConnectingToReceiver
        {
            get
            {
                return "Pievienojas pie uztvērēja...";
            }
        }

        public string UpdateReceiverFirmwareWarningMessage
        {
            get
            {
                // Three paragraphs ending in a yes/no question, with no placeholders. The whole
                // preparation checklist is fixed text.
                return "Jūs atjauninājāt uztvērēja programaparatūru.\r\n\r\nPievienojiet uztvērēju ārējam barošanas avotam un nodrošiniet, ka pirms atjaunināšanas tiek lejupielādēti visi reģistrētie faili un visas pielāgotās konfigurācijas tiek saglabātas.\r\n\r\n Vai vēlaties turpināt?";    
            }
        }

        public string UpdateSXSeriesFirmwareWarningMessage
        {
            get
            {
                // The expected duration is fixed literal text in the middle paragraph, not a
                // placeholder. This message and UpdateOrionSeriesFirmwareWarningMessage differ
                // only in that paragraph.
                return "Jūs gatavojaties atjaunināt aparātprogrammaparatūru. Atjauninājuma laikā neizslēdziet un neatvienojiet instrumentu.\r\n\r\nŠis atjauninājuma process var aizņemt līdz pat 20 minūtes.\r\n\r\nVai vēlaties turpināt?";
            }
        }

        public string UpdateOrionSeriesFirmwareWarningMessage
        {
            get
            {
                return "Jūs gatavojaties atjaunināt aparātprogrammaparatūru. Atjauninājuma laikā neizslēdziet un neatvienojiet instrumentu.\r\n\r\nVai vēlaties turpināt?";
            }
        }

        public string FailedToDownloadDataFilesFromDevice
        {
            get
            {
                return "Neizdevās lejupielādēt ierīces datu failus.";
            }
        }

        public string AboutToActivateWarrantiesWarning
        {
            get
            {
                // Two paragraphs ending in a question, with no placeholder. The class performs no
                // activation; it only supplies the confirmation text.
                return "Jūs aktivizējāt visas šīs ierīces garantijas.\r\n\r\nVai vēlaties turpināt?";
            }
        }

        public string ProblemCheckingLicensesAndWarranties
        {
            get
            {
                return "Radusies licenču un garantiju pārbaudes problēma. Sazinieties ar Brimeto atbalsta dienestu.";
            }
        }

        public string ProblemActivatingLicensesAndWarranties
        {
            get
            {
                // ProblemCheckingLicensesAndWarranties and ProblemActivatingLicensesAndWarranties
                // split failures by stage. Only the second suggests retrying after a few minutes.
                return "Radusies licenču un garantiju aktivizēšanas problēma. Lūdzu, mēģiniet vēlreiz pēc dažām minūtēm un, ja šī problēma atkārtojas, sazinieties ar Brimeto atbalsta dienestu.";
            }
        }

        public string ActivatingLicensesAndWarranties
        {
            get
            {
                return "Notiek licenču un garantiju aktivizēšana...";
            }
        }

        public string IMCurrentlySupportsFullUpdateOfFollowingReceiverTypes
        {
            get
            {
                return "Installation Manager pašlaik atbalsta tālāk norādīto uztvērēju veidu uztvērēja programmatūras atjauninājumus, opcijas un radio iestatījumus.";
            }
        }

        public string IMCurrentlySupportsFirmwareUpdateOfFollowingReceiverTypes
        {
            get
            {
                return "instalēšanas pārvaldnieks pašlaik atbalsta uztvērēja programmaparatūras atjauninājumus tālāk norādīto uztvērēju veidiem.";
            }
        }

        public string IMCurrentlySupportsQueryDeviceInfoOfFollowingReceiverTypes
        {
            get
            {
                // Ends in a colon, introducing a list of receiver types the caller shows, whereas
                // the two sibling messages above end in a period.
                return "Installation Manager pašlaik atbalsta savienojumu un nolasa ierīces informāciju no šāda veida uztvērējiem:";
            }
        }

        public string FailedToCopyAdditionalDataFilesForDevice
        {
            get
            {
                return "Neizdevās ierīcē kopēt papildu datu failus.";
            }
        }

        public string CustomDataFoldersToUpload
        {
            get
            {
                return "Pielāgot augšupielādējamo datu mapes";
            }
        }

        public string ToDownloadFirmwareForLaterUse
        {
            get
            {
                // A single fixed note with no placeholder. The button it refers to is described by
                // position, not by a caption property.
                return "Piezīme. Lai vēlākai lietošanai vai instalēšanai, izmantojot uztvērēja vietnes interfeisu, lejupielādētu programmaparatūru, augšējā labajā pusē noklikšķiniet uz lejupielādes pogas.";
            }
        }

        public string SoftkeyRelinquish
        {
            get
            {
                return "Atteikt";
            }
        }

        public string LoginToListLicensesToRelinquish
        {
            get
            {
                return "Piesakieties, lai atteikšanai iegūtu licenču sarakstu";
            }
        }

        public string LoginToListSubscriptionsToRelinquish
        {
            get
            {
                return "Pierakstieties, lai iegūtu abonementu sarakstu un atteiktos";
            }
        }

        public string SignInToCreateADemo
        {
            get
            {
                return "Pierakstīties, lai izveidotu demo";
            }
        }

        public string SoftwareLicensesHaveBeenRelinquished
        {
            get
            {
                // {0} at the start, then fixed text. SubscriptionsHaveBeenRelinquished below has
                // the same layout, so the two can be filled in the same way.
                return "{0} programmatūras licence tika atteikta un ir pieejama, lai piešķirtu to citai ierīcei.";
            }
        }

        public string SubscriptionsHaveBeenRelinquished
        {
            get
            {
                return "{0} abonements tika atteikts un ir pieejams piešķiršanai citai ierīcei.";
            }
        }

        public string RelinquishEmailWithDetailsSentTo
        {
            get
            {
                // {0} sits before the first period, and the second sentence is fixed. One
                // String.Format argument completes it.
                return "E-pasta ziņojums ar informāciju tiks nosūtīts uz {0}. Pārsūtiet to ar jebkādu nepieciešamo papildinformāciju, lai tas jūsu jaunajām ierīcēm var piešķirt licences.";
            }
        }

        public string SoftwareMaintenanceAggreementOnDeviceExpired
        {
            get
            {
                // One placeholder just before the final period, so whatever value is passed ends
                // the sentence.
                return "Šajā ierīcē programmatūras apkalpes apstiprinājums beigsies {0}.";
            }
        }

        public string DeviceMustHaveCurrentSoftwareWarrantyToRelinquishLicenses
        {
            get
            {
                return "Lai varētu atteikt licences, ierīcei ir jābūt pašreizējam programmatūras apkalpes apstiprinājumam.";
            }
        }

        public string LicensesCannotBeRelinquishedWithin3MonthsOfActivation
        {
            get
            {
                // The three-month period is written into the text and also appears in the property
                // name. Nothing in this class enforces it.
                return "Ierīcē licences nevar atteikt 3 mēnešus pēc aktivizēšanas.";
            }
        }

        public string ContactYourDistributerForAdditionalInformation
        {
            get
            {
                return "Lai iegūtu papildinformāciju, sazinieties ar izplatītāju.";
            }
        }

        public string SelectLicensesToRelinquish
        {
            get
            {
                return "Atteikšanai atlasiet licences";
            }
        }

        public string SelectSubscriptionsToRelinquish
        {
            get
            {
                return "Atlasiet abonementus, lai atteiktos";
            }
        }

        public string NoLicensesAreAbleToBeRelinquishedViaTIM
        {
            get
            {
                // Both "cannot be relinquished" messages are fixed sentences. The subscription
                // form carries a trailing space before the closing quote, so callers receive that
                // space too.
                return "Licences nevar atteikt, izmantojot Installation Manager";
            }
        }

        public string NoSubscriptionsAreAbleToBeRelinquishedViaTIM
        {
            get
            {
                return "Nevienu abonementu nevar atteikt, izmantojot Installation Manager ";
            }
        }

        public string GettingListOfLicenses
        {
            get
            {
                return "Notiek licenču saraksta iegūšana...";
            }
        }

        public string UninstallingProduct
        {
            get
            {
                // {0} names the product between fixed words, followed by three periods.
                // UninstallingPreviousVersionOfProduct below takes the same single argument.
                return "Notiek {0} atinstalēšana...";
            }
        }

        public string RelinquishingLicenses
        {
            get
            {
                return "Notiek licenču atteikšana...";
            }
        }

        public string RelinquishingSubscriptions
        {
            get
            {
                return "Notiek atteikšanās no abonementa...";
            }
        }

        public string UninstallingPreviousVersionOfProduct
        {
            get
            {
                return "Notiek {0} iepriekšējās versijas atinstalēšana...";
            }
        }

        public string RelinquishLicenses
        {
            get
            {
                return "Atteikt licences";
            }
        }

        public string RelinquishSubscription
        {
            get
            {
                return "Atteikties no abonementa";
            }
        }

        public string UnableToRelinquishLicenses
        {
            get
            {
                return "Nevar atteikties no licences. Sazinieties ar Brimeto atbalsta dienestu.";
            }
        }

        public string YouAreAboutToRelinquishLicensesForThisDeviceConfirmation
        {
            get
            {
                // {0} is wrapped in escaped quotes, so the passed folder is shown in double
                // quotes. With "D:\Dati", the text contains "D:\Dati" in quotes. A blank line then
                // precedes the closing question.
                return "Jūs grasāties atteikties no šīs ierīces licences. Turpmāk vairs nevarēsiet šajā ierīcē lietot programmatūru. Jebkuri mapes Brimeto Data dati tiks dublēti mapē \"{0}\" un būs pieejami instelēšanai citā ierīcē.\r\n\r\nVai vēlaties turpināt?";
            }
        }

        public string GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation
        {
            get
            {
                // The generic form has no placeholder, so it can be shown when no backup folder is
                // involved. It still ends in the same question paragraph as the templated version.
                return "Vēlaties atteikties no šīs ierīces licences. Vairs nevarēsiet šajā ierīcē darbināt programmatūru.\r\n\r\nVai vēlaties turpināt?";
            }
        }

        public string YouAreAboutToRelinquishSubscriptionsForThisDeviceConfirmation
        {
            get
            {
                // Two paragraphs ending in a question, with two spaces and a trailing space before
                // the line break. Those characters are part of the returned text.
                return "Gatavojaties atteikties no šīs ierīces abonementiem. Vairs nevarēsiet šajā ierīcē izmantot šos abonementus.  \r\n\r\nVai turpināt?";
            }
        }

        public string DoYouWantToExitApplication
        {
            get
            {
                // A single {0} inside a question. String.Format(text, "Suite") gives "Vai vēlaties
                // aizvērt Suite?".
                return "Vai vēlaties aizvērt {0}?";
            }
        }

        public string DownloadUpdates
        {
            get
            {
                // DownloadUpdates through UpgradeOptions are short labels with no punctuation or
                // placeholders, usable as tab or menu captions.
                return "Atjauninājumu lejupielāde";
            }
        }

        public string InstallUpdates
        {
            get
            {
                return "Instalē atjauninājumus";
            }
        }

        public string TrySoftware
        {
            get
            {
                return "Izmēģināt programmatūru";
            }
        }

        public string AssignLicenses
        {
            get
            {
                return "Piešķirt licences";
            }
        }

        public string DeviceInformation
        {
            get
            {
                return "Ierīces informācija";
            }
        }

        public string UpgradeOptions
        {
            get
            {
                return "Jaunināšanas opcijas";
            }
        }

        public string COMPortSelection
        {
            get
            {
                // COMPortSelection is a title, SelectPCSerialPort a prompt and
                // AvailableConnectionPorts a list label. The class does not enumerate ports; the
                // caller supplies them.
                return "COM porta atlase";
            }
        }

        public string SelectPCSerialPort
        {
            get
            {
                return "Atlasīt ierīcei pievienoto datora seriālo portu";
            }
        }

        public string AvailableConnectionPorts
        {
            get
            {
                return "Pieejamie savienojuma porti";
            }
        }

        public string ReceiverReleaseNotes
        {
            get
            {
                return "Uztvērēja izlaiduma piezīmes";
            }
        }

        public string Select
        {
            get
            {
                return "Izvēlēties";
            }
        }

        public string WarrantyDetails
        {
            get
            {
                // Section and field labels without colons. Dates or states shown beside them, such
                // as NotActivated, come from separate properties or from the caller.
                return "Garantijas informācija";
            }
        }

        public string FirmwareMaintenanceExpiry
        {
            get
            {
                return "Beidzies programmaparatūras apkopes laiks";
            }
        }

        public string HardwareWarrantyExpiry
        {
            get
            {
                return "Beidzies aparatūras garantijas laiks";
            }
        }

        public string NotActivated
        {
            get
            {
                return "Nav aktivizēts";
            }
        }

        public string DeviceProperties
        {
            get
            {
                return "Ierīces rekvizīti";
            }
        }

        public string Brand
        {
            get
            {
                return "Zīmols";
            }
        }

        public string ReceiverType
        {
            get
            {
                return "Uztvērēja tips";
            }
        }

        public string Model
        {
            get
            {
                return "Modelis";
            }
        }

        public string FirmwareVersion
        {
            get
            {
                return "Programmatūras versija";
            }
        }

        public string DowngradeLimit
        {
            get
            {
                // DowngradeLimit is a field label, while FirmwareDowngradeLimit further down is a
                // full error sentence about the same limit.
                return "Pazemināšanas ierobežojums";
            }
        }

        public string HardwareVersion
        {
            get
            {
                return "Aparatūras versija";
            }
        }

        public string MonitorVersion
        {
            get
            {
                return "Monitora versija";
            }
        }

        public string PCBSerialNumber
        {
            get
            {
                return "PCB sērijas numurs";
            }
        }

        public string IMEISerialNumber
        {
            get
            {
                return "IMEI sērijas numurs";
            }
        }

        public string BluetoothModel
        {
            get
            {
                return "Bluetooth modelis";
            }
        }

        public string BluetoothHardwareFirmwareRevision
        {
            get
            {
                // The slash is literal, so the text shows both terms in one label.
                return "Bluetooth aparatūras/programmaparatūras versija";
            }
        }

        public string RadioConfigurationTitle
        {
            get
            {
                return "Radio konfigurācija";
            }
        }

        public string RadioClass
        {
            get
            {
                return "Klase";
            }
        }

        public string CountryCode
        {
            get
            {
                return "Valsts kods";
            }
        }

        public string ChannelSpacing
        {
            get
            {
                return "Kanāla atstarpe";
            }
        }

        public string Frequency
        {
            get
            {
                return "Frekvence";
            }
        }

        public string ShowAll
        {
            get
            {
                // This caption is quoted word for word inside DeviceNotLicensedShowAllProducts, so
                // editing it alone would leave the two out of step.
                return "Rādīt visu";
            }
        }

        public string GettingListOfUpgradeOptions
        {
            get
            {
                return "Notiek jaunināto opciju saraksta iegūšana...";
            }
        }

        public string GettingListOfUnassignedLicenses
        {
            get
            {
                return "Notiek neparakstīto licenču saraksta iegūšana...";
            }
        }

        public string NotApplicableAbbrev
        {
            get
            {
                // A literal three-character abbreviation with a slash, usable as a placeholder
                // value in tables.
                return "N/A";
            }
        }

        public string MaxRadioTransmitPower
        {
            get
            {
                return "Maks. radio pārraides jauda";
            }
        }

        public string OperationSuccess
        {
            get 
            {
                // OperationSuccess ends in a period, while OperationAborted and OperationTimedOut
                // have none. Code that appends details should not assume a consistent ending.
                return "Darbība pabeigta sekmīgi.";
            }
        }

        public string OperationAborted
        {
            get 
            {
                return "Darbība pārtraukta";
            }
        }

        public string OperationTimedOut
        {
            get 
            {
                return "Darbības noildze";
            }
        }

        public string ConnectingToDeviceFailed
        {
            get 
            {
                return "Savienošana ar ierīci neizdevās.";
            }
        }

        public string TheConnectedDeviceIsNotSupported
        {
            get 
            {
                return "Pievienotā ierīce nav atbalstīta.";
            }
        }

        /// <summary>
        /// The error texts from here through WrongOptionKey are complete sentences with no
        /// placeholders. They can be shown as returned, and mapping a failure to one of them is the
        /// caller's job.
        /// </summary>
        public string HWAndFWMismatch
        {
            get 
            {
                return "Atlasītā aparātprogrammatūra nav piemērota pievienotajai uztvērēja aparatūrai.";
            }
        }

        public string FirmwareDowngradeLimit
        {
            get 
            {
                return "Aparātprogrammatūru nevar augšupielādēt uztvērējā versijas pazemināšanas ierobežojuma dēļ.";
            }
        }

        public string FirmwareWarrantyExpired
        {
            get 
            {
                return "Aparātprogrammatūru nevar augšupielādēt uztvērējā, jo garantija ir beigusies.";
            }
        }

        public string OpenFWFileFailed
        {
            get 
            {
                return "Nevar atvērt norādīto aparātprogrammatūru.";
            }
        }

        public string FirmwareAlreadyInstalled
        {
            get
            {
                return "Aparātprogrammatūru nevar augšupielādēt uztvērējā, jo tā jau ir instalēta.";
            }
        }

        public string FirmwareInvalidOrCorrupted
        {
            get 
            {
                return "Aparātprogrammatūras fails nav derīgs vai ir bojāts.";
            }
        }

        public string ReceiverCommunicationError
        {
            get 
            {
                return "Konstatēta sakaru kļūme ar uztvērēju.";
            }
        }

        public string ReceiverMissingSerialNumber
        {
            get 
            {
                return "Pievienotajam uztvērējam nav sērijas numura.";
            }
        }

        public string ReceiverIsInMonitorMode
        {
            get 
            {
                // Describes a receiver state rather than an action that failed.
                // ANewerFirmwareVersionIsRequiredToBeInstalled warns about reaching this state.
                return "Uztvērējs ir monitora režīmā.";
            }
        }

        public string ReceiverRejectedOptionKey
        {
            get 
            {
                return "Uztvērējs noraidīja opciju taustiņu.";
            }
        }

        public string CannotOpenRadioConfigurationFile
        {
            get 
            {
                // The radio configuration errors in this stretch separate a file that cannot be
                // opened, a receiver-side configuration that is corrupted, and a file that is
                // invalid.
                return "Nevar atvērt radio konfigurācijas failu.";
            }
        }

        public string RadioConfigurationInsideReceiverIsCorrupted
        {
            get 
            {
                return "Uztvērējā veiktā radio konfigurācija ir bojāta.";
            }
        }

        public string InvalidRadioConfigFile
        {
            get 
            {
                return "Radio konfigurācijas fails nav derīgs vai ir bojāts.";
            }
        }

        public string InvalidChannelSpacing
        {
            get 
            {
                return "Konfigurācijas failā noteiktā kanāla atstarpe nav derīga.";
            }
        }

        public string InvalidCountryCode
        {
            get 
            {
                return "Konfigurācijas failā norādītais valsts kods nav derīgs.";
            }
        }

        public string UHFTransmitDisabled
        {
            get 
            {
                return "Radio UHF pārraides opcija nav ieslēgta.";
            }
        }

        public string WrongRadioType
        {
            get 
            {
                return "Nevar konfigurēt radio, jo radio tips nav pareizs.";
            }
        }

        public string BandLimitViolation
        {
            get 
            {
                return "Radio konfigurācijas failā norādītais joslas ierobežojums nav pareizs.";
            }
        }

        public string ChannelSpacingViolation
        {
            get 
            {
                return "Konfigurācijas laikā norādītā kanālu atstarpe nav pareiza.";
            }
        }

        public string WrongFrequencyInConfigFile
        {
            get 
            {
                return "Konfigurācijas failā norādīta(s) nepareiza(s) frekvence(s).";
            }
        }

        public string SerialNumbersMismatch
        {
            get 
            {
                return "Konfigurācijas failā norādītais sērijas numurs neatbilst pievienotajai ierīcei.";
            }
        }

        public string NoReceiverRadioInstalled
        {
            get 
            {
                return "Netika noteikts pievienotās ierīces radio modulis.";
            }
        }

        public string EnsureRadioIsTurnedOn
        {
            get 
            {
                return "Nodrošiniet, ka radio ir ieslēgts.";
            }
        }

        /// <summary>
        /// The FailedToSet... group names one receiver radio setting per message, in a fixed
        /// sentence with no value placeholder, so the failed value itself is not shown.
        /// </summary>
        public string FailedToResetReceiverRadioFrequencyTable
        {
            get 
            {
                return "Neizdevās atiestatīt pievienotās ierīces frekvenču tabulu.";
            }
        }

        public string FailedToSetReceiverFrequency
        {
            get 
            {
                return "Pievienotajā ierīcē neizdevās iestatīt radio frekvenci.";
            }
        }

        public string FailedToSetReceiverCountryCode
        {
            get 
            {
                return "Neizdevās iestatīt pievienotās ierīces valsts kodu.";
            }
        }

        public string FailedToSetRadioFrequencyBandLimit
        {
            get 
            {
                return "Neizdevās iestatīt pievienotās ierīces minimālo un maksimālo radio frekvenci.";
            }
        }

        public string FailedToSetRadioChannelSpacing
        {
            get 
            {
                return "Pievienotajā ierīcē neizdevās iestatīt radio kanāla atstarpi.";
            }
        }

        public string FailedToSetRadioNetworkId
        {
            get 
            {
                return "Pievienotajā ierīcē neizdevās iestatīt tīkla ID.";
            }
        }

        public string WrongReceiverTypeInOptionKey
        {
            get 
            {
                return "Opcijas atslēgā kodētais uztvērēja veids neatbilst pievienotās ierīces veidam.";
            }
        }

        public string WrongOptionKey
        {
            get 
            {
                return "Opciju atslēga ir nederīga vai bojāta.";
            }
        }

        public string OpenSerialPortFailed
        {
            get
            {
                // From here through FailedToSetRadioPowerLevel, the connection and radio power
                // errors are again fixed sentences with a trailing period.
                return "Nevar atvērt komunikācijas portu.";
            }
        }

        public string FailedToOpenRadioConnection
        {
            get
            {
                return "Nevar sazināties ar uztvērēja radio modeli.";
            }
        }

        public string FailedToReadRadioConfiguration
        {
            get
            {
                return "Nevar izgūt uztvērēja radio iestatījumus.";
            }
        }

        public string FailedToTurnOffTheRadio
        {
            get
            {
                return "Neizdevās izslēgt radio.";
            }
        }

        public string FailedToTurnOnTheRadio
        {
            get
            {
                return "Neizdevās ieslēgt radio.";
            }
        }

        public string RadioFirmwareAutoSynchronizationFailed
        {
            get
            {
                return "Radio programmatūras automātiskā sinhronizācija neizdevās.";
            }
        }

        public string RadioFirmwareOutOfSynchronizationWithGNSSFirmware
        {
            get
            {
                return "Radio programmatūra ir ārpus sinhronizācijas ar GNSS programmaparatūru.";
            }
        }

        public string RebootReceiverAndLeavePowerOnForFiveMinutes
        {
            get
            {
                // Two sentences, the first giving a fixed wait time in words. Nothing here times
                // the wait; the string only instructs the user.
                return "Pirms izmantot radio, restartējiet uztvērēju un piecas minūtes atstājiet ieslēgtu. Iespējams, būs nepieciešams vēlreiz palaist  uzstādīšanas pārvaldnieku, lai nodrošinātu, ka uztvērējam tiek pemēroti visi atjauninātie radio iestatījumi.";
            }
        }

        public string FailedToRetrieveRadioPowerLevel
        {
            get
            {
                return "No radio moduļa nevar izgūt jaudas līmeni.";
            }
        }

        public string FailedToSetRadioPowerLevel
        {
            get
            {
                return "Radio modulim nevar iestatīt jaudas līmeni.";
            }
        }

        public string EstablishingCommunicationWithReceiver
        {
            get 
            {
                // The progress texts in this run end in three periods, while most completion texts
                // such as UpdatingRadioConfigCompleted end in a single period. That makes ongoing
                // and finished states easy to tell apart on screen.
                return "Veido savienojumu ar pievienoto GNSS ierīci...";
            }
        }

        public string RetrievingReceiverSystemInformation
        {
            get 
            {
                return "Izgūst uztvērēja sistēmas informāciju...";
            }
        }

        public string ValidatingReceiverFirmware
        {
            get 
            {
                return "Apstiprina uztvērēja aparātprogrammatūru...";
            }
        }

        public string UploadingFirmwareToReceiver
        {
            get 
            {
                return "Augšupielādē aparātprogrammatūru uztvērējā...";
            }
        }

        public string SwappingFirmwareInFlash
        {
            get 
            {
                return "Maina aparātprogrammatūru zibatmiņā...";
            }
        }

        public string RebootingReceiver
        {
            get 
            {
                return "Atsāknē uztvērēju...";
            }
        }

        public string ErasingFlashMemory
        {
            get 
            {
                return "Dzēš zibatmiņu...";
            }
        }

        public string FirmwareUploadCompleted
        {
            get 
            {
                // Combines a completion sentence and a new progress phrase in one string. It ends
                // in three periods because a restart is still under way.
                return "Programmaparatūras augšupielāde pabeigta. Notiek uztvērēja restartēšana...";
            }
        }

        public string UpdatingReceiverOptions
        {
            get
            {
                return "Atjaunina uztvērēja opcijas...";
            }
        }

        public string UpdatingReceiverWarranty
        {
            get
            {
                return "Atjaunina uztvērēja garantiju...";
            }
        }

        public string UpdatingRadioConfiguration
        {
            get 
            {
                return "Atjaunina radio konfigurāciju...";
            }
        }

        public string UpdatingRadioConfigCompleted
        {
            get 
            {
                // The completion messages here end in a period.
                // RadioFirmwareAutoSynchronizationCompleted below has no trailing period.
                return "Radio konfigurācijas atjaunināšana pabeigta.";
            }
        }

        public string UpdatingOptionCompleted
        {
            get 
            {
                return "Uztvērēja opcijas atjaunināšana pabeigta.";
            }
        }

        public string RetrievingSysInfoCompleted
        {
            get 
            {
                return "Uztvērēja sistēmas informācijas izgūšana pabeigta.";
            }
        }

        public string UploadingFirmware
        {
            get 
            {
                return "Augšupielādē aparātprogrammatūru...";
            }
        }

        public string UploadingFirmwareCopyingData
        {
            get 
            {
                // The uploading-firmware variants share the same leading phrase and an em dash.
                // Only the text after the dash changes, including in the failure variant, so all
                // five read as one sequence.
                return "Augšupielādē aparātprogrammatūru — kopē datus...";
            }
        }

        public string UploadingFirmwareErasingData
        {
            get 
            {
                return "Augšupielādē aparātprogrammatūru — dzēš datus...";
            }
        }

        public string UploadingFirmwareFormattingData
        {
            get 
            {
                return "Augšupielādē aparātprogrammatūru — formatē datus...";
            }
        }

        public string UploadingFirmwareFailed
        {
            get 
            {
                return "Augšupielādē aparātprogrammatūru — aparātprogrammatūras augšupielāde neizdevās.";
            }
        }

        public string SwitchingBaudRate
        {
            get 
            {
                // A progress text like its neighbours, with no placeholder for the new speed.
                return "Pārslēdz ātrumu bodos...";
            }
        }

        public string RetrievingRadioConfiguration
        {
            get 
            {
                return "Notiek radio konfigurācijas informācijas izgūšana...";
            }
        }

        public string RetrievingRadioConfigurationCompleted
        {
            get 
            {
                return "Radio konfigurēšanas informācija ir izgūta.";
            }
        }

        public string RadioFirmwareAutoSynchronizationInProgress
        {
            get 
            {
                return "Notiek radio programmatūras automātiskā sinhronizācija...";
            }
        }

        public string RadioFirmwareAutoSynchronizationCompleted
        {
            get 
            {
                return "Radio programmatūras automātiskā sinhronizācija ir pabeigta";
            }
        }

        public string PleaseUpdateOS
        {
            get
            {
                // A single fixed sentence that names no address, so any link has to be supplied by
                // the caller.
                return "Lai lejupielādētu operētājsistēmas atjauninājumu, apmeklējiet Brimeto vietni.";
            }
        }

        public string MicrosoftDepricateSHA1InFavorOfSHA2
        {
            get
            {
                return "Microsoft paziņoja sertificēšanas iestādes(CAs)politiku, kas nosoda SHA1 algoritma lietošanu SSL un koda parakstīšanas sertifikātam SHA2 labā.";
            }
        }

        public string UnfortunatelyDeviceOnlySupportsSHA1
        {
            get
            {
                // A single {0} for the operating system, followed by fixed text. One argument is
                // enough.
                return "Diemžēl operētājsistēma {0}atbalsta tikai drošības algoritmu SHA-1. Tas nozīmē, ka mēs šīm ierīcēm nevaram nodrošināt drošu saziņas metodi ar mūsu serveriem.";
            }
        }

        public string BrimetoTakesSecurityOfCommunicationsSeriously
        {
            get
            {
                // Three sentences with one {0} in the second. Every other detail, including the
                // date, is fixed text.
                return "Brimeto ļoti nopietni ievēro jūsu saziņas un datu drošību. Pēc 2016. gada 7. jūlija mēs pakalpojumā {0} vairs nevaram atbalstīt AccessSync Equipment Manager. Šīs izmaiņas arī nozīmē, ka drošā savienojumā piegādātas lapas netiek rādītas pārlūkā Internet Explorer.";
            }
        }

        public string WarningSSLSecurityCertificatesWillExpire
        {
            get
            {
                return "Brīdinājums. SSL drošības sertifikāti beidzās 2016. gada 7. jūlijā.";
            }
        }

        public string YourDeviceCurrentlyHasOperatingSystemVersionInstalled
        {
            get
            {
                // Two placeholders, the device at the start and the version at the end.
                // String.Format(text, "Kontrolieris", "6.5") gives "Kontrolieris pašlaik ir
                // instalēta operētājsistēmas versija 6.5."
                return "{0} pašlaik ir instalēta operētājsistēmas versija {1}.";
            }
        }

        public string WeRecommendYouUpdateYouDeviceOperatingSystem
        {
            get
            {
                // {0} names the device and {1} the recommended version. Both are needed, or
                // String.Format throws FormatException.
                return "Mēs iesakām jaunināt {0} operētājsistēmu uz versiju {1} vai jaunāku.";
            }
        }

        public string VersionAddsSupportForSHA2
        {
            get
            {
                // A single {0} version at the start of the second word. The algorithm names in the
                // text are fixed.
                return "Versija {0} pievieno SSL  sertifikātus, kas parakstīti, izmantojot algoritmu SHA-2/SHA-256.";
            }
        }

        public string IndustryOlderVersionSHA1Insecure
        {
            get
            {
                return "Industrijas vecākā versija(SHA-1)ir pazīstama kā nedroša, un tās savienojamība ar ģeotelpiskām ierīcēm beidzās 2016. gada 7. jūlijā.";
            }
        }

        public string ApplicationsWillStopWorking
        {
            get
            {
                return "Ja sistēma nav atjaunināta, tiek apturēta lietojumprogrammu, piemēram, AccessSync un Equipment Manager, darbība un piekļuve tīmekļa vietnēm, izmantojot Internet Explorer.";
            }
        }

        public string ToAvoidIssuesUpdateASAP
        {
            get
            {
                return "Lai izvairītos no ierīces problēmām, ieteicams šo atjauninājumu piemērot pēc iespējas ātrāk.";
            }
        }

        public string ClickMoreInformationForInstructionsOnInstallNewerOS
        {
            get
            {
                return "Lai saņemtu norādījumus par to, kā instalēt jaunāku operētājsistēmas versiju, noklikšķiniet uz pogas Vairāk informācijas.";
            }
        }

        public string IAgree
        {
            get
            {
                // IAgree and IAcceptTermsOfLicenseAgreement further down are separate acceptance
                // captions. The class does not track which was shown or accepted.
                return "Es piekrītu";
            }
        }

        public string ThisVersionIsNotSupportedOn32BitWindows
        {
            get
            {
                // A single {0} names the product. The bitness in the text is fixed, not a
                // placeholder.
                return "Šī {0} versija neatbalsta 32 bitu Windows operētājsistēmu.";
            }
        }

        public string TechnicalAssuranceExpiry
        {
            get
            {
                // Field labels for expiry dates, with no placeholder. The dates themselves are
                // formatted elsewhere.
                return "Tehniskās garantijas derīguma termiņš";
            }
        }

        public string AccidentalDamageExpiry
        {
            get
            {
                return "Nejauša bojājuma derīguma termiņš";
            }
        }

        public string UnableToSetHardwareWarrantyDate
        {
            get
            {
                return "Nevar iestatīt aparatūras garantijas termiņa datumu";
            }
        }

        public string UnableToSetNextServiceDate
        {
            get
            {
                return "Nevar iestatīt nākamās apkopes datumu";
            }
        }

        public string UnableToUpdateFirmware
        {
            get
            {
                return "Nevar atjaunināt aparātprogrammatūru";
            }
        }

        public string BatteryStatusOk
        {
            get
            {
                return "Akumulatora statuss ir kārtībā";
            }
        }

        public string BatteryLevel
        {
            get
            {
                return "Akumulatora uzlādes līmenis";
            }
        }

        public string NextServiceDate
        {
            get
            {
                return "Nākamais apkopes datums";
            }
        }

        public string BatteryLevelTooLowToInstallFirmware
        {
            get
            {
                // Two sentences with no placeholder. The battery threshold is not part of the
                // text.
                return "Akumulatora uzlādes līmenis ir par zemu, lai instalētu aparātprogrammatūru. Nomainiet akumulatoru un mēģiniet vēlreiz.";
            }
        }

        public string ConfiguringThisReceiverRequiresTwoIterations
        {
            get
            {
                // Two paragraphs ending in a question. The iteration count is fixed in the
                // wording, and the caller must run the second pass itself.
                return "Lai konfigurētu šo uztvērēju ir nepieciešamas divas iterācijas. Pēc programmaparatūras jaunināšanas jums būs jāatlasa atkārtota instalācija.\r\n\r\nVai vēlaties turpināt?";
            }
        }

        public string UnsupportedInstrument
        {
            get
            {
                return "Neatbalstīts instruments";
            }
        }

        public string NoInstrumentDetected
        {
            get
            {
                return "Nav noteikts instruments";
            }
        }

        public string UnableToApplyOptionKeyToSXSeriesInstrument
        {
            get
            {
                return "SX sērijas instrumentam nevat piemērot opciju atslēgu";
            }
        }

        public string ErrorCheckingOptions
        {
            get
            {
                return "Kļūdu pārbaudes opcijas";
            }
        }

        public string CancelIsNotPermittedAtThisTime
        {
            get
            {
                // CancelIsNotPermittedAtThisTime and TheInstrumentIsCurrentlyBusy are short state
                // notices without trailing periods.
                return "Šobrīd nav atļauts atcelt";
            }
        }

        public string TheInstrumentIsCurrentlyBusy
        {
            get
            {
                return "Instruments šobrīd ir aizņemts";
            }
        }

        public string BrimetoScanningTotalStation
        {
            get
            {
                return "Brimeto skenēšanas rīka stacija";
            }
        }

        public string TotalStation
        {
            get
            {
                return "Totālā Stacija";
            }
        }

        public string ConnectDevice
        {
            get
            {
                return "Pievienot ierīci";
            }
        }

        public string IMCurrentlySupportsUpdateOfOptionsOfFollowingDevices
        {
            get
            {
                // Three sibling statements that differ only in what is supported. Each ends in a
                // period with no placeholder.
                return "Installation Manager pašlaik atbalsta tālāk norādīto ierīču opciju atjauninājumu.";
            }
        }

        public string IMCurrentlySupportsFullUpdateOfFollowingDevices
        {
            get
            {
                return "Installation Manager pašlaik atbalsta tālāk norādīto aparātprogrammatūras un opciju atjauninājumu.";
            }
        }

        public string IMCurrentlySupportsFirmwareUpdateOfFollowingDevices
        {
            get
            {
                return "Installation Manager pašlaik atbalsta tālāk norādīto aparātprogrammatūras atjauninājumu.";
            }
        }

        public string ToDownloadDeviceFirmwareForLaterUse
        {
            get
            {
                return "Piezīme. Lai izmantošanai vēlāk lejupielādētu aparātprogrammatūru, noklikšķiniet uz lejupielādes pogas augšējā labajā stūrī.";
            }
        }

        public string ConnectingToSXSeriesInstrument
        {
            get
            {
                return "Veido savienojumu ar SX sērijas instrumentu...";
            }
        }

        public string InstrumentName
        {
            get
            {
                return "Instrumenta nosaukums";
            }
        }

        public string UpdatingNextSeriveDate
        {
            get
            {
                // The instrument update steps here are progress texts with no placeholder.
                // UpdatingInstrumentOptions ends in four periods rather than three, so code
                // matching on a trailing ellipsis should allow for that.
                return "Notiek nākamās apkopes datuma atjaunināšana...";
            }
        }

        public string UpdatingHardwareWarrantyDate
        {
            get
            {
                return "Notiek aparatūras garantijas termiņa datuma atjaunināšana...";
            }
        }

        public string UpdatingInstrumentOptions
        {
            get
            {
                return "Notiek instrumenta opcijas atjaunināšana....";
            }
        }

        public string SearchingForInstrument
        {
            get
            {
                return "Meklē insturmentu...";
            }
        }

        public string ConnectedToInstrument
        {
            get
            {
                return "Izveidots savienojums ar instrumentu";
            }
        }

        public string Started
        {
            get
            {
                return "Sākts";
            }
        }

        public string Canceling
        {
            get
            {
                // A progress text with three periods. CancelIsNotPermittedAtThisTime is the
                // separate text to show when cancelling cannot start.
                return "Notiek atcelšana...";
            }
        }

        public string UpdatingFirmware
        {
            get
            {
                return "Notiek aparātprogrammatūras atjaunināšana...";
            }
        }

        public string UpdatingFirmwareStep
        {
            get
            {
                // {0} is the current step and {1} the total. String.Format(text, 2, 5) gives
                // "Notiek aparātprogrammatūras atjaunināšana — 2. darbība no 5...".
                return "Notiek aparātprogrammatūras atjaunināšana — {0}. darbība no {1}...";
            }
        }

        public string InternalRadio
        {
            get
            {
                return "Iekšējais radio";
            }
        }

        public string NetworkID
        {
            get
            {
                return "Tīkla ID";
            }
        }

        public string OpticalAndScanning
        {
            get
            {
                return "Optisks un skenēšana";
            }
        }

        public string CheckingForUpdatedDeviceDrivers
        {
            get
            {
                return "Notiek atjaunināto ierīces draiveru pārbaude...";
            }
        }

        public string MadeInChina
        {
            get
            {
                return "Ražots Ķīnā";
            }
        }

        public string LicenseAgreement
        {
            get
            {
                // The licence-agreement texts are a title, a prompt and an acceptance caption.
                // None carries the agreement body, which has to come from elsewhere.
                return "Licences līgums";
            }
        }

        public string PleaseReviewLicenseTermsBeforeInstalling
        {
            get
            {
                return "Pirms instalēšanas pārskatiet licences noteikumus";
            }
        }

        public string IAcceptTermsOfLicenseAgreement
        {
            get
            {
                return "Apstiprinu licences līguma noteikumus";
            }
        }

        public string Certificates
        {
            get
            {
                // The plural marker is part of the literal, so one string serves for one
                // certificate or several.
                return "Sertifikāts(-i)";
            }
        }

        public string InstallingFirmware
        {
            get
            {
                return "Notiek aparātprogrammatūras instalēšana...";
            }
        }

        public string UnableToApplyOptionKeyToInstrument
        {
            get
            {
                return "Nevar instrumentam piemērot opciju atslēgu";
            }
        }

        public string UnableToSetVariableOnInstrument
        {
            get
            {
                return "Instrumentam nevar iestatīt mainīgo";
            }
        }

        public string InstrumentCommunicationsDriverNotInstalled
        {
            get
            {
                return "Instrumenta sakaru draiveris nav instalēts";
            }
        }

        public string Disconnecting
        {
            get
            {
                return "Atvienojas";
            }
        }

        public string InstallingOptions
        {
            get
            {
                return "Notiek opciju instalēšana...";
            }
        }

        public string CheckingOptions
        {
            get
            {
                return "Notiek opciju pārbaude...";
            }
        }

        public string SelectFolderToDownloadCertificateFilesTo
        {
            get
            {
                // A prompt without a trailing period, used to title a folder picker. The folder
                // choice is made by the caller.
                return "Sertifikāta(-u) lejupielādēi atlasiet mapi";
            }
        }

        public string InvalidTermedLicenseCannotBeAppliedToTheDevice
        {
            get
            {
                return "Licenci ar nederīgu termiņu nevar pievienot ierīcei.";
            }
        }

        public string ProblemSettingInstallDate
        {
            get
            {
                return "Radās problēma iestatīt instalēšanas datumu.";
            }
        }

        public string ConnectingToInstrument
        {
            get
            {
                return "Pievienojas pie instrumenta...";
            }
        }

        public string ConfigurationState
        {
            get
            {
                return "Konfigurēšanas stāvoklis";
            }
        }

        public string HorizontalAngularAccuracy
        {
            get
            {
                return "Horizontāla leņķa precizitāte";
            }
        }

        public string VerticalAngularAccuracy
        {
            get
            {
                return "Vertikālā leņķa precizitāte";
            }
        }

        public string UnableToGenerateCertificateNoConfigurationApplied
        {
            get
            {
                // A single {0} serial number in the middle of the sentence. The certificate
                // messages down to NoCertificatesAreAvailableForSerialNumber all take the serial
                // number as their only argument.
                return "Nevar izveidot sērijas numura {0} sertifikātu, jo ierīcei nav piemērota konfigurācija.";   
            }
        }

        public string SerialNumberIsLicensedForADifferentConfiguration
        {
            get
            {
                // {0} in the first paragraph, and a question in the second after a blank line, so
                // one argument completes the prompt.
                return "Sērijas numurs {0} ir licencēts citai konfigurācijai, nekā ierīcei jau ir piemērota.\r\n\r\nVai vēlaties turpināt un ģenerēt sertifikātu konfigurācijai, kas jau ir piemērota instrumentam?";
            }
        }

        public string CheckingForConfigurationCertificate
        {
            get
            {
                return "Notiek konfigurācijas sertifikāta pārbaude...";
            }
        }

        public string CheckingForServiceCertificate
        {
            get
            {
                return "Notiek pakalpojuma sertifikāta pārbaude...";
            }
        }

        public string ErrorDownloadingConfigurationCertificate
        {
            get
            {
                // The download errors for configuration and service certificates share this
                // layout: {0} serial number, no trailing period.
                return "Radās sērijas numura {0} konfigurācijas sertifikāta lejupielādes kļūda";   
            }
        }

        public string ErrorDownloadingServiceCertificate
        {
            get
            {
                return "Radās sērijas numura {0} pakalpojuma sertifikāta lejupielādes kļūda";   
            }
        }

        public string NoCertificatesAreAvailableForSerialNumber
        {
            get
            {
                return "Nērijas numuram {0} nav sertifikāta";
            }
        }

        public string Configured
        {
            get
            {
                // Configured and NotConfigured are status values for the ConfigurationState label,
                // returned without punctuation.
                return "Konfigurēts";
            }
        }

        public string NotConfigured
        {
            get
            {
                return "Nav konfigurēts";
            }
        }

        public string SoftkeyUninstall
        {
            get
            {
                return "Atinstalēt";
            }
        }

        public string FirmwareTooOldToSupportSubscriptionLicenses
        {
            get
            {
                // {0} is the minimum firmware version, placed just before the final period.
                return "Aparātprogrammatūra ir pārāk veca, lai atbalstītu abonementa licenci. Minimāli nepieciešamā aparātprogrammatūras versija ir {0}.";    
            }
        }

        public string ANewerFirmwareVersionIsRequiredToBeInstalled
        {
            get
            {
                // The last paragraph is preceded by three \r\n pairs rather than two, so two blank
                // lines appear before it when displayed.
                return "Nepieciešams instalēt jaunāku aparātprogrammatūras versiju.\r\n\r\nAtlasiet un instalējiet jaunāku versiju. Mēģinot instalēt versiju, kas vecāka par ieprogrammēto pazemināšanas robežvērtību, radīs uztvērēja pārslēgšanu režīmā Uzraudzība.\r\n\r\n\r\nJa garantijas laiks ir beidzies un instalēšanai nav iespējams atlasīt jaunāku aparātprogrammatūras versiju, sazinieties ar pilnvaroto izplatītāju.";
            }
        }

        public string ANewerFirmwareVersionIsRequiredToBeInstalledOnTheDevice
        {
            get
            {
                // {0} at the start names the device. It is the short form of the message above,
                // with no instructions.
                return "{0} nepieciešams instalēt jaunāko aparātprogrammatūras versiju.";   
            }
        }

        public string EM130RadioModule
        {
            get
            {
                return "EM130 radio modulis";
            }
        }

        public string ResettingReceiverToFactoryDefault
        {
            get
            {
                // Three sentences including a fixed time estimate, ending with a request to wait.
                // Nothing here measures the time.
                return "Atiestatīt uztvērēju uz rūpnīcas noklusējuma iestatījumu. Pabeigšana var aizņemt līdz pat 1 minūtei. Lūdzu, uzgaidiet...";
            }
        }

        public string ApplyingRadioConfiguration
        {
            get
            {
                return "Piemēro radio konfigurāciju...";
            }
        }

        public string UnableToApplyRadioConfigurationToDevice
        {
            get
            {
                return "Ierīcei nevar piemērot radio konfigurāciju";
            }
        }

        public string UnableToReadInformationFromInstrument
        {
            get
            {
                return "No instrumenta nevar nolasīt informāciju";
            }
        }

        public string DisconnectedFromInstrument
        {
            get
            {
                return "Atvienots no instrumenta";
            }
        }

        public string RetrievingSystemInformationFromInstrument
        {
            get
            {
                return "Izgūst sistēmas informāciju no instrumenta...";
            }
        }

        public string ConnectingToDevice
        {
            get
            {
                // ConnectingToDevice and RetrievingDeviceInformation are generic progress texts,
                // while the instrument-specific forms above differ only in the noun.
                return "Izveido savienojumu ar ierīci...";
            }
        }

        public string UpdateDeviceFirmwareWarningMessage
        {
            get
            {
                // Two paragraphs ending in a question. It has the same layout as the other
                // firmware warnings but refers to a generic device.
                return "Gatavojaties atjaunināt aparātprogrammatūru. Atjaunināšanas laikā neizslēdziet un neatvienojiet ierīci.\r\n\r\nVai vēlaties turpināt?";
            }
        }

        public string RetrievingDeviceInformation
        {
            get
            {
                return "Izgūst ierīces informāciju...";
            }
        }

        public string FailedToSetTheDefaultSettings
        {
            get
            {
                // A single fixed error sentence with no placeholder for the profile or the
                // setting.
                return "Oriģinālajā profilā neizdevās iestatīt noklusējuma iestatījumus.";
            }
        }

        public string ValidatingDeviceFirmware
        {
            get
            {
                return "Notiek ierīces aparātprogrammatūras validēšana...";
            }
        }

        public string Radio
        {
            get
            {
                return "Radio";
            }
        }

        public string Accessories
        {
            get
            {
                return "Piederumi";
            }
        }

        /// <summary>
        /// RTXStatus is a field label, and RTXActive and RTXExpired are its possible values. All
        /// three are plain text without placeholders.
        /// </summary>
        public string RTXStatus
        {
            get
            {
                return "RTX statuss";
            }
        }

        public string RTXActive
        {
            get
            {
                return "Aktīvs";
            }
        }

        public string RTXExpired
        {
            get
            {
                return "Beidzies derīguma termiņš";
            }
        }

        public string LicenseExpiryDate
        {
            get
            {
                // A field label with no colon or placeholder. The expiry date shown beside it is
                // formatted by the caller.
                return "Licences derīguma termiņa beigu datums";
            }
        }
    }
}
