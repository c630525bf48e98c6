/*
 * Supplies the installer's German user-interface text as read-only instance properties. Each
 * getter returns one fixed string literal, and the class keeps no fields or state, so every
 * instance gives the same values and calls can come in any order. Most texts are labels, progress
 * lines ending in "...", error and warning sentences, and prompts ending in a question. Many
 * contain composite-format items such as {0} and {1} for a caller to fill with string.Format.
 * Others contain a $(ProductFullName) token, which string.Format leaves untouched because it has
 * no braces. Three members state which language and culture the set stands for.
 */
namespace Brimeto.InstallManager.Installer
{
    /// <summary>
    /// Nothing here reads CultureInfo.CurrentUICulture or any other setting, so the German text
    /// comes back whatever culture the calling thread has. The class is internal, so only its own
    /// assembly can create it. It declares no constructor, so C# supplies a public parameterless
    /// one, and that is all the setup a caller needs. The members are instance properties even
    /// though they return constants, so callers need an instance. String literals are interned, so
    /// a getter returns the same string object on each call.
    /// </summary>
    internal class LocalisedTranslationManager
    {
		/// <summary>
		/// Yes and No form a pair of answer labels. Their texts are plain words with no format
		/// items, so they can be shown as they are without going through string.Format.
		/// </summary>
		public string Yes
		{
			get { return "Ja"; }
		}

		public string No
		{
			get { return "Nein"; }
		}

		/// <summary>
		/// The Softkey members hold button captions. This one returns the abbreviation "Abbr." with
		/// a trailing period, while SoftkeyClose and SoftkeyFinish spell out their words in full. A
		/// caller that compares a caption against one of these strings must match the exact text,
		/// including that period.
		/// </summary>
		public string SoftkeyCancel
		{
			get { return "Abbr."; }
		}

		public string SoftkeyClose
		{
			get { return "Schließen"; }
		}

		public string SoftkeyFinish
		{
			get { return "Ende"; }
		}

		public string SoftkeyOk
		{
			get { return "OK"; }
		}

		/// <summary>
		/// Error and UnknownError differ only by a prefix word. They are separate literals, so
		/// editing one does not change the other.
		/// </summary>
		public string Error
		{
			get { return "Fehler"; }
		}

		public string UnknownError
		{
			get { return "Unbekannter Fehler"; }
		}

		/// <summary>
		/// Online and Offline return the same spelling as the English words. Like the other
		/// members, they are still plain literals with no lookup behind them.
		/// </summary>
		public string Offline
		{
			get { return "Offline"; }
		}

		/// <summary>
		/// Returns the language's name written in German ("Deutsch"). TranslatedLanguageEnglishName
		/// returns the same language's English name, so a language list can show either form
		/// without translating at runtime.
		/// </summary>
		public string TranslatedLanguage
		{
			get { return "Deutsch"; }
		}

		public string TranslatedLanguageEnglishName
		{
			get { return "German"; }
		}

		/// <summary>
		/// Returns the neutral culture name "de", which names a language without a region.
		/// CultureInfo("de-DE").Parent.Name is "de", so code that starts from a regional culture
		/// must walk to its parent before it can match this value. new CultureInfo("de") accepts
		/// the name directly.
		/// </summary>
		public string TranslatedCulture
		{
			get { return "de"; }
		}

		/// <summary>
		/// {0} appears twice and {1} once, so string.Format needs two arguments. For example,
		/// Format(text, "App", Environment.NewLine) gives "In App ist ein Fehler aufgetreten."
		/// followed by a line break and a sentence that names the file 'App.log'. The single quotes
		/// are literal characters. The line break comes only from {1}, so passing an empty string
		/// joins the two sentences with no space.
		/// </summary>
		public string AppHasEncounteredAnError
		{
			get { return "In {0} ist ein Fehler aufgetreten.{1}Senden Sie die Datei '{0}.log' mit einer Beschreibung der dem Fehler vorausgehenden Ereignisse per E-Mail an Ihren zuständigen Brimeto-Vertreter."; }
		}

		/// <summary>
		/// Ends without a colon or period. Any list of applications or punctuation a caller shows
		/// after it is not part of this text.
		/// </summary>
		public string ApplicationsWillBeUninstalled
		{
			get { return "Bevor die Installation der Software fortgesetzt wird, werden die folgenden Anwendungen deinstalliert"; }
		}

		/// <summary>
		/// The percent sign follows the closing brace, so composite formatting treats it as a
		/// literal character and does not scale the value. Format(text, 85) gives "Batterie 85%". A
		/// value of 0.85 would show as "Batterie 0,85%" under a German culture, so the caller must
		/// pass whole percent figures.
		/// </summary>
		public string BatteryPercent
		{
			get { return "Batterie {0}%"; }
		}

		public string Browse
		{
			get { return "Durchsuchen..."; }
		}

		/// <summary>
		/// Completed, InstallationComplete and DownloadComplete all end with a period, unlike short
		/// status labels such as NotConnected. The punctuation is part of each literal.
		/// </summary>
		public string Completed
		{
			get { return "Abgeschlossen."; }
		}

		public string ComputerRestartRequired
		{
			get { return "Computer muss neu gestartet werden."; }
		}

		public string ConnectedToNonSupportedDevice
		{
			get { return "Verbindung mit nicht unterstütztem Gerät hergestellt."; }
		}

		public string ConvertingFiles
		{
			get { return "Dateien werden konvertiert..."; }
		}

		public string CopyingDataFilesFromDevice
		{
			get { return "Datendateien werden vom Gerät kopiert..."; }
		}

		public string CopyingDataFilesToDevice
		{
			get { return "Datendateien werden zum Gerät kopiert..."; }
		}

		public string CopyingToDevice
		{
			get { return "Zum Gerät kopieren..."; }
		}

		/// <summary>
		/// CreateCustomDataFolder is a longer action label, while CreateFolder gives the short
		/// "Neuer Ordner". That short text is identical to NewFolder's further down. The two are
		/// separate literals, so changing one leaves the other unchanged.
		/// </summary>
		public string CreateCustomDataFolder
		{
			get { return "Benutzerdefinierten Datenordner erstellen"; }
		}

		public string CreateFolder
		{
			get { return "Neuer Ordner"; }
		}

		public string CustomDataFolderInformation
		{
			// The quoted names inside this help text match the exact strings of InstallUpdates and
			// CustomDataFoldersToUpload. If either label changes, this text must change with it,
			// or the instructions will point at captions that no longer exist. Each \r\n\r\n gives
			// a blank line between paragraphs, and \" gives a literal double quote.
			get { return "Erstellen Sie einen Ordner für benutzerdefinierte Datendateien, die im Rahmen einer Softwareinstallation, eines Upgrades oder bei Bedarf zum Controller übertragen werden sollen.\r\n\r\nLegen Sie im Register \"Aktualisierungen installieren\" unter \"Benutzerdefinierte Datenordner zum Laden\" fest, ob und aus welchen Ordnern Dateien übertragen werden."; }
		}

		public string DeletingDataFilesOnDevice
		{
			get { return "Datendateien auf Gerät werden gelöscht..."; }
		}

		public string DowngradeInstructions
		{
			// {0} appears twice and {1} once, so one call with two arguments fills all three
			// positions. For example, Format(text, "X", "2.0") gives "X Version 2.0 ist bereit zur
			// Installation." followed by two paragraphs that name X again. The quoted 'Weitere
			// Informationen' is the exact text of MoreInformation, so the two must stay in step.
			get { return "{0} Version {1} ist bereit zur Installation.\r\n\r\nEs ist bereits eine neuere Version von {0} installiert, die deinstalliert werden muss, damit Sie fortfahren können.\r\n\r\nKlicken Sie auf 'Weitere Informationen' mit Hinweisen zum Installieren einer älteren Version der Software."; }
		}

		public string ANewerVersionIsAlreadyInstalled
		{
			// Takes only {0}. A caller that also supplies a version, as DowngradeInstructions
			// needs, passes an extra argument that string.Format ignores without error.
			get { return "Es ist bereits eine neuere Version von {0} installiert, die deinstalliert werden muss (inklusive Sprachdateien), damit Sie fortfahren können."; }
		}

		public string Domain
		{
			get { return "Domäne"; }
		}

		public string DoNotShowDialogAgain
		{
			get { return "Dieses Dialogfeld nicht wieder anzeigen."; }
		}

		public string Download
		{
			get { return "Herunterladen"; }
		}

		public string DownloadComplete
		{
			get { return "Download abgeschlossen."; }
		}

		public string DownloadingInProgress
		{
			get { return "Download läuft..."; }
		}

		public string DownloadingJobConverters
		{
			get { return "Projektkonvertierung..."; }
		}

		public string DoYouWantToContinue
		{
			get { return "Möchten Sie fortfahren?"; }
		}

		public string EnsuringTAIMUpToDate
		{
			// Holds a $(ProductFullName) token, not a numbered item. string.Format leaves the
			// token as it is, so some other step must replace it, or the literal token appears on
			// screen. The same holds for InstallingProduct, the ReadyTo members and AboutProduct.
			get { return "Sicherstellen, dass $(ProductFullName) aktuell ist."; }
		}

		public string ExistingVersion1
		{
			// Takes one argument placed after the colon. Format(text, "2.1") gives "Vorhandene
			// Version: 2.1". ToInstall1 follows the same one-item pattern.
			get { return "Vorhandene Version: {0}"; }
		}

		public string FailedToContactUpdatesServer
		{
			get { return "Verbindung zum Updateserver fehlgeschlagen."; }
		}

		public string FailedToCopyLicenseToDevice
		{
			get { return "Lizenz konnte nicht auf Ihr Gerät kopiert werden."; }
		}

		public string FailedToCopyBrimetoDataFilesCheckYourSettings
		{
			// {0} sits where a destination is named. The text ends with a request to check
			// settings, so the inserted value should read as a place and not as a whole sentence.
			get { return "Brimeto Data-Dateien konnten nicht nach {0} kopiert werden. Überprüfen Sie Ihre Einstellungen."; }
		}

		public string GettingLicenseFile
		{
			get { return "Lizenzdatei für Ihr Gerät wird abgerufen..."; }
		}

		public string GettingListOfAvailableProducts
		{
			get { return "Liste verfügbarer Produkte abrufen..."; }
		}

		public string GettingListOfAvailableVersions
		{
			get { return "Liste verfügbarer Versionen wird abgerufen..."; }
		}

		public string GettingListOfUpdates
		{
			get { return "Updateliste wird abgerufen..."; }
		}

