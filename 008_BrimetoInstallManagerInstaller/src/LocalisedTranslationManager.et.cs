/*
 * Supplies every Estonian user-interface text as a read-only string property, where each getter
 * returns one fixed literal and keeps no state. Because nothing is stored and no member calls
 * another, the properties can be read in any order, any number of times, from any instance. Some
 * texts are composite-format patterns with {0} and {1} slots that the caller fills with
 * string.Format. Others carry a literal $(ProductFullName) token that nothing here replaces.
 * Paragraph breaks are written as \r\n pairs, the Windows line ending, so doubled pairs leave a
 * blank line when shown in a dialog.
 */
namespace Brimeto.InstallManager.Installer
{
    /// <summary>
    /// Estonian translations of the user interface texts
    /// </summary>
    class LocalisedTranslationManager
    {
        /// <summary>
        /// Every getter builds a new reference to the same interned literal on each call, so
        /// callers may compare results with == or cache them without ever seeing a different value
        /// for the same property.
        /// </summary>
        public string Yes { get { return "Jah"; } }
        public string No { get { return "Ei"; } }

        // MessageBox constants

        public string SoftkeyCancel { get { return "Tühista"; } }
        public string SoftkeyClose { get { return "Sulge"; } }
        public string SoftkeyFinish { get { return "Lõpeta"; } }
        /// <summary>
        /// The OK caption is the same in Estonian as in English, so it is returned unchanged rather
        /// than translated.
        /// </summary>
        public string SoftkeyOk { get { return "OK"; } }
        public string Error { get { return "Viga"; } }
        public string UnknownError { get { return "Tundmatu viga"; } }
        /// <summary>
        /// Offline, and Online further down, are returned in their English spelling; nothing in
        /// this class picks between the two, so the caller decides which status word to show.
        /// </summary>
        public string Offline { get { return "Offline"; } }
        /// <summary>
        /// TranslatedLanguage and TranslatedLanguageEnglishName both return the same English word,
        /// so code that reads either one to label or look up this language gets an identical
        /// result.
        /// </summary>
        public string TranslatedLanguage { get { return "Estonian"; } }
        public string TranslatedLanguageEnglishName { get { return "Estonian"; } }
        /// <summary>
        /// "et" is the two-letter ISO 639-1 code for Estonian, so it can be passed as-is to new
        /// CultureInfo("et") to get the matching .NET culture for formatting numbers and dates.
        /// </summary>
        public string TranslatedCulture  { get { return "et"; } }
        /// <summary>
        /// Slot {0} appears twice, once as the name in front of the error and once as the base name
        /// of the log file, while {1} sits alone between the two sentences. The caller must pass at
        /// least two arguments or string.Format throws a FormatException. Example:
        /// string.Format(text, "Setup", "\r\n") gives "Setup leiti viga..", a line break, then a
        /// sentence naming 'Setup.log'.
        /// </summary>
        public string AppHasEncounteredAnError { get { return "{0} leiti viga..{1}.Palun saatke emailiga '{0}.log'-fail oma Brimeto esindajal koos kirjeldusega tegevustest, mis vea tekkimiseni viisid."; } }

