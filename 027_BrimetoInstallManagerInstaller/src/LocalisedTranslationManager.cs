using System;

namespace Brimeto.InstallManager.Installer
{
    /// <summary>
    /// The class has no access modifier, so it is internal to its assembly, and with no constructor
    /// written it gets the implicit public parameterless one. Every member is a get-only property
    /// whose getter only returns a string literal, so two instances give identical text and reading
    /// a property cannot throw. C# string literals are interned, so a property hands back the same
    /// string reference on every call.
    /// </summary>
    class LocalisedTranslationManager
    {
        #region SoftKeys
        /// <summary>
        /// Yes and No are one-word captions with no placeholders. A caller that shows them raw gets
        /// the same text as one that passes them through String.Format with extra arguments,
        /// because String.Format only rewrites {n} items.
        /// </summary>
        public string Yes { get { return "Tak"; } }
        public string No { get { return "Nie"; } }
        /// <summary>
        /// None of the soft key captions in this region contains a brace, a token or a line break,
        /// so each fits a single-line button as it stands.
        /// </summary>
        public string SoftkeyCancel { get { return "Anuluj"; } }
        public string SoftkeyClose { get { return "Zamknij"; } }
        public string SoftkeyFinish { get { return "Zakończ"; } }
        public string SoftkeyOk { get { return "Tak"; } }
        #endregion

        /// <summary>
        /// Error and UnknownError have no placeholders, so they cannot carry a cause or an error
        /// code. Any detail has to be shown beside them rather than formatted into them.
        /// </summary>
        public string Error { get { return "Błąd"; } }
        public string UnknownError { get { return "Nieokreślony błąd"; } }
        /// <summary>
        /// Uses the same spelling as its property name and pairs with the Online label further down
        /// for a connection state.
        /// </summary>
        public string Offline { get { return "Offline";} }
        public string TranslatedLanguage { get { return "Polish"; } }
        public string TranslatedLanguageEnglishName { get { return "Polish"; } }
        // Always use standard two-letter code here
        public string TranslatedCulture { get { return "pl"; } }

