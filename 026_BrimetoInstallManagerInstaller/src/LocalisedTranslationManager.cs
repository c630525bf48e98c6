/*
 * Supplies the Norwegian text for an installer's user interface as a flat set of read-only string
 * properties. Each getter returns one fixed string literal, and the class has no fields, no
 * constructor logic and no shared state, so properties can be read in any order and every read
 * gives the same text. Some values carry composite-format slots such as {0} and {1} for a caller
 * to fill, and some carry a $(ProductFullName) token that this class returns unchanged. Some embed
 * \r\n pairs that split the text into paragraphs. Several messages quote the exact text of another
 * property as a button or item name, so those pairs must be edited together.
 */
using System;

namespace Brimeto.InstallManager.Installer
{
	/// <summary>
	/// Declared without an access modifier, so the class is internal to its assembly. It has only
	/// the implicit parameterless constructor and an instance holds no data, so any number of
	/// instances behave identically and creating one costs nothing beyond the object itself.
	/// </summary>
	class LocalisedTranslationManager
	{

		#region Auto generated properties\
		/// <summary>
		/// Short answer label with no format slots. Like every getter here it returns a string
		/// literal, which C# interns, so each read yields the same string instance rather than a
		/// new allocation.
		/// </summary>
		public string Yes
		{
			get
			{
				return "Ja";
			}
		}

		public string No
		{
			get
			{
				return "Nei";
			}
		}

		/// <summary>
		/// The Softkey-prefixed properties hold button captions. Each is a single word or short
		/// phrase with no slots, so it can be shown without any formatting call.
		/// </summary>
		public string SoftkeyCancel
		{
			get
			{
				return "Avbryt";
			}
		}

		public string SoftkeyClose
		{
			get
			{
				return "Lukk";
			}
		}

		public string SoftkeyFinish
		{
			get
			{
				return "Avslutt";
			}
		}

		/// <summary>
		/// ThereIsAlreadyADemoVersionInstalled names this exact caption inside single quotes as the
		/// button that continues. If this text changes, that message must change with it, or the
		/// instruction will point at a caption the user never sees.
		/// </summary>
		public string SoftkeyOk
		{
			get
			{
				return "OK";
			}
		}

		public string Error
		{
			get
			{
				return "Feil";
			}
		}

		public string UnknownError
		{
			get
			{
				return "Ukjent feil";
			}
		}

		public string Offline
		{
			get
			{
				return "Offline";
			}
		}

		/// <summary>
		/// This property and TranslatedLanguageEnglishName currently return the same English word,
		/// so code that displays one or the other cannot tell them apart by value.
		/// </summary>
		public string TranslatedLanguage
		{
			get
			{
				return "Norwegian";
			}
		}

		public string TranslatedLanguageEnglishName
		{
			get
			{
				return "Norwegian";
			}
		}

		/// <summary>
		/// Two-letter culture name with no region part, which is the .NET naming form for a neutral
		/// culture. It identifies the language that every other value in this class is written in.
		/// </summary>
		public string TranslatedCulture
		{
			get
			{
				return "no";
			}
		}

		/// <summary>
		/// Two slots, with {0} used twice: once as the name inside the sentence and once as the
		/// stem of the quoted log file name. Formatting with "App" and "timeout" gives "...feil i
		/// App, timeout. Send 'App.log'...". Argument text is inserted verbatim, because only the
		/// format string itself is parsed for braces.
		/// </summary>
		public string AppHasEncounteredAnError
		{
			get
			{
				return "Det har oppstått en feil i {0}, {1}. Send '{0}.log' sammen med en beskrivelse via e-post til Brimeto representant.";
			}
		}

		/// <summary>
		/// Ends without a colon and has no slot for the application names, so any list of
		/// applications has to be shown next to this text rather than inside it.
		/// </summary>
		public string ApplicationsWillBeUninstalled
		{
			get
			{
				return "Følgende applikasjoner må avinstalleres før du kan fortsette å installere programvaren";
			}
		}

		/// <summary>
		/// One slot followed by a literal percent sign, which composite formatting passes through
		/// unchanged. Formatting with 57 gives "Batteri 57%". A value already formatted with a
		/// percent specifier would show the sign twice.
		/// </summary>
		public string BatteryPercent
		{
			get
			{
				return "Batteri {0}%";
			}
		}

		public string Browse
		{
			get
			{
				return "Bla...";
			}
		}

		public string Completed
		{
			get
			{
				return "Fullført";
			}
		}

		/// <summary>
		/// A short standalone notice with no slots. RestartRequired is the longer prompt that also
		/// names the two buttons for restarting now or later.
		/// </summary>
		public string ComputerRestartRequired
		{
			get
			{
				return "Maskinen må startes på nytt";
			}
		}

		public string ConnectedToNonSupportedDevice
		{
			get
			{
				return "Tilkoblet ikke-støttet enhet";
			}
		}

		public string ConvertingFiles
		{
			get
			{
				return "Konverterer filer...";
			}
		}

		public string CopyingDataFilesFromDevice
		{
			get
			{
				return "Kopierer filer fra enhet...";
			}
		}

		public string CopyingDataFilesToDevice
		{
			get
			{
				return "Kopierer filer til enhet...";
			}
		}

		public string CopyingToDevice
		{
			get
			{
				return "Kopierer til enhet...";
			}
		}

		public string CreateCustomDataFolder
		{
			get
			{
				return "Opprette egendefinert datamappe";
			}
		}

		public string CreateFolder
		{
			get
			{
				return "Lag mappe";
			}
		}

		/// <summary>
		/// Two paragraph breaks, each a \r\n pair, split the text into two paragraphs. The escaped
		/// double quotes enclose the exact text of CustomDataFoldersToUpload, so renaming that item
		/// requires editing this literal as well.
		/// </summary>
		public string CustomDataFolderInformation
		{
			get
			{
				return "Opprett en mappe som skal inneholde egendefinert datafiler for overføring til måleboken som del av en programvareinstallasjon, -oppgradering eller ved behov.\r\n\r\nDefiner om filer blir overført, og fra hvilken mappe / hvilke mapper, ved å bruke elementet \"Egendefinerte datamapper til opplasting\" i fanen \"Installere oppdateringer\".";
			}
		}

		public string DeletingDataFilesOnDevice
		{
			get
			{
				return "Slette filer i enhet";
			}
		}

		/// <summary>
		/// {0} appears twice and {1} once. Formatting with "App" and "2.0" gives "App versjon 2.0
		/// kan ikke installeres..." and later "En nyere versjon av App...". The single-quoted
		/// button name matches MoreInformation's text, and two \r\n\r\n pairs produce three
		/// paragraphs.
		/// </summary>
		public string DowngradeInstructions
		{
			get
			{
				return "{0} versjon {1} kan ikke installeres.\r\n\r\nEn nyere versjon av {0} er installert allerede, og må avinstalleres før du kan fortsette.\r\n\r\nKlikk på 'Mer informasjon' for å få instruksjoner om hvordan en eldre versjon av programmet skal installeres.";
			}
		}

		/// <summary>
		/// One slot for the name of the already-installed software. Unlike DowngradeInstructions,
		/// it has no version slot and no button instruction.
		/// </summary>
		public string ANewerVersionIsAlreadyInstalled
		{
			get
			{
				return "En nyere versjon av {0} er allerede installert, og må avinstalleres sammen med eventuelle språkfiler før du kan fortsette.";
			}
		}

		public string Domain
		{
			get
			{
				return "Domene";
			}
		}

		public string DoNotShowDialogAgain
		{
			get
			{
				return "Ikke vis denne meldingen igjen.";
			}
		}

		public string Download
		{
			get
			{
				return "Last ned";
			}
		}

		public string DownloadComplete
		{
			get
			{
				return "Nedlastning fullført.";
			}
		}

		public string DownloadingInProgress
		{
			get
			{
				return "Laster ned...";
			}
		}

		public string DownloadingJobConverters
		{
			get
			{
				return "Laster ned oppgraderingsprogram...";
			}
		}

		public string DoYouWantToContinue
		{
			get
			{
				return "Vil du forsette?";
			}
		}

		/// <summary>
		/// $(ProductFullName) is not a composite-format slot. It contains no braces, so
		/// string.Format would leave it as is, and this getter returns it unchanged. The product
		/// name appears only if other code replaces the token.
		/// </summary>
		public string EnsuringTAIMUpToDate
		{
			get
			{
				return "Kontrollerer at $(ProductFullName) er oppdatert.";
			}
		}

		/// <summary>
		/// One slot, matching the "1" at the end of the name. Formatting with "3.2" gives
		/// "Eksisterende versjon: 3.2". ToInstall1 follows the same label-colon-value layout.
		/// </summary>
		public string ExistingVersion1
		{
			get
			{
				return "Eksisterende versjon: {0}";
			}
		}

		public string FailedToContactUpdatesServer
		{
			get
			{
				return "Kan ikke koble til server.";
			}
		}

		public string FailedToCopyLicenseToDevice
		{
			get
			{
				return "Kan ikke kopiere lisens til enhet.";
			}
		}

		/// <summary>
		/// One slot, placed where the destination appears in the sentence. The remainder of the
		/// sentence is fixed text telling the user to check their settings.
		/// </summary>
		public string FailedToCopyBrimetoDataFilesCheckYourSettings
		{
			get
			{
				return "Klarte ikke å kopiere Brimeto Data-filer til {0}. Sjekk innstillingene dine.";
			}
		}

		public string GettingLicenseFile
		{
			get
			{
				return "Henter lisensfil til enheten...";
			}
		}

		public string GettingListOfAvailableProducts
		{
			get
			{
				return "Henter liste over tilgjengelige produkter ...";
			}
		}

		public string GettingListOfAvailableVersions
		{
			get
			{
				return "Henter liste over tilgjengelige versjoner...";
			}
		}

		public string GettingListOfUpdates
		{
			get
			{
				return "Henter liste over oppdateringer...";
			}
		}

		public string GettingServerInformation
		{
			get
			{
				return "Mottar serverinformasjon...";
			}
		}

		public string InstallationAborted
		{
			get
			{
				return "Instalalsjon avbrutt.";
			}
		}

		public string InstallationComplete
		{
			get
			{
				return "Installasjon ferdig.";
			}
		}

		public string Installing
		{
			get
			{
				return "Installerer...";
			}
		}

		/// <summary>
		/// Carries the same $(ProductFullName) token as the other product-named messages, followed
		/// by an ellipsis. It has no composite slots, so formatting arguments passed with it would
		/// be ignored.
		/// </summary>
		public string InstallingProduct
		{
			get
			{
				return "Installerer $(ProductFullName)...";
			}
		}

		public string InvalidSoftwareConfiguration
		{
			get
			{
				return "Serveren har laget en ugyldig programvarekonfigurasjon for din enhet. Kontakt Brimeto.";
			}
		}