        /// <summary>
        /// Takes no argument; the list of applications to be removed is not part of this text,
        /// which is only the lead-in sentence.
        /// </summary>
        public string ApplicationsWillBeUninstalled { get { return "Järgnevad rakendused eemaldatakse enne tarkvara paigaldamisega jätkamist."; } }
        /// <summary>
        /// The percent sign after the slot is ordinary text in composite formatting, not a format
        /// specifier, so string.Format(text, 85) gives "Aku 85%". Passing a value that already ends
        /// with "%" would show two percent signs.
        /// </summary>
        public string BatteryPercent { get { return "Aku {0}%"; } }
        public string Browse { get { return "Sirvi..."; } }
        public string Completed { get { return "Lõpetatud."; } }
        public string ComputerRestartRequired { get { return "Arvuti tahab ümberlaadimist"; } }
        public string ConnectedToNonSupportedDevice { get { return "Ühendatud seadmega, mida ei toetata."; } }
        /// <summary>
        /// Like most progress texts here, this one ends with three literal dots and takes no
        /// argument, so a caller can show it unformatted.
        /// </summary>
        public string ConvertingFiles { get { return "Konverteerib faile..." ;} }
        public string CopyingDataFilesFromDevice { get { return "Kopeerib andmefaile seadmest..."; } }
        public string CopyingDataFilesToDevice { get { return "Kopeerib andmefaile seadmesse..."; } }
        public string CopyingToDevice { get { return "Kopeerib seadmesse..."; } }
        public string CreateCustomDataFolder { get { return "Loo kohandatud andmekaust"; } }
        public string CreateFolder { get { return "Loo kaust"; } }
        /// <summary>
        /// The tab name and element name inside the escaped quotes are literal text, not read from
        /// other properties in this class; the two \r\n pairs put a blank line between the two
        /// paragraphs when shown in a dialog.
        /// </summary>
        public string CustomDataFolderInformation { get { return "Looge kaust, kus hakkavad asuma kohandatud andmed, mis edastatakse juhtseadmesse tarkvara installimise või uuendamise ühe osana või siis, kui see on vajalik.\r\n\r\nHallake, kas faile edastatakse ja millis(t)est kausta(de)st, kasutades vahekaardi \"Uuenduste installimine\" elementi \"Kohandatud andmekaustade üleslaadimine\"."; } }
        public string DeletingDataFilesOnDevice { get { return "Kustutab seadmest andmefailid..."; } }
        /// <summary>
        /// Slot {0} is used twice and {1} once, so two arguments are needed; per the surrounding
        /// words, {0} stands before "versioon" and {1} after it. The quoted 'More information'
        /// label is literal English text inside the Estonian sentence and does not come from the
        /// MoreInformation property.
        /// </summary>
        public string DowngradeInstructions { get { return "{0} versioon {1} on paigaldamiseks valmis.\r\n\r\nUuem versioon {0} on juba paigaldatud ninf tuleb enne jätkamist eemaldada.\r\n\r\nKlõpsake 'More information' (Lisainformatsioon), et vaadata tarkvara vanema versiooni paigaldamist puudutavaid juhendeid."; } }
        /// <summary>
        /// One slot, filled with whatever name the caller passes; unlike the text above it takes no
        /// version number.
        /// </summary>
        public string ANewerVersionIsAlreadyInstalled  { get { return "Uuem versioon {0} on juba installitud ning tuleb enne jätkamist eemaldada koos kõigi teiste keelefailidega."; } }
        public string Domain { get { return "Domeen"; } }
        public string DoNotShowDialogAgain { get { return "Ära näita enam seda dialoogi."; } }
        public string Download { get { return "Laadi alla"; } }
        public string DownloadComplete { get { return "Allalaadimine on lõpule jõudnud."; } }
        public string DownloadingInProgress { get { return "Allalaadimine..."; } }
        public string DownloadingJobConverters { get { return "Laadib alla töö konvertereid..."; } }
        public string DoYouWantToContinue { get { return "Tahad sa jätkata?"; } }
        /// <summary>
        /// $(ProductFullName) uses parentheses, not braces, so string.Format leaves it exactly as
        /// written; it reaches the screen unchanged unless the caller replaces the token itself
        /// before showing the text.
        /// </summary>
        public string EnsuringTAIMUpToDate { get { return "Kindlustab uusima $(ProductFullName) ."; } }
        /// <summary>
        /// The trailing 1 in the name matches the single {0} slot, as it does for ToInstall1,
        /// YourDeviceOSTooOldMinimumVersion1, File1NotInFileSet and FailedToDownloadFile1 below.
        /// </summary>
        public string ExistingVersion1 { get { return "Olemasolev versioon: {0}"; } }
        public string FailedToContactUpdatesServer { get { return "Uuenduste serveri ühendus ebaõnnestus."; } }
        public string FailedToCopyLicenseToDevice  { get { return "Litsentsi kopeerimine teie seadmesse ebaõnnestus."; } }
        /// <summary>
        /// {0} is placed after the words for "Brimeto Data files to", so a path or folder name fits
        /// there; the two spaces before the last sentence are kept exactly as written.
        /// </summary>
        public string FailedToCopyBrimetoDataFilesCheckYourSettings { get { return "Brimeto Data failide salvestamine kohta {0} ebaõnnestus.  Kontrollige seadeid."; } }
        public string GettingLicenseFile { get { return "Hangib litsentsi teie seadmele..."; } }
        public string GettingListOfAvailableProducts { get { return "Olemasolevate toodete loendi hankimine..."; } }
        public string GettingListOfAvailableVersions { get { return "Hangib saadaval olevate versioonide loendi..."; } }
        public string GettingListOfUpdates { get { return "Hangib uuenduste nimekirja..."; } }
        public string GettingServerInformation { get { return "Hangib serveri infot..."; } }
        public string InstallationAborted { get { return "Installimine katkestati."; } }
        public string InstallationComplete { get { return "Installeeritud."; } }
        public string Installing { get { return "Installeerimine..."; } }
        /// <summary>
        /// Like the other texts with $(ProductFullName), this one has no brace slot, so passing it
        /// to string.Format with or without arguments returns it unchanged.
        /// </summary>
        public string InstallingProduct { get { return "Installeerimine $(ProductFullName)..."; } }
        public string InvalidSoftwareConfiguration { get { return "Server on loonud vigase tarkvara konfiguratsiooni faili teie seadmele. Palun võtke ühendust Brimeto toega."; } }
        /// <summary>
        /// Takes no argument; the question of whether to continue is implied by the sentence, so
        /// the caller has to supply its own Yes/No or OK/Cancel buttons.
        /// </summary>
        public string LicenseNotFoundContinueQuestion { get { return "Sellele seadmele litsentsi ei leitud. Kui te otsustate jätkate, saate tarkvara seadmele paigaldada kuid ei saa korrektselt töötada kuni laadite seadmele kehtiva litsentsi."; } }
        public string LicenseUnavailable { get { return "Litsents on kõlbmatu"; } }
        public string LogFile { get { return "Logifail"; } }
        public string MoreInformation { get { return "Rohkem informatsiooni"; } }
        public string NoSoftwareConfiguration { get { return "Server ei ole loonud tarkvara konfiguratsiooni faili teie seadmele. Palun võtke ühendust Brimeto toega."; } }
        public string NotConnected { get { return "Mitte ühendatud"; } }
        public string NotInstalled { get { return "Installeerimata."; } }
        public string NoUpdatesAvailable { get { return "Hetkel ei ole uuendusi saadaval."; } }
        public string NoUpdatesAvailableYourDevice { get { return "Uuendused ei ole võimalikud. Teie seade on ajakohane."; } }
        public string Online { get { return "Online"; } }
        public string Open { get { return "Ava..."; } }
        public string OverwriteExistingFiles { get { return "Kirjuta olemasolevad failid üle"; } }
        public string Password { get { return "Salasõna"; } }
        public string Product { get { return "Toode"; } }
        public string ProxyServerRequiresAuthentication { get { return "Proksi server nõuab autoriseerimistr"; } }
        /// <summary>
        /// The \r\n splits a heading line from a prompt ending in a colon; the list of items to
        /// choose from is not part of this string. The same shape is repeated in the four texts
        /// that follow.
        /// </summary>
        public string ReadyToDownloadFirmware { get { return "Valmis toote $(ProductFullName) püsivara allalaadimiseks.\r\nValige allalaadimiseks püsivara:"; } }
        public string ReadyToInstallSoftware { get { return "Valmis installima $(ProductFullName) tarkvara.\r\nValige installitav rakendus:"; } }
        public string ReadyToInstallFirmware { get { return "Valmis installima $(ProductFullName) püsivara.\r\nValige installimiseks püsivara:"; } }
        public string ReadyToInstallLicenses { get { return "Valmis installima tarkvara $(ProductFullName) litsentse.\r\nValige installimiseks litsentsid:"; } }
        public string ReadyToInstallOptions { get { return "Valmis installima $(ProductFullName) suvandeid.\r\nValige installitavad suvandid:"; } }
        public string ReleaseNotes { get { return "Kontojääbiteated"; } }
        public string ResettingDevice { get { return "Lähtestab seadme."; } }
        /// <summary>
        /// Needs two arguments. In the sentence, {0} is the choice for restarting at once and {1}
        /// the choice for restarting later, so swapping them swaps the meaning shown to the user.
        /// The double space before {1} is kept as written.
        /// </summary>
        public string RestartRequired { get { return "Antud installimise lõpetamiseks on vajalik arvuti ümberlaadida. Vajutage {0} koheseks ümberlaadimiseks või  {1} kui soovite arvuti hiljem ümber laadida."; } }
        public string SelectAppsToInstall { get { return "Vali rakendus installimiseks."; } }
        public string SelectFolderToDownloadInstallFilesTo { get { return "Valige kaust installifailide allalaadimiseks"; } }
        /// <summary>
        /// A single slot for the product name; the text has no trailing dots, unlike
        /// SelectingVersion on the next lines.
        /// </summary>
        public string SelectingProduct { get { return "Toote {0} valimine"; } }
        public string SelectingVersion { get { return "Versiooni valimine..."; } }
        public string ServerIsCurrentlyDown { get { return "Server on hetkel hoolduseks maas.Proovige hiljem uuesti."; } }
        public string SoftkeyHelp { get { return "Abi"; } }
        public string Controller { get { return "Väliarvuti"; } }
        public string SourceLocation { get { return "Allika asukoht"; } }
        public string Receiver { get { return "Vastuvõtja"; } }
        public string NewFolder { get { return "Uus kaust"; } }
        public string ThereWasAProblemDownloading { get { return "Prpbleem teie uuenduste allalaadimisel. Palun kontrollige oma internetiühendust."; } }
        public string ThereWasAProblemEstablishingTrustedConnection { get { return "Uuendusserveriga pole võimalik luua usaldusväärset ühendust. Kontrollige, kas seadmel toodud kuupäev ja kellaaeg on õiged."; } }
        public string ThisDeviceNotRegistered { get { return "See seade ei ole organisatsioonile registreeritud. Palun võtke ühendust oma Brimeto esindajaga."; } }
        /// <summary>
        /// One slot, placed after the colon and a space, so string.Format(text, "2.1") gives
        /// "Installeerimiseks: 2.1".
        /// </summary>
        public string ToInstall1 { get { return "Installeerimiseks: {0}"; } }
        public string UnableToDisplayHelp { get { return "Võimatu kuvada abi"; } }
        public string UnableToFindOfflineInstallFiles { get { return "Selle seadme paigaldamise andmeid ei õnnestunud leida. Veenduge, et selle pakendi võrguvaba versioon on loodud."; } }
        public string UnableToRetrieveLicenseFile { get { return "Ei saa leida teie seadme litsentsfaili. Võtke palun ühendust oma Brimeto esindajaga."; } }
        /// <summary>
        /// Unavailable and LicenseUnavailable are separate texts with no shared wording, so
        /// changing one leaves the other as it is.
        /// </summary>
        public string Unavailable { get { return "Kasutu"; } }
        public string UninstallApplications { get { return "Eemaldage rakendusi"; } }
        public string UninstallInstructions { get { return "Veenduge, et kõik seadme rakendused on enne jätkamist suletud. Tarkvara eemaldamise protsessi käigus kontrollige seadmel kuvatavaid sõnumeid."; } }
        public string Uninstalling { get { return "Eemaldamine..."; } }
        public string UpdateCanceled { get { return "Uuendamine tühistatud."; } }
        public string UpdateOfYourDeviceFailed { get { return "Teie seadme uuendamine ebaõnnestus."; } }
        public string Username { get { return "Kasutajanimi"; } }
        /// <summary>
        /// {0} appears twice, so one argument fills both places. Example: string.Format(text,
        /// "Launcher") names "Launcher" as the program to close and again as the program whose exit
        /// is awaited.
        /// </summary>
        public string WaitingForBrimetoLauncherClose { get { return "Seda installeerimist ei saa jätkata kuni te sulgete {0}. Ootab  {0} väljumist..."; } }
        public string YourDeviceIsUpToDate { get { return "Teie seade on ajakohane ja kasutusvalmis."; } }
        /// <summary>
        /// The minimum version goes into {0} at the very end, just before the full stop, so the
        /// version string is shown exactly as the caller formats it.
        /// </summary>
        public string YourDeviceOSTooOldMinimumVersion1 { get { return "Teie seade operatsioonisüsteem on liiga vana. Minimaalne versioon peab olema {0}."; } }
        public string YourSoftwareInstalled { get { return "Teie tarkvara on edukalt insalleeritud, aga teie kontrolleri peab aktiveerima uue litsentsi saamiseks. Võtke ühendust oma kohaliku Brimeto edasimüüjaga."; } }
        public string Warning { get { return "Hoiatus"; } }
        public string MenuAbout { get { return "Teave"; } }
        public string AboutProduct { get { return "Teave $(ProductFullName)"; } }
        public string Version { get { return "Versioon"; } }
        public string ComputerUniqueID { get { return "Arvuti ID"; } }
        public string SerialNumber { get { return "Seerianumber"; } }
        public string Computer { get { return "Arvuti"; } }
        /// <summary>
        /// Returned as a fixed label; it contains the platform name Windows and takes no argument.
        /// </summary>
        public string ThirdPartyWindowsComputer { get { return "Windowsiga arvuti"; } }
        public string Install { get { return "Installi"; } }
        public string Register { get { return "Registreeri"; } }
        /// <summary>
        /// The "Mb" after each slot is literal, so callers pass plain numbers already in megabytes.
        /// Example: string.Format(text, 12, 50) begins "Kettal kasutatav vaba ruum on 12Mb.
        /// Soovitatud minimaalne vaba ruum on 50Mb." The text ends in a question, and \r\n\r\n
        /// separates its three paragraphs.
        /// </summary>
        public string LowDeviceDiskSpaceMessage { get { return "Kettal kasutatav vaba ruum on {0}Mb.  Soovitatud minimaalne vaba ruum on {1}Mb.\r\n\r\nJuhul kui kettal puudub vaba ruum, ei pruugi mõned komponendid paigaldatud saada ning olemasolevad andmed ei pruugi seadmesse tagasi kopeeritud saada.\r\n\r\nSoovite te sellest hoolimata jätkata?"; } }
        /// <summary>
        /// Only the recommended amount is a slot and "GB" follows it literally, so a caller holding
        /// a byte count must divide by 1024 three times before formatting, or the number shown will
        /// not match the unit.
        /// </summary>
        public string LowHostDiskSpaceWarning { get { return "Olemasolev kettaruum hakkab lõppema. Soovitame, et installimise ajal oleks saadaval vähemalt {0} GB.\r\n\r\nKas soovite jätkata?"; } }
        /// <summary>
        /// Takes no argument and ends with a question, so the caller must give the user a way to
        /// answer it.
        /// </summary>
        public string NoLanguageSelectedWarning { get { return "Keelt ei ole valitud. Tarkvara installitakse ilma abifailideta.\r\n\r\nKas soovite jätakata?"; } }
        /// <summary>
        /// The title has one slot in front of the fixed words; it pairs with the message on the
        /// next line, which has its own, separate slots.
        /// </summary>
        public string IMDataUpgradeTitle { get { return "{0} Andmete uuendamine"; } }
        /// <summary>
        /// {0} follows the word for "location" and {1} sits directly between two sentences with no
        /// space on either side, so whatever is passed as {1} is the only separation between them.
        /// </summary>
        public string IMDataUpgradeMessage { get { return "Ühendatud kontrolleri uuendamine sellest arvutist katkestati asukohas {0}.{1}Soovite te värskendada ja uuesti paigaldada eelnevalt alla laetud andmefaile?"; } }
        /// <summary>
        /// The file name goes in {0} between "Fail: " and the rest of the sentence.
        /// </summary>
        public string File1NotInFileSet { get { return "Fail: {0} ei kuulu failirühma."; } }
        public string FailedToDownloadFile1 { get { return "Ebaõnnestus järgneva faili allalaadimine: {0}."; } }
        public string UnableToSetRequestedVersion { get { return "Palutud versiooni uuenduste hankimine ebaõnnestus. Palun võtke toe saamiseks ühendust enda Brimeto esindajaga."; } }
        public string Settings { get { return "Seaded"; } }

