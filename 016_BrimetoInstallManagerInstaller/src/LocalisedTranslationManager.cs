/*
 * Supplies the installer's Hungarian user-interface text. Every member is a read-only instance
 * property whose getter returns a fixed string literal, so the class keeps no state, needs no call
 * order, and each read yields the same text. Messages that vary carry composite-format items such
 * as {0} and {1} for the caller to fill, for example with string.Format. Others carry a
 * $(ProductFullName) token that the getters return untouched. The culture code and language names
 * sit beside the text so a caller can tell which language this set serves, and region labels group
 * the messages.
 */
namespace Brimeto.InstallManager.Installer
{
    /// <summary>
    /// This class manages all of the translation/localisation of resources.
    /// </summary>
    internal class LocalisedTranslationManager
    {
        #region Buttons
        /// <summary>
        /// Like every member below, this getter only returns a literal. Reading it never changes
        /// anything, and no member depends on another having been read first, so properties can be
        /// read in any order and as often as needed.
        /// </summary>
        public string Yes
        {
            get { return "Igen"; }
        }
        public string No
        {
            get { return "Nem"; }
        }
        /// <summary>
        /// Softkey-prefixed members hold command-button captions. SoftkeyHelp, SoftkeySignIn,
        /// SoftkeyRelinquish and SoftkeyUninstall sit outside this region further down, so a search
        /// for button text has to cover the whole class.
        /// </summary>
        public string SoftkeyCancel
        {
            get { return "Mégse"; }
        }
        public string SoftkeyClose
        {
            get { return "Bezár"; }
        }
        public string SoftkeyFinish
        {
            get { return "Befejez"; }
        }
        /// <summary>
        /// SoftkeyOk returns "Rendben", not "Ok". Messages that quote an 'Ok' button by name, such
        /// as ThereIsAlreadyADemoVersionInstalled, therefore do not match this caption word for
        /// word.
        /// </summary>
        public string SoftkeyOk
        {
            get { return "Rendben"; }
        }
        #endregion

        /// <summary>
        /// Error and UnknownError have no format items. If they are passed to string.Format with
        /// arguments, the arguments are simply ignored rather than causing an exception.
        /// </summary>
        public string Error { get { return "Hiba"; } }
        public string UnknownError { get { return "Ismeretlen hiba"; } }

        /// <summary>
        /// The same letters as the English word. Online, further down, is the matching pair.
        /// </summary>
        public string Offline { get { return "Offline"; } }

        /// <summary>
        /// Both language-name members return the same English word. A caller that shows
        /// TranslatedLanguage as a native-language name therefore displays exactly what
        /// TranslatedLanguageEnglishName gives.
        /// </summary>
        public string TranslatedLanguage { get { return "Hungarian"; } }
        public string TranslatedLanguageEnglishName { get { return "Hungarian"; } }
        /// <summary>
        /// A two-letter neutral culture name. new CultureInfo(TranslatedCulture) yields the neutral
        /// Hungarian culture, which can drive number and date formatting of the values placed into
        /// the format items below.
        /// </summary>
        public string TranslatedCulture { get { return "hu"; } }

