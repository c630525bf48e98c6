/*
 * Supplies the installer's Croatian interface text through get-only string properties of a single
 * internal class. Every getter returns a fixed string literal, so the class keeps no state and
 * needs no setup or call order, and any instance returns the same text as any other. Many texts
 * hold composite-format slots such as {0} and {1}. These come back unfilled and must be filled
 * with the matching number of arguments before display. Some texts hold the literal token
 * $(ProductFullName), which is not a format slot and passes through string.Format unchanged.
 */
namespace Brimeto.InstallManager.Installer
{
	/// <summary>
	/// No member touches instance data, so sharing one instance behaves the same as creating one
	/// per use. The property names are what the rest of the program binds to, so renaming one
	/// changes every reference, while editing a returned literal only changes what the user reads.
	/// Composite formatting only reacts to braces, so a text with no braces comes out of
	/// string.Format exactly as it went in.
	/// </summary>
	internal class LocalisedTranslationManager
	{
		/// <summary>
		/// Yes and No are bare words with no slot, trailing punctuation or whitespace, so the
		/// returned text needs no trimming or formatting before use.
		/// </summary>
		public string Yes {
			get { return "Da"; }
		}
			
		public string No {
			get { return "Ne"; }
		}
			
		/// <summary>
		/// The Softkey texts here are single words with no slot. SoftkeyOk returns the same two
		/// letters it would in English. SoftkeyHelp, SoftkeySignIn, SoftkeyRelinquish and
		/// SoftkeyUninstall sit further down beside related messages.
		/// </summary>
		public string SoftkeyCancel {
			get { return "Prekid"; }
		}
			
		public string SoftkeyClose {
			get { return "Zatvori"; }
		}
			
		public string SoftkeyFinish {
			get { return "Zavrsi";}
		}
			
		public string SoftkeyOk {
			get { return "OK"; }
		}
			
		/// <summary>
		/// Neither Error nor UnknownError has a slot, so no detail text can be embedded in them;
		/// any specific message has to be shown beside them.
		/// </summary>
		public string Error {
			get { return "Greska"; }
		}
			
		public string UnknownError {
			get { return "Nepoznata greska"; }
		}
			
		public string Offline {
			get { return "Offline"; }
		}
			
		/// <summary>
		/// TranslatedLanguage and TranslatedLanguageEnglishName return identical literals, but each
		/// getter holds its own copy, so editing one leaves the other as it was.
		/// </summary>
		public string TranslatedLanguage {
			get { return "Croatian";}
		}
			
		public string TranslatedLanguageEnglishName {
			get { return "Croatian";}
		}
			
		/// <summary>
		/// The two-letter code is the neutral ISO 639-1 culture name with no region suffix. .NET
		/// accepts it directly, as in new CultureInfo("hr"). Changing it to a region form such as
		/// hr-HR changes the value every reader of this property compares or parses.
		/// </summary>
		public string TranslatedCulture {
			get { return "hr"; }
		}
			
		/// <summary>
		/// Holds {0} twice and {1} once, so it needs two arguments, and the first is printed in
		/// both places. Example: arguments "App" and a line break give "App je nasao gresku."
		/// followed by a sentence ending in "'App.log'". {1} sits directly between the two
		/// sentences with no space, so whatever fills it is their only separator; an empty string
		/// would run them together.
		/// </summary>
		public string AppHasEncounteredAnError {
			get { return "{0} je nasao gresku.{1}Molim posalji emailom '{0}.log' datoteku svom Brimeto predstavniku sa opisom dogadaja koji su prethodili greski."; }
		}
			
		/// <summary>
		/// Has no slot and no closing colon, so the list of applications it announces cannot be
		/// embedded in it and has to be displayed separately.
		/// </summary>
		public string ApplicationsWillBeUninstalled {
			get { return "Sljedeće aplikacije bit će deinstalirane prije nastavka instaliranja softvera"; }
		}
			
		/// <summary>
		/// The percent sign is part of the literal, so {0} should get a bare number: 75 gives
		/// "Baterija 75%". A value already formatted as a percentage, such as 0.75 with the P
		/// format, would print the sign twice.
		/// </summary>
		public string BatteryPercent {
			get { return "Baterija {0}%"; }
		}
			
		public string Browse {
			get { return "Pregledaj..."; }
		}
			
		public string Completed {
			get { return "Gotovo."; }
		}
			
		public string ComputerRestartRequired {
			get { return "Restart kompjutera potreban"; }
		}
			
		public string ConnectedToNonSupportedDevice {
			get { return "Spjen na nepodrzani uredaj."; }
		}
			
		public string ConvertingFiles {
			get { return "Konvertiram datoteke..."; }
		}
			
		/// <summary>
		/// These three copy messages end in an ellipsis and take no argument, so the direction of
		/// the copy is fixed by which property is read, not by a parameter.
		/// </summary>
		public string CopyingDataFilesFromDevice {
			get { return "Kopiram datoteke sa uredaja..."; }
		}
			
		public string CopyingDataFilesToDevice {
			get { return "Kopiran datoteke na uredaj...";}
		}
			
		public string CopyingToDevice {
			get { return "Kopiram na uredaj..."; }
		}
			
		public string CreateCustomDataFolder {
			get { return "Kreiraj mapu s prilagođenim podacima"; }
		}
			
		public string CreateFolder {
			get { return "Kreiranje direktorija"; }
		}
			
		/// <summary>
		/// Two interface labels are wrapped in escaped double quotes, and a \r\n\r\n pair puts a
		/// blank line between the two paragraphs. The text has no braces, so passing it through
		/// composite formatting leaves it unchanged.
		/// </summary>
		public string CustomDataFolderInformation {
			get { return "Kreirajte mapu za datoteke s prilagođenim podacima za prijenos na kontroler kao dio instalacije softvera, za nadogradnju ili prema potrebi.\r\n\r\nUpravljajte prijenose datoteka te iz kojih mapa, koristeći stavku \"Mape s prilagođenim podacima za prijenos\" na kartici \"Instaliraj ažuriranja\"."; }
		}
			
		public string DeletingDataFilesOnDevice {
			get { return "Brisem datoteke u uredaju..."; }
		}
			
		/// <summary>
		/// Uses {0} twice and {1} once. Arguments "X" and "2.0" give "X verzija 2.0 se ne može
		/// instalirati.", followed by a paragraph naming X again. The \r\n\r\n pairs put blank
		/// lines between three paragraphs. The quoted button name matches the MoreInformation text
		/// exactly, so changing either literal alone makes the instruction name a label that does
		/// not exist.
		/// </summary>
		public string DowngradeInstructions {
			get { return "{0} verzija {1} se ne može instalirati.\r\n\r\nNovija verzija {0} je već instalirana i potrebno ju je deinstalirati prije nego što nastavite.\r\n\r\nKliknite na 'Više informacija' za upute kako instalirati staru verziju softvera."; }
		}
			
		/// <summary>
		/// Takes one slot and has no line breaks, unlike DowngradeInstructions, which takes two
		/// arguments and spreads a similar message over three paragraphs.
		/// </summary>
		public string ANewerVersionIsAlreadyInstalled {
			get { return "Novija verzija {0} već je instalirana i mora biti deinstalirana zajedno s bilo kojim jezičnim datotekama prije nastavka."; }
		}
			
		public string Domain {
			get { return "Domena"; }
		}
			
		public string DoNotShowDialogAgain {
			get { return "Ne prikazuj taj dijalog ponovo." ; }
		}
			
		public string Download {
			get { return "Preuzmi";}
		}
			
		public string DownloadComplete {
			get { return "Preuzimanje je završeno.";}
		}
			
		public string DownloadingInProgress {
			get { return "Skidam..."; }
		}
			
		public string DownloadingJobConverters {
			get { return "Skidam konveretere projekta...";}
		}
			
		public string DoYouWantToContinue {
			get { return "Zelis li nastaviti?"; }
		}
			
		/// <summary>
		/// $(ProductFullName) is not a composite-format slot: string.Format leaves it as written,
		/// so unless something replaces the token the user sees it literally. The same token
		/// appears in InstallingProduct, the ReadyTo texts and AboutProduct.
		/// </summary>
		public string EnsuringTAIMUpToDate {
			get { return "Provjeri da je $(ProductFullName) najnoviji."; }
		}
			
		/// <summary>
		/// One slot placed after a colon and a space, so the argument should not bring its own
		/// separator: "3.1" gives "Postojeca verzija: 3.1". ToInstall1 further down follows the
		/// same pattern.
		/// </summary>
		public string ExistingVersion1 {
			get { return "Postojeca verzija: {0}"; }
		}
			
		public string FailedToContactUpdatesServer {
			get { return "Neuspjelo spajanje na update server."; }
		}
			
		public string FailedToCopyLicenseToDevice {
			get { return "Neuspjelo kopiranje licence na tvoj uredaj."; }
		}
			
		/// <summary>
		/// One slot in the middle of the first sentence; the advice about settings that follows is
		/// fixed text and does not change with the argument.
		/// </summary>
		public string FailedToCopyBrimetoDataFilesCheckYourSettings {
			get { return "Kopiranje podatkovnih datoteka Brimeto na {0} nije uspjelo. Provjerite svoje postavke."; }
		}
			
		public string GettingLicenseFile {
			get { return "Primam licencnu datoteku za tvoj uredaj..."; }
		}
			
		/// <summary>
		/// The Getting texts are progress lines ending in an ellipsis with no slot. They are
		/// returned ready to display and cannot show counts or names.
		/// </summary>
		public string GettingListOfAvailableProducts {
			get { return "Dobivanje popisa dostupnih proizvoda..."; }
		}
			
		public string GettingListOfAvailableVersions {
			get { return "Primanje popisa dostupnih verzija..."; }
		}
			
		public string GettingListOfUpdates {
			get { return "Primanje popisa ažuriranja..."; }
		}
			
		public string GettingServerInformation {
			get { return "Primam server informacije..."; }
		}
			