        //demo version
        public string APreviousDemoVersionIsAlreadyInstalled { get { return "Eelmine programmi {0} demoversioon on juba installitud.  Soovitatav on see enne jätkamist desinstallida."; } }
        /// <summary>
        /// One slot for the product name in the Estonian genitive position, before
        /// "demonstratsiooni".
        /// </summary>
        public string UnableToCreateDemonstration { get { return "Toote {0} demonstratsiooni ei õnnestu luua"; } }
        public string CreateDemoLicenses { get { return "Loo demo litsentsid"; } }
        public string NoDemonstrationsAvailableToClaimForThisDevice { get { return "Selle seadme puhul pole võimalik hankida ühtegi demonstratsiooni."; } }
        /// <summary>
        /// {0} appears twice and is filled by one argument. The quoted 'Desinstalli' and 'Ok' are
        /// literal words; they are not read from SoftkeyUninstall or SoftkeyOk, so changing those
        /// captions does not update this message.
        /// </summary>
        public string ThereIsAlreadyADemoVersionInstalled { get { return "Toote {0} demoversiooni on juba installitud.\r\n\r\nOlete installimas toote {0} litsentseeritud versiooni, mistõttu on soovitatav demoversioon enne jätkamist desinstallida.\r\n\r\nKlõpsake 'Desinstalli', et esmalt demoversioon desinstallida või klõpsake 'Ok', et jätkata ilma desinstallimata."; } }
        /// <summary>
        /// Two slots, {0} and {1}, with {0} used twice. The quoted 'Desinstalli' is literal text,
        /// and the final paragraph begins with an upper-case warning word; \r\n\r\n separates the
        /// four paragraphs.
        /// </summary>
        public string DowngradeInstructionsWithAutomaticUninstall { get { return "{0} versiooni {1} ei ole võimalik installida.\r\n\r\nToote {0} uuem versioon on juba installitud ja tuleb enne jätkamist desinstallida.\r\n\r\nTarkvara olemasoleva versiooni automaatseks desinstallimiseks klõpsake 'Desinstalli'.\r\n\r\nHOIATUS: Brimeto Data kausta ei taandata varasemale versioonile, mistõttu ei pruugi see ühilduda installitava versiooniga."; } }
        public string CreateDemo { get { return "Loo demo"; } }
        /// <summary>
        /// One slot for the product; the three texts that follow also take exactly one argument
        /// each, so one product name can fill all four when they are shown together.
        /// </summary>
        public string ThisDeviceIsNotLicensedForProduct { get { return "See seade on litsentseeritud tootele {0}."; } }
        public string IfYouExpectThisDeviceToAlreadyBeLicensedForProductContactBrimetoDistributor { get { return "Kui eeldate, et see seade on toote {0} jaoks juba installitud, võtke ühendust oma edasimüüjaga."; } }
        public string IfYouWantToInstallADemonstrationVersionOfProduct { get { return "Kui te soovite installida toote {0} demoversiooni, kasutage oma Brimeto ID-ga sisselogimiseks all asuvat sisselogimisnuppu. Kui teil pole Brimeto ID-d, saate selle sisselogimiskuval endale luua."; } }
        /// <summary>
        /// {0} appears twice and is filled by a single argument.
        /// </summary>
        public string OnceYouAreSignedInYouCanCreateADemoLicense { get { return "Olles sisse loginud, saate luua toote {0} demolitsentsi ja installida toote {0} tarkvara."; } }
        /// <summary>
        /// Takes no argument; the product name and minimum version are written into the literal, so
        /// changing the required version means editing this string.
        /// </summary>
        public string DemoLicenseOnlySupportsTA201810OrLater { get { return "See demolitsents toetab ainult Brimeto Access 2018.10 või sellest uuema versiooni installimist."; } }
        /// <summary>
        /// The trial length of 30 days appears twice as literal digits, and so does the limit of 30
        /// measurements, so none of these numbers follows any setting; changing a limit means
        /// editing this text.
        /// </summary>
        public string DemoLicensesAreFullyFunctional { get { return "Demolitsentsid on täielikult toimivad ning võimaldavad esimese 30 päeva vältel ühendusi GNSS-vastuvõtjate ja tahhümeetritega. Pärast 30 päeva on teil võimalik ühenduda” ainult GNSS-simulaatori ja äsiinstrumentidega. Samuti on teil võimalik salvestada ainult 30 mõõtmist töö kohta, kuigi mujal loodud suuremaid töid on võimalik nii avada kui ka  üle vaadata."; } }

        //product manager
        public string CreateLicense { get { return "Loo litsents"; } }
        /// <summary>
        /// EnableApplication and EnableInstall are separate literals; the shorter one is used on
        /// its own, the longer one adds the word for installing.
        /// </summary>
        public string EnableApplication { get { return "Luba"; } }
        public string EnableInstall { get { return "Luba installida"; } }
        public string GettingListOfAdditionalApplications { get { return "Kisarakenduste loendi saamine"; } }
        /// <summary>
        /// The singular form has the digit 1 built in and takes no argument, so formatting it with
        /// a count has no effect; NDaysRemaining on the next line has the slot instead.
        /// </summary>
        public string OneDayRemaining { get { return "1 päev jäänud"; } }
        /// <summary>
        /// string.Format(text, 5) gives "5 päeva on jäänud". For a count of 1 this slot still
        /// produces the plural wording, because choosing between the two texts is left to the
        /// caller.
        /// </summary>
        public string NDaysRemaining { get { return "{0} päeva on jäänud"; } }
        /// <summary>
        /// The same plural word as above, without "remaining", for showing a bare duration.
        /// </summary>
        public string NDays { get { return "{0} päeva"; } }
        /// <summary>
        /// Lower-case, while RTXExpired further down returns the same word capitalised; the two are
        /// independent properties.
        /// </summary>
        public string Expired { get { return "aegunud"; } }
        public string CreatingLicenses { get { return "Litsentside loomine lisarakendustele"; } }
        /// <summary>
        /// Ends with a colon and takes no argument; the list of applications is not part of this
        /// text. The same holds for the next line and for SupportingApplications.
        /// </summary>
        public string SelectAdditionalApplications { get { return "Valige lisarakendused litsentside loomiseks:"; } }
        public string SelectApplicationsToEnableForInstalling { get { return "Valige rakendused, et lubada installimine:"; } }
        public string UnableToCreateLicense { get { return "Ei ole võimalik luua lisarakendusele. VÕtke palun ühendust Brimeto toega."; } }
        public string Trials { get { return "Prooviversioonid"; } }
        public string Partners { get { return "Partnerid"; } }

        public string SupportingApplications { get { return "Tugirakendused:"; } }
        public string DeviceNotLicensedForUpdates { get { return "See seade ei näi olevat litsentseeritud tarkvarauuendustele. Võtke palun ühendust Brimeto toega."; } }
        /// <summary>
        /// The quoted „Näita kõiki“ uses Estonian-style low and high quotation marks and is literal
        /// text that matches the ShowAll property below without reading it.
        /// </summary>
        public string DeviceNotLicensedShowAllProducts { get { return "See seade ei ole litsentsitud ühegi toote jaoks. Kõikide toodete vaatamiseks klõpsake „Näita kõiki“."; } }
        public string RequiresExtendedWarranty { get { return "Vajab laiendatud garantiid"; } }