		/// <summary>
		/// No slots, and the text gives both the consequence and the option in one paragraph. The
		/// software can be installed but will not work until a valid license is added.
		/// </summary>
		public string LicenseNotFoundContinueQuestion
		{
			get
			{
				return "Det er ikke funnet en lisens for denne enheten. Hvis du velger å fortsette, kan du installere programvaren på enheten, men den vil ikke fungere ordentlig før en gyldig lisens er lagt inn.";
			}
		}

		public string LicenseUnavailable
		{
			get
			{
				return "Lisens ikke tilgjengelig";
			}
		}

		public string LogFile
		{
			get
			{
				return "Loggfil";
			}
		}

		/// <summary>
		/// The quoted button name in DowngradeInstructions and
		/// ClickMoreInformationForInstructionsOnInstallNewerOS repeats this exact text. Keep all
		/// three identical when editing.
		/// </summary>
		public string MoreInformation
		{
			get
			{
				return "Mer informasjon";
			}
		}

		public string NoSoftwareConfiguration
		{
			get
			{
				return "Serveren har ikke laget en programvarekonigurasjon for din enhet. Kontakt Brimeto.";
			}
		}

		public string NotConnected
		{
			get
			{
				return "Ikke tilkoblet";
			}
		}

		public string NotInstalled
		{
			get
			{
				return "Ikke installert.";
			}
		}

		public string NoUpdatesAvailable
		{
			get
			{
				return "Ingen oppdateringer tilgjengelig.";
			}
		}

		public string NoUpdatesAvailableYourDevice
		{
			get
			{
				return "Ingen oppdateringer, enheten har siste versjon.";
			}
		}

		/// <summary>
		/// Identical in spelling to the neutral word, as is Offline. It is still kept as a property
		/// so that all status text comes from this class.
		/// </summary>
		public string Online
		{
			get
			{
				return "Online";
			}
		}

		public string Open
		{
			get
			{
				return "Åpne...";
			}
		}

		public string OverwriteExistingFiles
		{
			get
			{
				return "Overskrive eksisterende filer";
			}
		}

		public string Password
		{
			get
			{
				return "Passord";
			}
		}

		public string Product
		{
			get
			{
				return "Produkt";
			}
		}

		public string ProxyServerRequiresAuthentication
		{
			get
			{
				return "Proxyserver krever verifisering.";
			}
		}

		/// <summary>
		/// The token is followed by a single \r\n, so the selection prompt starts on the next line
		/// with no blank line in between. The trailing colon leads into a list of items shown after
		/// the text.
		/// </summary>
		public string ReadyToDownloadFirmware
		{
			get
			{
				return "Klar til å laste ned $(ProductFullName)-fastvare.\r\nVelg fastvare for å laste ned:";
			}
		}

		/// <summary>
		/// Shares the two-line layout of the other ReadyTo... messages: a first line naming the
		/// product through the $(ProductFullName) token, a single line break, and a prompt ending
		/// in a colon.
		/// </summary>
		public string ReadyToInstallSoftware
		{
			get
			{
				return "Klar til å installere $(ProductFullName) programvare.\r\nVelg programmer som skal installeres:";
			}
		}

		public string ReadyToInstallFirmware
		{
			get
			{
				return "Klar til å installere $(ProductFullName) firmware.\r\nVelg firmware som skal installeres:";
			}
		}

		/// <summary>
		/// Same pattern as the neighbouring ReadyTo... values. Only the noun for what is being
		/// installed and the wording of the prompt line differ.
		/// </summary>
		public string ReadyToInstallLicenses
		{
			get
			{
				return "Klar til å installere $(ProductFullName) lisenser.\r\nVelg lisensene som skal installeres:";
			}
		}

		/// <summary>
		/// The token sits after "for" here rather than directly before the noun, so anything that
		/// builds these sentences by swapping nouns alone would not produce this text.
		/// </summary>
		public string ReadyToInstallOptions
		{
			get
			{
				return "Klar til å installere alternativer for $(ProductFullName).\r\nVelg alternativene du vil installere:";
			}
		}

		public string ReleaseNotes
		{
			get
			{
				return "Notater om versjonen";
			}
		}

		public string ResettingDevice
		{
			get
			{
				return "Resetter enheten.";
			}
		}

		/// <summary>
		/// {0} and {1} sit where button names are read out: click {0} to restart now, or {1} to
		/// restart later. Formatting with "Ja" and "Nei" gives "Klikk Ja for å starte på nytt,
		/// eller Nei for å restarte senere."
		/// </summary>
		public string RestartRequired
		{
			get
			{
				return "Maskinen må restartes for å fullføre installasjonen. Klikk {0} for å starte på nytt, eller {1} for å restarte senere.";
			}
		}

		public string SelectAppsToInstall
		{
			get
			{
				return "Velg applikasjoner som skal installeres.";
			}
		}

		public string SelectFolderToDownloadInstallFilesTo
		{
			get
			{
				return "Velg folder for lagring av nedlastede installasjon filene";
			}
		}

		/// <summary>
		/// One slot, placed between "Velger" and "produkt". Formatting with "GNSS" gives "Velger
		/// GNSS produkt".
		/// </summary>
		public string SelectingProduct
		{
			get
			{
				return "Velger {0} produkt";
			}
		}

		public string SelectingVersion
		{
			get
			{
				return "Velger versjon...";
			}
		}

		public string ServerIsCurrentlyDown
		{
			get
			{
				return "Server er nede for oppdatering. Prøv igjen senere.";
			}
		}

		public string SoftkeyHelp
		{
			get
			{
				return "Hjelp";
			}
		}

		public string Controller
		{
			get
			{
				return "Målebok";
			}
		}

		public string SourceLocation
		{
			get
			{
				return "Kildeplassering";
			}
		}

		public string Receiver
		{
			get
			{
				return "Mottager";
			}
		}

		public string NewFolder
		{
			get
			{
				return "Ny mappe";
			}
		}

		public string ThereWasAProblemDownloading
		{
			get
			{
				return "Kunne ikke laste ned oppdatering. Kontroller at internett er tilkoblet.";
			}
		}

		public string ThereWasAProblemEstablishingTrustedConnection
		{
			get
			{
				return "Kan ikke opprette en pålitelig tilkobling til oppdateringsserveren. Kontroller at enhetens dato og klokkeslett er riktig.";
			}
		}

		public string ThisDeviceNotRegistered
		{
			get
			{
				return "Denne enheten har ingen firmaregistrering. Kontakt Brimeto for hjelp.";
			}
		}

		/// <summary>
		/// One slot after a colon and a space. Formatting with "5.1" gives "Installere: 5.1".
		/// </summary>
		public string ToInstall1
		{
			get
			{
				return "Installere: {0}";
			}
		}

		public string UnableToDisplayHelp
		{
			get
			{
				return "Kan ikke vise hjelp";
			}
		}

		public string UnableToFindOfflineInstallFiles
		{
			get
			{
				return "Fant ikke installasjonsinformasjonen for denne enheten. Se til at en offline pakke er opprettet for denne enheten.";
			}
		}

		public string UnableToRetrieveLicenseFile
		{
			get
			{
				return "Kan ikke hente lisensfil til enheten. Kontakt Brimeto for hjelp.";
			}
		}

		public string Unavailable
		{
			get
			{
				return "Ikke tilgjengelig";
			}
		}

		public string UninstallApplications
		{
			get
			{
				return "Avsinstaller applikasjoner";
			}
		}

		public string UninstallInstructions
		{
			get
			{
				return "Sørg for at alle applikasjoner på eheten er avsluttet før du fortsetter. Se etter beskjeder på enheten i løpet av installasjonsprosessen.";
			}
		}

		public string Uninstalling
		{
			get
			{
				return "Avinstallerer ...";
			}
		}

		public string UpdateCanceled
		{
			get
			{
				return "Oppdatering avbrutt.";
			}
		}

		public string UpdateOfYourDeviceFailed
		{
			get
			{
				return "Oppdatering feilet";
			}
		}

		public string Username
		{
			get
			{
				return "Brukernavn";
			}
		}

		/// <summary>
		/// {0} appears twice, so a single argument names the program both in the request to close
		/// it and in the waiting clause. Formatting with "Launcher" gives "Lukk Launcher for å
		/// fortsette installasjonen. Venter på at Launcher lukker...".
		/// </summary>
		public string WaitingForBrimetoLauncherClose
		{
			get
			{
				return "Lukk {0} for å fortsette installasjonen. Venter på at {0} lukker...";
			}
		}

		public string YourDeviceIsUpToDate
		{
			get
			{
				return "Enheten er oppdatert og klar til bruk.";
			}
		}

		/// <summary>
		/// One slot at the end for the minimum required version. Formatting with "6.5" gives
		/// "...Minstekravet er 6.5."
		/// </summary>
		public string YourDeviceOSTooOldMinimumVersion1
		{
			get
			{
				return "Operativsystemet på enheten er for gammelt. Minstekravet er {0}.";
			}
		}

		public string YourSoftwareInstalled
		{
			get
			{
				return "Programvaren er installert, men enheten må aktiveres for å få en gyldig lisens. Kontakt Brimeto.";
			}
		}

		public string Warning
		{
			get
			{
				return "Advarsel";
			}
		}

		public string MenuAbout
		{
			get
			{
				return "Om";
			}
		}

		/// <summary>
		/// Token-only title with no composite slots. The caption depends on the $(ProductFullName)
		/// substitution happening somewhere outside this getter.
		/// </summary>
		public string AboutProduct
		{
			get
			{
				return "Om $(ProductFullName)";
			}
		}

		public string Version
		{
			get
			{
				return "Versjon";
			}
		}

		public string ComputerUniqueID
		{
			get
			{
				return "Computerunik ID";
			}
		}

		public string SerialNumber
		{
			get
			{
				return "Serienummer";
			}
		}

		public string Computer
		{
			get
			{
				return "Datamaskin";
			}
		}

		public string ThirdPartyWindowsComputer
		{
			get
			{
				return "Windows-datamaskin";
			}
		}

		public string Install
		{
			get
			{
				return "Innstaller";
			}
		}

		public string Register
		{
			get
			{
				return "Registrer";
			}
		}

		/// <summary>
		/// Two slots, both followed by the fixed unit "Mb", so the arguments must already be
		/// megabyte counts. Formatting with 120 and 500 gives "...er 120 Mb.  Anbefalt minimum er
		/// 500 Mb.". Two \r\n\r\n pairs split the text into three paragraphs, and it ends with a
		/// question.
		/// </summary>
		public string LowDeviceDiskSpaceMessage
		{
			get
			{
				return "Tilgjengleig diskplass på enheten er {0} Mb.  Anbefalt minimum er {1} Mb.\r\n\r\nHvis det ikke er tilstrekkelgi ledig diskplass på enheten, vil kanskje ikke noen komponenter installeres og eksisterende data blir kanskje ikke kopiert tilbake til enheten.\r\n\r\nVil du fortsette alikevell?";
			}
		}