		public string GettingServerInformation
		{
			get { return "Serverinformationen werden abgerufen..."; }
		}

		public string InstallationAborted
		{
			get { return "Installation abgebrochen."; }
		}

		public string InstallationComplete
		{
			get { return "Installation abgeschlossen."; }
		}

		public string Installing
		{
			get { return "Installation läuft..."; }
		}

		public string InstallingProduct
		{
			// The product token sits after the verb and is followed directly by "...". Whatever
			// replaces it is shown next to the ellipsis with no space between them.
			get { return "Installation läuft $(ProductFullName)..."; }
		}

		public string InvalidSoftwareConfiguration
		{
			get { return "Der Server hat eine ungültige Software-Konfigurationsdatei für Ihr Gerät erzeugt. Wenden Sie sich an den Brimeto-Support."; }
		}

		public string LicenseNotFoundContinueQuestion
		{
			get { return "Es wurde keine Lizenz für dieses Gerät gefunden. Wenn Sie fortfahren, können Sie die Software auf dem Gerät installieren, sie kann jedoch erst ordnungsgemäß ausgeführt werden, wenn eine gültige Lizenz in das Gerät geladen wurde."; }
		}

		public string LicenseUnavailable
		{
			get { return "Lizenz nicht verfügbar."; }
		}

		public string LogFile
		{
			get { return "Log-Datei"; }
		}

		public string MoreInformation
		{
			get { return "Weitere Informationen"; }
		}

		public string NoSoftwareConfiguration
		{
			get { return "Der Server hat keine Software-Konfigurationsdatei für Ihr Gerät erzeugt. Wenden Sie sich an den Brimeto-Support."; }
		}

		public string NotConnected
		{
			get { return "Nicht verbunden"; }
		}

		public string NotInstalled
		{
			get { return "Nicht installiert."; }
		}

		public string NoUpdatesAvailable
		{
			get { return "Zurzeit keine Updates verfügbar."; }
		}

		public string NoUpdatesAvailableYourDevice
		{
			get { return "Keine Updates verfügbar. Ihr Gerät ist auf dem neuesten Stand."; }
		}

		public string Online
		{
			get { return "Online"; }
		}

		public string Open
		{
			get { return "Öffnen..."; }
		}

		public string OverwriteExistingFiles
		{
			get { return "Vorhandene Dateien überschreiben"; }
		}

		public string Password
		{
			get { return "Passwort"; }
		}

		public string Product
		{
			get { return "Produkt"; }
		}

		public string ProxyServerRequiresAuthentication
		{
			get { return "Proxyserver erfordert Authentifizierung"; }
		}

		public string ReadyToDownloadFirmware
		{
			// The ReadyTo members share one shape: a sentence with the product token, one \r\n
			// line break, then a prompt ending in a colon. A view showing them on a single line
			// renders the break as a control character, not a space.
			get { return "Firmware für $(ProductFullName) ist zum Herunterladen bereit.\r\nWählen Sie die herunterzuladende Firmware aus:"; }
		}

		public string ReadyToInstallSoftware
		{
			get { return "Die $(ProductFullName) Software ist bereit zum Installieren.\r\nWählen Sie die zu installierenden Anwendungen:"; }
		}

		public string ReadyToInstallFirmware
		{
			get { return "Die Firmware für $(ProductFullName) ist bereit zum Installieren.\r\nWählen Sie die zu installierende Firmware:"; }
		}

		public string ReadyToInstallLicenses
		{
			get { return "Lizenzen für $(ProductFullName) können jetzt installiert werden.\r\nWählen Sie die zu installierenden Lizenzen:"; }
		}

		public string ReadyToInstallOptions
		{
			get { return "Optionen für $(ProductFullName) sind bereit zur Installation.\r\nWählen Sie die zu installierenden Optionen:"; }
		}

		public string ReleaseNotes
		{
			get { return "Ausgabehinweise"; }
		}

		public string ResettingDevice
		{
			get { return "Gerät wird zurückgesetzt."; }
		}

		public string RestartRequired
		{
			// Takes two separate arguments, inserted at the two positions in order. Format(text,
			// "A", "B") gives "... Klicken Sie auf A, um jetzt neu zu starten, oder auf B, um
			// ...". Swapping the arguments swaps the meaning of the two choices, so the argument
			// order matters.
			get { return "Zum Abschließen dieser Installation müssen Sie Ihren Computer neu starten. Klicken Sie auf {0}, um jetzt neu zu starten, oder auf {1}, um den Computer später neu zu starten."; }
		}

		public string SelectAppsToInstall
		{
			get { return "Wählen Sie die zu installierenden Anwendungen."; }
		}

		public string SelectFolderToDownloadInstallFilesTo
		{
			get { return "Ordner auswählen, in den die Installationsdateien heruntergeladen werden sollen"; }
		}

		public string SelectingProduct
		{
			// SelectingProduct puts {0} before the verb phrase, while SelectingVersion has no
			// format item and ends with "...". Only the first needs string.Format.
			get { return "Produkt {0} wird ausgewählt"; }
		}

		public string SelectingVersion
		{
			get { return "Version wird ausgewählt..."; }
		}

		public string ServerIsCurrentlyDown
		{
			get { return "Server ist zurzeit wegen Wartungsarbeiten nicht erreichbar. Versuchen Sie es später."; }
		}

		public string SoftkeyHelp
		{
			get { return "Hilfe"; }
		}

		public string Controller
		{
			get { return "Controller"; }
		}

		public string SourceLocation
		{
			get { return "Ausgangsverzeichnis"; }
		}

		public string Receiver
		{
			get { return "Empfänger"; }
		}

		public string NewFolder
		{
			// Returns the same text as CreateFolder. The two members are independent literals, so
			// a change to one is not reflected in the other.
			get { return "Neuer Ordner"; }
		}

		public string ThereWasAProblemDownloading
		{
			get { return "Beim Herunterladen Ihres Updates ist ein Problem aufgetreten. Überprüfen Sie Ihre Internetverbindung."; }
		}

		public string ThereWasAProblemEstablishingTrustedConnection
		{
			// A fixed sentence with no format items. It asks the user to check the device's date
			// and time and names no value.
			get { return "Vertrauenswürdige Verbindung zum Update-Server kann nicht hergestellt werden. Bitte sicherstellen, dass Datum und Uhrzeit beim Gerät korrekt sind."; }
		}

		public string ThisDeviceNotRegistered
		{
			get { return "Das Gerät ist zurzeit für keine Organisation registriert. Wenden Sie sich zwecks Unterstützung an Ihren zuständigen Brimeto-Vertreter."; }
		}

		/// <summary>
		/// Has a single format item after the colon. Format(text, "A, B") gives "Installiert wird:
		/// A, B", so a caller listing several items must join them into one string first.
		/// </summary>
		public string ToInstall1
		{
			get { return "Installiert wird: {0}"; }
		}

		public string UnableToDisplayHelp
		{
			get { return "Die Hilfe kann nicht angezeigt werden."; }
		}

		public string UnableToFindOfflineInstallFiles
		{
			get { return "Es können keine Installationsinformationen für dieses Gerät gefunden werden. Vergewissern Sie sich, dass das Offlinepaket für dieses Gerät erstellt wurde."; }
		}

		public string UnableToRetrieveLicenseFile
		{
			get { return "Die Lizenzdatei für Ihr Gerät kann nicht abgerufen werden. Wenden Sie sich zwecks Unterstützung an Ihren zuständigen Brimeto-Vertreter."; }
		}

		public string Unavailable
		{
			get { return "Nicht verfügbar"; }
		}

		public string UninstallApplications
		{
			get { return "Anwendungen deinstallieren"; }
		}

		public string UninstallInstructions
		{
			get { return "Bevor Sie fortfahren, müssen alle Anwendungen auf dem Gerät geschlossen sein. Achten Sie beim Deinstallationsvorgang auf Meldungen beim Gerät."; }
		}

		public string Uninstalling
		{
			get { return "Deinstallieren..."; }
		}

		public string UpdateCanceled
		{
			get { return "Aktualisierung abgebrochen."; }
		}

		public string UpdateOfYourDeviceFailed
		{
			get { return "Aktualisierung des Geräts fehlgeschlagen."; }
		}

		public string Username
		{
			get { return "Benutzername"; }
		}

		public string WaitingForBrimetoLauncherClose
		{
			// Uses {0} twice, so one argument fills both positions. Format(text, "P") names P in
			// the first sentence and again in the waiting text, with a space before the final
			// "...".
			get { return "Diese Installation kann erst fortgesetzt werden, wenn Sie {0} schließen. Warten auf das Schließen von {0} ..."; }
		}

		public string YourDeviceIsUpToDate
		{
			get { return "Ihr Gerät verfügt über die neuesten Updates und ist betriebsbereit."; }
		}

		public string YourDeviceOSTooOldMinimumVersion1
		{
			// {0} sits before the closing period. Format(text, "6.5") gives "... Die
			// Mindestversion ist 6.5.".
			get { return "Das Betriebssystem Ihres Geräts ist zu alt. Die Mindestversion ist {0}."; }
		}

		public string YourSoftwareInstalled
		{
			get { return "Ihre Software wurde erfolgreich installiert, aber Ihr Controller muss aktiviert werden, um eine gültige Lizenz zu erhalten. Wenden Sie sich an Ihren Brimeto-Händler."; }
		}

		public string Warning
		{
			get { return "Warnung"; }
		}

		public string MenuAbout
		{
			get { return "Info"; }
		}

		public string AboutProduct
		{
			// The product token follows "Info über" with one space, and that space is part of the
			// literal.
			get { return "Info über $(ProductFullName)"; }
		}

		public string Version
		{
			get { return "Version"; }
		}

        public string ComputerUniqueID
        {
            get { return "Eindeutige Computer-ID"; }
        }

		public string SerialNumber
		{
			get { return "Seriennr."; }
		}

		public string Computer
		{
			get { return "Computer"; }
		}

		public string ThirdPartyWindowsComputer
		{
			get { return "Windows-Computer"; }
		}

		public string Install
		{
			get { return "Installieren"; }
		}

		public string Register
		{
			get { return "Registr."; }
		}