        /// <summary>
        /// {0} appears twice, once as the subject and once as the stem of the log file name, and
        /// {1} takes the second argument. With "Setup" as {0}, the text asks for Setup.log to be
        /// sent. Because index 1 is used, string.Format with only one argument throws a
        /// FormatException.
        /// </summary>
        public string AppHasEncounteredAnError { get { return "{0} hibát okozott {1}. "
                + "Küldje el e-mailen a {0}.log fájlt a Brimeto képviselethez, "
                + "a hiba keletkezésének körülményei leírásával."; } }
        /// <summary>
        /// A heading only. It has no format items, so the list of applications it introduces has to
        /// be shown by the caller beneath it.
        /// </summary>
        public string ApplicationsWillBeUninstalled { get { return "A következő alkalmazások törlődni fognak, mielőtt folytatná a szoftver telepítését"; } }
        /// <summary>
        /// The percent sign follows the format item literally, so string.Format(BatteryPercent, 85)
        /// yields "Telep 85%". Nothing here scales the value, so the caller supplies a number
        /// already in the 0–100 range.
        /// </summary>
        public string BatteryPercent { get { return "Telep {0}%"; } }
        public string Browse { get { return "Böngészés..."; } }        
        public string Completed { get { return "Kész."; } }
        public string ComputerRestartRequired { get { return "A számítógép újraindítása szükséges"; } }
        public string ConnectedToNonSupportedDevice { get { return "Egy nem támogatott eszközhöz kapcsolódik"; } }
        public string ConvertingFiles { get { return "Fájlok konvertálása.."; } }
        public string CopyingDataFilesFromDevice { get { return "Adatfájlok másolása az eszközről"; } }
        public string CopyingDataFilesToDevice { get { return "Adatfájlok másolása az eszközre"; } }
        public string CopyingToDevice { get { return "Másolás eszközre..."; } }
        public string CreateCustomDataFolder { get { return "Személyes adatmappa létrehozása"; } }
        public string CreateFolder { get { return "Alkönyvtár készítés"; } }
        /// <summary>
        /// Built from literal pieces joined with +. Each piece keeps its own leading space because
        /// the join adds none. The \r\n\r\n pair puts a blank line between the two paragraphs.
        /// Escaped quotes surround the names of a tab and an option. The option name quoted here is
        /// the same text CustomDataFoldersToUpload returns, so renaming that caption means editing
        /// this text too.
        /// </summary>
        public string CustomDataFolderInformation { get { return "Hozzon létre egy mappát a szoftver telepítés, frissítés"
                + " részeként, a vezérlőbe továbbítandó személyes adatfájlok számára,"
                + " vagy ha éppen szükséges.\r\n\r\nHatározza meg, hogy a fájlok továbbítandók-e,"
                + " és mely mappá(k)ból, a \"Frissítések telepítése\" fülből elérhető \"Feltöltendő"
                + " személyes adatmappák\" lehetőség használatával."; } }
        public string DeletingDataFilesOnDevice { get { return "Adatfájlok törlése az eszközről"; } }
        /// <summary>
        /// Takes two arguments, {0} used twice and {1} once. string.Format(DowngradeInstructions,
        /// "X", "2.1") starts "X verzió 2.1 nem telepíthető." and names X again in the second
        /// paragraph. The last paragraph quotes a 'More information' link in English, followed by
        /// its Hungarian gloss in parentheses.
        /// </summary>
        public string DowngradeInstructions { get { return "{0} verzió {1} nem telepíthető.\r\n\r\nA {0} verizója már"
                + " telepítve van, és törölni kell, mielőtt folytatná"
                + "  (\"Programok telepítése és törlése\" menüből).\r\n\r\n"
                + "Kattintson a 'More information' (további információk) lehetőségre arról,"
                + " hogyan kell a szoftver régebbi verzióját telepíteni."; } }
        /// <summary>
        /// Needs only {0}, placed after the article with a space. The variant that offers an
        /// automatic uninstall is DowngradeInstructionsWithAutomaticUninstall, which needs both {0}
        /// and {1}.
        /// </summary>
        public string ANewerVersionIsAlreadyInstalled { get { return "A {0} verziója már telepítve van,"
                + " és törölni kell az összes nyelvi fájllal együtt,"
                + " mielőtt folytatná."; } }
        public string Domain { get { return "Domain"; } }
        public string DoNotShowDialogAgain { get { return "Ne mutassa ezt újra"; } }
        public string Download { get { return "Letöltés"; } }
        public string DownloadComplete { get { return "Letöltés befejeződött."; } }
        public string DownloadingInProgress { get { return "Letöltés..."; } }
        public string DownloadingJobConverters { get { return "Munka konvertáló letöltése..."; } }
        public string DoYouWantToContinue { get { return "Folytatja?"; } }
        /// <summary>
        /// $(ProductFullName) contains no braces, so string.Format leaves it as is. It reaches the
        /// screen verbatim unless the caller replaces it, for example with string.Replace. The same
        /// token appears in InstallingProduct, AboutProduct and every ReadyTo… prompt.
        /// </summary>
        public string EnsuringTAIMUpToDate { get { return "Győződjön meg, hogy frissített-e a $(ProductFullName)"; } }
        /// <summary>
        /// One argument, inserted after the colon and a space: string.Format(ExistingVersion1,
        /// "5.2") gives "Verzió szám: 5.2".
        /// </summary>
        public string ExistingVersion1 { get { return "Verzió szám: {0}"; } }        
        public string FailedToContactUpdatesServer { get { return "Nem tudtam kapcsolódni a szerverhez"; } }
        public string FailedToCopyLicenseToDevice { get { return "Licenc másolási hiba"; } }
        /// <summary>
        /// {0} is followed by the suffix -be joined with a hyphen, so the folder or device name
        /// passed in is not inflected and reads correctly whatever it is. Two spaces precede the
        /// second sentence, and they are part of the literal.
        /// </summary>
        public string FailedToCopyBrimetoDataFilesCheckYourSettings { get { return "Nem sikerült a Brimeto Data fájlok másolása {0}-be.  "
                + "Ellenőrizze a beállításait."; } }
        public string GettingLicenseFile { get { return "Licensz fájl másolása..."; } }
        /// <summary>
        /// Two literal pieces joined with +. The first ends with a space so the words stay apart
        /// after the join.
        /// </summary>
        public string GettingListOfAvailableProducts { get { return "Elérhető termékek listájának "
                + "keresése..."; } }
        /// <summary>
        /// Returns the same text as SelectingVersion. The two are separate literals, so editing one
        /// leaves the other unchanged.
        /// </summary>
        public string GettingListOfAvailableVersions { get { return "Legújabb verzió"; } }
        public string GettingListOfUpdates { get { return "A szerveren lévő frissítések listája..."; } }
        public string GettingServerInformation { get { return "Szerver információ"; } }
        public string InstallationAborted { get { return "Installálás törölve"; } }
        public string InstallationComplete { get { return "Installálás kész"; } }
        public string Installing { get { return "Installálás..."; } }
        /// <summary>
        /// Mixes the $(ProductFullName) token with a trailing ellipsis and has no format items.
        /// Only token replacement, not string.Format, changes what is shown.
        /// </summary>
        public string InstallingProduct { get { return "Installálás $(ProductFullName)..."; } }
        public string InvalidSoftwareConfiguration { get { return "A szerver hibás "
                + " konfigurációs fájlt készített az eszközhöz. "
                + "Forduljon a Brimeto Support-hoz."; } }
        /// <summary>
        /// The three pieces join into one message. The third piece opens with a comma so the
        /// sentence continues across the join without a gap. No arguments are taken.
        /// </summary>
        public string LicenseNotFoundContinueQuestion { get { return "Nincs ennek az ekszköznek érvényes liszenc kódja. "
                + "Ha a folytatja, a szoftver telepíthető, de addig nem működik megfelelően"
                + ", amíg érvényes liszenc kódot nem tölt fel az eszközre."; } }
        public string LicenseUnavailable { get { return "Nincs liszenc"; } }
        public string LogFile { get { return "Napló fájl"; } }
        public string MoreInformation { get { return "További adatok"; } }
        /// <summary>
        /// One of several support messages that end by sending the user to the vendor's
        /// representative or support. None of them takes an argument, so the contact wording is
        /// fixed in each literal.
        /// </summary>
        public string NoSoftwareConfiguration { get { return "A szerver nem készített konfigurációs fájlt az eszközének. "
                + "Forduljon a Brimeto Support-hoz"; } }
        public string NotConnected { get { return "Nincs csatlakozás"; } }
        public string NotInstalled { get { return "Nem installált."; } }
        public string NoUpdatesAvailable { get { return "Nem áll rendelkezésre frissítés."; } }
        public string NoUpdatesAvailableYourDevice { get { return "Nincs friss verzió. Az eszköz frissített."; } }
        public string Online { get { return "Online"; } }
        public string Open { get { return "Megnyit..."; } }
        public string OverwriteExistingFiles { get { return "Létező fájlok felülírása"; } }
        public string Password { get { return "Jelszó"; } }
        public string Product { get { return "Termék"; } }
        public string ProxyServerRequiresAuthentication { get { return "A proxy szerver hitelesítést kér"; } }
        /// <summary>
        /// Each ReadyTo… prompt is two lines split by a single \r\n. The first names the product
        /// through the token, and the second asks the user to choose from a list the caller shows
        /// below it.
        /// </summary>
        public string ReadyToDownloadFirmware { get { return "$(ProductFullName) alkalmazás letöltésre kész.\r\n"
                    + "Válassza ki a letöltendő alkalmazást:"; } }
        public string ReadyToInstallSoftware { get { return "Készen áll $(ProductFullName) szoftver telepítésére.\r\n"
                    + "Válassza ki a telepítendő alkalmazásokat:"; } }
        public string ReadyToInstallFirmware { get { return "$(ProductFullName) alkalmazás telepítésre kész.\r\n" 
                    + "Válassza ki a telepítendő alkalmazást:"; } }
        public string ReadyToInstallLicenses { get { return "$(ProductFullName) licencek telepíthetők.\r\n"
                    + "Válassza ki a telepítendő licenceket:"; } }
        /// <summary>
        /// Returns text identical to ReadyToInstallSoftware. They are separate literals, so a
        /// change to one is not reflected in the other.
        /// </summary>
        public string ReadyToInstallOptions { get { return "Készen áll $(ProductFullName) szoftver telepítésére.\r\n"
                    + "Válassza ki a telepítendő alkalmazásokat:"; } }
        public string ReleaseNotes { get { return "Release notes"; } }
        public string ResettingDevice { get { return "Eszköz reszetelése"; } }
        /// <summary>
        /// {0} and {1} take the captions of the restart-now and restart-later buttons, in that order.
        /// </summary>
        public string RestartRequired { get { return "Az installálás befejezéséhez újra kell indítsa a számítógépet. {0} Újra indítás, "
                + "vagy {1} újraindítás később."; } }
        public string SelectAppsToInstall { get { return "Az installáláshoz válasszon alkalmazást"; } }
        /// <summary>
        /// Two pieces joined with +. The first ends in a space, and the result is a single sentence
        /// with no format items, suitable as a folder-picker description.
        /// </summary>
        public string SelectFolderToDownloadInstallFilesTo { get { return "Válasszon mappát, hogy abba töltse le "
                + "a telepítő fájlokat"; } }
        /// <summary>
        /// {0} precedes the word termék: string.Format(SelectingProduct, "Alpha") gives "Alpha
        /// termék választása folyamatban".
        /// </summary>
        public string SelectingProduct { get { return "{0} termék választása folyamatban"; } }
        public string SelectingVersion { get { return "Legújabb verzió"; } }
        public string ServerIsCurrentlyDown { get { return "A szervert karbantartják. Próbálja később."; } }
        public string SoftkeyHelp { get { return "Súgó"; } }
        public string Controller { get { return "Vezérlő"; } }
        public string SourceLocation { get { return "Forrás helye"; } }
        public string Receiver { get { return "Vevő"; } }
        public string NewFolder { get { return "Új könyvtár"; } }
        public string ThereWasAProblemDownloading { get { return "Probléma merült fel a letöltéskor. Ellenőrizze"
            + " az intenet kapcsolatát."; } }
        /// <summary>
        /// Five literal pieces, some indented differently. Indentation outside the quotes does not
        /// reach the string, so the result is one sentence pair pointing the user at the device's
        /// date and time setting.
        /// </summary>
        public string ThereWasAProblemEstablishingTrustedConnection { get { return "Nem hozható létre biztonságos "
                + "kapcsolat a frissítéseket biztosító szervetrrel. "
            + "Kérjük, ellenőrizze, "
            + "hogy a készüléken megjelenő dátum és idő megfelelően van "
                + "beállítva."; } }
        /// <summary>
        /// Fixed text with no format items. The device is not named, so the same message serves any
        /// device.
        /// </summary>
        public string ThisDeviceNotRegistered { get { return "Az eszköz nem regisztrált szervezethez. Forduljon"
                + " a Brimeto képviselethez segítségért."; } }
        /// <summary>
        /// {0} precedes the noun: string.Format(ToInstall1, "Alpha") yields "Alpha installálása".
        /// </summary>
        public string ToInstall1 { get { return "{0} installálása"; } }
        public string UnableToDisplayHelp { get { return "Súgó megnyitási hiba"; } }
        /// <summary>
        /// The joins keep a double space between the two sentences because the first piece ends
        /// with two spaces. The result still has no format items.
        /// </summary>
        public string UnableToFindOfflineInstallFiles { get { return "Ehhez az eszközhöz nem található telepítési " +
                "információ.  Ellenőrizze, hogy ehhez az eszközhöz "
                    + "létrehozta-e a kapcsolat nélküli csomagot."; } }
        public string UnableToRetrieveLicenseFile { get { return "Nem lehet a régi licensz fájlt visszaállítani. "
                + "Forduljon  a Brimeto képviselőhöz segítségért."; } }
        public string Unavailable { get { return "Nem áll rendelkezésre"; } }
        public string UninstallApplications { get { return "Töröljön alkalmazásokat"; } }
        /// <summary>
        /// Sentences are separated by two spaces. Those spaces belong to the literal and are shown
        /// as written, as in several other long messages in this class.
        /// </summary>
        public string UninstallInstructions { get { return "Győződjön meg róla, hogy az eszközön lévő összes "
                + "alkalmazás zárva legyen a folytatás előtt.  A törlési folyamat"
                + " alatt, ellenőrizze az eszközön lévő üzeneteket."; } }
        public string Uninstalling { get { return "Törlés folyamatban..."; } }
        public string UpdateCanceled { get { return "A frissítés törölve"; } }
        public string UpdateOfYourDeviceFailed { get { return "A eszköz frissítése nem sikerült."; } }
        
        public string Username { get { return "Felhasználó neve"; } }
        /// <summary>
        /// {0} appears twice, each time followed by a separated suffix, so a single argument names
        /// the program in both sentences. With "App" the text contains "App -t" and later "App -
        /// ből".
        /// </summary>
        public string WaitingForBrimetoLauncherClose { get { return "Az installálás nem folytatódik, amíg be nem "
                + "zárja a {0} -t. Várok, hogy kilépjen a {0} - ből..."; } }
        public string YourDeviceIsUpToDate { get { return "Eszköze frissített, használhatja."; } }
        /// <summary>
        /// {0} is the minimum operating-system version and ends the message, so no suffix is
        /// attached to it: "5.0" gives "… A minimális verziószám: 5.0".
        /// </summary>
        public string YourDeviceOSTooOldMinimumVersion1 { get { return "Az eszköz operációs rendszere túl régi. "
                + "A minimális verziószám: {0}"; } }
        public string YourSoftwareInstalled { get { return "A szoftver sikeresen installálva lett,"
                + " de érvényesítenie kell a liszencét. Forduljon a Brimeto képviselőjéhez."; } }
        public string Warning { get { return "Figyelmeztetés"; } }

        public string MenuAbout { get { return "Valamiröl"; } }
        /// <summary>
        /// The token sits directly between the article letter and the -röl suffix. Whatever
        /// replaces $(ProductFullName) is therefore shown with no space on either side.
        /// </summary>
        public string AboutProduct { get { return "A$(ProductFullName)-röl"; } }
        public string Version { get { return "Verzió"; } }
        /// <summary>
        /// Labels for the about view. ComputerUniqueID, SerialNumber and Computer are plain
        /// captions with no format items, so the caller pairs each with its value.
        /// </summary>
        public string ComputerUniqueID { get { return "Számítógép egyedi azonosítója"; } }
        public string SerialNumber { get { return "Sorszám"; } }
        public string Computer { get { return "Számítógép"; } }
        /// <summary>
        /// A fixed description for a general-purpose PC. No argument is taken, so it does not
        /// include the computer's name.
        /// </summary>
        public string ThirdPartyWindowsComputer { get { return "Windows számítógép"; } }