		public string InstallationAborted {
			get { return "Instalacija prekinuta."; }
		}
			
		public string InstallationComplete {
			get { return "Instalacija kompletna."; }
		}
			
		public string Installing {
			get { return "Instaliram..."; }
		}
			
		/// <summary>
		/// Puts the $(ProductFullName) token directly before the ellipsis. If the token is replaced
		/// by "Foo", the line reads "Instaliram Foo...".
		/// </summary>
		public string InstallingProduct {
			get { return "Instaliram $(ProductFullName)..."; }
		}
			
		/// <summary>
		/// InvalidSoftwareConfiguration and NoSoftwareConfiguration end with the same second
		/// sentence word for word, so an edit to that advice must be made in both literals.
		/// </summary>
		public string InvalidSoftwareConfiguration {
			get { return "Server je napravio neispravnu software konfiguracijsku datoteku za tvoj uredaj. Kontaktiraj Brimeto support."; }
		}
			
		public string LicenseNotFoundContinueQuestion {
			get { return "Licenca za taj uređaj nije nađena. Ako izaberete nastavak, moći ćete softver instalirati na uređaj, ali on nece raditi ispravno dok se ne ucita ispravna licenca."; }
		}
			
		public string LicenseUnavailable {
			get { return "Licenca nedostupna"; }
		}
			
		public string LogFile {
			get { return "Dnevnička datoteka"; }
		}
			
		public string MoreInformation {
			get { return "Više informacija"; }
		}
			
		public string NoSoftwareConfiguration {
			get { return "Server nije napravio software konfiguracijsku datoteku za tvoj uredaj. Kontaktiraj Brimeto support."; }
		}
			
		public string NotConnected {
			get { return "Nije povezan"; }
		}
			
		public string NotInstalled {
			get { return "Nije instalirano."; }
		}
			
		public string NoUpdatesAvailable {
			get { return "Nema dostupnih updatea."; }
		}
			
		/// <summary>
		/// Begins with the same sentence NoUpdatesAvailable returns and adds a second one. The two
		/// are separate literals, so editing the shared sentence in one leaves the other unchanged.
		/// </summary>
		public string NoUpdatesAvailableYourDevice {
			get { return "Nema dostupnih updatea. Tvoj uredaj je up to date."; }
		}
			
		public string Online {
			get { return "Online"; }
		}
			
		public string Open {
			get { return "Otvori..."; }
		}
			
		public string OverwriteExistingFiles {
			get { return "Prebriši postojeće datoteke"; }
		}
			
		public string Password {
			get { return "Lozinka"; }
		}
			
		public string Product {
			get { return "Produkt"; }
		}
			
		public string ProxyServerRequiresAuthentication {
			get { return "Proxy server treba autentikaciju" ; }
		}
			
		/// <summary>
		/// Each ReadyTo text puts a heading with the $(ProductFullName) token on its first line.
		/// After one \r\n comes a prompt ending in a colon, for a list that is not part of the
		/// string. ReadyToInstallOptions, last in the group, has neither the line break nor the
		/// colon.
		/// </summary>
		public string ReadyToDownloadFirmware {
			get { return "Preuzimanje firmvera $(ProductFullName) je spremno.\r\nOdaberite aplikacije za preuzimanje:"; }
		}
			
		public string ReadyToInstallSoftware {
			get { return "Spremno instaliranje $(ProductFullName) softvera.\r\nOdaberi aplikacije za instaliranje:"; }
		}
			
		public string ReadyToInstallFirmware {
			get { return "Instaliranje firmvera $(ProductFullName) je spremno.\r\nOdaberite aplikacije za instaliranje:"; }
		}
			
		public string ReadyToInstallLicenses {
			get { return "Spremno za instaliranje licenci za $(ProductFullName).\r\nOdaberite licence za instaliranje:"; }
		}
			
		public string ReadyToInstallOptions {
			get { return "Spremno za instalaciju mogućnosti programa $(ProductFullName)."; }
		}
			
		public string ReleaseNotes {
			get { return "Release notes"; }
		}
			
		public string ResettingDevice {
			get { return "Reset uredaja."; }
		}
			
		/// <summary>
		/// Takes two arguments in order: the first goes where the restart-now choice is named, the
		/// second where the restart-later choice is named. ("A", "B") gives "... Pritisni A za
		/// restart sada ili B ako ces ...". Swapping the arguments swaps the meaning.
		/// </summary>
		public string RestartRequired {
			get { return "Za zavrsetak instalacije potreban je restart kompjutera. Pritisni {0} za restart sada ili {1} ako ces restartati kompjuter kasnije." ; }
		}
			
		public string SelectAppsToInstall {
			get { return "Izaberi aplikacije za instalirati."; }
		}
			
		public string SelectFolderToDownloadInstallFilesTo {
			get { return "Odaberite mapu za preuzimanje instalacijskih datoteka"; }
		}
			
		/// <summary>
		/// One slot before the noun: "X" gives "Biranje X proizvoda". SelectingVersion next to it
		/// takes no argument.
		/// </summary>
		public string SelectingProduct {
			get { return "Biranje {0} proizvoda"; }
		}
			
		public string SelectingVersion {
			get { return "Odabir verzije...";}
		}
			
		public string ServerIsCurrentlyDown {
			get { return "Server trenutno ne radi radi odrzavanja. Pokusaj kasnije."; }
		}
			
		public string SoftkeyHelp {
			get { return "Pomoc"; }
		}
			
		public string Controller {
			get { return "Kontroler"; }
		}
			
		public string SourceLocation {
			get { return "Lokacija izvora";}
		}
			
		public string Receiver {
			get { return "Prijemnik"; }
		}
			
		public string NewFolder {
			get { return "Novi direktorij"; }
		}
			
		/// <summary>
		/// Neither download-problem text has a slot, so the underlying error detail cannot appear
		/// inside them.
		/// </summary>
		public string ThereWasAProblemDownloading {
			get { return "Postoji problem sa skidanjem update-a. Provjeri internet vezu molim."; }
		}
			
		public string ThereWasAProblemEstablishingTrustedConnection {
			get { return "Ne može se uspostaviti pouzdana veza s poslužiteljem ažuriranja. Provjerite jesu li datum i vrijeme na uređaju točni."; }
		}
			
		public string ThisDeviceNotRegistered {
			get { return "Uredaj trenutno nije registriran na organizaciju. Kontaktiraj Brimeto predstavnika za pomoc."; }
		}
			
		public string ToInstall1 {
			get { return "Da instaliras: {0}"; }
		}
			
		public string UnableToDisplayHelp {
			get { return "Nemogu prikazati Pomoc"; }
		}
			
		public string UnableToFindOfflineInstallFiles {
			get { return "Nije moguće pronaći informacije o instalaciji za ovaj uređaj.  Osigurajte da je stvoren izvanmrežni paket za ovaj uređaj."; }
		}
			
		public string UnableToRetrieveLicenseFile {
			get { return "Nemogu procitati licencnu datoteku za tvoj uredaj. Kontaktiraj Brimeto predstavnika za pomoc."; }
		}
			
		public string Unavailable {
			get { return "Nedostupno"; }
		}
			
		public string UninstallApplications {
			get { return "Deinstaliraj aplikacije"; }
		}
			
		public string UninstallInstructions {
			get { return "Molimo da se uvjerite da su sve aplikacije na uređaju zatvorene prije nastavka. Tijekom postupka deinstalacije provjeravajte poruke na uređaju.";}
		}
			
		public string Uninstalling {
			get { return "Deinstaliranje..."; }
		}
			
		public string UpdateCanceled {
			get { return "Update otkazan."; }
		}
			
		public string UpdateOfYourDeviceFailed {
			get { return "Update tvog uredaja neuspio."; }
		}
			
		public string Username {
			get { return "Korisnicko ime"; }
		}
			
		/// <summary>
		/// Uses {0} twice with one argument: "Foo" gives "... dok ne zatvoris Foo. Cekam Foo da
		/// izadem...".
		/// </summary>
		public string WaitingForBrimetoLauncherClose {
			get { return "Instalacija ne moze nastaviti dok ne zatvoris {0}. Cekam {0} da izadem..."; }
		}
			
		public string YourDeviceIsUpToDate {
			get { return "Tvoj uredaj je up to date i spreman za uporabu."; }
		}
			
		/// <summary>
		/// One slot just before the final period, so the argument should carry only the version:
		/// "6.5" gives "... Minimalna verzija je 6.5.".
		/// </summary>
		public string YourDeviceOSTooOldMinimumVersion1 {
			get { return "Operativni sistem tvog uredaja je prestar. Minimalna verzija je {0}."; }
		}
			
		public string YourSoftwareInstalled {
			get { return "Tvoj software je uspjesno instaliran ali kontroler se mora aktivirati da dobije vazecu licencu. Kontaktiraj lokalnog Brimeto dealera."; }
		}
			
		public string Warning {
			get { return "Upozorenje"; }
		}
			
		public string MenuAbout {
			get { return "Vise o"; }
		}
			
		/// <summary>
		/// The suffix 'u' is joined to the $(ProductFullName) token with no space, so any
		/// replacement ends directly followed by that letter: if the token becomes "Foo", the text
		/// reads "O Foou".
		/// </summary>
		public string AboutProduct {
			get { return "O $(ProductFullName)u"; }
		}
			
		public string Version {
			get { return "Verzija"; }
		}
			
		public string ComputerUniqueID {
			get { return "Jedinstveni ID računala"; }
		}
			
		public string SerialNumber {
			get { return "Serijski broj"; }
		}
			
		public string Computer {
			get { return "Računalo";}
		}
			
		public string ThirdPartyWindowsComputer {
			get { return "Windows računalo"; }
		}
			
		public string Install {
			get { return "Instaliraj"; }
		}
			
		public string Register {
			get { return "Register"; }
		}
			