		public string LowDeviceDiskSpaceMessage
		{
			// Takes two numbers, both shown with the fixed unit "MB". The caller must pass
			// megabyte values. Format(text, 120, 500) gives "Der freie Datenträgerspeicher beträgt
			// 120 MB. Das empfohlene Minimum sind 500 MB." followed by two more paragraphs. With
			// no format provider, string.Format uses the current culture, so 120.5 appears as
			// "120,5" under a German culture.
			get { return "Der freie Datenträgerspeicher beträgt {0} MB. Das empfohlene Minimum sind {1} MB.\r\n\r\nWenn auf dem Gerät zu wenig freier Datenträgerspeicher verfügbar ist, werden einige Komponenten möglicherweise nicht installiert und vorhandene Daten werden evtl. nicht zurück auf das Gerät kopiert.\r\n\r\nMöchten Sie dennoch fortfahren?"; }
		}

		public string LowHostDiskSpaceWarning
		{
			// Has a single item in gigabytes, unlike the megabyte pair in
			// LowDeviceDiskSpaceMessage. A caller reusing one computed size for both must convert
			// the units first.
			get { return "Der verfügbare Datenträgerspeicher ist knapp. Für eine Installation sollten mindestens {0} GB verfügbar sein.\r\n\r\nFortfahren?"; }
		}

		public string NoLanguageSelectedWarning
		{
			get { return "Keine Sprache ausgewählt. Die Software wird ohne Hilfedateien installiert.\r\n\r\nFortfahren?"; }
		}

		public string IMDataUpgradeTitle
		{
			// Places {0} before a fixed word. Format(text, "P") gives "P Datenupgrade".
			get { return "{0} Datenupgrade"; }
		}

		public string IMDataUpgradeMessage
		{
			// {1} sits between two sentences, just as in AppHasEncounteredAnError, so the caller
			// supplies the separator. The first sentence ends with {0} followed by a literal
			// period.
			get { return "Der Upgradevorgang des verbundenen Controllers von diesem Computer wurde unterbrochen bei {0}.{1}Möchten Sie den Upgradevorgang durchführen und die zuvor heruntergeladenen Datendateien neu installieren?"; }
		}

		public string File1NotInFileSet
		{
			// File1NotInFileSet and FailedToDownloadFile1 each take one file name in {0}. Both end
			// with a period, so a name that already ends in a period is followed by a second one.
			get { return "Datei: {0} nicht im Dateisatz."; }
		}

		public string FailedToDownloadFile1
		{
			get { return "Folgende Datei konnte nicht heruntergeladen werden: {0}."; }
		}

		public string UnableToSetRequestedVersion
		{
			get { return "Es können keine Updates für die gewünschte Version abgerufen werden. Wenden Sie sich zwecks Unterstützung an Ihren Brimeto-Händler."; }
		}

		public string Settings
		{
			get { return "Einstellungen"; }
		}

		public string APreviousDemoVersionIsAlreadyInstalled
		{
			// Both this text and UnableToCreateDemonstration take a single {0}. The first sentence
			// here ends after the inserted value and its closing words.
			get { return "Eine ältere Demoversion von {0} ist bereits installiert. Diese sollte deinstalliert werden, bevor Sie fortfahren."; }
		}

		public string UnableToCreateDemonstration
		{
			get { return "Es kann keine Demo für {0} erstellt werden"; }
		}

		public string CreateDemoLicenses
		{
			get { return "Demo-Lizenzen erzeugen"; }
		}

		public string NoDemonstrationsAvailableToClaimForThisDevice
		{
			get { return "Keine Demos verfügbar, die für dieses Gerät in Anspruch genommen werden können."; }
		}

		public string ThereIsAlreadyADemoVersionInstalled
		{
			// {0} appears three times, all filled by one argument. The quoted 'Deinstallieren' and
			// 'OK' are the exact texts of SoftkeyUninstall and SoftkeyOk, so renaming those
			// buttons means updating this message as well.
			get { return "Es ist bereits eine Demoversion von {0} installiert.\r\n\r\nSie sind im Begriff, eine lizensierte Version von {0} zu installieren. Deshalb sollte die Demoversion deinstalliert werden, bevor Sie fortfahren.\r\n\r\nKlicken Sie auf 'Deinstallieren', um die Demoversion der Software zunächst zu deinstallieren, oder klicken Sie auf 'OK', um fortzufahren, ohne die Demoversion zu deinstallieren."; }
		}

		public string DowngradeInstructionsWithAutomaticUninstall
		{
			// {1} appears before {0} in the text, but composite format items are chosen by index,
			// not by position, so the first argument still fills {0}. Format(text, "X", "2.0")
			// gives "Version 2.0 von X kann nicht installiert werden." The quoted 'Deinstallieren'
			// matches SoftkeyUninstall.
			get { return "Version {1} von {0} kann nicht installiert werden.\r\n\r\nEs ist bereits eine neuere Version von {0} installiert. Diese muss deinstalliert werden, bevor Sie fortfahren.\r\n\r\nKlicken Sie auf 'Deinstallieren', um die aktuelle Version der Software automatisch zu deinstallieren.\r\n\r\nWARNUNG: Es erfolgt kein Downgrade für die Daten im Ordner Brimeto Data, und diese sind dann ggf. nicht mit der zu installierdenden Version kompatibel."; }
		}

		public string CreateDemo
		{
			get { return "Demo erstellen"; }
		}

		public string ThisDeviceIsNotLicensedForProduct
		{
			// ThisDeviceIsNotLicensedForProduct and the following demo-related messages each take
			// a single {0}. OnceYouAreSignedInYouCanCreateADemoLicense uses it twice, and one
			// argument fills both positions.
			get { return "Dieses Gerät hat keine Lizenz für {0}."; }
		}

		public string IfYouExpectThisDeviceToAlreadyBeLicensedForProductContactBrimetoDistributor
		{
			get { return "Wenn Sie der Ansicht sind, dass dieses Gerät bereits eine Lizenz für {0} hat, wenden Sie sich bitte an Ihren Händler."; }
		}

		public string IfYouWantToInstallADemonstrationVersionOfProduct
		{
			get { return "Wenn Sie eine Demoversion von {0} installieren möchten, melden Sie sich unter Verwendung Ihrer Brimeto-ID mit der Anmeldeschaltfläche an. Wenn Sie keine Brimeto-ID haben, können Sie diese im Anmeldebildschirm erstellen."; }
		}

		public string OnceYouAreSignedInYouCanCreateADemoLicense
		{
			get { return "Nach der Anmeldung können Sie eine Demo-Lizenz für {0} erzeugen und dann die {0} Software installieren."; }
		}

		public string DemoLicenseOnlySupportsTA201810OrLater
		{
			// The minimum version here is written into the literal, not passed as an argument, so
			// a caller cannot change it. The same is true of
			// ToAssignUnassignedLicensesNeedLaterTAVersion.
			get { return "Diese Demolizenz unterstützt nur die Installation von Brimeto Access 2018.10 oder neuer."; }
		}

		public string DemoLicensesAreFullyFunctional
		{
			// The day and observation counts are part of the literal, not format items, so
			// string.Format with any arguments leaves them unchanged. Changing them means editing
			// this text. \" produces the literal quotes around "Verbindungen".
			get { return "Demolizenzen besitzen die ersten 30 Tage den vollen Funktionsumfang und gestatten Verbindungen mit GNSS-Empfängern und Totalstationen. Nach 30 Tagen sind nur \"Verbindungen\" mit dem GNSS-Simulator und konventionellen Instrumenten möglich. Außerdem können Sie nur 30 Beobachtungen in einem Job speichern. Allerdings können größere Jobs, die anderweitig erstellt wurden, geöffnet und geprüft werden."; }
		}

		public string CreateLicense
		{
			get { return "Lizenz erstellen"; }
		}

		public string EnableApplication
		{
			get { return "Aktivieren"; }
		}

		public string EnableInstall
		{
			get { return "Installieren zulassen"; }
		}

		public string GettingListOfAdditionalApplications
		{
			get { return "Liste zusätzlicher Anwendungen wird abgerufen..."; }
		}

		public string OneDayRemaining
		{
			// The singular day text is a separate fixed string because NDaysRemaining uses the
			// plural noun. Formatting NDaysRemaining with 1 would give "Noch 1 Tage". With 5 it
			// gives "Noch 5 Tage", and NDays with 5 gives "5 Tage" without the leading word.
			get { return "Noch 1 Tag"; }
		}

		public string NDaysRemaining
		{
			get { return "Noch {0} Tage"; }
		}

		public string NDays
		{
			get { return "{0} Tage"; }
		}

		public string Expired
		{
			// Returns lowercase "abgelaufen", while RTXExpired returns capitalised "Abgelaufen".
			// The two are not the same text and cannot stand in for each other where the case is
			// compared or shown at the start of a sentence.
			get { return "abgelaufen"; }
		}

		public string CreatingLicenses
		{
			get { return "Lizenzen für zusätzliche Anwendungen werden erstellt..."; }
		}

		public string SelectAdditionalApplications
		{
			// SelectAdditionalApplications and SelectApplicationsToEnableForInstalling end with a
			// colon, while SelectAppsToInstall ends with a period. The punctuation is part of each
			// literal.
			get { return "Wählen Sie zusätzliche Anwendungen, für die Lizenzen erstellt werden sollen:"; }
		}

		public string SelectApplicationsToEnableForInstalling
		{
			get { return "Für die Installation zu aktivierende Anwendungen auswählen:"; }
		}

		public string UnableToCreateLicense
		{
			get { return "Die Lizenz für die zusätzliche Anwendung kann nicht erstellt werden. Wenden Sie sich an den Brimeto-Support."; }
		}

		public string Trials
		{
			get { return "Probeanwendungen"; }
		}

		public string Partners
		{
			get { return "Drittanbieter"; }
		}

		public string SupportingApplications
		{
			get { return "Unterstützende Anwendungen"; }
		}

		public string DeviceNotLicensedForUpdates
		{
			get { return "Dieses Gerät hat offenbar keine Lizenz für Softwareupdates. Wenden Sie sich an den Brimeto-Support."; }
		}

		public string DeviceNotLicensedShowAllProducts
		{
			// The quoted 'Alle anzeigen' is the exact text of ShowAll, so the two must change
			// together.
			get { return "Dieses Gerät ist für keine Produkte lizensiert.  Klicken Sie auf 'Alle anzeigen', um alle Produkte anzuzeigen."; }
		}

		public string RequiresExtendedWarranty
		{
			get { return "Erfordert eine Garantieverlängerung"; }
		}

		public string CreateAnAccount
		{
			get { return "Konto anlegen"; }
		}

		public string UsernameEmail
		{
			get { return "E-Mail"; }
		}

