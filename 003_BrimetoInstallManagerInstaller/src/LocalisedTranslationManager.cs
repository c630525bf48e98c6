/*
 * Serves a fixed set of user-interface texts, mostly Danish, each exposed as a read-only string
 * property whose getter returns one string literal. The class has no fields and takes no input, so
 * every instance, including a freshly constructed one, gives the same text, and properties can be
 * read in any order and any number of times. Some texts are plain labels or progress lines. Others
 * carry composite-format placeholders such as {0} and {1} for a caller to fill, or a literal
 * $(ProductFullName) token that nothing here replaces. Paragraph breaks are written into the
 * literals as CRLF pairs, so callers get message bodies that are already laid out.
 */
using System;

namespace Brimeto.InstallManager.Installer
{
    /// <summary>
    /// Contains the localised default translations for Danish.
    /// </summary>
    internal class LocalisedTranslationManager
    {
        /// <summary>
        /// Yes and No are a matching pair of answer labels. Neither contains braces, so each can be
        /// shown as it is, and passing it through String.Format leaves it unchanged whatever
        /// arguments are supplied.
        /// </summary>
        public string Yes
        {
            get { return "Ja"; }
        }

        public string No
        {
            get { return "Nej"; }
        }

        /// <summary>
        /// The Softkey-prefixed properties return short button captions with no placeholders. Other
        /// messages that name a button type the caption into their own literal, so changing a
        /// caption here does not change those messages.
        /// </summary>
        public string SoftkeyCancel
        {
            get { return "Fortryd"; }
        }

        public string SoftkeyClose
        {
            get { return "Luk"; }
        }

        public string SoftkeyFinish
        {
            get { return "Slut"; }
        }

        public string SoftkeyOk
        {
            get { return "OK"; }
        }

        /// <summary>
        /// Error is a one-word title and UnknownError is a short phrase. Neither ends with a full
        /// stop, unlike many of the status sentences further down, so a caller that appends text
        /// must add its own separator.
        /// </summary>
        public string Error
        {
            get { return "Fejl"; }
        }

        public string UnknownError
        {
            get { return "Ukendt fejl"; }
        }

        /// <summary>
        /// Offline and Online further down are a matching pair of status words. Both are plain
        /// literals with no placeholders.
        /// </summary>
        public string Offline
        {
            get { return "Offline"; }
        }

        /// <summary>
        /// TranslatedLanguage and TranslatedLanguageEnglishName return identical text, so a caller
        /// shows the same word whichever of the two it reads.
        /// </summary>
        public string TranslatedLanguage
        {
            get { return "Danish"; }
        }

        public string TranslatedLanguageEnglishName
        {
            get { return "Danish"; }
        }

        /// <summary>
        /// Returns a two-letter language code with no region suffix, so it names a neutral culture
        /// such as CultureInfo would accept, not a country-specific one like "da-DK".
        /// </summary>
        public string TranslatedCulture
        {
            get { return "da"; }
        }

        /// <summary>
        /// Composite format string that uses {0} twice and {1} once. The same first argument names
        /// the application in the opening sentence and also forms the log file name in quotes. {1}
        /// sits straight after the first full stop with no space, so the second argument supplies
        /// whatever separates the two sentences. For example, arguments "Setup" and "\r\n" give
        /// "Setup har fundet en fejl.", then a line break, then a sentence that mentions
        /// 'Setup.log'-filen.
        /// </summary>
        public string AppHasEncounteredAnError
        {
            get { return "{0} har fundet en fejl.{1}Send en e-mail med '{0}.log'-filen til din Brimeto-repræsentant med en beskrivelse af, hvad der førte til denne fejl."; }
        }

        /// <summary>
        /// The sentence ends with no colon or full stop, so any list of applications shown with it
        /// needs its own separator and layout from the caller.
        /// </summary>
        public string ApplicationsWillBeUninstalled
        {
            get { return "The following applications will be uninstalled before continuing to install the software"; }
        }

        /// <summary>
        /// The percent sign follows {0} outside the braces, so composite formatting copies it
        /// literally. An argument of 75 gives "Batteri 75%". An argument that is already a
        /// percentage string such as "75%" would show the sign twice.
        /// </summary>
        public string BatteryPercent
        {
            get { return "Batteri {0}%"; }
        }

        /// <summary>
        /// Ends with three separate dot characters, not a single ellipsis character, the same
        /// convention the progress texts below use. A search for the ellipsis character will not
        /// match these strings.
        /// </summary>
        public string Browse
        {
            get { return "Gennemse..."; }
        }

        public string Completed
        {
            get { return "Afsluttet."; }
        }

        public string ComputerRestartRequired
        {
            get { return "Computeren skal genstartes"; }
        }

        public string ConnectedToNonSupportedDevice
        {
            get { return "Tilsluttet til ikke-understøttet enhed."; }
        }

        /// <summary>
        /// ConvertingFiles through CopyingToDevice are progress lines that each end in three dots
        /// and take no arguments. They can be shown repeatedly while an operation runs without any
        /// formatting step.
        /// </summary>
        public string ConvertingFiles
        {
            get { return "Konverterer filer..."; }
        }

        public string CopyingDataFilesFromDevice
        {
            get { return "Kopierer datafiler fra enhed..."; }
        }

        public string CopyingDataFilesToDevice
        {
            get { return "Kopierer datafiler til enhed..."; }
        }

        public string CopyingToDevice
        {
            get { return "Kopierer til enhed..."; }
        }

        public string CreateCustomDataFolder
        {
            get { return "Opret mappe med brugerdata"; }
        }

        public string CreateFolder
        {
            get { return "Lav ny mappe"; }
        }

        /// <summary>
        /// Two paragraphs joined by a doubled CRLF, which leaves one blank line between them. The
        /// \" escapes put literal double quotes around the names of two other interface items.
        /// Those names are fixed text inside this literal and are not read from other properties.
        /// There are no braces, so the text is shown as it is.
        /// </summary>
        public string CustomDataFolderInformation
        {
            get { return "Opret en mappe til brugerdefinerede datafiler, der kan overføres til controlleren som del af en softwareinstallation, opgradering eller efter behov.\r\n\r\nAdministrer, hvorvidt filer overføres og fra hvilke mappe(r) ved hjælp af emnet \"Mapper med brugerdefinerede data til upload\" under fanen \"Installer opdateringer\"."; }
        }

        public string DeletingDataFilesOnDevice
        {
            get { return "Sletter data-filer på enhed..."; }
        }

        /// <summary>
        /// {0} appears twice and {1} once, so formatting needs at least two arguments. With only
        /// one, String.Format throws FormatException because index 1 has no value, while extra
        /// arguments are ignored. For example, ("X", "2.0") gives "X version 2.0 kan ikke
        /// installeres." followed by a blank line and two more paragraphs, the first of which names
        /// X again.
        /// </summary>
        public string DowngradeInstructions
        {
            get { return "{0} version {1} kan ikke installeres.\r\n\r\nDer findes allerede en nyere version af {0}, der først skal afinstalleres, før du kan fortsætte.\r\n\r\nKlik på 'Flere oplysninger' for at se, hvordan du kan installere en ældre version af softwaren."; }
        }

        /// <summary>
        /// Takes one argument for the product only, with no version placeholder, so it cannot be
        /// formatted with the same argument list as DowngradeInstructions unless the extra version
        /// argument is simply ignored.
        /// </summary>
        public string ANewerVersionIsAlreadyInstalled
        {
            get { return "Der findes allerede en nyere version af {0}, der først skal afinstalleres sammen med sprogfiler, før du kan fortsætte."; }
        }

        public string Domain
        {
            get { return "Domæne"; }
        }

        /// <summary>
        /// A complete sentence with a full stop, suited to a checkbox caption. It has no
        /// placeholders.
        /// </summary>
        public string DoNotShowDialogAgain
        {
            get { return "Vis ikke denne dialog igen."; }
        }

        public string Download
        {
            get { return "Download"; }
        }

        public string DownloadComplete
        {
            get { return "Download fuldført."; }
        }

        public string DownloadingInProgress
        {
            get { return "Downloader..."; }
        }

        public string DownloadingJobConverters
        {
            get { return "Downloader job-konvertere..."; }
        }

        public string DoYouWantToContinue
        {
            get { return "Vil du fortsætte?"; }
        }

        /// <summary>
        /// $(ProductFullName) is ordinary text both to the C# compiler, since the literal has no $
        /// prefix before the opening quote, and to composite formatting, which reacts only to
        /// braces. The token therefore passes through String.Format unchanged.
        /// </summary>
        public string EnsuringTAIMUpToDate
        {
            get { return "Sikrer, at $(ProductFullName) er opdateret."; }
        }

        /// <summary>
        /// One placeholder after a colon and a space. An argument of "3.1" gives "Eksisterende
        /// version: 3.1".
        /// </summary>
        public string ExistingVersion1
        {
            get { return "Eksisterende version: {0}"; }
        }

        public string FailedToContactUpdatesServer
        {
            get { return "Kunne ikke kontakte opgraderingsserveren."; }
        }

        public string FailedToCopyLicenseToDevice
        {
            get { return "Kunne ikke kopiere licensen til enheden."; }
        }

        /// <summary>
        /// The placeholder sits inside the first sentence and the second sentence is fixed.
        /// Formatting with "D:" gives "... kunne ikke kopieres til D:. Kontrollér dine
        /// indstillinger.", so an argument that ends in punctuation sits directly before the full
        /// stop.
        /// </summary>
        public string FailedToCopyBrimetoDataFilesCheckYourSettings
        {
            get { return "Brimeto Data-filer kunne ikke kopieres til {0}. Kontrollér dine indstillinger."; }
        }

        /// <summary>
        /// The Getting... texts from here through GettingServerInformation are progress lines with
        /// no placeholders. GettingServerInformation alone has no trailing dots, so it looks
        /// different from the others when they are shown one after another.
        /// </summary>
        public string GettingLicenseFile
        {
            get { return "Henter licens-filen for din enhed..."; }
        }

        public string GettingListOfAvailableProducts
        {
            get { return "Henter liste over tilgængelige produkter..."; }
        }

        public string GettingListOfAvailableVersions
        {
            get { return "Henter en liste af tilvængelige versioner..."; }
        }

        public string GettingListOfUpdates
        {
            get { return "Henter listen af opgraderinger..."; }
        }

        public string GettingServerInformation
        {
            get { return "Henter server-oplysninger"; }
        }