		/// <summary>
		/// Needs two numbers, the available space first and the recommended minimum second. The
		/// unit Mb is in the literal, so pass bare values: 120 and 500 give "... je 120Mb.
		/// Preporučeni minimum je 500Mb.". Two \r\n\r\n pairs split the text into three paragraphs,
		/// the last a question.
		/// </summary>
		public string LowDeviceDiskSpaceMessage {
			get { return "Dostupno mjesto na disku uređaja je {0}Mb.  Preporučeni minimum je {1}Mb.\r\n\r\nAko nema dovoljno slobodnog mjesta na uređaju, neke se komponente ne instaliraju te se postojeći podaci ne kopiraju na uređaj.\r\n\r\nŽelite li svejedno nastaviti?"; }
		}
			
		/// <summary>
		/// Takes one argument, unlike LowDeviceDiskSpaceMessage, and writes the unit GB after a
		/// space: 20 gives "najmanje 20 GB". Its two paragraphs are again split by \r\n\r\n.
		/// </summary>
		public string LowHostDiskSpaceWarning {
			get { return "Dostupni prostor na disku smanjuje se. Preporučujemo vam da imate na raspolaganju najmanje {0} GB dostupnog prostora tijekom instalacije. \r\n\r\nŽelite li nastaviti?"; }
		}
			
		/// <summary>
		/// No slot. The consequence it states is fixed text, followed by a blank line and the
		/// closing question the other warnings also use.
		/// </summary>
		public string NoLanguageSelectedWarning {
			get { return "Jezik nije odabran. Softver će se instalirati bez pomoćnih datoteka.\r\n\r\nŽelite li nastaviti?"; }
		}
			
		/// <summary>
		/// One slot directly before the title words: "Foo" gives "Foo Nadogradnja podataka".
		/// </summary>
		public string IMDataUpgradeTitle {
			get { return "{0} Nadogradnja podataka";}
		}
			
		/// <summary>
		/// {0} follows the word 'na', and {1} is the only separator before the question, as in
		/// AppHasEncounteredAnError. An empty second argument joins the two sentences with no
		/// space.
		/// </summary>
		public string IMDataUpgradeMessage {
			get { return "Nadogradnja priključenog kontrolera od ovog računala bila je prekinuta na {0}.{1}Želite li nadograditi i ponovno instalirati prethodno preuzete podatkovne datoteke?"; }
		}
			
		/// <summary>
		/// Each of these two takes one argument placed right before a closing period, so an
		/// argument that already ends in a period prints two in a row.
		/// </summary>
		public string File1NotInFileSet {
			get { return "Datoteka: {0} nije u skupu datoteka."; }
		}
			
		public string FailedToDownloadFile1 {
			get { return "Preuzimanje datoteke nije uspjelo: {0}."; }
		}
			
		public string UnableToSetRequestedVersion {
			get { return "Nije moguće dobiti ažuriranja za traženu verziju. Kontaktirajte Brimetoovog predstavnika radi pomoći."; }
		}
			
		public string Settings {
			get { return "Postavke"; }
		}
			
		public string APreviousDemoVersionIsAlreadyInstalled {
			get { return "Prethodna demo verzija {0} već je instalirana.Prije no što nastavite, preporučeno ju je deinstalirati."; }
		}
			
		public string UnableToCreateDemonstration {
			get { return "Demonstraciju za {0} nije moguće kreirati."; }
		}
			
		public string CreateDemoLicenses {
			get { return "Kreiraj demo licence"; }
		}
			
		public string NoDemonstrationsAvailableToClaimForThisDevice {
			get { return "Nema demonstracija na raspolaganju za zahtjev za ovaj uređaj."; }
		}
			
		/// <summary>
		/// Uses {0} twice with one argument, and \r\n\r\n separates three paragraphs. The quoted
		/// 'Deinstaliraj' matches SoftkeyUninstall's text, so the two literals must change together
		/// for the instruction to keep naming a real label.
		/// </summary>
		public string ThereIsAlreadyADemoVersionInstalled {
			get { return "Demo verzija {0} već je instalirana.\r\n\r\nInstalirat ćete licenciranu verziju {0}, stoga je preporučeno deinstalirati demo verziju prije no što nastavite.\r\n\r\nKliknite 'Deinstaliraj' kako biste najprije deinstalirali demo verziju softvera ili kliknite 'U redu' kako biste nastavili bez deinstalacije."; }
		}
			
		/// <summary>
		/// Two arguments, {0} twice and {1} once: ("X", "2.0") gives "X verzije 2.0 nije moguće
		/// instalirati." and names X again in the next paragraph. Four paragraphs are separated by
		/// \r\n\r\n, the last one a warning. It quotes 'Deinstaliraj' in the same way as
		/// ThereIsAlreadyADemoVersionInstalled.
		/// </summary>
		public string DowngradeInstructionsWithAutomaticUninstall {
			get { return "{0} verzije {1} nije moguće instalirati.\r\n\r\nNovija verzija {0} je već instalirana te se mora deinstalirati prije no što nastavite.\r\n\r\nKliknite 'Deinstaliraj' kako bi se trenutna verzija softvera automatski deinstalirala.\r\n\r\nUPOZORENJE: Podaci u podatkovnoj mapi Brimeto neće se vratiti na stariju verziju, stoga možda neće btii kompatibilni s verzijom koju ćete instalirati."; }
		}
			
		public string CreateDemo {
			get { return "Kreiraj demo"; }
		}
			
		/// <summary>
		/// Each of these four texts takes one argument. OnceYouAreSignedInYouCanCreateADemoLicense
		/// repeats {0}, so "Foo" appears twice in its result.
		/// </summary>
		public string ThisDeviceIsNotLicensedForProduct {
			get { return "Ovaj uređaj nije licenciran za {0}."; }
		}
			
		public string IfYouExpectThisDeviceToAlreadyBeLicensedForProductContactBrimetoDistributor {
			get { return "Očekujete li da ovaj uređaj već ima licencu za {0}, obratite se svom distributeru."; }
		}
			
		public string IfYouWantToInstallADemonstrationVersionOfProduct {
			get { return "Želite li instalirati demonstracijsku verziju {0}, upotrijebite donji gumb za prijavu te se prijavite koristeći svoj Brimeto ID. Nemate li Brimeto ID, možete ga kreirati na zaslonu za prijavu."; }
		}
			
		public string OnceYouAreSignedInYouCanCreateADemoLicense {
			get { return "Nakon prijave možete kreirati demo licencu {0}, te zatim instalirati softver {0}."; }
		}
			
		/// <summary>
		/// The minimum version number is part of the literal, not a slot, so raising it means
		/// editing this text. ToAssignUnassignedLicensesNeedLaterTAVersion further down is built
		/// the same way.
		/// </summary>
		public string DemoLicenseOnlySupportsTA201810OrLater {
			get { return "Demo licenca podržava samo instalaciju Brimeto Access 2018.10 ili novijeg."; }
		}
			
		/// <summary>
		/// The day and measurement counts are written into the literal rather than passed in, so
		/// changing those limits means editing this text.
		/// </summary>
		public string DemoLicensesAreFullyFunctional {
			get { return "Demo licence su potpuno funkcionalne te omogućuju povezivanje s GNSS prijemnicima i svim stajalištima prvih 30 dana. Nakon 30 dana možete se povezati samo s GNSS simulatorom i ručnim instrumentima. Također možete pohraniti samo 30 mjerenja na posao, no veći poslovi kreirani u drugim programima mogu se otvoriti i pregledati."; }
		}
			
		public string CreateLicense {
			get { return "Stvori licencu"; }
		}
			
		public string EnableApplication {
			get { return "Omogući"; }
		}
			
		public string EnableInstall {
			get { return "Omogući instalaciju"; }
		}
			
		public string GettingListOfAdditionalApplications {
			get { return "Dobivanje popisa dodatnih aplikacija..."; }
		}
			
		/// <summary>
		/// OneDayRemaining has no slot and its own singular wording, while NDaysRemaining takes the
		/// count: 5 gives "Preostalo 5 dana". NDays is the bare form, with 5 giving "5 dana".
		/// </summary>
		public string OneDayRemaining {
			get { return "Preostao 1 dan"; }
		}
			
		public string NDaysRemaining {
			get { return "Preostalo {0} dana"; }
		}
			
		public string NDays {
			get { return "{0} dana";}
		}
			
		/// <summary>
		/// Returns a lower-case word, while RTXExpired near the end returns the same word
		/// capitalised. An ordinal, case-sensitive comparison treats them as different strings.
		/// </summary>
		public string Expired {
			get { return "isteklo";}
		}
			
		public string CreatingLicenses {
			get { return "Stvaranje licenci za dodatne aplikacije..."; }
		}
			
		public string SelectAdditionalApplications {
			get { return "Odabir dodatnih aplikacija za koje se stvaraju licence:"; }
		}
			
		public string SelectApplicationsToEnableForInstalling {
			get { return "Odaberite aplikacije za omogućivanje instalacije:"; }
		}
			
		public string UnableToCreateLicense {
			get { return "Nije moguće stvoriti licencu za dodatnu aplikaciju. Molimo kontaktirajte podršku tvrtke Brimeto."; }
		}
			
		public string Trials {
			get { return "Aplikacije za iskušavanje";}
		}
			
		public string Partners {
			get { return "Partneri";}
		}
			
		public string SupportingApplications {
			get { return "Pomoćne aplikacije"; }
		}
			
		public string DeviceNotLicensedForUpdates {
			get { return "Čini se da ovaj uređaj nije licenciran ni za jedno softversko ažuriranje. Kontaktirajte podršku tvrtke Brimeto."; }
		}
			
		/// <summary>
		/// Quotes 'Prikaži sve', the exact text of ShowAll, so this instruction and that label stay
		/// in step only if both literals change together.
		/// </summary>
		public string DeviceNotLicensedShowAllProducts {
			get { return "Ovaj uređaj nije licenciran ni za jedan proizvod. Kliknite na 'Prikaži sve' kako biste prikazali sve proizvode."; }
		}
			