        public string Install { get { return "Installálása"; } }
        public string Register { get { return "Regiszter (jegyzék)"; } }
        /// <summary>
        /// Needs two arguments, both in megabytes because "Mb" follows each item directly.
        /// string.Format(LowDeviceDiskSpaceMessage, 120, 500) gives "… az eszközön 120Mb.  Az
        /// ajánlott minimum 500Mb." followed by two paragraphs and a closing question. Any
        /// conversion from bytes is the caller's job.
        /// </summary>
        public string LowDeviceDiskSpaceMessage { get { return "A szabad lemezterület az eszközön "
                + "{0}Mb.  Az ajánlott minimum {1}Mb.\r\n\r\n"
                + "Ha az eszközön nincs elegendő szabad lemezterület, bizonyos alkotóelemek esetleg "
                + "nem telepítődnek, és a meglévő adatok nem másolhatók vissza az eszközre.\r\n\r\n"
                + "Mégis folytatni szeretné?"; } }
        /// <summary>
        /// Takes a single value in gigabytes, written before "GB" with a space: 10 becomes
        /// "legalább 10 GB szabad lemezterület". Unlike the device message, the current free space
        /// is not shown.
        /// </summary>
        public string LowHostDiskSpaceWarning { get { return "Egyre kevesebb a szabad lemezterület.  "
                    + "Javasoljuk, hogy telepítéskor legalább {0} GB szabad lemezterület álljon rendelkezésre.\r\n\r\n"
                    + "Kívánja folytatni?"; } }
        /// <summary>
        /// Warns that no language is selected and asks whether to continue. The question follows a
        /// blank line, so it reads as a separate paragraph in a message box.
        /// </summary>
        public string NoLanguageSelectedWarning { get { return "Nincsen kiválasztott nyelv. A szoftver súgó fájlok "
                    + "nélkül fog települni.\r\n\r\nKívánja folytatni?"; } }
        /// <summary>
        /// {0} comes first, ahead of "Adatfrissítés", so the title reads as the product name
        /// followed by the data-update label.
        /// </summary>
        public string IMDataUpgradeTitle { get { return "{0} Adatfrissítés"; } }
        /// <summary>
        /// {0} carries the suffix -kor, so it expects a time or date-time text. {1} sits between
        /// two sentences with no spaces around it, so the caller supplies the separator, for
        /// example "\r\n\r\n", to break the lines. Passing an empty string joins the sentences
        /// directly.
        /// </summary>
        public string IMDataUpgradeMessage { get { return "Az erről a számítógépről csatlakoztatott vezérlő "
                    + "frissítése megszakadt {0}-kor.{1}Szeretne frissíteni, "
                    + "és az előzőleg letöltött adatfájlokat ismét telepíteni?"; } }

        /// <summary>
        /// {0} is the file name, placed after "Fájl:" with a space.
        /// </summary>
        public string File1NotInFileSet { get { return "Fájl: {0} nem található a fájlkészletben."; } }
        /// <summary>
        /// {0} follows the colon and precedes the final full stop.
        /// </summary>
        public string FailedToDownloadFile1 { get { return "Fájlletöltés sikertelen: {0}."; } }
        public string UnableToSetRequestedVersion { get { return "A kért verzióhoz nincsenek frissítések. "
                + " Kérjük, keresse Brimeto képviselőjét támogatásért."; } }

        public string Settings { get { return "Beállítások"; } }

        /// <summary>
        /// A(z) covers both Hungarian articles, so the text reads correctly whether {0} begins with
        /// a vowel or a consonant. The same device recurs in the demo and licence messages below.
        /// </summary>
        public string APreviousDemoVersionIsAlreadyInstalled { get { return "A(z) {0} korábbi demó verzióját már telepítették.  "
                    + "Javasoljuk, hogy a folytatás előtt törölje azt."; } }
        public string UnableToCreateDemonstration { get { return "A(z) {0} programhoz nem hozható létre demó"; } }
        public string CreateDemoLicenses { get { return "Demó licencek létrehozása"; } }
        public string NoDemonstrationsAvailableToClaimForThisDevice { get { return "Nem kérhető demó ehhez az eszközhöz."; } }
        /// <summary>
        /// {0} appears in the first and second paragraphs, so one argument names the product twice.
        /// The quoted 'Törlés' matches the caption SoftkeyUninstall returns.
        /// </summary>
        public string ThereIsAlreadyADemoVersionInstalled { get { return "Már van a(z) {0}-nak telepített demó verziója.\r\n\r\n"
                    + "Ön a(z) {0} licenszelt verziójának telepítését kezdte el, ezért a folytatás előtt "
                    + "javasoljuk, hogy törölje a demó verziót.\r\n\r\n"
                    + "Kattintson először a 'Törlés' lehetőségre a szoftver demó verziójának törléséért, vagy kattintson "
                    + "az 'Ok'-ra, a törlés nélküli folytatásért."; } }
        /// <summary>
        /// Takes {0} as the product and {1} as the version, in the same order as
        /// DowngradeInstructions, so one argument list can fill either text. The final warning
        /// paragraph has no format items.
        /// </summary>
        public string DowngradeInstructionsWithAutomaticUninstall { get { return "A(z) {0}-nak a(z) {1} verziója nem telepíthető.\r\n\r\n"
                    + "A(z) {0} szoftver egy újabb verzióját már telepítették, és a folytatás előtt törölni kell.\r\n\r\n"
                    + "Kattintson a 'Törlés' lehetőségre a szoftver jelenlegi verziójának az automatikus törléséért.\r\n\r\n"
                    + "FIGYELMEZTETÉS: A Brimeto Data mappában található adatok "
                    + "nem állnak vissza a korábbi verzióra, ezért esetleg nem lesznek kompatibilisek a telepítendő "
                    + "verzióval."; } }
        public string CreateDemo { get { return "Demó létrehozása"; } }
        public string ThisDeviceIsNotLicensedForProduct { get { return "Ez az eszköz nem engedélyezett a(z) {0}-hoz."; } }
        /// <summary>
        /// The getter body sits on the following line but works the same way. {0} is followed by
        /// the suffix -hez.
        /// </summary>
        public string IfYouExpectThisDeviceToAlreadyBeLicensedForProductContactBrimetoDistributor
        { get { return "Ha úgy véli, hogy ez az eszköz már rendelkezik licensszel "
                + "{0}-hez, akkor kérjük, keresse forgalmazóját."; } }
        /// <summary>
        /// The button named in the text is "Bejelentkezés", the same word SoftkeySignIn returns, so
        /// the instruction matches the on-screen caption.
        /// </summary>
        public string IfYouWantToInstallADemonstrationVersionOfProduct
        { get { return "Ha a(z) {0} demó verzióját kívánja telepíteni, a bejelentkezéshez használja "
                + "lent a Bejelentkezés gombot a Brimeto azonosítója segítségével. Ha "
                + "nincsen Brimeto azonosítója, létrehozhatja a Bejelentkezés képernyőn."; } }
        /// <summary>
        /// {0} is used twice, once with the -hez suffix and once after a(z), so a single
        /// product-name argument fills both.
        /// </summary>
        public string OnceYouAreSignedInYouCanCreateADemoLicense
        { get { return "Miután bejelentkezett, létrehozhat demó licenszet {0}-hez, "
                + "majd telepítheti a(z) {0} szoftvert."; } }
        /// <summary>
        /// The supported version is written into the literal rather than passed as an argument, so
        /// changing it means editing this text.
        /// </summary>
        public string DemoLicenseOnlySupportsTA201810OrLater
        { get { return "Ez a demó licenc csak a Brimeto Access 2018  -  10 vagy újabb telepítését támogatja."; } }
        /// <summary>
        /// The 30-day period and the 30-measurement limit are fixed numbers in the literal. Nothing
        /// here reads them from elsewhere.
        /// </summary>
        public string DemoLicensesAreFullyFunctional
        { get { return "A demó licencek teljesértékűek, és a csatlakozást megengedik GNSS vevőkhöz és teljes állomásokhoz "
                + "az első 30 napon. 30 nap után csak a GNSS szimulátorhoz és Kézi műszerekhez "
                + "lehetséges a 'csatlakozás'. Egy munkához csak 30 mérés tárolható, viszont "
                + "máshol létrehozott nagyobb munkák megnyithatók és átnézhetők."; } }
        public string CreateLicense { get { return "Licensz létrehozása"; } }
        public string EnableApplication { get { return "Engedélyezés"; } }
        public string EnableInstall { get { return "Letöltés engedélyezése"; } }
        public string GettingListOfAdditionalApplications { get { return "További alkalmazások listájának lekérdezése"; } }
        public string OneDayRemaining { get { return "1 nap van még"; } }
        /// <summary>
        /// For a count of 1, string.Format(NDaysRemaining, 1) gives exactly the text
        /// OneDayRemaining returns. For 7 it gives "7 nap van még". NDays drops the "van még" part:
        /// 7 gives "7 nap".
        /// </summary>
        public string NDaysRemaining { get { return "{0} nap van még"; } }
        public string NDays { get { return "{0} nap"; } }
        public string Expired { get { return "eljárt"; } }
        public string CreatingLicenses { get { return "Licensz létrehozása további alkalmazásokhoz..."; } }
        /// <summary>
        /// A lead-in that ends with a colon. The caller lists the applications after it.
        /// </summary>
        public string SelectAdditionalApplications { get { return "Válasszon további alkalmazásokat a következőkhöz "
                + "licensz létrehozása érdekében:"; } }
        public string SelectApplicationsToEnableForInstalling { get { return "Válassza ki a telepítéshez engedélyezendő alkalmazásokat:"; } }
        /// <summary>
        /// Fixed error text. It does not name which applications failed, so any detail has to be
        /// shown separately.
        /// </summary>
        public string UnableToCreateLicense { get { return "Lehetetlen licenszet létrehozni további alkalmazásokhoz. "
                + "Kérjük, keresse a Brimeto támogatást."; } }
        public string Trials { get { return "Próbaverziók"; } }
        public string Partners { get { return "Partnerek"; } }
        public string SupportingApplications { get { return "Alkalmazások támogatása"; } }