		/// <summary>
		/// One slot followed by the fixed unit "GB". Formatting with 10 gives "...minst 10 GB
		/// tilgjengelig...". It ends with a paragraph break and a question.
		/// </summary>
		public string LowHostDiskSpaceWarning
		{
			get
			{
				return "Det begynner å bli lite tilgjengelig diskplass. Vi anbefaler at du har minst {0} GB tilgjengelig når du utfører en installasjon.\r\n\r\nVil du fortsette?";
			}
		}

		/// <summary>
		/// No slots. The blank line before the question comes from the \r\n\r\n pair, the same
		/// layout used by the other confirmation prompts here.
		/// </summary>
		public string NoLanguageSelectedWarning
		{
			get
			{
				return "Ingen språk valgt. Programvaren vil bli installert uten noen hjelpefiler.\r\n\r\nVil du fortsette?";
			}
		}

		/// <summary>
		/// One slot placed before the fixed word, so formatting with "App" gives "App
		/// Dataoppgradering". This is a title and has no final punctuation.
		/// </summary>
		public string IMDataUpgradeTitle
		{
			get
			{
				return "{0} Dataoppgradering";
			}
		}

		/// <summary>
		/// There is no separator between "{0}." and "{1}", so whatever fills {1} must supply its
		/// own spacing or line break. Formatting with "i går" and "\r\n" puts the question on its
		/// own line, while an empty {1} runs the question straight on after the period.
		/// </summary>
		public string IMDataUpgradeMessage
		{
			get
			{
				return "Oppgraderingen av den tilkoblete kontrolleren fra denne datamaskinen ble avbrutt {0}.{1}Vil du oppgradere og ominstallere de tidligere nedlastede datafilene?";
			}
		}

		/// <summary>
		/// One slot for the file name between "Fil:" and the rest of the sentence. Formatting with
		/// "a.cab" gives "Fil: a.cab ikke i filsettet."
		/// </summary>
		public string File1NotInFileSet
		{
			get
			{
				return "Fil: {0} ikke i filsettet.";
			}
		}

		/// <summary>
		/// One slot followed by a period, so an argument that already ends in a period produces
		/// two.
		/// </summary>
		public string FailedToDownloadFile1
		{
			get
			{
				return "Mislykket nedlasting av fil: {0}.";
			}
		}

		public string UnableToSetRequestedVersion
		{
			get
			{
				return "Kan ikke hente oppdateringer for ønsket versjon.  Kontakt Brimeto-representanten din for hjelp.";
			}
		}

		public string Settings
		{
			get
			{
				return "Innstillinger";
			}
		}

		/// <summary>
		/// One slot for the software name. The text recommends uninstalling but gives no button
		/// instruction, unlike ThereIsAlreadyADemoVersionInstalled.
		/// </summary>
		public string APreviousDemoVersionIsAlreadyInstalled
		{
			get
			{
				return "En tidligere demoversjon av {0} er allerede installert. Det anbefales at du avinstallerer denne før du fortsetter.";
			}
		}

		/// <summary>
		/// One slot at the very end with no final punctuation. Formatting with "App" gives "Kan
		/// ikke opprette demonstrasjon for App".
		/// </summary>
		public string UnableToCreateDemonstration
		{
			get
			{
				return "Kan ikke opprette demonstrasjon for {0}";
			}
		}

		public string CreateDemoLicenses
		{
			get
			{
				return "Opprett demolisenser";
			}
		}

		public string NoDemonstrationsAvailableToClaimForThisDevice
		{
			get
			{
				return "Ingen demonstrasjoner tilgjengelig for denne enheten.";
			}
		}

		/// <summary>
		/// {0} is used twice and the text forms three paragraphs. The single-quoted button names
		/// match SoftkeyUninstall ("Avinstaller") and SoftkeyOk ("OK") exactly, so all three values
		/// need to stay in step.
		/// </summary>
		public string ThereIsAlreadyADemoVersionInstalled
		{
			get
			{
				return "Det er allerede en demoversjon av {0} installert.\r\n\r\nDu er i ferd med å installere en lisensiert versjon av {0}, så det anbefales at du avinstallerer demoversjonen før du fortsetter.\r\n\r\nKlikk på 'Avinstaller' for først å avinstallere demoversjonen av programvaren, eller klikk på 'OK' for å fortsette uten å avinstallere.";
			}
		}

		/// <summary>
		/// {0} twice and {1} once, written with a hyphen as "{0}-versjon {1}". Formatting with
		/// "App" and "2.0" gives "Kan ikke installere App-versjon 2.0." The quoted 'Avinstaller'
		/// matches SoftkeyUninstall, and four \r\n\r\n-separated paragraphs end with a warning.
		/// </summary>
		public string DowngradeInstructionsWithAutomaticUninstall
		{
			get
			{
				return "Kan ikke installere {0}-versjon {1}.\r\n\r\nEn nyere versjon av {0} er allerede installert og må avinstalleres før du fortsetter.\r\n\r\nKlikk på 'Avinstaller' for automatisk å avinstallere den nåværende versjonen av programvaren.\r\n\r\nADVARSEL: Dataene i Brimeto Data-mappen vil ikke bli nedgradert, så vil kanskje ikke være kompatible med versjonen som skal installeres.";
			}
		}

		public string CreateDemo
		{
			get
			{
				return "Opprett demo";
			}
		}

		/// <summary>
		/// One slot for the product name. The two follow-up messages below also take the product
		/// name as their only slot, so one argument can fill all three.
		/// </summary>
		public string ThisDeviceIsNotLicensedForProduct
		{
			get
			{
				return "Denne enheten er ikke lisensiert for {0}.";
			}
		}

		public string IfYouExpectThisDeviceToAlreadyBeLicensedForProductContactBrimetoDistributor
		{
			get
			{
				return "Hvis du forventer at denne enheten allerede er lisensiert for {0}, ta kontakt med din forhandler.";
			}
		}

		/// <summary>
		/// One slot used once. The sign-in button is named in the sentence as "Logg på", which is
		/// the same text as SoftkeySignIn.
		/// </summary>
		public string IfYouWantToInstallADemonstrationVersionOfProduct
		{
			get
			{
				return "Hvis du vil installere en demonstrasjonsversjon av {0}, bruker du Logg på-knappen nedenfor for å logge deg på med din Brimeto-ID. Hvis du ikke har en Brimeto-ID, kan du opprette en fra påloggingsskjermbildet.";
			}
		}

		/// <summary>
		/// {0} appears twice, once before "-demolisens" and once before "-programvaren", so the
		/// product name is joined to both nouns with a hyphen.
		/// </summary>
		public string OnceYouAreSignedInYouCanCreateADemoLicense
		{
			get
			{
				return "Når du har logget på, kan du opprette en {0}-demolisens, og så installere {0}-programvaren.";
			}
		}

		/// <summary>
		/// No slots. The minimum product version is written into the text, so changing the
		/// requirement means editing this literal.
		/// </summary>
		public string DemoLicenseOnlySupportsTA201810OrLater
		{
			get
			{
				return "Denne demolisensen støtter kun installasjon av Brimeto Access 2018.10 eller senere versjoner.";
			}
		}

		/// <summary>
		/// The day and observation limits are written into the text as numbers rather than slots.
		/// Any change to those limits requires editing this literal, and the repeated day count
		/// must change in both places.
		/// </summary>
		public string DemoLicensesAreFullyFunctional
		{
			get
			{
				return "Demolisenser er fullstendig funksjonelle og gir deg tilkobling til GNSS-mottakere og totalstasjoner i de første 30 dagene. Etter 30 dager kan du kun «koble» til GNSS-simulatoren og manuelle instrumenter. Du kan også lagre kun 30 observasjoner til en jobb, men du kan åpne og se gjennom større jobber som er opprettet andre steder.";
			}
		}

		public string CreateLicense
		{
			get
			{
				return "Opprett lisens";
			}
		}

		public string EnableApplication
		{
			get
			{
				return "Aktiver";
			}
		}

		public string EnableInstall
		{
			get
			{
				return "Aktiver installasjon";
			}
		}

		public string GettingListOfAdditionalApplications
		{
			get
			{
				return "Henter liste over ytterligere applikasjoner ...";
			}
		}

		/// <summary>
		/// The count is part of the text and there is no slot. A count of 1 formatted through
		/// NDaysRemaining would read "1 dager gjenstår", so the singular case needs this value
		/// instead.
		/// </summary>
		public string OneDayRemaining
		{
			get
			{
				return "1 dag gjenstår";
			}
		}

		/// <summary>
		/// One slot for the day count, using the plural noun. Formatting with 5 gives "5 dager
		/// gjenstår". See OneDayRemaining for a count of one.
		/// </summary>
		public string NDaysRemaining
		{
			get
			{
				return "{0} dager gjenstår";
			}
		}

		/// <summary>
		/// The same plural form as NDaysRemaining without the verb. Formatting with 30 gives "30
		/// dager".
		/// </summary>
		public string NDays
		{
			get
			{
				return "{0} dager";
			}
		}

		/// <summary>
		/// Lowercase, unlike RTXExpired, which returns the same word with a capital letter. Keeping
		/// them as two properties lets each be cased for where it appears.
		/// </summary>
		public string Expired
		{
			get
			{
				return "utløpt";
			}
		}

		public string CreatingLicenses
		{
			get
			{
				return "Oppretter lisenser for ytterligere applikasjoner ...";
			}
		}

		public string SelectAdditionalApplications
		{
			get
			{
				return "Velg ytterligere applikasjoner som det skal opprettes lisenser for:";
			}
		}

		public string SelectApplicationsToEnableForInstalling
		{
			get
			{
				return "Velg applikasjoner som skal aktiveres for installering:";
			}
		}

		public string UnableToCreateLicense
		{
			get
			{
				return "Ikke i stand til å opprette lisens for ytterligere applikasjon. Ta kontakt med Brimeto support.";
			}
		}

		public string Trials
		{
			get
			{
				return "Prøver";
			}
		}

		public string Partners
		{
			get
			{
				return "Samarbeidspartnere";
			}
		}

		public string SupportingApplications
		{
			get
			{
				return "Støttende applikasjoner";
			}
		}

		public string DeviceNotLicensedForUpdates
		{
			get
			{
				return "Denne enheten synes ikke å være lisensiert for noen programvareoppdateringer. Ta kontakt med Brimeto support.";
			}
		}

		/// <summary>
		/// The single-quoted button name matches ShowAll exactly. Renaming that caption requires
		/// changing this text too.
		/// </summary>
		public string DeviceNotLicensedShowAllProducts
		{
			get
			{
				return "Enheten er ikke godkjent for produkter. Klikk 'Vis alle' for å se alle produkter.";
			}
		}

		public string RequiresExtendedWarranty
		{
			get
			{
				return "Krever utvidet garanti";
			}
		}