        /// <summary>
        /// InstallationAborted and InstallationComplete are final status sentences that end in a
        /// single full stop, unlike the in-progress texts, which end in three dots.
        /// </summary>
        public string InstallationAborted
        {
            get { return "Installation afbrudt."; }
        }

        public string InstallationComplete
        {
            get { return "Installation afsluttet."; }
        }

        public string Installing
        {
            get { return "Installerer..."; }
        }

        /// <summary>
        /// Combines the literal $(ProductFullName) token with a progress ellipsis. The dots follow
        /// the token directly, so the finished text reads as one word followed by "...".
        /// </summary>
        public string InstallingProduct
        {
            get { return "Installerer $(ProductFullName)..."; }
        }

        /// <summary>
        /// InvalidSoftwareConfiguration and NoSoftwareConfiguration are two sentences in one
        /// literal with no placeholders. They differ only in whether the server produced an invalid
        /// file or none at all.
        /// </summary>
        public string InvalidSoftwareConfiguration
        {
            get { return "Serveren har genereret en ugyldig software-konfigurationsfil til din enhed. Kontakt venligst Brimeto-support."; }
        }

        /// <summary>
        /// Names one product directly in the text instead of taking it as an argument, so it reads
        /// the same whatever product is being installed. Changing the product named means editing
        /// this literal.
        /// </summary>
        public string LicenseNotFoundContinueQuestion
        {
            get { return "Der er ikke blevet fundet nogen licens for denne kontrollør. Hvis du vælger at fortsætte, kan du installere General Survey på kontrolløren, men den vil ikke virke korrekt, indtil der også er blevet installeret en gyldig licens på kontrolløren."; }
        }

        public string LicenseUnavailable
        {
            get { return "Licens ikke tilgængelig"; }
        }

        public string LogFile
        {
            get { return "Log file"; }
        }

        public string MoreInformation
        {
            get { return "Flere oplysninger"; }
        }

        /// <summary>
        /// Has no placeholders. Like the message above, it is a complete two-sentence text ready
        /// for a message box.
        /// </summary>
        public string NoSoftwareConfiguration
        {
            get { return "Serveren har ikke genereret en software-konfigurationsfil til din enhed, Kontakt venligst Brimeto-support."; }
        }

        public string NotConnected
        {
            get { return "Ikke tilsluttet"; }
        }

        public string NotInstalled
        {
            get { return "Ikke installeret."; }
        }

        /// <summary>
        /// NoUpdatesAvailable and NoUpdatesAvailableYourDevice are both argument-free. The second
        /// adds a sentence saying the device is current, so the caller picks between them according
        /// to how much it knows about the device.
        /// </summary>
        public string NoUpdatesAvailable
        {
            get { return "Der er p.t. ingen opgraderinger tilgængelige."; }
        }

        public string NoUpdatesAvailableYourDevice
        {
            get { return "Ingen opgraderinger tilgængelige. Din enhed er på nyeste stand."; }
        }

        public string Online
        {
            get { return "Online"; }
        }

        public string Open
        {
            get { return "Åben..."; }
        }

        public string OverwriteExistingFiles
        {
            get { return "Overskriv eksisterende filer"; }
        }

        public string Password
        {
            get { return "Passord"; }
        }

        public string Product
        {
            get { return "Produkt"; }
        }

        public string ProxyServerRequiresAuthentication
        {
            get { return "Proxy-server kræver autentificering"; }
        }

        /// <summary>
        /// Each of the four Ready... texts puts the $(ProductFullName) token on its first line,
        /// then a single CRLF, then a prompt ending in a colon. With one CRLF and no blank line,
        /// the prompt sits directly under the heading, and the text ends on the colon with nothing
        /// after it.
        /// </summary>
        public string ReadyToDownloadFirmware
        {
            get { return "Klar til at downloade firmwaren $(ProductFullName).\r\nVælg den firmware, der skal downloades:"; }
        }

        public string ReadyToInstallSoftware
        {
            get { return "Klar til at installere $(ProductFullName) software.\r\nVælg de programmer, der skal installeres:"; }
        }

        public string ReadyToInstallFirmware
        {
            get { return "Klar til at installere firmwaren $(ProductFullName).\r\nVælg den firmware, der skal installeres:"; }
        }

        public string ReadyToInstallLicenses
        {
            get { return "Klar til at installere $(ProductFullName)-licenser.\r\nVælg de licenser, der skal installeres:"; }
        }

        public string ReadyToInstallOptions
        {
            get { return "Klar til at installere $(ProductFullName)-tilvalg.\r\nVælg de tilvalg, der skal installeres:"; }
        }

        public string ReleaseNotes
        {
            get { return "Udgivelsesnoter"; }
        }

        public string ResettingDevice
        {
            get { return "Nulstiller enhed."; }
        }

        /// <summary>
        /// {0} and {1} each stand for a clickable label named in the sentence, so two arguments are
        /// required. For example, ("Ja", "Nej") gives "... Klik på Ja for at genstarte den nu,
        /// eller på Nej for at genstarte computeren senere."
        /// </summary>
        public string RestartRequired
        {
            get { return "Du skal genstarte din computer for at afslutte installationen. Klik på {0} for at genstarte den nu, eller på {1} for at genstarte computeren senere."; }
        }

        public string SelectAppsToInstall
        {
            get { return "Vælg de programmer, der skal installeres."; }
        }

        public string SelectFolderToDownloadInstallFilesTo
        {
            get { return "Vælg den mappe, installationsfilerne skal downloades til"; }
        }

        /// <summary>
        /// The placeholder is joined to the following word by a hyphen, so the argument "X" gives
        /// "Vælger X-produkt". An argument that already ends in a hyphen would produce a doubled
        /// one.
        /// </summary>
        public string SelectingProduct
        {
            get { return "Vælger {0}-produkt"; }
        }

        public string SelectingVersion
        {
            get { return "Vælger version..."; }
        }

        /// <summary>
        /// Contains an abbreviation with embedded full stops followed by a second sentence. It
        /// takes no arguments.
        /// </summary>
        public string ServerIsCurrentlyDown
        {
            get { return "Serveren er i øjeblikket nede pga. vedligeholdelse. Prøv venligst senere."; }
        }

        public string SoftkeyHelp
        {
            get { return "Hjælp"; }
        }

        public string Controller
        {
            get { return "Landmålingscomputer"; }
        }

        public string SourceLocation
        {
            get { return "Kildeplacering"; }
        }

        public string Receiver
        {
            get { return "Modtager"; }
        }

        public string NewFolder
        {
            get { return "Ny mappe"; }
        }

        public string ThereWasAProblemDownloading
        {
            get { return "Der opstod et problem ved download af din opdatering. Tjek venligst din internetforbindelse."; }
        }

        /// <summary>
        /// ThereWasAProblemDownloading and ThereWasAProblemEstablishingTrustedConnection each pair
        /// a problem statement with an instruction in a single literal, and neither has
        /// placeholders.
        /// </summary>
        public string ThereWasAProblemEstablishingTrustedConnection
        {
            get { return "Der kan ikke oprettes en forbindelse, der er tillid til, til netværksserveren. Kontrollér, at datoen og klokkeslættet på enheden er korrekt."; }
        }

        public string ThisDeviceNotRegistered
        {
            get { return "Denne enhed er i øjeblikket ikke registreret for en organisation. Kontakt venligst din Brimeto-repræsentant for hjælp."; }
        }

        /// <summary>
        /// One placeholder after a colon and a space. "GS" gives "For at installere: GS".
        /// </summary>
        public string ToInstall1
        {
            get { return "For at installere: {0}"; }
        }

        public string UnableToDisplayHelp
        {
            get { return "Kan ikke vise hjælp"; }
        }

        public string UnableToFindOfflineInstallFiles
        {
            get { return "Kunne ikke finde installationsoplysningerne for denne enhed. Kontroller, om der er blevet oprettet en offline-pakke."; }
        }

        public string UnableToRetrieveLicenseFile
        {
            get { return "Kan ikke finde licensfilen på din enhed. Kontakt venligst din Brimeto-repræsentant for hjælp."; }
        }

        public string Unavailable
        {
            get { return "Ikke tilgængelig"; }
        }

        public string UninstallApplications
        {
            get { return "Uninstall applications"; }
        }

        public string UninstallInstructions
        {
            get { return "Please ensure all applications on the device are closed before continuing.  During the uninstall process check for messages on the device."; }
        }

        public string Uninstalling
        {
            get { return "Uninstalling..."; }
        }

        public string UpdateCanceled
        {
            get { return "Opgradering afbrudt."; }
        }

        public string UpdateOfYourDeviceFailed
        {
            get { return "Opgraderingen af din enhed mislykket."; }
        }

        public string Username
        {
            get { return "Brugernavn"; }
        }

        /// <summary>
        /// {0} appears twice, once in each sentence, so one argument fills both. "App" gives "Denne
        /// installation kan ikke fortsætte, før du har lukket App. Venter på at App slukkes...".
        /// </summary>
        public string WaitingForBrimetoLauncherClose
        {
            get { return "Denne installation kan ikke fortsætte, før du har lukket {0}. Venter på at {0} slukkes..."; }
        }

        public string YourDeviceIsUpToDate
        {
            get { return "Din enhed er opdateret og klar til brug."; }
        }

        /// <summary>
        /// One placeholder, followed directly by the closing full stop. "6.5" gives "... Du skal
        /// mindst bruge version 6.5.".
        /// </summary>
        public string YourDeviceOSTooOldMinimumVersion1
        {
            get { return "Operativsystemet på din enhed er for gammel. Du skal mindst bruge version {0}."; }
        }

        /// <summary>
        /// Two sentences with no placeholders. Both the dealer and the device are referred to
        /// generically, so the same text serves every product.
        /// </summary>
        public string YourSoftwareInstalled
        {
            get { return "Softwaren er blevet installeret, men din kontrollør skal aktiveres for at får en gyldig licens. Kontakt din lokale Brimeto-forhandler."; }
        }

        public string Warning
        {
            get { return "Advarsel"; }
        }

        public string MenuAbout
        {
            get { return "Om"; }
        }

        /// <summary>
        /// Joins the literal $(ProductFullName) token to a short prefix with a space, for use as a
        /// window or menu title. The token stays in place unless something else substitutes it.
        /// </summary>
        public string AboutProduct
        {
            get { return "Om $(ProductFullName)"; }
        }

        public string Version
        {
            get { return "Version"; }
        }

        public string ComputerUniqueID
        {
            get { return "Unik computer-id"; }
        }