        public string DeviceNotLicensedForUpdates { get { return "Úgy tűnik, az eszköz nem rendelkezik "
                + "szoftver frissítéshez tartozó engedéllyel. Kérjük, keresse a Brimeto támogatást."; } }
        /// <summary>
        /// The quoted 'Összes mutatása' is the same text ShowAll returns, so the message and the
        /// button caption agree.
        /// </summary>
        public string DeviceNotLicensedShowAllProducts { get { return "Ez az eszköz semmilyen termékhez nem rendelkezik "
                + "licenccel. Kattintson az 'Összes mutatása' lehetőségre az összes termék megtekintéséért."; } }
        public string RequiresExtendedWarranty { get { return "Meghosszabbított szavatosságot igényel"; } }
        #region ICP
        public string CreateAnAccount { get { return "Hozzon létre fiókot"; } }
        /// <summary>
        /// The label returns "E-mail" although the member is named UsernameEmail. It captions the
        /// field where the e-mail address serves as the user name.
        /// </summary>
        public string UsernameEmail { get { return "E-mail"; } }
        public string ForgotPassword { get { return "Elfelejtett jelszó?"; } }
        public string SoftkeySignIn { get { return "Bejelentkezés"; } }
        public string BrimetoCentralAuthenticationService { get { return "Brimeto Központi Hitelesítő Szolgálat"; } }
        /// <summary>
        /// {0} is used twice, and a blank line separates the closing notice from the restart
        /// request.
        /// </summary>
        public string TAIMWillCloseToCompleteLicensing
        { get { return "{0} bezár az engedélyezés befejezéséhez.\r\n\r\nUtána, kérem indítsa újra {0}."; } }
        /// <summary>
        /// Two pieces joined with +. The second begins with a space so "megadott" and "személyi"
        /// stay apart.
        /// </summary>
        public string UserValidationFailed { get { return "A felhasználó érvényesítése sikertelen. Kérem, ellenőrizze a megadott"
                + " személyi adatait, vagy hozzon létre fiókot."; } }
        public string PleaseEnterEmailAndPassword { get { return "Kérem, adja meg az e-mail címét és jelszavát"; } }
        public string LoginScreenInformation { get { return "A szoftver letöltése érdekében adja meg lejjebb a bejelentkezési adatait."; } }
        public string EnterYourLoginDetails { get { return "Írja be lent a bejelentkezési adatait."; } }
        public string LicenseCreated { get { return "Licenc létrejött"; } }
        public string LicenseCreationSucceeded { get { return "A licenc létrejött, és most telepíthetők az alkalmazások."; } }
        public string BrimetoPrivacyStatement { get { return "Brimeto barátait adatvédelmi nyilatkozat"; } }
        #endregion
        #region POL
        /// <summary>
        /// No format items. The device's serial number is not included because the message reports
        /// that it could not be found.
        /// </summary>
        public string UnableToGetSerialNumberForDevice
        { get { return "Nem található az eszköz sorszáma. Állítsa vissza az eszközt, "
                + "és próbálja meg újra, vagy keresse a Brimeto támogatást."; } }
        public string LicenseAssignedSuccessfully { get { return "A licenc hozzárendelődött az eszközhöz, és telepíthető."; } }
        public string LicenseAssigned { get { return "Licensz hozzárendelve"; } }
        public string AssignLicense { get { return "Licensz hozzárendelése"; } }
        public string UnassignedLicenses { get { return "Szabad licenszek"; } }
        public string AssigningLicenses { get { return "Licenszek hozzárendelése a csatlakoztatott eszközhöz"; } }
        public string LoginToListUnassignedLicenses { get { return "Jelentkezzen be, hogy megkapja a szabad licenszek listáját"; } }
        /// <summary>
        /// Lead-in for a selection list. It has no format items, so the caller shows the licences
        /// beneath it.
        /// </summary>
        public string SelectUnassignedLicense { get { return "Válasszon szabad licenszet, hogy hozzárendelje "
                + "a csatlakoztatott eszközhöz"; } }
        public string UnassignedLicensesNotSupported { get { return "A hozzá nem rendelt engedélyek ezzel a verzióval nem támogatottak."; } }
        /// <summary>
        /// The minimum product version is written into the literal, not supplied as an argument.
        /// </summary>
        public string ToAssignUnassignedLicensesNeedLaterTAVersion
        { get { return "Ahhoz, hogy a hozzárendeletlen engedélyeket hozzárendelje, "
                + "a Brimeto Access 2013.40-es, vagy későbbi verzióját kell telepítenie."; } }
        public string CheckingLicensingComponent { get { return "Licensz alkotóelem ellenőrzése..."; } }
        public string NoUnassignedLicensesAvailable { get { return "Nincsenek kijelöletlen, a"
                + " csatlakoztatott eszközre alkalmazható engedélyek"; } }
        #endregion
        #region HASPHS

        /// <summary>
        /// A noun phrase that fits the {0} slot of NoDevicesDetected, MoreThanOneDeviceDetected and
        /// DeviceIsNoLongerAttached. string.Format(NoDevicesDetected, "X") gives "Nincs érzékelhető
        /// X."
        /// </summary>
        public string HASPDevice { get { return "HASP eszköz"; } }
        public string NoDevicesDetected { get { return "Nincs érzékelhető {0}."; } }
        public string MoreThanOneDeviceDetected { get { return "Egynél több {0} érzékelhető. Csak egy legyen csatlakoztatva."; } }
        public string Connect { get { return "Kapcsolódás"; } }
        public string CheckingForNewLicenses { get { return "Új licencek keresése..."; } }
        public string ProcessingNewLicenses { get { return "Új licencek feldolgozása..."; } }
        public string ApplyingNewLicenses { get { return "Új licencek alkalmazása..."; } }
        public string UnableToUpdateDevice { get { return "Unable to update {0}."; } }
        /// <summary>
        /// {0} starts the sentence, so the device name is shown without an article.
        /// </summary>
        public string DeviceIsNoLongerAttached { get { return "{0} már nincs csatlakoztatva"; } }
        public string ConnectingToHASPDevices { get { return "Csatlakozás HASP eszközökhöz..."; } }
        #endregion
        #region THRE
        public string LanguageAndHelpFiles { get { return "Nyelvi és Súgó fájlok"; } }
        public string BrimetoReceiver { get { return "Brimeto vevőkészülék"; } }
        /// <summary>
        /// Two items separated by a space, for example brand and model: ("Alpha", "R2") gives
        /// "Alpha R2 nem támogatott."
        /// </summary>
        public string DeviceModelIsNotSupported { get { return "{0} {1} nem támogatott."; } }
        public string FailedToInstallCabFile { get { return "A cab fájl telepítése sikertelen"; } }
        public string FailedToCopyFileToDevice { get { return "A fájlt nem sikerült az eszközre másolni"; } }
        public string NotEnoughSpaceToInstallOnDevice { get { return "Nincsen elegendő terület az eszköz telepítéséhez"; } }

        public string InstallingReceiverFirmware { get { return "Vevőkészülék firmware-ének telepítése folyamatban..."; } }
        public string ApplyingReceiverRadioConfiguration { get { return "Vevő rádió konfigurációjának alkalmazása folyamatban..."; } }
        /// <summary>
        /// Captions for two radio modes. Neither takes an argument.
        /// </summary>
        public string TransmitFrequencies { get { return "Frekvenciák adása és vétele"; } }
        public string ReceiveFrequencies { get { return "Csak frekvenciákat fogadjon"; } }

        public string UnableToApplyOptionKeyToReceiver { get { return "Az opció gomb nem alkalmazható a vevőkészülékre."; } }
        public string UnableToUploadFirmwareToReceiver { get { return "A firmware nem tölthető fel a vevőkészülékre."; } }
        public string UnableToApplyRadioConfigurationToReceiver { get { return "A rádió konfiguráció nem alkalmazható a vevőkészülékre."; } }
        public string UnableToResetReceiverToFactoryDefault { get { return "Vevőkészülék visszaállítása az alakértelmezett értékekre sikertelen."; } }

        /// <summary>
        /// {0} names the component, and the confirmation question follows after a blank line.
        /// </summary>
        public string ForceReinstallOfUpToDateComponent
        { get { return "Az {0} komponens már frissítve, vagy újabb verzió települt.\r\n\r\n"
                + "Mégis ezt a verziót kívánja telepíteni?"; } }
        public string ChangingDeviceType { get { return "Eszköz fajtájának módosítása folyamatban..."; } }
        public string ContactResellerToPurchaseAdditionalOptions { get { return "Keresse a hivatalos viszonteladóját az Ön eszközére érvényes további lehetőségek megvásárlásáért."; } }
        public string UnableToGetValidLicenseFileForDevice { get { return "Az eszközhöz nem szerezhető be érvényes engedély fájl."; } }
        public string UnableToGetValidLicenseFileForDeviceContactBrimetoDealer
        { get { return "Az eszközhöz nem szerezhető be érvényes engedély fájl.  "
                + "Kérjük, forduljon a Brimeto márkakereskedőjéhez, ha új licencet kíván vásárolni."; } }
        /// <summary>
        /// {0} is a device noun placed inside the sentence. The USB-cable variant below has the
        /// same slot.
        /// </summary>
        public string EnsureASingleDeviceIsConnectedAndSelectConnect { get { return "Biztosítsa, hogy csak egy támogatott {0} legyen csatlakoztatva, és válassza a csatlakozást..."; } }
        public string EnsureASingleDeviceIsConnectedUsingDeliveredUSBCableAndSelectConnect { get { return "Győződjön meg arról, hogy egyetlen támogatott csatlakozzon {0} az átadott "
                + "USB-kommunikációs kábelen keresztül, majd válassza a Csatlakozást..."; } }
        public string ConnectReceiver { get { return "Vevőkészülék csatlakoztatása"; } }
        public string ConnectingToReceiver { get { return "Kapcsolódás a vevőhöz..."; } }