        //username and Password
        public string CreateAnAccount { get { return "Loo konto"; } }
        /// <summary>
        /// The property name says username, but the returned word is the Estonian for e-mail, so
        /// the label on screen asks for an e-mail address.
        /// </summary>
        public string UsernameEmail { get { return "E-post"; } }
        public string ForgotPassword { get { return "Unustasid salasõna?"; } }
        public string SoftkeySignIn { get { return "Sisselogimine"; } }
        public string BrimetoCentralAuthenticationService { get { return "Brimeto keskne autoriseerimisteenus"; } }
        /// <summary>
        /// One slot for the closing program's name; the \r\n\r\n is followed by a space, so the
        /// second paragraph starts with that space.
        /// </summary>
        public string TAIMWillCloseToCompleteLicensing { get { return "{0} sulgub litsentseerimise lõpetamiseks. \r\n\r\n järel palun tehke restart."; } }
        public string UserValidationFailed { get { return "Kasutaja õigsuse kontroll ebaõnnestus. Kontrollige palun sisestatud andmeid või looge konto."; } }
        public string PleaseEnterEmailAndPassword { get { return "Sisestage palun e.posti aadress ja salasõna."; } }
        public string LoginScreenInformation { get { return "Tarkvara allalaadimiseks sisestage järgnevalt oma sisselogimis andmed."; } }
        public string EnterYourLoginDetails { get { return "Sisestage all oma sisselogimisandmed."; } }

        //demo
        public string LicenseCreated { get { return "Litsents on loodud"; } }
        public string LicenseCreationSucceeded { get { return "Litsents on loodud ja rakenduse saab nüüd installida."; } }
        public string BrimetoPrivacyStatement { get { return "Brimeto's privaatsusavaldus"; } }
        /// <summary>
        /// The apostrophe-plus-i suffix on the company name is part of the literal and is how the
        /// Estonian case ending is attached here and in several texts below.
        /// </summary>
        public string UnableToGetSerialNumberForDevice { get { return "Ei õnnestunud hankida seadme seerianumbrit. Lähtestage seade ja proovige uuesti või võtke ühendust Brimeto'i kasutajatoega."; } }
        public string LicenseAssignedSuccessfully { get { return "Litsents määrati seadmele ja selle saab nüüd installida."; } }
        public string LicenseAssigned { get { return "Litsents määratud"; } }
        public string AssignLicense  { get { return "Määra litsents"; } }
        public string UnassignedLicenses { get { return "Vabad litsentsid"; } }
        public string AssigningLicenses { get { return "Litsentside määramine ühendatud seadmele..."; } }
        public string LoginToListUnassignedLicenses { get { return "Logige sisse vabade litsentside nimekirja saamiseks"; } }
        public string SelectUnassignedLicense { get { return "Valige vaba litsents, et määrata see ühendatud seadmele"; } }
        public string UnassignedLicensesNotSupported { get { return "Selle versiooniga ei ole määramata litsentsid toetatud."; } }
        /// <summary>
        /// The minimum version is written into the text as fixed digits and is not a slot, so a
        /// caller cannot fill it in.
        /// </summary>
        public string ToAssignUnassignedLicensesNeedLaterTAVersion { get { return "Määramata litsentside määramiseks, peab teil olema installitud kas Brimeto'i Access versioon 2013.40 või selle hilisem versioon."; } }
        public string CheckingLicensingComponent { get { return "Litsentsi komponendi kontrollimine..."; } }
        public string NoUnassignedLicensesAvailable { get { return "Ühendatud seadmele rakendamiseks ei ole omistamata litsentse"; } }
        public string HASPDevice { get { return "HASP-seade"; } }
        /// <summary>
        /// The single slot is the thing not detected; HASPDevice above returns a device noun that
        /// can fill it, but any string fits.
        /// </summary>
        public string NoDevicesDetected { get { return "Ühtegi {0} ei tuvastatud."; } }
        /// <summary>
        /// Also a single slot; the sentence says "more than {0}" and then asks that only one be
        /// connected, so the argument is a device noun rather than a count.
        /// </summary>
        public string MoreThanOneDeviceDetected { get { return "Leiti rohkem kui {0}. Veenduge, et ühendatud on ainult üks."; } }
        public string Connect { get { return "Ühenda"; } }
        public string CheckingForNewLicenses { get { return "Uute litsentside otsimine..."; } }
        public string ProcessingNewLicenses { get { return "Uute litsentside töötlemine..."; } }
        public string ApplyingNewLicenses { get { return "Uute litsentside rakendamine..."; } }
        public string UnableToUpdateDevice { get { return "Unable to update {0}."; } }
        /// <summary>
        /// One slot, at the very start, so the argument is the subject of the sentence.
        /// </summary>
        public string DeviceIsNoLongerAttached { get { return "{0} ei ole enam ühendatud"; } }

        //command line
        public string ConnectingToHASPDevices { get { return "HASP-seadmetega ühendumine..."; } }

        //Installation Manager
        public string LanguageAndHelpFiles { get { return "Keel ja Abifailid"; } }