		public string CreateAnAccount
		{
			get
			{
				return "Opprette en konto";
			}
		}

		/// <summary>
		/// A different label from Username, which returns the word for username. This one returns
		/// the word for e-mail, for sign-in forms that take an address.
		/// </summary>
		public string UsernameEmail
		{
			get
			{
				return "E-post";
			}
		}

		public string ForgotPassword
		{
			get
			{
				return "Glemt passordet?";
			}
		}

		public string SoftkeySignIn
		{
			get
			{
				return "Logg på";
			}
		}

		public string BrimetoCentralAuthenticationService
		{
			get
			{
				return "Brimetos sentrale autentiseringstjeneste (Central Authentication Service)";
			}
		}

		/// <summary>
		/// {0} appears twice, once in each of two paragraphs separated by \r\n\r\n. Formatting with
		/// "App" names the same program as the one closing and the one to restart.
		/// </summary>
		public string TAIMWillCloseToCompleteLicensing
		{
			get
			{
				return "{0} vil lukkes for å fullføre lisensiering.\r\n\r\nVennligst start opp igjen etterpå {0}.";
			}
		}

		public string UserValidationFailed
		{
			get
			{
				return "Brukervalidering mislyktes. Kontroller brukernavn og passord eller opprett en konto.";
			}
		}

		public string PleaseEnterEmailAndPassword
		{
			get
			{
				return "Vennligst skriv inn e-post og passord.";
			}
		}

		public string LoginScreenInformation
		{
			get
			{
				return "For å laste ned programvaren, skriv inn dine påloggingsopplysninger nedenfor.";
			}
		}

		public string EnterYourLoginDetails
		{
			get
			{
				return "Skriv inn påloggingsopplysningene dine nedenfor.";
			}
		}

		public string LicenseCreated
		{
			get
			{
				return "Lisens opprettet";
			}
		}

		public string LicenseCreationSucceeded
		{
			get
			{
				return "Lisensen har blitt opprettet og applikasjonen kan nå installeres.";
			}
		}

		public string BrimetoPrivacyStatement
		{
			get
			{
				return "Brimetos personvernerklæringen";
			}
		}

		public string UnableToGetSerialNumberForDevice
		{
			get
			{
				return "Kan ikke få serienummer for enheten.  Nullstill enheten og prøv igjen eller kontakt Brimeto kundestøtte.";
			}
		}

		public string LicenseAssignedSuccessfully
		{
			get
			{
				return "Lisensen er tildelt enheten og applikasjonene kan nå installeres.";
			}
		}

		public string LicenseAssigned
		{
			get
			{
				return "Lisens tildelt";
			}
		}

		public string AssignLicense
		{
			get
			{
				return "Tildel lisens";
			}
		}

		public string UnassignedLicenses
		{
			get
			{
				return "Utildelte lisenser";
			}
		}

		public string AssigningLicenses
		{
			get
			{
				return "Tildeler lisens til tilkoblet enhet ...";
			}
		}

		public string LoginToListUnassignedLicenses
		{
			get
			{
				return "Logg på for å få listen over utildelte lisenser";
			}
		}

		public string SelectUnassignedLicense
		{
			get
			{
				return "Velg utildelt lisens å bruke på tilkoblet enhet";
			}
		}

		public string UnassignedLicensesNotSupported
		{
			get
			{
				return "Utildelte lisenser støttes ikke med denne versjonen.";
			}
		}

		public string ToAssignUnassignedLicensesNeedLaterTAVersion
		{
			get
			{
				return "For å tildele utildelte lisenser må du installere Brimeto Access versjon 2013.40 eller nyere.";
			}
		}

		public string CheckingLicensingComponent
		{
			get
			{
				return "Sjekker lisensierende komponent ...";
			}
		}

		public string NoUnassignedLicensesAvailable
		{
			get
			{
				return "Ingen frie lisenser er tilgjengelig til den tilkoblede enheten";
			}
		}

		/// <summary>
		/// Hyphenated compound of an uppercase device acronym and the Norwegian word for device. It
		/// has no slots.
		/// </summary>
		public string HASPDevice
		{
			get
			{
				return "HASP-enhet";
			}
		}

		/// <summary>
		/// One slot for the kind of device looked for. Formatting with "enhet" gives "Ingen enhet
		/// oppdaget."
		/// </summary>
		public string NoDevicesDetected
		{
			get
			{
				return "Ingen {0} oppdaget.";
			}
		}

		/// <summary>
		/// One slot used once, followed by a second sentence that asks for a single connected
		/// device.
		/// </summary>
		public string MoreThanOneDeviceDetected
		{
			get
			{
				return "Mer enn én {0} oppdaget. Sørg for at kun én blir tilbkoblet.";
			}
		}

		public string Connect
		{
			get
			{
				return "Koble til";
			}
		}

		public string CheckingForNewLicenses
		{
			get
			{
				return "Sjekker etter nye lisenser ...";
			}
		}

		public string ProcessingNewLicenses
		{
			get
			{
				return "Behandler nye lisenser ...";
			}
		}

		public string ApplyingNewLicenses
		{
			get
			{
				return "Bruker nye lisenser ...";
			}
		}

		/// <summary>
		/// One slot followed by a period. This value is in English rather than Norwegian, so
		/// formatting with "receiver" gives "Unable to update receiver.".
		/// </summary>
		public string UnableToUpdateDevice
		{
			get
			{
				return "Unable to update {0}.";
			}
		}

		/// <summary>
		/// One slot at the start with no final punctuation. Formatting with "Mottaker" gives
		/// "Mottaker er ikke lenger vedlagt".
		/// </summary>
		public string DeviceIsNoLongerAttached
		{
			get
			{
				return "{0} er ikke lenger vedlagt";
			}
		}

		public string ConnectingToHASPDevices
		{
			get
			{
				return "Kobler til HASP-enheter ...";
			}
		}

		public string LanguageAndHelpFiles
		{
			get
			{
				return "Språk- og hjelpefiler";
			}
		}

		public string BrimetoReceiver
		{
			get
			{
				return "Brimeto-mottaker";
			}
		}

		/// <summary>
		/// Two slots separated only by a space. Formatting with a make and a model puts them side
		/// by side before "støttes ikke.", so either argument may be empty without breaking the
		/// format.
		/// </summary>
		public string DeviceModelIsNotSupported
		{
			get
			{
				return "{0} {1} støttes ikke.";
			}
		}

		public string FailedToInstallCabFile
		{
			get
			{
				return "Kunne ikke installere CAB-fil";
			}
		}

		public string FailedToCopyFileToDevice
		{
			get
			{
				return "Kunne ikke kopiere filen til enheten";
			}
		}

		public string NotEnoughSpaceToInstallOnDevice
		{
			get
			{
				return "Ikke nok plass til å installere på enhet";
			}
		}

		public string InstallingReceiverFirmware
		{
			get
			{
				return "Installerer firmware for mottaker ...";
			}
		}

		public string ApplyingReceiverRadioConfiguration
		{
			get
			{
				return "Bruker konfigurasjon av mottakerradio ...";
			}
		}

		/// <summary>
		/// A pair with ReceiveFrequencies. This label covers frequencies used for both sending and
		/// receiving, while the other covers receive-only frequencies, so the two can head separate
		/// lists.
		/// </summary>
		public string TransmitFrequencies
		{
			get
			{
				return "Frekvenser for sending og mottak";
			}
		}

		public string ReceiveFrequencies
		{
			get
			{
				return "Frekvenser kun for mottak";
			}
		}

		public string UnableToApplyOptionKeyToReceiver
		{
			get
			{
				return "Kunne ikke bruke alternativnøkkel for mottaker.";
			}
		}

		public string UnableToUploadFirmwareToReceiver
		{
			get
			{
				return "Kunne ikke laste opp firmware til enheten.";
			}
		}

		public string UnableToApplyRadioConfigurationToReceiver
		{
			get
			{
				return "Kunne ikke bruke radiokonfigurasjon for mottaker.";
			}
		}

		public string UnableToResetReceiverToFactoryDefault
		{
			get
			{
				return "Kunne ikke tilbakestille mottakeren til fabrikkinnstillinger.";
			}
		}

		/// <summary>
		/// One slot for the component name. Two paragraphs separated by \r\n\r\n end with a yes/no
		/// question about installing anyway.
		/// </summary>
		public string ForceReinstallOfUpToDateComponent
		{
			get
			{
				return "Komponenten {0} er allerede oppdatert, eller en nyere versjon er installert.\r\n\r\nVil du likevel at denne versjonen skal installeres?";
			}
		}

		public string ChangingDeviceType
		{
			get
			{
				return "Endrer enhetstype ...";
			}
		}

		public string ContactResellerToPurchaseAdditionalOptions
		{
			get
			{
				return "Ta kontakt med din autoriserte forhandler for å kjøpe ekstrautstyr til din enhet.";
			}
		}

		public string UnableToGetValidLicenseFileForDevice
		{
			get
			{
				return "Kunne ikke skaffe en gyldig lisensfil for enheten.";
			}
		}

		public string UnableToGetValidLicenseFileForDeviceContactBrimetoDealer
		{
			get
			{
				return "Kunne ikke skaffe en gyldig lisensfil for enheten.  Kontakt din Brimeto-forhandler for å kjøpe en ny lisens.";
			}
		}

		/// <summary>
		/// One slot for the device kind. The sentence ends with an ellipsis that follows the
		/// connect instruction.
		/// </summary>
		public string EnsureASingleDeviceIsConnectedAndSelectConnect
		{
			get
			{
				return "Sørg for at en enkelt støttet {0} er tilkoblet og vel koble til ...";
			}
		}

		/// <summary>
		/// Same single slot as the previous message, plus fixed wording that names the supplied USB
		/// cable.
		/// </summary>
		public string EnsureASingleDeviceIsConnectedUsingDeliveredUSBCableAndSelectConnect
		{
			get
			{
				return "Påse at én støttet {0} er koblet til via den medfølgende USB-kommunikasjonskabelen, og velg koble til ...";
			}
		}

		public string ConnectReceiver
		{
			get
			{
				return "Koble til mottaker";
			}
		}

		public string ConnectingToReceiver
		{
			get
			{
				return "Kobler opp til mottageren...";
			}
		}

		/// <summary>
		/// No slots. Three paragraphs separated by \r\n\r\n give a warning, a list of preparation
		/// steps and a closing question.
		/// </summary>
		public string UpdateReceiverFirmwareWarningMessage
		{
			get
			{
				return "Du er i ferd med å oppdatere mottakerens firmware.\r\n\r\nKoble mottakeren til en ekstern strømkilde og sørg for at alle loggførte filer er lastet ned og at eventuelle egendefinerte konfigurasjoner er lagret før du starter oppdateringen.\r\n\r\nVil du fortsette?";
			}
		}