		public string ForgotPassword
		{
			get { return "Kennwort vergessen?"; }
		}

		public string SoftkeySignIn
		{
			get { return "Anmelden"; }
		}

		public string BrimetoCentralAuthenticationService
		{
			get { return "Zentraler Brimeto-Authentifizierungsdienst"; }
		}

		public string TAIMWillCloseToCompleteLicensing
		{
			// {0} appears in both paragraphs, filled by one argument and separated by a blank line
			// from \r\n\r\n.
			get { return "{0} wird geschlossen, um die Lizenzierung abzuschließen.\r\n\r\n{0} bitte anschließend neu starten."; }
		}

		public string UserValidationFailed
		{
			get { return "Benutzervalidierung fehlgeschlagen. Überprüfen Sie die eingegebenen Anmeldedaten, oder legen Sie ein Konto an."; }
		}

		public string PleaseEnterEmailAndPassword
		{
			// PleaseEnterEmailAndPassword, LoginScreenInformation and EnterYourLoginDetails are
			// plain sentences with no format items.
			get { return "Geben Sie Ihre E-Mail-Adresse und Ihr Kennwort ein."; }
		}

		public string LoginScreenInformation
		{
			get { return "Geben Sie zum Herunterladen der Software unten Ihre Anmeldedaten ein."; }
		}

		public string EnterYourLoginDetails
		{
			get { return "Geben Sie unten Ihre Anmeldedetails ein."; }
		}

		public string LicenseCreated
		{
			get { return "Lizenz erstellt"; }
		}

		public string LicenseCreationSucceeded
		{
			get { return "Die Lizenz wurde erstellt, und die Anwendungen können jetzt installiert werden."; }
		}

		public string BrimetoPrivacyStatement
		{
			// A fixed link caption with no format item.
			get { return "Brimetos-Datenschutzerklärung"; }
		}

		public string UnableToGetSerialNumberForDevice
		{
			get { return "Die Seriennummer des Geräts kann nicht abgerufen werden. Setzen Sie das Gerät zurück und versuchen Sie es erneut, oder wenden Sie sich an den Brimeto-Support."; }
		}

		public string LicenseAssignedSuccessfully
		{
			get { return "Die Lizenz wurde dem Gerät zugewiesen und kann jetzt installiert werden."; }
		}

		public string LicenseAssigned
		{
			get { return "Lizenz zugewiesen"; }
		}

		public string AssignLicense
		{
			get { return "Lizenz zuweisen"; }
		}

		public string UnassignedLicenses
		{
			get { return "Nicht zugewiesene Lizenzen"; }
		}

		public string AssigningLicenses
		{
			get { return "Lizenzen werden dem verbundenen Gerät zugewiesen..."; }
		}

		public string LoginToListUnassignedLicenses
		{
			get { return "Melden Sie sich an, um die Liste nicht zugewiesener Lizenzen abzurufen"; }
		}

		public string SelectUnassignedLicense
		{
			get { return "Wählen Sie die nicht zugewiesene Lizenz aus, die dem verbundenen Gerät zugewiesen werden soll"; }
		}

		public string UnassignedLicensesNotSupported
		{
			get { return "Nicht zugewiesene Lizenzen werden in dieser Version nicht unterstützt"; }
		}

		public string ToAssignUnassignedLicensesNeedLaterTAVersion
		{
			// A fixed version requirement with no format item. Like
			// DemoLicenseOnlySupportsTA201810OrLater, it cannot be changed by the caller.
			get { return "Wenn nicht zugewiesene Lizenzen zugwiesen werden sollen, muss Brimeto Access Version 2013.40 oder neuer installiert werden."; }
		}

		public string CheckingLicensingComponent
		{
			get { return "Lizenzierungskomponente wird überprüft..."; }
		}

		public string NoUnassignedLicensesAvailable
		{
			get { return "Es sind keine nicht zugewiesenen Lizenzen verfügbar, die für das angeschlossene Gerät angewendet werden können"; }
		}

		public string HASPDevice
		{
			get { return "HASP-Gerät"; }
		}

		public string NoDevicesDetected
		{
			// The article before {0} is fixed ("Kein", and "ein" in the next member), so the
			// inserted noun must agree with it grammatically. The literal around it does not
			// change to fit the argument.
			get { return "Kein {0} gefunden."; }
		}

		public string MoreThanOneDeviceDetected
		{
			// Takes one device noun in {0}, followed by a fixed second sentence that refers to a
			// single device.
			get { return "Mehr als ein {0} gefunden. Sicherstellen, dass nur ein Gerät verbunden ist."; }
		}

		public string Connect
		{
			get { return "Verbinden"; }
		}

		public string CheckingForNewLicenses
		{
			get { return "Neue Lizenzen prüfen..."; }
		}

		public string ProcessingNewLicenses
		{
			get { return "Neue Lizenzen verarbeiten..."; }
		}

		public string ApplyingNewLicenses
		{
			get { return "Neue Lizenzen anwenden..."; }
		}

        public string UnableToUpdateDevice
        {
            get { return "Unable to update {0}."; }
        }

		public string DeviceIsNoLongerAttached
		{
			get { return "{0} ist nicht mehr angeschlossen"; }
		}

		public string ConnectingToHASPDevices
		{
			get { return "Mit HASP-Geräten verbinden..."; }
		}

		public string LanguageAndHelpFiles
		{
			get { return "Sprach- und Hilfedateien"; }
		}

		public string BrimetoReceiver
		{
			get { return "Brimeto-Empfänger"; }
		}

		public string DeviceModelIsNotSupported
		{
			// Two items separated by one space. Format(text, "A", "B") gives "A B wird nicht
			// unterstützt.", so the caller supplies two parts of a device name in that order.
			get { return "{0} {1} wird nicht unterstützt."; }
		}

		public string FailedToInstallCabFile
		{
			get { return "CAB-Datei konnte nicht installiert werden"; }
		}

		public string FailedToCopyFileToDevice
		{
			get { return "Datei konnte nicht zum Gerät kopiert werden"; }
		}

		public string NotEnoughSpaceToInstallOnDevice
		{
			// FailedToInstallCabFile, FailedToCopyFileToDevice and this text end without a period,
			// unlike most error sentences in this class.
			get { return "Zu wenig Speicherplatz zum Installieren auf dem Gerät"; }
		}

        public string InstallingReceiverFirmware
		{
			get { return "Empfängerfirmware wird installiert..."; }
		}

        public string ApplyingReceiverRadioConfiguration
		{
			get { return "Funkmodulkonfiguration des Empfängers wird angewendet..."; }
		}

		public string TransmitFrequencies
		{
			// TransmitFrequencies and ReceiveFrequencies are column or section labels with no
			// format items.
			get { return "Sende- und Empfangsfrequenzen"; }
		}

		public string ReceiveFrequencies
		{
			get { return "Empfangsfrequenzen"; }
		}

        public string UnableToApplyOptionKeyToReceiver
		{
			get { return "Optionsschlüssel kann nicht für den Empfänger angewendet werden."; }
		}

        public string UnableToUploadFirmwareToReceiver
		{
			get { return "Firmware kann nicht in den Empfänger geladen werden."; }
		}

        public string UnableToApplyRadioConfigurationToReceiver
		{
			get { return "Funkkonfiguration kann für den Empfänger nicht angewendet werden."; }
		}

        public string UnableToResetReceiverToFactoryDefault
		{
			get { return "Empfänger kann nicht auf die Werkseinstellung zurückgesetzt werden."; }
		}

		public string ForceReinstallOfUpToDateComponent
		{
			// {0} names a component inside the first sentence. The question follows after
			// \r\n\r\n, which gives a blank line.
			get { return "Die Komponente {0} ist bereits aktuell oder es ist eine neuere Version installiert.\r\n\r\nSoll diese Version installiert werden?"; }
		}

		public string ChangingDeviceType
		{
			get { return "Gerätetyp wird geändert..."; }
		}

		public string ContactResellerToPurchaseAdditionalOptions
		{
			get { return "Wenden Sie sich an Ihren autorisierten Händler, um zusätzliche Optionen für Ihr Gerät zu erwerben."; }
		}

		public string UnableToGetValidLicenseFileForDevice
		{
			get { return "Es kann keine gültige Lizenz für das Gerät abgerufen werden."; }
		}

		public string UnableToGetValidLicenseFileForDeviceContactBrimetoDealer
		{
			get { return "Es kann keine gültige Lizenz für das Gerät abgerufen werden.  Wenden Sie sich an Ihren Brimeto-Händler, um eine neue Lizenz zu erwerben."; }
		}

		public string EnsureASingleDeviceIsConnectedAndSelectConnect
		{
			// The quoted "Verbinden" matches Connect's text exactly, and the string ends in "...".
			// The variant in the next member quotes the same word with single quotes and has no
			// ellipsis.
			get { return "Sicherstellen, dass ein einzelner unterstützter {0} angeschlossen ist, und \"Verbinden\" wählen..."; }
		}

        public string EnsureASingleDeviceIsConnectedUsingDeliveredUSBCableAndSelectConnect
        {
            // Takes the same {0} device noun as the previous member. The phrase "ein einzelner
            // unterstützter" before it is fixed, so the noun must agree grammatically.
            get { return "Sicherstellen, dass ein einzelner unterstützter {0} über das mitgelieferte USB-Kommunikationskabel angeschlossen ist und 'Verbinden' wählen"; }
        }

        public string ConnectReceiver
        {
            // An abbreviated caption ending with a period. ConnectingToReceiver gives the full
            // progress form.
            get { return "Empfänger verbind."; }
        }

        public string ConnectingToReceiver
        {
            get { return "Verbinde mit Empfänger..."; }
        }

		public string UpdateReceiverFirmwareWarningMessage
		{
			// Three paragraphs separated by blank lines, with no format items. The final question
			// is meant for a yes/no choice.
			get { return "Sie sind im Begriff, die Empfängerfirmware zu aktualisieren.\r\n\r\nSchließen Sie den Empfänger an eine externe Stromquelle an und vergewissern Sie sich, dass alle aufgezeichneten Dateien heruntergeladen und alle benutzerdefinierten Konfigurationen gespeichert wurden, bevor Sie mit der Aktualisierung beginnen.\r\n\r\nMöchten Sie fortfahren?"; }
		}

		public string UpdateSXSeriesFirmwareWarningMessage
		{
			// The time estimate is fixed inside the literal. Apart from the added middle
			// paragraph, this text matches the next one.
			get { return "Sie sind im Begriff, die Firmware zu aktualisieren. Instrument während der Aktualisierung nicht ausschalten oder trennen.\r\n\r\nDieser Aktualisierungsvorgang kann bis zu 20 Minuten dauern.\r\n\r\nFortfahren?"; }
		}