        //brimeto receiver
        public string BrimetoReceiver { get { return "Brimeto'i vastuvõtja"; } }
        /// <summary>
        /// Two slots in order: {0} is the device, {1} its model, following the Estonian word order
        /// "device {0} model {1}". Passing them the other way round swaps device and model in the
        /// output.
        /// </summary>
        public string DeviceModelIsNotSupported { get { return "Seadme {0} mudelit {1} ei toetata."; } }
        public string FailedToInstallCabFile    { get { return "Kapifaili installeerimine ebaõnnestus"; } }
        public string FailedToCopyFileToDevice  { get { return "Faili seadme kopeerimine ebaõnnestus"; } }
        public string NotEnoughSpaceToInstallOnDevice { get { return "Pole piisavalt ruumi seadmele installimiseks"; } }
        public string InstallingReceiverFirmware { get { return "Vastuvõtja püsivara installimine..."; } }
        public string ApplyingReceiverRadioConfiguration { get { return "Vastuvõtva raadio konfiguratsiooni rakendamine..."; } }
        /// <summary>
        /// TransmitFrequencies and ReceiveFrequencies describe two radio modes; the first covers
        /// transmitting and receiving, the second receiving only.
        /// </summary>
        public string TransmitFrequencies { get { return "Sageduste edastamine ja vastuvõtmine."; } }
        public string ReceiveFrequencies { get { return "Ainult sageduste vastuvõtmine"; } }
        public string UnableToApplyOptionKeyToReceiver { get { return "Klahvi optsiooni ei saa vastuvõtjale kohaldada."; } }
        public string UnableToUploadFirmwareToReceiver { get { return "Vastuvõtjale ei õnnestu püsivara üles laadida."; } }
        public string UnableToApplyRadioConfigurationToReceiver { get { return "Raadio konfiguratsiooni ei saa vastuvõtjale kohaldada."; } }
        public string UnableToResetReceiverToFactoryDefault { get { return "Vastuvõtjat ei saa lähtestada tehase vaikeseadetele."; } }
        /// <summary>
        /// One slot for the component name; the text ends in a question after a blank line, so the
        /// caller must collect a yes or no answer.
        /// </summary>
        public string ForceReinstallOfUpToDateComponent { get { return "Komponenti {0} on juba ajakohastatud või on paigaldatud selle uuem versioon.\r\n\r\nKas soovite seda versiooni endiselt paigaldada?"; } }
        public string ChangingDeviceType { get { return "Seadme tüübi muutmine..."; } }
        public string ContactResellerToPurchaseAdditionalOptions { get { return "Kui soovite osta oma seadmele lisavõimalusi, siis võtke ühendust volitatud edasimüüja."; } }
        public string UnableToGetValidLicenseFileForDevice { get { return "Seadme jaoks ei õnnestu kehtiva litsentsi faili saada." ;} }
        public string UnableToGetValidLicenseFileForDeviceContactBrimetoDealer { get { return "Seadme jaoks ei õnnestu saada kehtivat litsentsifaili.  Võtke uue litsentsi ostmiseks ühendust Brimeto'i edasimüüjaga."; } }
        /// <summary>
        /// {0} is the kind of device, placed after the words for "a single supported"; the quoted
        /// 'Ühenda' is literal and spelled the same as the Connect property.
        /// </summary>
        public string EnsureASingleDeviceIsConnectedAndSelectConnect { get { return "Veenduge, et üksainus toetatud {0} on ühendatud ja valige 'Ühenda'..."; } }
        /// <summary>
        /// Same slot as above; here the button name is written without quotes.
        /// </summary>
        public string EnsureASingleDeviceIsConnectedUsingDeliveredUSBCableAndSelectConnect { get { return "Veenduge, et üksainus toetatud {0} on ühendatud tarnitud USB-sidekaaliga ja valige ühenda..."; } }
        public string ConnectReceiver { get { return "Ühenda ressiiver"; } }
        public string ConnectingToReceiver { get { return "Ühendab vastuvõtjaga..."; } }
        /// <summary>
        /// No slots, and three \r\n\r\n breaks split it into an opening line, instructions, and a
        /// closing question.
        /// </summary>
        public string UpdateReceiverFirmwareWarningMessage { get { return "Hakkate vastuvõtja püsivara uuendama.\r\n\r\nÜhendage vastuvõtja välise toiteallikaga ja veenduge, et kõik logitud failid oleks alla laetud ning kõik kohandatud konfiguratsioonid oleks enne uuenduste tegemist salvestatud.\r\n\r\nKas soovite jätkata?"; } }
        /// <summary>
        /// The 20-minute duration is written into the literal as digits; the Orion text on the next
        /// line is the same message without that paragraph.
        /// </summary>
        public string UpdateSXSeriesFirmwareWarningMessage { get { return "Olete asumas värskendama püsivara. Ärge lülitage instrumenti värskendamise ajal välja ega lahutage vooluvõrgust.\r\n\r\nUuendusprotsess võib kesta kuni 20 minutit.\r\n\r\nKas soovite jätkata?"; } }
        public string UpdateOrionSeriesFirmwareWarningMessage { get { return "Olete asumas värskendama püsivara. Ärge lülitage instrumenti värskendamise ajal välja ega lahutage vooluvõrgust.\r\n\r\nKas soovite jätkata?"; } }
        public string FailedToDownloadDataFilesFromDevice { get { return "Andmefailide allalaadimine seadmest ebaõnnestus."; } }
        public string AboutToActivateWarrantiesWarning { get { return "Hakkate aktiveerima selle seadmega kõiki garantiisid.\r\n\r\nKas soovite jätkata?"; } }
        public string ProblemCheckingLicensesAndWarranties { get { return "Litsentside ja garantiide kontrollimisel tekkis tõrge. Palun pöörduge Brimeto'i tugikeskuse poole."; } }
        public string ProblemActivatingLicensesAndWarranties { get { return "Litsentside ja garantiide aktiveerimisel tekkis tõrge. Proovige uuesti mõne minuti ja probleemi kordumisel pöörduge Brimeto'i tugikeskuse poole."; } }
        /// <summary>
        /// The trailing spaces after the closing brace on this line are outside the string and do
        /// not change the returned text.
        /// </summary>
        public string ActivatingLicensesAndWarranties { get { return "Litsentside ja garantiide aktiveerimine..."; } }        
        /// <summary>
        /// These three texts, and the three like them further down, end with a colon and take no
        /// argument, so the list of device types is not part of the returned string.
        /// </summary>
        public string IMCurrentlySupportsFullUpdateOfFollowingReceiverTypes { get { return "Installation Manager toetab hetkel ressiiveri püsivara, valikute ja raadioseadete uuendust järgmistele ressiiveritüüpidele:"; } }
        public string IMCurrentlySupportsFirmwareUpdateOfFollowingReceiverTypes { get { return "Installation Manager toetab hetkel vastuvõtja püsivara uuendamist järgmistele vastuvõtjatüüpidele:"; } }
        public string IMCurrentlySupportsQueryDeviceInfoOfFollowingReceiverTypes { get { return "Installation Manager toetab hetkel ühendust ja seadme teabe lugemist järgmistelt ressiiveritüüpidelt:"; } }
        public string FailedToCopyAdditionalDataFilesForDevice { get { return "Täiendavate andmefailide kopeerimine seadmele ebaõnnestus."; } }
        public string CustomDataFoldersToUpload { get { return "Kohandatud andmekaustad üleslaadimiseks"; } }
        public string ToDownloadFirmwareForLaterUse { get { return "Märkus: vastuvõtja veebiliidese kaudu püsivara allalaadimiseks selle hilisemaks kasutamiseks või installimiseks klõpsake üleval paremal asuvat allalaadimise nuppu."; } }
        public string SoftkeyRelinquish { get { return "Peata"; } }
        public string LoginToListLicensesToRelinquish { get { return "Logige sisse peatamiseks litsentside nimekirja saamiseks"; } }
        public string LoginToListSubscriptionsToRelinquish { get { return "Logige sisse, et saada loovutamiseks tellimuste nimekiri"; } }
        public string SignInToCreateADemo { get { return "Logige sisse demo loomiseks"; } }
        /// <summary>
        /// {0} precedes the phrase about software licenses, so the argument names whose licenses
        /// were given up; the next line has the same layout for subscriptions.
        /// </summary>
        public string SoftwareLicensesHaveBeenRelinquished { get { return "{0} tarkvaralitsentsid on peatatud ja valmis teisele seadmele määramiseks."; } }
        public string SubscriptionsHaveBeenRelinquished { get { return "{0} tellimused on nüüd loovutatud ja valmis teisele seadmele määramiseks."; } }
        /// <summary>
        /// One slot after "aadressil", so the argument is the e-mail address the message was sent
        /// to.
        /// </summary>
        public string RelinquishEmailWithDetailsSentTo { get { return "Üksikasjadega e-kiri saadetakse aadressil {0}. Saatke see koos võimaliku täiendava vajaliku teabega edasi edasimüüjale, et ta saaks teie jaoks uuele seadmele litsentsid väljastada."; } }
        /// <summary>
        /// {0} is the expiry. If a DateTime is passed, string.Format renders it with the current
        /// culture's default pattern, so the shown date depends on the thread culture unless the
        /// caller formats it first.
        /// </summary>
        public string SoftwareMaintenanceAggreementOnDeviceExpired { get { return "Selle seadme tarkvara hooldamise leping aegus {0}."; } }
        public string DeviceMustHaveCurrentSoftwareWarrantyToRelinquishLicenses { get { return "Litsentside peatamiseks peab seadmel olema kehtiv tarkvara hooldamise leping."; } }
        /// <summary>
        /// The three-month period is literal text, not a slot, so it does not follow any value in
        /// code.
        /// </summary>
        public string LicensesCannotBeRelinquishedWithin3MonthsOfActivation { get { return "Litsentse ei ole võimalik seadmel peatada 3 kuu jooksul alates aktiveerimisest."; } }
        public string ContactYourDistributerForAdditionalInformation { get { return "Täiendava teabe saamiseks võtke ühendust oma edasimüüjaga."; } }
        public string SelectLicensesToRelinquish { get { return "Valige peatamiseks litsentsid"; } }
        public string SelectSubscriptionsToRelinquish { get { return "Valige loovutamiseks tellimused"; } }
        public string NoLicensesAreAbleToBeRelinquishedViaTIM { get { return "Litsentse ei ole võimalik peatada Installation Manageri kaudu"; } }
        public string NoSubscriptionsAreAbleToBeRelinquishedViaTIM { get { return "Tellimusi ei saa Installation Manageri kaudu loovutada"; } }
        public string GettingListOfLicenses { get { return "Litsentside loendi saamine..."; } }
        /// <summary>
        /// One slot for the product name, followed by the progress dots;
        /// UninstallingPreviousVersionOfProduct a few lines down has the same shape.
        /// </summary>
        public string UninstallingProduct { get { return "Rakenduse {0} desinstallimine..."; } }
        public string RelinquishingLicenses { get { return "Litsentside peatamine..."; } }
        public string RelinquishingSubscriptions { get { return "Tellimuste loovutamine..."; } }
        public string UninstallingPreviousVersionOfProduct { get { return "Toote {0} eelmise versiooni desinstallimine..."; } }
        public string RelinquishLicenses { get { return "Peata litsentsid"; } }
        public string RelinquishSubscription { get { return "Loovuta tellimus"; } }
        public string UnableToRelinquishLicenses { get { return "Litsentse ei õnnestu loovutada. Võtke ühenduse Brimeto'i toega."; } }
        /// <summary>
        /// The escaped quotes around {0} are part of the output, so string.Format(text,
        /// @"C:\Backup") shows "C:\Backup" in quotes. Two \r\n pairs separate the warning from the
        /// closing question.
        /// </summary>
        public string YouAreAboutToRelinquishLicensesForThisDeviceConfirmation { get { return "Olete loovutamas litsentse sellele seadmele. Tarkvara kasutamine sellel seadmel ei ole hiljem enam võimalik. Kõik Brimeto Data kaustas olevad andmed varundatakse kohta \"{0}\" ja on valmis installimiseks mõnda teise seadmesse.\r\n\r\nKas soovite jätkata?"; } }
        /// <summary>
        /// Same warning as the text above without the backup path, so it takes no argument; the
        /// double spaces between sentences are literal.
        /// </summary>
        public string GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation { get { return "Olete loobumas selle seadme litsentsidest.  Teil ei ole võimalik enam tarkvara selles seadmes käitada.  \r\n\r\nKas soovite jätkata?"; } }
        public string YouAreAboutToRelinquishSubscriptionsForThisDeviceConfirmation { get { return "Olete loovutamas selle seadme tellimusi. Teil ei ole enam võimalik kasutada neid tellimusi sellel seadmel.  \r\n\r\nKas soovite jätkata?"; } }

        //register
        public string DoYouWantToExitApplication { get { return "Kas soovite programmist {0} väljuda?"; } }