		public string RequiresExtendedWarranty {
			get { return "Potrebno je prošireno jamstvo"; }
		}
			
		public string CreateAnAccount {
			get { return "Stvori račun"; }
		}
			
		public string UsernameEmail {
			get { return "E-pošta"; }
		}
			
		public string ForgotPassword {
			get { return "Zaboravili ste lozinku?";}
		}
			
		public string SoftkeySignIn {
			get { return "Prijava";}
		}
			
		public string BrimetoCentralAuthenticationService {
			get { return "Središnji autentikacijski servis tvrtke Brimeto"; }
		}
			
		/// <summary>
		/// {0} appears twice: "Foo" gives "Foo će se zatvoriti ...", then a blank line from
		/// \r\n\r\n and a second sentence naming Foo again.
		/// </summary>
		public string TAIMWillCloseToCompleteLicensing {
			get { return "{0} će se zatvoriti kako bi se dovršilo licenciranje.\r\n\r\nNakon toga ponovno pokrenite uređaj {0}."; }
		}
			
		public string UserValidationFailed {
			get { return "Potvrđivanje korisnika nije uspjelo. Molimo provjerite unesene podatke za prijavu ili stvorite račun."; }
		}
			
		public string PleaseEnterEmailAndPassword {
			get { return "Unesite adresu e-pošte i lozinku."; }
		}
			
		public string LoginScreenInformation {
			get { return "Za preuzimanje softvera ispod unesite svoje podatke za prijavu."; }
		}
			
		public string EnterYourLoginDetails {
			get { return "Unesite ispod svoje podatke za prijavu."; }
		}
			
		public string LicenseCreated {
			get { return "Dozvola kreirana"; }
		}
			
		public string LicenseCreationSucceeded {
			get { return "Dozvola je kreirana i sada se aplikacije mogu instalirati."; }
		}
			
		public string BrimetoPrivacyStatement {
			get { return "Brimeto je izjava o privatnosti"; }
		}
			
		public string UnableToGetSerialNumberForDevice {
			get { return "Nije moguće dobiti serijski broj za uređaj. Pokreni reset uređaja i pokušaj ponovo ili kontaktiraj Brimeto podršku."; }
		}
			
		public string LicenseAssignedSuccessfully {
			get { return "Licenca je dodijeljena uređaju i sad se može instalirati."; }
		}
			
		public string LicenseAssigned {
			get { return "Licenca je dodijeljena"; }
		}
			
		public string AssignLicense {
			get { return "Dodijeli licencu"; }
		}
			
		public string UnassignedLicenses {
			get { return "Nedodijeljene licence"; }
		}
			
		public string AssigningLicenses {
			get { return "Dodjela licenci spojenom uređaju..."; }
		}
			
		public string LoginToListUnassignedLicenses {
			get { return "Prijavi se kako bi dobio popis nedodijeljenih licenci"; }
		}
			
		public string SelectUnassignedLicense {
			get { return "Odaberi nedodjeljenu licencu kako bi je primijenio na priključeni uređaj"; }
		}
			
		public string UnassignedLicensesNotSupported {
			get { return "Nedodijeljene licencije nisu podržane u ovoj verziji."; }
		}
			
		public string ToAssignUnassignedLicensesNeedLaterTAVersion {
			get { return "Želite li dodijeliti nedodijeljene licencije, morate instalirati Brimeto Access verzije 2013.40 ili novije."; }
		}
			
		public string CheckingLicensingComponent {
			get { return "Provjera komponenti licenciranja..."; }
		}
			
		public string NoUnassignedLicensesAvailable {
			get { return "Nema nedodijeljenih licenci za uređaj"; }
		}
			
		public string HASPDevice {
			get { return "HASP uređaj"; }
		}
			
		/// <summary>
		/// One slot at the end, before the period: "X" gives "Nije otkriven X.".
		/// MoreThanOneDeviceDetected below puts its argument mid-sentence and adds a fixed second
		/// sentence.
		/// </summary>
		public string NoDevicesDetected {
			get { return "Nije otkriven {0}."; }
		}
			
		public string MoreThanOneDeviceDetected {
			get { return "Otkriveno je više od jednog {0}. Uvjerite se da je samo jedan priključen."; }
		}
			
		public string Connect {
			get { return "Spoji"; }
		}
			
		public string CheckingForNewLicenses {
			get { return "Provjera novih licenci..."; }
		}
			
		public string ProcessingNewLicenses {
			get { return "Obrada novih licenci..."; }
		}
			
		public string ApplyingNewLicenses {
			get { return "Primjena novih licenci..."; }
		}
			
		public string UnableToUpdateDevice {
			get { return "Unable to update {0}."; }
		}
			
		public string DeviceIsNoLongerAttached {
			get { return "{0} više nije priključeno"; }
		}
			
		public string ConnectingToHASPDevices {
			get { return "Priključivanje na HASP uređaje..."; }
		}
			
		public string LanguageAndHelpFiles {
			get { return "Jezik i datoteke Pomoći"; }
		}
			
		public string BrimetoReceiver {
			get { return "Prijemnik Brimeto"; }
		}
			
		/// <summary>
		/// Two slots separated by one space in the literal: ("X", "Y") gives "Nema podrške za X
		/// Y.". An empty second argument leaves "X ." with a space before the period.
		/// </summary>
		public string DeviceModelIsNotSupported {
			get { return "Nema podrške za {0} {1}."; }
		}
			
		public string FailedToInstallCabFile {
			get { return "Instalacija cab datoteke nije uspjela"; }
		}
			
		public string FailedToCopyFileToDevice {
			get { return "Kopiranje datoteke na uređaj nije uspjelo"; }
		}
			
		public string NotEnoughSpaceToInstallOnDevice {
			get { return "Nema dostatno mjesta na uređaju za instalaciju"; }
		}
			
		public string InstallingReceiverFirmware {
			get { return "Instalacija firmware-a prijemnika u toku ..."; }
		}
			
		public string ApplyingReceiverRadioConfiguration {
			get { return "Primjena radio konfiguracije prijemnika ..."; }
		}
			
		public string TransmitFrequencies {
			get { return "Frekvencije odašiljanja i primanja"; }
		}
			
		public string ReceiveFrequencies {
			get { return "Frekvencije samo primanja"; }
		}
			
		public string UnableToApplyOptionKeyToReceiver {
			get { return "Ključ opcije ne može se primijeniti na prijemnik."; }
		}
			
		public string UnableToUploadFirmwareToReceiver {
			get { return "Firmware se ne može učitati na prijemnik."; }
		}
			
		public string UnableToApplyRadioConfigurationToReceiver {
			get { return "Radio konfiguracija ne može se primijeniti na prijemnik." ; }
		}
			
		public string UnableToResetReceiverToFactoryDefault {
			get { return "Nije moguće vratiti prijamnik na tvorničke postavke."; }
		}
			
		/// <summary>
		/// One slot in the first paragraph, then a question after \r\n\r\n: "Foo" gives "Komponenta
		/// Foo je već ažurirana ...".
		/// </summary>
		public string ForceReinstallOfUpToDateComponent {
			get { return "Komponenta {0} je već ažurirana ili je instalirana nova verzija.\r\n\r\nŽelite li nametnuti instalaciju ove verzije?"; }
		}
			
		public string ChangingDeviceType {
			get { return "Promjena vrste uređaja ..."; }
		}
			
		public string ContactResellerToPurchaseAdditionalOptions {
			get { return "Želite li kupiti dodatne opcije za svoj uređaj, obratite se ovlaštenom prodavaču."; }
		}
			
		public string UnableToGetValidLicenseFileForDevice {
			get { return "Datoteka s valjanom licencijom za uređaj ne može se preuzeti."; }
		}
			
		public string UnableToGetValidLicenseFileForDeviceContactBrimetoDealer {
			get { return "Nije moguće dobiti valjanu licencnu datoteku za uređaj.  Molimo kontaktirajte svog Brimeto distributera radi kupnju nove licence."; }
		}
			
		/// <summary>
		/// Both put their single argument mid-sentence and end in an ellipsis. The second also
		/// names the cable in fixed text.
		/// </summary>
		public string EnsureASingleDeviceIsConnectedAndSelectConnect {
			get { return "Provjerite je li priključen samo jedan podržani uređaj {0} i odaberite povezivanje ..."; }
		}
			
		public string EnsureASingleDeviceIsConnectedUsingDeliveredUSBCableAndSelectConnect {
			get { return "Provjerite je li jedan podržani {0} spojen preko dostavljenog USB komunikacijskog kabela i odaberite povezivanje..."; }
		}
			
		public string ConnectReceiver {
			get { return "Priključite prijamnik"; }
		}
			
		public string ConnectingToReceiver {
			get { return "Spajanje s prijemnikom..."; }
		}
			
		/// <summary>
		/// These firmware warnings take no argument. Each ends in the same closing question, set
		/// apart from the body by \r\n\r\n. UpdateSXSeriesFirmwareWarningMessage also writes a
		/// fixed duration into its middle paragraph, so a different duration means editing that
		/// literal.
		/// </summary>
		public string UpdateReceiverFirmwareWarningMessage {
			get { return "Ažurirat ćete firmware prijemnika.\r\n\r\nPrije početka ažuriranja priključite prijemnik na vanjski vir napajanja i provjerite jesu li sve logirane datoteke preuzete i sve prilagođene konfiguracije pohranjene.\r\n\r\nŽelite li nastaviti?"; }
		}
			
		public string UpdateSXSeriesFirmwareWarningMessage {
			get { return "Želite ažurirati firmware. Nemojte isključivati ili iskopčavati instrument tijekom ažuriranja.\r\n\r\nOvaj proces ažuriranja može potrajati do 20 minuta.\r\n\r\nŽelite li nastaviti?"; }
		}
			
		public string UpdateOrionSeriesFirmwareWarningMessage {
			get { return "Želite ažurirati firmware. Nemojte isključivati ili iskopčavati instrument tijekom ažuriranja.\r\n\r\nŽelite li nastaviti?"; }
		}
			