        /// <summary>
        /// Returns a two-letter abbreviation rather than a full word, so it fits narrow labels. The
        /// full Danish word for serial number appears inside other messages instead.
        /// </summary>
        public string SerialNumber
        {
            get { return "SN"; }
        }

        public string Computer
        {
            get { return "Computer"; }
        }

        public string ThirdPartyWindowsComputer
        {
            get { return "Windows-computer"; }
        }

        public string Install
        {
            get { return "Installér"; }
        }

        public string Register
        {
            get { return "Registrér"; }
        }

        /// <summary>
        /// {0} and {1} are each followed directly by "Mb" with no space, so arguments 120 and 500
        /// give "120Mb" and "500Mb". Values are inserted as given, and any rounding or unit
        /// conversion happens before formatting. The three paragraphs are separated by doubled CRLF
        /// pairs, and the last is a yes/no question.
        /// </summary>
        public string LowDeviceDiskSpaceMessage
        {
            get { return "Available disk space on device is {0}Mb.  The recommended minimum is {1}Mb.\r\n\r\nIf there is insufficient free disk space on the device some of the components may not get installed and existing data may not get copied back on to the device.\r\n\r\nDo you want to continue anyway?"; }
        }

        /// <summary>
        /// Here the unit "GB" follows {0} after a space, so 10 gives "mindst 10 GB". The
        /// device-side message above uses Mb with no space, so the two disk-space texts need their
        /// values in different units.
        /// </summary>
        public string LowHostDiskSpaceWarning
        {
            get { return "Den tilgængelige diskplads bliver lav. Vi anbefaler, at du har mindst {0} GB til rådighed, når du foretager en installation.\r\n\r\nØnsker du at fortsætte?"; }
        }

        /// <summary>
        /// Two paragraphs separated by a blank line, ending in a yes/no question. There are no
        /// placeholders.
        /// </summary>
        public string NoLanguageSelectedWarning
        {
            get { return "Der er ikke valgt noget sprog. Softwaren installeres uden nogen hjælpefiler.\r\n\r\nØnsker du at fortsætte?"; }
        }

        /// <summary>
        /// Puts the single argument before the fixed words, so "IM" gives "IM Data opgradering".
        /// </summary>
        public string IMDataUpgradeTitle
        {
            get { return "{0} Data opgradering"; }
        }

        /// <summary>
        /// {0} follows the abbreviation "d.", so it receives a value already rendered as text, and
        /// any date formatting is done before this string is used. {1} again joins two sentences
        /// with no built-in space or line break, so the second argument supplies the separator, as
        /// in AppHasEncounteredAnError.
        /// </summary>
        public string IMDataUpgradeMessage
        {
            get { return "Opgraderingen af den tilsluttede kontrolenhed fra denne computer blev afbrudt d. {0}.{1}Ønsker du at opgradere og geninstallere de tidligere downloadede datafiler?"; }
        }

        /// <summary>
        /// File1NotInFileSet and FailedToDownloadFile1 each take one file name after a colon,
        /// followed by a full stop. "a.cab" gives "Kunne ikke downloade fil: a.cab.".
        /// </summary>
        public string File1NotInFileSet
        {
            get { return "Fil: {0} ikke i filsættet."; }
        }

        public string FailedToDownloadFile1
        {
            get { return "Kunne ikke downloade fil: {0}."; }
        }

        public string UnableToSetRequestedVersion
        {
            get { return "Unable to get updates for requested version.  Please contact your Brimeto representative for assistance."; }
        }

        public string Settings
        {
            get { return "Indstillinger"; }
        }

        /// <summary>
        /// One placeholder, and the recommendation sentence is fixed. The argument appears only
        /// once, unlike the longer demo message further down.
        /// </summary>
        public string APreviousDemoVersionIsAlreadyInstalled
        {
            get { return "En tidligere demoversion af {0} er allerede installeret. Det anbefales, at den afinstalleres, før du fortsætter."; }
        }

        /// <summary>
        /// Has no closing full stop, so a caller that appends a reason should add punctuation
        /// itself. One argument is required.
        /// </summary>
        public string UnableToCreateDemonstration
        {
            get { return "Der kunne ikke oprettes en demo for {0}"; }
        }

        public string CreateDemoLicenses
        {
            get { return "Opret demolicenser"; }
        }

        public string NoDemonstrationsAvailableToClaimForThisDevice
        {
            get { return "Der er ingen tilgængelige demoer for denne enhed."; }
        }

        /// <summary>
        /// {0} appears twice across the first two paragraphs. The button names in single quotes are
        /// literal text typed into this string, so they do not follow changes to the softkey
        /// caption properties. The three paragraphs are separated by doubled CRLF pairs.
        /// </summary>
        public string ThereIsAlreadyADemoVersionInstalled
        {
            get { return "Der er allerede en demoversion af {0} installeret.\r\n\r\nDu er ved at installere en licenseret version af {0}, så det anbefales at afinstallere demoversionen, før du fortsætter.\r\n\r\nKlik på 'Afinstaller' for først at afinstallere demoversionen af softwaren, eller klik på 'OK' for at fortsætte uden at afinstallere."; }
        }

        /// <summary>
        /// Same {0}/{1} pattern as DowngradeInstructions, with {0} used three times, and two
        /// arguments still needed. Four paragraphs are separated by doubled CRLF pairs. The last
        /// paragraph is an uppercase-prefixed caution, so a caller that splits on blank lines gets
        /// it as a separate block.
        /// </summary>
        public string DowngradeInstructionsWithAutomaticUninstall
        {
            get { return "{0}-versionen {1} kan ikke installeres.\r\n\r\nEn nyere version af {0} er allerede installeret og skal afinstalleres, før du fortsætter.\r\n\r\nKlik på 'Afinstaller' for automatisk at afinstallere den aktuelle version af softwaren.\r\n\r\nADVARSEL: Dataene i mappen Brimeto Data bliver ikke nedgraderet, og er derfor muligvis ikke kompatible med den version, der skal installeres."; }
        }

        public string CreateDemo
        {
            get { return "Opret demo"; }
        }

        /// <summary>
        /// ThisDeviceIsNotLicensedForProduct, IfYouExpect..., IfYouWantToInstall... and
        /// OnceYouAreSignedIn... each take the same single argument, so one value can format all
        /// four in turn when they are combined into a longer explanation.
        /// </summary>
        public string ThisDeviceIsNotLicensedForProduct
        {
            get { return "Denne enhed er ikke licenseret til {0}."; }
        }

        public string IfYouExpectThisDeviceToAlreadyBeLicensedForProductContactBrimetoDistributor
        {
            get { return "Hvis du forventer, at denne enhed allerede er licenseret til {0}, skal du kontakte din distributør."; }
        }

        /// <summary>
        /// The sign-in button label appears inside the sentence as fixed text, matching the
        /// SoftkeySignIn literal at the moment but not linked to it. One placeholder.
        /// </summary>
        public string IfYouWantToInstallADemonstrationVersionOfProduct
        {
            get { return "Hvis du vil installere en demoversion af {0}, skal du bruge knappen Log på nedenfor for at logge på ved hjælp af dit Brimeto-id. Hvis du ikke har et Brimeto-id, kan du oprette et via Log på-skærmen."; }
        }

        /// <summary>
        /// {0} appears twice in one sentence, once before "demolicens" and once joined by a hyphen
        /// to "softwaren", so "X" gives "en X demolicens" and "X-softwaren".
        /// </summary>
        public string OnceYouAreSignedInYouCanCreateADemoLicense
        {
            get { return "Når du er logget ind, kan du oprette en {0} demolicens og derefter installere {0}-softwaren."; }
        }

        /// <summary>
        /// Names a product and minimum version directly in the literal, so it needs no arguments,
        /// and changing the version means editing the text.
        /// </summary>
        public string DemoLicenseOnlySupportsTA201810OrLater
        {
            get { return "Denne demo-licens understøtter kun installationen af Brimeto Access 2018.10 eller nyere."; }
        }

        /// <summary>
        /// The day count and observation limit are written into the literal as digits, not as
        /// placeholders, so changing a limit means editing the text. The literal ends with a space
        /// after the final full stop, so appended text is already separated from it and trimming
        /// removes that space.
        /// </summary>
        public string DemoLicensesAreFullyFunctional
        {
            get { return "Demolicenser er fuldt funktionelle og giver mulighed for forbindelser til GNSS-modtagere og totalstationer i de første 30 dage. Efter 30 dage kan du kun 'oprette forbindelse' til GNSS-simulatoren og manuelle instrumenter. Du kan også kun gemme 30 observationer i et job, men større job, der er oprettet andre steder, kan åbnes og gennemses. "; }
        }

        public string CreateLicense
        {
            get { return "Opret licens"; }
        }

        public string EnableApplication
        {
            get { return "Aktivér"; }
        }

        public string EnableInstall
        {
            get { return "Aktivér installation"; }
        }

        public string GettingListOfAdditionalApplications
        {
            get { return "Henter liste med yderligere applikationer..."; }
        }

        /// <summary>
        /// OneDayRemaining is a fixed singular text and NDaysRemaining takes the count. Choosing
        /// between them is left to the caller. For 5, NDaysRemaining gives "5 dage tilbage". For 1
        /// it would give the plural "1 dage tilbage", which is why the singular form exists as its
        /// own literal.
        /// </summary>
        public string OneDayRemaining
        {
            get { return "1 dag tilbage"; }
        }

        public string NDaysRemaining
        {
            get { return "{0} dage tilbage"; }
        }

        /// <summary>
        /// NDays is the count alone without "tilbage", for use where remaining time is already
        /// implied. "30" gives "30 dage".
        /// </summary>
        public string NDays
        {
            get { return "{0} dage"; }
        }

        /// <summary>
        /// Lowercase, unlike RTXExpired near the end, which returns the same word with an initial
        /// capital. A case-sensitive comparison treats the two as different strings.
        /// </summary>
        public string Expired
        {
            get { return "udløbet"; }
        }

        public string CreatingLicenses
        {
            get { return "Opretter licenser til yderligere applikationer..."; }
        }

        public string SelectAdditionalApplications
        {
            get { return "Vælg yderligere applikationer, der skal oprettes licenser til:"; }
        }

        public string SelectApplicationsToEnableForInstalling
        {
            get { return "Vælg de programmer, der skal aktiveres til installation:"; }
        }