        //device information
        public string DownloadUpdates { get { return "Uuenduste allalaadimine"; } }
        public string InstallUpdates { get { return "Installi uuendused"; } }
        public string TrySoftware { get { return "Tarkvara proovimine"; } }
        public string AssignLicenses { get { return "Määra litsentsid"; } }
        public string DeviceInformation { get { return "Teave seadme kohta"; } }
        public string UpgradeOptions { get { return "Uuenda võimalusi"; } }
        /// <summary>
        /// COMPortSelection is a heading, and SelectPCSerialPort on the next line is the longer
        /// instruction under it; neither takes an argument.
        /// </summary>
        public string COMPortSelection { get { return "COM-pordi valik"; } }
        public string SelectPCSerialPort { get { return "Valige PC seeriaport, mis on seadmega ühendatud"; } }
        public string AvailableConnectionPorts { get { return "Saadaval olevad ühenduspordid"; } }
        public string ReceiverReleaseNotes { get { return "Vastuvõtja väljalaskemärkmed"; } }
        public string Select { get { return "Vali"; } }
        public string WarrantyDetails { get { return "Garantii üksikasjad"; } }
        public string FirmwareMaintenanceExpiry { get { return "Püsivara hooldamise aegumine"; } }
        public string HardwareWarrantyExpiry { get { return "Riistvara garantii aegumine"; } }
        public string NotActivated { get { return "Pole aktiveeritud"; } }
        public string DeviceProperties { get { return "Seadme atribuudid"; } }
        public string Brand { get { return "Kaubamärk"; } }
        public string ReceiverType { get { return "Vastuvõtja tüüp"; } }
        public string Model { get { return "Mudel"; } }
        public string FirmwareVersion { get { return "Tarkvara versioon"; } }
        /// <summary>
        /// DowngradeLimit here is a label, and FirmwareDowngradeLimit further down is the full
        /// error sentence that uses the same noun.
        /// </summary>
        public string DowngradeLimit { get { return "Degradeerimise piir"; } }
        public string HardwareVersion { get { return "Tarkvara vrsioon"; } }
        public string MonitorVersion { get { return "Monitori versioon"; } }
        public string PCBSerialNumber { get { return "Trükkplaadi seerianumber"; } }
        public string IMEISerialNumber { get { return "IMEI-number"; } }
        public string BluetoothModel { get { return "Bluetooth'i mudel"; } }
        public string BluetoothHardwareFirmwareRevision { get { return "Bluetooth'i riistvara / püsivara versioon"; } }
        public string RadioConfigurationTitle { get { return "Raadio seaded"; } }
        public string RadioClass { get { return "Kategooria"; } }
        public string CountryCode { get { return "Riigikood"; } }
        public string ChannelSpacing { get { return "Kanalisamm"; } }
        public string Frequency { get { return "Sagedus"; } }
        public string ShowAll { get { return "Näita kõiki"; } }
        public string GettingListOfUpgradeOptions { get { return "Uuendusvõimaluste loendi saamine..."; } }
        public string GettingListOfUnassignedLicenses { get { return "Määramata litsentside loendi saamine..."; } }
        /// <summary>
        /// The abbreviation is returned in its English form and has no Estonian counterpart here.
        /// </summary>
        public string NotApplicableAbbrev { get { return "N/A"; } }
        public string MaxRadioTransmitPower { get { return "Max raadio edastamise võimsus"; } }
        public string OperationSuccess { get { return "Toiming on edukalt lõpetatud."; } }
        public string OperationAborted { get { return "Toiming katkestatud"; } }
        public string OperationTimedOut { get { return "Toiming aegus"; } }
        /// <summary>
        /// The status texts from OperationSuccess to this one end in a full stop or nothing and
        /// take no argument, so they can be shown directly.
        /// </summary>
        public string ConnectingToDeviceFailed { get { return "Ühendumine seadmega ebaõnnestus."; } }
        public string TheConnectedDeviceIsNotSupported { get { return "Ühendatud seadet ei toetata."; } }
        public string HWAndFWMismatch { get { return "Valitud püsivara ei ole ühendatud vastuvõtja riistvaraga sobiv."; } }
        public string FirmwareDowngradeLimit { get { return "Püsivara ei ole võimalik vastuvõtjasse üles laadida seoses degradeerimispiiriga."; } }
        public string FirmwareWarrantyExpired { get { return "Püsivara ei ole võimalik vastuvõtjasse üles laadida, kuna garantii on aegunud."; } }
        public string OpenFWFileFailed { get { return "Märgitud püsivara ei ole võimalik avada."; } }
        public string FirmwareAlreadyInstalled { get { return "Püsivara ei ole võimalik vastuvõtjasse üles laadida, kuna see on juba installitud."; } }
        public string FirmwareInvalidOrCorrupted { get { return "Püsivara fail on vale või rikutud."; } }
        public string ReceiverCommunicationError { get { return "Vastuvõtjaga tekkis kommunikatsiooniviga."; } }
        public string ReceiverMissingSerialNumber { get { return "Ühendatud vastuvõtjal pole seerianumbrit."; } }
        /// <summary>
        /// Names the receiver's monitor mode; ANewerFirmwareVersionIsRequiredToBeInstalled further
        /// down explains, in its own text, when the receiver enters it.
        /// </summary>
        public string ReceiverIsInMonitorMode { get { return "Vastuvõtja on seirerežiimis."; } }
        public string ReceiverRejectedOptionKey { get { return "Vastuvõtja lükkas valikvõimaluse nupu tagasi."; } }
        public string CannotOpenRadioConfigurationFile { get { return "Raadio konfiguratsioonifaili eii ole võimalik avada."; } }
        public string RadioConfigurationInsideReceiverIsCorrupted { get { return "Vastuvõtja sees olev raadio konfiguratsioon on rikutud."; } }
        public string InvalidRadioConfigFile { get { return "Raadio konfiguratsioonifail on vale või rikutud."; } }
        public string InvalidChannelSpacing { get { return "Konfiguratsioonifailis täpsustatud kanalisamm ei kehti."; } }
        public string InvalidCountryCode { get { return "Konfiguratsioonifailis täpsustatud riigikood ei kehti."; } }

        //BrimetoReceiver
        public string UHFTransmitDisabled { get { return "Raadio UHF edastamisvõimalus ei ole sisse lülitatud."; } }
        public string WrongRadioType { get { return "Raadiot ei saa konfigureerida kuna raadio tüüp on vale."; } }
        public string BandLimitViolation { get { return "Raadio konfiguratsioonifailis märgitud laineala piir on vale."; } }
        public string ChannelSpacingViolation { get { return "Konfiguratsioonifailis märgitud kanali paigutus on vale."; } }
        public string WrongFrequencyInConfigFile { get { return "Konfiguratsioonis on määratud vale(d) sagedus(ed)."; } }

        //Command line messages
        public string SerialNumbersMismatch { get { return "Konfiguratsioonifailis täpsustatud seerianumber on ühendatud seadmega vastuolus."; } }
        public string NoReceiverRadioInstalled { get { return "Ühendatud seadme jaoks raadiomoodulit ei leitud."; } }
        public string EnsureRadioIsTurnedOn { get { return "Veenduge, et raadio on sisse lülitatud."; } }
        public string FailedToResetReceiverRadioFrequencyTable { get { return "Sagedustabeli lähtestamine ühendatud seadmega ebaõnnestus."; } }
        public string FailedToSetReceiverFrequency { get { return "Raadiosageduse määramine ühendatud seadmele ebaõnnestus."; } }
        public string FailedToSetReceiverCountryCode { get { return "Riigikoodi määramine ühendatud seadmele ebaõnnestus."; } }
        public string FailedToSetRadioFrequencyBandLimit { get { return "Minimaalse või maksimaalse raadiosageduse määramine ühendatud seadmele ebaõnnestus."; } }
        public string FailedToSetRadioChannelSpacing { get { return "Raadio kanalisammu määramine ühendatud seadmele ebaõnnestus."; } }
        public string FailedToSetRadioNetworkId { get { return "Võrguseadistuse ID teostamine ühendatud seadmele ebaõnnestus."; } }
        public string WrongReceiverTypeInOptionKey { get { return "Klahvi optsiooni kodeeritud vastuvõtja tüüp ei ühti ühendatud seadme tüübiga."; } }
        public string WrongOptionKey { get { return "Klahvi optsioon on kas vale või rikutud."; } }
        public string OpenSerialPortFailed { get { return "Ei saa kommunikatsiooniporti avada."; } }
        public string FailedToOpenRadioConnection { get { return "Ei saa vastuvõtja raadiomooduliga suhelda."; } }
        public string FailedToReadRadioConfiguration { get { return "Raadio seadeid vastuvõtjast ei leitud."; } }
        public string FailedToTurnOffTheRadio { get { return "Raadio väljalülitamine ebaõnnestus."; } }
        public string FailedToTurnOnTheRadio { get { return "Raadio sisselülitamine ebaõnnestus."; } }
        public string RadioFirmwareAutoSynchronizationFailed { get { return "Raadio püsivara autosünkroonimine ebaõnnestus."; } }
        public string RadioFirmwareOutOfSynchronizationWithGNSSFirmware { get { return "Raadio püsivara ei ole GNSS püsivaraga sünkroonitud."; } }
        /// <summary>
        /// The five-minute wait is written into the literal both in the property name and as the
        /// digit 5 in the text, so the two stay consistent only if both are edited together.
        /// </summary>
        public string RebootReceiverAndLeavePowerOnForFiveMinutes { get { return "Taaskäivitage vastuvõtja ja jätke toide 5 minutiks sisse enne kui asute raadiot kasutama. Samuti võib olla vajalik käitada uuesti Installation Manager, et olla kindel, et uued raadioseaded on vastuvõtjale rakendatud."; } }
        public string FailedToRetrieveRadioPowerLevel { get { return "Raadiomoodulist ei ole võimalik võimsustaset hankida."; } }
        public string FailedToSetRadioPowerLevel { get { return "Raadiomoodulile ei ole võimalik võimsusseadet määrata."; } }
        public string EstablishingCommunicationWithReceiver { get { return "Loon kommunikatsiooni ühendatud GNSS-seadmega..."; } }
        public string RetrievingReceiverSystemInformation { get { return "Vastuvõtja süsteemi teabe hankimine..."; } }
        public string ValidatingReceiverFirmware { get { return "Vastuvõtja püsivara valideerimine..."; } }
        public string UploadingFirmwareToReceiver { get { return "Püsivara üleslaadimine serversisse..."; } }
        public string SwappingFirmwareInFlash { get { return "Välkmälus oleva püsivara vahetamine..."; } }
        public string RebootingReceiver { get { return "Vastuvõtja taaskäivitamine..."; } }
        public string ErasingFlashMemory { get { return "Kustutan välkmälu..."; } }
        /// <summary>
        /// Combines a completion message with the reboot that follows it, so it overlaps with
        /// RebootingReceiver above.
        /// </summary>
        public string FirmwareUploadCompleted { get { return "Püsivara üleslaadimine lõpetatud. Vastuvõtja taaskäivitamine..."; } }
        public string UpdatingReceiverOptions { get { return "Vastuvõtja valikvõimaluste uuendamine..."; } }
        public string UpdatingReceiverWarranty { get { return "Vastuvõtja garantii uuendamine..."; } }
        public string UpdatingRadioConfiguration { get { return "Raadio konfiguratsiooni uuendamine..."; } }
        public string UpdatingRadioConfigCompleted  { get { return "Raadio konfiguratsiooni uuendamine lõpetatud."; } }
        public string UpdatingOptionCompleted { get { return "Vastuvõtja valikvõimaluse uuendamine lõpetatud."; } }
        public string RetrievingSysInfoCompleted { get { return "Vastuvõtja süsteemi teabe hankimine lõpetatud."; } }
        public string UploadingFirmware { get { return "Püsivara üleslaadimine..."; } }
        /// <summary>
        /// The three UploadingFirmware steps on this line and the next two share one prefix,
        /// separated from the step by an en dash, so they read as phases of one operation.
        /// </summary>
        public string UploadingFirmwareCopyingData { get { return "Püsivara uuendamine – andmete kopeerimine..."; } }
        public string UploadingFirmwareErasingData { get { return "Püsivara uuendamine – andmete kustutamine..."; } }
        public string UploadingFirmwareFormattingData { get { return "Püsivara uuendamine – andmete vormindamine..."; } }
        public string UploadingFirmwareFailed { get { return "Püsivara uuendamine – püsivara uuendamine ebaõnnestus."; } }
        public string SwitchingBaudRate { get { return "Modulatsioonikiiruse vahetamine..."; } }
        public string RetrievingRadioConfiguration { get { return "Raadio konfiguratsiooni kohta info otsimine..."; } }
        public string RetrievingRadioConfigurationCompleted { get { return "Raadio konfiguratsiooni info on kätte saadud."; } }
        public string RadioFirmwareAutoSynchronizationInProgress { get { return "Toimub raadio püsivara autosünkroonimine ..."; } }
        public string RadioFirmwareAutoSynchronizationCompleted { get { return "Raadio püsivara autosünkroonimine on lõpule jõudnud"; } }