		public string FailedToDownloadDataFilesFromDevice {
			get { return "Prijenos podatkovnih datoteka s uređaja nije uspio."; }
		}
			
		/// <summary>
		/// Ends in a question after \r\n\r\n, like the firmware warnings, and has no slot, so the
		/// warning always covers the whole device rather than a named item.
		/// </summary>
		public string AboutToActivateWarrantiesWarning {
			get { return "Aktivirat ćete sva jamstva za ovaj uređaj.\r\n\r\nŽelite li nastaviti?"; }
		}
			
		public string ProblemCheckingLicensesAndWarranties {
			get { return "Tijekom provjere licencija i jamstava došlo je do problema. Obratite se podršci Brimeto."; }
		}
			
		public string ProblemActivatingLicensesAndWarranties {
			get { return "Došlo je do problema tijekom aktiviranja licencija i jamstava. Pokušajte ponovo za nekoliko minuta i ako se problem nastavi obratite se podršci tvtke Brimeto."; }
		}
			
		public string ActivatingLicensesAndWarranties {
			get { return "Aktiviranje licencija i jamstava ..."; }
		}
			
		/// <summary>
		/// Each of these three texts ends in a colon because the list of receiver types it
		/// introduces is not part of the string and has to be shown after it.
		/// </summary>
		public string IMCurrentlySupportsFullUpdateOfFollowingReceiverTypes {
			get { return "Instalacijski menadžer trenutačno podržava ažuriranje upravljačkog programa prijamnika, mogućnosti i postavke radija na sljedećim vrstama prijamnika:"; }
		}
			
		public string IMCurrentlySupportsFirmwareUpdateOfFollowingReceiverTypes {
			get { return "Instalacijski upravitelj trenutačno podržava ažuriranje upravljačkog programa sljedećih vrsta prijamnika:"; }
		}
			
		public string IMCurrentlySupportsQueryDeviceInfoOfFollowingReceiverTypes {
			get { return "Installation Manager trenutačno podržava priključivanje i prikaz informacije o uređajima sljedećih vrsta prijamnika:"; }
		}
			
		public string FailedToCopyAdditionalDataFilesForDevice {
			get { return "Neuspješno kopiranje dodatnih podatkovnih datoteka za uređaj."; }
		}
			
		public string CustomDataFoldersToUpload {
			get { return "Prilagođene podatkovne datoteke za prijenos"; }
		}
			
		public string ToDownloadFirmwareForLaterUse {
			get { return "Napomena: Želite li preuzeti firmver za naknadnu uporabu ili instalaciju putem internetskog sučelja prijemnika, kliknite gumb za preuzimanje gore desno."; }
		}
			
		public string SoftkeyRelinquish {
			get { return "Napusti"; }
		}
			
		public string LoginToListLicensesToRelinquish {
			get { return "Prijavite se za dohvaćanje popisa licenci za napuštanje"; }
		}
			
		public string LoginToListSubscriptionsToRelinquish {
			get { return "Prijavite se da biste dobili popis pretplata od kojih odustajete"; }
		}
			
		public string SignInToCreateADemo {
			get { return "Prijavite se kako biste kreirali demo"; }
		}
			
		/// <summary>
		/// Both take one argument ahead of the rest of the sentence: "Foo" gives "Licence za
		/// softver za Foo su sada ..." in the first.
		/// </summary>
		public string SoftwareLicensesHaveBeenRelinquished {
			get { return "Licence za softver za {0} su sada napuštene i mogu se dodijeliti drugom uređaju."; }
		}
			
		public string SubscriptionsHaveBeenRelinquished {
			get { return "Od pretplata na {0} sada ste odustali i dostupne su za dodjelu drugom uređaju."; }
		}
			
		/// <summary>
		/// One slot after 'na', followed by fixed guidance, so only the recipient changes from one
		/// message to the next.
		/// </summary>
		public string RelinquishEmailWithDetailsSentTo {
			get { return "E-pošta s detaljima bit će poslana na {0}. Proslijedite ove i sve potrebne dodatne informacije svom distributeru koji će vam dodijeliti licence za novi uređaj."; }
		}
			
		/// <summary>
		/// The slot closes the sentence and has no format specifier, so the value passed decides
		/// how it reads. A DateTime prints in the current culture's default format, while a
		/// preformatted string appears unchanged.
		/// </summary>
		public string SoftwareMaintenanceAggreementOnDeviceExpired {
			get { return "Ugovor o održavanju softvera na ovom uređaju istekao je {0}."; }
		}
			
		public string DeviceMustHaveCurrentSoftwareWarrantyToRelinquishLicenses {
			get { return "Uređaj mora imati aktualni ugovor o održavanju softvera da biste mogli napustiti licence."; }
		}
			
		public string LicensesCannotBeRelinquishedWithin3MonthsOfActivation {
			get { return "Napuštanje licenci na uređaju nije moguće 3 mjeseca nakon aktivacije."; }
		}
			
		public string ContactYourDistributerForAdditionalInformation {
			get { return "Obratite se svom distributeru za dodatne informacije."; }
		}
			
		public string SelectLicensesToRelinquish {
			get { return "Odaberite licence za napuštanje"; }
		}
			
		public string SelectSubscriptionsToRelinquish {
			get { return "Odaberite pretplate od kojih želite odustati"; }
		}			

		public string NoLicensesAreAbleToBeRelinquishedViaTIM {
			get { return "Nijedna licenca nije dostupna za napuštanje putem aplikacije Installation Manager"; }
		}
			
		public string NoSubscriptionsAreAbleToBeRelinquishedViaTIM {
			get { return "Ni od jedne pretplate se ne može odustati putem Installation Manager"; }
		}
			
		public string GettingListOfLicenses {
			get { return "Dohvaćanje popisa licenci..."; }
		}
			
		/// <summary>
		/// One slot before the ellipsis: "Foo" gives "Deinstalacija Foo...".
		/// UninstallingPreviousVersionOfProduct wraps the same kind of argument with 'prethodne
		/// verzije'.
		/// </summary>
		public string UninstallingProduct {
			get { return "Deinstalacija {0}..."; }
		}
			
		/// <summary>
		/// RelinquishingLicenses and RelinquishingSubscriptions are progress lines ending in an
		/// ellipsis. Neither names the product, unlike UninstallingProduct, which takes it as {0}.
		/// </summary>
		public string RelinquishingLicenses {
			get { return "Napuštanje licenci..."; }
		}
			
		public string RelinquishingSubscriptions {
			get { return "Odustajanje od pretplata..."; }
		}
			
		public string UninstallingPreviousVersionOfProduct {
			get { return "Deinstalacija prethodne verzije {0}..."; }
		}
			
		public string RelinquishLicenses {
			get { return "Napusti licence"; }
		}
			
		public string RelinquishSubscription {
			get { return "Odustanite od pretplate"; }
		}
			
		public string UnableToRelinquishLicenses {
			get { return "Napuštanje licenci nije moguće. Obratite se podršci Brimeto."; }
		}
			
		/// <summary>
		/// The slot sits inside escaped double quotes, so the argument is shown quoted: D:\Backup
		/// appears as "D:\Backup" in the third sentence.
		/// GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation below is the same
		/// warning without the sentence that carries the slot, so it needs no argument.
		/// </summary>
		public string YouAreAboutToRelinquishLicensesForThisDeviceConfirmation {
			get { return "Napustit ćete licence za ovaj uređaj. Nećete više moći pokrenuti softver na ovom uređaju. Svi podaci u mapi podataka Brimeto Data sigurnosno će se kopirati u \"{0}\" te će biti dostupni za instalaciju na drugom uređaju.\r\n\r\nŽelite li nastaviti?"; }
		}
			
		public string GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation {
			get { return "Napustit ćete licence za ovaj uređaj. Nećete više moći pokrenuti softver na ovom uređaju. \r\n\r\nŽelite li nastaviti?"; }
		}
			
		public string YouAreAboutToRelinquishSubscriptionsForThisDeviceConfirmation {
			get { return "Upravo odustajete od pretplata za ovaj uredaj. Više necete moći koristiti ove pretplate na ovom uređaju.  \r\n\r\nŽelite li nastaviti?"; }
		}
			
		/// <summary>
		/// One slot naming what would be closed, followed directly by the question mark: "Foo"
		/// gives "Želite li zatvoriti Foo?".
		/// </summary>
		public string DoYouWantToExitApplication {
			get { return "Želite li zatvoriti {0}?"; }
		}

		public string DownloadUpdates {
			get { return "Preuzmi ažuriranje"; }
		}
			
		public string InstallUpdates {
			get { return "Instaliraj ažuriranja"; }
		}
			
		public string TrySoftware {
			get { return "Probni softver"; }
		}
			
		public string AssignLicenses {
			get { return "Dodijeli licencije"; }
		}
			
		public string DeviceInformation {
			get { return "Informacije o uređaju"; }
		}
			
		public string UpgradeOptions {
			get { return "Opcije nadogradnje"; }
		}
			
		public string COMPortSelection {
			get { return "Odabir COM porta"; }
		}
			
		public string SelectPCSerialPort {
			get { return "Odaberite PC serijski port priključen na uređaj"; }
		}
			
		public string AvailableConnectionPorts {
			get { return "Raspoloživi priključni portovi"; }
		}
			
		public string ReceiverReleaseNotes {
			get { return "Napomene o izdanju prijamnika"; }
		}
			
		public string Select {
			get { return "Izaberi"; }
		}
			
		public string WarrantyDetails {
			get { return "Detalji jamstva"; }
		}
			
		public string FirmwareMaintenanceExpiry {
			get { return "Održavanje firmware-a istječe"; }
		}
			
		public string HardwareWarrantyExpiry {
			get { return "Jamstvo za hardver istječe"; }
		}
			
		public string NotActivated {
			get { return "Nije aktivirano"; }
		}
			