        /// <summary>
        /// Two sentences with no placeholders. Unlike UnableToCreateDemonstration, it does not name
        /// the product, so no argument is needed.
        /// </summary>
        public string UnableToCreateLicense
        {
            get { return "Der kan ikke oprettes licenser til ekstra applikationer. Kontakt Brimetos support."; }
        }

        public string Trials
        {
            get { return "Demoversioner"; }
        }

        public string Partners
        {
            get { return "Partnere"; }
        }

        public string SupportingApplications
        {
            get { return "Understøttede applikationer"; }
        }

        public string DeviceNotLicensedForUpdates
        {
            get { return "Denne enhed virker ikke til at have licens til softwareopdateringer. Kontakt venligst Brimetos support."; }
        }

        public string DeviceNotLicensedShowAllProducts
        {
            // The quoted button name "Vis alle" is embedded with \" escapes and currently matches
            // the ShowAll literal, but it is not read from that property, so the two must be kept
            // in step by hand.
            get { return "Denne enhed har ikke licens til nogen produkter. Klik på \"Vis alle\" for at se alle produkter."; }
        }

        public string RequiresExtendedWarranty
        {
            get { return "Kræver udvidet garanti"; }
        }

        public string CreateAnAccount
        {
            get { return "Opret en konto"; }
        }

        public string UsernameEmail
        {
            get { return "E-mail"; }
        }

        public string ForgotPassword
        {
            get { return "Glemt adgangskode?"; }
        }

        public string SoftkeySignIn
        {
            get { return "Log på"; }
        }

        /// <summary>
        /// A service name followed by a Danish gloss in parentheses, all in one literal. It has no
        /// placeholders.
        /// </summary>
        public string BrimetoCentralAuthenticationService
        {
            get { return "Brimeto Central Authentication Service (Brimetos centrale godkendelsestjeneste)"; }
        }

        /// <summary>
        /// {0} appears in both paragraphs, so one argument fills both. "App" gives "App lukkes for
        /// at gennemføre licenseringen." then a blank line, then "Genstart App bagefter.".
        /// </summary>
        public string TAIMWillCloseToCompleteLicensing
        {
            get { return "{0} lukkes for at gennemføre licenseringen.\r\n\r\nGenstart {0} bagefter."; }
        }

        public string UserValidationFailed
        {
            get { return "Brugervalidering mislykkedes. Kontrollér de indtastede legitimationsoplysninger eller opret en konto."; }
        }

        public string PleaseEnterEmailAndPassword
        {
            get { return "Indtast e-mail og adgangskode."; }
        }

        public string LoginScreenInformation
        {
            get { return "Indtast dine logonoplysninger nedenfor for at hente softwaren."; }
        }

        public string EnterYourLoginDetails
        {
            get { return "Indtast dine loginoplysninger nedenfor."; }
        }

        public string LicenseCreated
        {
            get { return "Licens oprettet"; }
        }

        public string LicenseCreationSucceeded
        {
            get { return "Licensen er blevet oprettet og programmerne kan nu installeres."; }
        }

        public string BrimetoPrivacyStatement
        {
            get { return "Brimetos fortrolighedserklæring"; }
        }

        /// <summary>
        /// Two sentences with no placeholders, ending in a full stop.
        /// </summary>
        public string UnableToGetSerialNumberForDevice
        {
            get { return "Enhedens serienummer kan ikke indlæses. Reset enheden og prøv igen eller kontakt Brimeto din forhandler."; }
        }

        public string LicenseAssignedSuccessfully
        {
            get { return "Licensen er blevet knyttet til enheden og programmerne kan nu installeres."; }
        }

        public string LicenseAssigned
        {
            get { return "Licens tildelt"; }
        }

        public string AssignLicense
        {
            get { return "Tildel licens"; }
        }

        public string UnassignedLicenses
        {
            get { return "Ikke-tildelte licenser"; }
        }

        public string AssigningLicenses
        {
            get { return "Tildeler licenser til den tilsluttede enhed..."; }
        }

        public string LoginToListUnassignedLicenses
        {
            get { return "Log på for at hente listen med ikke-tildelte licenser"; }
        }

        public string SelectUnassignedLicense
        {
            get { return "Vælg ikke-tildelt licens for at knytte den til den tilsluttede enhed"; }
        }

        public string UnassignedLicensesNotSupported
        {
            get { return "Ikke-tildelte licenser understøttes ikke med denne version."; }
        }

        /// <summary>
        /// Names a product and minimum version inside the literal, so it takes no arguments.
        /// </summary>
        public string ToAssignUnassignedLicensesNeedLaterTAVersion
        {
            get { return "For at tildele ikke-tildelte licenser skal du installere Brimeto Access version 2013.40 eller senere."; }
        }

        public string CheckingLicensingComponent
        {
            get { return "Kontrollerer licenskomponent..."; }
        }

        public string NoUnassignedLicensesAvailable
        {
            get { return "Der er ingen tilgængelige ikke-tildelte licenser, som kan anvendes til den tilsluttede enhed"; }
        }

        /// <summary>
        /// The value is a plain noun phrase that also fits the {0} slot of NoDevicesDetected or
        /// MoreThanOneDeviceDetected. Formatting NoDevicesDetected with it gives "Ingen HASP-enhed
        /// registreret.".
        /// </summary>
        public string HASPDevice
        {
            get { return "HASP-enhed"; }
        }

        public string NoDevicesDetected
        {
            get { return "Ingen {0} registreret."; }
        }

        /// <summary>
        /// One placeholder in the middle of the first sentence. The second sentence follows after a
        /// single space with no punctuation between them, so any punctuation there must come from
        /// the argument.
        /// </summary>
        public string MoreThanOneDeviceDetected
        {
            get { return "Mere end én {0} registreret Sørg venligst for, at kun én er tilsluttet."; }
        }

        public string Connect
        {
            get { return "Forbind"; }
        }

        public string CheckingForNewLicenses
        {
            get { return "Kontrollerer for nye licenser..."; }
        }

        public string ProcessingNewLicenses
        {
            get { return "Behandler nye licenser..."; }
        }

        public string ApplyingNewLicenses
        {
            get { return "Anvender nye licenser..."; }
        }

        /// <summary>
        /// One placeholder followed by a full stop. "X" gives "Unable to update X.".
        /// </summary>
        public string UnableToUpdateDevice
        {
            get { return "Unable to update {0}."; }
        }

        public string DeviceIsNoLongerAttached
        {
            get { return "{0} er ikke længere tilknyttet"; }
        }

        public string ConnectingToHASPDevices
        {
            get { return "Opretter forbindelser til HASP-enheder..."; }
        }

        public string LanguageAndHelpFiles
        {
            get { return "Sprog og hjælpefiler"; }
        }

        public string BrimetoReceiver
        {
            get { return "Brimeto modtager"; }
        }

        /// <summary>
        /// Two placeholders separated by a single space, for example a brand and a model. ("A",
        /// "B1") gives "A B1 understøttes ikke.", and both arguments are required.
        /// </summary>
        public string DeviceModelIsNotSupported
        {
            get { return "{0} {1} understøttes ikke."; }
        }

        public string FailedToInstallCabFile
        {
            get { return "Kunne ikke installere cab-fil"; }
        }

        public string FailedToCopyFileToDevice
        {
            get { return "Kunne ikke kopiere fil til enheden"; }
        }

        public string NotEnoughSpaceToInstallOnDevice
        {
            get { return "Ikke plads nok til at installere på enheden"; }
        }

        public string InstallingReceiverFirmware
        {
            get { return "Installerer modtagerens firmware..."; }
        }

        public string ApplyingReceiverRadioConfiguration
        {
            get { return "Anvender modtagerradiokonfiguration..."; }
        }

        public string TransmitFrequencies
        {
            get { return "Overfør og modtag frekvenser"; }
        }

        public string ReceiveFrequencies
        {
            get { return "Modtag kun frekvenser"; }
        }

        public string UnableToApplyOptionKeyToReceiver
        {
            get { return "Kan ikke anvende option key til modtager."; }
        }

        public string UnableToUploadFirmwareToReceiver
        {
            get { return "Kan ikke overføre firmware til modtager."; }
        }

        public string UnableToApplyRadioConfigurationToReceiver
        {
            get { return "Kan ikke anvende radiokonfiguration til modtager."; }
        }

        public string UnableToResetReceiverToFactoryDefault
        {
            get { return "Kan ikke nulstille modtager til fabriksindstilling."; }
        }

        /// <summary>
        /// One placeholder in the first paragraph, then a blank line and a yes/no question.
        /// "Driver" gives "Komponent Driver er allerede opdateret ...".
        /// </summary>
        public string ForceReinstallOfUpToDateComponent
        {
            get { return "Komponent {0} er allerede opdateret, eller der er installeret en nyere version.\r\n\r\nVil du gennemtvinge installation af denne version?"; }
        }

        public string ChangingDeviceType
        {
            get { return "Skifter enhedstype..."; }
        }

        public string ContactResellerToPurchaseAdditionalOptions
        {
            get { return "Kontakt din autoriserede forhandler for at købe andre muligheder til din enhed."; }
        }

        public string UnableToGetValidLicenseFileForDevice
        {
            get { return "Kan ikke hente gyldig licensfil til enheden."; }
        }

        public string UnableToGetValidLicenseFileForDeviceContactBrimetoDealer
        {
            get { return "Kan ikke hente gyldig licensfil til enheden.  Kontakt din Brimeto-forhandler for at købe en ny licens."; }
        }

        /// <summary>
        /// EnsureASingleDeviceIsConnected... and the USB-cable variant each take one device noun
        /// and end with three dots, so the finished text reads as an instruction still in progress.
        /// </summary>
        public string EnsureASingleDeviceIsConnectedAndSelectConnect
        {
            get { return "Sørg for, at et enkelt understøttet {0} er understøttet og vælg tilslut..."; }
        }

        public string EnsureASingleDeviceIsConnectedUsingDeliveredUSBCableAndSelectConnect
        {
            get { return "Sørg for, at en enkelt {0} er tilsluttet via det medfølgende USB-kommunikationskabel, og vælg tilslut..."; }
        }

        public string ConnectReceiver
        {
            get { return "Tilslut modtager"; }
        }

        public string ConnectingToReceiver
        {
            get { return "Forbinder til modtager..."; }
        }

        /// <summary>
        /// Three paragraphs separated by blank lines, ending in a yes/no question, with no
        /// placeholders. The SX and Orion variants below follow the same layout. The SX one adds a
        /// middle paragraph with a fixed duration written as digits.
        /// </summary>
        public string UpdateReceiverFirmwareWarningMessage
        {
            get { return "Du er ved at opdatere modtager-firmware.\r\n\r\nTilslut modtageren til en ekstern strømkilde og sørg for, at alle loggede filer er hentet, og at alle skræddersyede konfigurationer er blevet gemt, før opdatering startes.\r\n\r\nVil du fortsætte?"; }
        }