        /// <summary>
        /// {0} appears twice, so one argument fills both the place in the first sentence and the
        /// log file name. {1} sits right after the full stop with no space of its own, so the
        /// second argument supplies the separator. Formatting with "App" and Environment.NewLine
        /// gives "Wystąpił błąd w App.", then a line break, then " Wyślij plik 'App.log'…". Passing
        /// only one argument throws FormatException because {1} has nothing to bind to.
        /// </summary>
        public string AppHasEncounteredAnError { get { return "Wystąpił błąd w {0}.{1} Wyślij plik '{0}.log' emailem do autoryzowanego przedstawiciela Brimeto z opisem czynności, które doprowadziły do błędu."; } }
        /// <summary>
        /// The sentence ends without a colon and has no placeholder for the application names, so
        /// the list has to be shown separately from this text.
        /// </summary>
        public string ApplicationsWillBeUninstalled { get { return "Przed kontynuacją instalacji, następujące aplikacje zostaną usunięte"; } }
        /// <summary>
        /// {0} is followed directly by a literal percent sign, which composite formatting leaves
        /// alone. String.Format(BatteryPercent, 85) yields "Bateria 85%". A double such as 85.5 is
        /// formatted with the current culture, so under a Polish culture it appears as "Bateria
        /// 85,5%".
        /// </summary>
        public string BatteryPercent { get { return "Bateria {0}%"; } }
        /// <summary>
        /// Ends in the single ellipsis character U+2026, whereas texts such as Open and
        /// ConvertingFiles use three full stops. Code that measures or trims these labels sees one
        /// character in the first case and three in the second.
        /// </summary>
        public string Browse { get { return "Przeglądaj…"; } }
        /// <summary>
        /// Completed and several status texts nearby already end with a full stop, so appending
        /// punctuation when showing them would double it.
        /// </summary>
        public string Completed { get { return "Operacja zakończona."; } }
        public string ComputerRestartRequired { get { return "Wymaga restartu komputera"; } }
        public string ConnectedToNonSupportedDevice { get { return "Połączony z nieobsługiwanym urządzeniem"; } }
        /// <summary>
        /// The progress texts in this run take no arguments and end with three full stops. They can
        /// be shown repeatedly while an operation runs without any formatting step.
        /// </summary>
        public string ConvertingFiles { get { return "Konwertowanie plików..."; } }
        public string CopyingDataFilesFromDevice { get { return "Kopiowanie plików z urządzenia..."; } }
        public string CopyingDataFilesToDevice { get { return "Kopiowanie plików do urządzenia..."; } }
        public string CopyingToDevice { get { return "Kopiowanie do urządzenia..."; } }
        public string CreateCustomDataFolder { get { return "Utwórz folder danych spersonalizowanych"; } }
        public string CreateFolder { get { return "Utwórz folder"; } }
        /// <summary>
        /// This property uses a block-bodied getter only because its verbatim literal spans three
        /// source lines; it still returns one constant. The line breaks between the two paragraphs,
        /// including the blank line, are part of the value. They are CR LF or LF depending on how
        /// the source file is saved.
        /// </summary>
        public string CustomDataFolderInformation
        {
            get
            {
                // Inside a verbatim literal the pair "" stands for one straight double quote, so
                // the text shows an ASCII quote before Instaluj aktualizacje and a typographic
                // closing quote after it. Deleting one half of the pair would end the literal
                // early, and the file would not compile. The „ and ” marks need no escaping,
                // because only the ASCII quote is special in a verbatim literal.
                return @"Utwórz folder do przechowywania plików danych spersonalizowanych na potrzeby przenoszenia do sterownika w ramach instalacji i aktualizacji oprogramowania lub w odpowiedzi na zapotrzebowanie.

Zarządzaj przenoszeniem plików oraz ich folderami z wykorzystaniem opcji „Foldery danych spersonalizowanych do wczytywania” w zakładce ""Instaluj aktualizacje”.";
            }
        }
        public string DeletingDataFilesOnDevice { get { return "Usuwanie plików z urządzenia..."; } }
        /// <summary>
        /// A verbatim multi-paragraph message that uses {0} twice and {1} once. Formatting with "A"
        /// and "B" gives "A nie mogę zainstalować wersji B." followed by a blank line and
        /// "Zainstalowana jest już nowsza wersja A…". The last paragraph quotes 'Więcej
        /// informacji', which is the same text the MoreInformation property returns, so changing
        /// one caption without the other makes them disagree.
        /// </summary>
        public string DowngradeInstructions { get { return @"{0} nie mogę zainstalować wersji {1}.

Zainstalowana jest już nowsza wersja {0}, która musi zostać odinstalowana przed kontynuacją.

Kliknij 'Więcej informacji', aby zobaczyć instrukcje jak zainstalować starszą wersję oprogramowania."; } }
        /// <summary>
        /// Has a single placeholder {0}. String.Format ignores extra arguments and throws
        /// FormatException when none is given. The @ prefix changes nothing here, because the text
        /// contains no backslash, quote or line break.
        /// </summary>
        public string ANewerVersionIsAlreadyInstalled { get { return @"Zainstalowana jest już nowsza wersja {0}. Aby kontynuować, odinstaluj ją wraz ze wszystkimi ewentualnie istniejącymi plikami językowymi."; } }
        public string Domain { get { return "Domena"; } }
        public string DoNotShowDialogAgain { get { return "Nie pokazuje więcej tego okna"; } }
        public string Download { get { return "Pobierz"; } }
        public string DownloadComplete { get { return "Pobieranie zakończone."; } }
        public string DownloadingInProgress { get { return "Ściąganie..."; } }
        public string DownloadingJobConverters { get { return "Ściąganie zmian plików job" ; } }
        public string DoYouWantToContinue { get { return "Czy chcesz kontynuować?"; } }
        /// <summary>
        /// Carries the literal token $(ProductFullName) instead of a numbered placeholder.
        /// String.Format does not recognise the $( ) form, so formatting this string leaves the
        /// token in place, and the product name appears only if the caller replaces the token
        /// itself, for example with string.Replace.
        /// </summary>
        public string EnsuringTAIMUpToDate { get { return "Sprawdzanie aktualności $(ProductFullName)"; } }
        /// <summary>
        /// Puts one argument after the colon and space: String.Format(ExistingVersion1, "B")
        /// returns "Wersja: B".
        /// </summary>
        public string ExistingVersion1 { get { return "Wersja: {0}"; } }
        public string FailedToContactUpdatesServer { get { return "Nieudane połączenie z serwerem aktualizacji."; } }
        public string FailedToCopyLicenseToDevice { get { return "Skopiowanie licencji do urządzenia nie powiodło się."; } }
        /// <summary>
        /// {0} follows the preposition do, so the argument reads as the destination of the copy.
        /// The request to check settings after it is fixed text.
        /// </summary>
        public string FailedToCopyBrimetoDataFilesCheckYourSettings { get { return "Kopiowanie plików Brimeto Data do {0} nie powiodło się. Sprawdź ustawienia."; } }
        public string GettingLicenseFile { get { return "Pobieranie lincencji urządzenia..."; } }
        public string GettingListOfAvailableProducts { get { return "Pobieranie listy dostępnych produktów…"; } }
        public string GettingListOfAvailableVersions { get { return "Trwa pobieranie listy dostępnych wersji..."; } }
        public string GettingListOfUpdates { get { return "Pobieranie listy aktualizacji..."; } }
        public string GettingServerInformation { get { return "Pobieranie informacji..."; } }
        public string InstallationAborted { get { return "Instalacja przerwana."; } }
        public string InstallationComplete { get { return "Instalacja zakończona."; } }
        public string Installing { get { return "Instalacja..."; } }
        /// <summary>
        /// Mixes fixed text with the $(ProductFullName) token and has no numbered placeholder.
        /// Passing it through String.Format, with or without arguments, returns it unchanged.
        /// </summary>
        public string InstallingProduct { get { return "Instalacja $(ProductFullName)..."; } }
        public string InvalidSoftwareConfiguration { get { return "Serwer utworzył niewłaściwy plik konfiguracyjny dla Twojego urządzenia. Skontaktuj się z serwisem Brimeto."; } }
        public string LicenseNotFoundContinueQuestion { get { return "Brak licencji dla tego kontrolera. Jeśli wybierzesz Kontunuuj, możesz zainstalować oprogramowanie w kontrolerze, ale nie będzie można pracować do czasu wgrania ważnej licencji."; } }
        public string LicenseUnavailable { get { return "Licencja niedostępna"; } }
        public string LogFile { get { return "Rejestr"; } }
        public string MoreInformation { get { return "Więcej informacji"; } }
        public string NoSoftwareConfiguration { get { return "Serwer nie utworzył pliku konfiguracyjnego dla Twojego urządzenia. Skontaktuj się z serwisem Brimeto."; } }
        public string NotConnected { get { return "Brak połączenia"; } }
        public string NotInstalled { get { return "Nie zainstalowano."; } }
        public string NoUpdatesAvailable { get { return "Obecnie brak aktualizacji."; } }
        public string NoUpdatesAvailableYourDevice { get { return "Obecnie brak aktualizacji. Twoje urządzenie jest zaktualizowane."; } }
        public string Online { get { return "Online"; } }
        public string Open { get { return "Otwórz..."; } }
        public string OverwriteExistingFiles { get { return "Nadpisz istniejące pliki"; } }
        public string Password { get { return "Hasło"; } }
        public string Product { get { return "Produkt"; } }
        public string ProxyServerRequiresAuthentication { get { return "Serwer Proxy wymaga uwierzytelnienia."; } }
        /// <summary>
        /// This text and the four ReadyTo… strings after it share one two-line verbatim shape. A
        /// sentence with the $(ProductFullName) token comes first, then a line break, then a prompt
        /// ending in a colon. The list the prompt introduces is not part of the string and has to
        /// be shown after it.
        /// </summary>
        public string ReadyToDownloadFirmware { get { return @"Gotowy do pobierania oprogramowania wbudowanego $(ProductFullName).
Wybierz oprogramowanie wbudowane do pobrania:"; } }
        public string ReadyToInstallSoftware { get { return @"Gotowy do instalacji oprogramowania $(ProductFullName).
Wybierz aplikacje do instalacji:"; } }
        public string ReadyToInstallFirmware { get { return @"Gotowy do instalacji oprogramowania wbudowanego $(ProductFullName).
Wybierz oprogramowanie wbudowane do instalacji:"; } }
        public string ReadyToInstallLicenses { get { return @"Można przeprowadzić instalację licencji produktu $(ProductFullName).
Wybierz licencje do zainstalowania:"; } }
        public string ReadyToInstallOptions { get { return @"Gotowy do zainstalowania opcji $(ProductFullName).
Wybierz opcje do zainstalowania:"; } }
        public string ReleaseNotes { get { return "Informacje o wydaniu"; } }
        public string ResettingDevice { get { return "Resetowanie urządzenia"; } }
        /// <summary>
        /// The two placeholders are read in order. The first argument is named as the key for
        /// restarting now and the second as the choice for restarting later, so swapping the
        /// arguments swaps their meaning in the sentence. Giving only one argument throws
        /// FormatException.
        /// </summary>
        public string RestartRequired { get { return "Dokończenie instalacji wymaga restartu komputera. Naciśnij {0} aby zrestartować teraz lub {1}, jeśli chcesz zrestartować później."; } }
        public string SelectAppsToInstall { get { return "Wybierz aplikacje do instalacji."; } }
        public string SelectFolderToDownloadInstallFilesTo { get { return "Wybierz folder do pobrania plików instalacyjnych"; } }
        /// <summary>
        /// {0} comes last, right after Wybieram produkt. String.Format(SelectingProduct, "A") gives
        /// "Wybieram produkt A" with no closing full stop.
        /// </summary>
        public string SelectingProduct { get { return "Wybieram produkt {0}"; } }
        public string SelectingVersion { get { return "Wybieranie wersji..."; } }
        public string ServerIsCurrentlyDown { get { return "Serwer aktualnie niedostępny. Proszę spróbować później."; } }
        public string SoftkeyHelp { get { return "Pomoc"; } }
        public string Controller { get { return "Rejestrator"; } }
        public string SourceLocation { get { return "Lokalizacja źródła"; } }
        public string Receiver { get { return "Odbiornik"; } }
        public string NewFolder { get { return "Nowy folder"; } }
        public string ThereWasAProblemDownloading { get { return "Wystąpił problem podczas ściągania aktualizacji. Sprawdź połączenie internetowe."; } }
        public string ThereWasAProblemEstablishingTrustedConnection { get { return "Nie udaje się nawiązać zaufanego połączenia z serwerem aktualizacji. Sprawdź poprawność daty i czasu na urządzeniu."; } }
        public string ThisDeviceNotRegistered { get { return "Urządzenie nie jest zarejestrowane. Skontaktuj się z przedstawicielem Brimeto."; } }
        /// <summary>
        /// Follows the same pattern as ExistingVersion1, with one argument after a colon and a
        /// space. Formatting with 3 gives "Do instalacji: 3".
        /// </summary>
        public string ToInstall1 { get { return @"Do instalacji: {0}"; } }
        public string UnableToDisplayHelp { get { return "Nie można wyświetlić pomocy"; } }
        public string UnableToFindOfflineInstallFiles { get { return "Nie znaleziono informacji instalacyjnych dla tego urządzenia. Upewnij się, że utworzono pakiet offline dla tego urządzenia."; } }
        public string UnableToRetrieveLicenseFile { get { return "Nie można odebrać pliku licencyjnego dla Twojego urządzenia. Skontaktuj się z autoryzowanym przedstawicielem Brimeto."; } }
        public string Unavailable { get { return "Niedostępny"; } }
        public string UninstallApplications { get { return "Usuń aplikacje"; } }
        public string UninstallInstructions { get { return "Przed kontynuacją upewnij się, że wszystkie aplikacje w urządzeniu zostały zamknięte. Podczas procesu usuwania sprawdzaj, czy nie pojawiają się komunikaty."; } }
        public string Uninstalling { get { return "Trwa usuwanie..."; } }
        public string UpdateCanceled { get { return "Aktualizacja przerwana."; } }
        public string UpdateOfYourDeviceFailed { get { return "Aktualizacja urządzenia nie powiodła się."; } }
        public string Username { get { return "Użytkownik"; } }
        /// <summary>
        /// {0} occurs twice, so one argument names the application both in the instruction and in
        /// the waiting note. Formatting with "App" produces "Instalacja nie może być kontynuowana
        /// zanim nie zamkniesz aplikacji App. Czekam na wyłączenie App...".
        /// </summary>
        public string WaitingForBrimetoLauncherClose { get { return "Instalacja nie może być kontynuowana zanim nie zamkniesz aplikacji {0}. Czekam na wyłączenie {0}..."; } }
        public string YourDeviceIsUpToDate { get { return "Twoje urządzenie jest zaktualizowane i gotowe do pracy."; } }
        /// <summary>
        /// The minimum version goes into {0} at the very end, directly before the final full stop,
        /// so the argument should carry no punctuation of its own.
        /// </summary>
        public string YourDeviceOSTooOldMinimumVersion1 { get { return "System operacyjny w Twoim urządzeniu jest nieaktualny. Minimalna dopuszczalna wersja to {0}."; } }
        public string YourSoftwareInstalled { get { return "Instalacja została zakończona, lecz kontroler wymaga aktywacji zgodnie z ważną licencją. Skontaktuj się z autoryzowanym przedstawicielem Brimeto."; } }

        public string Warning { get { return "UWAGA"; } }
        public string MenuAbout { get { return "O..."; } }
        /// <summary>
        /// This title also uses the $(ProductFullName) token, which String.Format leaves intact. A
        /// window title built from it shows the token itself unless the token is replaced first.
        /// </summary>
        public string AboutProduct { get { return "O programie $(ProductFullName)"; } }
        public string Version { get { return "Wersja"; } }
        public string ComputerUniqueID { get { return "Unikalne ID komputera"; } }
        public string SerialNumber { get { return "Numer seryjny"; } }
        public string Computer { get { return "Komputer"; } }
        public string ThirdPartyWindowsComputer { get { return "Komputer Windows"; } }

        public string Install { get { return "Zainstaluj"; } }
        public string Register { get { return "Rejestr."; } }

        /// <summary>
        /// A verbatim three-paragraph prompt with two placeholders, each followed directly by Mb
        /// with no space. Formatting with 120 and 500 starts "Dostępna pamięć na dysku wynosi
        /// 120Mb.  Zalecana minimalna ilość pamięci to 500Mb.", keeping the two spaces after the
        /// first full stop. Both numbers are printed as given, so any conversion to megabytes must
        /// happen before the call.
        /// </summary>
        public string LowDeviceDiskSpaceMessage { get { return @"Dostępna pamięć na dysku wynosi {0}Mb.  Zalecana minimalna ilość pamięci to {1}Mb.

W przypadku braku wystarczającej ilości pamięci na dysku urządzenia, niektóre elementy mogą nie zostać zainstalowane, a istniejące dane mogą nie zostać skopiowane z powrotem do urządzenia.

Czy chcesz kontynuować mimo wszystko?"; } }
        /// <summary>
        /// Has one placeholder followed by a space and GB, so the argument is a count of gigabytes
        /// rather than the megabytes used by LowDeviceDiskSpaceMessage. Formatting with 2 gives
        /// "…co najmniej 2 GB.". The question after the blank line belongs to the same string.
        /// </summary>
        public string LowHostDiskSpaceWarning { get { return @"Zaczyna brakować miejsca na dysku. Zalecamy, aby w chwili instalacji dostępnych było co najmniej {0} GB.

Czy chcesz kontynuować?"; } }
        /// <summary>
        /// Has no placeholders even though it is verbatim and multi-line. String.Format would
        /// return it unchanged, and showing it raw gives the same two paragraphs.
        /// </summary>
        public string NoLanguageSelectedWarning { get { return @"Nie wybrano języka. Oprogramowanie zostanie zainstalowane bez żadnych plików pomocy.

Czy chcesz kontynuować?"; } }

        /// <summary>
        /// {0} leads the title, so the argument is written first, followed by a single space and
        /// the fixed words.
        /// </summary>
        public string IMDataUpgradeTitle { get { return "{0} Aktualizacja danych"; } }
        /// <summary>
        /// {1} sits between the full stop after {0} and the word Czy with no space on either side,
        /// so the second argument carries the separator. Formatting with "X" and
        /// Environment.NewLine ends the first sentence with "X." and starts the question on a new
        /// line. Passing a single space instead keeps both sentences on one line.
        /// </summary>
        public string IMDataUpgradeMessage { get { return @"Aktualizacja podłączonego sterownika przy użyciu tego komputera została przerwana na {0}.{1}Czy chcesz dokonać aktualizacji i ponownie zainstalować uprzednio pobrane pliki danych?"; } }
        /// <summary>
        /// File1NotInFileSet and FailedToDownloadFile1 each take one argument after a colon and a
        /// space and end with a full stop. A file name that itself ends in a full stop will show
        /// two in a row.
        /// </summary>
        public string File1NotInFileSet { get { return "Brak pliku: {0} w zestawie plików."; } }
        public string FailedToDownloadFile1 { get { return "Nie udało się pobrać pliku: {0}."; } }
        public string UnableToSetRequestedVersion { get { return "Nie można pobrać aktualizacji dla żądanej wersji. Skontaktuj się z dystrybutorem Brimeto."; } }
        public string Settings { get { return "Ustawienia"; } }
        /// <summary>
        /// {0} appears once, in the middle of the first sentence. The recommendation to uninstall
        /// follows on the same line rather than in a new paragraph.
        /// </summary>
        public string APreviousDemoVersionIsAlreadyInstalled { get { return "Poprzednia wersja demonstracyjna oprogramowania {0} została już zainstalowana. Zalecamy odinstalowanie jej przed kontynuacją."; } }
        /// <summary>
        /// Ends with {0} and no full stop, so the argument is the last thing shown.
        /// </summary>
        public string UnableToCreateDemonstration { get { return "Nie można utworzyć wersji demonstracyjnej oprogramowania {0}"; } }
        public string CreateDemoLicenses { get { return "Utwórz licencje demonstracyjne"; } }
        public string NoDemonstrationsAvailableToClaimForThisDevice { get { return "Brak wersji demonstracyjnych do pobrania dla tego urządzenia."; } }
        /// <summary>
        /// A verbatim text in three paragraphs that uses {0} twice, once in each paragraph that
        /// names the product. The „ and ” marks around the button names are ordinary characters in
        /// a verbatim literal and need no doubling. The quoted „Odinstaluj” matches the value
        /// returned by SoftkeyUninstall.
        /// </summary>
        public string ThereIsAlreadyADemoVersionInstalled { get { return @"Zainstalowano już wersję demonstracyjną {0}.

Za chwilę zainstalujesz licencjonowaną wersję {0}, dlatego też zalecamy odinstalowanie wersji demonstracyjnej przed kontynuacją.

Kliknij „Odinstaluj”, aby najpierw odinstalować wersję demonstracyjną oprogramowania lub kliknij „Ok”, aby kontynuować bez odinstalowania."; } }
        /// <summary>
        /// A verbatim text in four paragraphs separated by blank lines, with {0} used twice and {1}
        /// once. Formatting with "A" and "B" begins "Nie można zainstalować A w wersji B.". The
        /// last paragraph opens with UWAGA, the same word the Warning property returns.
        /// </summary>
        public string DowngradeInstructionsWithAutomaticUninstall { get { return @"Nie można zainstalować {0} w wersji {1}.

Nowsza wersja oprogramowania {0} jest już zainstalowana i przed kontynuacją należy ją odinstalować.

Kliknij „Odinstaluj”, aby automatycznie odinstalować bieżącą wersję oprogramowania.

UWAGA: Dane w folderze Brimeto Data nie zostaną zmienione na zgodne ze starszą wersją, dlatego też mogą nie być obsługiwane przez wersję, która ma zostać zainstalowana."; } }
        public string CreateDemo { get { return "Utwórz wersję demonstracyjną"; } }
        /// <summary>
        /// This text and the next three each take the product name in {0}; the third of them uses
        /// it twice, so one argument still suffices.
        /// </summary>
        public string ThisDeviceIsNotLicensedForProduct { get { return "To urządzenie nie posiada licencji dla {0}."; } }
        public string IfYouExpectThisDeviceToAlreadyBeLicensedForProductContactBrimetoDistributor { get { return "Jeśli uważasz, że to urządzenie ma już licencję oprogramowania {0}, wówczas skontaktuj się z\u00A0dystrybutorem."; } }
        public string IfYouWantToInstallADemonstrationVersionOfProduct { get { return "Jeśli chcesz zainstalować wersję demonstracyjną {0}, skorzystaj z\u00A0przycisku logowania poniżej, aby zalogować się za pomocą identyfikatora Brimeto. Jeśli nie masz identyfikatora Brimeto, możesz utworzyć go na ekranie logowania."; } }
        /// <summary>
        /// {0} appears twice, and non-breaking spaces follow Po and a. Formatting with "A" yields
        /// "Po zalogowaniu możesz utworzyć licencję demonstracyjną dla A, a następnie zainstalować
        /// oprogramowanie A.", with U+00A0 in place of the spaces after Po and a.
        /// </summary>
        public string OnceYouAreSignedInYouCanCreateADemoLicense { get { return "Po\u00A0zalogowaniu możesz utworzyć licencję demonstracyjną dla {0}, a\u00A0następnie zainstalować oprogramowanie {0}."; } }
        public string DemoLicenseOnlySupportsTA201810OrLater { get { return "Ta licencja demonstracyjna obsługuje instalację wersji Brimeto Access 2018.10 lub nowszej."; } }
        /// <summary>
        /// The @ prefix changes nothing here, because the text is on one source line and holds no
        /// backslash or quote. It has no placeholders, so the numbers in the prose are fixed
        /// wording, not values filled by a caller.
        /// </summary>
        public string DemoLicensesAreFullyFunctional { get { return @"Licencje demonstracyjne są w pełni funkcjonalne i umożliwiają podłączenie odbiorników GNSS i tachimetrów przez pierwsze 30 dni. Po 30 dniach można tylko „połączyć się” z symulatorem GNSS i instrumentami ręcznymi. Ponadto możesz przechowywać tylko 30 obserwacji w zadaniu, jednak większe zadania utworzone w innym miejscu mogą być otwierane i przeglądane."; } }
        public string CreateLicense { get { return "Create license"; } }
        public string EnableApplication { get { return "Włącz"; } }
        public string EnableInstall { get { return "Włącz instalowanie"; } }

        public string GettingListOfAdditionalApplications { get { return "Getting list of additional applications..."; } }
        public string OneDayRemaining { get { return "1 day remaining"; } }
        /// <summary>
        /// NDaysRemaining and NDays take only the count in {0}, and the words after it stay the
        /// same for any number. A count of 1 passed here still reads in the plural, which is why
        /// OneDayRemaining is a separate text.
        /// </summary>
        public string NDaysRemaining { get { return "{0} days remaining"; } }
        public string NDays { get { return "{0} days"; } }
        public string Expired { get { return "expired"; } }
        public string CreatingLicenses { get { return "Creating licenses for additional applications..."; } }
        public string SelectAdditionalApplications { get { return "Select additional applications to create licenses for:"; } }
        public string SelectApplicationsToEnableForInstalling { get { return "Wybierz aplikacje, dla których chcesz włączyć instalowanie:"; } }
        public string UnableToCreateLicense { get { return "Unable to create license for additional application.  Please contact Brimeto support."; } }
        public string Trials { get { return "Trials"; } }
        public string Partners { get { return "Partners"; } }
        public string SupportingApplications { get { return "Supporting applications"; } }
        /// <summary>
        /// The gap after the first sentence is two ordinary spaces, while the gap after z is
        /// U+00A0. Only U+00A0 prevents a line break.
        /// </summary>
        public string DeviceNotLicensedForUpdates { get { return "To urządzenia nie posiada licencji na żadne oprogramowanie.  Skontaktuj się z\u00A0działem pomocy Brimeto."; } }
        /// <summary>
        /// The button name in single quotes, 'Pokaż wszystkie', matches the value of ShowAll. Both
        /// texts need to change together for the message to keep naming the right button.
        /// </summary>
        public string DeviceNotLicensedShowAllProducts { get { return "Urządzenie nie posiada licencji do współpracy z\u00A0żadnym produktem. Kliknij 'Pokaż wszystkie', aby zobaczyć wszystkie produkty."; } }
        public string RequiresExtendedWarranty { get { return "Wymaga gwarancji rozszerzonej"; } }

        public string CreateAnAccount { get { return "Utwórz konto"; } }
        public string UsernameEmail { get { return "Email"; } }
        public string ForgotPassword { get { return "Zapomniałeś hasła?"; } }
        public string SoftkeySignIn { get { return "Zaloguj się"; } }
        public string BrimetoCentralAuthenticationService { get { return "Centralny serwis autoryzacji Brimeto"; } }
        /// <summary>
        /// A verbatim two-paragraph notice with {0} in each paragraph, so one argument names the
        /// application that closes and the one to restart. Formatting with "App" gives "App
        /// zostanie zamknięte w celu zakończenia licencjonowania.", then a blank line, then
        /// "Następnie zrestartuj App.".
        /// </summary>
        public string TAIMWillCloseToCompleteLicensing { get { return @"{0} zostanie zamknięte w celu zakończenia licencjonowania.

Następnie zrestartuj {0}."; } }
        /// <summary>
        /// Two ordinary spaces separate the sentences. There is no placeholder, so the reason for
        /// the failed check is not part of the text.
        /// </summary>
        public string UserValidationFailed { get { return "Walidacja użytkownika niepomyślna.  Sprawdź wprowadzone dane logowania lub utwórz nowe konto."; } }
        public string PleaseEnterEmailAndPassword { get { return "Wprowadź adres e-mail i\u00A0hasło."; } }
        public string LoginScreenInformation { get { return "Aby pobrać oprogramowanie, wpisz poniżej swoje dane logowania."; } }
        public string EnterYourLoginDetails { get { return "Poniżej wprowadź dane do logowania."; } }

        public string LicenseCreated { get { return "Licencja została utworzona"; } }
        public string LicenseCreationSucceeded { get { return "Licencja została utworzona i można zainstalować aplikacje."; } }
        
        //Privacy Statement
        public string BrimetoPrivacyStatement { get { return "Oświadczenie o ochronie prywatności firmy Brimeto"; } }

        /// <summary>
        /// Has no placeholder for a serial number and only states the failure. U+00A0 follows i and
        /// z so those one-letter words stay with the next word.
        /// </summary>
        public string UnableToGetSerialNumberForDevice { get { return "Nie mogę określić numeru seryjnego urządzenia.  Zresetuj urządzenie i\u00A0spróbuj ponownie lub skontaktuj się z\u00A0serwisem Brimeto." ; } }
        public string LicenseAssignedSuccessfully { get { return "Licencja została przypisana do urządzenia i\u00A0może zostać zainstalowana."; } }
        public string LicenseAssigned { get { return "Licencja przypisana"; } }
        public string AssignLicense { get { return "Przypisz licencję"; } }
        public string UnassignedLicenses { get { return "Nieprzypisane licencje"; } }
        public string AssigningLicenses { get { return "Przypisuję licencję do podłączonego urządzenia…"; } }
        public string LoginToListUnassignedLicenses { get { return "Zaloguj się, aby zobaczyć listę nieprzypisanych licencji"; } }
        public string SelectUnassignedLicense { get { return "Wybierz nieprzypisaną licencję, aby ją wykorzystać dla podłączonego urządzenia"; } }
        public string UnassignedLicensesNotSupported { get { return "Ta wersja nie obsługuje nieprzypisanych licencji."; } }
        public string ToAssignUnassignedLicensesNeedLaterTAVersion { get { return "Aby przypisać nieprzypisane licencje, należy zainstalować Brimeto Access wer. 2013.40 lub nowszą."; } }
        public string CheckingLicensingComponent { get { return "Sprawdzam moduł licencji…";} }
        public string NoUnassignedLicensesAvailable { get { return "Brak nieprzypisanych licencji do wykorzystania dla podłączonego urządzenia";  } }


        /// <summary>
        /// Gives the device name on its own with no placeholder, so it can serve as the {0}
        /// argument of the detection messages that follow.
        /// </summary>
        public string HASPDevice { get { return "Urządzenie HASP"; } }
        public string NoDevicesDetected { get { return "Nie wykryto żadnego {0}."; } }
        /// <summary>
        /// {0} sits in the first sentence, and the instruction after it is fixed. Formatting with
        /// "X" returns "Wykryto więcej niż jedno X. Upewnij się, że jedno jest podłączone.".
        /// </summary>
        public string MoreThanOneDeviceDetected { get { return "Wykryto więcej niż jedno {0}. Upewnij się, że jedno jest podłączone."; } }

        //HASP License Manager
        public string Connect { get { return "Połączenie"; } }
        /// <summary>
        /// These three progress texts have no placeholders and end with U+2026 rather than three
        /// full stops.
        /// </summary>
        public string CheckingForNewLicenses { get { return "Sprawdzanie nowych licencji…"; } }
        public string ProcessingNewLicenses { get { return "Przetwarzanie nowych licencji…"; } }
        public string ApplyingNewLicenses { get { return "Stosowanie nowych licencji…"; } }
        public string UnableToUpdateDevice { get { return "Unable to update {0}."; } }
        /// <summary>
        /// {0} comes first, so the sentence starts with whatever the caller passes. There is no
        /// full stop at the end.
        /// </summary>
        public string DeviceIsNoLongerAttached { get { return "{0} odłączone"; } }
        public string ConnectingToHASPDevices { get { return "Łączenie z\u00A0urządzeniami HASP…"; } }
        public string LanguageAndHelpFiles { get { return "Pliki językowe i\u00A0pliki pomocy"; } }
        public string BrimetoReceiver { get { return "Odbiornik Brimeto"; } }

        /// <summary>
        /// Two placeholders are joined by a single space. String.Format(DeviceModelIsNotSupported,
        /// "A", "B") gives "A B nie jest obsługiwany.". A missing second argument throws
        /// FormatException rather than printing the raw {1}.
        /// </summary>
        public string DeviceModelIsNotSupported { get { return "{0} {1} nie jest obsługiwany."; } }

        public string FailedToInstallCabFile { get { return "Instalacja pliku cab nie powiodła się"; } }
        public string FailedToCopyFileToDevice { get { return "Kopiowanie pliku do urządzenia nie powiodło się"; } }
        /// <summary>
        /// Like the two failure texts before it, this has no placeholder; its U+00A0 joins w to
        /// urządzeniu.
        /// </summary>
        public string NotEnoughSpaceToInstallOnDevice { get { return "Za mało miejsca, aby zainstalować w\u00A0urządzeniu"; } }

        //From Receiver Updater
        public string InstallingReceiverFirmware { get { return "Instalowanie oprogramowania wbudowanego odbiornika..."; } }
        public string ApplyingReceiverRadioConfiguration { get { return "Wprowadzanie ustawień radiowych odbiornika..."; } }
        /// <summary>
        /// TransmitFrequencies and ReceiveFrequencies label two choices and contain no
        /// placeholders. The first joins i and odbieraj with U+00A0.
        /// </summary>
        public string TransmitFrequencies { get { return "Przekazuj i\u00A0odbieraj częstotliwości"; } }
        public string ReceiveFrequencies { get { return "Tylko odbiór częstotliwości"; } }
        public string UnableToApplyOptionKeyToReceiver { get { return "Nie można zastosować klucza opcji dla odbiornika."; } }
        public string UnableToUploadFirmwareToReceiver { get { return "Nie można wczytać oprogramowania firmowego na odbiorniku."; } }
        public string UnableToApplyRadioConfigurationToReceiver { get { return "Nie można zastosować konfiguracji radia dla odbiornika."; } }
        public string UnableToResetReceiverToFactoryDefault { get { return "Nie można przywrócić domyślnych ustawień fabrycznych odbiornika."; } }
        /// <summary>
        /// A verbatim question whose first paragraph names a component in {0}. Formatting with "C"
        /// returns "Podzespół C jest aktualny lub zainstalowano nowszą wersję.", followed by a
        /// blank line and the question.
        /// </summary>
        public string ForceReinstallOfUpToDateComponent { get { return @"Podzespół {0} jest aktualny lub zainstalowano nowszą wersję.

Czy chcesz wymusić instalację tej wersji?"; } }
        public string ChangingDeviceType { get { return "Zmiana typu urządzenia..."; } }
        public string ContactResellerToPurchaseAdditionalOptions { get { return "Skontaktuj się z\u00A0autoryzowanym sprzedawcą, aby zakupić dodatkowe opcje dla tego urządzenia."; } }
        public string UnableToGetValidLicenseFileForDevice { get { return "Nie można pobrać ważnego pliku licencji dla urządzenia."; } }
        /// <summary>
        /// Repeats the first sentence of UnableToGetValidLicenseFileForDevice and adds a second
        /// after two spaces. A caller picks one of the two texts instead of concatenating them.
        /// </summary>
        public string UnableToGetValidLicenseFileForDeviceContactBrimetoDealer { get { return "Nie można pobrać ważnego pliku licencji dla urządzenia.  Skontaktuj się ze sprzedawcą Brimeto w celu zakupu nowej licencji."; } }
        /// <summary>
        /// {0} is followed by a space, i, U+00A0 and wybierz, and the string ends with three full
        /// stops. Formatting with "X" returns "Upewnij się, że podłączono jedno obsługiwane
        /// urządzenie X i wybierz połącz..." with a non-breaking space after i.
        /// </summary>
        public string EnsureASingleDeviceIsConnectedAndSelectConnect { get { return "Upewnij się, że podłączono jedno obsługiwane urządzenie {0} i\u00A0wybierz połącz..."; } }
        /// <summary>
        /// Uses the same one-argument pattern as EnsureASingleDeviceIsConnectedAndSelectConnect,
        /// with {0} after urządzenie, but it contains only ordinary spaces.
        /// </summary>
        public string EnsureASingleDeviceIsConnectedUsingDeliveredUSBCableAndSelectConnect { get { return "Upewnij się, że jedno obsługiwane urządzenie {0} jest podłączone za pomocą dostarczonego kabla komunikacyjnego USB i wybierz opcję podłączenia..."; } }
        public string ConnectReceiver { get { return "Połącz z\u00A0odbiornikiem"; } }
        public string ConnectingToReceiver { get { return "Nawiązuję połączenie z odbiornikiem..."; } }
        /// <summary>
        /// A verbatim three-paragraph warning with no placeholders. The closing Kontynuować? is
        /// part of the string, so the dialog needs no separate question text.
        /// </summary>
        public string UpdateReceiverFirmwareWarningMessage { get { return @"Zostanie przeprowadzona aktualizacja oprogramowania wbudowanego odbiornika.

Podłącz odbiornik do zewnętrznego źródła zasilania i przed rozpoczęciem aktualizacji upewnij się, że wszystkie zarejestrowane pliki zostały pobrane, a indywidualne konfiguracje zapisane.

Kontynuować?"; } }
        /// <summary>
        /// Has no placeholders. The duration in the second paragraph is fixed wording, not a value
        /// a caller supplies.
        /// </summary>
        public string UpdateSXSeriesFirmwareWarningMessage { get { return @"Zamierzasz zaktualizować oprogramowanie wbudowane. Nie wyłączaj ani nie odłączaj urządzenia od zasilania podczas aktualizowania.

Cały proces może potrwać do 20 minut.

Kontynuować?"; } }
        /// <summary>
        /// Repeats the first paragraph of the warning before it but leaves out the duration
        /// paragraph. It is also verbatim with no placeholders.
        /// </summary>
        public string UpdateOrionSeriesFirmwareWarningMessage { get { return @"Zamierzasz zaktualizować oprogramowanie wbudowane. Nie wyłączaj ani nie odłączaj urządzenia od zasilania podczas aktualizowania.

Kontynuować?"; } }
        public string FailedToDownloadDataFilesFromDevice { get { return "Pobieranie plików danych z\u00A0urządzenia nie powiodło się."; } }
        /// <summary>
        /// A verbatim two-paragraph confirmation. The question after the blank line belongs to the
        /// same string.
        /// </summary>
        public string AboutToActivateWarrantiesWarning { get { return @"Wszystkie gwarancje dla tego urządzenia zostaną aktywowane.

Kontynuować?"; } }
        public string ProblemCheckingLicensesAndWarranties { get { return "Wystąpił problem podczas sprawdzania licencji i\u00A0gwarancji.  Skontaktuj się z\u00A0działem pomocy Brimeto."; } }
        public string ProblemActivatingLicensesAndWarranties { get { return "Wystąpił problem podczas aktywacji licencji i\u00A0gwarancji. Spróbuj ponownie za kilka minut. Jeśli problem nie ustąpi, skontaktuj się z\u00A0działem pomocy Brimeto."; } }
        public string ActivatingLicensesAndWarranties { get { return "Aktywacja licencji i\u00A0gwarancji..."; } }
        /// <summary>
        /// This text and the two after it each end with a colon and have no placeholders, so the
        /// list of receiver types they introduce has to be shown after them.
        /// </summary>
        public string IMCurrentlySupportsFullUpdateOfFollowingReceiverTypes { get { return @"Aplikacja Installation Manager obsługuje obecnie aktualizację oprogramowania wbudowanego odbiornika, opcji i ustawień radiowych w przypadku następujących typów odbiorników:"; } }
        public string IMCurrentlySupportsFirmwareUpdateOfFollowingReceiverTypes { get { return @"Aplikacja Installation Manager obsługuje obecnie aktualizację oprogramowania wbudowanego odbiornika w przypadku następujących typów odbiorników:"; } }
        public string IMCurrentlySupportsQueryDeviceInfoOfFollowingReceiverTypes { get { return @"Aplikacja Installation Manager obsługuje obecnie informacje połączeń i odczytu z następujących typów odbiorników:"; } }
        public string FailedToCopyAdditionalDataFilesForDevice { get { return "Kopiowanie dodatkowych plików dla urządzenia nie powiodło się."; } }
        public string CustomDataFoldersToUpload { get { return "Foldery danych spersonalizowanych do wczytania"; } }
        public string ToDownloadFirmwareForLaterUse { get { return @"Uwaga: w celu pobrania oprogramowania wbudowanego do późniejszej instalacji za pośrednictwem interfejsu internetowego odbiornika kliknij przycisk pobierania u góry po prawej stronie."; } }
        public string SoftkeyRelinquish { get { return "Zwróć"; } }
        public string LoginToListLicensesToRelinquish { get { return "Zaloguj się, aby uzyskać listę licencji do zwrotu"; } }
        public string LoginToListSubscriptionsToRelinquish { get { return "Zaloguj się, aby sprawdzić listę subskrypcji, z których należy zrezygnować"; } }
        public string SignInToCreateADemo { get { return "Zaloguj się, aby utworzyć wersję demonstracyjną"; } }
        /// <summary>
        /// {0} names the product, and the U+00A0 characters bind i and z to the words that follow
        /// them.
        /// </summary>
        public string SoftwareLicensesHaveBeenRelinquished { get { return "Licencje oprogramowanie {0} zostały zwrócone i\u00A0mogą zostać przyporządkowane do innego urządzenia."; } }
        public string SubscriptionsHaveBeenRelinquished { get { return "Subskrypcje {0} zostały anulowane i można je przypisać do innego urządzenia."; } }
        /// <summary>
        /// {0} follows do and precedes the full stop. Formatting with "X" gives "Wiadomości e-mail
        /// ze szczegółami zostanie wysłana do X." followed by the rest of the fixed text.
        /// </summary>
        public string RelinquishEmailWithDetailsSentTo { get { return "Wiadomości e-mail ze szczegółami zostanie wysłana do {0}. Prześlij ją razem z\u00A0dodatkowymi informacjami do Twojego sprzedawcy, aby mógł przyporządkować licencje do Twojego nowego urządzenia."; } }
        /// <summary>
        /// {0} is the last item before the full stop. A DateTime passed here is formatted by
        /// String.Format with the current culture's default pattern unless the caller converts it
        /// to text first.
        /// </summary>
        public string SoftwareMaintenanceAggreementOnDeviceExpired { get { return "Umowa serwisowa oprogramowania dla tego urządzenia wygasła {0}."; } }
        public string DeviceMustHaveCurrentSoftwareWarrantyToRelinquishLicenses { get { return "Urządzenie musi posiadać aktualną umowę serwisowania oprogramowania, aby rezygnować z\u00A0licencji."; } }
        public string LicensesCannotBeRelinquishedWithin3MonthsOfActivation { get { return "Zwrot licencji jest niemożliwy w\u00A0ciągu 3 miesięcy od momentu aktywacji."; } }
        public string ContactYourDistributerForAdditionalInformation { get { return "Skontaktuj się ze sprzedawcą, aby uzyskać więcej informacji."; } }
        public string SelectLicensesToRelinquish { get { return "Wybierz licencje do zwrotu"; } }
        public string SelectSubscriptionsToRelinquish { get { return "Wybierz subskrypcje, z których chcesz zrezygnować";} }
        public string NoLicensesAreAbleToBeRelinquishedViaTIM { get { return "Żadna z\u00A0licencji nie może być zwrócona za pośrednictwem Installation Manager"; } }
        public string NoSubscriptionsAreAbleToBeRelinquishedViaTIM { get { return "Nie ma żadnych subskrypcji, z których należy zrezygnować za pośrednictwem Menedżera instalacji"; } }
        public string GettingListOfLicenses { get { return "Pobieram listę licencji…"; } }
        /// <summary>
        /// UninstallingProduct and UninstallingPreviousVersionOfProduct each take the product in
        /// {0}, followed directly by U+2026 with no space.
        /// </summary>
        public string UninstallingProduct { get { return "Odinstalowuję {0}…"; } }
        public string RelinquishingLicenses { get { return "Zwracam licencje…"; } }
        public string RelinquishingSubscriptions { get { return "Rezygnacja z subskrypcji..."; } }
        public string UninstallingPreviousVersionOfProduct { get { return "Odinstalowuję poprzednią wersję {0}…"; } }
        public string RelinquishLicenses { get { return "Zwróć licencje"; } }
        public string RelinquishSubscription { get { return "Zrezygnuj z subskrypcji"; } }
        public string UnableToRelinquishLicenses { get { return "Nie jestem w\u00A0stanie zwrócić licencji. Skontaktuj się z\u00A0działem pomocy Brimeto."; } }
        /// <summary>
        /// A verbatim question with {0} inside „ and ” quote marks. Formatting with "D" yields
        /// "…zostaną skopiowane do „D” i będą dostępne…", then a blank line and the question.
        /// </summary>
        public string YouAreAboutToRelinquishLicensesForThisDeviceConfirmation { get { return @"Zamierzasz zwrócić licencje dla tego urządzenia. Nie będziesz już w stanie uruchomić oprogramowania na tym urządzeniu. Wszystkie dane z folderu Brimeto Data zostaną skopiowane do „{0}” i będą dostępne do instalacji w innym urządzeniu.

Czy chcesz kontynuować?"; } }
        /// <summary>
        /// Matches YouAreAboutToRelinquishLicensesForThisDeviceConfirmation but has neither the
        /// data-copy sentence nor a placeholder. The space after the first paragraph's full stop is
        /// part of the value, because a verbatim literal keeps every character up to its closing
        /// quote.
        /// </summary>
        public string GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation { get { return @"Zamierzasz zwrócić licencje dla tego urządzenia. Nie będziesz już w stanie uruchomić oprogramowania na tym urządzeniu. 

Czy chcesz kontynuować?"; } }
        /// <summary>
        /// Also keeps a space before its line break. With no placeholder, it can be shown without
        /// formatting.
        /// </summary>
        public string YouAreAboutToRelinquishSubscriptionsForThisDeviceConfirmation { get { return @"Zamierasz zrezygnować z subskrypcji dla tego urządzenia. Nie będzie już możliwe korzystanie z tych subskrypcji na tym urządzeniu. 

Kontynuować?";  } }
        /// <summary>
        /// {0} precedes the question mark directly. Formatting with "App" returns "Czy chcesz
        /// zamknąć App?".
        /// </summary>
        public string DoYouWantToExitApplication { get { return "Czy chcesz zamknąć {0}?"; } }

        public string DownloadUpdates { get { return "Pobierz aktualizacje"; } }
        public string InstallUpdates { get { return "Zainstaluj aktualizacje"; } }
        public string TrySoftware { get { return "Wypróbuj oprogramowanie"; } }
        /// <summary>
        /// AssignLicenses and AssignLicense differ only in grammatical number, so each caller has
        /// to pick the one matching how many licenses it acts on.
        /// </summary>
        public string AssignLicenses { get { return "Przypisz licencje"; } }
        public string DeviceInformation { get { return "Informacje o\u00A0urządzeniu"; } }
        public string UpgradeOptions { get { return "Opcje aktualizacji"; } }

        public string COMPortSelection { get { return "Wybierz port COM"; } }
        public string SelectPCSerialPort { get { return "Wybierz port szeregowy PC podłączony do urządzenia"; } }
        public string AvailableConnectionPorts { get { return "Dostępne porty łączności"; } }

        public string ReceiverReleaseNotes { get { return "Informacje o\u00A0wersji odbiornika" ; } }

        public string Select { get { return "Wybierz"; } }
        public string WarrantyDetails { get { return "Szczegóły gwarancji"; } }
        public string FirmwareMaintenanceExpiry { get { return "Wygaśnięcie okresu konserwacji oprogramowania wbudowanego"; } }
        public string HardwareWarrantyExpiry { get { return "Wygaśnięcie gwarancji sprzętu"; } }
        public string NotActivated { get { return "Nieaktywowany"; } }
        public string DeviceProperties { get { return "Właściwości urządzenia"; } }
        public string Brand { get { return "Marka"; } }
        public string ReceiverType { get { return "Typ odbiornika"; } }
        public string Model { get { return "Model"; } }
        public string FirmwareVersion { get { return "Wersja oprogramowania"; } }
        public string DowngradeLimit { get { return "Limit zmian na niższą wersję"; } }
        public string HardwareVersion { get { return "Wersja sprzętu"; } }
        public string MonitorVersion { get { return "Wersja monitora"; } }
        public string PCBSerialNumber { get { return "Numer seryjny PCB"; } }
        public string IMEISerialNumber { get { return "Numer seryjny IMEI"; } }
        public string BluetoothModel { get { return "Model Bluetooth"; } }
        public string BluetoothHardwareFirmwareRevision { get { return "Wersja sprzętu / oprogramowania wbudowanego Bluetooth"; } }

        public string RadioConfigurationTitle { get { return "Konfiguracja radia"; } }
        public string RadioClass { get { return "Klasa"; } }
        public string CountryCode { get { return "Kod kraju"; } }
        public string ChannelSpacing { get { return "Odstęp kanałów"; } }
        public string Frequency { get { return "Częstotliwość"; } }

        public string ShowAll { get { return "Pokaż wszystkie"; } }

        public string GettingListOfUpgradeOptions { get { return "Pobieranie listy opcji aktualizacji…"; } }
        public string GettingListOfUnassignedLicenses { get { return "Pobieranie listy nieprzypisanych licencji…"; } }

        public string NotApplicableAbbrev { get { return "N/A"; } }
        public string MaxRadioTransmitPower { get { return "Maks. moc transmisji radiowej"; } }

        // text strings for device errors
        public string OperationSuccess { get { return "Operacja zakończyła się powodzeniem."; } }
        /// <summary>
        /// No device error text from here to the end of this group has a placeholder, so a failing
        /// value or code is never part of the message and has to be shown or logged beside it.
        /// </summary>
        public string OperationAborted { get { return "Operacja anulowana"; } }
        public string OperationTimedOut { get { return "Upłynął limit czasu operacji"; } }
        public string ConnectingToDeviceFailed { get { return "Nawiązanie połączenia z\u00A0urządzeniem nie powiodło się."; } }
        public string TheConnectedDeviceIsNotSupported { get { return "Podłączone urządzenie nie jest obsługiwane."; } }
        public string HWAndFWMismatch { get { return "Wybrane oprogramowanie wbudowane jest nieodpowiednie dla podłączonego odbiornika."; } }
        public string FirmwareDowngradeLimit { get { return "Oprogramowanie wbudowane nie może zostać wczytane do odbiornika z\u00A0powodu ograniczenia możliwości przywrócenia starszej wersji."; } }
        public string FirmwareWarrantyExpired { get { return "Oprogramowanie wbudowane nie może zostać wczytane do odbiornika z\u00A0powodu wygaśnięcia gwarancji."; } }
        public string OpenFWFileFailed { get { return "Nie można otworzyć wskazanego oprogramowania wbudowanego."; } }
        public string FirmwareAlreadyInstalled { get { return "Oprogramowanie wbudowane nie może zostać wczytane do odbiornika, ponieważ zostało już zainstalowane."; } }
        public string FirmwareInvalidOrCorrupted { get { return "Plik oprogramowania wbudowanego jest nieprawidłowy lub uszkodzony."; } }
        public string ReceiverCommunicationError { get { return "Napotkano na błąd komunikacji z\u00A0odbiornikiem."; } }
        public string ReceiverMissingSerialNumber { get { return "Podłączony odbiornik nie posiada numeru seryjnego."; } }
        public string ReceiverIsInMonitorMode { get { return "Odbiornik znajduje się w\u00A0trybie monitorowania."; } }
        public string ReceiverRejectedOptionKey { get { return "Odbiornik odrzucił klucz opcji."; } }
        public string CannotOpenRadioConfigurationFile { get { return "Nie można otworzyć pliku konfiguracji radia."; } }
        public string RadioConfigurationInsideReceiverIsCorrupted { get { return "Konfiguracja radia w\u00A0odbiorniku jest uszkodzona."; } }
        public string InvalidRadioConfigFile { get { return "Plik konfiguracji radia jest nieprawidłowy lub uszkodzony."; } }
        public string InvalidChannelSpacing { get { return "Określony w\u00A0pliku konfiguracji odstęp kanałów jest nieprawidłowy."; } }
        public string InvalidCountryCode { get { return "Określony w\u00A0pliku konfiguracji kod kraju jest nieprawidłowy."; } }
        public string UHFTransmitDisabled { get { return "Opcja transmisji radia UHF nie jest włączona."; } }
        public string WrongRadioType { get { return "Nie można skonfigurować radia z\u00A0powodu nieprawidłowego typu radia."; } }
        public string BandLimitViolation { get { return "Określone w\u00A0pliku konfiguracji radia ograniczenie pasma jest nieprawidłowe."; } }
        public string ChannelSpacingViolation { get { return "Określony w\u00A0pliku konfiguracji radia odstęp kanałów jest nieprawidłowy."; } }
        public string WrongFrequencyInConfigFile { get { return "W\u00A0pliku konfiguracyjnym określono nieprawidłową częstotliwość."; } }
        public string SerialNumbersMismatch { get { return "Określony w\u00A0pliku konfiguracji numer seryjny nie pasuje do podłączonego urządzenia."; } }
        public string NoReceiverRadioInstalled { get { return "Nie wykryto modułu radia dla podłączonego urządzenia."; } }
        public string EnsureRadioIsTurnedOn { get { return "Upewnij się, że radio jest włączone."; } }
        public string FailedToResetReceiverRadioFrequencyTable { get { return "Resetowanie tabeli częstotliwości dla podłączonego urządzenia nie powiodło się."; } }
        public string FailedToSetReceiverFrequency { get { return "Ustawienie częstotliwości fal radiowych dla podłączonego urządzenia nie powiodło się."; } }
        public string FailedToSetReceiverCountryCode { get { return "Ustawienie kodu kraju dla podłączonego urządzenia nie powiodło się."; } }
        public string FailedToSetRadioFrequencyBandLimit { get { return "Ustawienie minimalnej lub maksymalnej częstotliwości fal radiowych dla podłączonego urządzenia nie powiodło się."; } }
        public string FailedToSetRadioChannelSpacing { get { return "Ustawienie odstępu kanałów radiowych dla podłączonego urządzenia nie powiodło się."; } }
        public string FailedToSetRadioNetworkId { get { return "Ustawienie ID sieci dla podłączonego urządzenia nie powiodło się."; } }
        public string WrongReceiverTypeInOptionKey { get { return "Typ odbiornika zakodowany w\u00A0pliku opcji nie pasuje do typu podłączonego urządzenia."; } }
        public string WrongOptionKey { get { return "Klucz opcji jest nieprawidłowy lub uszkodzony."; } }
        public string OpenSerialPortFailed { get { return "Nie można otworzyć portu komunikacyjnego."; } }
        public string FailedToOpenRadioConnection { get { return "Nie można nawiązać kontaktu z\u00A0modułem radia w\u00A0odbiorniku."; } }
        public string FailedToReadRadioConfiguration { get { return "Nie można pobrać ustawień radiowych z\u00A0odbiornika."; } }
        public string FailedToTurnOffTheRadio { get { return "Wyłączenie radia nie powiodło się."; } }
        public string FailedToTurnOnTheRadio { get { return "Włączenie radia nie powiodło się."; } }
        public string RadioFirmwareAutoSynchronizationFailed { get { return "Automatyczna synchronizacja oprogramowania wbudowanego radia nieudana."; } }
        public string RadioFirmwareOutOfSynchronizationWithGNSSFirmware { get { return "Oprogramowanie wbudowane radia nie jest zsynchronizowane z\u00A0oprogramowaniem wbudowanym GNSS."; } }
        /// <summary>
        /// The longest fixed message in this group. Its U+00A0 characters after i, z and w keep
        /// those one-letter words with the next word across both sentences.
        /// </summary>
        public string RebootReceiverAndLeavePowerOnForFiveMinutes { get { return "Zresetuj odbiornik i\u00A0pozostaw zasilanie włączone na pięć minut przed rozpoczęciem korzystania z\u00A0radia. Może wystąpić konieczność ponownego uruchomienia aplikacji Installation Manager, aby upewnić się, że wszystkie zaktualizowane ustawienia radia zostały zastosowane także w\u00A0odbiorniku."; } }
        public string FailedToRetrieveRadioPowerLevel { get { return "Nie można pobrać stanu zasilania z\u00A0modułu radia."; } }
        public string FailedToSetRadioPowerLevel { get { return "Nie można ustawić stanu zasilania w\u00A0module radia."; } }

        /// <summary>
        /// Progress texts for a receiver update have no placeholders, so each can be shown as its
        /// stage starts without a formatting step.
        /// </summary>
        public string EstablishingCommunicationWithReceiver { get { return "Ustanawianie komunikacji z\u00A0podłączonym urządzeniem GNSS…"; } }
        public string RetrievingReceiverSystemInformation { get { return "Pobieranie informacji systemowych odbiornika…"; } }
        public string ValidatingReceiverFirmware { get { return "Potwierdzanie oprogramowania wbudowanego odbiornika…"; } }
        public string UploadingFirmwareToReceiver { get { return "Wysyłanie oprogramowania wbudowanego do odbiornika…"; } }
        public string SwappingFirmwareInFlash { get { return "Zamiana oprogramowania wbudowanego w\u00A0pamięci flash…"; } }
        public string RebootingReceiver { get { return "Ponowne uruchamianie odbiornika…"; } }
        public string ErasingFlashMemory { get { return "Kasowanie pamięci flash…"; } }
        public string FirmwareUploadCompleted { get { return "Wczytywanie oprogramowania wbudowanego zakończone. Ponowne uruchamianie odbiornika..."; } }
        public string UpdatingReceiverOptions { get { return "Aktualizacja opcji odbiornika…"; } }
        public string UpdatingReceiverWarranty { get { return "Aktualizuję gwarancję odbiornika…"; } }
        public string UpdatingRadioConfiguration { get { return "Aktualizacja konfiguracji radia…"; } }
        public string UpdatingRadioConfigCompleted { get { return "Aktualizacja konfiguracji radia została zakończona."; } }
        public string UpdatingOptionCompleted { get { return "Aktualizacja opcji odbiornika została zakończona."; } }
        public string RetrievingSysInfoCompleted { get { return "Pobieranie informacji systemowych odbiornika zostało zakończone."; } }
        public string UploadingFirmware { get { return "Wysyłanie oprogramowania wbudowanego…"; } }
        /// <summary>
        /// UploadingFirmware and the three texts after it share the same leading words. The
        /// variants add an en dash and a stage name, so showing them in turn changes only the tail
        /// of the label.
        /// </summary>
        public string UploadingFirmwareCopyingData { get { return "Wysyłanie oprogramowania wbudowanego – kopiowanie danych…"; } }
        public string UploadingFirmwareErasingData { get { return "Wysyłanie oprogramowania wbudowanego – kasowanie danych…"; } }
        public string UploadingFirmwareFormattingData { get { return "Wysyłanie oprogramowania wbudowanego – formatowanie danych…"; } }
        public string UploadingFirmwareFailed { get { return "Aktualizacja oprogramowania wbudowanego – aktualizacja oprogramowania wbudowanego nie powiodła się."; } }
        public string SwitchingBaudRate { get { return "Przełączenie szybkości transmisji…"; } }
        public string RetrievingRadioConfiguration { get { return "Pobieranie informacji o\u00A0konfiguracji radia..."; } }
        public string RetrievingRadioConfigurationCompleted { get { return "Pobrano informacje o\u00A0konfiguracji radia."; } }
        public string RadioFirmwareAutoSynchronizationInProgress { get { return "Automatyczna synchronizacja oprogramowania wbudowanego radia w\u00A0toku…"; } }
        public string RadioFirmwareAutoSynchronizationCompleted { get { return "Zakończona automatyczna synchronizacja oprogramowania wbudowanego radia"; } }
        public string PleaseUpdateOS { get { return "Przejdź do witryny Brimeto, aby pobrać aktualizację systemu operacyjnego." ; } }
        public string MicrosoftDepricateSHA1InFavorOfSHA2 { get { return "Firma Microsoft ogłosiła politykę dla urzędów certyfikacji (CAs) obejmującą zaprzestanie korzystania z\u00A0algorytmu SHA1 w\u00A0certyfikatach SSL i\u00A0do podpisywania kodu oraz przejście na algorytm SHA2."; } }
        /// <summary>
        /// {0} names the device. The two sentences are separated by two ordinary spaces, and the
        /// second has U+00A0 after w and z.
        /// </summary>
        public string UnfortunatelyDeviceOnlySupportsSHA1 { get { return "Niestety system operacyjny urządzenia {0} obsługuje tylko algorytm zabezpieczający SHA-1.  Tym samym nie jesteśmy w\u00A0stanie zagwarantować bezpieczeństwa komunikacji tych urządzeń z\u00A0naszymi serwerami."; } }
        public string BrimetoTakesSecurityOfCommunicationsSeriously { get { return "Firma Brimeto przywiązuje dużą wagę do bezpieczeństwa Państwa połączeń i\u00A0danych.  Od 7 lipca 2016 roku narzędzia AccessSync i\u00A0Equipment Manager na {0} nie będą już obsługiwane.  Oznacza to również, że strony przesyłane przy użyciu bezpiecznego połączenia nie będą wyświetlane przez przeglądarkę Internet Explorer."; } }
        public string WarningSSLSecurityCertificatesWillExpire { get { return "Ostrzeżenie: certyfikat bezpieczeństwa SSL wygaśnie 7 lipca 2016 roku"; } }
        /// <summary>
        /// Formatting with "A" and "B" gives "Urządzenie A jest obecnie wyposażone w system
        /// operacyjny w wersji B.", with U+00A0 after each w. Reversing the arguments would put the
        /// version where the device name belongs.
        /// </summary>
        public string YourDeviceCurrentlyHasOperatingSystemVersionInstalled { get { return "Urządzenie {0} jest obecnie wyposażone w\u00A0system operacyjny w\u00A0wersji {1}."; } }
        /// <summary>
        /// Uses the same argument order as the text before it: the device first in {0}, then in {1}
        /// the version it should reach.
        /// </summary>
        public string WeRecommendYouUpdateYouDeviceOperatingSystem { get { return "Zalecamy zaktualizowanie systemu operacyjnego urządzenia {0} do wersji {1} lub nowszej."; } }
        /// <summary>
        /// Has one placeholder for the version. The slash and hyphens in the algorithm names are
        /// literal text.
        /// </summary>
        public string VersionAddsSupportForSHA2 { get { return @"Wersja {0} dodaje wsparcie dla certyfikatów SSL podpisanych za pomocą algorytmu SHA-2/SHA-256."; } }
        public string IndustryOlderVersionSHA1Insecure { get { return "Ponieważ starsza wersja (SHA-1) została uznana za niewystarczająco bezpieczną, obsługa łączności z\u00A0urządzeniami Geospatial wygasa 7 lipca 2016 r."; } }
        public string ApplicationsWillStopWorking { get { return "Brak aktualizacji systemu operacyjnego spowoduje wstrzymanie działania aplikacji, takich jak AccessSync czy Equipment Manager oraz uniemożliwi dostęp do zabezpieczonych stron internetowych poprzez przeglądarkę Internet Explorer."; } }
        public string ToAvoidIssuesUpdateASAP { get { return "Aby uniknąć problemów z\u00A0łącznością urządzenia, zalecamy możliwie jak najszybsze przeprowadzenie aktualizacji."; } }
        public string ClickMoreInformationForInstructionsOnInstallNewerOS { get { return "Aby dowiedzieć się, jak zainstalować nową wersję systemu operacyjnego, kliknij przycisk „Dodatkowe informacje”."; } }
        public string IAgree { get { return "Zgadzam się"; } }
        /// <summary>
        /// {0} names the product. The U+00A0 joins w to 32-bitowym, so the hyphenated word never
        /// starts a line without its preposition.
        /// </summary>
        public string ThisVersionIsNotSupportedOn32BitWindows { get { return "Ta wersja {0} nie jest obsługiwana w\u00A032-bitowym systemie Windows."; } }
        /// <summary>
        /// This and the warranty and service labels that follow have no placeholders, so the dates
        /// themselves are shown beside them.
        /// </summary>
        public string TechnicalAssuranceExpiry { get { return "Wygaśnięcie opieki technicznej"; } }
        public string AccidentalDamageExpiry { get { return "Wygaśnięcie - przypadkowe uszkodzenie"; } }
        public string UnableToSetHardwareWarrantyDate { get { return "Nie można ustawić daty gwarancji sprzętu"; } }
        public string UnableToSetNextServiceDate { get { return "Nie można ustawić daty następnego serwisu"; } }
        public string UnableToUpdateFirmware { get { return "Nie można zaktualizować oprogramowania wbudowanego"; } }
        public string BatteryStatusOk { get { return "Stan baterii: OK"; } }
        public string BatteryLevel { get { return "Poziom baterii"; } }
        public string NextServiceDate { get { return "Data kolejnego serwisu"; } }
        /// <summary>
        /// The @ prefix changes nothing here, because the text is on one line with no escape or
        /// quote.
        /// </summary>
        public string BatteryLevelTooLowToInstallFirmware { get { return @"Poziom naładowania baterii jest zbyt niski, aby zainstalować oprogramowanie. Wymień baterię i spróbuj ponownie."; } }
        /// <summary>
        /// A verbatim two-paragraph question. The blank line and the closing question are both part
        /// of the one string.
        /// </summary>
        public string ConfiguringThisReceiverRequiresTwoIterations { get { return @"Skonfigurowanie tego odbiornika wymaga dwóch powtórzeń. Po zakończeniu aktualizacji oprogramowania wbudowanego będzie trzeba ponownie wybrać instalację.

Czy chcesz kontynuować?"; } }

        /// <summary>
        /// return@ with no space is valid C#: the verbatim marker begins the literal right after
        /// the keyword, and the value is plain one-line text.
        /// </summary>
        public string UnsupportedInstrument { get { return@"Nieobsługiwane urządzenie"; } }
        public string NoInstrumentDetected { get { return "Nie wykryto urządzeń"; } }
        public string UnableToApplyOptionKeyToSXSeriesInstrument { get { return "Nie można użyć klucza opcji na urządzeniu serii SX."; } }
        public string ErrorCheckingOptions { get { return "Błąd przy sprawdzaniu opcji"; } }
        public string CancelIsNotPermittedAtThisTime { get { return "Nie można teraz anulować"; } }
        public string TheInstrumentIsCurrentlyBusy { get { return "Urządzenie jest w tej chwili zajęte"; } }
        public string BrimetoScanningTotalStation { get { return "Tachimetr skanujący Brimeto"; } }
        public string TotalStation { get { return "Tachimetr"; } }
        public string ConnectDevice { get { return "Podłącz urządzenie"; } }
        /// <summary>
        /// This text and the two after it end with a colon, and the device list they introduce is
        /// not part of the strings.
        /// </summary>
        public string IMCurrentlySupportsUpdateOfOptionsOfFollowingDevices { get { return "Menedżer instalacji umożliwia obecnie aktualizowanie oprogramowania opcjonalnego na urządzeniach:"; } }
        public string IMCurrentlySupportsFullUpdateOfFollowingDevices { get { return "Menedżer instalacji umożliwia obecnie aktualizowanie oprogramowania wbudowanego oraz opcjonalnego na urządzeniach:"; } }
        public string IMCurrentlySupportsFirmwareUpdateOfFollowingDevices { get { return "Menedżer instalacji umożliwia obecnie aktualizowanie oprogramowania wbudowanego na urządzeniach:"; } }
        public string ToDownloadDeviceFirmwareForLaterUse { get { return "Uwaga: Aby pobrać oprogramowanie wbudowane i użyć go później, kliknij widoczny u góry po prawej przycisk Pobierz."; } }
        public string ConnectingToSXSeriesInstrument { get { return "Łączenie z urządzeniem serii SX..."; } }
        public string InstrumentName { get { return "Nazwa instrumentu"; } }
        public string UpdatingNextSeriveDate { get { return "Aktualizowanie daty następnego serwisu..."; } }
        public string UpdatingHardwareWarrantyDate { get { return "Aktualizowanie daty gwarancji sprzętu..."; } }
        public string UpdatingInstrumentOptions { get { return "Aktualizowanie opcji instrumentu..."; } }
        public string SearchingForInstrument { get { return "Wyszukiwanie urządzenia..."; } }
        public string ConnectedToInstrument { get { return "Połączono z urządzeniem"; } }
        public string Started { get { return "Rozpoczęty"; } }
        public string Canceling { get { return "Anulowanie..."; } }
        public string UpdatingFirmware { get { return "Aktualizowanie oprogramowania wbudowanego..."; } }
        /// <summary>
        /// Two placeholders for the current step and the total. String.Format(UpdatingFirmwareStep,
        /// 2, 5) gives "Aktualizowanie oprogramowania wbudowanego – Krok 2 z 5...". Nothing checks
        /// the numbers, so a step larger than the total is printed as given.
        /// </summary>
        public string UpdatingFirmwareStep { get { return "Aktualizowanie oprogramowania wbudowanego – Krok {0} z {1}..."; } }
        public string InternalRadio { get { return "Radiomodem wewnętrzny"; } }
        public string NetworkID { get { return "ID sieci"; } }
        public string OpticalAndScanning { get { return "Optyczne i skanujące"; } }
        public string CheckingForUpdatedDeviceDrivers { get { return "Sprawdzanie dostępności zaktualizowanych sterowników urządzeń..."; } }
        public string MadeInChina { get { return "Wyprodukowano w Chinach"; } }
        public string LicenseAgreement { get { return "Umowa licencyjna"; } }
        public string PleaseReviewLicenseTermsBeforeInstalling { get { return "Przed instalacją należy zapoznać się z warunkami licencji"; } }
        public string IAcceptTermsOfLicenseAgreement { get { return "Akceptuję warunki Umowy licencyjnej"; } }
        /// <summary>
        /// The parentheses and hyphen are literal text. The same (-y) suffix appears in
        /// SelectFolderToDownloadCertificateFilesTo.
        /// </summary>
        public string Certificates { get { return "Certyfikat(-y)"; } }
        public string InstallingFirmware { get { return "Instalowanie oprogramowania wbudowanego..."; } }
        public string UnableToApplyOptionKeyToInstrument { get { return "Nie można zastosować klucza opcji do instrumentu"; } }
        public string UnableToSetVariableOnInstrument { get { return "Nie można ustawić zmiennej na instrumencie"; } }
        public string InstrumentCommunicationsDriverNotInstalled { get { return "Brak zainstalowanego sterownika komunikacji z instrumentem"; } }
        public string Disconnecting { get { return "Odłączanie"; } }
        public string InstallingOptions { get { return "Instalowanie opcji..."; } }
        public string CheckingOptions { get { return "Sprawdzanie opcji..."; } }
        public string SelectFolderToDownloadCertificateFilesTo { get { return "Wybierz folder, do którego chcesz pobrać certyfikat(-y)"; } }
        public string InvalidTermedLicenseCannotBeAppliedToTheDevice { get { return "Nie można zastosować nieprawidłowej licencji do urządzenia."; } }
        public string ProblemSettingInstallDate { get { return "Wystąpił problem podczas ustawiania daty instalacji."; } }
        public string ConnectingToInstrument { get { return "Łączenie z instrumentem..."; } }
        public string ConfigurationState { get { return "Stan konfiguracji"; } }
        public string HorizontalAngularAccuracy { get { return "Dokładność kątowa w poziomie"; } }
        public string VerticalAngularAccuracy { get { return "Dokładność kątowa w pionie"; } }
        /// <summary>
        /// {0} takes the serial number after numeru seryjnego, and the rest of the sentence is
        /// fixed.
        /// </summary>
        public string UnableToGenerateCertificateNoConfigurationApplied { get { return "Nie można wygenerować certyfikatu dla numeru seryjnego {0}, ponieważ do urządzenia nie została zastosowana żadna konfiguracja."; } }
        /// <summary>
        /// A verbatim question with {0} only in the first paragraph. Formatting with "S" starts
        /// "Numer seryjny S ma licencję dla innej konfiguracji…", and the question follows after a
        /// blank line.
        /// </summary>
        public string SerialNumberIsLicensedForADifferentConfiguration { get { return @"Numer seryjny {0} ma licencję dla innej konfiguracji niż ta, która została już zastosowana do urządzenia.

Chcesz kontynuować i wygenerować certyfikat dla konfiguracji, która została już zastosowana do urządzenia?"; } }
        public string CheckingForConfigurationCertificate { get { return "Sprawdzanie certyfikatu konfiguracji..."; } }
        public string CheckingForServiceCertificate { get { return "Sprawdzenie certyfikatu usługi..."; } }
        /// <summary>
        /// This text and the two after it end with {0} and no full stop, so the serial number
        /// passed in is the last text shown.
        /// </summary>
        public string ErrorDownloadingConfigurationCertificate { get { return "Błąd pobierania certyfikatu konfiguracji dla numeru seryjnego {0}"; } }
        public string ErrorDownloadingServiceCertificate { get { return "Błąd pobierania certyfikatu usługi dla numeru seryjnego {0}"; } }
        public string NoCertificatesAreAvailableForSerialNumber { get { return "Dla numeru seryjnego {0} nie są dostępne żadne certyfikaty"; } }
        public string Configured { get { return "Skonfigurowano"; } }
        public string NotConfigured { get { return "Nie skonfigurowano"; } }
        public string SoftkeyUninstall { get { return "Odinstaluj"; } }
        /// <summary>
        /// {0} takes the minimum version and sits just before the closing full stop.
        /// </summary>
        public string FirmwareTooOldToSupportSubscriptionLicenses { get { return "Oprogramowanie wbudowane jest zbyt stare, aby obsługiwać licencje subskrybowane. Minimalna wymagana wersja oprogramowania wbudowanego to {0}."; } }
        /// <summary>
        /// A verbatim text whose last paragraph is preceded by two blank lines rather than one,
        /// because every line break inside the literal is kept. It has no placeholders.
        /// </summary>
        public string ANewerFirmwareVersionIsRequiredToBeInstalled { get { return @"Wymagane jest zainstalowanie nowszej wersji oprogramowania sprzętowego.

Wybierz i zainstaluj nowszą wersję. Próba instalacji wersji niższej niż zaprogramowany limit niższej wersji spowoduje przejście odbiornika w tryb monitorowania.


Jeśli gwarancja wygasła, a nowsza wersja oprogramowania sprzętowego nie jest dostępna do zainstalowania, należy skontaktować się z autoryzowanym sprzedawcą."; } }
        /// <summary>
        /// {0} names the device and comes just before the full stop.
        /// </summary>
        public string ANewerFirmwareVersionIsRequiredToBeInstalledOnTheDevice { get { return "Wymagane jest zainstalowanie nowszej wersji oprogramowania wbudowanego w urządzeniu {0}."; } }
        public string EM130RadioModule { get { return "Moduł radiowy EM130"; } }
        /// <summary>
        /// The @ prefix has no effect on this one-line text, and the duration it mentions is fixed
        /// wording.
        /// </summary>
        public string ResettingReceiverToFactoryDefault { get {return @"Trwa przywracania domyślnych ustawień fabrycznych odbiornika. Może to potrwać do 1 minuty. Czekaj..."; } }
        public string ApplyingRadioConfiguration { get { return @"Stosowanie konfiguracji radia..."; } }
        public string UnableToApplyRadioConfigurationToDevice { get { return @"Nie można zastosować konfiguracji radia względem urządzenia"; } }
        public string UnableToReadInformationFromInstrument { get { return "Błąd odczytu pliku informacji z instrumentu"; } }
        public string DisconnectedFromInstrument { get { return "Odłączono od instrumentu"; } }
        public string RetrievingSystemInformationFromInstrument { get { return "Pobieranie informacji systemowych z instrumentu..."; } }
        public string ConnectingToDevice { get { return "Łączenie z urządzeniem..."; } }
        /// <summary>
        /// A verbatim two-paragraph warning with no placeholders, worded like the earlier firmware
        /// warnings apart from the final question.
        /// </summary>
        public string UpdateDeviceFirmwareWarningMessage { get { return @"Zamierzasz zaktualizować oprogramowanie wbudowane. Nie wyłączaj ani nie odłączaj urządzenia od zasilania podczas aktualizowania.

Czy chcesz kontynuować?"; } }
        public string RetrievingDeviceInformation { get { return "Pobieranie informacji o urządzeniu..."; } }
        public string FailedToSetTheDefaultSettings { get { return "Nie udało się ustawić domyślnych ustawień w oryginalnym profilu."; } }
        public string ValidatingDeviceFirmware { get { return "Weryfikowanie oprogramowania wbudowanego..."; } }
        public string Radio { get { return "Radiomodem"; } }

        /// <summary>
        /// Accessories and the labels that follow have no placeholders. The two status words after
        /// the title give the states, and LicenseExpiryDate labels a date that is shown beside it
        /// rather than inside it.
        /// </summary>
        public string Accessories { get { return "Akcesoria"; } }
        public string RTXStatus { get { return "Status RTX"; } }
        public string RTXActive { get { return "Aktywny"; } }
        public string RTXExpired { get { return "Wygasły"; } }
        public string LicenseExpiryDate { get { return "Data wygaśnięcia licencji"; } }
    }
}