		public string DeviceProperties {
			get { return "Značajke uređaja"; }
		}
			
		public string Brand {
			get { return "Marka"; }
		}
			
		public string ReceiverType {
			get { return "Tip prijemnika"; }
		}
			
		public string Model {
			get { return "Model"; }
		}
			
		public string FirmwareVersion {
			get { return "Firmware verzija"; }
		}
			
		public string DowngradeLimit {
			get { return "Ograničenje odnadogradnje"; }
		}
			
		public string HardwareVersion {
			get { return "Verzija hardvera"; }
		}
			
		public string MonitorVersion {
			get { return "Verzija monitora"; }
		}
			
		public string PCBSerialNumber {
			get { return "Serijski broj tiskane pločice"; }
		}
			
		public string IMEISerialNumber {
			get { return "Serijski broj IMEI"; }
		}
			
		public string BluetoothModel {
			get { return "Bluetooth model"; }
		}
			
		public string BluetoothHardwareFirmwareRevision {
			get { return "Revizija Bluetooth hardvera/firmware-a"; }
		}
			
		public string RadioConfigurationTitle {
			get { return "Postavke radija"; }
		}
			
		public string RadioClass {
			get { return "Razred"; }
		}
			
		public string CountryCode {
			get { return "Kod države"; }
		}
			
		public string ChannelSpacing {
			get { return "Razmak između kanala"; }
		}
			
		public string Frequency {
			get { return "Frekvencija"; }
		}
			
		/// <summary>
		/// Quoted word for word inside DeviceNotLicensedShowAllProducts, so its wording is tied to
		/// that message.
		/// </summary>
		public string ShowAll {
			get { return "Prikaži sve"; }
		}
			
		public string GettingListOfUpgradeOptions {
			get { return "Dohvaćanje popisa mogućnosti ažuriranja..."; }
		}
			
		public string GettingListOfUnassignedLicenses {
			get { return "Dohvaćanje popisa nedodijeljenih licenci...."; }
		}
			
		public string NotApplicableAbbrev {
			get { return "N/ A"; }
		}
			
		public string MaxRadioTransmitPower {
			get { return "Maks. snaga radio prijenosa"; }
		}
			
		public string OperationSuccess {
			get { return "Postupak je uspješno dovršen."; }
		}
			
		public string OperationAborted {
			get { return "Izvodjenje operacije prekinuto"; }
		}
			
		public string OperationTimedOut {
			get { return "Radnja je istekla"; }
		}
			
		public string ConnectingToDeviceFailed {
			get { return "Povezivanje s uređajem nije uspjelo."; }
		}
			
		public string TheConnectedDeviceIsNotSupported {
			get { return "Priključeni uređaj nije podržan."; }
		}
			
		/// <summary>
		/// These firmware result texts have no slot, so the reason they report is chosen by which
		/// property is read, not by an argument.
		/// </summary>
		public string HWAndFWMismatch {
			get { return "Odabrani ugrađeni softver nije prikladan za hardver priključenog prijemnika."; }
		}
			
		public string FirmwareDowngradeLimit {
			get { return "Ugrađeni softver se ne može postaviti na prijemnik zbog ograničenja za starije verzije."; }
		}
			
		public string FirmwareWarrantyExpired {
			get { return "Ugrađeni softver se ne može postaviti na prijemnik, jer je isteklo jamstvo."; }
		}
			
		public string OpenFWFileFailed {
			get { return "Navedeni ugrađeni softver nije moguće otvoriti."; }
		}
			
		public string FirmwareAlreadyInstalled {
			get { return "Ugrađeni softver se ne može postaviti na prijemnik, jer je već instaliran."; }
		}
			
		public string FirmwareInvalidOrCorrupted {
			get { return "Datoteka ugrađenog softvera nije valjana ili je oštećena."; }
		}
			
		public string ReceiverCommunicationError {
			get { return "Primijećena komunikacijska pogreška s prijemnikom."; }
		}
			
		public string ReceiverMissingSerialNumber {
			get { return "Priključeni prijemnik nema serijski broj."; }
		}
			
		public string ReceiverIsInMonitorMode {
			get { return "Prijemnik je u modusu monitora."; }
		}
			
		public string ReceiverRejectedOptionKey {
			get { return "Prijemnik je odbacio opcijsku tipku."; }
		}
			
		public string CannotOpenRadioConfigurationFile {
			get { return "Nije moguće otvoriti konfiguracijsku datoteku radija."; }
		}
			
		public string RadioConfigurationInsideReceiverIsCorrupted {
			get { return "Radio konfiguracija unutar prijemnika je oštećena."; }
		}
			
		public string InvalidRadioConfigFile {
			get { return "Konfiguracijska datoteka radija nije valjana ili je oštećena."; }
		}
			
		public string InvalidChannelSpacing {
			get { return "Razmak između kanala koji se navodi u konfiguracijskoj datoteci nije valjan."; }
		}
			
		public string InvalidCountryCode {
			get { return "Kod države koji se navodi u konfiguracijskoj datoteci nije valjan."; }
		}
			
		public string UHFTransmitDisabled {
			get { return "Opcija radio UHF prijenosa nije uključena."; }
		}
			
		public string WrongRadioType {
			get { return "Nije moguće konfigurirati radio zbog pogrešne vrste radija."; }
		}
			
		/// <summary>
		/// The radio configuration errors in this run name the faulty setting in fixed text, with
		/// no slot for the offending value.
		/// </summary>
		public string BandLimitViolation {
			get { return "Ograničenje pojasne širine navedene u konfiguracijskoj datoteci radija je pogrešno."; }
		}
			
		public string ChannelSpacingViolation {
			get { return "Razmak kanala naveden u konfiguracijskoj datoteci je pogrešan."; }
		}
			
		public string WrongFrequencyInConfigFile {
			get { return "U konfiguracijskoj datoteci navedena je pogrešna frekvencija."; }
		}
			
		public string SerialNumbersMismatch {
			get { return "Serijski broj koji se navodi u konfiguracijskoj datoteci ne odgovara priključenom uređaju."; }
		}
			
		public string NoReceiverRadioInstalled {
			get { return "Radio modul za priključeni uređaj nije otkriven."; }
		}
			
		public string EnsureRadioIsTurnedOn {
			get { return "Provjerite je li radio uključen."; }
		}
			
		public string FailedToResetReceiverRadioFrequencyTable {
			get { return "Resetiranje tablice frekvencija za priključeni uređaj nije uspjelo."; }
		}
			
		public string FailedToSetReceiverFrequency {
			get { return "Podešavanje radio frekvencije na priključenom uređaju nije uspjelo."; }
		}
			
		public string FailedToSetReceiverCountryCode {
			get { return "Podešavanje koda države za priključeni uređaj nije uspjelo."; }
		}
			
		public string FailedToSetRadioFrequencyBandLimit {
			get { return "Podešavanje minimalne ili maksimalne radio frekvencije za priključeni uređaj nije uspjelo."; }
		}
			
		public string FailedToSetRadioChannelSpacing {
			get { return "Podešavanje razmaka između radio kanala za priključeni uređaj nije uspjelo."; }
		}
			
		public string FailedToSetRadioNetworkId {
			get { return "Podešavanje ID mreže za priključeni uređaj nije uspjelo."; }
		}
			
		public string WrongReceiverTypeInOptionKey {
			get { return "Vrsta prijemnika koja je šifrirana u ključu opcije ne odgovara priključenoj vrsti uređaja."; }
		}
			
		public string WrongOptionKey {
			get { return "Ključ opcije je neispravan ili oštećen."; }
		}
			
		public string OpenSerialPortFailed {
			get { return "Komunikacijski port se ne može otvoriti."; }
		}
			
		public string FailedToOpenRadioConnection {
			get { return "Komunikacija putem radio modula prijemnika nije moguća."; }
		}
			
		public string FailedToReadRadioConfiguration {
			get { return "Radio postavke se ne mogu pročitati sa prijemnika."; }
		}
			
		public string FailedToTurnOffTheRadio {
			get { return "Isključivanje radia nije uspjelo."; }
		}
			
		public string FailedToTurnOnTheRadio {
			get { return "Radio nije uključen."; }
		}
			
		public string RadioFirmwareAutoSynchronizationFailed {
			get { return "Neuspješna automatska sinkronizacija upravljačkog programa radija."; }
		}
			
		public string RadioFirmwareOutOfSynchronizationWithGNSSFirmware {
			get { return "Upravljački program radija nije sinkroniziran s upravljačkim programom GNSS."; }
		}
			
		/// <summary>
		/// The five-minute wait is written into the literal, so it changes only by editing the
		/// text.
		/// </summary>
		public string RebootReceiverAndLeavePowerOnForFiveMinutes {
			get { return "Ponovno pokrenite prijamnik i ostavite ga uključenim pet minuta prije nego što započnete koristiti radio. Možda ćete trebati ponovno pokrenuti i instalacijski menadžer kako biste provjerili je li se ažurirane postavke radija uspješno primjenjuju na prijamnik."; }
		}
			
		public string FailedToRetrieveRadioPowerLevel {
			get { return "Ne može se očitati snaga napajanja na radijskom modulu."; }
		}
			
		public string FailedToSetRadioPowerLevel {
			get { return "Ne može se namjestiti razina napajanja na radijskom modulu."; }
		}
			
		public string EstablishingCommunicationWithReceiver {
			get { return "Uspostavljanje komunikacije s priključenim GNSS uređajem..."; }
		}
			
		public string RetrievingReceiverSystemInformation {
			get { return "Primanje informacija sustava prijemnika..."; }
		}
			
		public string ValidatingReceiverFirmware {
			get { return "Potvrđivanje ugrađenog softvera prijemnika..."; }
		}
			
		/// <summary>
		/// The progress texts in this run have no slot, so they cannot show percentages or step
		/// numbers. UpdatingFirmwareStep further down is the text that takes step counts.
		/// </summary>
		public string UploadingFirmwareToReceiver {
			get { return "Postavljanje ugrađenog softvera na prijemnik..."; }
		}
			