        /// <summary>
        /// Three paragraphs separated by blank lines, ending in a yes/no question. No arguments are
        /// taken.
        /// </summary>
        public string UpdateReceiverFirmwareWarningMessage { get { return "Ön a vevőkészülék firmware-ét frissíteni fogja.\r\n\r\n"
                + "Csatlakoztassa a vevőkészüléket külső áramforráshoz, és ellenőrizze, hogy "
                + "az összes naplózott fájlt letöltse, és mentsen minden személyes "
                + "konfigurációt a frissítés megkezdése előtt.\r\n\r\n"
                + "Folytatni kívánja?"; } }
        /// <summary>
        /// The 20-minute duration is fixed in the literal. UpdateOrionSeriesFirmwareWarningMessage
        /// is the same text without that paragraph.
        /// </summary>
        public string UpdateSXSeriesFirmwareWarningMessage { get { return "A firmware frissítését kezdi. Kérjük, ne áramtalanítsa vagy húzza ki "
                + "a műszert a frissítés alatt.\r\n\r\n"
                + "Ez a frissítési folyamat 20 percet is igénybe vehet.\r\n\r\n"
                + "Folytatás?"; } }
        public string UpdateOrionSeriesFirmwareWarningMessage { get { return "A firmware frissítését kezdi. Kérjük, ne áramtalanítsa vagy húzza ki "
                + "a műszert a frissítés alatt.\r\n\r\n"
                + "Folytatás?";} }
        public string FailedToDownloadDataFilesFromDevice { get { return "Az adatfájlokat nem lehetett letölteni az eszközről."; } }
        /// <summary>
        /// A confirmation with no arguments. The question follows a blank line.
        /// </summary>
        public string AboutToActivateWarrantiesWarning
        { get { return "Ön az összes szavatosságot aktiválni fogja ehhez az eszközhöz.\r\n\r\n"
                + "Folytatni kívánja?"; } }
        public string ProblemCheckingLicensesAndWarranties { get { return "Az engedélyek és szavatosságok ellenőrzésekor probléma lépett "
                + "fel. Keresse a Brimeto támogatást."; } }
        /// <summary>
        /// Asks the user to retry after a few minutes before contacting support. No delay value is
        /// passed in.
        /// </summary>
        public string ProblemActivatingLicensesAndWarranties { get { return "Az engedélyek és szavatosságok aktiválásakor probléma lépett fel. "
                + "Próbálja újra pár perc múlva, és ha a probléma továbbra is fennáll "
                + "keresse a Brimeto támogatást."; } }
        public string ActivatingLicensesAndWarranties { get { return "Engedélyek és szavatosságok aktiválása folyamatban..."; } }
        /// <summary>
        /// Each IMCurrentlySupports… text ends with a colon. The list of supported types is not
        /// part of the string and must be appended or shown by the caller.
        /// </summary>
        public string IMCurrentlySupportsFullUpdateOfFollowingReceiverTypes { get { return "Telepítő kezelő jelenleg a következő vevőkészülék "
                + "típusok vevőkészülék firmware frissítését, beállításait és rádió beállításait támogatja:"; } }
        public string IMCurrentlySupportsFirmwareUpdateOfFollowingReceiverTypes { get { return "Telepítő varázsló az alábbi típusú vevőkészülékek számára támogatja a vevőkészülék firmware frissítését:"; } }
        public string IMCurrentlySupportsQueryDeviceInfoOfFollowingReceiverTypes { get { return "Installation Manager az alábbi vevőkészülék típusok esetén támogatja jelenleg a csatlakozást és az eszközadatok beolvasását:"; } }
        public string FailedToCopyAdditionalDataFilesForDevice { get { return "A további adatfájlokat nem sikerült az eszközre másolni."; } }
        #endregion
        /// <summary>
        /// Shares its wording with the option quoted in CustomDataFolderInformation, so the two
        /// should change together.
        /// </summary>
        public string CustomDataFoldersToUpload { get { return "Feltöltendő személyes adatmappák"; } }
        /// <summary>
        /// One sentence built from three pieces joined with +. Each piece but the last ends with a
        /// space to keep the words apart.
        /// </summary>
        public string ToDownloadFirmwareForLaterUse { get{ return "Megjegyzés: Később használandó, vagy a vevőkészülék webes felületére " +
                                                                   "telepítendő firmware letöltéséhez, kattintson a jobboldalt, felül " +
                                                                   "lévő letöltés gombra."; } }
        #region
        public string SoftkeyRelinquish { get { return "Visszaadás"; } }
        public string LoginToListLicensesToRelinquish { get { return "Jelentkezzen be, hogy betöltse a visszaadandó licenszek listáját"; } }
        public string LoginToListSubscriptionsToRelinquish { get { return "Jelentkezzen be a visszaadandó előfizetések listájáért"; } }
        public string SignInToCreateADemo { get { return "Jelentkezzen be demó létrehozásáért"; } }
        /// <summary>
        /// {0} takes the device or product name with a hyphenated -hoz suffix.
        /// </summary>
        public string SoftwareLicensesHaveBeenRelinquished { get { return "A(z) {0}-hoz tartozó szoftver-engedélyeket most visszaadta, és "
                + "másik eszközhöz rendelheti."; } }
        public string SubscriptionsHaveBeenRelinquished { get { return "A {0} előfizetéseit visszaadtuk, és elérhetők másik eszközhöz "
                + "történő hozzárendelésükhöz."; } }
        /// <summary>
        /// {0} receives the e-mail address, followed by "részére", so the address is not inflected.
        /// </summary>
        public string RelinquishEmailWithDetailsSentTo { get { return "Az adatokat tartalmazó emailt {0} részére megküldjük. "
                + "Kérjük, továbbítsa, kiegészítve "
                + " a forgalmazója számára szükséges bármilyen információval, hogy az új engedélyeket "
                + "az Ön részére az új eszközhöz társíthassa."; } }
        /// <summary>
        /// {0} precedes "napon", so it expects a date already formatted by the caller, for example
        /// with the hu culture.
        /// </summary>
        public string SoftwareMaintenanceAggreementOnDeviceExpired { get { return "Az ezen az eszközön található szoftver-karbantartási megállapodás {0} napon lejárt."; } }
        public string DeviceMustHaveCurrentSoftwareWarrantyToRelinquishLicenses { get { return "Az eszköznek érvényes szoftver-karbantartási megállapodással kell rendelkeznie ahhoz, hogy az engedélyeket visszaadhassa."; } }
        /// <summary>
        /// The three-month period is fixed in the literal.
        /// </summary>
        public string LicensesCannotBeRelinquishedWithin3MonthsOfActivation { get { return "Az engedélyek nem adhatók vissza egy eszközön az aktiválást követő 3 hónapon belül."; } }
        public string ContactYourDistributerForAdditionalInformation { get { return "Keresse forgalmazóját a további információkért."; } }
        public string SelectLicensesToRelinquish { get { return "Válassza ki a visszaadandó engedélyeket"; } }
        public string SelectSubscriptionsToRelinquish { get { return "Jelölje ki a visszaadandó előfizetéseket"; } }
        public string NoLicensesAreAbleToBeRelinquishedViaTIM { get { return "Az engedélyek nem adhatók vissza a Installation Manager-en keresztül"; } }
        public string NoSubscriptionsAreAbleToBeRelinquishedViaTIM { get { return "Nem lehetséges előfizetéseket visszaadni a Telepítéskezelőn keresztül"; } }
        public string GettingListOfLicenses { get { return "Engedélyek listájának betöltése..."; } }
        public string UninstallingProduct { get { return "{0} eltávolítása folyamatban..."; } }
        public string RelinquishingLicenses { get { return "Engedélyek visszaadása folyamatban..."; } }
        public string RelinquishingSubscriptions { get { return "Előfizetések visszaadása...."; } }
        public string UninstallingPreviousVersionOfProduct { get { return "{0} korábbi verziójának eltávolítása..."; } }
        public string RelinquishLicenses { get { return "Engedélyek visszaadása"; } }
        public string RelinquishSubscription { get { return "Előfizetés visszaadása"; } }
        public string UnableToRelinquishLicenses { get { return "Lehetetlen az engedélyek visszaadása. Kérjük, keresse a Brimeto támogatást."; } }
        /// <summary>
        /// {0} is the backup folder and is wrapped in escaped double quotes, so the path shows
        /// inside quotation marks. GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation
        /// is the variant without the backup sentence and without any argument.
        /// </summary>
        public string YouAreAboutToRelinquishLicensesForThisDeviceConfirmation { get { return "Ehhez az eszközhöz tartozó engedélyeket kíván visszaadni.  "
                + "Ezen az eszközön nem tud a továbbiakban szoftvert futtatni.  A Brimeto Data mappában lévő "
                + "minden adat biztonsági másolata a(z) \"{0}\" mappába kerül, később onnan másik eszközre telepítheti.\r\n\r\n"
                + "Folytatja?"; } }
        public string GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation { get { return "Ön ehhez az eszközhöz licenszek visszaadását "
                + "kezdte el.  Ezen az eszközön ezt a szoftvert nem tudja majd futtatni.  \r\n\r\n"
                + "Folytatja?"; } }
        /// <summary>
        /// The subscription counterpart of the relinquish confirmation. It has no format items and
        /// ends with a question after a blank line.
        /// </summary>
        public string YouAreAboutToRelinquishSubscriptionsForThisDeviceConfirmation { get { return "Ehhez az eszközhöz tartozó előfizetéseket kíván visszaadni.  "
                + "Ezen eszközön nem tudja majd ezeket az előfizetéseket használni.  \r\n\r\n"
                + "Kívánja folytatni?"; } }
        /// <summary>
        /// {0} carries the suffix -ből, so the application name is passed uninflected.
        /// </summary>
        public string DoYouWantToExitApplication { get { return "Kilép {0}-ből?"; } }
        #endregion
        #region NewSoftkeys
        public string DownloadUpdates { get { return "Frissítések letöltése"; } }
        public string InstallUpdates { get { return "Telepítse a frissítéseket"; } }
        public string TrySoftware { get { return "Próba szoftver"; } }
        public string AssignLicenses { get { return "Engedélyek hozzárendelése"; } }
        public string DeviceInformation { get { return "Eszköz adatai"; } }
        public string UpgradeOptions { get { return "Frissítési lehetőségek"; } }
        public string COMPortSelection { get { return "COM csatlakozó kiválasztása"; } }
        /// <summary>
        /// Describes a choice of serial port. The port names themselves come from the caller, since
        /// none is embedded here.
        /// </summary>
        public string SelectPCSerialPort { get { return "Válassza ki az eszközhöz csatlakoztatott PC soros csatlakozót"; } }
        public string AvailableConnectionPorts { get { return "Rendelkezésre álló kapcsolati csatlakozók"; } }
        public string ReceiverReleaseNotes { get { return "Vevő kibocsátási megjegyzései"; } }
        public string Select { get { return "Válasszon"; } }
        #endregion
        #region NewProperties
        public string WarrantyDetails { get { return "Szavatosság adatai"; } }
        public string FirmwareMaintenanceExpiry { get { return "Firmware karbantartás lejárata"; } }
        public string HardwareWarrantyExpiry { get { return "Hardver szavatosság lejárata"; } }
        public string NotActivated { get { return "Nem kapcsolt be"; } }
        public string DeviceProperties { get { return "Eszköz tulajdonságai"; } }
        public string Brand { get { return "Márka"; } }
        public string ReceiverType { get { return "Vevő típus"; } }
        public string Model { get { return "Modell"; } }
        public string FirmwareVersion { get { return "Firmware verzió"; } }
        /// <summary>
        /// Caption for a field that shows a version value. The value is not part of the string.
        /// </summary>
        public string DowngradeLimit { get { return "Alsó szint határa"; } }
        public string HardwareVersion { get { return "Hardver verzió"; } }
        public string MonitorVersion { get { return "Képernyő verziója"; } }
        public string PCBSerialNumber { get { return "PCB sorozatszáma"; } }
        public string IMEISerialNumber { get { return "IMEI sorozatszám"; } }
        public string BluetoothModel { get { return "Bluetooth modellje"; } }
        public string BluetoothHardwareFirmwareRevision { get { return "Bluetooth hardver / firmware verziója"; } }
        public string RadioConfigurationTitle { get { return "Rádió konfigurálás"; } }
        public string RadioClass { get { return "Osztály"; } }
        public string CountryCode { get { return "Országhívó kód"; } }
        public string ChannelSpacing { get { return "Csatorna távolság"; } }
        public string Frequency { get { return "Frekvencia"; } }
        /// <summary>
        /// The same text quoted inside DeviceNotLicensedShowAllProducts.
        /// </summary>
        public string ShowAll { get { return "Összes mutatása"; } }
        #endregion
        public string GettingListOfUpgradeOptions { get { return "Frissítési lehetőségek listájának lekérdezése folyamatban..."; } }
        public string GettingListOfUnassignedLicenses { get { return "Jelöletlen licencek listájának lekérdezése folyamatban..."; } }
        public string NotApplicableAbbrev { get { return "Nem alkalmazható"; } }
        #region ReceiverErrorMessages
        /// <summary>
        /// Starts the receiver messages: captions, results and progress texts. None in this region
        /// takes a format item, so each can be shown directly without string.Format.
        /// </summary>
        public string MaxRadioTransmitPower { get { return "Max. rádió adásteljesítmény"; } }
        public string OperationSuccess { get { return "A művelet sikeresen befejeződött."; } }
        public string OperationAborted { get { return "Művelet megszakítva"; } }
        public string OperationTimedOut { get { return "Művelet ideje lejárt"; } }
        public string ConnectingToDeviceFailed { get { return "Nem sikerült az eszközhöz csatlakozni."; } }
        public string TheConnectedDeviceIsNotSupported { get { return "A csatlakoztatott eszköz nem támogatott."; } }
        public string HWAndFWMismatch { get { return "A választott firmware nem felel meg a csatlakoztatott vevőkészülék hardverének."; } }
        public string FirmwareDowngradeLimit { get { return "A firmware nem tölthető a vevőkészülékbe az előző verziók korlátozása miatt."; } }
        public string FirmwareWarrantyExpired { get { return "A firmware nem tölthető a vevőkészülékbe, mert a szavatosság lejárt."; } }
        public string OpenFWFileFailed { get { return "A megadott firmware nem nyitható meg."; } }
        public string FirmwareAlreadyInstalled { get { return "A firmware nem tölthető a vevőkészülékbe, mert már telepítve van."; } }
        public string FirmwareInvalidOrCorrupted { get { return "A firmware állomány érvénytelen, vagy sérült."; } }
        public string ReceiverCommunicationError { get { return "Kommunikációs hiba lépett fel a vevőkészülékkel."; } }
        public string ReceiverMissingSerialNumber { get { return "A csatlakoztatott vevőnek nincs sorszáma."; } }
        public string ReceiverIsInMonitorMode { get { return "A vevőkészülék monitor módban van."; } }
        public string ReceiverRejectedOptionKey { get { return "A vevőkészülék elutasította a választott kulcsot."; } }
        public string CannotOpenRadioConfigurationFile { get { return "Rádió konfigurációs állomány nem nyitható meg."; } }
        public string RadioConfigurationInsideReceiverIsCorrupted { get { return "A vevőkészülékben található rádió konfiguráció elromlott."; } }
        public string InvalidRadioConfigFile { get { return "A rádió konfigurációs állománya érvénytelen, vagy sérült."; } }
        public string InvalidChannelSpacing { get { return "A konfigurációs fájlban meghatározott csatorna távolság érvénytelen."; } }
        public string InvalidCountryCode { get { return "A konfigurációs fájlban meghatározott országhívó kód érvénytelen."; } }
        public string UHFTransmitDisabled { get { return "A rádió UHF adás-lehetősége nincs bekapcsolva."; } }
        public string WrongRadioType { get { return "A rádió nem konfigurálható, mert a rádió típusa helytelen."; } }
        public string BandLimitViolation { get { return "A rádió konfigurációs állományában meghatározott sávhatár téves."; } }
        public string ChannelSpacingViolation { get { return "A konfigurációs álolományban meghatározott csatornahely téves."; } }
        public string WrongFrequencyInConfigFile { get { return "A konfigurációs állományban a frekvencia (frekvenciák) meghatározása helytelen."; } }
        /// <summary>
        /// Two pieces joined with +. The second starts with a space so "fájlban" and
        /// "meghatározott" stay separate.
        /// </summary>
        public string SerialNumbersMismatch { get { return "A konfigurációs fájlban"
                + " meghatározott sorszám nem egyezik a csatlakoztatott eszközzel."; } }
        public string NoReceiverRadioInstalled { get { return "A csatlakoztatott eszköznél nincsen érzékelhető rádió modul."; } }
        public string EnsureRadioIsTurnedOn { get { return "A rádiót feltétlenül kapcsolja be."; } }
        public string FailedToResetReceiverRadioFrequencyTable { get { return "A csatlakoztatott eszközre érvényes frekvenciatáblázat visszaállítása sikertelen."; } }
        public string FailedToSetReceiverFrequency { get { return "Az eszközön sikertelen a rádiófrekvencia beállítása."; } }
        public string FailedToSetReceiverCountryCode { get { return "A csatlakoztatott eszközre érvényes országhívó kód beállítása sikertelen."; } }
        public string FailedToSetRadioFrequencyBandLimit { get { return "Az eszközre érvényes minimum vagy maximum rádiófrekvencia beállítása sikertelen."; } }
        public string FailedToSetRadioChannelSpacing { get { return "Az eszközre érvényes rádiócsatorna távolság beállítása sikertelen."; } }
        public string FailedToSetRadioNetworkId { get { return "Az eszközre érvényes hálózati azonosító beállítása sikertelen."; } }
        public string WrongReceiverTypeInOptionKey { get { return "Az opció gombba kódolt vevőkészülék típus nem egyezik a csatlakoztatott eszköz típusával."; } }
        public string WrongOptionKey { get { return "Az opció gomb téves, vagy rossz."; } }
        public string OpenSerialPortFailed { get { return "A kommunikációs csatlakozó nem nyitható meg."; } }
        public string FailedToOpenRadioConnection { get { return "A kommunikáció lehetetlen a vevőkészüléken található rádió modullal."; } }
        public string FailedToReadRadioConfiguration { get { return "A rádió beállításai nem hívhatók le a vevőkészülékről."; } }
        public string FailedToTurnOffTheRadio { get { return "A rádiót nem lehetett kikapcsolni."; } }
        public string FailedToTurnOnTheRadio { get { return "A rádió bekapcsolása sikertelen"; } }
        public string RadioFirmwareAutoSynchronizationFailed { get { return "A rádió firmware automatikus szinkronizálás sikertelen."; } }
        public string RadioFirmwareOutOfSynchronizationWithGNSSFirmware { get { return "A rádió firmware nincsen szinkronban a GNSS firmware-ével."; } }
        /// <summary>
        /// The five-minute wait is fixed in the literal. The message joins four pieces into one
        /// paragraph with no line breaks.
        /// </summary>
        public string RebootReceiverAndLeavePowerOnForFiveMinutes { get { return "Kérem, indítsa újra a vevőkészüléket, "
                + "és hagyja áram alatt öt percig a rádió használata előtt. Előfordulhat, hogy "
                + "a telepítő kezelőt futtatnia kell ahhoz, hogy bármilyen frissített rádió beállítás érvényes "
                + "legyen a vevőkészülékre."; } }
        public string FailedToRetrieveRadioPowerLevel { get { return "A rádió modul energiaszintje nem kérdezhető le."; } }
        public string FailedToSetRadioPowerLevel { get { return "A rádió modul energiaszintje nem állítható be."; } }
        public string EstablishingCommunicationWithReceiver { get { return "Kapcsolódás folyamatban a csatlakoztatott GNSS eszközhöz..."; } }
        public string RetrievingReceiverSystemInformation { get { return "A vevőkészülék rendszerinformációjának lehívása folyamatban..."; } }
        public string ValidatingReceiverFirmware { get { return "Vevőkészülék firmware érvényesítése..."; } }
        public string UploadingFirmwareToReceiver { get { return "Firmware feltöltés a vevőkészülékbe..."; } }
        public string SwappingFirmwareInFlash { get { return "Firmware cseréje a flash memóriában..."; } }
        public string RebootingReceiver { get { return "Vevőkészülék újraindítása..."; } }
        public string ErasingFlashMemory { get { return "Flash memória törlése..."; } }
        /// <summary>
        /// Reports completion and announces the reboot in one text, so no separate
        /// RebootingReceiver step is needed to tell the user the receiver is restarting.
        /// </summary>
        public string FirmwareUploadCompleted { get { return "Firmware feltöltés befejeződött. Vevőkészülék újraindítása..."; } }
        public string UpdatingReceiverOptions { get { return "Vevőkészülék lehetőségeinek frissítése..."; } }
        public string UpdatingReceiverWarranty { get { return "Vevőkészülék szavatossságának frissítése folyamatban..."; } }
        public string UpdatingRadioConfiguration { get { return "Rádió konfiguráció frissítése..."; } }
        public string UpdatingRadioConfigCompleted { get { return "A rádió konfigurációs frissítése befejeződött."; } }
        public string UpdatingOptionCompleted { get { return "Vevőkészülék választott tulajdonságának frissítése befejeződött."; } }
        public string RetrievingSysInfoCompleted { get { return "A vevőkészülék rendszerinformációjának lehívása befejeződött."; } }
        /// <summary>
        /// UploadingFirmware and the three texts after it share the "Firmware feltöltés" prefix.
        /// The Copying, Erasing and Formatting variants add the current phase after " - ".
        /// </summary>
        public string UploadingFirmware { get { return "Firmware feltöltés..."; } }
        public string UploadingFirmwareCopyingData { get { return "Firmware feltöltés - Adatok másolása..."; } }
        public string UploadingFirmwareErasingData { get { return "Firmware feltöltés - Adatok törlése..."; } }
        public string UploadingFirmwareFormattingData { get { return "Firmware feltöltés - Adatok formázása..."; } }
        public string UploadingFirmwareFailed { get { return "Firmware feltöltés - Firmware feltöltés sikertelen."; } }
        public string SwitchingBaudRate { get { return "Adatátviteli sebesség kapcsolása.."; } }
        public string RetrievingRadioConfiguration { get { return "Rádió konfigurációs információk letöltése folyamatban..."; } }
        public string RetrievingRadioConfigurationCompleted { get { return "A rádió konfigurációs adatai letöltve."; } }
        public string RadioFirmwareAutoSynchronizationInProgress { get { return "A rádió firmware automatikus szinkronizálás folyamatban..."; } }
        public string RadioFirmwareAutoSynchronizationCompleted { get { return "A rádió firmware automatikus szinkronizálás befejeződött"; } }
        #endregion
        public string PleaseUpdateOS { get { return "Menjen a Brimeto honlapjára, és töltsön le OS frissítést."; } }
        /// <summary>
        /// A fixed explanatory paragraph with no format items, shown before the device-specific
        /// texts below.
        /// </summary>
        public string MicrosoftDepricateSHA1InFavorOfSHA2
        { get { return "A Microsoft a Tanúsító hatóságoknak (CAs) bejelentett egy irányelvet, amely beszünteti "
                + "az SHA1 algoritmus használatát az SSL-ben és a kódaláíró tanúsítványokban, és a "
                + "jövőben az SHA2-t fogja használni."; } }
        /// <summary>
        /// {0} names the device and carries the -n suffix. The two sentences are separated by two
        /// spaces inside the literal.
        /// </summary>
        public string UnfortunatelyDeviceOnlySupportsSHA1
        { get { return "Sajnos a(z) {0}-n található operációs rendszer csak az SHA-1 biztonsági "
                + "algoritmust támogatja.  Ez azt jelenti, hogy nem tudunk biztonságos módot "
                + "nyújtani ahhoz, hogy ezek az eszközök a kiszolgálóinkkal kommunikáljanak."; } }
        public string BrimetoTakesSecurityOfCommunicationsSeriously { get { return "A Brimeto az Ön kommunikációjának és "
                + "adatainak a biztonságát nagyon komolyan veszi. 2016. július 7-ét követően a továbbiakban nem áll "
                + "módunkban az AccessSync vagy az Equipment Manager alkalmazást támogatni a(z) {0}-n.  "
                + "Ez azt is jelenti, hogy a biztonságos kapcsolaton keresztül eljuttatott oldalak nem "
                + "fognak megjelenni az Internet Explorerben."; } }
        public string WarningSSLSecurityCertificatesWillExpire { get { return "Vigyázat: Az SSL biztonsági tanúsítványok 2016. július 7-én lejárnak"; } }
        /// <summary>
        /// Takes {0} as the device and {1} as the installed operating-system version: ("Alpha",
        /// "6.1") gives "Az Ön Alpha-re jelenleg telepített operációs rendszer 6.1 verziójú."
        /// </summary>
        public string YourDeviceCurrentlyHasOperatingSystemVersionInstalled { get { return "Az Ön {0}-re jelenleg telepített operációs rendszer {1} verziójú."; } }
        /// <summary>
        /// {0} is the device and {1} the recommended version. ("Alpha", "6.5") gives "Javasoljuk,
        /// hogy frissítse Alpha operációs rendszerét 6.5, vagy későbbi verzióra."
        /// </summary>
        public string WeRecommendYouUpdateYouDeviceOperatingSystem { get { return "Javasoljuk, hogy frissítse {0} operációs rendszerét {1}, vagy későbbi verzióra."; } }
        /// <summary>
        /// {0} is a version number, placed after a(z) so either article form reads correctly.
        /// </summary>
        public string VersionAddsSupportForSHA2 { get { return "A(z) {0} verzió támogatást nyújt az SHA-2/SHA-256 algoritmussal aláírt SSL-tanúsítványokhoz."; } }
        public string IndustryOlderVersionSHA1Insecure { get { return "A korábbi iparági verzió (SHA-1) védtelennek bizonyult, és a műholdas csatlakozást biztosító eszközök támogatása "
                + "2016. július 7-ével lejár."; } }
        public string ApplicationsWillStopWorking { get { return "Az olyan alkalmazások működése, mint az AccessSync (HozzáférésSzinkronizálás) és az Equipment Manager (Berendezéskezelő), "
                + "valamint a biztonságos webhelyek elérése az Internet Explorer programon keresztül, le fog állni, ha "
                + "az operációs rendszert nem frissítik."; } }
        public string ToAvoidIssuesUpdateASAP { get { return "Ahhoz, hogy elkerülje az eszköze csatlakozási hibáit, ezt a frissítést a lehető leghamarabb ajánlatos érvényesíteni."; } }
        /// <summary>
        /// The quoted "További információk" names a button. MoreInformation returns "További
        /// adatok", so the wording here is not the same as that caption.
        /// </summary>
        public string ClickMoreInformationForInstructionsOnInstallNewerOS { get { return "Kattintson a \"További információk\" lehetőségre, amelyből megtudhatja, hogyan kell telepíteni az operációs rendszer újabb verzióját."; } }
        public string IAgree { get { return "Elfogadom"; } }