		/// <summary>
		/// The time estimate is written into the text as a number rather than a slot. It appears
		/// only in this variant, not in the shorter warning below it.
		/// </summary>
		public string UpdateSXSeriesFirmwareWarningMessage
		{
			get
			{
				return "Du er i ferd med å oppdatere fastvaren. Ikke slå av eller koble fra instrumentet mens du oppdaterer.\r\n\r\nOppdateringsprosessen kan ta opptil 20 minutter.\r\n\r\nVil du fortsette?";
			}
		}

		/// <summary>
		/// The same text as the previous variant without the duration paragraph, so it has two
		/// paragraphs instead of three.
		/// </summary>
		public string UpdateOrionSeriesFirmwareWarningMessage
		{
			get
			{
				return "Du er i ferd med å oppdatere fastvaren. Ikke slå av eller koble fra instrumentet mens du oppdaterer.\r\n\r\nVil du fortsette?";
			}
		}

		public string FailedToDownloadDataFilesFromDevice
		{
			get
			{
				return "Kunne ikke laste ned datafiler fra enheten.";
			}
		}

		/// <summary>
		/// No slots. A warning paragraph, a blank line from \r\n\r\n, and then the confirmation
		/// question.
		/// </summary>
		public string AboutToActivateWarrantiesWarning
		{
			get
			{
				return "Du er i ferd med å aktivere alle garantier for denne enheten.\r\n\r\nVil du fortsette?";
			}
		}

		public string ProblemCheckingLicensesAndWarranties
		{
			get
			{
				return "Det oppsto et problem med sjekk av lisensene og garantiene.Ta kontakt med Brimeto support.";
			}
		}

		public string ProblemActivatingLicensesAndWarranties
		{
			get
			{
				return "Det oppsto et problem under aktivering av lisensene og garantiene. Vennligst prøv igjen om noen minutter, og hvis problemet fortsetter ta kontakt med Brimeto support.";
			}
		}

		public string ActivatingLicensesAndWarranties
		{
			get
			{
				return "Aktiverer lisenser og garantier ...";
			}
		}

		public string IMCurrentlySupportsFullUpdateOfFollowingReceiverTypes
		{
			get
			{
				return "installasjons manager støtter for øyeblikket oppdateringen til mottakers firmware, valg, og radio innstillinger til følgende mottaker typer:";
			}
		}

		public string IMCurrentlySupportsFirmwareUpdateOfFollowingReceiverTypes
		{
			get
			{
				return "Installation Manager støtter for tiden oppdateringen av mottaker-fastvare til følgende mottakertyper:";
			}
		}

		public string IMCurrentlySupportsQueryDeviceInfoOfFollowingReceiverTypes
		{
			get
			{
				return "Installation Manager støtter for tiden tilkoblingen og leser enhetsinformasjon fra følgende mottakertyper:";
			}
		}

		public string FailedToCopyAdditionalDataFilesForDevice
		{
			get
			{
				return "Kunne ikke kopiere ytterligere datafiler for enhet.";
			}
		}

		public string CustomDataFoldersToUpload
		{
			get
			{
				return "Egendefinerte datamapper til opplasting";
			}
		}

		public string ToDownloadFirmwareForLaterUse
		{
			get
			{
				return "Merknad: For å laste ned fastvare for senere bruk eller for installasjon via mottakerens web grensesnitt, klikk på nedlastningsknappen øverst i høyre hjørne.";
			}
		}

		public string SoftkeyRelinquish
		{
			get
			{
				return "Frafalle";
			}
		}

		public string LoginToListLicensesToRelinquish
		{
			get
			{
				return "Logg på for å få listen over lisenser som skal frafalles";
			}
		}

		public string LoginToListSubscriptionsToRelinquish
		{
			get
			{
				return "Logg på for å hente listen over abonnementer du kan gjøre tilgjengelig";
			}
		}

		public string SignInToCreateADemo
		{
			get
			{
				return "Logg på for å opprette en demo";
			}
		}

		/// <summary>
		/// One slot for the device name or identifier. It is the license counterpart of
		/// SubscriptionsHaveBeenRelinquished, which takes the same single argument.
		/// </summary>
		public string SoftwareLicensesHaveBeenRelinquished
		{
			get
			{
				return "Programvarelisensene for {0} har nå blitt frafalt og kan tildeles til en annen enhet.";
			}
		}

		public string SubscriptionsHaveBeenRelinquished
		{
			get
			{
				return "Abonnementene for {0} er tilgjengelige for å tilordnes til en annen enhet.";
			}
		}

		/// <summary>
		/// One slot for where the e-mail is sent. Formatting with a mailbox address inserts it
		/// directly after "til".
		/// </summary>
		public string RelinquishEmailWithDetailsSentTo
		{
			get
			{
				return "En e-post med detaljene vil bli sendt til {0}. Videresend denne med eventuell ytterligere nødvendig informasjon til din forhandler, slik at vedkommende kan tildele lisensene til den nye enheten for deg.";
			}
		}

		/// <summary>
		/// One slot at the end, followed by a period. Whatever is passed in, already formatted as
		/// the caller wants it shown, appears directly after "utløp".
		/// </summary>
		public string SoftwareMaintenanceAggreementOnDeviceExpired
		{
			get
			{
				return "Avtalen om programvarevedlikehold på denne enheten utløp {0}.";
			}
		}

		public string DeviceMustHaveCurrentSoftwareWarrantyToRelinquishLicenses
		{
			get
			{
				return "Enheten må ha en gjeldende avtale om programvarevedlikehold for å kunne frafalle lisenser.";
			}
		}

		/// <summary>
		/// The number of months appears both in the property name and in the text. Changing the
		/// rule means editing both, because nothing here derives one from the other.
		/// </summary>
		public string LicensesCannotBeRelinquishedWithin3MonthsOfActivation
		{
			get
			{
				return "Lisenser kan ikke frafalle på en enhet innen 3 måneder etter aktivering.";
			}
		}

		public string ContactYourDistributerForAdditionalInformation
		{
			get
			{
				return "Kontakt din forhandler for ytterligere informasjon.";
			}
		}

		public string SelectLicensesToRelinquish
		{
			get
			{
				return "Velg lisenser som skal frafalles";
			}
		}

		public string SelectSubscriptionsToRelinquish
		{
			get
			{
				return "Velg abonnementer du vil gjøre tilgjengelig";
			}
		}

		public string NoLicensesAreAbleToBeRelinquishedViaTIM
		{
			get
			{
				return "Ingen lisenser kan frafalles via Installation Manager";
			}
		}

		public string NoSubscriptionsAreAbleToBeRelinquishedViaTIM
		{
			get
			{
				return "Ingen abonnementer kan gjøres tilgjengelig gjennom via Installation Manager";
			}
		}

		public string GettingListOfLicenses
		{
			get
			{
				return "Henter liste over lisenser...";
			}
		}

		/// <summary>
		/// One slot followed by an ellipsis. Formatting with "App" gives "Avinstallerer App...".
		/// </summary>
		public string UninstallingProduct
		{
			get
			{
				return "Avinstallerer {0}...";
			}
		}

		public string RelinquishingLicenses
		{
			get
			{
				return "Frafaller lisenser";
			}
		}

		public string RelinquishingSubscriptions
		{
			get
			{
				return "Gjør abonnement tilgjengelig ...";
			}
		}

		/// <summary>
		/// Same layout as UninstallingProduct with fixed wording before the slot. Formatting with
		/// "App" gives "Avinstallerer tidligere versjon av App...".
		/// </summary>
		public string UninstallingPreviousVersionOfProduct
		{
			get
			{
				return "Avinstallerer tidligere versjon av {0}...";
			}
		}

		public string RelinquishLicenses
		{
			get
			{
				return "Frafalle lisenser";
			}
		}

		public string RelinquishSubscription
		{
			get
			{
				return "Gjør abonnement tilgjengelig for andre";
			}
		}

		public string UnableToRelinquishLicenses
		{
			get
			{
				return "Kan ikke frafalle lisenser. Ta kontakt med Brimetos kundestøtte.";
			}
		}

		/// <summary>
		/// One slot wrapped in escaped double quotes, so the shown location appears in quotation
		/// marks. The text then breaks into a second paragraph for the question.
		/// </summary>
		public string YouAreAboutToRelinquishLicensesForThisDeviceConfirmation
		{
			get
			{
				return "Du er i ferd med å frafalle lisenser for denne enheten. Du vil ikke lenger kunne kjøre programvaren på denne enheten. Eventuelle data i Brimeto Data-mappen vil bli sikkerhetskopiert til \"{0}\" og vil være tilgjengelig for installasjon til en annen enhet.\r\n\r\nVil du fortsette?";
			}
		}

		/// <summary>
		/// The same warning as the previous message without the backup sentence or any slot. It
		/// suits cases where there is no location to show.
		/// </summary>
		public string GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation
		{
			get
			{
				return "Du er i ferd med å frafalle lisenser for denne enheten. Du vil ikke lenger kunne kjøre programvaren på denne enheten.  \r\n\r\nVil du fortsette?";
			}
		}

		/// <summary>
		/// No slots. It is the subscription counterpart of the license confirmations above, also
		/// ending with a \r\n\r\n break and a question.
		/// </summary>
		public string YouAreAboutToRelinquishSubscriptionsForThisDeviceConfirmation
		{
			get
			{
				return "Du er i ferd gjøre abonnementer for denne enheten tilgjengelige for andre. Du vil ikke lenger kunne bruke disse abonnementene på denne enheten. \r\n\r\nVil du fortsette?";
			}
		}

		/// <summary>
		/// One slot for the application name inside a question. Formatting with "App" gives "Vil du
		/// avslutte App?".
		/// </summary>
		public string DoYouWantToExitApplication
		{
			get
			{
				return "Vil du avslutte {0}?";
			}
		}

		public string DownloadUpdates
		{
			get
			{
				return "Last ned oppdateringer";
			}
		}

		public string InstallUpdates
		{
			get
			{
				return "Installer oppdateringer";
			}
		}

		public string TrySoftware
		{
			get
			{
				return "Prøv programvare";
			}
		}

		public string AssignLicenses
		{
			get
			{
				return "Tildel lisenser";
			}
		}

		public string DeviceInformation
		{
			get
			{
				return "Enhetsinformasjon";
			}
		}

		public string UpgradeOptions
		{
			get
			{
				return "Oppgraderingsalternativer";
			}
		}

		public string COMPortSelection
		{
			get
			{
				return "Utvalg av COM-porter";
			}
		}

		public string SelectPCSerialPort
		{
			get
			{
				return "Velg PC-serieporten som er koblet til enheten";
			}
		}

		public string AvailableConnectionPorts
		{
			get
			{
				return "Tilgjengelige tilkoblingsporter";
			}
		}

		public string ReceiverReleaseNotes
		{
			get
			{
				return "Utgivelsesnotater for mottaker";
			}
		}