		public string SwappingFirmwareInFlash {
			get { return "Zamjena ugrađenog softvera tijekom rada u flashu..."; }
		}
			
		public string RebootingReceiver {
			get { return "Ponovno pokretanje prijemnika..."; }
		}
			
		public string ErasingFlashMemory {
			get { return "Brisanje flash memorije..."; }
		}
			
		public string FirmwareUploadCompleted {
			get { return "Prenošenje ugrađenog softvera dovršeno. Ponovno pokretanje prijemnika ..."; }
		}
			
		public string UpdatingReceiverOptions {
			get { return "Ažuriranje opcija prijemnika..."; }
		}
			
		public string UpdatingReceiverWarranty {
			get { return "Ažuriranje jamstva prijemnika..."; }
		}
			
		public string UpdatingRadioConfiguration {
			get { return "Ažuriranje konfiguracije radija..."; }
		}
			
		public string UpdatingRadioConfigCompleted {
			get { return "Ažuriranje konfiguracije radija dovršeno."; }
		}
			
		public string UpdatingOptionCompleted {
			get { return "Ažuriranje opcija prijemnika dovršeno."; }
		}
			
		public string RetrievingSysInfoCompleted {
			get { return "Povratak informacija sustava prijemnika dovršen."; }
		}
			
		public string UploadingFirmware {
			get { return "Postavljanje ugrađenog softvera..."; }
		}
			
		public string UploadingFirmwareCopyingData {
			get { return "Ažuriranje ugrađenog softvera-kopiranje podataka..."; }
		}
			
		public string UploadingFirmwareErasingData {
			get { return "Ažuriranje ugrađenog softvera-brisanje podataka..."; }
		}
			
		public string UploadingFirmwareFormattingData {
			get { return "Postavljanje ugrađenog softvera-formatiranje podataka..."; }
		}
			
		public string UploadingFirmwareFailed {
			get { return "Ažuriranje ugrađenog softvera-postavljanje ugrađenog softvera nije uspjelo."; }
		}
			
		public string SwitchingBaudRate {
			get { return "Prebacivanje brzine prijenosa..."; }
		}
			
		public string RetrievingRadioConfiguration {
			get { return "Učitavanje informacija o radio konfiguraciji ..."; }
		}
			
		public string RetrievingRadioConfigurationCompleted {
			get { return "Informacije o radio konfiguraciji dohvaćene."; }
		}
			
		public string RadioFirmwareAutoSynchronizationInProgress {
			get { return "Automatska sinkronizacija upravljačkog programa radija je u tijeku..."; }
		}
			
		public string RadioFirmwareAutoSynchronizationCompleted {
			get { return "Završena je automatska sinkronizacija upravljačkog programa radija"; }
		}
			
		public string PleaseUpdateOS {
			get { return "Želite li preuzeti ažuriranje za OS, posjetite web-mjesto Brimeto."; }
		}
			
		public string MicrosoftDepricateSHA1InFavorOfSHA2 {
			get { return "Microsoft je najavio politiku za ustanove za izdavanje potvrda (CA) prema kojoj je uporaba algoritma SHA 1 u protokolu SSL i certifikatima za potpisivanje koda zastarjela te se treba koristiti SHA2."; }
		}
			
		public string UnfortunatelyDeviceOnlySupportsSHA1 {
			get { return "Operacijski sustav na {0} na žalost podržava samo sigurnosni algoritam SHA-1. To znači da ne možemo pružiti siguran način za komunikaciju tih uređaja s našim poslužiteljem."; }
		}
			
		public string BrimetoTakesSecurityOfCommunicationsSeriously {
			get { return "Brimeto vrlo ozbiljno shvata sigurnost vaših komunikacija i podataka. Nakon 7. srpnja 2016 ne možemo više nuditi podršku za AccessSync ili Equipment Manager na {0}. Te promjene također znače da se stranice isporučene putem sigurne veze neće prikazati u pregledniku Internet Explorer."; }
		}
			
		public string WarningSSLSecurityCertificatesWillExpire {
			get { return "Upozorenje: SSL certifikati istječu 7. srpnja 2016."; }
		}
			
		/// <summary>
		/// Two slots in order: ("X", "5.0") gives "Vaš X trenutno ima instaliranu verziju
		/// operacijskog sustava 5.0.". WeRecommendYouUpdateYouDeviceOperatingSystem below also
		/// takes two arguments, with the version second.
		/// </summary>
		public string YourDeviceCurrentlyHasOperatingSystemVersionInstalled {
			get { return "Vaš {0} trenutno ima instaliranu verziju operacijskog sustava {1}."; }
		}
			
		public string WeRecommendYouUpdateYouDeviceOperatingSystem {
			get { return "Preporučamo da ažurirate svoj operacijski sustav na {0} na verziju {1} ili noviju."; }
		}
			
		/// <summary>
		/// One slot at the start of the sentence, so the argument is read as the version number
		/// that opens it.
		/// </summary>
		public string VersionAddsSupportForSHA2 {
			get { return "Verzija {0} dodaje podršku za SSL certifikate potpisane koristeći algoritam SHA-2/SHA-256."; }
		}
			
		public string IndustryOlderVersionSHA1Insecure {
			get { return "Starija inačica (SHA-1) koja se koristi u djelatnosti poznata je kao nesigurna, dok potpora za povezivanje s geoprostornim uređajima istječe 7. srpnja 2016."; }
		}
			
		public string ApplicationsWillStopWorking {
			get { return "Aplikacije kao što su AccessSync i Equipment Manager te pristup sigurnim internetskim stranicama koristeći Internet Explorer prestat će raditi ako operacijski sustav nije ažuriran."; }
		}
			
		public string ToAvoidIssuesUpdateASAP {
			get { return "Kako biste izbjegli poteškoće s povezivanjem vašeg uređaja, preporučeno je što prije primijeniti ovu ažuriranu verziju."; }
		}
			
		/// <summary>
		/// Quotes 'Više informacija', the exact text of MoreInformation, as DowngradeInstructions
		/// does, so all three literals must stay identical in that phrase.
		/// </summary>
		public string ClickMoreInformationForInstructionsOnInstallNewerOS {
			get { return "Klikni 'Više informacija' za upute kako instalirati noviju verziju operativnog sustava."; }
		}
			
		public string IAgree {
			get { return "Prihvacam"; }
		}
			
		/// <summary>
		/// One slot placed after 'Ova verzija': "Foo" gives "Ova verzija Foo nije podržana ...".
		/// </summary>
		public string ThisVersionIsNotSupportedOn32BitWindows {
			get { return "Ova verzija {0} nije podržana u 32-bitnom operativnom sustavu Windows."; }
		}
			
		public string TechnicalAssuranceExpiry {
			get { return "Istek tehničkog osiguranja"; }
		}
			
		public string AccidentalDamageExpiry {
			get { return "Istek slučajnih oštećenja"; }
		}
			
		public string UnableToSetHardwareWarrantyDate {
			get { return "Nije moguće postaviti datum jamstva za hardver"; }
		}
			
		public string UnableToSetNextServiceDate {
			get { return "Nije moguće postaviti sljedeći datum servisa"; }
		}
			
		public string UnableToUpdateFirmware {
			get { return "Ažuriranje ugrađenog softvera nije moguće"; }
		}
			
		public string BatteryStatusOk {
			get { return "Status baterije ok"; }
		}
			
		public string BatteryLevel {
			get { return "Razina baterije"; }
		}
			
		public string NextServiceDate {
			get { return "Datum sljedećeg servisa"; }
		}
			
		public string BatteryLevelTooLowToInstallFirmware {
			get { return "Razina baterije je preniska za instaliranje ugrađenog softvera. Zamijenite bateriju i pokušajte ponovno."; }
		}
			
		public string ConfiguringThisReceiverRequiresTwoIterations {
			get { return "Za konfiguriranje ovog prijemnika potrebne su dvije iteracije. Nakon nadogradnje ugrađenog softvera morat ćete ponovno odabrati instalaciju.\\r\\ n\\ r\\nŽelite li nastaviti?"; }
		}
			
		public string UnsupportedInstrument {
			get { return "Nepodržani instrument"; }
		}
			
		public string NoInstrumentDetected {
			get { return "Instrument nije otkriven"; }
		}
			
		public string UnableToApplyOptionKeyToSXSeriesInstrument {
			get { return "Nije moguće primijeniti opcijski ključ na instrument SX serije."; }
		}
			
		public string ErrorCheckingOptions {
			get { return "Pogreška pri provjeri opcija"; }
		}
			
		public string CancelIsNotPermittedAtThisTime {
			get { return "Otkazivanje trenutno nije dopušteno"; }
		}
			
		public string TheInstrumentIsCurrentlyBusy {
			get { return "Instrument je trenutno zauzet"; }
		}
			
		public string BrimetoScanningTotalStation {
			get { return "Brimeto Scanning Total Station"; }
		}
			
		public string TotalStation {
			get { return "Totalna Stanica"; }
		}
			
		public string ConnectDevice {
			get { return "Povezivanje uređaja"; }
		}
			
		/// <summary>
		/// All three of these texts end in a colon, introducing a device list that is not part of
		/// the string.
		/// </summary>
		public string IMCurrentlySupportsUpdateOfOptionsOfFollowingDevices {
			get { return "Installation Manager trenutno podržava ažuriranje građenog softvera na sljedeće uređaje:"; }
		}
			
		public string IMCurrentlySupportsFullUpdateOfFollowingDevices {
			get { return "Installation Manager trenutno podržava ažuriranje ugrađenog softvera i opcija na sljedeće uređaje:"; }
		}
			
		public string IMCurrentlySupportsFirmwareUpdateOfFollowingDevices {
			get { return "Installation Manager trenutno podržava ažuriranje građenog softvera na sljedeće uređaje:"; }
		}
			