        #region ICPSHA2
        /// <summary>
        /// {0} takes the product name. No other argument is needed because 32-bit Windows is
        /// written into the text.
        /// </summary>
        public string ThisVersionIsNotSupportedOn32BitWindows { get { return "A {0} verziója nem támogatott 32 bit-es Windows operációs rendszeren."; } }
        #endregion
        #region SX10
        public string TechnicalAssuranceExpiry { get { return "Műszaki garancia lejárata"; } }
        public string AccidentalDamageExpiry { get { return "Váratlan  kár lejárata"; } }
        public string UnableToSetHardwareWarrantyDate { get { return "A hardver garanciális dátuma nem állítható be"; } }
        public string UnableToSetNextServiceDate { get { return "Következő szerviz dátuma nem állítható be"; } }
        public string UnableToUpdateFirmware { get { return "Firmware nem frissíthető"; } }
        public string BatteryStatusOk { get { return "Telepállapot rendben"; } }
        public string BatteryLevel { get { return "Teleptöltöttség"; } }
        public string NextServiceDate { get { return "Következő szerviz dátuma"; } }
        /// <summary>
        /// A fixed message asking for a battery swap. It does not include the current charge, which
        /// BatteryLevel or BatteryPercent can show instead.
        /// </summary>
        public string BatteryLevelTooLowToInstallFirmware { get { return "A teleptöltöttség túl alacsony a firmware telepítéséhez. Cseréljen telepet és próbálja újra."; } }
        /// <summary>
        /// Tells the user that a second install pass will be needed after the firmware update. The
        /// question follows a blank line.
        /// </summary>
        public string ConfiguringThisReceiverRequiresTwoIterations { get { return "Ezen vevőkészülék konfigurálásához két ismétlés szükséges.  A firmware frissítése után az "
                + "újbóli telepítést kell választani.\r\n\r\n"
                + "Folytatja?"; } }
        public string UnsupportedInstrument { get { return "Nem támogatott műszer"; } }
        public string NoInstrumentDetected { get { return "Nem érzékelhető műszer"; } }
        public string UnableToApplyOptionKeyToSXSeriesInstrument { get { return "A beállítás gomb nem alkalmazható az SX sorozatú műszerre"; } }
        public string ErrorCheckingOptions { get { return "Hibakeresési beállítások"; } }
        #endregion
        #region XN10
        /// <summary>
        /// Status text for a refused cancel. TheInstrumentIsCurrentlyBusy is its companion and also
        /// has no arguments.
        /// </summary>
        public string CancelIsNotPermittedAtThisTime { get { return "Most nem engedélyezett a visszavonás"; } }
        public string TheInstrumentIsCurrentlyBusy { get { return "A műszer most foglalt"; } }
        #endregion
        #region XN20
        public string BrimetoScanningTotalStation { get { return "Brimeto a teljes állomást szkenneli"; } }
        public string TotalStation { get { return "Mérőállomás"; } }
        public string ConnectDevice { get { return "Készülékcsatlakoztatás"; } }
        /// <summary>
        /// Returns the same text as IMCurrentlySupportsFirmwareUpdateOfFollowingDevices. Both end
        /// with a colon for a device list the caller supplies.
        /// </summary>
        public string IMCurrentlySupportsUpdateOfOptionsOfFollowingDevices { get { return "Telepítésvarázsló most a firmware következő eszközökre történő frissítését támogatja:"; } }
        public string IMCurrentlySupportsFullUpdateOfFollowingDevices { get { return "Tepepítésvarázsló most a következő eszközökre való firmware frissítését és beállításait támogatja:"; } }
        public string IMCurrentlySupportsFirmwareUpdateOfFollowingDevices { get { return "Telepítésvarázsló most a firmware következő eszközökre történő frissítését támogatja:"; } }
        public string ToDownloadDeviceFirmwareForLaterUse { get { return "Megjegyzés: A firmware letöltéséért  későbbi használatra, kattintson a jobb felső letöltés gombra."; } }
        public string ConnectingToSXSeriesInstrument { get { return "Kapcsolódás SX sorozatú műszerhez..."; } }
        public string InstrumentName { get { return "A műszer neve"; } }
        public string UpdatingNextSeriveDate { get { return "Következő szerviz dátuma frissül..."; } }
        public string UpdatingHardwareWarrantyDate { get { return "Hardver garanciális dátumának frissítése..."; } }
        public string UpdatingInstrumentOptions { get { return "A műszer beállításainak frissítése..."; } }
        public string SearchingForInstrument { get { return "Műszer keresése..."; } }
        public string ConnectedToInstrument { get { return "Műszerhez kapcsolódik"; } }
        public string Started { get { return "Indítva"; } }
        public string Canceling { get { return "Visszavonás..."; } }
        public string UpdatingFirmware { get { return "Firmware frissítése..."; } }
        /// <summary>
        /// The items are written in reverse order, so the second argument prints first.
        /// string.Format(UpdatingFirmwareStep, 5, 2) gives "Firmware frissítése- 2 / 5 lépés...",
        /// and a caller passing only one argument gets a FormatException.
        /// </summary>
        public string UpdatingFirmwareStep { get { return "Firmware frissítése- {1} / {0} lépés..."; } }
        public string InternalRadio { get { return "Belsö rádió"; } }
        public string NetworkID { get { return "Rádiószolgáltató megnevezése"; } }
        /// <summary>
        /// The doubled ampersand is part of the literal. A control that treats &amp; as an
        /// access-key marker shows it as a single &amp;, while a plain text display shows both
        /// characters.
        /// </summary>
        public string OpticalAndScanning { get { return "Optikai && Szkennelés"; } }
        public string CheckingForUpdatedDeviceDrivers { get { return "Frissített eszközmeghajtók keresése..."; } }
        public string MadeInChina { get { return "Kínában gyártották"; } }
        #endregion
        #region AcceptCACert
        public string LicenseAgreement { get { return "Lincencmegállapodás"; } }
        public string PleaseReviewLicenseTermsBeforeInstalling { get { return "Telepítés előtt, kérjük, nézze át a licencfeltételeket"; } }
        public string IAcceptTermsOfLicenseAgreement { get { return "Elfogadom a Licencmegállapodás feltételeit"; } }
        /// <summary>
        /// Caption with a parenthesised plural ending, so it reads for one certificate or many.
        /// </summary>
        public string Certificates { get { return "Tanúsítvány(ok)"; } }
        #endregion
        #region CertificateInstall
        public string InstallingFirmware { get { return "Firmware telepítése..."; } }
        public string UnableToApplyOptionKeyToInstrument { get { return "A beállításkulcs nem érvényesíthető a műszerre"; } }
        public string UnableToSetVariableOnInstrument { get { return "A változó nem állítható be a műszeren"; } }
        public string InstrumentCommunicationsDriverNotInstalled { get { return "Műszer kommunikációs meghajtója nincs telepítve"; } }
        public string Disconnecting { get { return "Szétkapcsolás"; } }
        public string InstallingOptions { get { return "Beállítások telepítése..."; } }
        public string CheckingOptions { get { return "Beállítások keresése...6"; } }
        public string SelectFolderToDownloadCertificateFilesTo { get { return "Jelölje ki a tanúsítvány(ok) letöltési mappáját"; } }
        public string InvalidTermedLicenseCannotBeAppliedToTheDevice { get { return "Érvénytelen határidejű licenc nem érvényesíthető az eszközre."; } }
        public string ProblemSettingInstallDate { get { return "A telepített dátum beállításával probléma lépett fel."; } }
        public string ConnectingToInstrument { get { return "Csatlakozás a műszerhez..."; } }
        public string ConfigurationState { get { return "Konfigurációs állapot"; } }
        public string HorizontalAngularAccuracy { get { return "Vízszintes szögpontosság"; } }
        public string VerticalAngularAccuracy { get { return "Függőleges szögpontosság"; } }
        /// <summary>
        /// {0} is the serial number, placed before "sorszámhoz".
        /// ErrorDownloadingConfigurationCertificate, ErrorDownloadingServiceCertificate and
        /// NoCertificatesAreAvailableForSerialNumber use the same slot.
        /// </summary>
        public string UnableToGenerateCertificateNoConfigurationApplied { get { return "Nem hozható létre tanúsítvány a {0} sorszámhoz, mert nincs az eszközre érvényes konfiguráció."; } }
        public string SerialNumberIsLicensedForADifferentConfiguration { get { return "A {0} sorszám licence másik olyan konfigurációra érvényes, amelyet az eszközre már érvényesítettek. e.\r\n\r\nFolytatja és a műszerre már konfigurációra érvényesített tanúsítványt létrehozza?"; } }
        public string CheckingForConfigurationCertificate { get { return "Konfigurációs tanúsítvány keresése..."; } }
        public string CheckingForServiceCertificate { get { return "Karbantartási tanúsítvány keresése..."; } }
        public string ErrorDownloadingConfigurationCertificate { get { return "A  {0} sorszámhoz tartozó konfigurációs tanúsítvány letöltésekor hiba lépett fel"; } }
        public string ErrorDownloadingServiceCertificate { get { return "A  {0} sorszámhoz tartozó karbantartási tanúsítvány letöltésekor hiba lépett fel"; } }
        public string NoCertificatesAreAvailableForSerialNumber { get { return "A {0} sorszámhoz nincsenek elérhető tanúsítványok"; } }
        public string Configured { get { return "Konfigurálva"; } }
        public string NotConfigured { get { return "Nincs konfigurálva"; } }
        public string SoftkeyUninstall { get { return "Törlés"; } }
        #endregion