        //apply only settings
        public string PleaseUpdateOS { get { return "Opsüsteemi allalaadimiseks, minge Brimeto'i veebisaidile"; } }
        /// <summary>
        /// SHA-1 and SHA-2 are the hash algorithm families used in certificate signing; the text
        /// mentions them by name only and takes no slot.
        /// </summary>
        public string MicrosoftDepricateSHA1InFavorOfSHA2 { get { return "Microsoft on kuulutanud välja sertifitseerimisasutuste (CA) põhimõtte, mis ei kiida heaks SHA-1 algoritmi kasutamise SSL ja koodi allkirjastamise sertifikaatides, ja eelistab selle asemel SHA2-e."; } }
        /// <summary>
        /// One slot for the controller name, placed after "kontrolleri".
        /// </summary>
        public string UnfortunatelyDeviceOnlySupportsSHA1 { get { return "Kahjuks toetab kontrolleri {0} operatsioonisüsteem ainult turvaalgoritmi SHA-1. Seetõttu ei suuda me pakkuda neile seadmetele turvalist viisi meie serveritega suhtlemiseks."; } }
        public string BrimetoTakesSecurityOfCommunicationsSeriously { get { return "Brimeto võtab teie kommunikatsiooni ja andmete turvalisust väga tõsiselt. Pärast 7. juulit 2016 ei saa me enam toetada AccessSynci ega Equipment Manageri kontrolleril {0}. Samuti tähendavad need muudatused, et turvalise ühenduse kaudu edastatud lehekülgi Internet Exploreris ei kuvata."; } }
        public string WarningSSLSecurityCertificatesWillExpire { get { return "Hoiatus: turvasertifikaadid SSL aeguvad 7. juulil 2016."; } }
        /// <summary>
        /// Two slots in order: {0} is the controller and {1} the installed system version. The next
        /// line uses the same order with {1} as the recommended version.
        /// </summary>
        public string YourDeviceCurrentlyHasOperatingSystemVersionInstalled { get { return "Teie kontrollerile {0} on hetkel installitud operatsioonisüsteemi versioon {1}."; } }
        public string WeRecommendYouUpdateYouDeviceOperatingSystem { get { return "Soovitame teil uuendada oma kontrolleri {0} operatsioonisüsteemi {1} või uuemale versioonile."; } }
        /// <summary>
        /// One slot for the version number; the algorithm names around it are literal.
        /// </summary>
        public string VersionAddsSupportForSHA2 { get { return "Versioon {0} lisab toetuse SSL sertifikaatidele, mis on allkirjastatud algoritmiga SHA-2/SHA-256."; } }
        public string IndustryOlderVersionSHA1Insecure { get { return "Tööstuse varasem versioon (SHA-1) on teadaolevalt ebaturvaline ja toetus Geospatiali seadmetega ühenduvusele aegub 7. juulil 2016."; } }
        public string ApplicationsWillStopWorking { get { return "Kui operatsioonisüsteemi ei uuendata, lõpetavad rakendused, nagu AccessSync ja Equipment Manager ning Internet Exploreri kaudu turvalistele veebisaitidele juurdepääsemine, töötamise."; } }
        public string ToAvoidIssuesUpdateASAP { get { return "Seadme ühenduvusprobleemide vältimiseks on soovitatav rakendada seda uuendust nii pea kui on see on praktiline."; } }
        public string ClickMoreInformationForInstructionsOnInstallNewerOS { get { return "Klõpsake \"Rohkem teavet\", et saada juhiseid operatsioonisüsteemi uuema versiooni installimise kohta."; } }
        public string IAgree { get { return "Nõustun"; } }
        /// <summary>
        /// One slot for the product name; 32-bit is written into the text.
        /// </summary>
        public string ThisVersionIsNotSupportedOn32BitWindows { get { return "Käesolevat {0} versiooni 32-bitises Windowsi operatsioonisüsteemis ei toetata."; } }

        //apply only settings
        public string TechnicalAssuranceExpiry { get { return "Tehnilise garantii aegumine"; } }
        public string AccidentalDamageExpiry { get { return "Juhusliku kahjustuse aegumine"; } }
        /// <summary>
        /// Takes no argument; this text and UnableToSetNextServiceDate on the next line are
        /// parallel error messages.
        /// </summary>
        public string UnableToSetHardwareWarrantyDate { get { return "Püsivara garantiikuupäeva ei saa määra"; } }
        public string UnableToSetNextServiceDate { get { return "Järgmist hoolduskuupäeva ei saa määrata"; } }
        public string UnableToUpdateFirmware { get { return "Püsivara ei saa uuendada"; } }
        public string BatteryStatusOk { get { return "Aku olek on ok"; } }
        public string BatteryLevel { get { return "Aku laetuse tase"; } }
        public string NextServiceDate { get { return "Järgmine hoolduskuupäev"; } }
        /// <summary>
        /// No slot for the battery level; BatteryPercent near the top is the text that shows the
        /// number.
        /// </summary>
        public string BatteryLevelTooLowToInstallFirmware { get { return "Aku laetuse tase on püsivara installimiseks liiga madal. Vahetage aku ja proovige uuesti."; } }
        /// <summary>
        /// Ends with a blank line and a question, so the caller has to offer the choice to
        /// continue.
        /// </summary>
        public string ConfiguringThisReceiverRequiresTwoIterations { get { return "Selle vastuvõtja konfigureerimine nõuab kahte iteratsiooni. Pärast püsivara uuendamist palutakse teil valida uuesti installimine.\r\n\r\nKas soovite jätkata?"; } }