        public string UpdateSXSeriesFirmwareWarningMessage
        {
            get { return "Du er ved at opdatere firmwaren. Du må ikke slukke instrumentet eller trække stikket ud under opdatering.\r\n\r\nDenne opdatering kan tage op til 20 minutter.\r\n\r\nVil du fortsætte?"; }
        }

        public string UpdateOrionSeriesFirmwareWarningMessage
        {
            get { return "Du er ved at opdatere firmwaren. Du må ikke slukke instrumentet eller trække stikket ud under opdatering.\r\n\r\nVil du fortsætte?"; }
        }

        public string FailedToDownloadDataFilesFromDevice
        {
            get { return "Kunne ikke hente datafiler fra enheden."; }
        }

        public string AboutToActivateWarrantiesWarning
        {
            get { return "Du er ved at aktivere alle garantier for denne enhed.\r\n\r\nVil du fortsætte?"; }
        }

        public string ProblemCheckingLicensesAndWarranties
        {
            get { return "Der var et problem kontrol af licenser og garantier.Kontakt Brimeto support."; }
        }

        public string ProblemActivatingLicensesAndWarranties
        {
            get { return "Der var et problem med aktivering af licenser og garantier. Prøv igen om et par minutter, og hvis problemet fortsætter, skal du kontakt Brimeto support."; }
        }

        public string ActivatingLicensesAndWarranties
        {
            get { return "Aktiverer licenser og garantier..."; }
        }

        /// <summary>
        /// IMCurrentlySupports... texts end with a colon and no trailing newline, so any list shown
        /// after them is joined directly to the colon unless the caller adds a separator.
        /// </summary>
        public string IMCurrentlySupportsFullUpdateOfFollowingReceiverTypes
        {
            get { return "Installation Manager understøtter i øjeblikket opdatering af modtager-firmware, muligheder og radioindstillinger på følgende modtagertyper:"; }
        }

        public string IMCurrentlySupportsFirmwareUpdateOfFollowingReceiverTypes
        {
            get { return "Installation Manager understøtter i øjeblikket opdatering af modtagerfirmware på følgende modtagertyper:"; }
        }

        public string IMCurrentlySupportsQueryDeviceInfoOfFollowingReceiverTypes
        {
            get { return "Installation Manager understøtter aktuelt forbindelse og læseenhedsinformation fra følgende modtagertyper:"; }
        }

        public string FailedToCopyAdditionalDataFilesForDevice
        {
            get { return "Yderligere datafiler til enheden kunne ikke kopieres."; }
        }

        public string CustomDataFoldersToUpload
        {
            get { return "Mapper med brugerdefinerede data, der kan overføres"; }
        }

        public string ToDownloadFirmwareForLaterUse
        {
            get { return "Bemærk: Hvis du vil downloade firmware til senere brug eller til installation via modtagerens webgrænseflade skal du klikke på download-knappen øverst til højre."; }
        }

        public string SoftkeyRelinquish
        {
            get { return "Afstå"; }
        }

        public string LoginToListLicensesToRelinquish
        {
            get { return "Log på for at hente listen over licenser, der skal afstås"; }
        }

        public string LoginToListSubscriptionsToRelinquish
        {
            get { return "Log ind for at få en liste over abonnementer, der skal leveres tilbage"; }
        }

        public string SignInToCreateADemo
        {
            get { return "Log på for at oprette en demo"; }
        }

        /// <summary>
        /// SoftwareLicensesHaveBeenRelinquished and SubscriptionsHaveBeenRelinquished each take one
        /// argument, placed after "for". "SN123" gives "Softwarelicenserne for SN123 er nu blevet
        /// afstået ...".
        /// </summary>
        public string SoftwareLicensesHaveBeenRelinquished
        {
            get { return "Softwarelicenserne for {0} er nu blevet afstået og kan tildeles til en anden enhed."; }
        }

        public string SubscriptionsHaveBeenRelinquished
        {
            get { return "Abonnementerne for {0} er nu leveret tilbage og er tilgængelige for tildeling til en anden enhed."; }
        }

        /// <summary>
        /// One placeholder in the first sentence. The second sentence is fixed and refers back to
        /// it, so the argument is the recipient named in the text.
        /// </summary>
        public string RelinquishEmailWithDetailsSentTo
        {
            get { return "En e-mail med oplysningerne vil blive sendt til {0}. Videresend den med eventuelle yderligere påkrævede oplysninger til din distributør, så de kan tildele licenserne til den nye enhed for dig."; }
        }

        /// <summary>
        /// The single argument follows "den", so it is a value already rendered as text, followed
        /// by a full stop.
        /// </summary>
        public string SoftwareMaintenanceAggreementOnDeviceExpired
        {
            get { return "Aftalen om softwarevedligeholdelse for denne enhed udløb den {0}."; }
        }

        public string DeviceMustHaveCurrentSoftwareWarrantyToRelinquishLicenses
        {
            get { return "Enheden skal være omfattet af en gældende aftale om softwarevedligeholdelse, for at der kan afstås licenser."; }
        }

        /// <summary>
        /// The period is spelled out as a word inside the literal rather than taken as an argument,
        /// so changing the limit means editing the text.
        /// </summary>
        public string LicensesCannotBeRelinquishedWithin3MonthsOfActivation
        {
            get { return "Licenser kan ikke afstås på en enhede inden for tre måneders aktivering."; }
        }

        public string ContactYourDistributerForAdditionalInformation
        {
            get { return "Kontakt din distributør for yderligere oplysninger."; }
        }

        public string SelectLicensesToRelinquish
        {
            get { return "Vælg de licenser, der skal afstås"; }
        }

        public string SelectSubscriptionsToRelinquish
        {
            get { return "Vælg abonnementer, der skal leveres tilbage"; }
        }

        public string NoLicensesAreAbleToBeRelinquishedViaTIM
        {
            get { return "Der er ingen licenser, der kan afstås, via Installation Manager"; }
        }

        public string NoSubscriptionsAreAbleToBeRelinquishedViaTIM
        {
            get { return "Ingen abonnementer kan leveres tilbage via Installation Manager"; }
        }

        public string GettingListOfLicenses
        {
            get { return "Henter liste med licenser..."; }
        }

        /// <summary>
        /// UninstallingProduct and UninstallingPreviousVersionOfProduct each take one product name
        /// followed by three dots. "X" gives "Afinstallerer X...".
        /// </summary>
        public string UninstallingProduct
        {
            get { return "Afinstallerer {0}..."; }
        }

        public string RelinquishingLicenses
        {
            get { return "Afstår licenser..."; }
        }

        public string RelinquishingSubscriptions
        {
            get { return "Leverer abonnementer tilbage..."; }
        }

        public string UninstallingPreviousVersionOfProduct
        {
            get { return "Afinstallerer tidligere versioner af {0}..."; }
        }

        public string RelinquishLicenses
        {
            get { return "Afstå licenser"; }
        }

        public string RelinquishSubscription
        {
            get { return "Levér abonnement tilbage"; }
        }

        public string UnableToRelinquishLicenses
        {
            get { return "Licenserne kunne ikke afstås. Kontakt Brimeto-support."; }
        }

        /// <summary>
        /// {0} is wrapped in escaped double quotes, so a path such as C:\Backup appears as
        /// "C:\Backup" with visible quotes. Two paragraphs are separated by a blank line and end in
        /// a yes/no question. The Generic variant below has the same closing question but no
        /// placeholder and no backup sentence.
        /// </summary>
        public string YouAreAboutToRelinquishLicensesForThisDeviceConfirmation
        {
            get { return "Du er ved at afstå licenser for denne enhed. Du vil ikke længere kunne køre softwaren på denne enhed. Eventuelle data i mappen Brimeto Data sikkerhedskopieres til \"{0}\" og vil være tilgængelige for installation på en anden enhed.\r\n\r\nVil du fortsætte?"; }
        }

        public string GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation
        {
            get { return "Du er ved at afstå licenser til denne enhed. Du vil ikke længere kunne køre softwaren på denne enhed.\r\n\r\nVil du fortsætte?"; }
        }

        /// <summary>
        /// The first paragraph ends with two spaces before the CRLF pair. They are part of the
        /// literal and appear as trailing whitespace on that line.
        /// </summary>
        public string YouAreAboutToRelinquishSubscriptionsForThisDeviceConfirmation
        {
            get { return "Du er ved at levere abonnementerne for denne enhed tilbage. Du vil ikke længere kunne bruge disse abonnementer på denne enhed.  \r\n\r\nVil du fortsætte?"; }
        }

        /// <summary>
        /// One placeholder inside a question. "App" gives "Vil du afslutte App?".
        /// </summary>
        public string DoYouWantToExitApplication
        {
            get { return "Vil du afslutte {0}?"; }
        }

        public string DownloadUpdates
        {
            get { return "Download opdateringer"; }
        }

        public string InstallUpdates
        {
            get { return "Installér opdateringer"; }
        }

        public string TrySoftware
        {
            get { return "Prøv software"; }
        }

        public string AssignLicenses
        {
            get { return "Tildel licenser"; }
        }

        public string DeviceInformation
        {
            get { return "Enhedsoplysninger"; }
        }

        public string UpgradeOptions
        {
            get { return "Opgradér muligheder"; }
        }

        /// <summary>
        /// The COMPortSelection, SelectPCSerialPort and AvailableConnectionPorts labels take no
        /// arguments and have no trailing punctuation, which fits them for titles and group
        /// captions.
        /// </summary>
        public string COMPortSelection
        {
            get { return "COM-portvalg"; }
        }

        public string SelectPCSerialPort
        {
            get { return "Vælg PC seriel port tilsluttet enheden"; }
        }

        public string AvailableConnectionPorts
        {
            get { return "Tilgængelige forbindelsesporte"; }
        }

        public string ReceiverReleaseNotes
        {
            get { return "Produktbemærkninger til modtager"; }
        }

        public string Select
        {
            get { return "Vælg"; }
        }

        /// <summary>
        /// The property labels from WarrantyDetails through Frequency are bare captions with no
        /// punctuation or placeholders. The values they describe are shown next to them by the
        /// caller.
        /// </summary>
        public string WarrantyDetails
        {
            get { return "Garantioplysninger"; }
        }