        /// <summary>
        /// {0} is the minimum firmware version and comes last, just before the final full stop.
        /// </summary>
        public string FirmwareTooOldToSupportSubscriptionLicenses { get { return "A firmware túl régi, hogy támogassa az előfizetési licenceket.  "
                + "A szükséges minimális  firmware verzió {0}."; } }
        public string ANewerFirmwareVersionIsRequiredToBeInstalled { get { return "Újabb firmware-verzió telepítése szükséges.\r\n\\r\\"
                + "Kérjük, jelöljön ki és telepítsen újabb verziót! Ha a programozott visszalépési korlátnál korábbi verziót próbál telepíteni, a vevő Monitor módba kerül.\r\n\r\n\r\n"
                + "Kérjük, lépjen kapcsolatba hivatalos viszonteladójával, ha a garancia lejárt,"
                    + " és nem áll rendelkezésre újabb firmware-verzió a telepítéshez."; } }
        public string ANewerFirmwareVersionIsRequiredToBeInstalledOnTheDevice { get { return "Egy újabb firmware-verziót kell telepíteni a(z) {0}készülékre."; } }
        public string EM130RadioModule { get { return "EM130 rádiómodul"; } }
        /// <summary>
        /// The one-minute estimate is fixed in the literal. The message asks the user to wait and
        /// has no arguments.
        /// </summary>
        public string ResettingReceiverToFactoryDefault { get { return "A vevőkészülék visszaállítása alapértelmezett értékekre. Ez akár 1 percig "
                + "eltarthat a befejeződésig. Kérjük, várjon..."; } }
        public string ApplyingRadioConfiguration { get { return "Rádiókonfiguráció érvényesítése..."; } }
        public string UnableToApplyRadioConfigurationToDevice { get { return "A rádiókonfiguráció nem alkalmazható az eszközre"; } }