        //apply only settings - total station
        public string UnsupportedInstrument { get { return "Toetuseta instrument"; } }
        public string NoInstrumentDetected { get { return "Instrumente ei tuvastatud"; } }
        public string UnableToApplyOptionKeyToSXSeriesInstrument { get { return "Valikuvõtit ei saa SX-seeria instrumendile kohaldada."; } }
        public string ErrorCheckingOptions { get { return "Vea kontrollimise valikud"; } }
        public string CancelIsNotPermittedAtThisTime { get { return "Tühistamine pole hetkel võimalik"; } }
        public string TheInstrumentIsCurrentlyBusy { get { return "Instrument on hetkel hõivatud."; } }
        /// <summary>
        /// Returned in English as a product label, with no Estonian wording.
        /// </summary>
        public string BrimetoScanningTotalStation { get { return "Brimeto Scanning Total Station"; } }
        public string TotalStation { get { return "Tahhümeeter"; } }
        public string ConnectDevice { get { return "Ühendage seade"; } }
        public string IMCurrentlySupportsUpdateOfOptionsOfFollowingDevices { get { return "Installation Manager toetab praegu suvandite värskendamist järgmistel seadmetel:"; } }
        public string IMCurrentlySupportsFullUpdateOfFollowingDevices { get { return "Installation Manager toetab praegu ainult püsivara uuendamist ja valikuid järgmistel seadmetel:"; } }
        public string IMCurrentlySupportsFirmwareUpdateOfFollowingDevices { get { return "Installation Manager toetab praegu ainult püsivara uuendamist järgmistel seadmetel:"; } }
        public string ToDownloadDeviceFirmwareForLaterUse { get { return "Märkus: püsivara hilisemaks kasutamiseks allalaadimiseks klõpsake üleval paremal asuvat allalaadimise nuppu."; } }
        public string ConnectingToSXSeriesInstrument { get { return "Ühendamine SX-seeria instrumendiga..."; } }
        public string InstrumentName { get { return "Instrumendi nimi"; } }
        public string UpdatingNextSeriveDate { get { return "Järgmise hoolduskuupäeva uuendamine..."; } }
        public string UpdatingHardwareWarrantyDate { get { return "Püsivara garantiikuupäeva uuendamine..."; } }
        public string UpdatingInstrumentOptions { get { return "Instrumendi valikute uuendamine..."; } }
        public string SearchingForInstrument { get { return "Instrumendi otsimine..."; } }
        public string ConnectedToInstrument { get { return "Instrumendiga ühendatud"; } }
        public string Started { get { return "Alustatud"; } }
        public string Canceling { get { return "Tühistamine..."; } }
        public string UpdatingFirmware { get { return "Püsivara uuendamine..."; } }
        /// <summary>
        /// Two slots, step first and total second. string.Format(text, 2, 5) gives "Püsivara
        /// värskendamine – samm 2 / 5...". Swapping the arguments shows a step number larger than
        /// the total.
        /// </summary>
        public string UpdatingFirmwareStep { get { return "Püsivara värskendamine – samm {0} / {1}..."; } }
        public string InternalRadio { get { return "Sisemine raadio"; } }
        public string NetworkID { get { return "Võrgu ID"; } }
        public string OpticalAndScanning { get { return "Optiline ja skannimine"; } }
        public string CheckingForUpdatedDeviceDrivers { get { return "Värskendatud seadme draiverite kontrollimine..."; } }
        public string MadeInChina { get { return "Valmistatud Hiinas"; } }
        public string LicenseAgreement { get { return "Litsentsileping"; } }
        public string PleaseReviewLicenseTermsBeforeInstalling { get { return "Enne installimist vaadake läbi litsentsi tingimused"; } }
        public string IAcceptTermsOfLicenseAgreement { get { return "Nõustun litsentsilepingu tingimustega"; } }
        /// <summary>
        /// The slash offers singular and plural in one label, so the same text fits one certificate
        /// or many.
        /// </summary>
        public string Certificates { get { return "Sertifikaat/sertifikaadid"; } }
        public string InstallingFirmware { get { return "Püsivara installimine..."; } }
        public string UnableToApplyOptionKeyToInstrument { get { return "Valikuvõtit ei saa instrumendile rakendada"; } }
        public string UnableToSetVariableOnInstrument { get { return "Instrumendile ei saa muutujat määrata"; } }

        public string InstrumentCommunicationsDriverNotInstalled { get { return "Instrumendi kommunikatsioonidraiver pole installitud"; } }
        public string Disconnecting { get { return "Ühendab lahti"; } }
        public string InstallingOptions { get { return "Valikute installimine..."; } }
        public string CheckingOptions { get { return "Valikute kontrollimine..."; } }
        /// <summary>
        /// The same slash form as Certificates is repeated here, so the prompt fits one file or
        /// several.
        /// </summary>
        public string SelectFolderToDownloadCertificateFilesTo { get { return "Valige kaust, kuhu sertifikaat/sertifikaadid alla laadida"; } }
        public string InvalidTermedLicenseCannotBeAppliedToTheDevice { get { return "Seadmele ei saa kohaldada kehtetut tähtajalist litsentsi."; } }
        public string ProblemSettingInstallDate { get { return "Installitud kuupäeva määramisega oli probleem."; } }
        public string ConnectingToInstrument { get { return "Ühendab instrumendiga..."; } }
        public string ConfigurationState { get { return "Konfiguratsiooni olek"; } }
        public string HorizontalAngularAccuracy { get { return "Horisontaalne nurgaline täpsus"; } }
        public string VerticalAngularAccuracy { get { return "Vertikaalne nurgaline täpsus"; } }
        /// <summary>
        /// One slot for the serial number; the reason given is fixed text.
        /// </summary>
        public string UnableToGenerateCertificateNoConfigurationApplied { get { return "Seerianumbrile {0} ei saa sertfikaati luua, kuna seadmele ei ole ühtegi konfiguratsiooni kohaldatud."; } }
        /// <summary>
        /// {0} is the serial number, and a blank line separates the finding from the yes/no
        /// question.
        /// </summary>
        public string SerialNumberIsLicensedForADifferentConfiguration { get { return "Seerianumber {0} on litsentsitud muule konfiguratsioonile, kui on seadmele juba kohaldatud.\r\n\r\nKas soovite jätkata ja luua uue sertifikaadi konfiguratsioonile, mis on instrumendile juba kohaldatud?"; } }
        public string CheckingForConfigurationCertificate { get { return "Konfiguratsiooni sertifikaadi kontrollimine..."; } }
        public string CheckingForServiceCertificate { get { return "Teenuse sertifikaadi kontrollimine..."; } }
        /// <summary>
        /// The serial number is the only slot, at the end of the sentence; the service version on
        /// the next line has the same layout.
        /// </summary>
        public string ErrorDownloadingConfigurationCertificate { get { return "Tõrge konfiguratsiooni sertifikaadi allalaadimisega seerianumbrile {0}"; } }
        public string ErrorDownloadingServiceCertificate { get { return "Tõrge teenuse sertifikaadi allalaadimisega seerianumbrile {0}"; } }
        /// <summary>
        /// One slot, the serial number, placed before "pole sertifikaate".
        /// </summary>
        public string NoCertificatesAreAvailableForSerialNumber { get { return "Seerianumbrile {0} pole sertifikaate"; } }
        public string Configured { get { return "Konfigureeritud"; } }
        public string NotConfigured { get { return "Pole konfigureeritud"; } }
        public string SoftkeyUninstall { get { return "Desinstalli"; } }
        /// <summary>
        /// The minimum firmware version goes into {0} at the end of the sentence.
        /// </summary>
        public string FirmwareTooOldToSupportSubscriptionLicenses { get { return "Püsivara on tellimuse litsentside toetamiseks liiga vana. Minimaalne vajalik püsivara versioon on {0}."; } }
        /// <summary>
        /// Takes no argument; one of its breaks is a triple \r\n, which leaves two blank lines
        /// before the last paragraph.
        /// </summary>
        public string ANewerFirmwareVersionIsRequiredToBeInstalled { get { return "Vajalik on uuema püsivaraversiooni installimine.\r\n\r\nValige ja installige uuem versioon. Kui üritada installida programmeeritud degradeerimispiirist väiksemat versiooni, läheb vastuvõtja monitorirežiimi.\r\n\r\n\r\nVõtke ühendust oma volitatud edasimüüjaga, kui teie garantii on aegunud ja uuemat püsivaraversiooni pole installimiseks saadaval."; } }
        /// <summary>
        /// The hyphen and case ending "-le" are attached directly after {0}, so string.Format(text,
        /// "R10") gives "R10-le tuleb installida ...", with no space between the argument and the
        /// ending.
        /// </summary>
        public string ANewerFirmwareVersionIsRequiredToBeInstalledOnTheDevice { get { return "{0}-le tuleb installida uuem püsivara versioon."; } }
        public string EM130RadioModule { get { return "EM130 raadiomoodul"; } }
        /// <summary>
        /// The one-minute wait is literal text; the sentence ends with "Palun oodake..." and takes
        /// no argument.
        /// </summary>
        public string ResettingReceiverToFactoryDefault { get { return "Vastuvõtja lähtestamine tehase vaikeseadetele. Selle täitmiseks võib kuluda kuni 1 minut. Palun oodake..."; } }
        public string ApplyingRadioConfiguration { get { return "Raadiokonfiguratsiooni rakendamine..."; } }
        public string UnableToApplyRadioConfigurationToDevice { get { return "Seadmele ei saa raadiokonfiguratsiooni rakendada"; } }
        public string UnableToReadInformationFromInstrument { get { return "Instrumendist ei saa teavet lugeda"; } }
        public string DisconnectedFromInstrument { get { return "Instrumendist lahti ühendatud"; } }
        public string RetrievingSystemInformationFromInstrument { get { return "Süsteemi teabe hankimine instrumendilt..."; } }
        public string ConnectingToDevice { get { return "Seadmega ühendamine..."; } }
        public string UpdateDeviceFirmwareWarningMessage { get { return "Olete asumas värskendama püsivara. Ärge lülitage seadet värskendamise ajal välja ega lahutage vooluvõrgust.\r\n\r\nKas soovite jätkata?"; } }
        public string RetrievingDeviceInformation { get { return "Seadme teabe hankimine..."; } }
        /// <summary>
        /// Takes no argument; like the other failure texts it gives no detail of which setting
        /// failed.
        /// </summary>
        public string FailedToSetTheDefaultSettings { get { return "Algse profiili vaikeseadete määramine ebaõnnestus."; } }
        public string ValidatingDeviceFirmware { get { return "Seadme püsivara valideerimine..."; } }
        public string Radio { get { return "Raadio"; } }
        public string Accessories { get { return "Lisad"; } }
        public string RTXStatus { get { return "RTX olek"; } }
        /// <summary>
        /// RTXActive and RTXExpired are values for the RTXStatus label above; RTXExpired is
        /// capitalised, unlike Expired earlier in the class.
        /// </summary>
        public string RTXActive { get { return "Aktiivne"; } }
        public string RTXExpired { get { return "Aegunud"; } }
        /// <summary>
        /// The last label takes no argument; any expiry date next to it is shown by the caller.
        /// </summary>
        public string LicenseExpiryDate { get { return "Litsentsi aegumiskuupäev"; } }
    }
}