        public string FirmwareMaintenanceExpiry
        {
            get { return "Firmware-vedligeholdelse udløber"; }
        }

        public string HardwareWarrantyExpiry
        {
            get { return "Hardwaregarantiens udløbsdato"; }
        }

        public string NotActivated
        {
            get { return "Ikke aktiveret"; }
        }

        public string DeviceProperties
        {
            get { return "Enhedsegenskaber"; }
        }

        public string Brand
        {
            get { return "Mærke"; }
        }

        public string ReceiverType
        {
            get { return "Modtagertype"; }
        }

        public string Model
        {
            get { return "Model"; }
        }

        public string FirmwareVersion
        {
            get { return "Firmware version"; }
        }

        public string DowngradeLimit
        {
            get { return "Nedgraderingsgrænse"; }
        }

        public string HardwareVersion
        {
            get { return "Hardwareversion"; }
        }

        public string MonitorVersion
        {
            get { return "Monitor-version"; }
        }

        public string PCBSerialNumber
        {
            get { return "PCB serienummer"; }
        }

        public string IMEISerialNumber
        {
            get { return "IMEI serienummer"; }
        }

        public string BluetoothModel
        {
            get { return "Bluetooth-model"; }
        }

        public string BluetoothHardwareFirmwareRevision
        {
            get { return "Bluetooth hardware/firmware revision"; }
        }

        public string RadioConfigurationTitle
        {
            get { return "Radiokonfiguration"; }
        }

        public string RadioClass
        {
            get { return "Klasse"; }
        }

        public string CountryCode
        {
            get { return "Landekode"; }
        }

        public string ChannelSpacing
        {
            get { return "Kanalafstand"; }
        }

        public string Frequency
        {
            get { return "Frekvens"; }
        }

        public string ShowAll
        {
            get { return "Vis alle"; }
        }

        public string GettingListOfUpgradeOptions
        {
            get { return "Henter liste med opgraderingsmuligheder..."; }
        }

        public string GettingListOfUnassignedLicenses
        {
            get { return "Henter liste med ikke-tildelte licenser..."; }
        }

        /// <summary>
        /// The slash is an ordinary character, so the literal is returned unchanged and formatting
        /// leaves it as it is.
        /// </summary>
        public string NotApplicableAbbrev
        {
            get { return "N/A"; }
        }

        public string MaxRadioTransmitPower
        {
            get { return "Maksimal transmitteringseffekt"; }
        }

        /// <summary>
        /// OperationSuccess ends with a full stop while OperationAborted and OperationTimedOut do
        /// not. Code that joins these outcomes with other text sees different trailing punctuation
        /// depending on which one it gets.
        /// </summary>
        public string OperationSuccess
        {
            get { return "Handlingen blev udført."; }
        }

        public string OperationAborted
        {
            get { return "Handlingen er afbrudt"; }
        }

        public string OperationTimedOut
        {
            get { return "Handling udløb"; }
        }

        public string ConnectingToDeviceFailed
        {
            get { return "Oprettelse af forbindelse til enheden mislykkedes."; }
        }

        public string TheConnectedDeviceIsNotSupported
        {
            get { return "Den tilsluttede enhed understøttes ikke."; }
        }

        /// <summary>
        /// The firmware-related error texts from HWAndFWMismatch through FirmwareInvalidOrCorrupted
        /// are single sentences with no placeholders, so each can be shown directly for its error
        /// case.
        /// </summary>
        public string HWAndFWMismatch
        {
            get { return "Den valgte firmware egner sig ikke til den tilsluttede modtager."; }
        }

        public string FirmwareDowngradeLimit
        {
            get { return "Firmwaren kan ikke overføres til modtageren på grund af nedjusteringsgrænsen."; }
        }

        public string FirmwareWarrantyExpired
        {
            get { return "Firmwaren kan ikke overføres til modtageren, fordi garantien er udløbet."; }
        }

        public string OpenFWFileFailed
        {
            get { return "Den anførte firmware kan ikke åbnes."; }
        }

        public string FirmwareAlreadyInstalled
        {
            get { return "Firmwaren kan ikke overføres til modtageren, fordi den allerede er installeret."; }
        }

        public string FirmwareInvalidOrCorrupted
        {
            get { return "Firmwarefilen er ugyldig eller beskadiget."; }
        }

        public string ReceiverCommunicationError
        {
            get { return "Der blev registreret en kommunkationsfejl på modtageren."; }
        }

        public string ReceiverMissingSerialNumber
        {
            get { return "Den tilsluttede modtager har ikke noget serienummer."; }
        }

        public string ReceiverIsInMonitorMode
        {
            get { return "Modtageren er i overvågningstilstand."; }
        }

        public string ReceiverRejectedOptionKey
        {
            get { return "Modtageren afviste indstillingsnøglen."; }
        }

        /// <summary>
        /// The radio configuration error texts from here through WrongFrequencyInConfigFile are
        /// single sentences without placeholders. WrongFrequencyInConfigFile writes the optional
        /// plural endings in parentheses, so one literal covers one or several frequencies.
        /// </summary>
        public string CannotOpenRadioConfigurationFile
        {
            get { return "Radiokonfigurationsfilen kan ikke åbnes."; }
        }

        public string RadioConfigurationInsideReceiverIsCorrupted
        {
            get { return "Radiokonfigurationen i modtageren er beskadiget."; }
        }

        public string InvalidRadioConfigFile
        {
            get { return "Radiokonfigurationsfilen er ugyldig eller beskadiget."; }
        }

        public string InvalidChannelSpacing
        {
            get { return "Den kanalafstand, der er specificeret i konfigurationsfilen, er ikke gyldig."; }
        }

        public string InvalidCountryCode
        {
            get { return "Den landekode, der er specificeret i konfigurationsfilen, er ikke gyldig."; }
        }

        public string UHFTransmitDisabled
        {
            get { return "Radioens UHF-transmissionsindstilling er ikke aktiveret."; }
        }

        public string WrongRadioType
        {
            get { return "Radioen kan ikke konfigureres, fordi radiotypen er forkert."; }
        }

        public string BandLimitViolation
        {
            get { return "Den båndgrænse, der er angivet i radiokonfigurationen, er forkert."; }
        }

        public string ChannelSpacingViolation
        {
            get { return "Den kanalafstand, der er angivet i konfigurationsfilen, er forkert."; }
        }

        public string WrongFrequencyInConfigFile
        {
            get { return "Forkert(e) frekvens(er) angivet i konfigurationsfilen."; }
        }

        public string SerialNumbersMismatch
        {
            get { return "Det serienummer, der er specificeret i konfigurationen, passer ikke til den tilsluttede enhed."; }
        }

        public string NoReceiverRadioInstalled
        {
            get { return "Intet radiomodul opdaget for den tilsluttede enhed."; }
        }

        public string EnsureRadioIsTurnedOn
        {
            get { return "Kontrollér, at radioen er slået til."; }
        }

        /// <summary>
        /// The FailedToSet... radio texts share the same ending about the connected device and take
        /// no arguments, so they differ only in the setting they name.
        /// </summary>
        public string FailedToResetReceiverRadioFrequencyTable
        {
            get { return "Kunne ikke nulstille frekvenstabel for den tilsluttede enhed."; }
        }

        public string FailedToSetReceiverFrequency
        {
            get { return "Kunne ikke indstille radiofrekvens på den tilsluttede enhed."; }
        }

        public string FailedToSetReceiverCountryCode
        {
            get { return "Kunne ikke indstille landekode til den tilsluttede enhed."; }
        }

        public string FailedToSetRadioFrequencyBandLimit
        {
            get { return "Kunne ikke indstille minimums- eller maksimums-frekvens til den tilsluttede enhed."; }
        }

        public string FailedToSetRadioChannelSpacing
        {
            get { return "Kunne ikke indstille radiokanalafstand til den tilsluttede enhed."; }
        }

        public string FailedToSetRadioNetworkId
        {
            get { return "Kunne ikke indstille netværks-id til den tilsluttede enhed."; }
        }

        public string WrongReceiverTypeInOptionKey
        {
            get { return "Den indkodede modtagertype i mulighedsnøglen passer ikke til den tilsluttede enhedstype."; }
        }

        public string WrongOptionKey
        {
            get { return "ALT-tasten er forkert eller ødelagt."; }
        }

        public string OpenSerialPortFailed
        {
            get { return "Kan ikke åbne kommunikationsporten."; }
        }

        public string FailedToOpenRadioConnection
        {
            get { return "Kan ikke kommunikere med radiomodulet på modtageren."; }
        }

        public string FailedToReadRadioConfiguration
        {
            get { return "Kan ikke hente med radioindstillinger fra modtageren."; }
        }

        public string FailedToTurnOffTheRadio
        {
            get { return "Kunne ikke slukke for radioen."; }
        }

        public string FailedToTurnOnTheRadio
        {
            get { return "Kunne ikke tænde for radioen."; }
        }

        public string RadioFirmwareAutoSynchronizationFailed
        {
            get { return "Radio-firmware autosynkronisering mislykkedes."; }
        }

        public string RadioFirmwareOutOfSynchronizationWithGNSSFirmware
        {
            get { return "Radio-firmware er ikke synkroniseret med GNSS firmware."; }
        }

        /// <summary>
        /// Two sentences in one literal with no placeholders. The waiting time is spelled out as a
        /// word rather than given as an argument.
        /// </summary>
        public string RebootReceiverAndLeavePowerOnForFiveMinutes
        {
            get { return "Genstart modtageren og lad den være tændt i fem minutter, før radioen bruges. Det kan også være nødvendigt at køre Installation Manager igen for at sikre, at eventuelle opdaterede radioindstillinger anvendes på modtageren."; }
        }

        public string FailedToRetrieveRadioPowerLevel
        {
            get { return "Effektniveauet i radiomodulet kunne ikke findes."; }
        }

        public string FailedToSetRadioPowerLevel
        {
            get { return "Effektniveauet i radiomodulet kan ikke angives."; }
        }

        /// <summary>
        /// The progress texts from here through ErasingFlashMemory each end with three dots.
        /// FirmwareUploadCompleted below combines a completion sentence with the next progress
        /// phrase in a single literal.
        /// </summary>
        public string EstablishingCommunicationWithReceiver
        {
            get { return "Opretter kommunikation med tilsluttet GNSS-enhed..."; }
        }

        public string RetrievingReceiverSystemInformation
        {
            get { return "Henter modtagerens systemoplysninger..."; }
        }