		public string Select
		{
			get
			{
				return "Velg";
			}
		}

		public string WarrantyDetails
		{
			get
			{
				return "Garantiinformasjon";
			}
		}

		public string FirmwareMaintenanceExpiry
		{
			get
			{
				return "Firmwaregaranti utløper";
			}
		}

		public string HardwareWarrantyExpiry
		{
			get
			{
				return "Maskinvaregaranti utløper";
			}
		}

		public string NotActivated
		{
			get
			{
				return "Ikke aktivert";
			}
		}

		public string DeviceProperties
		{
			get
			{
				return "Enhetsegenskaper";
			}
		}

		public string Brand
		{
			get
			{
				return "Merke";
			}
		}

		public string ReceiverType
		{
			get
			{
				return "Mottager type";
			}
		}

		public string Model
		{
			get
			{
				return "Modell";
			}
		}

		public string FirmwareVersion
		{
			get
			{
				return "Firmware versjon";
			}
		}

		/// <summary>
		/// Short label form. FirmwareDowngradeLimit is the full error sentence for the same
		/// concept.
		/// </summary>
		public string DowngradeLimit
		{
			get
			{
				return "Nedgraderingsgrense";
			}
		}

		public string HardwareVersion
		{
			get
			{
				return "Maskinvareversjon";
			}
		}

		public string MonitorVersion
		{
			get
			{
				return "Monitorversjon";
			}
		}

		public string PCBSerialNumber
		{
			get
			{
				return "PCB-serienummer";
			}
		}

		public string IMEISerialNumber
		{
			get
			{
				return "IMEI-serienummer";
			}
		}

		public string BluetoothModel
		{
			get
			{
				return "Bluetooth-modem";
			}
		}

		public string BluetoothHardwareFirmwareRevision
		{
			get
			{
				return "Revisjon av Bluetooth-hardware/-firmware";
			}
		}

		public string RadioConfigurationTitle
		{
			get
			{
				return "Radiokonfigurasjon";
			}
		}

		public string RadioClass
		{
			get
			{
				return "Klasse";
			}
		}

		public string CountryCode
		{
			get
			{
				return "Landskode";
			}
		}

		public string ChannelSpacing
		{
			get
			{
				return "Kanalavstand";
			}
		}

		public string Frequency
		{
			get
			{
				return "Frekvens";
			}
		}

		/// <summary>
		/// DeviceNotLicensedShowAllProducts quotes this exact text as the button to click. Keep the
		/// two identical.
		/// </summary>
		public string ShowAll
		{
			get
			{
				return "Vis alle";
			}
		}

		public string GettingListOfUpgradeOptions
		{
			get
			{
				return "Henter liste over oppgraderingsalternativer …";
			}
		}

		public string GettingListOfUnassignedLicenses
		{
			get
			{
				return "Henter liste over utildelte lisenser …";
			}
		}

		/// <summary>
		/// Abbreviation with no translation. It is returned as is for empty or inapplicable values.
		/// </summary>
		public string NotApplicableAbbrev
		{
			get
			{
				return "N/A";
			}
		}

		public string MaxRadioTransmitPower
		{
			get
			{
				return "Maks sendereffekt for radio";
			}
		}

		public string OperationSuccess
		{
			get
			{
				return "Operasjon fullført.";
			}
		}

		public string OperationAborted
		{
			get
			{
				return "Handling avbrutt";
			}
		}

		public string OperationTimedOut
		{
			get
			{
				return "Driften ble tidsavbrutt";
			}
		}

		public string ConnectingToDeviceFailed
		{
			get
			{
				return "Tilkoblingen til enheten mislyktes.";
			}
		}

		public string TheConnectedDeviceIsNotSupported
		{
			get
			{
				return "Den tilkoblede enheten støttes ikke.";
			}
		}

		public string HWAndFWMismatch
		{
			get
			{
				return "Den valgte firmwaren er ikke egnet for den tilkoblede mottakermaskinvaren.";
			}
		}

		public string FirmwareDowngradeLimit
		{
			get
			{
				return "Firmware kan ikke lastes opp til mottakeren på grunn av nedgraderingsgrensen.";
			}
		}

		public string FirmwareWarrantyExpired
		{
			get
			{
				return "Firmware kan ikke lastes opp til mottakeren fordi garantien er utløpt.";
			}
		}

		public string OpenFWFileFailed
		{
			get
			{
				return "Kan ikke åpne angitt firmware.";
			}
		}

		public string FirmwareAlreadyInstalled
		{
			get
			{
				return "Firmware kan ikke lastes opp til mottakeren fordi den allerede er installert.";
			}
		}

		public string FirmwareInvalidOrCorrupted
		{
			get
			{
				return "Firmware-filen er ugyldig eller skadet.";
			}
		}

		public string ReceiverCommunicationError
		{
			get
			{
				return "Det oppstod en kommunikasjonsfeil med mottakeren.";
			}
		}

		public string ReceiverMissingSerialNumber
		{
			get
			{
				return "Tilkoblet mottaker har ikke noe serienummer.";
			}
		}

		public string ReceiverIsInMonitorMode
		{
			get
			{
				return "Mottakeren er i monitormodus.";
			}
		}

		public string ReceiverRejectedOptionKey
		{
			get
			{
				return "Mottaker avviste alternativnøkkelen.";
			}
		}

		public string CannotOpenRadioConfigurationFile
		{
			get
			{
				return "Kan ikke åpne konfigureringsfilen for radio.";
			}
		}

		public string RadioConfigurationInsideReceiverIsCorrupted
		{
			get
			{
				return "Mottakerens radiokonfigurasjon er skadet.";
			}
		}

		public string InvalidRadioConfigFile
		{
			get
			{
				return "Radiokonfigurasjonsfilen er ugyldig eller skadet.";
			}
		}

		public string InvalidChannelSpacing
		{
			get
			{
				return "Kanalavstanden som er angitt i i konfigurasjonsfilen er ikke gyldig.";
			}
		}

		public string InvalidCountryCode
		{
			get
			{
				return "Landskoden som er angitt i i konfigurasjonsfilen er ikke gyldig.";
			}
		}

		public string UHFTransmitDisabled
		{
			get
			{
				return "Radioens UHF-sendealternativ er ikke slått på.";
			}
		}

		public string WrongRadioType
		{
			get
			{
				return "Kan ikke konfigurere radioen fordi radiotypen er feil.";
			}
		}

		public string BandLimitViolation
		{
			get
			{
				return "Grenseverdiene for bånd i radiokonfigurasjonsfilen er feil.";
			}
		}

		public string ChannelSpacingViolation
		{
			get
			{
				return "Kanalavstanden i konfigurasjonsfilen er feil.";
			}
		}

		public string WrongFrequencyInConfigFile
		{
			get
			{
				return "Det er spesifisert feil frekvens(er) i konfigurasjonsfilen.";
			}
		}

		public string SerialNumbersMismatch
		{
			get
			{
				return "Serienummeret som er angitt i konfigurasjonsfilen stemmer ikke med den tilkoblede enheten.";
			}
		}

		public string NoReceiverRadioInstalled
		{
			get
			{
				return "Fant ingen radiomodul for tilkoblet enhet.";
			}
		}

		public string EnsureRadioIsTurnedOn
		{
			get
			{
				return "Sørg for at radioen er slått på.";
			}
		}

		public string FailedToResetReceiverRadioFrequencyTable
		{
			get
			{
				return "Kunne ikke tilbakestille frekvenstabellen for den tilkoblede enheten.";
			}
		}

		public string FailedToSetReceiverFrequency
		{
			get
			{
				return "Kunne ikke angi radiofrekvens for tilkoblet enhet.";
			}
		}

		public string FailedToSetReceiverCountryCode
		{
			get
			{
				return "Kunne ikke angi landskode for tilkoblet enhet.";
			}
		}

		public string FailedToSetRadioFrequencyBandLimit
		{
			get
			{
				return "Kunne ikke angi minimal eller maksimal radiofrekvens for tilkoblet enhet.";
			}
		}

		public string FailedToSetRadioChannelSpacing
		{
			get
			{
				return "Kunne ikke angi radiokanalavstand for tilkoblet enhet.";
			}
		}

		public string FailedToSetRadioNetworkId
		{
			get
			{
				return "Kunne ikke angi nettverk-ID for tilkoblet enhet.";
			}
		}

		public string WrongReceiverTypeInOptionKey
		{
			get
			{
				return "Mottakertypen som er kryptert i alternativnøkkelen stemmer ikke med den tilkoblede enhetstypen.";
			}
		}

		public string WrongOptionKey
		{
			get
			{
				return "Alternativnøkkelen er feil eller skadet.";
			}
		}

		public string OpenSerialPortFailed
		{
			get
			{
				return "Kan ikke åpne kommunikasjonsporten.";
			}
		}

		public string FailedToOpenRadioConnection
		{
			get
			{
				return "Kan ikke kommunisere med radiomodulen på mottakeren.";
			}
		}

		public string FailedToReadRadioConfiguration
		{
			get
			{
				return "Kan ikke hente radioinnstillinger fra mottakeren.";
			}
		}

		public string FailedToTurnOffTheRadio
		{
			get
			{
				return "Kunne ikke slå av radioen.";
			}
		}

		public string FailedToTurnOnTheRadio
		{
			get
			{
				return "Feilet å skru på radio";
			}
		}

		public string RadioFirmwareAutoSynchronizationFailed
		{
			get
			{
				return "Radio firmware auto synkronisering feilet.";
			}
		}

		public string RadioFirmwareOutOfSynchronizationWithGNSSFirmware
		{
			get
			{
				return "Radio firmware er utenfor synkronisering med GNSS firmware.";
			}
		}

		public string RebootReceiverAndLeavePowerOnForFiveMinutes
		{
			get
			{
				return "Vennligst restart mottageren og la strømmen være på i fem minutter før du bruker radioen. Det kan også være at du må kjøre installasjons manager igjen for å sikre at eventuelle oppdaterte radioinnstillinger blir brukt på mottageren.";
			}
		}

		public string FailedToRetrieveRadioPowerLevel
		{
			get
			{
				return "Kan ikke hente strømnivået fra radiomodulen.";
			}
		}

		public string FailedToSetRadioPowerLevel
		{
			get
			{
				return "Kan ikke sette strømnivået for radiomodulen.";
			}
		}

		public string EstablishingCommunicationWithReceiver
		{
			get
			{
				return "Oppretter kommunikasjon med tilkoblet GNSS-enhet...";
			}
		}

		public string RetrievingReceiverSystemInformation
		{
			get
			{
				return "Henter systeminformasjon for mottaker...";
			}
		}

		public string ValidatingReceiverFirmware
		{
			get
			{
				return "Validerer firmware for mottaker...";
			}
		}

		public string UploadingFirmwareToReceiver
		{
			get
			{
				return "Laster opp firmware til mottakeren...";
			}
		}

