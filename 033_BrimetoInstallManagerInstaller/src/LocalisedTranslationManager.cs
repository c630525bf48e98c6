using System;

namespace Brimeto.InstallManager.Installer
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal to its assembly and gets the
    /// compiler's implicit public parameterless constructor. It holds only getters over literals,
    /// so any two instances yield identical text and callers may create one or share one with no
    /// difference in results. A translation is changed by editing its literal here; no getter reads
    /// culture settings, resources or files at run time.
    /// </summary>
    class LocalisedTranslationManager
    {
        /// <summary>
        /// Yes and No hold plain words with no format items. If either is passed through
        /// string.Format anyway, the result equals the input, because text without braces has
        /// nothing to replace and surplus arguments are ignored.
        /// </summary>
        public string Yes { get { return "Da"; } }
        public string No { get { return "Ne"; } }
        /// <summary>
        /// The Softkey-prefixed properties hold short labels whose literals contain no braces, so
        /// they can be shown as returned. If a brace is ever added to any text used as a format
        /// string, it must be doubled as {{ or }}, or string.Format throws a FormatException.
        /// </summary>
        public string SoftkeyCancel { get { return "Preklic"; } }
        public string SoftkeyClose { get { return "Zapri"; } }
        public string SoftkeyFinish { get { return "Zakljuci"; } }
        public string SoftkeyOk { get { return "OK"; } }
        public string Error { get { return "Napaka"; } }
        public string UnknownError { get { return "Nepoznana napaka"; } }
        public string Offline { get { return "Offline"; } }
        /// <summary>
        /// TranslatedLanguage and TranslatedLanguageEnglishName return identical text, so
        /// displaying or comparing either gives the same result. Editing only one of them makes
        /// them differ.
        /// </summary>
        public string TranslatedLanguage { get { return "Slovenian"; } }
        public string TranslatedLanguageEnglishName { get { return "Slovenian"; } }
        /// <summary>
        /// sl is the neutral culture name for Slovenian in .NET, so
        /// CultureInfo.GetCultureInfo("sl") resolves it. A specific culture name such as sl-SI is a
        /// different string and would not compare equal to this value.
        /// </summary>
        public string TranslatedCulture { get { return "sl"; } }
        /// <summary>
        /// Uses {0} twice and {1} once, so string.Format must receive at least two arguments or it
        /// throws a FormatException. Traced with "App" and "Detail." the text becomes ...v
        /// aplikaciji App. Detail. Pošljite datoteko 'App.log'..., and the single quotes stay as
        /// ordinary characters. The first argument therefore also forms the log file name shown to
        /// the user.
        /// </summary>
        public string AppHasEncounteredAnError { get { return "Prišlo je do napake v aplikaciji {0}. {1} Pošljite datoteko '{0}.log' svojemu zastopniku podjetja Brimeto z opisom dogodkov, ki so privedli do te napake."; } }
        public string ApplicationsWillBeUninstalled { get { return "Preden se nameščanje programske opreme nadaljuje, bodo odstranjene naslednje aplikacije"; } }
        /// <summary>
        /// The percent sign sits outside the braces, so it prints literally and does not scale the
        /// value. With 85, string.Format yields Baterija 85%. With 0.85 it yields Baterija 0.85%,
        /// or 0,85% under a culture that uses a decimal comma, so the figure must already be in
        /// percent.
        /// </summary>
        public string BatteryPercent { get { return "Baterija {0}%"; } }
        public string Browse { get { return "Prebrskaj ..."; } }
        public string Completed { get { return "Zakljuceno."; } }
        public string ComputerRestartRequired { get { return "Racunalnik je potrebno ponovno zagnati"; } }
        public string ConnectedToNonSupportedDevice { get { return "Povezan z nepodprto napravo."; } }
        public string ConvertingFiles { get { return "Konvertiranje datotek ..."; } }
        public string CopyingDataFilesFromDevice { get { return "Kopiranje podatkov iz naprave ..."; } }
        public string CopyingDataFilesToDevice { get { return "Kopiranje podatkov na napravo ..."; } }
        public string CopyingToDevice { get { return "Kopiranje na napravo ..."; } }
        public string CreateCustomDataFolder { get { return "Ustvari mapo za podatke po meri"; } }
        public string CreateFolder { get { return "Ustvari mapo"; } }
        /// <summary>
        /// This is a regular, not verbatim, literal, so each \r\n compiles to a CR LF pair and
        /// \r\n\r\n renders as a blank line between paragraphs. Turning it into an @ verbatim
        /// string would leave the backslash sequences as visible text. The guillemets are plain
        /// characters and need no escaping.
        /// </summary>
        public string CustomDataFolderInformation { get { return "Ustvarite mapo za podatkovne datoteke po meri, ki se prenesejo na krmilnik kot del namestitve programske opreme, posodobitve ali po potrebi.\r\n\r\nZ možnostjo »Mape s podatki po meri za nalaganje« na zavihku »Namesti posodobitve« upravljajte, ali se datoteke prenesejo in iz katerih map."; } }
        public string DeletingDataFilesOnDevice { get { return "Brisanje podatkov na napravi ..."; } }
        /// <summary>
        /// {1} comes before {0} in the text; format items are matched by index, not by position.
        /// Called as string.Format(DowngradeInstructions, "X", "2.0"), the first sentence reads
        /// Različica 2.0 X..., and the two later uses of {0} also become X. Passing only one
        /// argument throws a FormatException, because index 1 has no value.
        /// </summary>
        public string DowngradeInstructions { get { return "Različica {1} {0} je pripravljena za namestitev.\r\n\r\nNovejša različica {0} je že nameščena in jo morate odstraniti, preden nadaljujete.\r\n\r\nKliknite 'Več informacij' za navodila za namestitev starejše različice programske opreme."; } }
        /// <summary>
        /// Only {0} appears, and it appears once, so a second argument, if given, is ignored.
        /// </summary>
        public string ANewerVersionIsAlreadyInstalled { get { return "Novejša različica {0} je že nameščena in jo morate odstraniti, skupaj z vsemi jezikovnimi datotekami, preden lahko nadaljujete."; } }
        public string Domain { get { return "Domena"; } }
        public string DoNotShowDialogAgain { get { return "Tega pogovornega okna ne kaži več."; } }
        public string Download { get { return "Prenesi"; } }
        public string DownloadComplete { get { return "Prenos je zaključen."; } }
        public string DownloadingInProgress { get { return "Prenos ..."; } }
        public string DownloadingJobConverters { get { return "Poteka prenos pretvornikov projektov ,,,"; } }
        public string DoYouWantToContinue { get { return "Ali zelis nadaljevati?"; } }
        /// <summary>
        /// $(ProductFullName) contains no braces, so string.Format passes it through unchanged, and
        /// the getter itself substitutes nothing. Any code that swaps in a name must match the
        /// token exactly, including the dollar sign and parentheses, or the raw token reaches the
        /// screen.
        /// </summary>
        public string EnsuringTAIMUpToDate { get { return "Poteka preverjanje, ali je izdelek $(ProductFullName) posodobljen."; } }
        /// <summary>
        /// The text is a label followed by a single {0}; with 1.2 it becomes Trenutna verzija: 1.2.
        /// </summary>
        public string ExistingVersion1 { get { return "Trenutna verzija: {0}"; } }
        public string FailedToContactUpdatesServer { get { return "Ne morem se povezati s serverjem za posodobitve."; } }
        public string FailedToCopyLicenseToDevice { get { return "Ne morem kopirati licence na tvojo napravo."; } }
        public string FailedToCopyBrimetoDataFilesCheckYourSettings { get { return "Podatkovnih datotek Brimeto ni bilo mogoče kopirati v {0}. Preverite svoje nastavitve."; } }
        public string GettingLicenseFile { get { return "Preverjanje licence za tvojo napravo ..."; } }
        public string GettingListOfAvailableProducts { get { return "Pridobivanje seznama razpoložljivih izdelkov\u00A0..."; } }
        public string GettingListOfAvailableVersions { get { return "Pridobivanje seznama razpoložljivih verzij\u00A0..."; } }
        public string GettingListOfUpdates { get { return "Pridobivanje seznama nadgradenj\u00A0..."; } }
        public string GettingServerInformation { get { return "Pridobivanje informacij o serverju ..."; } }
        public string InstallationAborted { get { return "Namestitev prekinjena"; } }
        public string InstallationComplete { get { return "Namestitev zakljucena."; } }
        public string Installing { get { return "Namestitev poteka ..."; } }
        /// <summary>
        /// The token is followed directly by three dots with no space, so whatever text takes its
        /// place is joined straight to the ellipsis.
        /// </summary>
        public string InstallingProduct { get { return "Namestitev poteka $(ProductFullName)..."; } }
        public string InvalidSoftwareConfiguration { get { return "Strežnik je izdelal neveljavne konfiguracijske  datoteke programske opreme za vašo napravo. Obrnite se na Brimeto podporo."; } }
        public string LicenseNotFoundContinueQuestion { get { return "Licenca za to napravo ni bila najdena. Če se odločite za nadaljevanje, boste lahko namestili programsklo opremo na napravo, vendar ne bo pravilno delovala, dokler na napravo ne naložite veljavne licence."; } }
        public string LicenseUnavailable { get { return "Licenca ni na voljo"; } }
        public string LogFile { get { return "Datoteka zapisnika"; } }
        public string MoreInformation { get { return "Več informacij"; } }
        public string NoSoftwareConfiguration { get { return "Strežnik ni izdelal konfiguracijske datoteke programske opreme za vašo napravo. Obrnite se na Brimeto podporo."; } }
        public string NotConnected { get { return "Ni povezan"; } }
        public string NotInstalled { get { return "Ni namesceno."; } }
        /// <summary>
        /// NoUpdatesAvailable and NoUpdatesAvailableYourDevice are separate texts, and the second
        /// has an extra sentence. Neither contains a format item, so a caller picks one or the
        /// other rather than filling it in.
        /// </summary>
        public string NoUpdatesAvailable { get { return "Trenutno posodobitev ni navoljo."; } }
        public string NoUpdatesAvailableYourDevice { get { return "Trenutno ni na voljo novih posodobitev. Naprava ima zadnje posodobitve."; } }
        public string Online { get { return "Online"; } }
        public string Open { get { return "Odpri..."; } }
        public string OverwriteExistingFiles { get { return "Zamenjaj obstoječe datoteke"; } }
        public string Password { get { return "Geslo"; } }
        public string Product { get { return "Izdelek"; } }
        public string ProxyServerRequiresAuthentication { get { return "Proxy server zahteva avtentikacijo"; } }
        /// <summary>
        /// This entry and the four after it each contain the $(ProductFullName) token and a single
        /// \r\n. That break puts the closing prompt on its own line directly under the first
        /// sentence, with no blank line, and each prompt ends in a colon.
        /// </summary>
        public string ReadyToDownloadFirmware { get { return "Vdelana programska oprema $(ProductFullName) je pripravljena za prenos.\r\nIzberite programsko opremo za prenos:"; } }
        public string ReadyToInstallSoftware { get { return "Paket programske opreme $(ProductFullName) je pripravljen za namestitev.\r\nIzberite aplikacije, ki jih želite namestiti:"; } }
        public string ReadyToInstallFirmware { get { return "Vdelana programska oprema $(ProductFullName) je pripravljena za namestitev.\r\nIzberite programsko opremo za namestitev:"; } }
        public string ReadyToInstallLicenses { get { return "Namestitev licenc za $(ProductFullName) je pripravljena.\r\nIzberite licence, ki jih želite namestiti:"; } }
        public string ReadyToInstallOptions { get { return "Pripravljeno za namestitev možnosti izdelka $(ProductFullName).\r\nIzberite možnosti, ki jih želite namestiti:"; } }
        public string ReleaseNotes { get { return "Opombe k izdaji"; } }
        public string ResettingDevice { get { return "Reset naprave"; } }
        /// <summary>
        /// Two format items are filled in order. With A and B, string.Format gives ...Kliknite A
        /// ponovni zagon zdaj ali B, če..., and at least two arguments are required.
        /// </summary>
        public string RestartRequired { get { return "Za dokoncanje namestitve je zahtevan ponovni zagon računalnika. Kliknite {0} ponovni zagon zdaj ali {1}, če boste računalnik ponovno zagnati kasneje."; } }
        public string SelectAppsToInstall { get { return "Izberi aplikacije za namestitev."; } }
        public string SelectFolderToDownloadInstallFilesTo { get { return "Izberite mapo, v katero želite prenesti namestitvene datoteke"; } }
        /// <summary>
        /// One {0} follows the label; Foo yields Izbiranje izdelka Foo.
        /// </summary>
        public string SelectingProduct { get { return "Izbiranje izdelka {0}"; } }
        public string SelectingVersion { get { return "Izbiranje verzije\u00A0..."; } }
        public string ServerIsCurrentlyDown { get { return "Na serverju trenutno potekajo vzdrzevalna dela. Prosim poskusi kasneje."; } }
        public string SoftkeyHelp { get { return "Pomoc"; } }
        public string Controller { get { return "Kontroler"; } }
        public string SourceLocation { get { return "Mesto vira"; } }
        public string Receiver { get { return "Sprejemnik"; } }
        public string NewFolder { get { return "Nova mapa"; } }
        public string ThereWasAProblemDownloading { get { return "Prišlo je do težave downloadu vasih posodobitev. Preverite internetno povezavo."; } }
        public string ThereWasAProblemEstablishingTrustedConnection { get { return "Ni mogoče vzpostaviti zaupanja vredne povezave s posodobitvenim strežnikom. Preverite, ali sta datum in ura naprave pravilna."; } }
        public string ThisDeviceNotRegistered { get { return "Ta naprava trenutno ni registrirana na organizacijo. Obrnite se na Brimeto predstavnika za pomoč."; } }
        /// <summary>
        /// A single {0} follows the colon and space; with 3 the text becomes Namesti: 3.
        /// </summary>
        public string ToInstall1 { get { return "Namesti: {0}"; } }
        public string UnableToDisplayHelp { get { return "Ne morem prikazati pomoci"; } }
        public string UnableToFindOfflineInstallFiles { get { return "Ni mogoče najti informacij o namestitvi za to napravo. Preverite, ali je bil brezpovezavni paket ustvarjen za to napravo."; } }
        public string UnableToRetrieveLicenseFile { get { return "Ne najdem licencne datoteke za vaso napravo. Kontaktirajte lokalnega Brimeto zastopnika."; } }
        public string Unavailable { get { return "Ni na voljo"; } }
        public string UninstallApplications { get { return "Odstrani aplikacije"; } }
        public string UninstallInstructions { get { return "Preden nadaljujete, preverite, ali so vse aplikacije na napravi zaprte. Med namestitvenim postopkom spremljajte sporočila na napravi."; } }
        public string Uninstalling { get { return "Odstranjevanje ..."; } }
        public string UpdateCanceled { get { return "Nadgradnja prekinjena."; } }
        public string UpdateOfYourDeviceFailed { get { return "Nadgradnja ni uspela."; } }
        public string Username { get { return "Uporabnisko ime"; } }
        /// <summary>
        /// {0} appears twice, and the first use is followed immediately by -a, so that suffix is
        /// attached to the argument. With Foo the text reads ...dokler ne zaprete Foo-a. Pocakajte,
        /// da se Foo zapre ...
        /// </summary>
        public string WaitingForBrimetoLauncherClose { get { return "Namestitev se ne more nadaljevati, dokler ne zaprete {0}-a. Pocakajte, da se {0} zapre ..."; } }
        public string YourDeviceIsUpToDate { get { return "Tvoja naprava je posodobljena in pripravljena za uporabo."; } }
        /// <summary>
        /// {0} ends the sentence just before the period; with 6.5 the text ends ...verzija je 6.5.
        /// </summary>
        public string YourDeviceOSTooOldMinimumVersion1 { get { return "Operacijski sistem na tvoji napravi je prestar. Najnizja delujoca verzija je {0}."; } }
        public string YourSoftwareInstalled { get { return "Programska oprema je bila uspesno namescena, kontroler je potrebno aktivirati za pridobitev veljavne licence. Kontaktiraj tvojega Brimeto zastopnika."; } }
        public string Warning { get { return "Opozorilo"; } }
        public string MenuAbout { get { return "Vec o"; } }
        /// <summary>
        /// The token is followed directly by ju, so whatever replaces it gets that ending with no
        /// space. If the token became Foo, the label would read O Fooju.
        /// </summary>
        public string AboutProduct { get { return "O $(ProductFullName)ju"; } }
        public string Version { get { return "Verzija"; } }
        public string ComputerUniqueID { get { return "Enolični ID računalnika"; } }
        public string SerialNumber { get { return "Serijska stevilka"; } }
        public string Computer { get { return "Računalnik"; } }
        public string ThirdPartyWindowsComputer { get { return "Računalnik s sistemom Windows"; } }
        public string Install { get { return "Namesti"; } }
        public string Register { get { return "Register"; } }
        public string LowDeviceDiskSpaceMessage { get { return "Razpoložljivi prostor na disku naprave je {0} Mb. Priporočeni minimalni prostor je {1}\u00A0Mb.\r\n\r\nČe na disku ni dovolj razpoložljivega prostora, se nekatere komponente morda ne bodo namestile, obstoječih podatkov pa ne bo mogoče kopirati nazaj na napravo.\r\n\r\nAli vseeno želite nadaljevati?"; } }
        /// <summary>
        /// One {0} comes before GB; with 4 the first sentence ends ...najmanj 4 GB. A \r\n\r\n
        /// paragraph break then separates the closing question.
        /// </summary>
        public string LowHostDiskSpaceWarning { get { return "Na disku je malo razpoložljivega prostora. Priporočamo, da je za namestitev na voljo najmanj {0} GB.\r\n\r\nAli želite nadaljevati?"; } }
        public string NoLanguageSelectedWarning { get { return "Noben jezik ni izbran. Programska oprema bo nameščena brez datotek pomoči.\r\n\r\nAli želite nadaljevati?"; } }
        /// <summary>
        /// IMDataUpgradeTitle holds a single {0} after the word for upgrade; with X it reads
        /// Nadgradnja podatkov X.
        /// </summary>
        public string IMDataUpgradeTitle { get { return "Nadgradnja podatkov {0}"; } }
        /// <summary>
        /// {0} is followed by a period and then {1} with nothing in between, so any space or line
        /// break before the question must come from the second argument. A DateTime passed as {0}
        /// is rendered in its general format, date plus time, under the current culture. Two
        /// arguments are required.
        /// </summary>
        public string IMDataUpgradeMessage { get { return "Nadgradnja priklopljenega kontrolerja s tega računalnika je bila prekinjena dne {0}.{1}Ali želite nadaljevati nadgradnjo in ponovno namestiti predhodno prenesene podatkovne datoteke?"; } }
        /// <summary>
        /// File1NotInFileSet and FailedToDownloadFile1 each take one {0} inside the sentence; with
        /// a.txt the first reads Datoteka: a.txt ni v setu datotek.
        /// </summary>
        public string File1NotInFileSet { get { return "Datoteka: {0} ni v setu datotek."; } }
        public string FailedToDownloadFile1 { get { return "Prenos datoteke ni uspel: {0}."; } }
        public string UnableToSetRequestedVersion { get { return "Posodobitev za zahtevano verzijo ni mogoče pridobiti. Za pomoč stopite v stik s svojim zastopnikom za opremo Brimeto."; } }
        public string Settings { get { return "Nastavitve"; } }
        public string APreviousDemoVersionIsAlreadyInstalled { get { return "Prejšnja predstavitvena različica {0} je že nameščena. Preden nadaljujete, je priporočljivo, da jo odstranite."; } }
        public string UnableToCreateDemonstration { get { return "Ni mogoče ustvariti predstavitve za {0}"; } }
        public string CreateDemoLicenses { get { return "Ustvari predstavitvene licence"; } }
        public string NoDemonstrationsAvailableToClaimForThisDevice { get { return "Nobena predstavitev ni na voljo za to napravo."; } }
        /// <summary>
        /// {0} appears twice, and the quoted button names are ordinary characters inside single
        /// quotes. Four paragraphs are separated by \r\n\r\n, and one argument fills both uses of
        /// {0}.
        /// </summary>
        public string ThereIsAlreadyADemoVersionInstalled { get { return "Predstavitvena različica {0} je že nameščena.\r\n\r\nNamestili boste licencirano različico {0}, zato je priporočeno, da odstranite predstavitveno različico, preden nadaljujete.\r\n\r\nČe želite najprej odstraniti predstavitveno različico, kliknite 'Odstrani', če želite nadaljevati brez odstranjevanja, pa kliknite 'V redu'."; } }
        /// <summary>
        /// As in DowngradeInstructions, {1} precedes {0} and {0} repeats, so two arguments are
        /// required. With X and 2.0 the opening reads Različice 2.0 programske opreme X ni mogoče
        /// namestiti.
        /// </summary>
        public string DowngradeInstructionsWithAutomaticUninstall { get { return "Različice {1} programske opreme {0} ni mogoče namestiti.\r\n\r\nNovejša različica {0} je že nameščena in jo je treba odstraniti, preden nadaljujete.\r\n\r\nČe želite samodejno odstraniti trenutno različico programske opreme, kliknite 'Odstrani'.\r\n\r\nOPOZORILO: Podatki v mapi za podatke programa Brimeto ne bodo pretvorjeni v obliko za prejšnjo različico, zato morda ne bodo združljivi z različico, ki bo nameščena."; } }
        public string CreateDemo { get { return "Ustvari predstavitev"; } }
        public string ThisDeviceIsNotLicensedForProduct { get { return "Naprava nima licence za {0}."; } }
        public string IfYouExpectThisDeviceToAlreadyBeLicensedForProductContactBrimetoDistributor { get { return "Če menite, da bi ta naprava že morala imeti licenco za {0}, se obrnite na svojega distributerja."; } }
        public string IfYouWantToInstallADemonstrationVersionOfProduct { get { return "Če želite namestiti predstavitveno različico {0}, uporabite spodnji gumb za prijavo, da se prijavite s svojim ID-jem za Brimeto. Če nimate ID-ja za Brimeto, ga lahko ustvarite na prijavnem zaslonu."; } }
        /// <summary>
        /// {0} appears twice in one sentence, and a single argument fills both.
        /// </summary>
        public string OnceYouAreSignedInYouCanCreateADemoLicense { get { return "Ko se prijavite, lahko ustvarite predstavitveno licenco za {0}, nato namestite programsko opremo {0}."; } }
        public string DemoLicenseOnlySupportsTA201810OrLater { get { return "Ta predstavitvena licenca podpira samo namestitev Brimeto Access 2018.10 ali novejše različice."; } }
        public string DemoLicensesAreFullyFunctional { get { return "Predstavitvene licence so polno delujoče ter prvih 30 dni omogočajo povezave s sprejemniki GNSS in vsemi stojišči. Po 30 dneh lahko vzpostavite samo povezavo s simulatorjem GNSS in ročnimi instrumenti. Shranite lahko samo 30 merjenj na posel, vendar lahko drugje ustvarjene večje posle odprete in pregledate."; } }
        public string CreateLicense { get { return "Ustvari licenco"; } }
        public string EnableApplication { get { return "Omogoči"; } }
        public string EnableInstall { get { return "Omogoči namestitev"; } }
        public string GettingListOfAdditionalApplications { get { return "Pridobivanje seznama dodatnih aplikacij ..."; } }
        /// <summary>
        /// OneDayRemaining has no format item, while NDaysRemaining and NDays each carry one {0}.
        /// Formatting OneDayRemaining with a count leaves it unchanged, since surplus arguments are
        /// ignored. NDaysRemaining with 5 gives Št. preostalih dni: 5, and NDays with 5 gives Št.
        /// dni: 5.
        /// </summary>
        public string OneDayRemaining { get { return "Še 1 dan"; } }
        public string NDaysRemaining { get { return "Št. preostalih dni: {0}"; } }
        public string NDays { get { return "Št. dni: {0}"; } }
        /// <summary>
        /// Expired returns a lowercase word, while RTXExpired near the end returns a capitalised
        /// one. The two are therefore not interchangeable where letter case shows or where strings
        /// are compared ordinally.
        /// </summary>
        public string Expired { get { return "poteklo"; } }
        public string CreatingLicenses { get { return "Ustvarjanje licenc za dodatne aplikacije ..."; } }
        public string SelectAdditionalApplications { get { return "Izberite dodatne aplikacije, za katere želite ustvariti licence:"; } }
        public string SelectApplicationsToEnableForInstalling { get { return "Izberite aplikacije, ki jih želite omogočiti za namestitev:"; } }
        public string UnableToCreateLicense { get { return "Ni mogoče ustvariti licence za dodatno aplikacijo. Obrnite se na podporo Brimeto."; } }
        public string Trials { get { return "Preizkusne različice"; } }
        public string Partners { get { return "Partnerji"; } }
        public string SupportingApplications { get { return "Podprte aplikacije"; } }
        public string DeviceNotLicensedForUpdates { get { return "Naprava morda nima licence za posodobitve programske opreme. Obrnite se na podporo družbe Brimeto."; } }
        public string DeviceNotLicensedShowAllProducts { get { return "Naprava nima licence za noben izdelek. Če si želite ogledati vse izdelke, kliknite »Pokaži vse«."; } }
        public string RequiresExtendedWarranty { get { return "Zahteva razširjeno garancijo"; } }
        public string CreateAnAccount { get { return "Ustvari račun"; } }
        public string UsernameEmail { get { return "Elektronski naslov"; } }
        public string ForgotPassword { get { return "Ali ste pozabili geslo?"; } }
        public string SoftkeySignIn { get { return "Prijava"; } }
        public string BrimetoCentralAuthenticationService { get { return "Storitev preverjanja pristnosti Brimeto Central"; } }
        /// <summary>
        /// {0} is used in both paragraphs, which are separated by \r\n\r\n; a single argument fills
        /// both.
        /// </summary>
        public string TAIMWillCloseToCompleteLicensing { get { return "Program {0} se bo zaprl, da se licenciranje dokonča.\r\n\r\nNato ponovno zaženite {0}."; } }
        public string UserValidationFailed { get { return "Preverjanje uporabnika ni uspelo. Preverite vnesene poverilnice ali ustvarite račun."; } }
        public string PleaseEnterEmailAndPassword { get { return "Vnesite elektronski naslov in geslo."; } }
        public string LoginScreenInformation { get { return "Če želite prenesti programsko opremo, spodaj vnesite svoje prijavne podatke."; } }
        public string EnterYourLoginDetails { get { return "Spodaj vnesite prijavne podatke."; } }
        public string LicenseCreated { get { return "Licenca ustvarjena"; } }
        public string LicenseCreationSucceeded { get { return "Licenca je bila ustvarjena in programi se lahko namestijo."; } }
        public string BrimetoPrivacyStatement { get { return "Izjava o zasebnosti Brimeto o"; } }
        public string UnableToGetSerialNumberForDevice { get { return "Ni mogoče pridobiti serijske številke naprave. Ponastavite napravo in poskusite znova ali pa se obrnite na podporo Brimeto."; } }
        public string LicenseAssignedSuccessfully { get { return "Licenca je dodeljena napravi in jo je zdaj mogoče namestiti."; } }
        public string LicenseAssigned { get { return "Licenca dodeljena"; } }
        public string AssignLicense { get { return "Dodeli licenco"; } }
        public string UnassignedLicenses { get { return "Nedodeljene licence"; } }
        public string AssigningLicenses { get { return "Dodeljevanje licence priklopljeni napravi ..."; } }
        public string LoginToListUnassignedLicenses { get { return "Za ogled seznama nedodeljenih licenc se morate prijaviti."; } }
        public string SelectUnassignedLicense { get { return "Izberite nedodeljeno licenco, ki jo želite uporabiti za priklopljeno napravo."; } }
        public string UnassignedLicensesNotSupported { get { return "Ta različica ne podpira nedodeljenih licenc."; } }
        public string ToAssignUnassignedLicensesNeedLaterTAVersion { get { return "Za dodelitev nedodeljenih licenc morate namestiti različico programa Brimeto Access 2013.40 ali novejšo."; } }
        public string CheckingLicensingComponent { get { return "Preverjanje komponent licence ..."; } }
        public string NoUnassignedLicensesAvailable { get { return "Nobena nedodeljena licenca ni na voljo za uporabo s priklopljeno napravo"; } }
        public string HASPDevice { get { return "Naprava HASP"; } }
        /// <summary>
        /// NoDevicesDetected and MoreThanOneDeviceDetected each take one {0} placed right after the
        /// word for device. With HASP the first reads Nobena naprava HASP ni zaznana.
        /// </summary>
        public string NoDevicesDetected { get { return "Nobena naprava {0} ni zaznana."; } }
        public string MoreThanOneDeviceDetected { get { return "Zaznanih je več kot ena naprava {0}. Samo ena je lahko priklopljena."; } }
        public string Connect { get { return "Povezi"; } }
        public string CheckingForNewLicenses { get { return "Iskanje novih licenc\u00A0..."; } }
        public string ProcessingNewLicenses { get { return "Obdelava novih licenc\u00A0..."; } }
        public string ApplyingNewLicenses { get { return "Uveljavljanje novih licenc\u00A0..."; } }
        public string UnableToUpdateDevice { get { return "Unable to update {0}."; } }
        /// <summary>
        /// {0} is followed by the rest of the sentence and there is no closing period, so the
        /// returned text ends without punctuation.
        /// </summary>
        public string DeviceIsNoLongerAttached { get { return "Naprava {0} ni več priključena"; } }
        public string ConnectingToHASPDevices { get { return "Vzpostavljanje povezave z napravami HASP\u00A0..."; } }
        public string LanguageAndHelpFiles { get { return "Jezik in datoteke pomoči"; } }
        public string BrimetoReceiver { get { return "Sprejemnik Brimeto"; } }
        /// <summary>
        /// Two items are separated by an ordinary space. With A and B, string.Format yields Naprava
        /// A B ni podprta., and a single argument throws a FormatException.
        /// </summary>
        public string DeviceModelIsNotSupported { get { return "Naprava {0} {1} ni podprta."; } }
        public string FailedToInstallCabFile { get { return "Namestitev datoteke cab ni uspela"; } }
        public string FailedToCopyFileToDevice { get { return "Datoteke ni bilo mogoče kopirati v napravo"; } }
        public string NotEnoughSpaceToInstallOnDevice { get { return "V napravi ni dovolj razpoložljivega prostora za namestitev"; } }
        public string InstallingReceiverFirmware { get { return "Nameščanje vdelane programske opreme sprejemnika ..."; } }
        public string ApplyingReceiverRadioConfiguration { get { return "Uveljavljanje konfiguracije radia sprejemnika ..."; } }
        public string TransmitFrequencies { get { return "Frekvence oddajanja in sprejemanja"; } }
        public string ReceiveFrequencies { get { return "Frekvence samo za sprejem"; } }
        public string UnableToApplyOptionKeyToReceiver { get { return "Ključa opcije ni mogoče uveljaviti na sprejemniku."; } }
        public string UnableToUploadFirmwareToReceiver { get { return "Vdelane programske opreme ni mogoče prenesti v sprejemnik."; } }
        public string UnableToApplyRadioConfigurationToReceiver { get { return "Konfiguracije radia ni mogoče uveljaviti na sprejemniku."; } }
        public string UnableToResetReceiverToFactoryDefault { get { return "Sprejemnika ni mogoče ponastaviti na tovarniške nastavitve."; } }
        /// <summary>
        /// {0} is followed by a paragraph break and a yes-or-no question; one argument fills it.
        /// </summary>
        public string ForceReinstallOfUpToDateComponent { get { return "Komponenta {0} je že posodobljena ali pa je nameščena novejša različica.\r\n\r\nAli želite vsiliti namestitev te različice?"; } }
        public string ChangingDeviceType { get { return "Spreminjanje vrste naprave ..."; } }
        public string ContactResellerToPurchaseAdditionalOptions { get { return "Za nakup dodatnih opcij za svojo napravo se obrnite na pooblaščenega trgovca."; } }
        public string UnableToGetValidLicenseFileForDevice { get { return "Za napravo ni mogoče pridobiti veljavne datoteke z licenco."; } }
        public string UnableToGetValidLicenseFileForDeviceContactBrimetoDealer { get { return "Ni mogoče pridobiti veljavne licenčne datoteke za napravo.  Za nakup nove licence se obrnite na prodajalca Brimeto."; } }
        /// <summary>
        /// This entry and the next each place one {0} mid-sentence and end with an ellipsis after a
        /// space, so each needs one argument.
        /// </summary>
        public string EnsureASingleDeviceIsConnectedAndSelectConnect { get { return "Prepričajte se, da je priklopljena samo ena podprta naprava {0} in izberite vzpostavitev povezave ..."; } }
        public string EnsureASingleDeviceIsConnectedUsingDeliveredUSBCableAndSelectConnect { get { return "Prepričajte se, da je prek priloženega komunikacijskega kabla USB priključen en podprt {0}, in izberite Poveži ..."; } }
        public string ConnectReceiver { get { return "Priklop sprejemnika"; } }
        public string ConnectingToReceiver { get { return "Povezujem s sprejemnikom..."; } }
        /// <summary>
        /// This warning and the next two contain no format items. Their paragraphs are split by
        /// \r\n\r\n, and each ends in the same question.
        /// </summary>
        public string UpdateReceiverFirmwareWarningMessage { get { return "Posodobili boste vdelano programsko opremo.\r\n\r\nPred zagonom posodobitve priključite sprejemnik na zunanji vir napajanja in preverite, da so vse dnevniške datoteke prenesene in vse konfiguracije po meri shranjene.\r\n\r\nAli želite nadaljevati?"; } }
        public string UpdateSXSeriesFirmwareWarningMessage { get { return "Posodobili boste vdelano programsko opremo. Med posodabljanjem ne izklopite napajanja in ne odklopite instrumenta.\r\n\r\nPostopek posodobitve lahko traja do 20 minut.\r\n\r\nAli želite nadaljevati?"; } }
        public string UpdateOrionSeriesFirmwareWarningMessage { get { return "Posodobili boste vdelano programsko opremo. Med posodabljanjem ne izklopite napajanja in ne odklopite instrumenta.\r\n\r\nAli želite nadaljevati?"; } }
        public string FailedToDownloadDataFilesFromDevice { get { return "Podatkovnih datotek ni bilo mogoče prenesti iz naprave."; } }
        public string AboutToActivateWarrantiesWarning { get { return "Aktivirali boste vse garancije za to napravo.\r\n\r\nAli želite nadaljevati?"; } }
        public string ProblemCheckingLicensesAndWarranties { get { return "Pri preverjanju licenc in garancij je prišlo do težave. Obrnite se na podporo Brimeto."; } }
        public string ProblemActivatingLicensesAndWarranties { get { return "Pri aktiviranju licenc in garancij je prišlo do težave. Poskusite znova čez nekaj minut; če se težava ponavlja, se obrnite na podporo Brimeto."; } }
        public string ActivatingLicensesAndWarranties { get { return "Aktiviranje licenc in garancij ..."; } }
        /// <summary>
        /// The three IMCurrentlySupports...ReceiverTypes texts end in a colon and contain no list
        /// or format item. Any names shown after them are not part of these strings.
        /// </summary>
        public string IMCurrentlySupportsFullUpdateOfFollowingReceiverTypes { get { return "Installation Manager trenutno podpira posodobitev strojne programske opreme sprejemnika, možnosti in nastavitev radia pri naslednjih vrstah sprejemnikov:"; } }
        public string IMCurrentlySupportsFirmwareUpdateOfFollowingReceiverTypes { get { return "Installation Manager trenutno podpira posodobitev strojne programske opreme sprejemnika pri naslednjih vrstah sprejemnikov:"; } }
        public string IMCurrentlySupportsQueryDeviceInfoOfFollowingReceiverTypes { get { return "Program Installation Manager trenutno podpira povezavo in podatke naprave za branje iz naslednjih vrst sprejemnikov:"; } }
        public string FailedToCopyAdditionalDataFilesForDevice { get { return "Kopiranje dodatnih podatkovnih datotek za napravo ni uspelo."; } }
        public string CustomDataFoldersToUpload { get { return "Mape za podatke po meri za nalaganje"; } }
        public string ToDownloadFirmwareForLaterUse { get { return "Opomba: Za prenos vdelane programske opreme za poznejšo uporabo ali za namestitev prek spletnega vmesnika sprejemnika kliknite gumb za prenos zgoraj desno."; } }
        public string SoftkeyRelinquish { get { return "Sprosti"; } }
        public string LoginToListLicensesToRelinquish { get { return "Prijavite se, da pridobite seznam licenc, ki jih želite sprostiti"; } }
        public string LoginToListSubscriptionsToRelinquish { get { return "Prijavite se, da si ogledate seznam naročnin, ki jih lahko vrnete"; } }
        public string SignInToCreateADemo { get { return "Prijavite se, da ustvarite predstavitev"; } }
        /// <summary>
        /// SoftwareLicensesHaveBeenRelinquished and SubscriptionsHaveBeenRelinquished each take one
        /// {0}, placed after the preposition za.
        /// </summary>
        public string SoftwareLicensesHaveBeenRelinquished { get { return "Licence za programsko opremo za {0} so zdaj sproščene in jih je mogoče dodeliti drugi napravi."; } }
        public string SubscriptionsHaveBeenRelinquished { get { return "Naročnine za {0} so zdaj vrnjene in so na voljo za dodelitev na drugi napravi."; } }
        /// <summary>
        /// One {0} receives the address text mid-sentence; no other format item appears.
        /// </summary>
        public string RelinquishEmailWithDetailsSentTo { get { return "Elektronsko sporočilo s podrobnostmi bo poslano na naslov {0}. Posredujte te podatke in po potrebi dodatne podatke svojemu distributerju, da vam lahko dodeli licence za novo napravo."; } }
        /// <summary>
        /// {0} directly precedes the final period. An item with no format string renders a DateTime
        /// through its general format, which includes the time of day. A date-only rendering
        /// therefore needs preformatted text or an item such as {0:d}.
        /// </summary>
        public string SoftwareMaintenanceAggreementOnDeviceExpired { get { return "Pogodba o vzdrževanju programske opreme za to napravo je potekla {0}."; } }
        public string DeviceMustHaveCurrentSoftwareWarrantyToRelinquishLicenses { get { return "Če želite z napravo sprostiti licence, potrebujete tekočo pogodbo za vzdrževanje programske opreme za napravo."; } }
        public string LicensesCannotBeRelinquishedWithin3MonthsOfActivation { get { return "Licenc ni mogoče sprostiti prek naprave v 3 mesecih po aktivaciji."; } }
        public string ContactYourDistributerForAdditionalInformation { get { return "Za dodatne informacije se obrnite na svojega distributerja."; } }
        public string SelectLicensesToRelinquish { get { return "Izberite licence, ki jih želite sprostiti"; } }
        public string SelectSubscriptionsToRelinquish { get { return "Izberite naročnine, ki jih želite vrniti"; } }
        public string NoLicensesAreAbleToBeRelinquishedViaTIM { get { return "Nobene licence ni mogoče sprostiti prek programa Installation Manager"; } }
        public string NoSubscriptionsAreAbleToBeRelinquishedViaTIM { get { return "Prek programa Installation Manager ni mogoče vrniti nobene naročnine"; } }
        public string GettingListOfLicenses { get { return "Pridobivanje seznama licenc\u00A0..."; } }
        public string UninstallingProduct { get { return "Odstranjevanje aplikacije {0}\u00A0..."; } }
        public string RelinquishingLicenses { get { return "Sproščanje licenc\u00A0..."; } }
        public string RelinquishingSubscriptions { get { return "Vračanje naročnin ..."; } }
        public string UninstallingPreviousVersionOfProduct { get { return "Odstranjevanje prejšnje različice izdelka {0}\u00A0..."; } }
        public string RelinquishLicenses { get { return "Sprostitev licenc"; } }
        public string RelinquishSubscription { get { return "Vrni naročnino"; } }
        public string UnableToRelinquishLicenses { get { return "Licenc ni mogoče sprostiti. Obrnite se na podporo družbe Brimeto."; } }
        /// <summary>
        /// {0} sits inside guillemets as a folder name, and the paragraphs are split by \r\n\r\n.
        /// The generic variant on the next line opens the same way but has no folder sentence and
        /// no format item, so it needs no argument.
        /// </summary>
        public string YouAreAboutToRelinquishLicensesForThisDeviceConfirmation { get { return "Sprostili boste licence za to napravo. S to napravo ne boste več mogli uporabljati te programske opreme. Vsi podatki iz mape »Brimeto Data« bodo varnostno kopirani v mapo »{0}« in na voljo za namestitev v drugo napravo.\r\n\r\nAli želite nadaljevati?"; } }
        public string GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation { get { return "Sprostili boste licence za to napravo. S to napravo ne boste več mogli uporabljati te programske opreme.\r\n\r\nAli želite nadaljevati?"; } }
        public string YouAreAboutToRelinquishSubscriptionsForThisDeviceConfirmation { get { return "Vrnili boste naročnien za to napravo.  Teh naročnin na tej napravi ne boste več mogli uporabljati.  \r\n\r\nŽelite nadaljevati?"; } }
        /// <summary>
        /// A single {0} sits before the question mark; with Foo it reads Ali želite zapustiti Foo?
        /// </summary>
        public string DoYouWantToExitApplication { get { return "Ali želite zapustiti {0}?"; } }
        /// <summary>
        /// These short labels, down to UpgradeOptions, have no format items and no trailing
        /// punctuation, so they can be used as returned.
        /// </summary>
        public string DownloadUpdates { get { return "Prenos posodobitev"; } }
        public string InstallUpdates { get { return "Namestitev posodobitev"; } }
        public string TrySoftware { get { return "Preizkusna prog. oprema"; } }
        public string AssignLicenses { get { return "Dodelitev licenc"; } }
        public string DeviceInformation { get { return "Podatki o napravi"; } }
        public string UpgradeOptions { get { return "Možnosti nadgradnje"; } }
        /// <summary>
        /// COMPortSelection, SelectPCSerialPort and AvailableConnectionPorts are plain texts; none
        /// contains a format item.
        /// </summary>
        public string COMPortSelection { get { return "Izbira vrat COM"; } }
        public string SelectPCSerialPort { get { return "Izberite serijska vrata računalnika, priključena na to napravo"; } }
        public string AvailableConnectionPorts { get { return "Razpoložljiva povezovalna vrata"; } }
        public string ReceiverReleaseNotes { get { return "Opombe ob izdaji sprejemnika"; } }
        public string Select { get { return "Izberi"; } }
        /// <summary>
        /// The warranty labels that follow are plain texts without format items. NotActivated is a
        /// separate value, not a suffix added to them.
        /// </summary>
        public string WarrantyDetails { get { return "Podrobnosti garancije"; } }
        public string FirmwareMaintenanceExpiry { get { return "Vzdrževanje vdelane programske opreme poteče"; } }
        public string HardwareWarrantyExpiry { get { return "Garancija za strojno opremo poteče"; } }
        public string NotActivated { get { return "Ni aktivirano"; } }
        public string DeviceProperties { get { return "Lastnosti naprave"; } }
        public string Brand { get { return "Znamka"; } }
        public string ReceiverType { get { return "Tip sprejemnika"; } }
        public string Model { get { return "Model"; } }
        public string FirmwareVersion { get { return "Firmware verzija"; } }
        public string DowngradeLimit { get { return "Omejitev obnovitve starejših različic"; } }
        public string HardwareVersion { get { return "Verzija strojne opreme"; } }
        public string MonitorVersion { get { return "Različica monitorja"; } }
        public string PCBSerialNumber { get { return "Serijska številka vezja"; } }
        public string IMEISerialNumber { get { return "Serijska številka mobilne naprave (IMEI)"; } }
        public string BluetoothModel { get { return "Model s povezavo Bluetooth"; } }
        public string BluetoothHardwareFirmwareRevision { get { return "Revizija strojne/vdelane programske opreme Bluetooth"; } }
        public string RadioConfigurationTitle { get { return "Konfiguracija radia"; } }
        public string RadioClass { get { return "Razred"; } }
        public string CountryCode { get { return "Oznaka države"; } }
        public string ChannelSpacing { get { return "Razmik kanalov"; } }
        public string Frequency { get { return "Frekvenca"; } }
        public string ShowAll { get { return "Pokaži vse"; } }
        public string GettingListOfUpgradeOptions { get { return "Pridobivanje seznama možnosti nadgradnje ..."; } }
        public string GettingListOfUnassignedLicenses { get { return "Pridobivanje seznama nedodeljenih licenc ..."; } }
        public string NotApplicableAbbrev { get { return "N/ A"; } }
        public string MaxRadioTransmitPower { get { return "Maks. moč radijskega oddajanja"; } }
        /// <summary>
        /// OperationSuccess, OperationAborted and OperationTimedOut are three distinct result texts
        /// without format items.
        /// </summary>
        public string OperationSuccess { get { return "Postopek je uspešno zaključen."; } }
        public string OperationAborted { get { return "Izvajanje operacije prekinjeno"; } }
        public string OperationTimedOut { get { return "Časovna omejitev operacije je potekla"; } }
        public string ConnectingToDeviceFailed { get { return "Vzpostavitev povezave z napravo ni uspela."; } }
        public string TheConnectedDeviceIsNotSupported { get { return "Priključena naprava ni podprta."; } }
        /// <summary>
        /// The receiver error texts from here through FailedToSetRadioPowerLevel are complete
        /// sentences with no format items, so string.Format is not needed for them.
        /// </summary>
        public string HWAndFWMismatch { get { return "Izbrana vdelana programska oprema ni primerna za priključeno strojno opremo sprejemnika."; } }
        public string FirmwareDowngradeLimit { get { return "Vdelane programske opreme ni mogoče naložiti na sprejemnik zaradi omejitve obnovitve starejših različic."; } }
        public string FirmwareWarrantyExpired { get { return "Vdelane programske opreme ni mogoče naložiti na sprejemnik, ker je garancija potekla."; } }
        public string OpenFWFileFailed { get { return "Ni mogoče odpreti izbrane vdelane programske opreme."; } }
        public string FirmwareAlreadyInstalled { get { return "Vdelane programske opreme ni mogoče naložiti na sprejemnik, ker je že nameščena."; } }
        public string FirmwareInvalidOrCorrupted { get { return "Datoteka vdelane programske opreme je neveljavna ali poškodovana."; } }
        public string ReceiverCommunicationError { get { return "Prišlo je do napake pri komunikaciji s sprejemnikom."; } }
        public string ReceiverMissingSerialNumber { get { return "Priključeni sprejemnik nima serijske številke."; } }
        public string ReceiverIsInMonitorMode { get { return "Sprejemnik je v načinu nadzora."; } }
        public string ReceiverRejectedOptionKey { get { return "Sprejemnik je zavrnil ključ možnosti."; } }
        public string CannotOpenRadioConfigurationFile { get { return "Ni mogoče odpreti konfiguracijske datoteke radia."; } }
        public string RadioConfigurationInsideReceiverIsCorrupted { get { return "Konfiguracija radia v sprejemniku je poškodovana."; } }
        public string InvalidRadioConfigFile { get { return "Konfiguracijska datoteka radia je neveljavna ali poškodovana."; } }
        public string InvalidChannelSpacing { get { return "Razmik kanalov, določen v datoteki s konfiguracijo, ni veljaven."; } }
        public string InvalidCountryCode { get { return "Oznaka države v datoteki s konfiguracijo ni veljavna."; } }
        public string UHFTransmitDisabled { get { return "Možnost radia za prenos UHF ni vklopljena."; } }
        public string WrongRadioType { get { return "Ni mogoče konfigurirati radia, ker je vrsta radia napačna."; } }
        public string BandLimitViolation { get { return "Omejitev pasu, določena v konfiguracijski datoteki radia, je napačna."; } }
        public string ChannelSpacingViolation { get { return "Razmik med kanali, določen v konfiguracijski datoteki, je napačen."; } }
        public string WrongFrequencyInConfigFile { get { return "V konfiguracijski datoteki so določene napačne frekvence."; } }
        public string SerialNumbersMismatch { get { return "Serijska številka, določena v datoteki s konfiguracijo, se ne ujema s priključeno napravo."; } }
        public string NoReceiverRadioInstalled { get { return "Za priključeno napravo ni bil zaznan noben radijski modul."; } }
        public string EnsureRadioIsTurnedOn { get { return "Prepričajte se, da je radio vklopljen."; } }
        public string FailedToResetReceiverRadioFrequencyTable { get { return "Ponastavitev tabele frekvenc za priključeno napravo ni uspela."; } }
        public string FailedToSetReceiverFrequency { get { return "Nastavitev radijske frekvence priključene naprave ni uspela."; } }
        public string FailedToSetReceiverCountryCode { get { return "Nastavitev oznake države za priključeno napravo ni uspela."; } }
        public string FailedToSetRadioFrequencyBandLimit { get { return "Nastavitev najnižje ali najvišje radijske frekvence priključene naprave ni uspela."; } }
        public string FailedToSetRadioChannelSpacing { get { return "Nastavitev razmika radijskih kanalov priključene naprave ni uspela."; } }
        public string FailedToSetRadioNetworkId { get { return "Nastavitev ID omrežja priključene naprave ni uspela."; } }
        public string WrongReceiverTypeInOptionKey { get { return "Vrsta sprejemnika, kodirana v ključu opcije, se ne ujema z vrsto priključene naprave."; } }
        public string WrongOptionKey { get { return "Ključ opcije je napačen ali poškodovan."; } }
        public string OpenSerialPortFailed { get { return "Komunikacijskih vrat ni mogoče odpreti."; } }
        public string FailedToOpenRadioConnection { get { return "Komunikacija z radijskim modulom sprejemnika ni mogoča."; } }
        public string FailedToReadRadioConfiguration { get { return "Nastavitev radia ni mogoče pridobiti iz sprejemnika."; } }
        public string FailedToTurnOffTheRadio { get { return "Izklop radia ni uspel."; } }
        public string FailedToTurnOnTheRadio { get { return "Radia ni bilo mogoče vklopiti."; } }
        public string RadioFirmwareAutoSynchronizationFailed { get { return "Samodejna sinhronizacija strojne programske opreme radia ni uspela."; } }
        public string RadioFirmwareOutOfSynchronizationWithGNSSFirmware { get { return "Strojna programska oprema radia ni sinhronizirana s strojno programsko opremo GNSS."; } }
        /// <summary>
        /// Two sentences form one paragraph with no \r\n. The quoted program name in guillemets
        /// consists of plain characters.
        /// </summary>
        public string RebootReceiverAndLeavePowerOnForFiveMinutes { get { return "Znova zaženite sprejemnik in radio uporabite šele po petih minutah delovanja. Morda boste morali znova zagnati tudi program »Upravitelj namestitve za programsko opremo«, da zagotovite uveljavitev posodobljenih nastavitev radia v sprejemniku."; } }
        public string FailedToRetrieveRadioPowerLevel { get { return "Iz radijskega modula ni mogoče pridobiti stopnje moči."; } }
        public string FailedToSetRadioPowerLevel { get { return "Radijskemu modulu ni mogoče nastaviti stopnje moči."; } }
        /// <summary>
        /// The progress texts from here through RadioFirmwareAutoSynchronizationCompleted contain
        /// no format items and can be shown exactly as returned.
        /// </summary>
        public string EstablishingCommunicationWithReceiver { get { return "Poteka vzpostavljanje povezave s priključeno napravo GNSS ..."; } }
        public string RetrievingReceiverSystemInformation { get { return "Poteka pridobivanje podatkov o sistemu sprejemnika ..."; } }
        public string ValidatingReceiverFirmware { get { return "Preverjanje veljavnosti vdelane programske opreme ..."; } }
        public string UploadingFirmwareToReceiver { get { return "Nalaganje vdelane programske opreme na sprejemnik ..."; } }
        public string SwappingFirmwareInFlash { get { return "Poteka zamenjava vdelane programske opreme v bliskovnem pomnilniku ..."; } }
        public string RebootingReceiver { get { return "Poteka ponovni zagon sprejemnika ..."; } }
        public string ErasingFlashMemory { get { return "Brisanje bliskovnega pomnilnika ..."; } }
        public string FirmwareUploadCompleted { get { return "Nalaganje vdelane programske opreme je končano. Poteka ponovni zagon sprejemnika ..."; } }
        public string UpdatingReceiverOptions { get { return "Posodabljanje možnosti sprejemnika ..."; } }
        public string UpdatingReceiverWarranty { get { return "Posodabljanje garancije za sprejemnik\u00A0..."; } }
        public string UpdatingRadioConfiguration { get { return "Posodabljanje konfiguracije radia ..."; } }
        public string UpdatingRadioConfigCompleted { get { return "Posodobitev konfiguracije radia je končana."; } }
        public string UpdatingOptionCompleted { get { return "Posodobitev možnosti sprejemnika je končana."; } }
        public string RetrievingSysInfoCompleted { get { return "Pridobitev podatkov o sistemu sprejemnika je končana."; } }
        public string UploadingFirmware { get { return "Nalaganje vdelane programske opreme ..."; } }
        /// <summary>
        /// The dash in this entry and the next three is an en dash, U+2013, not a hyphen. Text
        /// built with a hyphen would not match these strings ordinally.
        /// </summary>
        public string UploadingFirmwareCopyingData { get { return "Nalaganje vdelane programske opreme – kopiranje podatkov ..."; } }
        public string UploadingFirmwareErasingData { get { return "Nalaganje vdelane programske opreme – brisanje podatkov ..."; } }
        public string UploadingFirmwareFormattingData { get { return "Nalaganje vdelane programske opreme – formatiranje podatkov ..."; } }
        public string UploadingFirmwareFailed { get { return "Nalaganje vdelane programske opreme – nalaganje vdelane programske opreme ni uspelo."; } }
        public string SwitchingBaudRate { get { return "Preklapljanje hitrosti v baudih ..."; } }
        public string RetrievingRadioConfiguration { get { return "Pridobivanje informacij o konfiguraciji radia ..."; } }
        public string RetrievingRadioConfigurationCompleted { get { return "Informacije o konfiguraciji radia so pridobljene."; } }
        public string RadioFirmwareAutoSynchronizationInProgress { get { return "Samodejna sinhronizacija strojne programske opreme radia poteka\u00A0..."; } }
        public string RadioFirmwareAutoSynchronizationCompleted { get { return "Samodejna sinhronizacija strojne programske opreme radia je zaključena"; } }
        public string PleaseUpdateOS { get { return "Za prenos posodobitve OS obiščite spletno mesto Brimeto."; } }
        public string MicrosoftDepricateSHA1InFavorOfSHA2 { get { return "Microsoft je objavil politiko za certifikacijske organe (CA), v skladu s katero je uporaba algoritma SHA1 v protokolu SSL in certifikatih za podpisovanje kode zastarela in je treba uporabljati SHA2."; } }
        /// <summary>
        /// One {0} gives the device in the first sentence; the second sentence is fixed text.
        /// </summary>
        public string UnfortunatelyDeviceOnlySupportsSHA1 { get { return "Operacijski sistem naprave {0} podpira samo varnostni algoritem SHA-1. To pomeni, da za te naprave ne moremo zagotoviti varnega načina komuniciranja z našimi strežniki."; } }
        public string BrimetoTakesSecurityOfCommunicationsSeriously { get { return "Družba Brimeto jemlje varnost vaših komunikacij in vaših podatkov zelo resno. Po 7.\u00A0juliju\u00A02016 ne moremo več zagotavljati podpore za AccessSync in Equipment Manager na napravi {0}. Te spremembe pomenijo tudi to, da se strani, dostavljene prek varne povezave, ne bodo prikazale v programu Internet Explorer."; } }
        public string WarningSSLSecurityCertificatesWillExpire { get { return "Opozorilo: Veljavnost varnostnih certifikatov SSL se izteče 7.\u00A0julija\u00A02016."; } }
        /// <summary>
        /// There are two items: {0} after vaši napravi and {1} after sistema. With X and 6.5 the
        /// text reads Na vaši napravi X je trenutno nameščena različica operacijskega sistema 6.5.
        /// </summary>
        public string YourDeviceCurrentlyHasOperatingSystemVersionInstalled { get { return "Na vaši napravi {0} je trenutno nameščena različica operacijskega sistema {1}."; } }
        /// <summary>
        /// Two items are filled in order. With X and 7.0 the text reads ...na svoji napravi X
        /// nadgradite na različico 7.0 ali novejšo.
        /// </summary>
        public string WeRecommendYouUpdateYouDeviceOperatingSystem { get { return "Priporočeno je, da operacijski sistem na svoji napravi {0} nadgradite na različico {1} ali novejšo."; } }
        /// <summary>
        /// One {0} follows the word for version; with 7.0 it reads V različici 7.0 je dodana
        /// podpora...
        /// </summary>
        public string VersionAddsSupportForSHA2 { get { return "V različici {0} je dodana podpora za certifikate SSL, podpisane z algoritmom SHA-2/SHA-256."; } }
        public string IndustryOlderVersionSHA1Insecure { get { return "Za starejšo različico (SHA-1) je znano, da ni varna ter da se podpora za povezljivost z geoprostorskimi napravami izteče 7.\u00A0julija\u00A02016."; } }
        public string ApplicationsWillStopWorking { get { return "Če operacijskega sistema ne posodobite, programi, kot sta AccessSync in Equipment Manager, ter dostop do varnih spletnih mest prek programa Internet Explorer ne bodo več delovali."; } }
        public string ToAvoidIssuesUpdateASAP { get { return "Če se želite izogniti težavam pri povezovanju s svojo napravo, je priporočljivo, da to posodobitev čim prej uveljavite."; } }
        public string ClickMoreInformationForInstructionsOnInstallNewerOS { get { return "Za navodila za namestitev novejše različice operacijskega sistema kliknite »Več informacij«."; } }
        public string IAgree { get { return "Sprejmem"; } }
        /// <summary>
        /// A single {0} sits mid-sentence; one argument fills it.
        /// </summary>
        public string ThisVersionIsNotSupportedOn32BitWindows { get { return "V 32-bitnem operacijskem sistemu Windows ta različica programa {0} ni podprta."; } }
        public string TechnicalAssuranceExpiry { get { return "Potek tehničnega zagotovila"; } }
        public string AccidentalDamageExpiry { get { return "Potek nenamerne škode"; } }
        public string UnableToSetHardwareWarrantyDate { get { return "Ni mogoče določiti datuma garancije za strojno opremo"; } }
        public string UnableToSetNextServiceDate { get { return "Ni mogoče določiti naslednjega datuma servisa"; } }
        public string UnableToUpdateFirmware { get { return "Strojne programske opreme ni mogoče posodobiti"; } }
        public string BatteryStatusOk { get { return "Stanje baterije v redu"; } }
        public string BatteryLevel { get { return "Raven baterije"; } }
        public string NextServiceDate { get { return "Naslednji datum servisa"; } }
        public string BatteryLevelTooLowToInstallFirmware { get { return "Raven baterije je prenizka za namestitev strojne programske opreme. Zamenjajte baterijo in poskusite znova."; } }
        /// <summary>
        /// There is no format item; the explanation and the closing question are split by \r\n\r\n.
        /// </summary>
        public string ConfiguringThisReceiverRequiresTwoIterations { get { return "Za konfiguracijo tega sprejemnika sta potrebni dve ponovitvi. Po nadgradnji strojne programske opreme boste morali znova izbrati namestitev.\r\n\r\nAli želite nadaljevati?"; } }
        public string UnsupportedInstrument { get { return "Nepodprt instrument"; } }
        public string NoInstrumentDetected { get { return "Noben instrument ni bil zaznan"; } }
        public string UnableToApplyOptionKeyToSXSeriesInstrument { get { return "Opcijske tipke za instrument serije SX Seriesni mogoče uporabiti."; } }
        public string ErrorCheckingOptions { get { return "Napaka pri preverjanju možnosti"; } }
        public string CancelIsNotPermittedAtThisTime { get { return "Cancel is not permitted at this time"; } }
        public string TheInstrumentIsCurrentlyBusy { get { return "Instrument je trenutno zaseden"; } }
        public string BrimetoScanningTotalStation { get { return "Postaja Brimeto Scanning Total Station"; } }
        public string TotalStation { get { return "Totalna Postaja"; } }
        public string ConnectDevice { get { return "Poveži napravo"; } }
        public string IMCurrentlySupportsUpdateOfOptionsOfFollowingDevices { get { return "Upravitelj namestitve trenutno podpira posodobitev možnosti na naslednje naprave:"; } }
        public string IMCurrentlySupportsFullUpdateOfFollowingDevices { get { return "Installation Manager trenutno podpira posodobitev strojne programske opreme in možnosti na naslednje naprave:"; } }
        public string IMCurrentlySupportsFirmwareUpdateOfFollowingDevices { get { return "Installation Manager trenutno podpira posodobitev strojne programske opreme na naslednje naprave:"; } }
        public string ToDownloadDeviceFirmwareForLaterUse { get { return "Opomba: Če želite naložiti strojno programsko opremo za kasnejšo uporabo, kliknite gumb za prenos zgoraj desno."; } }
        public string ConnectingToSXSeriesInstrument { get { return "Povezovanje z instrumentom SX Series ..."; } }
        public string InstrumentName { get { return "Ime instrumenta"; } }
        public string UpdatingNextSeriveDate { get { return "Posodabljanje naslednjega datuma servisa ..."; } }
        public string UpdatingHardwareWarrantyDate { get { return "Posodabljanje datuma garancije za strojno opremo ..."; } }
        public string UpdatingInstrumentOptions { get { return "Posodabljanje možnosti instrumenta ..."; } }
        public string SearchingForInstrument { get { return "Iskanje instrumenta ..."; } }
        public string ConnectedToInstrument { get { return "Povezan z instrumentom"; } }
        public string Started { get { return "Startan"; } }
        public string Canceling { get { return "Preklic ..."; } }
        public string UpdatingFirmware { get { return "Posodabljanje strojne programske opreme ..."; } }
        /// <summary>
        /// There are two items. With 2 and 5, string.Format yields Posodabljanje vdelane programske
        /// opreme – korak 2 od 5 ..., where the dash is again an en dash. Both counts print with
        /// the current culture's number format.
        /// </summary>
        public string UpdatingFirmwareStep { get { return "Posodabljanje vdelane programske opreme – korak {0} od {1} ..."; } }
        public string InternalRadio { get { return "Interni radio"; } }
        public string NetworkID { get { return "ID Omrežja"; } }
        public string OpticalAndScanning { get { return "Optično in optično branje"; } }
        public string CheckingForUpdatedDeviceDrivers { get { return "Preverjanje posodobitev gonilnikov naprav ..."; } }
        public string MadeInChina { get { return "Izdelano na Kitajskem"; } }
        public string LicenseAgreement { get { return "Licenčna pogodba"; } }
        public string PleaseReviewLicenseTermsBeforeInstalling { get { return "Pred namestitvijo preverite licenčne pogoje"; } }
        public string IAcceptTermsOfLicenseAgreement { get { return "Sprejmem pogoje licenčne pogodbe"; } }
        /// <summary>
        /// The parentheses are ordinary characters, not format syntax, so string.Format leaves them
        /// as they are.
        /// </summary>
        public string Certificates { get { return "Certifikat(i)"; } }
        public string InstallingFirmware { get { return "Nameščanje strojne programske opreme ..."; } }
        public string UnableToApplyOptionKeyToInstrument { get { return "Ni mogoče uporabiti opcijske tipke na instrumentu"; } }
        public string UnableToSetVariableOnInstrument { get { return "Ni mogoče nastaviti spremenljivke na instrumentu"; } }
        public string InstrumentCommunicationsDriverNotInstalled { get { return "Komunikacijski gonilnik instrumenta ni nameščen"; } }
        public string Disconnecting { get { return "Preklic povezave"; } }
        public string InstallingOptions { get { return "Nameščanje možnosti ..."; } }
        public string CheckingOptions { get { return "Preverjanje možnosti ..."; } }
        public string SelectFolderToDownloadCertificateFilesTo { get { return "Izberite mapo za prenos certifikatov"; } }
        public string InvalidTermedLicenseCannotBeAppliedToTheDevice { get { return "Neveljavne časovne licence ni mogoče uporabiti na napravi."; } }
        public string ProblemSettingInstallDate { get { return "Pri nastavitvi datuma namestitve je prišlo do težave."; } }
        public string ConnectingToInstrument { get { return "Povezujem z instrumentom..."; } }
        public string ConfigurationState { get { return "Stanje konfiguracije"; } }
        public string HorizontalAngularAccuracy { get { return "Vodoravna kotna natančnost"; } }
        public string VerticalAngularAccuracy { get { return "Navpična kotna natančnost"; } }
        /// <summary>
        /// {0} takes the serial number mid-sentence; with 1234 the text reads ...za serijsko
        /// številko 1234, saj na napravi...
        /// </summary>
        public string UnableToGenerateCertificateNoConfigurationApplied { get { return "Ni mogoče ustvariti certifikata za serijsko številko {0}, saj na napravi ni uporabljena nobena konfiguracija."; } }
        /// <summary>
        /// {0} appears once, followed by a paragraph break and a yes-or-no question, so one
        /// argument is needed.
        /// </summary>
        public string SerialNumberIsLicensedForADifferentConfiguration { get { return "Serijska številka {0} je licencirana za drugo konfiguracijo kot je že uporabljena na napravi.\r\n\r\nAli želite nadaljevati in ustvariti certifikat za konfiguracijo, ki je že uporabljena na instrumentu?"; } }
        public string CheckingForConfigurationCertificate { get { return "Preverjanje konfiguracijskega certifikata ..."; } }
        public string CheckingForServiceCertificate { get { return "Preverjanje servisnega certifikata ..."; } }
        /// <summary>
        /// ErrorDownloadingConfigurationCertificate, ErrorDownloadingServiceCertificate and
        /// NoCertificatesAreAvailableForSerialNumber each take a single {0} for the serial number.
        /// </summary>
        public string ErrorDownloadingConfigurationCertificate { get { return "Napaka pri prenosu konfiguracijskega certifikata za serijsko številko {0}"; } }
        public string ErrorDownloadingServiceCertificate { get { return "Napaka pri prenosu servisnega certifikata za serijsko številko {0}"; } }
        public string NoCertificatesAreAvailableForSerialNumber { get { return "Za serijsko številko {0} ni na voljo nobenega certifikata"; } }
        public string Configured { get { return "Konfigurirano"; } }
        public string NotConfigured { get { return "Ni konfigurirano"; } }
        public string SoftkeyUninstall { get { return "Odstrani namestitev"; } }
        /// <summary>
        /// {0} is the last word before the period, so the required version is appended at the end
        /// of the sentence.
        /// </summary>
        public string FirmwareTooOldToSupportSubscriptionLicenses { get { return "Vdelana programska oprema je prestara, da bi podpirala licence za naročnino. Potrebna je najmanj različica vdelane programske opreme {0}."; } }
        /// <summary>
        /// There are no format items; three paragraphs are separated by \r\n\r\n.
        /// </summary>
        public string ANewerFirmwareVersionIsRequiredToBeInstalled { get { return "Za namestitev je potrebna novejša različica vdelane programske opreme.\r\n\r\nIzberitein namestite novejšo različico.Poskus namestitve različice, ki je starejša od programirane omejitve za namestitev starejše različice, bo povzročil, da bo sprejemnik prešel v način Monitor.\r\n\r\nČe je vaša garancija potekla in ni na voljo novejša različica vdelane programske opreme, ki bi jo lahko izbrali za namestitev, se obrnite na svojega pooblaščenega prodajalca."; } }
        public string ANewerFirmwareVersionIsRequiredToBeInstalledOnTheDevice { get { return "Za namestitev v {0} je potrebna novejša različica vdelane programske opreme."; } }
        public string EM130RadioModule { get { return "Radijski modul EM130"; } }
        public string ResettingReceiverToFactoryDefault { get { return "Ponastavljanje sprejemnika na tovarniške nastavitve. Zaključitev lahko traja do 1 minuto. Prosimo, počakajte\u00A0..."; } }
        public string ApplyingRadioConfiguration { get { return "Uporaba radijske konfiguracije ..."; } }
        public string UnableToApplyRadioConfigurationToDevice { get { return "Radijske konfiguracije ni mogoče uporabiti za napravo"; } }
        public string UnableToReadInformationFromInstrument { get { return "Ni mogoče prebrati podatkov z instrumenta"; } }
        public string DisconnectedFromInstrument { get { return "Prekinjena povezava z instrumentom"; } }
        public string RetrievingSystemInformationFromInstrument { get { return "Pridobivanje podatkov o napravi z instrumenta ..."; } }
        public string ConnectingToDevice { get { return "Povezovanje z napravo ..."; } }
        /// <summary>
        /// The two paragraphs are split by \r\n\r\n and end in a question; no argument is needed.
        /// </summary>
        public string UpdateDeviceFirmwareWarningMessage { get { return "Posodobili boste vdelano programsko opremo. Med posodabljanjem ne izklopite in ne odklopite naprave.\r\n\r\nAli želite nadaljevati?"; } }
        public string RetrievingDeviceInformation { get { return "Pridobivanje podatkov o napravi ..."; } }
        public string FailedToSetTheDefaultSettings { get { return "Privzetih nastavitev v izvirnem profilu ni bilo mogoče nastaviti."; } }
        public string ValidatingDeviceFirmware { get { return "Preverjanje vdelane programske opreme naprave ..."; } }
        public string Radio { get { return "Radio"; } }
        public string Accessories { get { return "Dodatki"; } }
        /// <summary>
        /// RTXStatus labels the status, and RTXActive and RTXExpired supply its two values. Both
        /// values are capitalised words without format items.
        /// </summary>
        public string RTXStatus { get { return "Status RTX"; } }
        public string RTXActive { get { return "Aktivno"; } }
        public string RTXExpired { get { return "Poteklo"; } }
        /// <summary>
        /// This last property, like the rest, has only a getter, so none of these texts can be
        /// changed at run time through this class.
        /// </summary>
        public string LicenseExpiryDate { get { return "Datum poteka veljavnosti licence"; } }
    }
}