        public string ValidatingReceiverFirmware
        {
            get { return "Validerer modtagerens firmware..."; }
        }

        public string UploadingFirmwareToReceiver
        {
            get { return "Overfører firmware til modtageren..."; }
        }

        public string SwappingFirmwareInFlash
        {
            get { return "Udveksler firmware i flash..."; }
        }

        public string RebootingReceiver
        {
            get { return "Genstarter modtageren..."; }
        }

        public string ErasingFlashMemory
        {
            get { return "Sletter flash-hukommelse..."; }
        }

        public string FirmwareUploadCompleted
        {
            get { return "Overførsel af firmware gennemført. Genstarter modtager..."; }
        }

        public string UpdatingReceiverOptions
        {
            get { return "Opdaterer modtagerindstillingerne..."; }
        }

        public string UpdatingReceiverWarranty
        {
            get { return "Opdaterer garanti for modtager..."; }
        }

        public string UpdatingRadioConfiguration
        {
            get { return "Opdaterer radiokonfigurationen..."; }
        }

        public string UpdatingRadioConfigCompleted
        {
            get { return "Opdatering af radiokonfiguration gennemført."; }
        }

        public string UpdatingOptionCompleted
        {
            get { return "Opdatering af modtagerens indstillinger gennemført."; }
        }

        public string RetrievingSysInfoCompleted
        {
            get { return "Hentning af modtagerens systemoplysninger gennemført."; }
        }

        /// <summary>
        /// The UploadingFirmware... texts share the prefix "Overførsel af firmware - " with a
        /// spaced hyphen, so a caller that needs only the stage part can split on that separator.
        /// UploadingFirmwareFailed repeats the phrase after the separator.
        /// </summary>
        public string UploadingFirmware
        {
            get { return "Overfører firmware..."; }
        }

        public string UploadingFirmwareCopyingData
        {
            get { return "Overførsel af firmware - Kopierer data..."; }
        }

        public string UploadingFirmwareErasingData
        {
            get { return "Overførsel af firmware - Sletter data..."; }
        }

        public string UploadingFirmwareFormattingData
        {
            get { return "Overførsel af firmware - Formaterer data..."; }
        }

        public string UploadingFirmwareFailed
        {
            get { return "Overførsel af firmware - Overførsel af firmware mislykkedes."; }
        }

        public string SwitchingBaudRate
        {
            get { return "Skifter baudrate..."; }
        }

        public string RetrievingRadioConfiguration
        {
            get { return "Henter radiokonfigurationsoplysninger..."; }
        }

        public string RetrievingRadioConfigurationCompleted
        {
            get { return "Radiokonfigurationsoplysninger hentet."; }
        }

        /// <summary>
        /// RadioFirmwareAutoSynchronizationInProgress ends with three dots, and the Completed text
        /// after it ends with no punctuation at all.
        /// </summary>
        public string RadioFirmwareAutoSynchronizationInProgress
        {
            get { return "Radio-firmware autosynkronisering er i gang..."; }
        }

        public string RadioFirmwareAutoSynchronizationCompleted
        {
            get { return "Radio-firmware autosynkronisering afsluttet"; }
        }

        public string PleaseUpdateOS
        {
            get { return "Gå til Brimeto websted for at hente en OS-opdatering."; }
        }

        public string MicrosoftDepricateSHA1InFavorOfSHA2
        {
            get { return "Microsoft har annonceret en politik for Certificate Authorities (CAs), som udfaser brugen af SHA-1 ved SSL og code signing certificates, til fordel for SHA-2."; }
        }

        /// <summary>
        /// One placeholder naming the device, placed after "på". The rest of the sentence and the
        /// following sentence are fixed.
        /// </summary>
        public string UnfortunatelyDeviceOnlySupportsSHA1
        {
            get { return "Desværre understøtte operativsystemet på {0} kun SHA-1 sikkerhedsalgorytmen. Det betyder, at vi ikke har en sikker måde for disse enheder til at kommunikere med vores servere."; }
        }

        /// <summary>
        /// One placeholder, used once, in the second sentence. The date in the text is part of the
        /// literal, not an argument.
        /// </summary>
        public string BrimetoTakesSecurityOfCommunicationsSeriously
        {
            get { return "Brimeto tager sikkerheden for din kommunikation og data meget seriøst. Efter 7. juli 2016 kan vi ikke længere understøtte AccessSync eller Equipment Manager på {0}. Disse ændringer betyder også, at sider, der leveres gennem en sikker forbindelse, ikke kan vises i Internet Explorer."; }
        }

        public string WarningSSLSecurityCertificatesWillExpire
        {
            get { return "Advarsel: SSL sikkerheds-certifikater udløber 7. juli 2016"; }
        }

        /// <summary>
        /// Two placeholders: {0} for the device, {1} for the installed version. ("X", "6.5") gives
        /// "Din X har operativsystem version 6.5 installeret.".
        /// </summary>
        public string YourDeviceCurrentlyHasOperatingSystemVersionInstalled
        {
            get { return "Din {0} har operativsystem version {1} installeret."; }
        }

        /// <summary>
        /// Two placeholders in the same order as the previous message, so one argument pair can
        /// format both. ("X", "7.0") gives "... dit X operativsystem til version 7.0 eller nyere.".
        /// </summary>
        public string WeRecommendYouUpdateYouDeviceOperatingSystem
        {
            get { return "Vi anbefaler, at du opgraderer dit {0} operativsystem til version {1} eller nyere."; }
        }

        /// <summary>
        /// One placeholder for a version. Its text names the signing algorithms directly.
        /// </summary>
        public string VersionAddsSupportForSHA2
        {
            get { return "Version {0} tilføjer understøttelse for SSL certificakter, der er signeret med SHA-2/SHA-256 algorytmen."; }
        }

        public string IndustryOlderVersionSHA1Insecure
        {
            get { return "Den ældre version (SHA-1) er kendt for at være usikker, og understøttelse af forbindelse med Geospatial enheder udløber 7. juli 2016."; }
        }

        public string ApplicationsWillStopWorking
        {
            get { return "Programmer som AccessSync og Equipment Manager samt adgang til sikre websider via Internet Explorer vil holde op med at virke, hvis operativsystemet ikke bliver opdateret."; }
        }

        public string ToAvoidIssuesUpdateASAP
        {
            get { return "For at undgå forbindelsesproblemer med din enhed, anbefales det at denne opdatering installeres, så snart det er muligt."; }
        }

        public string ClickMoreInformationForInstructionsOnInstallNewerOS
        {
            get { return "Klik 'Flere oplysninger' for at få instruktioner i, hvordan en nyere version af operativsystemet installeres."; }
        }

        public string IAgree
        {
            get { return "Jeg accepterer"; }
        }

        /// <summary>
        /// One placeholder naming the product, placed after "af". "X" gives "Denne version af X
        /// understøttes ikke ...".
        /// </summary>
        public string ThisVersionIsNotSupportedOn32BitWindows
        {
            get { return "Denne version af {0} understøttes ikke på et 32-bit Windows-operativsystem."; }
        }

        public string TechnicalAssuranceExpiry
        {
            get { return "Udløb af teknisk forsikring"; }
        }

        public string AccidentalDamageExpiry
        {
            get { return "Udløb af dækning ved utilsigtet skade"; }
        }

        public string UnableToSetHardwareWarrantyDate
        {
            get { return "Hardwaregarantidatoen kunne ikke angives"; }
        }

        public string UnableToSetNextServiceDate
        {
            get { return "Næste servicedato kunne ikke angives"; }
        }

        public string UnableToUpdateFirmware
        {
            get { return "Firmwaren kunne ikke opdateres"; }
        }

        public string BatteryStatusOk
        {
            get { return "Batteristatus OK"; }
        }

        public string BatteryLevel
        {
            get { return "Batteriniveau"; }
        }

        public string NextServiceDate
        {
            get { return "Næste servicedato"; }
        }

        /// <summary>
        /// Two sentences with no placeholders, for the case where the battery is too low.
        /// </summary>
        public string BatteryLevelTooLowToInstallFirmware
        {
            get { return "Batteriniveauet er for lavt til at installere firmwaren. Udskift batteriet, og prøv igen."; }
        }

        /// <summary>
        /// Two paragraphs separated by a blank line, ending in a yes/no question. There are no
        /// placeholders.
        /// </summary>
        public string ConfiguringThisReceiverRequiresTwoIterations
        {
            get { return "Konfiguration af denne modtager kræver to iterationer. Når firmwaren er blevet opgraderet, skal du vælge installation igen.\r\n\r\nVil du fortsætte?"; }
        }

        public string UnsupportedInstrument
        {
            get { return "Ikke-understøttet instrument"; }
        }

        public string NoInstrumentDetected
        {
            get { return "Intet instrument registreret"; }
        }

        public string UnableToApplyOptionKeyToSXSeriesInstrument
        {
            get { return "Indstillingsnøglen kan ikke anvendes på SX Series-instrumentet."; }
        }

        public string ErrorCheckingOptions
        {
            get { return "Fejlkontrolindstillinger"; }
        }

        /// <summary>
        /// CancelIsNotPermittedAtThisTime and TheInstrumentIsCurrentlyBusy are single sentences
        /// with no final full stop and no placeholders.
        /// </summary>
        public string CancelIsNotPermittedAtThisTime
        {
            get { return "Det er ikke tilladt at annullere på dette tidspunkt"; }
        }

        public string TheInstrumentIsCurrentlyBusy
        {
            get { return "Instrumentet er optaget i øjeblikket"; }
        }

        public string BrimetoScanningTotalStation
        {
            get { return "Brimeto Scanning Total Station"; }
        }

        public string TotalStation
        {
            get { return "Totalstation"; }
        }

        public string ConnectDevice
        {
            get { return "Tilslut enhed"; }
        }

        public string IMCurrentlySupportsUpdateOfOptionsOfFollowingDevices
        {
            get { return "Installation Manager understøtter i øjeblikket opdateringen af tilvalg på følgende enheder:"; }
        }

        public string IMCurrentlySupportsFullUpdateOfFollowingDevices
        {
            get { return "Installation Manager understøtter i øjeblikket opdateringen af firmware og indstillinger på følgende enheder:"; }
        }

        public string IMCurrentlySupportsFirmwareUpdateOfFollowingDevices
        {
            get { return "Installation Manager understøtter i øjeblikket opdateringen af firmware på følgende enheder:"; }
        }