		public string SwappingFirmwareInFlash
		{
			get
			{
				return "Bytter firmware i flash...";
			}
		}

		public string RebootingReceiver
		{
			get
			{
				return "Starter om mottaker...";
			}
		}

		public string ErasingFlashMemory
		{
			get
			{
				return "Sletter flash-minne...";
			}
		}

		public string FirmwareUploadCompleted
		{
			get
			{
				return "Opplasting av firmware fullført. Starter om mottaker ...";
			}
		}

		public string UpdatingReceiverOptions
		{
			get
			{
				return "Oppdaterer mottakeralternativer...";
			}
		}

		public string UpdatingReceiverWarranty
		{
			get
			{
				return "Oppdaterer mottakergaranti...";
			}
		}

		public string UpdatingRadioConfiguration
		{
			get
			{
				return "Oppdaterer radiokonfigurasjon...";
			}
		}

		public string UpdatingRadioConfigCompleted
		{
			get
			{
				return "Konfigureringsoppdatering for radio fullført.";
			}
		}

		public string UpdatingOptionCompleted
		{
			get
			{
				return "Oppdatering av mottakeralternativ fullført.";
			}
		}

		public string RetrievingSysInfoCompleted
		{
			get
			{
				return "Henting av systeminformasjon for mottaker fullført.";
			}
		}

		public string UploadingFirmware
		{
			get
			{
				return "Laster opp firmware...";
			}
		}

		public string UploadingFirmwareCopyingData
		{
			get
			{
				return "Laster opp firmware - kopierer data...";
			}
		}

		public string UploadingFirmwareErasingData
		{
			get
			{
				return "Laster opp firmware - sletter data...";
			}
		}

		public string UploadingFirmwareFormattingData
		{
			get
			{
				return "Laster opp firmware - formaterer data...";
			}
		}

		public string UploadingFirmwareFailed
		{
			get
			{
				return "Laster opp firmware - opplasting av firmware mislyktes.";
			}
		}

		public string SwitchingBaudRate
		{
			get
			{
				return "Bytter overføringshastighet...";
			}
		}

		public string RetrievingRadioConfiguration
		{
			get
			{
				return "Henter informasjon om radiokonfigurasjonen ...";
			}
		}

		public string RetrievingRadioConfigurationCompleted
		{
			get
			{
				return "Informasjon om radiokonfigurasjonen hentet.";
			}
		}

		public string RadioFirmwareAutoSynchronizationInProgress
		{
			get
			{
				return "Radio firmware autoo synkronisering utføres...";
			}
		}

		public string RadioFirmwareAutoSynchronizationCompleted
		{
			get
			{
				return "Radio firmware auto synkronisering er ferdig";
			}
		}

		public string PleaseUpdateOS
		{
			get
			{
				return "Vennligst gå til Brimeto-nettstedet for å laste ned en OS-oppdatering.";
			}
		}

		public string MicrosoftDepricateSHA1InFavorOfSHA2
		{
			get
			{
				return "Microsoft har kunngjort en policy for sertifiseringsinstanser (CA-er) der bruken av SHA1-algoritmen i SSL- og kodesigneringssertifikater avvikles, til fordel for SHA2.";
			}
		}

		/// <summary>
		/// One slot for the device name inside the first sentence. The second sentence is fixed.
		/// </summary>
		public string UnfortunatelyDeviceOnlySupportsSHA1
		{
			get
			{
				return "Dessverre støtter operativsystemet på {0} kun sikkerhetsalgoritmen SHA-1. Dette betyr at vi ikke kan tilby en sikker kommunikasjonsmetode mellom disse enhetene og våre servere.";
			}
		}

		/// <summary>
		/// One slot at the end of the second sentence. The date in the text is fixed wording, not a
		/// slot.
		/// </summary>
		public string BrimetoTakesSecurityOfCommunicationsSeriously
		{
			get
			{
				return "Brimeto tar sikkerheten til din kommunikasjon og data svært alvorlig. Etter 7. juli 2016 kan vi ikke lenger støtte AccessSync eller Equipment Manager på  {0}. Disse endringene betyr også at sider som leveres over en sikker tilkobling, ikke vil vises i Internet Explorer.";
			}
		}

		public string WarningSSLSecurityCertificatesWillExpire
		{
			get
			{
				return "Advarsel: SSL-sikkerhetssertifikater utløper 7. juli 2016";
			}
		}

		/// <summary>
		/// Two slots: {0} for the device and {1} for the installed version. Formatting with "enhet"
		/// and "6.0" gives "Din enhet har for øyeblikket operativsystemversjon 6.0 installert."
		/// </summary>
		public string YourDeviceCurrentlyHasOperatingSystemVersionInstalled
		{
			get
			{
				return "Din {0} har for øyeblikket operativsystemversjon {1} installert.";
			}
		}

		/// <summary>
		/// {0} is joined to "-operativsystem" with a hyphen and {1} is the recommended minimum
		/// version. Formatting with "App" and "7.0" gives "...ditt App-operativsystem til versjon
		/// 7.0 eller senere."
		/// </summary>
		public string WeRecommendYouUpdateYouDeviceOperatingSystem
		{
			get
			{
				return "Vi anbefaler at du oppgraderer ditt {0}-operativsystem til versjon {1} eller senere.";
			}
		}

		/// <summary>
		/// One slot for the version number that introduces the newer certificate support.
		/// </summary>
		public string VersionAddsSupportForSHA2
		{
			get
			{
				return "Versjon {0} tilfører støtte for SSL-sertifikater signert med SHA-2/SHA-256-algoritmen.";
			}
		}

		public string IndustryOlderVersionSHA1Insecure
		{
			get
			{
				return "Bransjens eldre versjon (SHA-1) er kjent for å være usikker, og støtte for tilkobling med Geospatial-enheter utløper 7. juli 2016.";
			}
		}

		public string ApplicationsWillStopWorking
		{
			get
			{
				return "Applikasjoner som AccessSync og Equipment Manager, og tilgang til sikre nettsider via Internet Explorer, vil slutte å virke hvis operativsystemet ikke oppdateres.";
			}
		}

		public string ToAvoidIssuesUpdateASAP
		{
			get
			{
				return "For å unngå tilkoblingsproblemer med enheten din, anbefales det at denne oppdateringen blir bruk så snart det er praktisk.";
			}
		}

		/// <summary>
		/// The escaped double quotes enclose the same text as MoreInformation, which names the
		/// button the user is told to click.
		/// </summary>
		public string ClickMoreInformationForInstructionsOnInstallNewerOS
		{
			get
			{
				return "Klikk på \"Mer informasjon\" for instruksjoner om hvordan du installerer en nyere versjon av operativsystemet.";
			}
		}

		public string IAgree
		{
			get
			{
				return "Jeg godtar";
			}
		}

		/// <summary>
		/// One slot for the product name. The bit width and platform are written into the text.
		/// </summary>
		public string ThisVersionIsNotSupportedOn32BitWindows
		{
			get
			{
				return "Denne versjonen av {0} støttes ikke på et 32-bit Windows operativsystem.";
			}
		}

		public string TechnicalAssuranceExpiry
		{
			get
			{
				return "Utløp for teknisk kvalitetssikring";
			}
		}

		public string AccidentalDamageExpiry
		{
			get
			{
				return "Utløp for utilsiktet skade";
			}
		}

		public string UnableToSetHardwareWarrantyDate
		{
			get
			{
				return "Kan ikke angi dato for maskinvaregaranti";
			}
		}

		public string UnableToSetNextServiceDate
		{
			get
			{
				return "Kan ikke angi neste servicedato";
			}
		}

		public string UnableToUpdateFirmware
		{
			get
			{
				return "Kan ikke oppdatere fastvare";
			}
		}

		public string BatteryStatusOk
		{
			get
			{
				return "Batteristatus OK";
			}
		}

		public string BatteryLevel
		{
			get
			{
				return "Batterinivå";
			}
		}

		public string NextServiceDate
		{
			get
			{
				return "Neste servicedato";
			}
		}

		public string BatteryLevelTooLowToInstallFirmware
		{
			get
			{
				return "Batterinivået er for lavt til å installere fastvaren. Bytt batteriet og prøv igjen.";
			}
		}

		/// <summary>
		/// No slots. Two paragraphs separated by \r\n\r\n tell the user that a second install run
		/// is needed after the firmware upgrade and then ask whether to continue.
		/// </summary>
		public string ConfiguringThisReceiverRequiresTwoIterations
		{
			get
			{
				return "Konfigurering av denne mottakeren krever to iterasjoner. Når fastvaren har blitt oppgradert, må du velge å installere igjen.\r\n\r\nØnsker du å fortsette?";
			}
		}

		public string UnsupportedInstrument
		{
			get
			{
				return "Instrument som ikke støttes";
			}
		}

		public string NoInstrumentDetected
		{
			get
			{
				return "Ingen instrument oppdaget";
			}
		}

		public string UnableToApplyOptionKeyToSXSeriesInstrument
		{
			get
			{
				return "Kan ikke bruke alternativnøkkel på SX Series-instrument.";
			}
		}

		public string ErrorCheckingOptions
		{
			get
			{
				return "Alternativer for feilsjekking";
			}
		}

		public string CancelIsNotPermittedAtThisTime
		{
			get
			{
				return "Det er ikke tillatt å avbryte på dette tidspunktet";
			}
		}

		public string TheInstrumentIsCurrentlyBusy
		{
			get
			{
				return "Instrumentet er for øyeblikket opptatt";
			}
		}

		public string BrimetoScanningTotalStation
		{
			get
			{
				return "Brimeto skanning totalstasjon";
			}
		}

		public string TotalStation
		{
			get
			{
				return "Totalstasjon";
			}
		}

		public string ConnectDevice
		{
			get
			{
				return "Koble til enhet";
			}
		}

		public string IMCurrentlySupportsUpdateOfOptionsOfFollowingDevices
		{
			get
			{
				return "Installation Manager støtter for øyeblikket oppdatering av fastvare på følgende enheter:";
			}
		}

		public string IMCurrentlySupportsFullUpdateOfFollowingDevices
		{
			get
			{
				return "Installation Manager støtter for øyeblikket oppdateringen av fastvare og alternativer på følgende enheter:";
			}
		}

		public string IMCurrentlySupportsFirmwareUpdateOfFollowingDevices
		{
			get
			{
				return "Installation Manager støtter for øyeblikket oppdateringen av fastvare på følgende enheter:";
			}
		}

		public string ToDownloadDeviceFirmwareForLaterUse
		{
			get
			{
				return "Merknad: For å laste ned fastvare for senere bruk, må du klikke på nedlastingsknappen øverst til høyre.";
			}
		}

		public string ConnectingToSXSeriesInstrument
		{
			get
			{
				return "Kobler til SX Series-instrument...";
			}
		}

		public string InstrumentName
		{
			get
			{
				return "Instrumentnavn";
			}
		}