		public string UpdateOrionSeriesFirmwareWarningMessage
		{
			// This text is character for character the same as UpdateDeviceFirmwareWarningMessage,
			// but the two are separate literals, so editing one leaves the other as it is.
			get { return "Sie sind im Begriff, die Firmware zu aktualisieren. Instrument während der Aktualisierung nicht ausschalten oder trennen.\r\n\r\nFortfahren?"; }
		}

		public string FailedToDownloadDataFilesFromDevice
		{
			get { return "Datendateien konnten nicht vom Gerät heruntergeladen werden."; }
		}

		public string AboutToActivateWarrantiesWarning
		{
			get { return "Sie sind im Begriff, alle Gewährleistungen für dieses Gerät zu aktivieren.\r\n\r\nMöchten Sie fortfahren?"; }
		}

		public string ProblemCheckingLicensesAndWarranties
		{
			get { return "Es gab ein Problem beim Überprüfen der Lizenzen und Gewährleistungen. Wenden Sie sich an den Brimeto-Support."; }
		}

		public string ProblemActivatingLicensesAndWarranties
		{
			// ProblemCheckingLicensesAndWarranties and this text have no format items. They differ
			// in what the user is told to do next.
			get { return "Es gab ein Problem mit den Lizenzen und Gewährleistungen. Versuchen Sie es in ein paar Minuten erneut. Wenn das Problem weiterhin besteht, kontaktieren Sie den Brimeto Support."; }
		}

		public string ActivatingLicensesAndWarranties
		{
			get { return "Lizenzen und Gewährleistungen werden aktiviert..."; }
		}

		public string IMCurrentlySupportsFullUpdateOfFollowingReceiverTypes
		{
			// The IMCurrentlySupports texts end with a colon and contain no format item. Any list
			// of types shown after them is not part of these strings.
			get { return "Installation Manager unterstützt zurzeit die Aktualisierung von Empfängerfirmware, Optione und Funkeinstellungen bei den folgenden Empfängertypen:"; }
		}

		public string IMCurrentlySupportsFirmwareUpdateOfFollowingReceiverTypes
		{
			get { return "Installation Manager unterstützt zurzeit die Aktualisierung von Empfängerfirmware bei folgenden Empfängertypen:"; }
		}

		public string IMCurrentlySupportsQueryDeviceInfoOfFollowingReceiverTypes
		{
			get { return "Installation Manager unterstützt zurzeit die Verbindungs- und Lesegerätdaten von den folgenden Empfängertypen:"; }
		}

		public string FailedToCopyAdditionalDataFilesForDevice
		{
			get { return "Kopieren zusätzlicher Datendateien für das Gerät fehlgeschlagen."; }
		}

		public string CustomDataFoldersToUpload
		{
			get { return "Benutzerdefinierte Datenordner zum Laden"; }
		}

		public string ToDownloadFirmwareForLaterUse
		{
			// Refers to a download button by position on the screen. The text has no format item,
			// so a change in layout requires editing the literal.
			get { return "Hinweis: Zum Herunterladen von Firmware zur späteren Verwendung oder zum Installieren über die Weboberfläche des Empfängers rechts oben auf die Download-Schaltfläche klicken."; }
		}

		public string SoftkeyRelinquish
		{
			get { return "Abgeben"; }
		}

		public string LoginToListLicensesToRelinquish
		{
			get { return "Anmelden, um die Liste der abzugebenden Lizenzen abzurufen"; }
		}

		public string LoginToListSubscriptionsToRelinquish
		{
			// LoginToListLicensesToRelinquish and this text differ only in the object named.
			// Neither has a format item.
			get { return "Melden Sie sich an, um die Liste der abzugebenden Abonnements zu erhalten"; }
		}

		public string SignInToCreateADemo
		{
			get { return "Zum Erstellen einer Demo anmelden"; }
		}

		public string SoftwareLicensesHaveBeenRelinquished
		{
			// Takes a single {0} for what the licences belonged to.
			// SubscriptionsHaveBeenRelinquished follows the same pattern.
			get { return "Die Softwarelizenzen für {0} wurden jetzt abgegeben und können einem anderen Gerät zugewiesen werden."; }
		}

		public string SubscriptionsHaveBeenRelinquished
		{
			get { return "Die Abonnements für {0} wurden nun abgegeben und können einem anderen Gerät zugewiesen werden."; }
		}

		public string RelinquishEmailWithDetailsSentTo
		{
			// {0} takes the recipient of the email. The rest is a fixed instruction with no
			// further items.
			get { return "Eine E-Mail mit den Details wird an {0} gesendet. Diese bitte mit allen benötigten Zusatzinformationen an Ihren Händler weiterleiten, damit dieser für Sie die Lizenzen Ihrem neuen Gerät zuweisen kann."; }
		}

		public string SoftwareMaintenanceAggreementOnDeviceExpired
		{
			// With a DateTime argument and no format specifier, string.Format uses the current
			// culture's general pattern, which includes the time of day. To show only the date, a
			// caller must pass a preformatted string.
			get { return "Der Softwarewartungsvertrag auf diesem Gerät ist am {0} abgelaufen."; }
		}

		public string DeviceMustHaveCurrentSoftwareWarrantyToRelinquishLicenses
		{
			get { return "Für das Gerät muss ein aktueller Softwarewartungsvertrag vorhanden sein, damit Lizenzen abgegeben werden können."; }
		}

		public string LicensesCannotBeRelinquishedWithin3MonthsOfActivation
		{
			// The three-month rule is written in the literal, so it is not a parameter the caller
			// can change.
			get { return "Lizenzen können auf einem Gerät innerhalb von 3 Monaten nach der Aktivierung nicht abgegeben werden."; }
		}

		public string ContactYourDistributerForAdditionalInformation
		{
			get { return "Zusätzliche Informationen erhalten Sie bei Ihrem Händler."; }
		}

		public string SelectLicensesToRelinquish
		{
			get { return "Abzugebende Lizenzen auswählen"; }
		}

		public string SelectSubscriptionsToRelinquish
		{
			get { return "Abzugebende Abonnements auswählen"; }
		}

		public string NoLicensesAreAbleToBeRelinquishedViaTIM
		{
			get { return "Über Installation Manager können keine Lizenzen abgegeben werden"; }
		}

		public string NoSubscriptionsAreAbleToBeRelinquishedViaTIM
		{
			get { return "Über Installation Manager können keine Abonnements abgegeben werden"; }
		}

		public string GettingListOfLicenses
		{
			get { return "Liste der Lizenzen wird abgerufen..."; }
		}

		public string UninstallingProduct
		{
			// UninstallingProduct and UninstallingPreviousVersionOfProduct each put {0} in the
			// progress line before "...".
			get { return "{0} wird deinstalliert..."; }
		}

		public string RelinquishingLicenses
		{
			get { return "Lizenzen werden abgegeben..."; }
		}

		public string RelinquishingSubscriptions
		{
			get { return "Abonnements werden abgegeben..."; }
		}

		public string UninstallingPreviousVersionOfProduct
		{
			get { return "Vorige Version von {0} wird deinstalliert..."; }
		}

		public string RelinquishLicenses
		{
			get { return "Lizenzen abgeben"; }
		}

		public string RelinquishSubscription
		{
			get { return "Abonnement abgeben"; }
		}

		public string UnableToRelinquishLicenses
		{
			get { return "Lizenzen können nicht abgegeben werden. Bitte Brimeto-Support kontaktieren."; }
		}

		public string YouAreAboutToRelinquishLicensesForThisDeviceConfirmation
		{
			// {0} sits inside escaped double quotes, so the inserted path is shown in quotes.
			// Format(text, "C:\\Backup") places C:\Backup between the quote characters. The fixed
			// folder name in quotes before it is part of the literal.
			get { return "Sie sind im Begriff, Lizenzen für dieses Gerät abzugeben. Die Software kann auf diesem Gerät dann nicht mehr ausgeführt werden. Alle Daten im Ordner \"Brimeto Data\" werden unter \"{0}\" gesichert und sind dann für die Installation auf einem anderen Gerät verfügbar.\r\n\r\nMöchten Sie fortfahren?"; }
		}

		public string GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation
		{
			// The generic confirmation has no format item. The yes/no question follows a blank
			// line made by \r\n\r\n.
			get { return "Sie sind im Begriff, Lizenzen für dieses Gerät abzugeben. Sie können die Software auf diesem Gerät dann nicht mehr ausführen. \r\n\r\nFortfahren?"; }
		}

		public string YouAreAboutToRelinquishSubscriptionsForThisDeviceConfirmation
		{
			get { return "Sie sind dabei, die Abonnements für dieses Gerät abzugeben. Sie können diese Abonnements auf diesem Gerät dann nicht mehr verwenden.  \r\n\r\nFortfahren?"; }
		}

		public string DoYouWantToExitApplication
		{
			// Takes one name. Format(text, "P") gives "P beenden?".
			get { return "{0} beenden?"; }
		}

		public string DownloadUpdates
		{
			get { return "Update-Download"; }
		}

		/// <summary>
		/// This label is quoted exactly inside CustomDataFolderInformation, so renaming it requires
		/// editing that help text as well.
		/// </summary>
		public string InstallUpdates
		{
			get { return "Aktualisierungen installieren"; }
		}

		public string TrySoftware
		{
			get { return "Software testen"; }
		}

		public string AssignLicenses
		{
			get { return "Lizenzen zuweisen"; }
		}

		public string DeviceInformation
		{
			get { return "Geräteinformationen"; }
		}

		public string UpgradeOptions
		{
			get { return "Upgradeoptionen"; }
		}

        public string COMPortSelection
		{
			get { return "COM-Port-Auswahl"; }
		}

		public string SelectPCSerialPort
        {
			// SelectPCSerialPort and AvailableConnectionPorts are COM-port selection texts with no
			// format items.
			get { return "Seriellen PC-Port auswählen, der mit dem Gerät verbunden ist"; }
        }

		public string AvailableConnectionPorts
        {
			get { return "Verfügbare Anschlussports"; }
        }

		public string ReceiverReleaseNotes
		{
			get { return "Ausgabehinweise des Empfängers"; }
		}

		public string Select
		{
			get { return "Wählen"; }
		}