		public string ToDownloadDeviceFirmwareForLaterUse {
			get { return "Napomena: Da biste preuzeli ugrađeni softver za kasniju uporabu kliknite na gumb za preuzimanje u gornjem desnom kutu."; }
		}
			
		public string ConnectingToSXSeriesInstrument {
			get { return "Spajanje na instrument SX serije..."; }
		}
			
		public string InstrumentName {
			get { return "Ime instrumenta"; }
		}
			
		public string UpdatingNextSeriveDate {
			get { return "Ažuriranje datuma sljedećeg servisa..."; }
		}
			
		public string UpdatingHardwareWarrantyDate {
			get { return "Ažuriranje datuma jamstva za hardver..."; }
		}
			
		public string UpdatingInstrumentOptions {
			get { return "Ažuriranje opcija instrumenta..."; }
		}
			
		public string SearchingForInstrument {
			get { return "Traženje instrumenta..."; }
		}
			
		public string ConnectedToInstrument {
			get { return "Povezivanje na instrument"; }
		}
			
		public string Started {
			get { return "Pokrenut"; }
		}
			
		public string Canceling {
			get { return "Otkazivanje"; }
		}
			
		public string UpdatingFirmware {
			get { return "Ažuriranje ugrađenog softvera..."; }
		}
			
		/// <summary>
		/// Two slots, the current step first and then the total: 2 and 5 give "Ažuriranje firmvera
		/// - Korak 2 od 5...". Reversed arguments would read as step 5 of 2.
		/// </summary>
		public string UpdatingFirmwareStep {
			get { return "Ažuriranje firmvera - Korak {0} od {1}..."; }
		}
			
		public string InternalRadio {
			get { return "Interni radio"; }
		}
			
		public string NetworkID {
			get { return "ID Mreže"; }
		}
			
		public string OpticalAndScanning {
			get { return "Optika i skeniranje"; }
		}
			
		public string CheckingForUpdatedDeviceDrivers {
			get { return "Provjera ažuriranih upravljačkih programa uredaja...";}
		}
			
		public string MadeInChina {
			get { return "Napravljena u Kini"; }
		}
			
		public string LicenseAgreement {
			get { return "Ugovor o licenci"; }
		}
			
		public string PleaseReviewLicenseTermsBeforeInstalling {
			get { return "Prije instaliranja pregledaj uvjete licence"; }
		}
			
		public string IAcceptTermsOfLicenseAgreement {
			get { return "Prihvaćam uvjete Ugovora o licenci"; }
		}
			
		public string Certificates {
			get { return "Certifikat(i)"; }
		}
			
		public string InstallingFirmware {
			get { return "Instaliranje firmvera..."; }
		}
			
		public string UnableToApplyOptionKeyToInstrument {
			get { return "Nije moguće primijeniti ključ opcije na instrument"; }
		}
			
		public string UnableToSetVariableOnInstrument {
			get { return "Nije moguće postaviti varijablu na instrument"; }
		}
			
		public string InstrumentCommunicationsDriverNotInstalled {
			get { return "Upravljački program za komunikaciju s instrumentima nije instaliran"; }
		}
			
		public string Disconnecting {
			get { return "Prekid veze"; }
		}
			
		public string InstallingOptions {
			get { return "Instaliranje opcija..."; }
		}
			
		public string CheckingOptions {
			get { return "Provjera opcija..."; }
		}
			
		public string SelectFolderToDownloadCertificateFilesTo {
			get { return "Odaberi mapu za preuzimanje certifikata"; }
		}
			
		public string InvalidTermedLicenseCannotBeAppliedToTheDevice {
			get { return "Nevažeća označena licenca ne može se primijeniti na uređaj."; }
		}
			
		public string ProblemSettingInstallDate {
			get { return "Došlo je do problema pri postavljanju datuma instaliranja."; }
		}
			
		public string ConnectingToInstrument {
			get { return "Spajanje s instrumentom..."; }
		}
			
		public string ConfigurationState {
			get { return "Status konfiguracije"; }
		}
			
		public string HorizontalAngularAccuracy {
			get { return "Horizontalna kutna točnost"; }
		}
			
		public string VerticalAngularAccuracy {
			get { return "Vertikalna kutna točnost"; }
		}
			
		/// <summary>
		/// One slot for the serial number: "123" gives "... za serijski broj 123, jer ...".
		/// </summary>
		public string UnableToGenerateCertificateNoConfigurationApplied {
			get { return "Nije moguće generirati certifikat za serijski broj {0}, jer na uredaj nije primijenjena konfiguracija."; }
		}
			
		/// <summary>
		/// One slot in the first sentence and a question after \r\n\r\n. The question does not
		/// repeat the serial number, so the argument appears only once.
		/// </summary>
		public string SerialNumberIsLicensedForADifferentConfiguration {
			get { return "Serijski broj {0} licenciran je za drugačiju konfiguraciju od one koja je već primijenjena na uredaju.\r\n\r\nŽelite li nastaviti i generirati certifikat za konfiguraciju već primijenjenu na instrumentu?"; }
		}
			
		public string CheckingForConfigurationCertificate {
			get { return "Provjera konfiguracijskog certifikata..."; }
		}
			
		public string CheckingForServiceCertificate {
			get { return "Provjera servisnog certifikata..."; }
		}
			
		/// <summary>
		/// Each of these three texts takes only the serial number, placed at the end, and none adds
		/// a period after it.
		/// </summary>
		public string ErrorDownloadingConfigurationCertificate {
			get { return "Pogreška pri preuzimanju konfiguracijskog certifikata za serijski broj {0}"; }
		}
			
		public string ErrorDownloadingServiceCertificate {
			get { return "Pogreška pri preuzimanju certifikata usluge za serijski broj {0}"; }
		}
			
		public string NoCertificatesAreAvailableForSerialNumber {
			get { return "Nema dostupnih certifikata za serijski broj {0}"; }
		}
			
		public string Configured {
			get { return "Konfiguriran"; }
		}
			
		public string NotConfigured {
			get { return "Nije konfiguriran"; }
		}
			
		public string SoftkeyUninstall {
			get { return "Deinstaliraj"; }
		}
			
		/// <summary>
		/// One slot for the minimum firmware version, just before the final period: "5.10" gives
		/// "... verzija firmvera je 5.10.".
		/// </summary>
		public string FirmwareTooOldToSupportSubscriptionLicenses {
			get { return "Firmware je prestar za podršku pretplatnickim licencama. Minimalno potrebna verzija firmvera je {0}."; }
		}
			
		public string ANewerFirmwareVersionIsRequiredToBeInstalled {
			get { return "Potrebno je da bude instalirana novija verzija firmvera.\r\n\r\nMolimo odabrati i instalirati noviju verziju. Pokušaj instaliranja verzije prije programiranog ograničenja za vraćanje na stariju verziju će uzrokovati da prijemnik prijeđe u način rada Monitor.⏎\r\n\r\nObratite se ovlaštenom prodavaču ako vam je jamstvo isteklo, a novija verzija firmvera nije dostupna za odabir za instalaciju."; }
		}
			
		public string ANewerFirmwareVersionIsRequiredToBeInstalledOnTheDevice {
			get { return "Novija verzija firmvera potrebna je za instalaciju na {0}."; }
		}
			
		public string EM130RadioModule {
			get { return "EM130 radio modul"; }
		}
			
		/// <summary>
		/// The one-minute estimate is fixed in the literal rather than passed in.
		/// </summary>
		public string ResettingReceiverToFactoryDefault {
			get { return "Vraćanje prijamnika na tvorničke postavke. Ovo može potrajati do 1 minute. Molimo pričekajte..."; }
		}
			
		public string ApplyingRadioConfiguration {
			get { return "Primjena radijske konfiguracije..."; }
		}
			
		public string UnableToApplyRadioConfigurationToDevice {
			get { return "Nije moguće primijeniti konfiguraciju radija na uređaj"; }
		}
			
		public string UnableToReadInformationFromInstrument {
			get { return "Nije moguće očitati informacije instrumenta"; }
		}
			
		public string DisconnectedFromInstrument {
			get { return "Odspojen od instrumenta"; }
		}
			
		public string RetrievingSystemInformationFromInstrument {
			get { return "Dohvaćanje informacija o sustavu s instrumenta..."; }
		}
			
		public string ConnectingToDevice {
			get { return "Povezivanje s uređajem..."; }
		}
			
		/// <summary>
		/// No slot. Like the receiver firmware warnings, the body and the closing question are
		/// separated by \r\n\r\n.
		/// </summary>
		public string UpdateDeviceFirmwareWarningMessage {
			get { return "Upravo ćete ažurirati firmver. Nemojte isključivati uređaj niti ga iskopčavati iz struje tijekom ažuriranja.\r\n\r\nŽelite li nastaviti?"; }
		}
			
		public string RetrievingDeviceInformation {
			get { return "Dohvaćanje informacija o uređaju..."; }
		}
			
		public string FailedToSetTheDefaultSettings {
			get { return "Postavljanje zadanih postavki u izvornom profilu nije uspjelo."; }
		}
			
		public string ValidatingDeviceFirmware {
			get { return "Provjera valjanosti firmvera uređaja..."; }
		}
			
		public string Radio {
			get { return "Radio"; }
		}
			
		public string Accessories {
			get { return "Dodaci"; }
		}
			
		public string RTXStatus {
			get { return "RTX status"; }
		}
			
		/// <summary>
		/// RTXActive and RTXExpired are the two status words of this group. RTXExpired is the same
		/// word as Expired but starts with a capital letter.
		/// </summary>
		public string RTXActive {
			get { return "Aktivno"; }
		}
			
		public string RTXExpired {
			get { return "Isteklo"; }
		}
			
		/// <summary>
		/// Like the other expiry labels, this holds no date slot, so the date itself has to be
		/// displayed next to the label rather than inside it.
		/// </summary>
		public string LicenseExpiryDate {
			get { return "Datum isteka licence"; }
		}
	}
}