        public string ToDownloadDeviceFirmwareForLaterUse
        {
            get { return "Bemærk: Hvis du vil hente firmware til senere brug, skal du klikke på downloadknappen øverst til højre."; }
        }

        public string ConnectingToSXSeriesInstrument
        {
            get { return "Opretter forbindelse til SX Series-instrument..."; }
        }

        public string InstrumentName
        {
            get { return "Instrumentnavn"; }
        }

        public string UpdatingNextSeriveDate
        {
            get { return "Opdaterer næste servicedato..."; }
        }

        public string UpdatingHardwareWarrantyDate
        {
            get { return "Opdaterer hardwaregarantidato..."; }
        }

        public string UpdatingInstrumentOptions
        {
            get { return "Opdaterer instrumentindstillinger ..."; }
        }

        public string SearchingForInstrument
        {
            get { return "Søger efter instrument..."; }
        }

        public string ConnectedToInstrument
        {
            get { return "Tilsluttet til instrument"; }
        }

        public string Started
        {
            get { return "Startet"; }
        }

        public string Canceling
        {
            get { return "Annullerer..."; }
        }

        public string UpdatingFirmware
        {
            get { return "Opdaterer firmware..."; }
        }

        /// <summary>
        /// Two placeholders for the current step and the total. (2, 5) gives "Opdatering af
        /// firmware - Trin 2 af 5...". Both arguments are needed, and swapping them reverses the
        /// meaning.
        /// </summary>
        public string UpdatingFirmwareStep
        {
            get { return "Opdatering af firmware - Trin {0} af {1}..."; }
        }

        public string InternalRadio
        {
            get { return "Intern radio"; }
        }

        public string NetworkID
        {
            get { return "Netværks ID"; }
        }

        /// <summary>
        /// C# gives no special meaning to the ampersand, so the returned text really contains two
        /// ampersand characters in a row. Any collapsing to one depends on the control that
        /// displays it.
        /// </summary>
        public string OpticalAndScanning
        {
            get { return "Optisk && scanning"; }
        }

        public string CheckingForUpdatedDeviceDrivers
        {
            get { return "Kontrollerer opdaterede enhedsdrivere"; }
        }

        public string MadeInChina
        {
            get { return "Made in China"; }
        }

        public string LicenseAgreement
        {
            get { return "Licensaftale"; }
        }

        public string PleaseReviewLicenseTermsBeforeInstalling
        {
            get { return "Gennemgå venligst licensvilkårene, før du installerer"; }
        }

        public string IAcceptTermsOfLicenseAgreement
        {
            get { return "Jeg accepterer licensaftalens vilkår"; }
        }

        public string Certificates
        {
            get { return "Certifikat(er)"; }
        }

        public string InstallingFirmware
        {
            get { return "Installation af firmware"; }
        }

        public string UnableToApplyOptionKeyToInstrument
        {
            get { return "Kunne ikke tildele en valgmulighedstast til instrumentet"; }
        }

        public string UnableToSetVariableOnInstrument
        {
            get { return "Kunne ikke indstille variabel på instrumentet"; }
        }

        public string InstrumentCommunicationsDriverNotInstalled
        {
            get { return "Instrumentets kommunikationsdriver ikke installeret"; }
        }

        public string Disconnecting
        {
            get { return "Afbryder"; }
        }

        public string InstallingOptions
        {
            get { return "Installation af valgmuligheder"; }
        }

        public string CheckingOptions
        {
            get { return "Kontrollerer valgmuligheder"; }
        }

        public string SelectFolderToDownloadCertificateFilesTo
        {
            get { return "Vælg mappe, som certifikatet(erne) skal downloades til"; }
        }

        public string InvalidTermedLicenseCannotBeAppliedToTheDevice
        {
            get { return "Licens med ugyldige vilkår kan ikke anvendes til enheden."; }
        }

        public string ProblemSettingInstallDate
        {
            get { return "Der var et problem med at angive installationsdatoen."; }
        }

        public string ConnectingToInstrument
        {
            get { return "Forbinder til instrument..."; }
        }

        public string ConfigurationState
        {
            get { return "Konfigurationsstatus"; }
        }

        public string HorizontalAngularAccuracy
        {
            get { return "Horisontal vinkelnøjagtighed"; }
        }

        public string VerticalAngularAccuracy
        {
            get { return "Vertikal vinkelnøjagtighed"; }
        }

        /// <summary>
        /// One placeholder for the serial number in the middle of the sentence. "123" gives "...
        /// til serienummer 123, da der ikke er foretaget konfiguration af enheden.".
        /// </summary>
        public string UnableToGenerateCertificateNoConfigurationApplied
        {
            get { return "Kunne ikke generere et certifikat til serienummer {0}, da der ikke er foretaget konfiguration af enheden."; }
        }

        /// <summary>
        /// One placeholder for the serial number in the first paragraph, then a blank line and a
        /// yes/no question about continuing.
        /// </summary>
        public string SerialNumberIsLicensedForADifferentConfiguration
        {
            get { return "Licensen til serienummer {0} er til en anden konfiguration end den, der allerede er anvendt på enheden.\r\n\r\nVil du fortsætte og generere certifikatet for den konfiguration, der allerede er anvendt på instrumentet?"; }
        }

        public string CheckingForConfigurationCertificate
        {
            get { return "Kontrollerer konfigurationscertifikat"; }
        }

        public string CheckingForServiceCertificate
        {
            get { return "Kontrollerer servicecertifikat"; }
        }

        /// <summary>
        /// ErrorDownloadingConfigurationCertificate, ErrorDownloadingServiceCertificate and
        /// NoCertificatesAreAvailableForSerialNumber each end with {0} and no full stop, so "123"
        /// gives "... til serienummer 123" with nothing after it.
        /// </summary>
        public string ErrorDownloadingConfigurationCertificate
        {
            get { return "Fejl under download af konfigurationscertifikat til serienummer {0}"; }
        }

        public string ErrorDownloadingServiceCertificate
        {
            get { return "Fejl under download af servicecertifikat til serienummer {0}"; }
        }

        public string NoCertificatesAreAvailableForSerialNumber
        {
            get { return "Der findes ingen certifikater til serienummer {0}"; }
        }

        public string Configured
        {
            get { return "Konfigureret"; }
        }

        public string NotConfigured
        {
            get { return "Ikke konfigureret"; }
        }

        public string SoftkeyUninstall
        {
            get { return "Afinstallér"; }
        }

        /// <summary>
        /// One placeholder at the end of the second sentence, directly before the full stop. Two
        /// spaces separate the sentences. "4.10" gives "... skal være mindst 4.10.".
        /// </summary>
        public string FirmwareTooOldToSupportSubscriptionLicenses
        {
            get { return "Firmware for gammel til at understøtte abonnementslicenserne.  Firmware-version på skal være mindst {0}."; }
        }

        /// <summary>
        /// Paragraph gaps differ: the doubled CRLF pair gives one blank line, the tripled one
        /// before the last paragraph gives two, and the second paragraph begins with a space. There
        /// are no placeholders.
        /// </summary>
        public string ANewerFirmwareVersionIsRequiredToBeInstalled
        {
            get { return "Der kræves en nyere firmwareversion installeret.\r\n\r\n vælg og installer en nyere version. Forsøg på at installere en version, der er mindre end den programmerede nedgraderingsgrænse, får modtageren til at gå i overvågningstilstand.\r\n\r\n\r\nKontakt din autoriserede forhandler, hvis din garanti er udløbet, og en nyere firmwareversion ikke kan vælges til installation."; }
        }

        /// <summary>
        /// One placeholder for the device after "på". "X" gives "En nyere firmwareversion skal
        /// installeres på X.".
        /// </summary>
        public string ANewerFirmwareVersionIsRequiredToBeInstalledOnTheDevice
        {
            get { return "En nyere firmwareversion skal installeres på {0}."; }
        }

        public string EM130RadioModule
        {
            get { return "EM130-radiomodul"; }
        }

        /// <summary>
        /// The waiting time is written into the literal rather than taken as an argument. The text
        /// ends with a request to wait followed by three dots.
        /// </summary>
        public string ResettingReceiverToFactoryDefault
        {
            get { return "Nulstilling af modtageren til fabriksindstilling. Dette kan tage op til 1 minut at gennemføre. Vent..."; }
        }

        public string ApplyingRadioConfiguration
        {
            get { return "Foretager radiokonfiguration..."; }
        }

        public string UnableToApplyRadioConfigurationToDevice
        {
            get { return "Kan ikke anvende radiokonfiguration til enhed."; }
        }

        public string UnableToReadInformationFromInstrument
        {
            get { return "Kan ikke læse oplysninger fra instrument"; }
        }

        public string DisconnectedFromInstrument
        {
            get { return "Afbrudt fra instrument"; }
        }

        public string RetrievingSystemInformationFromInstrument
        {
            get { return "Henter systemoplysninger fra instrument..."; }
        }

        public string ConnectingToDevice
        {
            get { return "Tilslutter til enhed..."; }
        }

        /// <summary>
        /// Same layout as the Orion firmware warning above: two paragraphs separated by a blank
        /// line, ending in a yes/no question. Only the noun for the device differs.
        /// </summary>
        public string UpdateDeviceFirmwareWarningMessage
        {
            get { return "Du er ved at opdatere firmwaren. Du må ikke slukke enheden eller trække stikket ud under opdatering.\r\n\r\nVil du fortsætte?"; }
        }

        public string RetrievingDeviceInformation
        {
            get { return "Henter enhedsoplysninger..."; }
        }

        public string FailedToSetTheDefaultSettings
        {
            get { return "Det lykkedes ikke at indstille standardindstillingerne i den oprindelige profil."; }
        }

        public string ValidatingDeviceFirmware
        {
            get { return "Validerer enhedens firmware..."; }
        }

        public string Radio
        {
            get { return "Radio"; }
        }

        public string Accessories
        {
            get { return "Tilbehør"; }
        }

        /// <summary>
        /// RTXStatus is a label. RTXActive and RTXExpired return the status words to show next to
        /// it, and neither takes an argument.
        /// </summary>
        public string RTXStatus
        {
            get { return "RTX Status"; }
        }

        public string RTXActive
        {
            get { return "Aktiv"; }
        }

        public string RTXExpired
        {
            get { return "Udløbet"; }
        }

        /// <summary>
        /// A plain caption with no placeholder. The expiry value shown with it is formatted
        /// separately by the caller.
        /// </summary>
        public string LicenseExpiryDate
        {
            get { return "Licensens udløbsdato"; }
        }
    }
}