        /// <summary>
        /// The warranty and device-property labels from here on are single nouns or noun phrases
        /// with no punctuation or format items.
        /// </summary>
        public string WarrantyDetails
        {
            get { return "Gewährleistungsdetails"; }
        }

        public string FirmwareMaintenanceExpiry
        {
            get { return "Ablauf der Firmwarewartung"; }
        }

        public string HardwareWarrantyExpiry
        {
            get { return "Ablauf der Hardwaregewährleistung"; }
        }

        public string NotActivated
        {
            get { return "Nicht aktiviert"; }
        }

        public string DeviceProperties
        {
            get { return "Geräteeigenschaften"; }
        }

        public string Brand
        {
            get { return "Marke"; }
        }

        public string ReceiverType
        {
            get { return "Empfängertyp"; }
        }

        public string Model
        {
            get { return "Modell"; }
        }

        public string FirmwareVersion
        {
            get { return "Firmwareversion"; }
        }

        public string DowngradeLimit
        {
            get { return "Downgradegrenze"; }
        }

        public string HardwareVersion
        {
            get { return "Hardwareversion"; }
        }

        public string MonitorVersion
        {
            get { return "Monitor-Version"; }
        }

        public string PCBSerialNumber
        {
            get { return "Seriennr. der Leiterplatte"; }
        }

        public string IMEISerialNumber
        {
            get { return "IMEI-Seriennummer"; }
        }

        public string BluetoothModel
        {
            get { return "Bluetooth-Modell"; }
        }

        public string BluetoothHardwareFirmwareRevision
        {
            get { return "Version der Bluetooth-Hardware/Firmware"; }
        }

		public string RadioConfigurationTitle
		{
			get { return "Funkkonfiguration"; }
		}

		public string RadioClass
		{
			get { return "Klasse"; }
		}

		public string CountryCode
		{
			get { return "Ländercode"; }
		}

		public string ChannelSpacing
		{
			get { return "Kanalabstand"; }
		}

		public string Frequency
		{
			get { return "Frequenz"; }
		}

		public string ShowAll
		{
			// Its text is quoted inside DeviceNotLicensedShowAllProducts, so the two must change
			// together.
			get { return "Alle anzeigen"; }
		}

		public string GettingListOfUpgradeOptions
		{
			get { return "Liste der Upgradeoptionen wird abgerufen..."; }
		}

		public string GettingListOfUnassignedLicenses
		{
			get { return "Liste nicht zugewiesener Lizenzen wird abgerufen..."; }
		}

        public string NotApplicableAbbrev
		{
			// Returns an abbreviation ending with a period, for use where a value is not
			// applicable.
			get { return "Nicht vorh."; }
        }

        public string MaxRadioTransmitPower
		{
			get { return "Max. Sendeleistung des Funkmoduls"; }
        }

		/// <summary>
		/// OperationSuccess ends with a period, while OperationAborted and OperationTimedOut do
		/// not. The punctuation is part of each literal.
		/// </summary>
		public string OperationSuccess
		{
			get { return "Vorgang erfolgreich abgeschlossen."; }
		}

        public string OperationAborted
		{
			get { return "Vorgang abgebrochen"; }
        }

        public string OperationTimedOut
		{
			get { return "Zeitüberschreitung beim Betrieb"; }
        }

        public string ConnectingToDeviceFailed
		{
			get { return "Verbindung zum Gerät fehlgeschlagen."; }
        }

        public string TheConnectedDeviceIsNotSupported
		{
			get { return "Das verbundene Gerät wird nicht unterstützt."; }
        }

        /// <summary>
        /// This and the following receiver and radio error texts are full sentences with no format
        /// items, so they can be shown without string.Format.
        /// </summary>
        public string HWAndFWMismatch
		{
			get { return "Die gewählte Firmware eignet sich nicht für die Hardware des verbundenen Empfängers."; }
        }

        public string FirmwareDowngradeLimit
		{
			get { return "Die Firmware kann nicht beim Empfänger geladen werden, da ein Downgradeverbot besteht."; }
        }

        public string FirmwareWarrantyExpired
		{
			get { return "Die Firmware kann nicht beim Empfänger geladen werden, da die Gewährleistung abgelaufen ist."; }
        }

        public string OpenFWFileFailed
		{
			get { return "Angegebene Firmware kann nicht geöffnet werden."; }
        }

        public string FirmwareAlreadyInstalled
		{
			get { return "Die Firmware kann nicht beim Empfänger geladen werden, da sie bereits installiert wurde."; }
        }

        public string FirmwareInvalidOrCorrupted
		{
			get { return "Die Firmwaredatei ist ungültig oder beschädigt."; }
        }

        public string ReceiverCommunicationError
		{
			get { return "Kommunikationsfehler mit dem Empfänger."; }
        }

        public string ReceiverMissingSerialNumber
		{
			get { return "Der verbundene Empfänger hat keine Seriennummer."; }
        }

        public string ReceiverIsInMonitorMode
		{
			get { return "Empfänger befindet sich im Überwachungsmodus."; }
        }

        public string ReceiverRejectedOptionKey
		{
			get { return "Empfänger hat den Optionsschlüssel abgelehnt."; }
        }

        public string CannotOpenRadioConfigurationFile
		{
			get { return "Konfigurationsdatei des Funkmoduls kann nicht geöffnet werden."; }
        }

        public string RadioConfigurationInsideReceiverIsCorrupted
		{
			get { return "Die Funkkonfiguration im Empfänger ist beschädigt."; }
        }

        public string InvalidRadioConfigFile
		{
			get { return "Die Konfigurationsdatei des Funkmoduls ist ungültig oder beschädigt."; }
        }

        public string InvalidChannelSpacing
		{
			get { return "Der in der Konfigurationsdatei angegebene Kanalabstand ist ungültig."; }
        }

        public string InvalidCountryCode
		{
			get { return "Der in der Konfigurationsdatei angegebene Ländercode ist ungültig."; }
        }

        public string UHFTransmitDisabled
		{
			get { return "Die UHF-Sendeoption des Funkmdoduls ist nicht eingeschaltet."; }
        }

        public string WrongRadioType
		{
			get { return "Funkmodul kann nicht konfiguriert werden, da der Typ des Funkmoduls falsch ist."; }
        }

        public string BandLimitViolation
		{
			get { return "Das in der Konfigurationsdatei des Funkmoduls angegebene Frequenzbandlimit stimmt nicht."; }
        }

        public string ChannelSpacingViolation
		{
			get { return "Der in der Konfigurationsdatei angegebene Kanalabstand stimmt nicht."; }
        }

        public string WrongFrequencyInConfigFile
		{
			get { return "In der Konfigurationsdatei sind falsche Frequenzen angegeben."; }
        }

        public string SerialNumbersMismatch
		{
			get { return "Die in der Konfigurationsdatei angegebene Seriennummer stimmt nicht mit dem verbundenen Gerät überein."; }
        }

        public string NoReceiverRadioInstalled
		{
			get { return "Für das verbundene Gerät wurde kein Funkmodul erkannt."; }
        }

        /// <summary>
        /// Gives an instruction instead of describing a failure, and has no format item.
        /// </summary>
        public string EnsureRadioIsTurnedOn
		{
			get { return "Sicherstellen, dass das Funkmodul eingeschaltet ist."; }
        }

        public string FailedToResetReceiverRadioFrequencyTable
		{
			get { return "Die Frequenztabelle für das verbundene Gerät konnte nicht zurückgesetzt werden"; }
        }

        public string FailedToSetReceiverFrequency
		{
			get { return "Die Funkfrequenz für das verbundene Gerät konnte nicht eingestellt werden."; }
        }

        public string FailedToSetReceiverCountryCode
		{
			get { return "Der Ländercode für das verbundene Gerät konnte nicht eingestellt werden."; }
        }

        public string FailedToSetRadioFrequencyBandLimit
		{
			get { return "Die Minimal- oder Maximalfunkfrequenz für das verbundene Gerät konnte nicht eingestellt werden."; }
        }

        public string FailedToSetRadioChannelSpacing
		{
			get { return "Der Funkkanalabstand für das verbundene Gerät konnte nicht eingestellt werden."; }
        }

        public string FailedToSetRadioNetworkId
		{
			get { return "Nie Netz-ID für das verbundene Gerät konnte nicht eingestellt werden."; }
        }

        public string WrongReceiverTypeInOptionKey
		{
			get { return "Der im Optionsschlüssel kodierte Empfängertyp stimmt nicht mit dem verbundenen Gerätetyp überein."; }
        }

        public string WrongOptionKey
		{
			get { return "Der Optionsschlüssel ist falsch oder beshädigt"; }
        }

        public string OpenSerialPortFailed
		{
			get { return "Kommunikationsport kann nicht geöffnet werden"; }
        }

        public string FailedToOpenRadioConnection
		{
			get { return "Keine Kommunikation mit dem Funkmodul des Empfängers."; }
        }

        public string FailedToReadRadioConfiguration
		{
			get { return "Funkeinstellungen vom Empfänger können nicht abgerufen werden."; }
        }

        public string FailedToTurnOffTheRadio
		{
			get { return "Funkmodul konnte nicht ausgeschaltet werden."; }
        }

        public string FailedToTurnOnTheRadio
		{
			get { return "Funkmodul konnte nicht eingeschaltet werden."; }
        }

        public string RadioFirmwareAutoSynchronizationFailed
		{
			get { return "Autom. Synchronisierung der Funkmodulfirmware fehlgeschlagen."; }
        }

        public string RadioFirmwareOutOfSynchronizationWithGNSSFirmware
		{
			get { return "Funkmodulfirmware ist nicht mit der GNSS-Firmware synchron."; }
        }

        public string RebootReceiverAndLeavePowerOnForFiveMinutes
		{
			// The five-minute wait is fixed in the text.
			get { return "Starten Sie den Empfänger neu, und lassen Sie den Strom fünf Minuten an, bevor Sie das Funkmodul verwenden. Möglicherweise müssen Sie außerdem Installation Manager erneut ausführen, um sicherzustellen, dass aktualisierte Funkeinstellungen für den Empfänger übernommen werden."; }
        }

        public string FailedToRetrieveRadioPowerLevel
		{
			get { return "Der Leistungspegel vom Funkmodul kann nicht abgerufen werden."; }
        }

        public string FailedToSetRadioPowerLevel
		{
			get { return "Der Leistungspegel für das Funkmodul kann nicht eingestellt werden"; }
        }

        public string EstablishingCommunicationWithReceiver
		{
            get { return "Kommunikation mit dem verbundenen GNSS-Gerät wird hergestellt..."; }
        }