        public string UnableToReadInformationFromInstrument { get { return "Információ olvasása a műszerről sikertelen"; } }
        public string DisconnectedFromInstrument { get { return "Lekapcsolt a műszerről"; } }
        public string RetrievingSystemInformationFromInstrument { get { return "Rendszerinformációk lekérése a műszerről folyamatban..."; } }
        public string ConnectingToDevice { get { return "Csatlakozás az eszközhöz..."; } }
        /// <summary>
        /// A general device version of the firmware warning, with the same opening as the
        /// series-specific texts above and a closing question.
        /// </summary>
        public string UpdateDeviceFirmwareWarningMessage { get { return "A firmware frissítését kezdi. Kérjük, a frissítés alatt ne kapcsolja ki vagy ne csatlakoztassa le a készüléket.\r\n\r\n"
                + "Kívánja folytatni?"; } }
        public string RetrievingDeviceInformation { get { return "Eszközinformáció lekérése folyamatban..."; } }
        public string FailedToSetTheDefaultSettings { get { return "Sikertelen az alapértelmezések beállítása az eredeti profilban."; } }
        public string ValidatingDeviceFirmware { get { return "Eszköz firmware-ének érvényesítése..."; } }

        /// <summary>
        /// Captions for the accessory and RTX status rows. RTXActive and RTXExpired return single
        /// words meant to sit beside the RTXStatus label.
        /// </summary>
        public string Radio { get { return "Rádió"; } }
        public string Accessories { get { return "Tartozékok"; } }
        public string RTXStatus { get { return "RTX Státusz"; } }
        public string RTXActive { get { return "Aktív"; } }
        public string RTXExpired { get { return "Lejárt"; } }

        /// <summary>
        /// Caption for the licence expiry field. The date itself is supplied separately.
        /// </summary>
        public string LicenseExpiryDate { get { return "Engedély lejárati dátuma"; } }
    }
}