		public string UpdatingNextSeriveDate
		{
			get
			{
				return "Oppdaterer neste servicedato...";
			}
		}

		public string UpdatingHardwareWarrantyDate
		{
			get
			{
				return "Oppdaterer dato for maskinvaregaranti...";
			}
		}

		public string UpdatingInstrumentOptions
		{
			get
			{
				return "Oppdaterer alternativer instrument ...";
			}
		}

		public string SearchingForInstrument
		{
			get
			{
				return "Søker etter instrument...";
			}
		}

		public string ConnectedToInstrument
		{
			get
			{
				return "Koblet til instrument";
			}
		}

		public string Started
		{
			get
			{
				return "Startet";
			}
		}

		public string Canceling
		{
			get
			{
				return "Avbryter...";
			}
		}

		public string UpdatingFirmware
		{
			get
			{
				return "Oppdaterer fastvare...";
			}
		}

		/// <summary>
		/// Two slots for the current step and the total. Formatting with 2 and 5 gives "Oppdaterer
		/// fastvaren – trinn 2 av 5 ...".
		/// </summary>
		public string UpdatingFirmwareStep
		{
			get
			{
				return "Oppdaterer fastvaren – trinn {0} av {1} ...";
			}
		}

		public string InternalRadio
		{
			get
			{
				return "Internradio";
			}
		}

		public string NetworkID
		{
			get
			{
				return "Nettverks ID";
			}
		}

		/// <summary>
		/// The doubled ampersand is the escape that Windows Forms and Win32 controls with mnemonic
		/// processing show as one '&amp;'. Shown where no such processing happens, both characters
		/// appear.
		/// </summary>
		public string OpticalAndScanning
		{
			get
			{
				return "Optisk && skanning";
			}
		}

		public string CheckingForUpdatedDeviceDrivers
		{
			get
			{
				return "Ser etter oppdaterte enhetsdrivere ...";
			}
		}

		public string MadeInChina
		{
			get
			{
				return "Laget i Kina";
			}
		}

		public string LicenseAgreement
		{
			get
			{
				return "Lisensvilkår";
			}
		}

		public string PleaseReviewLicenseTermsBeforeInstalling
		{
			get
			{
				return "Se gjennom lisensavtalen før du installerer";
			}
		}

		public string IAcceptTermsOfLicenseAgreement
		{
			get
			{
				return "Jeg godtar lisensvilkårene";
			}
		}

		/// <summary>
		/// Written with "(er)" so that one text covers both singular and plural. No count needs to
		/// be chosen.
		/// </summary>
		public string Certificates
		{
			get
			{
				return "Sertifikat(er)";
			}
		}

		public string InstallingFirmware
		{
			get
			{
				return "Installerer programvare ...";
			}
		}

		public string UnableToApplyOptionKeyToInstrument
		{
			get
			{
				return "Kan ikke bruke innstillingsnøkkelen på instrumentet";
			}
		}

		public string UnableToSetVariableOnInstrument
		{
			get
			{
				return "Kan ikke angi en variabel på instrumentet";
			}
		}

		public string InstrumentCommunicationsDriverNotInstalled
		{
			get
			{
				return "Kommunikasjonsdriveren for instrumentet er ikke installert";
			}
		}

		public string Disconnecting
		{
			get
			{
				return "Kobler fra";
			}
		}

		public string InstallingOptions
		{
			get
			{
				return "Installerer innstillinger ...";
			}
		}

		public string CheckingOptions
		{
			get
			{
				return "Sjekker innstillingene ...";
			}
		}

		public string SelectFolderToDownloadCertificateFilesTo
		{
			get
			{
				return "Velg mappen å laste ned sertifikatet/sertifikatene til";
			}
		}

		public string InvalidTermedLicenseCannotBeAppliedToTheDevice
		{
			get
			{
				return "Du kan ikke bruke en ugyldig betegnet lisens på enheten.";
			}
		}

		public string ProblemSettingInstallDate
		{
			get
			{
				return "Vi støtte på et problem under angivelse av installasjonsdatoen.";
			}
		}

		public string ConnectingToInstrument
		{
			get
			{
				return "Kobler til instrument...";
			}
		}

		public string ConfigurationState
		{
			get
			{
				return "Konfigurasjonsmodus";
			}
		}

		public string HorizontalAngularAccuracy
		{
			get
			{
				return "Horisontal vinkelnøyaktighet";
			}
		}

		public string VerticalAngularAccuracy
		{
			get
			{
				return "Vertikal vinkelnøyaktighet";
			}
		}

		/// <summary>
		/// One slot for the serial number. The rest of the sentence explains that no configuration
		/// has been set for the device.
		/// </summary>
		public string UnableToGenerateCertificateNoConfigurationApplied
		{
			get
			{
				return "Kan ikke generere et sertifikat for serienummeret {0}, fordi det ikke er blitt angitt en konfigurasjon for enehten.";
			}
		}

		/// <summary>
		/// One slot used once. Two paragraphs separated by \r\n\r\n end with a question about
		/// generating the certificate for the configuration already in use.
		/// </summary>
		public string SerialNumberIsLicensedForADifferentConfiguration
		{
			get
			{
				return "Serienummeret {0} er lisensiert for en annen konfigurasjon enn den som allerede er i bruk på enheten.\r\n\r\nVil du fortsette og generere sertifikatet for konfigurasjonen som allerede er i bruk på instrumentet?";
			}
		}

		public string CheckingForConfigurationCertificate
		{
			get
			{
				return "Ser etter konfigurasjonssertifikat ...";
			}
		}

		public string CheckingForServiceCertificate
		{
			get
			{
				return "Ser etter servicesertifikat ...";
			}
		}

		/// <summary>
		/// One slot for the serial number at the end. The service-certificate message below uses
		/// the same layout.
		/// </summary>
		public string ErrorDownloadingConfigurationCertificate
		{
			get
			{
				return "Feil under nedlasting av konfigurasjonssertifikat for serienummeret {0}";
			}
		}

		public string ErrorDownloadingServiceCertificate
		{
			get
			{
				return "Feil under nedlasting av servicesertifikat for serienummeret {0}";
			}
		}

		/// <summary>
		/// One slot for the serial number, with no final punctuation.
		/// </summary>
		public string NoCertificatesAreAvailableForSerialNumber
		{
			get
			{
				return "Ingen sertifikater er tilgjengelig for serienummeret {0}";
			}
		}

		public string Configured
		{
			get
			{
				return "Konfigurert";
			}
		}

		public string NotConfigured
		{
			get
			{
				return "Ikke konfigurert";
			}
		}

		/// <summary>
		/// DowngradeInstructionsWithAutomaticUninstall and ThereIsAlreadyADemoVersionInstalled both
		/// quote this exact caption as the button to press.
		/// </summary>
		public string SoftkeyUninstall
		{
			get
			{
				return "Avinstaller";
			}
		}

		/// <summary>
		/// One slot for the minimum firmware version, placed at the end before the period.
		/// </summary>
		public string FirmwareTooOldToSupportSubscriptionLicenses
		{
			get
			{
				return "Fastvaren er for gammel til å støtte abonnementslisenser. Minste fastvareversjon som kreves er {0}.";
			}
		}

		/// <summary>
		/// A leading space begins the second paragraph, and three \r\n pairs before the last
		/// sentence leave two blank lines. No slots are present.
		/// </summary>
		public string ANewerFirmwareVersionIsRequiredToBeInstalled
		{
			get
			{
				return "En nyere fastvareversjon må installeres.\r\n\r\n Velg og installer en nyere versjon. Hvis du prøver å installere en versjon som er mindre enn den programmerte nedgraderingsgrensen, vil mottakeren gå inn i overvåkingsmodus.\r\n\r\n\r\nTa kontakt med den autoriserte forhandleren hvis garantien er utløpt og en nyere fastvareversjon ikke er tilgjengelig for installasjon.";
			}
		}

		/// <summary>
		/// One slot for the device. It is the short form of the previous message, with no
		/// instructions.
		/// </summary>
		public string ANewerFirmwareVersionIsRequiredToBeInstalledOnTheDevice
		{
			get
			{
				return "En nyere fastvareversjon må installeres på {0}.";
			}
		}

		public string EM130RadioModule
		{
			get
			{
				return "EM130 radiomodul";
			}
		}

		public string ResettingReceiverToFactoryDefault
		{
			get
			{
				return "Tilbakestiller mottakeren til fabrikkinnstillinger. Dette kan ta opptil ett minutt å fullføre. Vent litt ...";
			}
		}

		public string ApplyingRadioConfiguration
		{
			get
			{
				return "Angir radiokonfigurasjon ...";
			}
		}

		public string UnableToApplyRadioConfigurationToDevice
		{
			get
			{
				return "Kunne ikke bruke radiokonfigurasjon for enheten.";
			}
		}

		public string UnableToReadInformationFromInstrument
		{
			get
			{
				return "Kunne ikke lese informasjon fra instrumentet";
			}
		}

		public string DisconnectedFromInstrument
		{
			get
			{
				return "Koblet fra instrumentet";
			}
		}

		public string RetrievingSystemInformationFromInstrument
		{
			get
			{
				return "Henter systeminformasjon fra instrumentet ...";
			}
		}

		public string ConnectingToDevice
		{
			get
			{
				return "Kobler til enheten ...";
			}
		}

		/// <summary>
		/// No slots, and unlike the receiver and series variants it keeps the question in the same
		/// paragraph instead of after a \r\n\r\n break.
		/// </summary>
		public string UpdateDeviceFirmwareWarningMessage
		{
			get
			{
				return "Du er i ferd med å oppdatere fastvaren. Ikke slå av eller koble fra instrumentet mens du oppdaterer. Vil du fortsette?";
			}
		}

		public string RetrievingDeviceInformation
		{
			get
			{
				return "Henter enhetsinformasjon ...";
			}
		}

		public string FailedToSetTheDefaultSettings
		{
			get
			{
				return "Kunne ikke angi standardinnstillingene i den opprinnelige profilen.";
			}
		}

		public string ValidatingDeviceFirmware
		{
			get
			{
				return "Validerer enhetens fastvare ...";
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
				return "Tilbehør";
			}
		}

		/// <summary>
		/// RTXStatus is a label, and RTXActive and RTXExpired are its two values. RTXExpired is
		/// capitalised as a standalone value, unlike the lowercase Expired.
		/// </summary>
		public string RTXStatus
		{
			get
			{
				return "RTX-status";
			}
		}

		public string RTXActive
		{
			get
			{
				return "Aktiv";
			}
		}

		public string RTXExpired
		{
			get
			{
				return "Utløpt";
			}
		}

		/// <summary>
		/// Label only, with no slot. Any date shown next to it comes from elsewhere.
		/// </summary>
		public string LicenseExpiryDate
		{
			get
			{
				return "Lisensens utløpsdato";
			}
		}
		#endregion
	}
}