        public string RetrievingReceiverSystemInformation
		{
			get { return "Empfängersysteminformationen werden abgerufen..."; }
        }

        public string ValidatingReceiverFirmware
		{
			get { return "Empfängerfirmware wird validiert..."; }
        }

        public string UploadingFirmwareToReceiver
		{
			get { return "Firmware wird beim Empfänger geladen..."; }
        }

        public string SwappingFirmwareInFlash
		{
			get { return "Firmware im Flash wird getauscht..."; }
        }

        public string RebootingReceiver
		{
			get { return "Empfänger wird neu gestartet..."; }
        }

        public string ErasingFlashMemory
		{
			get { return "Flash-Speicher wird gelöscht..."; }
        }

        /// <summary>
        /// Combines a completion notice with a progress phrase ending in "...", so it reads as an
        /// ongoing step, not as a final state.
        /// </summary>
        public string FirmwareUploadCompleted
		{
			get { return "Firmwareupload abgeschlossen. Empfänger wird neu gestartet..."; }
        }

        public string UpdatingReceiverOptions
		{
			get { return "Empfängeroptionen werden aktualisiert..."; }
        }

        public string UpdatingReceiverWarranty
		{
			get { return "Empfängergewährleistung wird aktualisiert..."; }
        }

        public string UpdatingRadioConfiguration
		{
			get { return "Funkmodulkonfiguration wird aktualisiert..."; }
        }

        public string UpdatingRadioConfigCompleted
		{
			get { return "Aktualisierung der Funkmodulkonfiguration abgeschlossen."; }
        }

        public string UpdatingOptionCompleted
		{
			get { return "Aktualisierung der Empfängeroption abgeschlossen."; }
        }

        public string RetrievingSysInfoCompleted
		{
			get { return "Abruf der Empfängersysteminformationen abgeschlossen."; }
        }

        public string UploadingFirmware
		{
			get { return "Firmware wird geladen..."; }
        }

        public string UploadingFirmwareCopyingData
		{
			get { return "Firmwareupload - Daten kopieren..."; }
        }

        public string UploadingFirmwareErasingData
		{
			get { return "Firmwareupload - Daten löschen..."; }
        }

        public string UploadingFirmwareFormattingData
		{
			get { return "Firmwareupload - Daten formatieren..."; }
        }

        public string UploadingFirmwareFailed
		{
			get { return "Firmwareupload - Firmwareupload fehlgeschlagen."; }
        }

        public string SwitchingBaudRate
		{
			// The progress messages from here on end with "...", while the Completed variants end
			// with a period or no punctuation.
			get { return "Baudrate wird gewechselt..."; }
        }

        public string RetrievingRadioConfiguration
		{
			get { return "Funkkonfigurationsdaten werden abgerufen..."; }
        }

        public string RetrievingRadioConfigurationCompleted
		{
			get { return "Funkkonfigurationsdaten abgerufen."; }
        }

        public string RadioFirmwareAutoSynchronizationInProgress
		{
			get { return "Autom. Synchronisierung der Funkmodulfirmware läuft..."; }
        }

        public string RadioFirmwareAutoSynchronizationCompleted
		{
			get { return "Autom. Synchronisierung der Funkmodulfirmware abgeschlossen"; }
        }

		public string PleaseUpdateOS
		{
			get { return "Laden Sie von der Brimeto-Website ein Betriebssystem-Update herunter."; }
		}

		public string MicrosoftDepricateSHA1InFavorOfSHA2
		{
			get { return "Microsoft hat eine Richtlinie für Zertifizierungsstellen (CAs) angekündigt, in der die Verwendung des SHA1 Algorithmus in SSL und Code Signing-Zertifikaten für abgelehnt und durch SHA2 ersetzt wird."; }
		}

		public string UnfortunatelyDeviceOnlySupportsSHA1
		{
			// {0} follows the fixed article "des", so the inserted device noun must fit the
			// genitive form around it. Format(text, "X") names X in the first sentence only.
			get { return "Leider unterstützt das Betriebssystem des {0} nur den SHA-1 Sicherheitsalgorithmus. Dies bedeutet, dass wir für diese Geräte keine sichere Methode für die Kommunikation mit unseren Servern anbieten können."; }
		}

		public string BrimetoTakesSecurityOfCommunicationsSeriously
		{
			// {0} is preceded by the fixed "beim". The deadline and the application names are part
			// of the literal and cannot be changed through arguments.
			get { return "Brimeto nimmt die Sicherheit Ihrer Kommunikation und Ihrer Daten sehr ernst. Nach dem 7. Juli 2016 können wir AccessSync oder Equipment Manager beim {0} nicht mehr unterstützen. Diese Änderungen bedeuten außerdem, dass über eine sichere Verbindung bereitgestellte Seiten in Internet Explorer nicht angezeigt werden."; }
		}

		public string WarningSSLSecurityCertificatesWillExpire
		{
			// The deadline here is fixed in the literal, with no format item.
			get { return "Warnung: SSL-Sicherheitszertifikate laufen am 7. Juli 2016 ab"; }
		}

		public string YourDeviceCurrentlyHasOperatingSystemVersionInstalled
		{
			// Takes a device noun in {0} and an operating-system version in {1}, in that order.
			// Format(text, "X", "5.0") gives "Bei Ihrem X ist zurzeit die Betriebssystemversion
			// 5.0 installiert."
			get { return "Bei Ihrem {0} ist zurzeit die Betriebssystemversion {1} installiert."; }
		}

		public string WeRecommendYouUpdateYouDeviceOperatingSystem
		{
			// Uses {0} for the device noun after "des" and {1} for the minimum version.
			// VersionAddsSupportForSHA2 then takes that version alone in its own {0}.
			get { return "Wir empfehlen, Ihr Betriebssystem des {0} auf mindestens Version {1} zu aktualisieren."; }
		}

		public string VersionAddsSupportForSHA2
		{
			get { return "Version {0} bietet auch Unterstützung für SSL-Zertifikate, die mit dem SHA-2/SHA-256 Algorithmus signiert sind."; }
		}

		public string IndustryOlderVersionSHA1Insecure
		{
			get { return "Die ältere Version (SHA-1) ist nachweislich unsicher und der Support für Verbindungen mit Geomatikgeräten läut am 7. Juli 2016 aus."; }
		}

		public string ApplicationsWillStopWorking
		{
			get { return "Anwendungen wie AccessSync und Equipment Manager und der Zugriff auf sichere Websites über Internet Explorer funktionieren nicht mehr, wenn das Betriebssystem nicht aktualisiert wird."; }
		}

		public string ToAvoidIssuesUpdateASAP
		{
			get { return "Zum Vermeiden von Verbindungsproblemen wird empfohlen, dass diese Aktualisierung so bald wie möglich angewendet wird."; }
		}

		public string ClickMoreInformationForInstructionsOnInstallNewerOS
		{
			// The quoted 'Weitere Informationen' matches MoreInformation's text, just as in
			// DowngradeInstructions.
			get { return "Klicken Sie auf 'Weitere Informationen', umm Installationshinweise für eine neuere Version des Betriebssystems zu erhalten."; }
		}

		public string IAgree
		{
			get { return "Ich stimme zu"; }
		}

		public string ThisVersionIsNotSupportedOn32BitWindows
		{
			// Takes a single {0}, inserted after "Diese Version von".
			get { return "Diese Version von {0} wird auf einem 32-Bit-Windows-Betriebssystem nicht unterstützt."; }
		}

		public string TechnicalAssuranceExpiry
		{
			get { return "Ablauf für technische Integrität"; }
		}

		public string AccidentalDamageExpiry
		{
			get { return "Ablauf für zufällige Schäden"; }
		}

		public string UnableToSetHardwareWarrantyDate
		{
			get { return "Datum der Hardwaregewährleistung kann nicht eingestellt werden"; }
		}

		public string UnableToSetNextServiceDate
		{
			get { return "Nächstes Wartungsdatum kann nicht eingestellt werden"; }
		}

		public string UnableToUpdateFirmware
		{
			get { return "Firmware kann nicht aktualisiert werden"; }
		}

		public string BatteryStatusOk
		{
			get { return "Akkustatus ok"; }
		}

		public string BatteryLevel
		{
			get { return "Akkustand"; }
		}

		public string NextServiceDate
		{
			get { return "Nächstes Wartungsdatum"; }
		}

		public string BatteryLevelTooLowToInstallFirmware
		{
			get { return "Zu niedriger Akkustand zum Installieren der Firmware. Bitte Akku wechseln und erneut versuchen."; }
		}

		public string ConfiguringThisReceiverRequiresTwoIterations
		{
			// A fixed two-paragraph prompt. It tells the user to install again after the firmware
			// upgrade, and the caller gets the answer from the confirmation question.
			get { return "Zum Konfigurieren dieses Empfängers sind zwei Durchgänge erforderlich. Nach dem Upgrade der Firmware müssen Sie die erneute Installation wählen.\r\n\r\nFortfahren?"; }
		}

		public string UnsupportedInstrument
		{
			get { return "Nicht unterstütztes Instrument"; }
		}

		public string NoInstrumentDetected
		{
			get { return "Kein Instrument erkannt"; }
		}

		public string UnableToApplyOptionKeyToSXSeriesInstrument
		{
			get { return "Optionsschlüssel kann bei SX-Serie-Instrument nicht angewendet werden."; }
		}

		public string ErrorCheckingOptions
		{
			get { return "Fehlerprüfoptionen"; }
		}

		public string CancelIsNotPermittedAtThisTime
		{
			get { return "Abbrechen jetzt nicht zulässig"; }
		}

		public string TheInstrumentIsCurrentlyBusy
		{
			get { return "Instrument ist zurzeit nicht verfügbar"; }
		}

		public string BrimetoScanningTotalStation
		{
			get { return "Brimeto Scanning-Totalstation"; }
		}

		public string TotalStation
		{
			get { return "Totalstation"; }
		}

		public string ConnectDevice
		{
			get { return "Geräteverbindung herstellen"; }
		}

		public string IMCurrentlySupportsUpdateOfOptionsOfFollowingDevices
		{
			get { return "Installation\u00A0Manager unterstützt zurzeit die Aktualisierung der Optionen auf folgenden Geräten:"; }
		}

		public string IMCurrentlySupportsFullUpdateOfFollowingDevices
		{
			get { return "Installation Manager unterstützt zurzeit die Aktualisierung von Firmware und von Optionen bei folgenden Geräten:"; }
		}

