/*
 * Supplies fixed Romanian text for an installer's messages, labels, prompts and progress lines.
 * Each property of LocalisedTranslationManager returns a string literal, and the class holds no
 * fields or state, so properties can be read in any order and any number of times. Texts that
 * contain {0} or {1} are composite format strings: String.Format replaces each item with the
 * argument at that index, throws FormatException when fewer arguments are given than the highest
 * index needs, and ignores extra arguments. Texts that contain $(ProductFullName) carry a token
 * that String.Format leaves as it is. Three properties describe the translation itself: two
 * language names and a culture name.
 */
using System;

namespace Brimeto.InstallManager.Installer
{
	/// <summary>
	/// Having no access modifier, the class is internal to its assembly. It has only read-only
	/// instance properties and no constructor of its own, so callers need an instance, and every
	/// instance returns the same texts.
	/// </summary>
	class LocalisedTranslationManager
	{
		public string Yes
		{
			get { return "Da"; }
		}
		public string No
		{
			get { return "Nu"; }
		}
		/// <summary>
		/// The Softkey properties return single button words with no format items. Several longer
		/// messages below quote these same words as the buttons to press, so changing one of them
		/// means changing the quoted word in those messages too.
		/// </summary>
		public string SoftkeyCancel
		{
			get { return "Anulare"; }
		}
		public string SoftkeyClose
		{
			get { return "Inchide"; }
		}
		public string SoftkeyFinish
		{
			get { return "Incheiere"; }
		}
		public string SoftkeyOk
		{
			get { return "OK"; }
		}
		public string Error
		{
			get { return "Eroare"; }
		}
		public string UnknownError
		{
			get { return "Eroare necunoscuta"; }
		}
		public string Offline
		{
			get { return "Deconectat"; }
		}
		/// <summary>
		/// Both this property and TranslatedLanguageEnglishName return the same English word. As a
		/// result, a list built from either property shows identical text, and neither gives the
		/// language's own name.
		/// </summary>
		public string TranslatedLanguage
		{
			get { return "Romanian"; }
		}
		public string TranslatedLanguageEnglishName
		{
			get { return "Romanian"; }
		}
		/// <summary>
		/// "ro" is the two-letter neutral culture name, which CultureInfo resolves to Romanian with
		/// no region. Any lookup keyed on a region-specific name would not equal this value as a
		/// plain string.
		/// </summary>
		public string TranslatedCulture
		{
			get { return "ro"; }
		}
		/// <summary>
		/// {0} appears twice, once in the sentence and once as the log file stem, so one argument
		/// fills both. With {0} = "Setup", the file named is 'Setup.log'. {1} comes directly after
		/// the first sentence's full stop with no space, so the second argument is the only thing
		/// between the two sentences. With a single argument, String.Format throws FormatException.
		/// </summary>
		public string AppHasEncounteredAnError
		{
			get { return "Aplicatia {0} a inregistrat o eroare. {1}Va rugam sa trimiteti la distribuitorul Brimeto local fisierul '{0}.log' impreuna cu o descriere a ultimelor comenzi efectuate ce au provocat aparitia acestei erori."; }
		}
		public string ApplicationsWillBeUninstalled
		{
			get { return "Următoarele aplicații vor fi dezinstalate înainte de a continua să instalați software-ul"; }
		}
		/// <summary>
		/// The % after {0} is a literal character, not a numeric percent specifier, so the value is
		/// inserted as given and is not multiplied by 100. With 85 the result is "Acumulator 85%",
		/// while 0.85 would show as a fraction, so the argument must already be a whole percentage.
		/// </summary>
		public string BatteryPercent
		{
			get { return "Acumulator {0}%"; }
		}
		public string Browse
		{
			get { return "Navigare..."; }
		}
		/// <summary>
		/// Completed ends in a full stop and takes no argument, unlike the progress texts that
		/// follow, which end in an ellipsis. It can therefore be shown directly as a final status.
		/// </summary>
		public string Completed
		{
			get { return "Finalizat."; }
		}
		public string ComputerRestartRequired
		{
			get { return "Este necesara restartarea calculatorului"; }
		}
		public string ConnectedToNonSupportedDevice
		{
			get { return "Conectat la dispozitiv incompatibil."; }
		}
		/// <summary>
		/// These copy and convert progress texts have no format items, so they carry no file name
		/// or count. Any detail about the current file has to be shown beside them rather than
		/// inside them.
		/// </summary>
		public string ConvertingFiles
		{
			get { return "Convertire fisiere..."; }
		}
		public string CopyingDataFilesFromDevice
		{
			get { return "Copiere fisiere din dispozitiv..."; }
		}
		public string CopyingDataFilesToDevice
		{
			get { return "Copiere fisiere in dispozitiv..."; }
		}
		public string CopyingToDevice
		{
			get { return "Copiere in dispozitiv..."; }
		}
		public string CreateCustomDataFolder
		{
			get { return "Creare folder de date adițional"; }
		}
		public string CreateFolder
		{
			get { return "Creare folder"; }
		}
		/// <summary>
		/// Each \r\n\r\n pair leaves a blank line between the two paragraphs. The escaped \" marks
		/// put literal double quotes around the option name it refers the user to. The paragraph
		/// layout only appears in a control that wraps lines and honours CR LF breaks.
		/// </summary>
		public string CustomDataFolderInformation
		{
			get { return "Creați un folder care să conțină fișiere de date adiționale pentru a fi transferate la controler ca parte din instalări de software, actualizări, sau la cerere.\r\n\r\nAdministrați transferul folderelor și care anume foldere, folosind opțiunea \"Încărcare foldere de date adiționale\" de la tab-ul \"Instalare Actualizări\"."; }
		}
		public string DeletingDataFilesOnDevice
		{
			get { return "Stergere fisiere din aparat..."; }
		}
		/// <summary>
		/// {0} is used twice and {1} once. The first argument names the product in both sentences,
		/// and the second fills the version that cannot be installed, so the order is product then
		/// version. Swapping them puts the version where the product name belongs in two places.
		/// </summary>
		public string DowngradeInstructions
		{
			get { return "{0} versiunea {1} nu poate fi instalată.\r\n\r\nO versiune mai nouă {0} este deja instalată și trebuie dezinstalată înainte de a continua.\r\n\r\nFaceți click pe 'More information' pentru instrucțiuni de instalare a unei versiuni mai vechi a software-ului."; }
		}
		/// <summary>
		/// This message takes only the product, as {0}, and has no version item. A version passed
		/// as a second argument, as DowngradeInstructions expects, is silently ignored here.
		/// </summary>
		public string ANewerVersionIsAlreadyInstalled
		{
			get { return "O versiune mai nouă {0} este deja instalată și trebuie dezinstalată, împreună cu toate fișierele de limbă, înainte de a continua."; }
		}
		public string Domain
		{
			get { return "Domeniu"; }
		}
		public string DoNotShowDialogAgain
		{
			get { return "Nu mai afisa acest dialog."; }
		}
		public string Download
		{
			get { return "Descărcare"; }
		}
		public string DownloadComplete
		{
			get { return "Descărcare completă."; }
		}
		public string DownloadingInProgress
		{
			get { return "Descarcare..."; }
		}
		public string DownloadingJobConverters
		{
			get { return "Descarcare convertor fisier..."; }
		}
		public string DoYouWantToContinue
		{
			get { return "Doriti sa continuati?"; }
		}
		/// <summary>
		/// $(ProductFullName) is not a format item, because only braces start one. String.Format
		/// therefore copies the token through unchanged, and the product name appears only where
		/// this token itself is replaced.
		/// </summary>
		public string EnsuringTAIMUpToDate
		{
			get { return "Verificare versiune program $(ProductFullName)."; }
		}
		/// <summary>
		/// The one format item follows the colon. String.Format inserts the argument's ToString
		/// text, or its IFormattable text under the current culture, so a version object appears in
		/// its own formatting.
		/// </summary>
		public string ExistingVersion1
		{
			get { return "Versiune existenta: {0}"; }
		}
		public string FailedToContactUpdatesServer
		{
			get { return "Accesarea server-ului pentru actualizare a esuat."; }
		}
		public string FailedToCopyLicenseToDevice
		{
			get { return "Copierea licentei a esuat."; }
		}
		/// <summary>
		/// {0} names the place the copy failed to reach, in the middle of the first sentence. The
		/// second sentence has no item, so the whole text needs exactly one argument.
		/// </summary>
		public string FailedToCopyBrimetoDataFilesCheckYourSettings
		{
			get { return "Eșuare la copierea fișierelor Brimeto Data pe {0}. Verificați setările."; }
		}
		public string GettingLicenseFile
		{
			get { return "Instalare fisier licenta..."; }
		}
		public string GettingListOfAvailableProducts
		{
			get { return "Se obține lista produselor disponibile..."; }
		}
		public string GettingListOfAvailableVersions
		{
			get { return "Obținere listă versiuni disponibile..."; }
		}
		public string GettingListOfUpdates
		{
			get { return "Extragerea listei cu actualizari..."; }
		}
		public string GettingServerInformation
		{
			get { return "Extragere informatii server..."; }
		}
		public string InstallationAborted
		{
			get { return "Instalare anulata."; }
		}
		public string InstallationComplete
		{
			get { return "Instalare completa."; }
		}
		public string Installing
		{
			get { return "Instalare..."; }
		}
		/// <summary>
		/// This text carries the same $(ProductFullName) token as EnsuringTAIMUpToDate and no brace
		/// item. String.Format with no arguments returns it unchanged, so any step that fills the
		/// token must handle this text as well.
		/// </summary>
		public string InstallingProduct
		{
			get { return "Instalare $(ProductFullName)..."; }
		}
		public string InvalidSoftwareConfiguration
		{
			get { return "Server-ul a realizat un fisier invaldi de configurare software pentru dispozitivul Dvs. Va rugam contactati asistenta tehnica de la Brimeto."; }
		}
		public string LicenseNotFoundContinueQuestion
		{
			get { return "Licenta pentru acest dispozitiv nu a fost gasită. Dacă alegeți să continuați veți avea posibilitatea să instalați software-ul pe dispozitiv dar nu va functiona corect pană când se va încărca o licență validă pe dispozitiv."; }
		}
		public string LicenseUnavailable
		{
			get { return "Licenta indisponibila."; }
		}
		public string LogFile
		{
			get { return "Fișier înregistrare"; }
		}
		public string MoreInformation
		{
			get { return "Informații suplimentare"; }
		}
		public string NoSoftwareConfiguration
		{
			get { return "Server-ul nu a realizat un fisier de configurare software pentru dispozitivul Dvs. Va rugam contactati asistenta tehnica de la Brimeto."; }
		}
		public string NotConnected
		{
			get { return "Neconectat"; }
		}
		public string NotInstalled
		{
			get { return "Nu a fost instalat."; }
		}
		public string NoUpdatesAvailable
		{
			get { return "In acest moment nu sunt actualizari valabile."; }
		}
		public string NoUpdatesAvailableYourDevice
		{
			get { return "Nu sunt versiuni mai noi. Dispozitivul este actualizat."; }
		}
		public string Online
		{
			get { return "Conectat"; }
		}
		public string Open
		{
			get { return "Deschide..."; }
		}
		public string OverwriteExistingFiles
		{
			get { return "Suprascriere fișiere existente"; }
		}
		public string Password
		{
			get { return "Parolă"; }
		}
		public string Product
		{
			get { return "Produs"; }
		}
		public string ProxyServerRequiresAuthentication
		{
			get { return "Serverul necesita autentificare"; }
		}
		/// <summary>
		/// Each Ready text puts the $(ProductFullName) token in a first line, then a single \r\n,
		/// then a selection prompt that ends in a colon. The token is not a format item, so
		/// String.Format does not fill the product name in.
		/// </summary>
		public string ReadyToDownloadFirmware
		{
			get { return "Gata de descărcărcat firmware $(ProductFullName).\r\nSelectați versiunea firmware de descărcat:"; }
		}
		public string ReadyToInstallSoftware
		{
			get { return "Pregatit pentru instalare suită software $(ProductFullName).\r\nSelectați aplicațiile pe care doriți să le instalați:"; }
		}
		public string ReadyToInstallFirmware
		{
			get { return "Pregătit pentru instalare suită firmware $(ProductFullName).\r\nSelectați versiunea firmware pe care doriți să o instalați:"; }
		}
		public string ReadyToInstallLicenses
		{
			get { return "Pregătit de instalat licențe $(ProductFullName).\r\nSelectați licențe de instalat:"; }
		}
		public string ReadyToInstallOptions
		{
			get { return "Gata de instalat opțiunile $(ProductFullName).\r\nSelectați opțiunile de instalare:"; }
		}
		public string ReleaseNotes
		{
			get { return "Note de lansare produs"; }
		}
		public string ResettingDevice
		{
			get { return "Resetare aparat."; }
		}
		/// <summary>
		/// {0} and {1} are the labels of two buttons, restart now and restart later, in that order.
		/// Given the Yes and No texts, the result reads "Apasati Da pentru restartarea imediata sau
		/// Nu pentru o restartare ulterioara." Passing them in the opposite order swaps the
		/// meanings of the two buttons.
		/// </summary>
		public string RestartRequired
		{
			get { return "Pentru finalizarea instalarii este necesara restartarea calculatorului. Apasati {0} pentru restartarea imediata sau {1} pentru o restartare ulterioara."; }
		}
		public string SelectAppsToInstall
		{
			get { return "Selectati aplicatiile pentru instalare."; }
		}
		public string SelectFolderToDownloadInstallFilesTo
		{
			get { return "Selectați folderul unde doriți să descărcați fișierul de instalare"; }
		}
		/// <summary>
		/// One argument, the product, follows the fixed words directly. This text has no trailing
		/// ellipsis or full stop, so none is added after the product name.
		/// </summary>
		public string SelectingProduct
		{
			get { return "Se selectează produs {0}"; }
		}
		public string SelectingVersion
		{
			get { return "Selectare versiune..."; }
		}
		public string ServerIsCurrentlyDown
		{
			get { return "Server-ul se afla momentan in revizie tehnica. Va rugam incercati mai tarziu."; }
		}
		public string SoftkeyHelp
		{
			get { return "Help"; }
		}
		public string Controller
		{
			get { return "Unitate de control"; }
		}
		public string SourceLocation
		{
			get { return "Locație sursă"; }
		}
		public string Receiver
		{
			get { return "Receptor"; }
		}
		public string NewFolder
		{
			get { return "Folder nou"; }
		}
		public string ThereWasAProblemDownloading
		{
			get { return "Descarcarea fisierului pentru update a fost intrerupta. Va rugam verificati conexiunea internet."; }
		}
		public string ThereWasAProblemEstablishingTrustedConnection
		{
			get { return "Nu se poate stabili o conexiune fiabilă la actualizările serverului. Verificați dacă dispozitivul are data și timpul configurate corect."; }
		}
		public string ThisDeviceNotRegistered
		{
			get { return "Momentan aparatul nu este inregistrat la o anumita organizatie. Va rugam contactati Brimeto reprezentantul zonal pentru asistenta."; }
		}
		/// <summary>
		/// The single item follows the colon, the same layout as ExistingVersion1. With "X" the
		/// result is "Instalare: X".
		/// </summary>
		public string ToInstall1
		{
			get { return "Instalare: {0}"; }
		}
		public string UnableToDisplayHelp
		{
			get { return "Fisierul Help nu poate fi atasat"; }
		}
		public string UnableToFindOfflineInstallFiles
		{
			get { return "Imposibil de găsit informații de instalare despre acest dispozitiv. Asigurați-vă că pachetul offline pentru acest dispozitiv a fost creat."; }
		}
		public string UnableToRetrieveLicenseFile
		{
			get { return "Nu se poate obtine fisierul cu licenta pentru dispozitivul Dvs. Va rugam contactati Brimeto reprezentantul zonal pentru asistenta."; }
		}
		public string Unavailable
		{
			get { return "Indisponibil"; }
		}
		public string UninstallApplications
		{
			get { return "Dezinstalare aplicații"; }
		}
		public string UninstallInstructions
		{
			get { return "Asigurați-vă că toate aplicațiile de pe dispozitiv sunt închise înainte de a continua. Verificați mesajele dispozitivului pe durata procesului de dezinstalare."; }
		}
		public string Uninstalling
		{
			get { return "Se dezinstalează..."; }
		}
		public string UpdateCanceled
		{
			get { return "Actualizare anulata."; }
		}
		public string UpdateOfYourDeviceFailed
		{
			get { return "Actualizare esuata pentru dispozitivul Dvs."; }
		}
		public string Username
		{
			get { return "Utilizator"; }
		}
		/// <summary>
		/// {0} appears in both sentences, so one argument naming the program fills both places.
		/// With "X" the text contains "...inchiderea programului X. In asteptare pentru inchiderea
		/// aplicatiei X...".
		/// </summary>
		public string WaitingForBrimetoLauncherClose
		{
			get { return "Instalarea nu poate continua pana la inchiderea programului {0}. In asteptare pentru inchiderea aplicatiei {0}..."; }
		}
		public string YourDeviceIsUpToDate
		{
			get { return "Dispozitivul este actualizat si pregatit pentru utilizare."; }
		}
		/// <summary>
		/// The single {0} holds the minimum version and sits just before the closing full stop.
		/// With 5 the text ends "Versiunea minima este 5."
		/// </summary>
		public string YourDeviceOSTooOldMinimumVersion1
		{
			get { return "Sistemul de operare este prea vechi. Versiunea minima este {0}."; }
		}
		public string YourSoftwareInstalled
		{
			get { return "Programul a fost instalat cu succes dar unitatea de control trebuie activata pentru obtinerea unei licente valide. Contactati distribuitorul Brimeto local."; }
		}
		public string Warning
		{
			get { return "Atentie"; }
		}
		public string MenuAbout
		{
			get { return "Despre"; }
		}
		public string AboutProduct
		{
			get { return "Despre"; }
		}
		public string Version
		{
			get { return "Versiune"; }
		}
		public string ComputerUniqueID
		{
			get { return "ID unic computer"; }
		}
		public string SerialNumber
		{
			get { return "Numar serie"; }
		}
		public string Computer
		{
			get { return "Computer"; }
		}
		public string ThirdPartyWindowsComputer
		{
			get { return "Computer Windows"; }
		}
		public string Install
		{
			get { return "Instalati"; }
		}
		public string Register
		{
			get { return "Inregistrare"; }
		}
		/// <summary>
		/// {0} is the free space and {1} the recommended minimum. Both are already in megabytes,
		/// because "Mb" follows each item directly. With 120 and 500 the text begins "Spațiul
		/// disponibil pe discul dispozitivului este 120Mb.  Minimul recomandabil este 500Mb."
		/// Without a format provider, a fractional value uses the current culture's decimal
		/// separator. The text ends in a question, so it needs a yes or no answer.
		/// </summary>
		public string LowDeviceDiskSpaceMessage
		{
			get { return "Spațiul disponibil pe discul dispozitivului este {0}Mb.  Minimul recomandabil este {1}Mb.\r\n\r\nDacă este insuficient spațiu liber pe discul dispozitivului unele componente ar putea să nu fie instalate și datele existente ar putea să nu fie copiate din nou pe dispozitiv.\r\n\r\nDoriți să continuați în acest caz?"; }
		}
		/// <summary>
		/// {0} is followed by "GB", not "Mb" as in LowDeviceDiskSpaceMessage. A size shared between
		/// the two messages must be converted, and 10 yields "cel puțin 10 GB".
		/// </summary>
		public string LowHostDiskSpaceWarning
		{
			get { return "Scade spațiul disponibil pe disk. Recomandăm să aveți disponibili cel puțin {0} GB pentru instalare.\r\n\r\nDoriți să continuați?"; }
		}
		public string NoLanguageSelectedWarning
		{
			get { return "Nicio lingvistică selectată. Software-ul se va instala fără niciun fișier de asistență.\r\n\r\nDoriți să continuați?"; }
		}
		/// <summary>
		/// {0} comes first, ahead of the fixed words, so the argument becomes the start of the
		/// title. With "X" the result is "X Actualizare Date".
		/// </summary>
		public string IMDataUpgradeTitle
		{
			get { return "{0} Actualizare Date"; }
		}
		/// <summary>
		/// {0} completes the phrase saying when the upgrade was interrupted and is followed
		/// directly by a full stop. {1} comes straight after that full stop with no space, so the
		/// second argument is the only separator before the closing question.
		/// </summary>
		public string IMDataUpgradeMessage
		{
			get { return "Actualizarea controlerului conectat de la acest calculator a fost întreruptă pe {0}.{1}Doriți să actualizați și să instalați fișierele de date descărcate anterior?"; }
		}
		/// <summary>
		/// {0} is the file name and is followed by a space. With "a.txt" the result is "Fișier:
		/// a.txt nu este în setul de fișiere."
		/// </summary>
		public string File1NotInFileSet
		{
			get { return "Fișier: {0} nu este în setul de fișiere."; }
		}
		/// <summary>
		/// {0} is the file that failed, and a full stop comes right after it. An argument that
		/// already ends in a full stop therefore shows two in a row.
		/// </summary>
		public string FailedToDownloadFile1
		{
			get { return "Eșuare descărcare fișier: {0}."; }
		}
		public string UnableToSetRequestedVersion
		{
			get { return "Imposibil a obține actualizări pentru versiunea cerută. Contactați reprezentantul Brimeto pentru asistență. "; }
		}
		public string Settings
		{
			get { return "Setari"; }
		}
		/// <summary>
		/// The product is the single argument. This text only recommends uninstalling the demo,
		/// while ThereIsAlreadyADemoVersionInstalled also names the buttons to press.
		/// </summary>
		public string APreviousDemoVersionIsAlreadyInstalled
		{
			get { return "O versiune demo anterioară a lui {0} este deja instalată. Este recomandabil să o dezinstalați înainte de a continua."; }
		}
		public string UnableToCreateDemonstration
		{
			get { return "Imposibil de creat demonstrație pentru {0}"; }
		}
		public string CreateDemoLicenses
		{
			get { return "Creare licențe demo"; }
		}
		public string NoDemonstrationsAvailableToClaimForThisDevice
		{
			get { return "Nicio demonstație disponibilă la solicitarea pentru acest dispozitiv."; }
		}
		/// <summary>
		/// {0} fills both mentions of the product. The quoted buttons 'Dezinstalare' and 'OK' are
		/// the SoftkeyUninstall and SoftkeyOk texts, so these instructions stay correct only while
		/// those properties keep the same words.
		/// </summary>
		public string ThereIsAlreadyADemoVersionInstalled
		{
			get { return "Există deja o versiune demo a lui {0} instalată.\r\n\\nSunteți gata să instalați o versiune licențiată a lui {0}, de aceea este recomandat ca versiunea demo să fie dezinstalată înainte de a continua.\r\n\r\nApăsați 'Dezinstalare' pentru a dezinstala versiunea demo a software-ului sau apăsați 'OK' pentru a continua fără dezinstalare."; }
		}
		/// <summary>
		/// The argument order matches DowngradeInstructions: product as {0}, used twice, then
		/// version as {1}. The text quotes 'Dezinstalare', which is the SoftkeyUninstall text, as
		/// the button that starts the automatic uninstall.
		/// </summary>
		public string DowngradeInstructionsWithAutomaticUninstall
		{
			get { return "{0} versiune {1} nu poate fi instalată.\r\n\r\nO versiune mai nouă a lui {0} este deja instalată și aceasta trebuie să fie dezinstalată inainte de a continua.\r\n\r\nApăsați 'Dezinstalare' pentru a dezinstala automat versiunea curentă a software-ului.\r\n\r\nATENȚIE: Datele din fișierul Brimeto Data nu vor fi degradate așa că ar putea să nu mai fie compatibile cu versiunea de instalat."; }
		}
		public string CreateDemo
		{
			get { return "Creare demo"; }
		}
		/// <summary>
		/// {0} is the product and is followed directly by the full stop. With "X" the result is
		/// "Acest dispozitiv nu este licențiat pentru X."
		/// </summary>
		public string ThisDeviceIsNotLicensedForProduct
		{
			get { return "Acest dispozitiv nu este licențiat pentru {0}."; }
		}
		public string IfYouExpectThisDeviceToAlreadyBeLicensedForProductContactBrimetoDistributor
		{
			get { return "Dacă vă așteptați ca acest dispozitiv să fie deja licențiat pentru {0}, atunci contactați Distribuitor."; }
		}
		/// <summary>
		/// The button this text says to use, Conectare, is the SoftkeySignIn text. {0} is filled
		/// once, with the product.
		/// </summary>
		public string IfYouWantToInstallADemonstrationVersionOfProduct
		{
			get { return "Dacă doriți să instalați o versiune de demonstrație a lui {0}, folosiți butonul Conectare de mai jos utilizând Brimeto ID. Dacă nu aveți un Brimeto ID puteți crea unul de la ecranul de Conectare."; }
		}
		/// <summary>
		/// {0} appears twice, once for the demo licences and once for the software. One product
		/// argument fills both places.
		/// </summary>
		public string OnceYouAreSignedInYouCanCreateADemoLicense
		{
			get { return "Odată ce v-ați conectat puteți crea {0} licențe demo, apoi instalați software-ul {0}."; }
		}
		/// <summary>
		/// The trailing \r\n means that, when this text is joined in front of another message, the
		/// next message starts on a new line without the caller adding a break.
		/// </summary>
		public string DemoLicenseOnlySupportsTA201810OrLater
		{
			get { return "Această licență demo acceptă numai instalarea versiunii Brimeto Access 2018.10 sau mai recentă.\r\n"; }
		}
		public string DemoLicensesAreFullyFunctional
		{
			get { return "Licențele Demo sunt complet funcționale și permit conectări la receptoarele GNSS și la stațiile totale pentru de 30 zile. După această perioadă vă puteți ’conecta’ numai la simulatorul GNSS și la instrumentele Manuale. Puteți stoca observațiile unui job numai pentru 30 de zile, totuși se pot deschide și revizui job-uri mai mari create pe alte sisteme."; }
		}
		public string CreateLicense
		{
			get { return "Creare licență"; }
		}
		public string EnableApplication
		{
			get { return "Activare"; }
		}
		public string EnableInstall
		{
			get { return "Activare instalare"; }
		}
		public string GettingListOfAdditionalApplications
		{
			get { return "Se obține lista aplicațiilor adiționale..."; }
		}
		/// <summary>
		/// This text is for a single day and has no format item, so it needs no argument.
		/// NDaysRemaining below takes the count instead. Choosing between the two is left to the
		/// caller.
		/// </summary>
		public string OneDayRemaining
		{
			get { return "A mai rămas o singură zi"; }
		}
		/// <summary>
		/// The count is {0}. With 12 the result is "12 zile rămase". String.Format does not treat 1
		/// as a special case, so a count of 1 gives "1 zile rămase" unless OneDayRemaining is used.
		/// </summary>
		public string NDaysRemaining
		{
			get { return "{0} zile rămase"; }
		}
		/// <summary>
		/// This text is the same as NDaysRemaining without the "remaining" word. With 30 the result
		/// is "30 zile".
		/// </summary>
		public string NDays
		{
			get { return "{0} zile"; }
		}
		/// <summary>
		/// Expired is in lower case, while RTXExpired further down is capitalised. They are
		/// separate properties, so changing one does not change the other.
		/// </summary>
		public string Expired
		{
			get { return "expirat"; }
		}
		public string CreatingLicenses
		{
			get { return "Se crează licență pentru aplicații adiționale..."; }
		}
		public string SelectAdditionalApplications
		{
			get { return "Selectați aplicații adiționale pentru a le crea licență:"; }
		}
		public string SelectApplicationsToEnableForInstalling
		{
			get { return "Selectare aplicații de activat pentru instalare:"; }
		}
		public string UnableToCreateLicense
		{
			get { return "Imposibil a crea licență pentru aplicații adiționale. Contactați asistență Brimeto."; }
		}
		public string Trials
		{
			get { return "Probări"; }
		}
		public string Partners
		{
			get { return "Parteneri"; }
		}
		public string SupportingApplications
		{
			get { return "Aplicații ajutătoare"; }
		}
		public string DeviceNotLicensedForUpdates
		{
			get { return "Acest dispozitiv nu apare să aibă licență pentru nicio actualizare software. Contactați asistență Brimeto."; }
		}
		/// <summary>
		/// The quoted button word 'Toate' is the ShowAll text. Keeping the two equal keeps the
		/// instruction pointing at a real button label.
		/// </summary>
		public string DeviceNotLicensedShowAllProducts
		{
			get { return "Dispozitivul nu este licențiat pentru niciun product. Apăsați 'Toate' pentru a vizualiza toate produsele."; }
		}
		public string RequiresExtendedWarranty
		{
			get { return "Necesită garanție extinsă"; }
		}
		public string CreateAnAccount
		{
			get { return "Creați un cont"; }
		}
		public string UsernameEmail
		{
			get { return "Email"; }
		}
		public string ForgotPassword
		{
			get { return "Ați uitat parola?"; }
		}
		public string SoftkeySignIn
		{
			get { return "Conectare"; }
		}
		public string BrimetoCentralAuthenticationService
		{
			get { return "Brimeto Central Authentication Service"; }
		}
		/// <summary>
		/// {0} names the program, in both the closing notice and the restart instruction. The first
		/// sentence ends with a space before \r\n\r\n, and that space is part of the returned text.
		/// </summary>
		public string TAIMWillCloseToCompleteLicensing
		{
			get { return "{0} se va închide pentru a se completa licențierea. \r\n\r\nDupă aceasta, restartați {0}."; }
		}
		public string UserValidationFailed
		{
			get { return "Validare utilizator nereușită. Verirficați credențialele introduse, sau creați un cont."; }
		}
		public string PleaseEnterEmailAndPassword
		{
			get { return "Introduceți adresă email și parolă."; }
		}
		public string LoginScreenInformation
		{
			get { return "Pentru a descărca software-ul, introduceți detaliile de login, mai jos."; }
		}
		public string EnterYourLoginDetails
		{
			get { return "Introduceți detaliii de conectare mai jos."; }
		}
		public string LicenseCreated
		{
			get { return "Licență creată"; }
		}
		public string LicenseCreationSucceeded
		{
			get { return "Licența a fost creată și aplicația poate fi acum instalată."; }
		}
		public string BrimetoPrivacyStatement
		{
			get { return "Declarația de confidențialitate Brimeto"; }
		}
		public string UnableToGetSerialNumberForDevice
		{
			get { return "Nu se poate obține seria dispozitivului. Resetați dispozitivul și încercați din nou, sau contactați asistența Brimeto."; }
		}
		public string LicenseAssignedSuccessfully
		{
			get { return "Licența a fost asignată la dispozitiv și poate fi instalată acum."; }
		}
		public string LicenseAssigned
		{
			get { return "Licență asignată"; }
		}
		public string AssignLicense
		{
			get { return "Asignare licență"; }
		}
		public string UnassignedLicenses
		{
			get { return "Licențe ne-asignate"; }
		}
		public string AssigningLicenses
		{
			get { return "Se asignează licențe la dispozitivul conectat..."; }
		}
		public string LoginToListUnassignedLicenses
		{
			get { return "Conectați-vă pentru a obține lista licențelor ne-asignate"; }
		}
		public string SelectUnassignedLicense
		{
			get { return "Selectați licența ne-asignată de aplicat la dispozitivul conectat"; }
		}
		public string UnassignedLicensesNotSupported
		{
			get { return "La această versiune nu sunt acceptate licențe neasignate."; }
		}
		public string ToAssignUnassignedLicensesNeedLaterTAVersion
		{
			get { return "Pentru a asigna licențe neasignate trebuie să instalați Brimeto Access versiunea 2013.40 sau mai recentă."; }
		}
		public string CheckingLicensingComponent
		{
			get { return "Verificare componente de licențiere..."; }
		}
		public string NoUnassignedLicensesAvailable
		{
			get { return "Nicio licență ne-asignată nu este disponibilă de aplicat la dispozitivul conectat"; }
		}
		public string HASPDevice
		{
			get { return "Dispozitiv HASP"; }
		}
		/// <summary>
		/// {0} names the kind of device, given, for example, the HASPDevice text.
		/// MoreThanOneDeviceDetected uses the same argument for the opposite case.
		/// </summary>
		public string NoDevicesDetected
		{
			get { return "Nciun {0} detectat."; }
		}
		/// <summary>
		/// With the HASPDevice text as {0}, the result begins "Mai mult de un Dispozitiv HASP
		/// detectat." It then asks the user to check that only one is connected.
		/// </summary>
		public string MoreThanOneDeviceDetected
		{
			get { return "Mai mult de un {0} detectat. Verificați ca numai unul să fie conectat."; }
		}
		public string Connect
		{
			get { return "Conexiuni"; }
		}
		public string CheckingForNewLicenses
		{
			get { return "Se verifică pentru noi licențe..."; }
		}
		public string ProcessingNewLicenses
		{
			get { return "Se procesează noi licențe..."; }
		}
		public string ApplyingNewLicenses
		{
			get { return "Se aplică noile licențe..."; }
		}
		/// <summary>
		/// {0} is the device that could not be updated, and a full stop follows it.
		/// </summary>
		public string UnableToUpdateDevice
		{
			get { return "Unable to update {0}."; }
		}
		public string DeviceIsNoLongerAttached
		{
			get { return "{0} nu mai este conectat"; }
		}
		public string ConnectingToHASPDevices
		{
			get { return "Conectare la dispozitivele HASP..."; }
		}
		public string LanguageAndHelpFiles
		{
			get { return "Fișere Limbă & Asistență"; }
		}
		public string BrimetoReceiver
		{
			get { return "Receptor Brimeto"; }
		}
		/// <summary>
		/// {0} and {1} are separated by one space and come before the fixed words. With "A" and "B"
		/// the result is "A B nu este acceptat."
		/// </summary>
		public string DeviceModelIsNotSupported
		{
			get { return "{0} {1} nu este acceptat."; }
		}
		public string FailedToInstallCabFile
		{
			get { return "Eșuare la instalarea fișierelor cab"; }
		}
		public string FailedToCopyFileToDevice
		{
			get { return "Eșuare la copierea fișierului pe dispozitiv"; }
		}
		public string NotEnoughSpaceToInstallOnDevice
		{
			get { return "Nu este spațiu suficient pentru instalare pe dispozitiv"; }
		}
		public string InstallingReceiverFirmware
		{
			get { return "Se instalează firmware receptor..."; }
		}
		public string ApplyingReceiverRadioConfiguration
		{
			get { return "Se aplică configurația radioului receptorului..."; }
		}
		public string TransmitFrequencies
		{
			get { return "Frecvențe transmisie & recepție"; }
		}
		public string ReceiveFrequencies
		{
			get { return "Recepționare numai frecvențe"; }
		}
		public string UnableToApplyOptionKeyToReceiver
		{
			get { return "Imposibil de aplicat cheile opțiune la receptor."; }
		}
		public string UnableToUploadFirmwareToReceiver
		{
			get { return "Imposibil de încărcat firmaware la receptor."; }
		}
		public string UnableToApplyRadioConfigurationToReceiver
		{
			get { return "Imposibil de aplicat configurarea radio la receptor."; }
		}
		public string UnableToResetReceiverToFactoryDefault
		{
			get { return "Nu se poate reseta receptorul la valorile implicite din fabrică."; }
		}
		/// <summary>
		/// {0} is the component that is already up to date. The text ends in a question about
		/// forcing the install, so it needs a yes or no answer.
		/// </summary>
		public string ForceReinstallOfUpToDateComponent
		{
			get { return "Componenta {0} este deja actualizată sau are instalată o versiune mai nouă.\r\n\\nDoriți să forțați instalarea versiunii curente?"; }
		}
		public string ChangingDeviceType
		{
			get { return "Se schimbă tipul dispozitivului..."; }
		}
		public string ContactResellerToPurchaseAdditionalOptions
		{
			get { return "Contactați dealer autorizat pentru achiziționarea opțiunilor adiționale pentru dispozitiv."; }
		}
		public string UnableToGetValidLicenseFileForDevice
		{
			get { return "Imposibil de obținut o licența validă pentru dispozitiv."; }
		}
		public string UnableToGetValidLicenseFileForDeviceContactBrimetoDealer
		{
			get { return "Imposibil de obținut o licența validă pentru dispozitiv.  Vă rugăm să contactați dealerul Brimeto pentru a cumpăra o nouă licență."; }
		}
		/// <summary>
		/// {0} names the kind of device that must be the only one connected. The fixed text ends in
		/// an ellipsis.
		/// </summary>
		public string EnsureASingleDeviceIsConnectedAndSelectConnect
		{
			get { return "Asigurați-vă ca {0} acceptat singular este conectat și selectați conectare..."; }
		}
		/// <summary>
		/// This text uses the same single argument as
		/// EnsureASingleDeviceIsConnectedAndSelectConnect and adds the requirement to use the
		/// supplied USB cable.
		/// </summary>
		public string EnsureASingleDeviceIsConnectedUsingDeliveredUSBCableAndSelectConnect
		{
			get { return "Asigurați-vă că un singur {0} acceptat este conectat prin cablul de comunicație USB livrat și selectați conectare..."; }
		}
		public string ConnectReceiver
		{
			get { return "Conectare receptor"; }
		}
		public string ConnectingToReceiver
		{
			get { return "Conectare la receptor..."; }
		}
		/// <summary>
		/// The \r\n\r\n pairs split the text into three paragraphs: the warning, the preparation
		/// steps, and a closing question that needs a yes or no answer.
		/// </summary>
		public string UpdateReceiverFirmwareWarningMessage
		{
			get { return "Sunteți pe cale să actualizați firmware receptor.\r\n\r\nConectați receptorul la o sursă externă de tensiune și asigurați-vă că toate fișierele logged au fost descărcate și că au fost salvate toate configurările personalizate înainte de a începe actualizarea.\r\n\r\nDoriți să continuați?"; }
		}
		public string UpdateSXSeriesFirmwareWarningMessage
		{
			get { return "Sunteți gata să actualizați software-ul. Nu opriți alimentarea pe durata actualizării instrumentului.\r\n\r\nAcest proces de actualizare poate dura până la 20 de minute.\r\n\r\nDoriți să continuați?"; }
		}
		public string UpdateOrionSeriesFirmwareWarningMessage
		{
			get { return "Sunteți gata să actualizați software-ul. Nu opriți alimentarea pe durata actualizării instrumentului.\r\n\r\nDoriți să continuați?"; }
		}
		public string FailedToDownloadDataFilesFromDevice
		{
			get { return "Eșuare la descărcarea fișierelor de date de pe dispozitiv."; }
		}
		public string AboutToActivateWarrantiesWarning
		{
			get { return "Sunteți pe cale să activați toate garanțiile pentru acest dispozitiv.\r\n\r\nDoriți să continuați?"; }
		}
		public string ProblemCheckingLicensesAndWarranties
		{
			get { return "A apărut o problemă la verificarea licențelor și a garanțiilor. Contactați asistența Brimeto."; }
		}
		public string ProblemActivatingLicensesAndWarranties
		{
			get { return "A apărut o problemă la activarea licențelor și a garanțiilor. Vă rugăm să încercaţi din nou în câteva minute şi dacă problema persistă, contactați asistența Brimeto."; }
		}
		public string ActivatingLicensesAndWarranties
		{
			get { return "Se activează licențele și garanțiile..."; }
		}
		public string IMCurrentlySupportsFullUpdateOfFollowingReceiverTypes
		{
			get { return "Actualmente Installation Manager acceptă actualizări firmware ale receptorului, opțiuni și setări radio în următoarele tipuri de receptoare:"; }
		}
		public string IMCurrentlySupportsFirmwareUpdateOfFollowingReceiverTypes
		{
			get { return "Actualmente Installation Manager acceptă actualizări ale firmware-ului receptoarelor pentru următoarele tipuri de receptoare:"; }
		}
		public string IMCurrentlySupportsQueryDeviceInfoOfFollowingReceiverTypes
		{
			get { return "Installation Manager actualmente acceptă conexiunea și informațiile dispozitivului de citire de la următoarele tipuri de receptoare:"; }
		}
		public string FailedToCopyAdditionalDataFilesForDevice
		{
			get { return "Eșuare la copierea fișierelor de date adiționale pentru dispozitiv."; }
		}
		public string CustomDataFoldersToUpload
		{
			get { return "Foldere de date adiționale care pot fi încărcate dispozitivului"; }
		}
		public string ToDownloadFirmwareForLaterUse
		{
			get { return "Notă: Să descărcați versiunea de software pentru o folosire ulterioară sau pentru instalare via interfeței de web a receptorului, apăsați butonul de descărcare din partea dreaptă superioară a ecranului."; }
		}
		public string SoftkeyRelinquish
		{
			get { return "Eliberare"; }
		}
		public string LoginToListLicensesToRelinquish
		{
			get { return "Conectare pentru obținere listă licențe pentru eliberare"; }
		}
		public string LoginToListSubscriptionsToRelinquish
		{
			get { return "Conectați-vă pentru a obține lista subscripțiilor de renunțat"; }
		}
		public string SignInToCreateADemo
		{
			get { return "Conectați-vă pentru a crea o demo"; }
		}
		/// <summary>
		/// {0} names the device whose licences were released. SubscriptionsHaveBeenRelinquished
		/// uses the same argument for subscriptions.
		/// </summary>
		public string SoftwareLicensesHaveBeenRelinquished
		{
			get { return "Licențele software pentru {0} au fost acum eliberate și sunt disponibile pentru a fi asignate unui alt dispozitiv."; }
		}
		public string SubscriptionsHaveBeenRelinquished
		{
			get { return "S-a renunțat la subscripțiile pentru {0} și acum sunt disponibile pentru a fi atribuite unui alt dispozitiv."; }
		}
		/// <summary>
		/// {0} is where the email with details is sent, and it appears only once.
		/// </summary>
		public string RelinquishEmailWithDetailsSentTo
		{
			get { return "Va fi trimis un email cu detalii la {0}. Redistribuiți acest email cu orice informație adițională necesară la distrbuitor, pentru a vă asigna licența la alt dispozitiv."; }
		}
		/// <summary>
		/// {0} completes the phrase about when the maintenance agreement ends. String.Format with
		/// no format string of its own uses the argument's default text under the current culture.
		/// </summary>
		public string SoftwareMaintenanceAggreementOnDeviceExpired
		{
			get { return "Acordul de întreținere a software-ului acestui dispozitiv expiră la {0}."; }
		}
		public string DeviceMustHaveCurrentSoftwareWarrantyToRelinquishLicenses
		{
			get { return "Dispozitivul trebuie să aibă un acord curent de întreținere software pentru a putea elibera licențe."; }
		}
		public string LicensesCannotBeRelinquishedWithin3MonthsOfActivation
		{
			get { return "Licențele nu se pot elibera de pe un dispozitiv în interval de 3 luni de la activare."; }
		}
		public string ContactYourDistributerForAdditionalInformation
		{
			get { return "Contactați distribuitorul pentru informații adiționale."; }
		}
		public string SelectLicensesToRelinquish
		{
			get { return "Selectare licențe pentru eliberare"; }
		}
		public string SelectSubscriptionsToRelinquish
		{
			get { return "Selectați subscripțiile la care doriți să renunțați"; }
		}
		public string NoLicensesAreAbleToBeRelinquishedViaTIM
		{
			get { return "Nu este disponibilă nicio licență pentru a fi eliberată via Instalation Manager"; }
		}
		public string NoSubscriptionsAreAbleToBeRelinquishedViaTIM
		{
			get { return "Nu se poate renunța la nicio subscripție via Installation Manager"; }
		}
		public string GettingListOfLicenses
		{
			get { return "Obținere listă licențe..."; }
		}
		public string UninstallingProduct
		{
			get { return "Dezinstalare {0}..."; }
		}
		public string RelinquishingLicenses
		{
			get { return "Se eliberează licențe..."; }
		}
		public string RelinquishingSubscriptions
		{
			get { return "Se renunță la subscripții..."; }
		}
		public string UninstallingPreviousVersionOfProduct
		{
			get { return "Dezinstalare versiune anterioară {0}..."; }
		}
		public string RelinquishLicenses
		{
			get { return "Eliberare licențe"; }
		}
		public string RelinquishSubscription
		{
			get { return "Renunțare subscripție"; }
		}
		public string UnableToRelinquishLicenses
		{
			get { return "Imposibil de eliberat licențe. Contactați asistența Brimeto."; }
		}
		/// <summary>
		/// {0} sits inside escaped double quotes, so the argument always appears quoted. With "X"
		/// the text contains "...vor fi salvate pe "X" și vor fi disponibile...". The text ends in
		/// a yes or no question.
		/// </summary>
		public string YouAreAboutToRelinquishLicensesForThisDeviceConfirmation
		{
			get { return "Urmează să eliberați licența acestui dispozitiv. Nu veți mai putea executa software-ul pe acest dispozitiv. Toate datele din folderul Brimeto Data vor fi salvate pe \"{0}\" și vor fi disponibile pentru instalare pe alt dispozitiv.\r\n\r\nDoriți să continuați?"; }
		}
		/// <summary>
		/// This version has no format item, so it can be shown when there is no save location to
		/// name. Otherwise it follows YouAreAboutToRelinquishLicensesForThisDeviceConfirmation.
		/// </summary>
		public string GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation
		{
			get { return "Sunteți gata să renunțați la licențele pentru acest dispozitiv. Nu veți mai putea să executați software-ul pe acest dispozitiv. \r\n\r\nDoriți să continuați?"; }
		}
		public string YouAreAboutToRelinquishSubscriptionsForThisDeviceConfirmation
		{
			get { return "Sunteți pe cale să renunțați la subscripții pentru acest dispozitiv. Nu veți mai putea folosi aceste subscripții pe acest dispozitiv. \r\n\r\nDoriți să continuați?"; }
		}
		/// <summary>
		/// {0} names the application to close and is followed directly by the question mark. With
		/// "X" the result is "Doriți să închideți X?".
		/// </summary>
		public string DoYouWantToExitApplication
		{
			get { return "Doriți să închideți {0}?"; }
		}
		public string DownloadUpdates
		{
			get { return "Descărcare actualizări"; }
		}
		public string InstallUpdates
		{
			get { return "Instalați actualizări"; }
		}
		public string TrySoftware
		{
			get { return "Software de testat"; }
		}
		public string AssignLicenses
		{
			get { return "Asignare licențe"; }
		}
		public string DeviceInformation
		{
			get { return "Informație dispozitiv"; }
		}
		public string UpgradeOptions
		{
			get { return "Actualizați opțiuni"; }
		}
		public string COMPortSelection
		{
			get { return "Selecție Port COM"; }
		}
		public string SelectPCSerialPort
		{
			get { return "Selectați Port Serial PC Conectat la Dispozitiv"; }
		}
		public string AvailableConnectionPorts
		{
			get { return "Porturi Conexiuni Disponibile"; }
		}
		public string ReceiverReleaseNotes
		{
			get { return "Note de lansare a Receptorului"; }
		}
		public string Select
		{
			get { return "Selectare"; }
		}
		public string WarrantyDetails
		{
			get { return "Detalii garanție"; }
		}
		public string FirmwareMaintenanceExpiry
		{
			get { return "Data expirare întreținere firmware"; }
		}
		public string HardwareWarrantyExpiry
		{
			get { return "Data expirare garanție hardware"; }
		}
		public string NotActivated
		{
			get { return "Dezactivat"; }
		}
		public string DeviceProperties
		{
			get { return "Proprietăți dispozitiv"; }
		}
		public string Brand
		{
			get { return "Marcă"; }
		}
		public string ReceiverType
		{
			get { return "Tip receptor"; }
		}
		public string Model
		{
			get { return "Model"; }
		}
		public string FirmwareVersion
		{
			get { return "Versiune firmware"; }
		}
		public string DowngradeLimit
		{
			get { return "Limită degradare"; }
		}
		public string HardwareVersion
		{
			get { return "Versiune hardware"; }
		}
		public string MonitorVersion
		{
			get { return "Versiune monitor"; }
		}
		public string PCBSerialNumber
		{
			get { return "Număr serial PCB"; }
		}
		public string IMEISerialNumber
		{
			get { return "Număr serial IMEI"; }
		}
		public string BluetoothModel
		{
			get { return "Model Bluetooth"; }
		}
		public string BluetoothHardwareFirmwareRevision
		{
			get { return "Bluetooth hardware / firmware"; }
		}
		public string RadioConfigurationTitle
		{
			get { return "Configurare radio"; }
		}
		public string RadioClass
		{
			get { return "Clasă"; }
		}
		public string CountryCode
		{
			get { return "Cod țară"; }
		}
		public string ChannelSpacing
		{
			get { return "Spațiere canal"; }
		}
		public string Frequency
		{
			get { return "Frecventa"; }
		}
		public string ShowAll
		{
			get { return "Toate"; }
		}
		public string GettingListOfUpgradeOptions
		{
			get { return "Se obține lista opțiunilor de actualizare..."; }
		}
		public string GettingListOfUnassignedLicenses
		{
			get { return "Se obține lista licențelor neasignate..."; }
		}
		/// <summary>
		/// This text is an abbreviation that is kept the same in this translation, so it can be
		/// compared with other values without translating it.
		/// </summary>
		public string NotApplicableAbbrev
		{
			get { return "N/A"; }
		}
		public string MaxRadioTransmitPower
		{
			get { return "Putere de transmisie radio maximă"; }
		}
		public string OperationSuccess
		{
			get { return "Operație completată cu succes."; }
		}
		public string OperationAborted
		{
			get { return "Comanda esuata"; }
		}
		public string OperationTimedOut
		{
			get { return "Operația a expirat"; }
		}
		public string ConnectingToDeviceFailed
		{
			get { return "Eșuare conectare la dispozitiv."; }
		}
		public string TheConnectedDeviceIsNotSupported
		{
			get { return "Dispozitivul conectat nu este acceptat."; }
		}
		public string HWAndFWMismatch
		{
			get { return "Firmware-ul selectat nu este potrivit pentru receptorul conectat."; }
		}
		public string FirmwareDowngradeLimit
		{
			get { return "Firmware-ul nu se poate încărca în receptor datorită limitărilor de degradare."; }
		}
		public string FirmwareWarrantyExpired
		{
			get { return "Firmware-ul nu se poate încărca în receptor deoarece a expirat perioada de garanție."; }
		}
		public string OpenFWFileFailed
		{
			get { return "Nu se poate deschide firmware-ul specificat."; }
		}
		public string FirmwareAlreadyInstalled
		{
			get { return "Firmware-ul nu se poate încărca în receptor pentru că a fost deja instalat."; }
		}
		public string FirmwareInvalidOrCorrupted
		{
			get { return "Fișierul firmware nu este valid sau este corupt."; }
		}
		/// <summary>
		/// The receiver and radio error texts from here onward have no format items. None of them
		/// includes the failing value or port, so any such detail must be shown separately.
		/// </summary>
		public string ReceiverCommunicationError
		{
			get { return "A apărut o eroare de comunicație cu receptorul."; }
		}
		public string ReceiverMissingSerialNumber
		{
			get { return "Rceptorul conectat nu are un număr serial."; }
		}
		public string ReceiverIsInMonitorMode
		{
			get { return "Receptorul este în mod monitorizare."; }
		}
		public string ReceiverRejectedOptionKey
		{
			get { return "Receptorul rejectează cheile opțiuni."; }
		}
		public string CannotOpenRadioConfigurationFile
		{
			get { return "Nu se poate deschide fișierul de configurare radio."; }
		}
		public string RadioConfigurationInsideReceiverIsCorrupted
		{
			get { return "Configurarea radioului receptorului este coruptă."; }
		}
		public string InvalidRadioConfigFile
		{
			get { return "Fișierul de configurare radio nu este valid sau este corupt."; }
		}
		public string InvalidChannelSpacing
		{
			get { return "Spațierea canalului specificat in fișierul de configurare nu este validă."; }
		}
		public string InvalidCountryCode
		{
			get { return "Codul țării specificat în fișierul de configurare nu este valid."; }
		}
		public string UHFTransmitDisabled
		{
			get { return "Opțiunea de transmisie UHF radio nu este deschisă."; }
		}
		public string WrongRadioType
		{
			get { return "Nu se poate configura radioul pentru că tipul acestuia este incorect."; }
		}
		public string BandLimitViolation
		{
			get { return "Limita benzii specificată în fișierul de configurare radio este greșită."; }
		}
		public string ChannelSpacingViolation
		{
			get { return "Lărgimea benzii specificată în fișierul de configurare este greșită."; }
		}
		public string WrongFrequencyInConfigFile
		{
			get { return "Este specificată o frecvență greșită în fișierul de configurare."; }
		}
		public string SerialNumbersMismatch
		{
			get { return "Numărul serial specificat în fișierul de configurare nu se potrivește cu dispozitivul conectat."; }
		}
		public string NoReceiverRadioInstalled
		{
			get { return "Nu a fost detectat niciun modul radio al dispozitivului conectat."; }
		}
		public string EnsureRadioIsTurnedOn
		{
			get { return "Verificați dacă radioul este deschis."; }
		}
		public string FailedToResetReceiverRadioFrequencyTable
		{
			get { return "Eșuare la resetarea tabelelor de frecvențe pentru dispozitivul conectat."; }
		}
		public string FailedToSetReceiverFrequency
		{
			get { return "Eșuare la setarea frecvenței radio pentru dispozitivul conectat."; }
		}
		public string FailedToSetReceiverCountryCode
		{
			get { return "Eșuare la setarea codului de țară pentru dispozitivul conectat."; }
		}
		public string FailedToSetRadioFrequencyBandLimit
		{
			get { return "Eșuare la setarea frecvențelor maxime sau minime pentru dispozitivul conectat."; }
		}
		public string FailedToSetRadioChannelSpacing
		{
			get { return "Eșuare la setarea spațierii canalului radio pentru dispozitivul conectat."; }
		}
		public string FailedToSetRadioNetworkId
		{
			get { return "Eșuare la setarea ID-ului de rețea pentru dispozitivul conectat."; }
		}
		public string WrongReceiverTypeInOptionKey
		{
			get { return "Tipul receptorului encodat în cheia opțiune nu se potrivește cu tipul dispozitivului conectat."; }
		}
		public string WrongOptionKey
		{
			get { return "Cheia opțiune este eronată sau coruptă."; }
		}
		public string OpenSerialPortFailed
		{
			get { return "Nu se poate deschide portul de comunicare."; }
		}
		public string FailedToOpenRadioConnection
		{
			get { return "Nu se poate comunica cu modulul radio al receptorului."; }
		}
		public string FailedToReadRadioConfiguration
		{
			get { return "Nu se pot recepționa setările radioului receptorului."; }
		}
		public string FailedToTurnOffTheRadio
		{
			get { return "Eșuare la deconectarea radioului."; }
		}
		public string FailedToTurnOnTheRadio
		{
			get { return "Eșuare pornire radio."; }
		}
		public string RadioFirmwareAutoSynchronizationFailed
		{
			get { return "Sincronizare auto firmaware radio eșuată."; }
		}
		public string RadioFirmwareOutOfSynchronizationWithGNSSFirmware
		{
			get { return "Firmware radio nu se sincronizează cu firmware GNSS."; }
		}
		public string RebootReceiverAndLeavePowerOnForFiveMinutes
		{
			get { return "Resetați receptorul si lasați-l pornit pentru cinci minute înainte de a folosi radioul. De asemenea ar trebui să executați Instalation Manager pentru a vă asigura că orice actualizări ale setărilor radioului se aplică receptorului."; }
		}
		public string FailedToRetrieveRadioPowerLevel
		{
			get { return "Nu se poate recepționa nivelul semnalului de la modulul radio."; }
		}
		public string FailedToSetRadioPowerLevel
		{
			get { return "Nu se poate seta nivelul semnalului la modulul radio."; }
		}
		public string EstablishingCommunicationWithReceiver
		{
			get { return "Se stabilește o comunicație cu dispozitivul GNSS conectat..."; }
		}
		public string RetrievingReceiverSystemInformation
		{
			get { return "Se recepționează informațiile de sistem ale receptorului..."; }
		}
		public string ValidatingReceiverFirmware
		{
			get { return "Se validează firmware receptor..."; }
		}
		public string UploadingFirmwareToReceiver
		{
			get { return "Încărcare firmware în receptor..."; }
		}
		public string SwappingFirmwareInFlash
		{
			get { return "Se schimbă firmware-ul în flash..."; }
		}
		public string RebootingReceiver
		{
			get { return "Se restartează receptor..."; }
		}
		public string ErasingFlashMemory
		{
			get { return "Se șterge memoria flash..."; }
		}
		public string FirmwareUploadCompleted
		{
			get { return "Încărcare firmware finalizată. Se resetează receptorul..."; }
		}
		public string UpdatingReceiverOptions
		{
			get { return "Se actualizează opțiuni receptor..."; }
		}
		public string UpdatingReceiverWarranty
		{
			get { return "Actualizare garanție receptor..."; }
		}
		public string UpdatingRadioConfiguration
		{
			get { return "Se actualizează configurare radio..."; }
		}
		public string UpdatingRadioConfigCompleted
		{
			get { return "Actualizare configurare radio completată."; }
		}
		public string UpdatingOptionCompleted
		{
			get { return "Actualizare opțiune receptor completată."; }
		}
		public string RetrievingSysInfoCompleted
		{
			get { return "Recepționare informații de sistem receptor finalizată."; }
		}
		public string UploadingFirmware
		{
			get { return "Încărcare firmware..."; }
		}
		public string UploadingFirmwareCopyingData
		{
			get { return "Încărcare firmware - Copiere date ..."; }
		}
		public string UploadingFirmwareErasingData
		{
			get { return "Încărcare firmware - Ștergere date..."; }
		}
		public string UploadingFirmwareFormattingData
		{
			get { return "Încărcare firmware - Formatare date..."; }
		}
		public string UploadingFirmwareFailed
		{
			get { return "Încărcare firmware - Eșuare încărcare firmware."; }
		}
		public string SwitchingBaudRate
		{
			get { return "Se comutează rată baud..."; }
		}
		public string RetrievingRadioConfiguration
		{
			get { return "Se recepționează informații configurație radio..."; }
		}
		public string RetrievingRadioConfigurationCompleted
		{
			get { return "Informații configurație radio recepționate."; }
		}
		public string RadioFirmwareAutoSynchronizationInProgress
		{
			get { return "Se execută sincronizare auto firmware radio..."; }
		}
		public string RadioFirmwareAutoSynchronizationCompleted
		{
			get { return "Sincronizare auto firmware radio completată"; }
		}
		public string PleaseUpdateOS
		{
			get { return "Vizitați pagina web Brimeto pentru a descărca actualizări ale OS."; }
		}
		public string MicrosoftDepricateSHA1InFavorOfSHA2
		{
			get { return "Microsoft a anunțat o politică de renunțare la folosirea algoritmului SHA1 în SSl și la certificatele de semnătură codate, pentru Certificate Authorities (CAs), în favoarea lui SHA2."; }
		}
		/// <summary>
		/// {0} names the device and is followed directly by the next word with no space. Whatever
		/// follows the device name is therefore set only by the argument's own trailing text.
		/// </summary>
		public string UnfortunatelyDeviceOnlySupportsSHA1
		{
			get { return "Din păcate sistemul de operare pe {0}acceptă numai algoritmul de securitate SHA-1. Din acest motiv Brimeto nu mai poate asigura o metodă sigură de comunicare a acestor dispozitive cu serverele Brimeto."; }
		}
		public string BrimetoTakesSecurityOfCommunicationsSeriously
		{
			get { return "Brimeto acordă o importanță deosebită securității datelor și comunicațiilor. După data de 7 Iulie 2016 nu mai acordă asistență pentru AccessSync sau Equipment manager pe {0}. Datorită acestor modificări paginile de web primite peste o conectivitate securizată nu vor mai fi afișate în browserul Internet Explorer."; }
		}
		public string WarningSSLSecurityCertificatesWillExpire
		{
			get { return "Atenție: Certificatele de securitate SSl vor expira la data de 7 Iulie 2016."; }
		}
		/// <summary>
		/// {0} is the device kind and {1} the installed operating system version, in that order.
		/// With "X" and "5" the result is "Actualul X are instalată versiunea de sistem de operare
		/// 5."
		/// </summary>
		public string YourDeviceCurrentlyHasOperatingSystemVersionInstalled
		{
			get { return "Actualul {0} are instalată versiunea de sistem de operare {1}."; }
		}
		/// <summary>
		/// {0} names the device kind and {1} the lowest recommended version.
		/// WeRecommendYouUpdateYouDeviceOperatingSystem shares its argument order with
		/// YourDeviceCurrentlyHasOperatingSystemVersionInstalled.
		/// </summary>
		public string WeRecommendYouUpdateYouDeviceOperatingSystem
		{
			get { return "Se recomandă actualizarea sistemului de operare {0} la o versiune {1} sau mai recentă."; }
		}
		/// <summary>
		/// The single {0} is the version that adds the newer signature support.
		/// </summary>
		public string VersionAddsSupportForSHA2
		{
			get { return "Versiunea {0} adaugă asistență pentru certificatele SSL cu semnătură folosind algoritmul SHA-2/SHA-256."; }
		}
		public string IndustryOlderVersionSHA1Insecure
		{
			get { return "Versiunea mai veche de SHA-1 este cunoscută ca având probleme de securitate și asistența pentru conectivitate cu dispozitivele Geospatial expiră la 7 Iulie 2016."; }
		}
		public string ApplicationsWillStopWorking
		{
			get { return "Aplicații precum AccessSync și Equipment Manager, care accesează securizat pagini de web via Internet Explorer, vor înceta să funcționeze dacă sistemul de operare nu este actualizat."; }
		}
		public string ToAvoidIssuesUpdateASAP
		{
			get { return "Pentru evitarea unor probleme de conectivitate cu dispozitivul, este recomandat ca aceste actualizări să fie aplicate cât de curând."; }
		}
		/// <summary>
		/// The quoted label 'Informații suplimentare' is the MoreInformation text. The instruction
		/// matches a real button only while the two are the same.
		/// </summary>
		public string ClickMoreInformationForInstructionsOnInstallNewerOS
		{
			get { return "Apăsați 'Informații suplimentare' pentru instrucțiuni de instalare a unei versiuni noi a sistemului de operare."; }
		}
		public string IAgree
		{
			get { return "De acord"; }
		}
		/// <summary>
		/// {0} is the product whose version is not accepted on a 32-bit system.
		/// </summary>
		public string ThisVersionIsNotSupportedOn32BitWindows
		{
			get { return "Această versiune a lui {0} nu este acceptată de sistemul de operare Windows pe 32 de biți."; }
		}
		public string TechnicalAssuranceExpiry
		{
			get { return "Expirare asigurare tehnică"; }
		}
		public string AccidentalDamageExpiry
		{
			get { return "Expirare deteriorare accidentală"; }
		}
		public string UnableToSetHardwareWarrantyDate
		{
			get { return "Imposibil de setat data de garanție hardware"; }
		}
		public string UnableToSetNextServiceDate
		{
			get { return "Imposibil de setat data următoarei revizii"; }
		}
		public string UnableToUpdateFirmware
		{
			get { return "Imposibil de actualizat firmware"; }
		}
		public string BatteryStatusOk
		{
			get { return "Stare baterie OK"; }
		}
		public string BatteryLevel
		{
			get { return "Nivel baterie"; }
		}
		public string NextServiceDate
		{
			get { return "Data următoarei revizii"; }
		}
		public string BatteryLevelTooLowToInstallFirmware
		{
			get { return "Nivelul bateriei este prea scăzut pentru a instala firmware. Înlocuiți bateria și încercați din nou."; }
		}
		/// <summary>
		/// This text has no format items. It ends in a question, so it needs a yes or no choice
		/// before the first of the two passes.
		/// </summary>
		public string ConfiguringThisReceiverRequiresTwoIterations
		{
			get { return "Configurarea acestui receptor necesită două iterații. După ce a fost actualizată firmware vi se va solicita să selectați instalarea din nou.\r\n\r\nDoriți să continuați?"; }
		}
		public string UnsupportedInstrument
		{
			get { return "Instrument necompatibil"; }
		}
		public string NoInstrumentDetected
		{
			get { return "Niciun instrument detectat"; }
		}
		public string UnableToApplyOptionKeyToSXSeriesInstrument
		{
			get { return "Imposibil de aplicat cheie opțiune la instrumentul Serie SX."; }
		}
		public string ErrorCheckingOptions
		{
			get { return "Eroare verificare opțiuni"; }
		}
		public string CancelIsNotPermittedAtThisTime
		{
			get { return "Anularea nu este permisă la acest moment"; }
		}
		public string TheInstrumentIsCurrentlyBusy
		{
			get { return "Instrumentul este actualmente ocupat"; }
		}
		public string BrimetoScanningTotalStation
		{
			get { return "Brimeto Scanning Total Station"; }
		}
		public string TotalStation
		{
			get { return "Statie Totala"; }
		}
		public string ConnectDevice
		{
			get { return "Conectare dispozitiv"; }
		}
		public string IMCurrentlySupportsUpdateOfOptionsOfFollowingDevices
		{
			get { return "Installation Manager acceptă acum actualizarea opțiunilor pe următoarele dispozitive:"; }
		}
		/// <summary>
		/// This text and IMCurrentlySupportsFirmwareUpdateOfFollowingDevices return the same words,
		/// so they cannot be told apart by their output. Both end in a colon before a device list.
		/// </summary>
		public string IMCurrentlySupportsFullUpdateOfFollowingDevices
		{
			get { return "Installation Manager acceptă acum actualizarea firmware și a opțiunilor pentru următoarele dispozitive:"; }
		}
		public string IMCurrentlySupportsFirmwareUpdateOfFollowingDevices
		{
			get { return "Installation Manager acceptă acum actualizarea firmware și a opțiunilor pentru următoarele dispozitive:"; }
		}
		public string ToDownloadDeviceFirmwareForLaterUse
		{
			get { return "Notă: Pentru a descărca firmware pentru o utilizare ulterioară apăsați butonul de descărcare din dreapta sus."; }
		}
		public string ConnectingToSXSeriesInstrument
		{
			get { return "Se conectează la instrumentul Serie SX..."; }
		}
		public string InstrumentName
		{
			get { return "Nume instrument"; }
		}
		public string UpdatingNextSeriveDate
		{
			get { return "Actualizare dată următoare revizie..."; }
		}
		public string UpdatingHardwareWarrantyDate
		{
			get { return "Actualizare dată de garanție hardware..."; }
		}
		public string UpdatingInstrumentOptions
		{
			get { return "Actualizare opțiuni instrument..."; }
		}
		public string SearchingForInstrument
		{
			get { return "Căutare instrument..."; }
		}
		public string ConnectedToInstrument
		{
			get { return "Conectat la instrument"; }
		}
		public string Started
		{
			get { return "Inceput"; }
		}
		public string Canceling
		{
			get { return "Se anulează..."; }
		}
		public string UpdatingFirmware
		{
			get { return "Actualizare firmware..."; }
		}
		/// <summary>
		/// {0} is the current step and {1} the total. With 2 and 5 the result is "Se actualizează
		/// firmware-ul - Pasul 2 din 5...". String.Format does not check that the step is no
		/// greater than the total.
		/// </summary>
		public string UpdatingFirmwareStep
		{
			get { return "Se actualizează firmware-ul - Pasul {0} din {1}..."; }
		}
		public string InternalRadio
		{
			get { return "Radio intern"; }
		}
		public string NetworkID
		{
			get { return "ID retea"; }
		}
		public string OpticalAndScanning
		{
			get { return "Optic && Scanare"; }
		}
		public string CheckingForUpdatedDeviceDrivers
		{
			get { return "Verificare drivere dispozitive actualizate..."; }
		}
		public string MadeInChina
		{
			get { return "Fabricat în China"; }
		}
		public string LicenseAgreement
		{
			get { return "Acord de Licențiere"; }
		}
		public string PleaseReviewLicenseTermsBeforeInstalling
		{
			get { return "Revedeți termenii licenței înainte de instalare"; }
		}
		public string IAcceptTermsOfLicenseAgreement
		{
			get { return "Accept termenii Acordului de Licențiere"; }
		}
		public string Certificates
		{
			get { return "Certificat(e)"; }
		}
		public string InstallingFirmware
		{
			get { return "Instalare firmware..."; }
		}
		public string UnableToApplyOptionKeyToInstrument
		{
			get { return "Imposibil de aplicat cheie opțiune la instrument"; }
		}
		public string UnableToSetVariableOnInstrument
		{
			get { return "Imposibil de setat variabile pe instrument"; }
		}
		public string InstrumentCommunicationsDriverNotInstalled
		{
			get { return "Nu este instalat driverul de comunicații al instrumentului"; }
		}
		public string Disconnecting
		{
			get { return "Deconectare"; }
		}
		public string InstallingOptions
		{
			get { return "Instalare opțiuni..."; }
		}
		public string CheckingOptions
		{
			get { return "Verificare opțiuni..."; }
		}
		public string SelectFolderToDownloadCertificateFilesTo
		{
			get { return "Selectați folder de descărcare certificat(e) la"; }
		}
		public string InvalidTermedLicenseCannotBeAppliedToTheDevice
		{
			get { return "Nu se poate aplica pe acest dispozitiv o licență cu termeni nevalizi."; }
		}
		public string ProblemSettingInstallDate
		{
			get { return "A apărut o problemă la setarea datei instalate."; }
		}
		public string ConnectingToInstrument
		{
			get { return "Conectare la instrument..."; }
		}
		public string ConfigurationState
		{
			get { return "Stare configurație"; }
		}
		public string HorizontalAngularAccuracy
		{
			get { return "Acuratețe unghiulară orizontală"; }
		}
		public string VerticalAngularAccuracy
		{
			get { return "Acuratețe unghiulară verticală"; }
		}
		/// <summary>
		/// {0} is the serial number, placed after "numărul serial". The text gives the reason no
		/// certificate can be produced.
		/// </summary>
		public string UnableToGenerateCertificateNoConfigurationApplied
		{
			get { return "Imposibil de generat un certificat pentru numărul serial {0} pentru că nu s-a aplicat nicio configurație dispozitivului."; }
		}
		/// <summary>
		/// {0} is the serial number. The text ends in a question, and its answer decides whether a
		/// certificate is produced for the configuration already on the instrument.
		/// </summary>
		public string SerialNumberIsLicensedForADifferentConfiguration
		{
			get { return "Numărul serial {0} este licențiat pentru o configurație diferită decât cea aplicată acestui dispozitiv.\r\n\r\nDoriți să continuați și să generați certificatul pentru configurația care deja a fost aplicată instrumentului?"; }
		}
		public string CheckingForConfigurationCertificate
		{
			get { return "Verificare configurare certificate..."; }
		}
		public string CheckingForServiceCertificate
		{
			get { return "Verificare certificate de servicii..."; }
		}
		/// <summary>
		/// This text and ErrorDownloadingServiceCertificate each take only the serial number as
		/// {0}. They differ only in which certificate they name.
		/// </summary>
		public string ErrorDownloadingConfigurationCertificate
		{
			get { return "Eroare descărcare certificat de configurare pentru numărul serial {0}"; }
		}
		public string ErrorDownloadingServiceCertificate
		{
			get { return "Eroare descărcare certificat de servicii pentru numărul serial {0}"; }
		}
		/// <summary>
		/// With the serial number "123" as {0}, the result is "Niciun certificat disponibil pentru
		/// număr serial 123".
		/// </summary>
		public string NoCertificatesAreAvailableForSerialNumber
		{
			get { return "Niciun certificat disponibil pentru număr serial {0}"; }
		}
		public string Configured
		{
			get { return "Configurat"; }
		}
		public string NotConfigured
		{
			get { return "Neconfigurat"; }
		}
		public string SoftkeyUninstall
		{
			get { return "Dezinstalare"; }
		}
		/// <summary>
		/// {0} is the minimum firmware version and is followed directly by the closing full stop.
		/// </summary>
		public string FirmwareTooOldToSupportSubscriptionLicenses
		{
			get { return "Firmware-ul prea vechi pentru a suporta licențe de abonament.Versiunea minimă de firmware necesară este {0}."; }
		}
		/// <summary>
		/// This text has no format items. Its three paragraph breaks are CR LF pairs, so it needs a
		/// control that honours them to show the intended layout.
		/// </summary>
		public string ANewerFirmwareVersionIsRequiredToBeInstalled
		{
			get { return "Este necesar să instalați o versiune firmware mai nouă.\r\n\r\n Selectați și instalați o versiune ulterioară. Încercarea de a instala o versiune mai veche decât limita de downgrade programată va determina receptorul să intre în modul Monitor.\r\n\r\n\r\nContactați distribuitorul autorizat dacă garanția a expirat și nu este disponibilă pentru a fi selectată o versiune ulterioară de firmware pentru instalare."; }
		}
		/// <summary>
		/// {0} names the device that needs newer firmware. The text gives no version.
		/// </summary>
		public string ANewerFirmwareVersionIsRequiredToBeInstalledOnTheDevice
		{
			get { return "Este necesară o versiune de firmware mai nouă pentru a fi instalată pe {0}."; }
		}
		public string EM130RadioModule
		{
			get { return "Modul radio EM130"; }
		}
		public string ResettingReceiverToFactoryDefault
		{
			get { return "Resetarea receptorului la valorile implicite din fabrică. Aceasta poate dura până la 1 minut. Va rugam asteptati..."; }
		}
		public string ApplyingRadioConfiguration
		{
			get { return "Se aplică configurația radio..."; }
		}
		public string UnableToApplyRadioConfigurationToDevice
		{
			get { return "Nu se poate aplica configurația radio pe dispozitiv"; }
		}
		public string UnableToReadInformationFromInstrument
		{
			get { return "Nu se pot citi informațiile de la instrument"; }
		}
		public string DisconnectedFromInstrument
		{
			get { return "Deconectat de la instrument"; }
		}
		public string RetrievingSystemInformationFromInstrument
		{
			get { return "Se preiau informații de sistem de la instrument..."; }
		}
		public string ConnectingToDevice
		{
			get { return "Se conectează la dispozitiv..."; }
		}
		public string UpdateDeviceFirmwareWarningMessage
		{
			get { return "Sunteți gata să actualizați firmware-ul. Nu opriți și nu deconectați dispozitivul în timpul actualizării.\r\n\r\nDoriți să continuați?"; }
		}
		public string RetrievingDeviceInformation
		{
			get { return "Se preiau informații despre dispozitiv..."; }
		}
		public string FailedToSetTheDefaultSettings
		{
			get { return "Nu s-au putut seta setările implicite în profilul original."; }
		}
		public string ValidatingDeviceFirmware
		{
			get { return "Se validează firmware-ul dispozitivului..."; }
		}
		public string Radio
		{
			get { return "Radio"; }
		}
		public string Accessories
		{
			get { return "Accesorii"; }
		}
		/// <summary>
		/// RTXActive and RTXExpired are one-word texts with no format items. RTXStatus is a label
		/// that takes no argument.
		/// </summary>
		public string RTXStatus
		{
			get { return "Stare RTX"; }
		}
		public string RTXActive
		{
			get { return "Activ"; }
		}
		public string RTXExpired
		{
			get { return "Expirat"; }
		}
		public string LicenseExpiryDate
		{
			get { return "Data de expirare a licenței"; }
		}
	}
}