		public string IMCurrentlySupportsFirmwareUpdateOfFollowingDevices
		{
			get { return "Installation Manager unterstützt zurzeit die Aktualisierung von Firmware bei folgenden Geräten:"; }
		}

		public string ToDownloadDeviceFirmwareForLaterUse
		{
			get { return "Hinweis: Zum Herunterladen von Firmware zur späteren Verwendung rechts oben auf die Download-Schaltfläche klicken."; }
		}

		public string ConnectingToSXSeriesInstrument
		{
			get { return "Verbindung zu SX-Serie-Instrument wird hergestellt..."; }
		}

		public string InstrumentName
		{
			get { return "Instrumentenname"; }
		}

		public string UpdatingNextSeriveDate
		{
			get { return "Nächstes Wartungsdatum wird aktualisiert..."; }
		}

		public string UpdatingHardwareWarrantyDate
		{
			get { return "Datum der Hardwaregewährleistung wird aktualisiert..."; }
		}

		public string UpdatingInstrumentOptions
		{
			get { return "Instrumentenoptionen werden aktualisiert..."; }
		}

		public string SearchingForInstrument
		{
			get { return "Instrument wird gesucht..."; }
		}

		public string ConnectedToInstrument
		{
			get { return "Mit Instrument verbunden"; }
		}

		public string Started
		{
			get { return "Gestartet"; }
		}

		public string Canceling
		{
			get { return "Wird abgebrochen..."; }
		}

		public string UpdatingFirmware
		{
			get { return "Firmware wird aktualisiert..."; }
		}

		public string UpdatingFirmwareStep
		{
			// Takes the current step in {0} and the total in {1}. Format(text, 2, 5) gives
			// "Firmware wird aktualisiert – Schritt 2 von 5...". The dash is a literal character.
			get { return "Firmware wird aktualisiert – Schritt {0} von {1}..."; }
		}

		public string InternalRadio
		{
			get { return "Internes Funkgerät"; }
		}

		public string NetworkID
		{
			get { return "Netz-ID"; }
		}

		public string OpticalAndScanning
		{
			get { return "Optisch u. Scannen"; }
		}

		public string CheckingForUpdatedDeviceDrivers
		{
			get { return "Nach aktualisierten Gerätetreibern suchen..."; }
		}

		public string MadeInChina
		{
			get { return "Made in China"; }
		}

		public string LicenseAgreement
		{
			get { return "Lizenzvereinbarung"; }
		}

		public string PleaseReviewLicenseTermsBeforeInstalling
		{
			get { return "Bitte vor der Installation die Lizenzbedingungen durchlesen"; }
		}

		public string IAcceptTermsOfLicenseAgreement
		{
			get { return "Ich akzeptiere die Bedingungen der Lizenzvereinbarung"; }
		}

		public string Certificates
		{
			// "Zertifikat(e)" covers both singular and plural without a count, so the label needs
			// no format item. SelectFolderToDownloadCertificateFilesTo uses the same form.
			get { return "Zertifikat(e)"; }
		}

		public string InstallingFirmware
		{
			get { return "Firmware wird installiert..."; }
		}

		public string UnableToApplyOptionKeyToInstrument
		{
			get { return "Optionsschlüssel kann nicht für Instrument angewendet werden"; }
		}

		public string UnableToSetVariableOnInstrument
		{
			get { return "Variable kann beim Instrument nicht eingestellt werden"; }
		}

		public string InstrumentCommunicationsDriverNotInstalled
		{
			get { return "Treiber für Instrumentenkommunikation nicht installiert"; }
		}

		/// <summary>
		/// Returns a plain infinitive with no ellipsis, unlike the other progress texts.
		/// </summary>
		public string Disconnecting
		{
			get { return "Trennen"; }
		}

		public string InstallingOptions
		{
			get { return "Optionen werden installiert..."; }
		}

		public string CheckingOptions
		{
			get { return "Optionen werden geprüft..."; }
		}

		public string SelectFolderToDownloadCertificateFilesTo
		{
			get { return "Downloadordner für Zertifikat(e) auswählen"; }
		}

		public string InvalidTermedLicenseCannotBeAppliedToTheDevice
		{
			get { return "Ungültige befristete Lizenz kann nicht für das Gerät angewendet werden."; }
		}

		public string ProblemSettingInstallDate
		{
			get { return "Problem beim Einstellen des Installationsdatums."; }
		}

		public string ConnectingToInstrument
		{
			get { return "Verbinde mit Instrument..."; }
		}

		public string ConfigurationState
		{
			get { return "Konfigurationsstatus"; }
		}

		public string HorizontalAngularAccuracy
		{
			get { return "Horizontale Winkelgenauigkeit"; }
		}

		public string VerticalAngularAccuracy
		{
			get { return "Vertikale Winkelgenauigkeit"; }
		}

		public string UnableToGenerateCertificateNoConfigurationApplied
		{
			// Takes a serial number in {0}. Format(text, "123") gives "Für Seriennummer 123 kann
			// kein Zertifikat erstellt werden, ...".
			get { return "Für Seriennummer {0} kann kein Zertifikat erstellt werden, da keine Konfiguration für das Gerät angewendet wurde."; }
		}

		public string SerialNumberIsLicensedForADifferentConfiguration
		{
			// {0} is the serial number. The question follows after a blank line, and a yes answer
			// continues with the configuration already applied.
			get { return "Seriennummer {0} ist für eine andere Konfiguration lizenziert als die, die bereits auf das Gerät angewendet wurde.\r\n\r\nFortfahren und Zertifikat für die bereits auf das Instrument angewendete Konfiguration erstellen?"; }
		}

		public string CheckingForConfigurationCertificate
		{
			get { return "Konfigurationszertifikat wird gesucht..."; }
		}

		public string CheckingForServiceCertificate
		{
			get { return "Dienstzertifikat wird gesucht..."; }
		}

		public string ErrorDownloadingConfigurationCertificate
		{
			// ErrorDownloadingConfigurationCertificate, ErrorDownloadingServiceCertificate and
			// NoCertificatesAreAvailableForSerialNumber each take one serial number and end
			// without a period.
			get { return "Fehler beim Herunterladen des Konfigurationszertifikats für Seriennummer {0}"; }
		}

		public string ErrorDownloadingServiceCertificate
		{
			get { return "Fehler beim Herunterladen des Dienstzertifikats für Seriennummer {0}"; }
		}

		public string NoCertificatesAreAvailableForSerialNumber
		{
			get { return "Für Seriennummer {0} sind keine Zertifikate verfügbar"; }
		}

		public string Configured
		{
			get { return "Konfiguriert"; }
		}

		public string NotConfigured
		{
			get { return "Nicht konfiguriert"; }
		}

		public string SoftkeyUninstall
		{
			get { return "Deinstallieren"; }
		}

		public string FirmwareTooOldToSupportSubscriptionLicenses
		{
			// Takes the minimum firmware version in {0}, just before the closing period.
			get { return "Firmware ist zu alt, um Abonnementlizenzen zu unterstützen. Erforderliche Mindestversion der Firmware ist {0}."; }
		}

		public string ANewerFirmwareVersionIsRequiredToBeInstalled
		{
			// The paragraphs are separated by \r\n\r\n, and before the last one by three line
			// breaks. The text has no format items.
			get { return "Es muss eine neuere Firmwareversion installiert werden.\r\n\r\nBitte neuere Version auswählen und installieren. Wenn Sie versuchen, eine Version unter dem vorgegebenen Downgradelimit liegt zu installieren, wechselt der Empfänger in den Überwachungsmodus.\r\n\r\n\r\nBitte wenden Sie sich an Ihren autorisierten Vertriebspartner, wenn Ihre Garantie abgelaufen ist und keine spätere Firmwareversion für die Installation ausgewählt werden kann."; }
		}

		public string ANewerFirmwareVersionIsRequiredToBeInstalledOnTheDevice
		{
			get { return "Eine neuere Firmwareversion muss beim {0}installiert werden."; }
		}

		public string EM130RadioModule
		{
			get { return "EM130 Funkmodul"; }
		}

		public string ResettingReceiverToFactoryDefault
		{
			// The one-minute estimate is fixed in the literal.
			get { return "Empfänger wird auf die Werkseinstellungen zurückgesetzt. Der Vorgang kann bis zu 1 Minute dauern. Bitte warten..."; }
		}

		public string ApplyingRadioConfiguration
		{
			get { return "Funkkonfiguration wird angewendet..."; }
		}

		public string UnableToApplyRadioConfigurationToDevice
		{
			get { return "Funkkonfiguration kann nicht auf Gerät angewendet werden"; }
		}

		public string UnableToReadInformationFromInstrument
		{
			get { return "Informationen vom Instrument können nicht gelesen werden"; }
		}

		public string DisconnectedFromInstrument
		{
			get { return "Vom Instrument getrennt"; }
		}

		public string RetrievingSystemInformationFromInstrument
		{
			get { return "Systeminformationen werden vom Instrument abgerufen..."; }
		}

		public string ConnectingToDevice
		{
			get { return "Geräteverbindung wird hergestellt..."; }
		}

		public string UpdateDeviceFirmwareWarningMessage
		{
			get { return "Sie sind im Begriff, die Firmware zu aktualisieren. Instrument während der Aktualisierung nicht ausschalten oder trennen.\r\n\r\nFortfahren?"; }
		}

		public string RetrievingDeviceInformation
		{
			get { return "Geräteinformationen werden abgerufen..."; }
		}

		public string FailedToSetTheDefaultSettings
		{
			get { return "Die Standardeinstellungen des Originalprofils konnten nicht eingestellt werden."; }
		}

		public string ValidatingDeviceFirmware
		{
			get { return "Gerätefirmware wird validiert..."; }
		}

		public string Radio
		{
			get { return "Funk"; }
		}

		public string Accessories
		{
			get { return "Zubehör"; }
		}

		public string RTXStatus
		{
			get { return "RTX-Status"; }
		}

		public string RTXActive
		{
			// RTXActive and RTXExpired are status values for the RTXStatus label. RTXExpired's
			// capitalisation differs from Expired's.
			get { return "Aktiv"; }
		}

		public string RTXExpired
		{
			get { return "Abgelaufen"; }
		}

		public string LicenseExpiryDate
		{
			// The last label, a plain noun phrase. A date shown next to it is added by the caller,
			// since the text has no format item.
			get { return "Lizenz-Ablaufdatum"; }
		}
    }
}
