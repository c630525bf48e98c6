namespace Brimeto.InstallManager.Installer {
    using System;
    
    
    internal class LocalisedTranslationManager {
        public string Yes {
            get {
                return "Áno";
            }
        }
        
        public string No {
            get {
                return "Nie";
            }
        }
        
        public string SoftkeyCancel {
            get {
                return "Zrušiť";
            }
        }
        
        public string SoftkeyClose {
            get {
                return "Zavrieť";
            }
        }
        
        public string SoftkeyFinish {
            get {
                return "Skončiť";
            }
        }
        
        public string SoftkeyOk {
            get {
                return "OK";
            }
        }
        
        public string Error {
            get {
                return "Chyba";
            }
        }
        
        public string UnknownError {
            get {
                return "Neznáma chyba";
            }
        }
        
        public string Offline {
            get {
                return "Offline";
            }
        }
        
        public string TranslatedLanguage {
            get {
                return "Slovakian";
            }
        }
        
        public string TranslatedLanguageEnglishName {
            get {
                return "Slovakian";
            }
        }
        
        public string TranslatedCulture {
            get {
                return "sk";
            }
        }
        
        public string AppHasEncounteredAnError {
            get {
                return "{0} zaznamenala chybu.{1}Pošlite e-mailom súbor \'{0}.log\' svojmu zástupcovi Brimeto spolu s popisom udalostí, ktoré viedli k tejto chybe.";
            }
        }
        
        public string ApplicationsWillBeUninstalled {
            get {
                return "Nasledujúce aplikácie budú odinštalované pred pokračovaním inštalácie softvéru";
            }
        }
        
        public string BatteryPercent {
            get {
                return "Batéria {0} %";
            }
        }
        
        public string Browse {
            get {
                return "Prehľadávať...";
            }
        }
        
        public string Completed {
            get {
                return "Dokončené.";
            }
        }
        
        public string ComputerRestartRequired {
            get {
                return "Je potrebný reštart počítača";
            }
        }
        
        public string ConnectedToNonSupportedDevice {
            get {
                return "Pripojené k nepodporovanému zariadeniu.";
            }
        }
        
        public string ConvertingFiles {
            get {
                return "Konvertujú sa súbory...";
            }
        }
        
        public string CopyingDataFilesFromDevice {
            get {
                return "Kopírujú sa údaje zo zariadenia...";
            }
        }
        
        public string CopyingDataFilesToDevice {
            get {
                return "Kopírujú sa údaje do zariadenia...";
            }
        }
        
        public string CopyingToDevice {
            get {
                return "Kopíruje sa do zariadenia...";
            }
        }
        
        public string CreateCustomDataFolder {
            get {
                return "Vytvoriť vlastný priečinok s údajmi";
            }
        }
        
        public string CreateFolder {
            get {
                return "Vytvoriť adresár";
            }
        }
        
        public string CustomDataFolderInformation {
            get {
                return "Vytvorte priečinok obsahujúci vlastné súbory s údajmi, ktoré majú byť prenesené do riadiacej jednotky v rámci inštalácie softvéru, aktualizácie, alebo inej akcie podľa potreby.\r\n\r\nNastavte, či budú súbory prenesené a z ktorého adresára(ov), pomocou položky \"Vlastné priečinky s údajmi na nahranie\" v záložke \"Inštalácia balíka\".";
            }
        }
        
        public string DeletingDataFilesOnDevice {
            get {
                return "Odstraňujú sa súbory zo zariadenia...";
            }
        }
        
        public string DowngradeInstructions {
            get {
                return "{0} verzia {1} je pripravená na inštaláciu.\r\n\r\nA novšia verzia {0} je už nainštalovaná a musí byť odinštalovaná skôr ako budete pokračovať.\r\n\r\nStlačte \'Viac informácií\' pre inštrukcie ohľadom nainštalovania staršej verzie softvéru.";
            }
        }
        
        public string ANewerVersionIsAlreadyInstalled {
            get {
                return "A novšia verzia {0} je už nainštalovaná a musí byť odinštalovaná spolu so všetkými jazykovými súbormi skôr ako budete pokračovať.";
            }
        }
        
        public string Domain {
            get {
                return "Doména";
            }
        }
        
        public string DoNotShowDialogAgain {
            get {
                return "Nabudúce toto dialógové okno nezobrazovať";
            }
        }
        
        public string Download {
            get {
                return "Stiahnuť";
            }
        }
        
        public string DownloadComplete {
            get {
                return "Sťahovanie bolo dokončené.";
            }
        }
        
        public string DownloadingInProgress {
            get {
                return "Preberá sa...";
            }
        }
        
        public string DownloadingJobConverters {
            get {
                return "Preberajú sa konvertory úlohy...";
            }
        }
        
        public string DoYouWantToContinue {
            get {
                return "Chcete pokračovať?";
            }
        }
        
        public string EnsuringTAIMUpToDate {
            get {
                return "Kontrola, či je $(ProductFullName) aktuálny.";
            }
        }
        
        public string ExistingVersion1 {
            get {
                return "Existujúca verzia: {0}";
            }
        }
        
        public string FailedToContactUpdatesServer {
            get {
                return "Pripojenie na server s aktualizáciami neúspešné.";
            }
        }
        
        public string FailedToCopyLicenseToDevice {
            get {
                return "Kopírovanie licencie do zariadenia neúspešné.";
            }
        }
        
        public string FailedToCopyBrimetoDataFilesCheckYourSettings {
            get {
                return "Nepodarilo sa skopírovať dátové súbory Brimeto {0}. Skontrolujte nastavenie.";
            }
        }
        
        public string GettingLicenseFile {
            get {
                return "Získava sa licencia pre vaše zariadenie...";
            }
        }
        
        public string GettingListOfAvailableProducts {
            get {
                return "Získava sa zoznam dostupných produktov...";
            }
        }
        
        public string GettingListOfAvailableVersions {
            get {
                return "Získava sa zoznam dostupných verzií..";
            }
        }
        
        public string GettingListOfUpdates {
            get {
                return "Získava sa zoznam aktualizácií zo servera...";
            }
        }
        
        public string GettingServerInformation {
            get {
                return "Získavajú sa údaje zo servera...";
            }
        }
        
        public string InstallationAborted {
            get {
                return "Inštalácia prerušená.";
            }
        }
        
        public string InstallationComplete {
            get {
                return "Inštalácia dokončená.";
            }
        }
        
        public string Installing {
            get {
                return "Inštaluje sa...";
            }
        }
        
        public string InstallingProduct {
            get {
                return "Inštaluje sa $(ProductFullName)...";
            }
        }
        
        public string InvalidSoftwareConfiguration {
            get {
                return "Server vytvoril neplatný súbor s konfiguráciou softvéru pre vaše zariadenie. Obráťte sa na podporu pre Brimeto.";
            }
        }
        
        public string LicenseNotFoundContinueQuestion {
            get {
                return "Licenčný súbor pre toto zariadenie sa nenašiel. Ak vyberiete možnosť pokračovania, budete môcť nainštalovať softvér k zariadeniu, ale toto nebude fungovať správne pokým  zariadenie nebude obsahovať platnú licenciu.";
            }
        }
        
        public string LicenseUnavailable {
            get {
                return "Licencia nie je k dispozícii";
            }
        }
        
        public string LogFile {
            get {
                return "Prihlasovací súbor";
            }
        }
        
        public string MoreInformation {
            get {
                return "Viac informácií";
            }
        }
        
        public string NoSoftwareConfiguration {
            get {
                return "Server nevytvoril súbor s konfiguráciou softvéru pre vaše zariadenie. Obráťte sa na podporu pre Brimeto.";
            }
        }
        
        public string NotConnected {
            get {
                return "Nepripojený";
            }
        }
        
        public string NotInstalled {
            get {
                return "Nenainštalované.";
            }
        }
        
        public string NoUpdatesAvailable {
            get {
                return "Momentálne nie sú k dispozícii žiadne aktualizácie.";
            }
        }
        
        public string NoUpdatesAvailableYourDevice {
            get {
                return "Nie sú k dispozícii žiadne aktualizácie. Zariadenie je aktuálne.";
            }
        }
        
        public string Online {
            get {
                return "Online";
            }
        }
        
        public string Open {
            get {
                return "Otvoriť...";
            }
        }
        
        public string OverwriteExistingFiles {
            get {
                return "Prepísať existujúce súbory";
            }
        }
        
        public string Password {
            get {
                return "Heslo";
            }
        }
        
        public string Product {
            get {
                return "Produkt";
            }
        }
        
        public string ProxyServerRequiresAuthentication {
            get {
                return "Server proxy vyžaduje overenie";
            }
        }
        
        public string ReadyToDownloadFirmware {
            get {
                return "Pripravené na stiahnutie firmvéru $(ProductFullName).\r\nVyberte firmvér, ktorý chcete stiahnuť:";
            }
        }
        
        public string ReadyToInstallSoftware {
            get {
                return "Pripravené na inštaláciu softvéru $(ProductFullName).\r\nVyberte aplikácie, ktoré nainštalovať:";
            }
        }
        
        public string ReadyToInstallFirmware {
            get {
                return "Pripravené na inštaláciu firmvéru $(ProductFullName).\r\nVyberte firmvér, ktorý chcete nainštalovať:";
            }
        }
        
        public string ReadyToInstallLicenses {
            get {
                return "Pripravené na inštaláciu licencií pre $(ProductFullName).\r\nVyberte licencie, ktoré nainštalovať.";
            }
        }
        
        public string ReadyToInstallOptions {
            get {
                return "Pripravené na inštaláciu doplnkov pre $(ProductFullName).\r\nVyberte možnosti inštalácie:";
            }
        }
        
        public string ReleaseNotes {
            get {
                return "Poznámky k vydaniu";
            }
        }
        
        public string ResettingDevice {
            get {
                return "Resetovanie zariadenia.";
            }
        }
        
        public string RestartRequired {
            get {
                return "Na dokončenie tejto inštalácie je potrebný reštart počítača. Kliknutím na {0} reštartujte teraz, prípadne klepnite na {1}, ak chcete počítač reštartovať neskôr.";
            }
        }
        
        public string SelectAppsToInstall {
            get {
                return "Vyberte aplikácie, ktoré nainštalovať.";
            }
        }
        
        public string SelectFolderToDownloadInstallFilesTo {
            get {
                return "Vyberte priečinok, do ktorého chcete stiahnuť inštalačné súbory";
            }
        }
        
        public string SelectingProduct {
            get {
                return "Výber produktu {0}";
            }
        }
        
        public string SelectingVersion {
            get {
                return "Výber verzie...";
            }
        }
        
        public string ServerIsCurrentlyDown {
            get {
                return "Server je momentálne z dôvodu údržby odstavený. Skúste to znova neskôr.";
            }
        }
        
        public string SoftkeyHelp {
            get {
                return "Pomocník";
            }
        }
        
        public string Controller {
            get {
                return "Kontroler";
            }
        }
        
        public string SourceLocation {
            get {
                return "Umiestnenie zdroja";
            }
        }
        
        public string Receiver {
            get {
                return "Prijímač";
            }
        }
        
        public string NewFolder {
            get {
                return "Nový adresár";
            }
        }
        
        public string ThereWasAProblemDownloading {
            get {
                return "Problém pri preberaní aktualizácie. Skontrolujte pripojenie na Internet.";
            }
        }
        
        public string ThereWasAProblemEstablishingTrustedConnection {
            get {
                return "Nedá sa nadviazať dôveryhodné pripojenie k serveru s aktualizáciami. Skontrolujte, či je dátum a čas na zariadení správny.";
            }
        }
        
        public string ThisDeviceNotRegistered {
            get {
                return "Toto zariadenie momentálne nemá zaregistrovanú organizáciu, obráťte sa so žiadosťou o pomoc na miestneho zástupcu Brimeto.";
            }
        }
        
        public string ToInstall1 {
            get {
                return "Nainštalovať: {0}";
            }
        }
        
        public string UnableToDisplayHelp {
            get {
                return "Nie je možné zobraziť Pomocníka";
            }
        }
        
        public string UnableToFindOfflineInstallFiles {
            get {
                return "Nedajú sa nájsť informácie o tomto zariadení. Zaistite, aby sa vytvoril offline balíček pre toto zariadenie.";
            }
        }
        
        public string UnableToRetrieveLicenseFile {
            get {
                return "Nie je možné načítať súbor s licenciou pre vaše zariadenie. Obráťte sa so žiadosťou o pomoc na svojho zástupcu pre Brimeto.";
            }
        }
        
        public string Unavailable {
            get {
                return "Nie je k dispozícii";
            }
        }
        
        public string UninstallApplications {
            get {
                return "Odinštalujte aplikácie";
            }
        }
        
        public string UninstallInstructions {
            get {
                return "Prosím uistite sa, že všetky aplikácie prístroja sú zatvreté, než budete pokračovať. Počas procesu odinštalácie kontrolovať správy z prístroja.";
            }
        }
        
        public string Uninstalling {
            get {
                return "Odinštalovanie...";
            }
        }
        
        public string UpdateCanceled {
            get {
                return "Aktualizácia zrušená.";
            }
        }
        
        public string UpdateOfYourDeviceFailed {
            get {
                return "Aktualizácia zariadenia neúspešná.";
            }
        }
        
        public string Username {
            get {
                return "Užívateľ";
            }
        }
        
        public string WaitingForBrimetoLauncherClose {
            get {
                return "Táto inštalácia nemôže pokračovať, kým nezatvoríte {0}. Čaká sa na ukončenie {0}...";
            }
        }
        
        public string YourDeviceIsUpToDate {
            get {
                return "Vaše zariadenie je aktuálne a pripravené na použitie.";
            }
        }
        
        public string YourDeviceOSTooOldMinimumVersion1 {
            get {
                return "Operačný systém vášho zariadenia je príliš starý. Minimálna verzia je {0}.";
            }
        }
        
        public string YourSoftwareInstalled {
            get {
                return "Váš softvér bol úspešne nainštalovaný, ale regulátor vyžaduje aktivovanie, aby sa získala platná licencia. Obráťte sa na svojho miestneho distribútora Brimeto.";
            }
        }
        
        public string Warning {
            get {
                return "Varovanie";
            }
        }
        
        public string MenuAbout {
            get {
                return "O";
            }
        }
        
        public string AboutProduct {
            get {
                return "O $(ProductFullName)";
            }
        }
        
        public string Version {
            get {
                return "Verzia";
            }
        }
        
        public string ComputerUniqueID {
            get {
                return "Jedinečné ID počítača";
            }
        }
        
        public string SerialNumber {
            get {
                return "Sériové číslo";
            }
        }
        
        public string Computer {
            get {
                return "Počítač";
            }
        }
        
        public string ThirdPartyWindowsComputer {
            get {
                return "Počítač so systémom Windows";
            }
        }
        
        public string Install {
            get {
                return "Nainštalujte";
            }
        }
        
        public string Register {
            get {
                return "Registrácia";
            }
        }
        
        public string LowDeviceDiskSpaceMessage {
            get {
                return "Voľné miesto na disku prístroja je {0}Mb. Odporúčané minimum je {1}Mb.\r\n\r\nIf nie je dostatok voľného miesta v zariadení, niektoré z komponentov sa nemusia nainštalovať a existujúce údaje sa nemusia skopírovať späť do zariadenia..\r\n\r\nChcete napriek tomu pokračovať?";
            }
        }
        
        public string LowHostDiskSpaceWarning {
            get {
                return "Veľmi málo dostupného miesta na disku. Odporúčame mať pri inštalácii aspoň {0} GB voľného miesta.\r\n\r\nChcete pokračovať?";
            }
        }
        
        public string NoLanguageSelectedWarning {
            get {
                return "Nie je zvolený žiadny jazyk. Softvér sa nainštaluje bez akýchkoľvek súborov Pomocníka.\r\n\r\nChcete pokračovať?";
            }
        }
        
        public string IMDataUpgradeTitle {
            get {
                return "Aktualizácia údajov{0}";
            }
        }
        
        public string IMDataUpgradeMessage {
            get {
                return "Aktualizácia pripojeného ovládača z tohto počítača bola prerušená {0}.{1} Chcete aktualizovať a reinštalovať predtým stiahnuté dátové súbory?";
            }
        }
        
        public string File1NotInFileSet {
            get {
                return "Súbor: {0} nie je v množine súborov.";
            }
        }
        
        public string FailedToDownloadFile1 {
            get {
                return "Stiahnutie súboru {0} zlyhalo.";
            }
        }
        
        public string UnableToSetRequestedVersion {
            get {
                return "Nie je možné získať aktualizácie pre požadovanú verziu. Obráťte sa o pomoc na svojho zástupcu Brimeto.";
            }
        }
        
        public string Settings {
            get {
                return "Nastavenia";
            }
        }
        
        public string APreviousDemoVersionIsAlreadyInstalled {
            get {
                return "Predchádzajúca demo verzia {0} je už nainštalovaná. Odporúčame, aby ste ju pred tým, ako budete pokračovať, odinštalovali.";
            }
        }
        
        public string UnableToCreateDemonstration {
            get {
                return "Nie je možné vytvoriť demo ukážku pre {0}.";
            }
        }
        
        public string CreateDemoLicenses {
            get {
                return "Vytvoriť demo licencie";
            }
        }
        
        public string NoDemonstrationsAvailableToClaimForThisDevice {
            get {
                return "K dispozícii nie sú žiadne demo ukážky, ktoré by bolo možné využiť pre toto zariadenie.";
            }
        }
        
        public string ThereIsAlreadyADemoVersionInstalled {
            get {
                return "K dispozícii je už demo verzia {0}.\r\n\r\nChystáte sa nainštalovať licencovanú verziu {0}, preto odporúčame odinštalovať demo verziu skôr, ako budete pokračovať.\r\n\r\nKliknite na \'Odinštalovať\', ak chcete najprv odinštalovať demo verziu softvéru alebo kliknite na \'Ok\' a pokračujte bez odinštalovania.";
            }
        }
        
        public string DowngradeInstructionsWithAutomaticUninstall {
            get {
                return "{0} verzia {1} nemôže byť nainštalovaná.\r\n\r\nNovšia verzia {0} je už nainštalovaná. Skôr, ako budete pokračovať, ju musíte odinštalovať.\r\n\r\nKliknite na \'Odinštalovať\' pre automatické odinštalovanie aktuálneho softvéru.\r\n\r\nVAROVANIE: Dáta v priečinku Brimeto Dáta nebudú upravené pre staršiu verziu, takže nemusia byť kompatibilné s nainštalovanou verziou.";
            }
        }
        
        public string CreateDemo {
            get {
                return "Vytvoriť demo verziu";
            }
        }
        
        public string ThisDeviceIsNotLicensedForProduct {
            get {
                return "Toto zariadenie nie je licencované pre {0}.";
            }
        }
        
        public string IfYouExpectThisDeviceToAlreadyBeLicensedForProductContactBrimetoDistributor {
            get {
                return "Ak očakávate, že toto zariadenie by už malo byť licencované {0}, obráťte sa na svojho distribútora.";
            }
        }
        
        public string IfYouWantToInstallADemonstrationVersionOfProduct {
            get {
                return "Ak chcete nainštalovať demo verziu {0}, použite nižšie uvedené Prihlásenie pre prihlásenie pomocou ID Brimeto. Ak nemáte ID Brimeto, môžete si ho vytvoriť na obrazovke Prihlásiť.";
            }
        }
        
        public string OnceYouAreSignedInYouCanCreateADemoLicense {
            get {
                return "Po prihlásení môžete vytvoriť demo licenciu {0} a nainštalovať softvér {0}.";
            }
        }
        
        public string DemoLicenseOnlySupportsTA201810OrLater {
            get {
                return "Táto demo licencia podporuje iba inštaláciu Brimeto Access 2018.10 alebo novšiu.";
            }
        }
        
        public string DemoLicensesAreFullyFunctional {
            get {
                return "Demo licencie sú plne funkčné a umožňujú pripojenia k prijímačom GNSS a všetkým staniciam počas prvých 30 dní. Po 30 dňoch je možné len „pripojiť“ k simulátoru GNSS a Ručným nástrojom. Môžete uložiť len 30 meraní v úlohe, ale väčšie úlohy vytvorené niekde inde sa dajú otvárať a prezerať.";
            }
        }
        
        public string CreateLicense {
            get {
                return "Vytvoriť licenciu";
            }
        }
        
        public string EnableApplication {
            get {
                return "Povoliť";
            }
        }
        
        public string EnableInstall {
            get {
                return "Povoliť inštaláciu";
            }
        }
        
        public string GettingListOfAdditionalApplications {
            get {
                return "Získava sa zoznam ďalších aplikácií...";
            }
        }
        
        public string OneDayRemaining {
            get {
                return "Zostáva 1 deň";
            }
        }
        
        public string NDaysRemaining {
            get {
                return "Zostáva dní: {0}";
            }
        }
        
        public string NDays {
            get {
                return "Počet dní: {0}";
            }
        }
        
        public string Expired {
            get {
                return "platnosť uplynula";
            }
        }
        
        public string CreatingLicenses {
            get {
                return "Vytvárajú sa licencie pre ďalšie aplikácie...";
            }
        }
        
        public string SelectAdditionalApplications {
            get {
                return "Vyberte ďalšie aplikácie, pre ktoré vytvoriť licencie:";
            }
        }
        
        public string SelectApplicationsToEnableForInstalling {
            get {
                return "Vyberte aplikácie, pri ktorých chcete povoliť inštaláciu:";
            }
        }
        
        public string UnableToCreateLicense {
            get {
                return "Licencie pre ďalšie aplikácie sa nedajú vytvoriť. Obráťte sa na podporu Brimeto.";
            }
        }
        
        public string Trials {
            get {
                return "Skúšobné verzie";
            }
        }
        
        public string Partners {
            get {
                return "Partneri";
            }
        }
        
        public string SupportingApplications {
            get {
                return "Podporované aplikácie";
            }
        }
        
        public string DeviceNotLicensedForUpdates {
            get {
                return "Toto zariadenie nemá licenciu na žiadne aktualizácie softvéru. Obráťte sa na podporu Brimeto.";
            }
        }
        
        public string DeviceNotLicensedShowAllProducts {
            get {
                return "Zariadenie nemá licenciu na žiadne produkty. Kliknutím na položku „Zobraziť všetko“ zobrazíte všetky produkty.";
            }
        }
        
        public string RequiresExtendedWarranty {
            get {
                return "Vyžaduje rozšírenú záruku";
            }
        }
        
        public string CreateAnAccount {
            get {
                return "Vytvoriť konto";
            }
        }
        
        public string UsernameEmail {
            get {
                return "E-mail";
            }
        }
        
        public string ForgotPassword {
            get {
                return "Zabudli ste heslo?";
            }
        }
        
        public string SoftkeySignIn {
            get {
                return "Prihlásiť sa";
            }
        }
        
        public string BrimetoCentralAuthenticationService {
            get {
                return "Centrálna služba overovania Brimeto";
            }
        }
        
        public string TAIMWillCloseToCompleteLicensing {
            get {
                return "{0} sa zatvorí, aby sa dokončila registrácia licencie.\r\n\r\nPotom znova spustite {0}.";
            }
        }
        
        public string UserValidationFailed {
            get {
                return "Overenie používateľa neúspešné. Skontrolujte zadané prihlasovacie údaje alebo si vytvorte konto.";
            }
        }
        
        public string PleaseEnterEmailAndPassword {
            get {
                return "Zadajte e-mailovú adresu a heslo.";
            }
        }
        
        public string LoginScreenInformation {
            get {
                return "Ak chcete prevziať softvér, zadajte dole prihlasovacie údaje.";
            }
        }
        
        public string EnterYourLoginDetails {
            get {
                return "Zadajte dole svoje prihlasovacie údaje.";
            }
        }
        
        public string LicenseCreated {
            get {
                return "Licencia vytvorená";
            }
        }
        
        public string LicenseCreationSucceeded {
            get {
                return "Licencia bola vytvorená a aplikácie je teraz možné nainštalovať.";
            }
        }
        
        public string BrimetoPrivacyStatement {
            get {
                return "Brimeto ochrany osobných údajov";
            }
        }
        
        public string UnableToGetSerialNumberForDevice {
            get {
                return "Nedá sa zistiť sériové číslo pre zariadenie. Resetujte zariadenie a skúste to znova, prípadne sa obráťte na podporu Brimeto.";
            }
        }
        
        public string LicenseAssignedSuccessfully {
            get {
                return "Licencia bola priradená zariadeniu a môže byť teraz nainštalovaná.";
            }
        }
        
        public string LicenseAssigned {
            get {
                return "Licencia priradená";
            }
        }
        
        public string AssignLicense {
            get {
                return "Priradiť licenciu";
            }
        }
        
        public string UnassignedLicenses {
            get {
                return "Nepriradené licencie";
            }
        }
        
        public string AssigningLicenses {
            get {
                return "Priraďuje sa licencia pripojenému zariadeniu...";
            }
        }
        
        public string LoginToListUnassignedLicenses {
            get {
                return "Prihláste sa a dostanete zoznam nepriradených licencií";
            }
        }
        
        public string SelectUnassignedLicense {
            get {
                return "Vyberte nepriradenú licenciu, ktorú použiť na pripojenom zariadení";
            }
        }
        
        public string UnassignedLicensesNotSupported {
            get {
                return "Nepriradené licencie nie sú touto verziou podporované.";
            }
        }
        
        public string ToAssignUnassignedLicensesNeedLaterTAVersion {
            get {
                return "Ak chcete priradiť nepriradené licencie, je potrebné nainštalovať Brimeto Access vo verzii 2013.40 alebo novšej.";
            }
        }
        
        public string CheckingLicensingComponent {
            get {
                return "Overuje sa súčasť licencovania...";
            }
        }
        
        public string NoUnassignedLicensesAvailable {
            get {
                return "Pre pripojené zariadenie sú k dispozícii nepriradené licencie";
            }
        }
        
        public string HASPDevice {
            get {
                return "Zariadenie HASP";
            }
        }
        
        public string NoDevicesDetected {
            get {
                return "Nezistilo sa žiadne {0}.";
            }
        }
        
        public string MoreThanOneDeviceDetected {
            get {
                return "Zistené viac než jedno {0}. Zaistite, aby bolo pripojené len jedno.";
            }
        }
        
        public string Connect {
            get {
                return "Pripojiť";
            }
        }
        
        public string CheckingForNewLicenses {
            get {
                return "Kontrolujú s anové licencie...";
            }
        }
        
        public string ProcessingNewLicenses {
            get {
                return "Spracovávajú sa nové licencie...";
            }
        }
        
        public string ApplyingNewLicenses {
            get {
                return "Aplikujú sa nové licencie...";
            }
        }
        
        public string UnableToUpdateDevice {
            get {
                return "Unable to update {0}.";
            }
        }
        
        public string DeviceIsNoLongerAttached {
            get {
                return "{0} už nie je pripojené";
            }
        }
        
        public string ConnectingToHASPDevices {
            get {
                return "Pripája sa k zariadeniam HASP...";
            }
        }
        
        public string LanguageAndHelpFiles {
            get {
                return "Súbory jazyka a Pomocníka";
            }
        }
        
        public string BrimetoReceiver {
            get {
                return "Prijímač Brimeto";
            }
        }
        
        public string DeviceModelIsNotSupported {
            get {
                return "{0} {1} nie je podporované.";
            }
        }
        
        public string FailedToInstallCabFile {
            get {
                return "Inštalácia súboru CAB neúspešná";
            }
        }
        
        public string FailedToCopyFileToDevice {
            get {
                return "Súbor sa nepodarilo skopírovať do zariadenia";
            }
        }
        
        public string NotEnoughSpaceToInstallOnDevice {
            get {
                return "Nedostatok miesta na inštaláciu na zariadenie";
            }
        }
        
        public string InstallingReceiverFirmware {
            get {
                return "Inštaluje sa firmvér prijímača...";
            }
        }
        
        public string ApplyingReceiverRadioConfiguration {
            get {
                return "Aplikuje sa konfigurácia rádia v prijímači...";
            }
        }
        
        public string TransmitFrequencies {
            get {
                return "Vysielacie a prijímacie frekvencie";
            }
        }
        
        public string ReceiveFrequencies {
            get {
                return "Len prijímacie frekvencie";
            }
        }
        
        public string UnableToApplyOptionKeyToReceiver {
            get {
                return "Nedá sa použiť doplnkový kľúč do prijímača.";
            }
        }
        
        public string UnableToUploadFirmwareToReceiver {
            get {
                return "Nedá sa odovzdať firmvér do prijímača.";
            }
        }
        
        public string UnableToApplyRadioConfigurationToReceiver {
            get {
                return "Nedá sa použiť konfigurácia rádia do prijímača.";
            }
        }
        
        public string UnableToResetReceiverToFactoryDefault {
            get {
                return "Nedá sa resetovať prijímač na továrenské nastavenia.";
            }
        }
        
        public string ForceReinstallOfUpToDateComponent {
            get {
                return "Súčasť {0} už je aktuálna, prípadne je nainštalovaná novšia verzia.\r\n\r\nChcete vynútiť inštaláciu tejto verzie?";
            }
        }
        
        public string ChangingDeviceType {
            get {
                return "Mení sa typ zariadenia...";
            }
        }
        
        public string ContactResellerToPurchaseAdditionalOptions {
            get {
                return "Obráťte sa autorizovaného predajcu a zakúpte si ďalšie doplnky pre svoje zariadenie.";
            }
        }
        
        public string UnableToGetValidLicenseFileForDevice {
            get {
                return "Nedá sa získať súbor platnej licencie pre zariadenie.";
            }
        }
        
        public string UnableToGetValidLicenseFileForDeviceContactBrimetoDealer {
            get {
                return "Nedá sa získať súbor platnej licencie pre zariadenie.  Ak si chcete zakúpiť novú licenciu, kontaktujte svojho predajcu Brimeto.";
            }
        }
        
        public string EnsureASingleDeviceIsConnectedAndSelectConnect {
            get {
                return "Zaistite, aby bol pripojený jeden podporovaný {0} a vyberte možnosť Pripojiť...";
            }
        }
        
        public string EnsureASingleDeviceIsConnectedUsingDeliveredUSBCableAndSelectConnect {
            get {
                return "Uistite sa, že jeden podporovaný {0} je pripojený prostredníctvom dodaného komunikačného kábla USB a vyberte možnosť pripojenia...";
            }
        }
        
        public string ConnectReceiver {
            get {
                return "Pripojenie prijímača";
            }
        }
        
        public string ConnectingToReceiver {
            get {
                return "Pripájanie k prijímaču...";
            }
        }
        
        public string UpdateReceiverFirmwareWarningMessage {
            get {
                return "Chystáte sa aktualizovať firmvér prijímača.\r\n\r\nPripojte prijímač k externému zdroju napájania a pred spustením aktualizácie zaistite, aby boli všetky zaznamenané súbory prevzaté a všetky vlastné konfigurácie uložené.\r\n\r\nChcete pokračovať?";
            }
        }
        
        public string UpdateSXSeriesFirmwareWarningMessage {
            get {
                return "Chystáte sa aktualizovať firmvér. Nevypínajte zariadenie ani neodpájajte nástroj počas aktualizácie.\r\n\r\nTento proces aktualizácie môže trvať až 20 minút.\r\n\r\nChcete pokračovať?";
            }
        }
        
        public string UpdateOrionSeriesFirmwareWarningMessage {
            get {
                return "Chystáte sa aktualizovať firmvér. Nevypínajte zariadenie ani neodpájajte nástroj počas aktualizácie.\r\n\r\nChcete pokračovať?";
            }
        }
        
        public string FailedToDownloadDataFilesFromDevice {
            get {
                return "Nepodarilo sa prevziať dátové súbory zo zariadenia.";
            }
        }
        
        public string AboutToActivateWarrantiesWarning {
            get {
                return "Chystáte sa aktivovať všetky záruky pre toto zariadenie.\r\n\r\nChcete pokračovať?";
            }
        }
        
        public string ProblemCheckingLicensesAndWarranties {
            get {
                return "Problém pri overovaní licencií a záruk. Obráťte sa na podporu Brimeto.";
            }
        }
        
        public string ProblemActivatingLicensesAndWarranties {
            get {
                return "Problém pri aktivovaní licencií a záruk. Skúste to znova o niekoľko minút. Ak problém pretrváva, obráťte sa na podporu Brimeto.";
            }
        }
        
        public string ActivatingLicensesAndWarranties {
            get {
                return "Aktivujú sa licencie a záruky...";
            }
        }
        
        public string IMCurrentlySupportsFullUpdateOfFollowingReceiverTypes {
            get {
                return "Správca inštalácie momentálne podporuje aktualizáciu firmvéru prijímača, možnosti a nastavenia rádia na nasledujúcich typoch prijímačov:";
            }
        }
        
        public string IMCurrentlySupportsFirmwareUpdateOfFollowingReceiverTypes {
            get {
                return "Správca inštalácie momentálne podporuje aktualizáciu firmvéru týchto typov prijímača:";
            }
        }
        
        public string IMCurrentlySupportsQueryDeviceInfoOfFollowingReceiverTypes {
            get {
                return "Installation Manager momentálne podporuje pripojenie a čítanie informácií o zariadení z týchto typov prijímača:";
            }
        }
        
        public string FailedToCopyAdditionalDataFilesForDevice {
            get {
                return "Kopírovanie ďalších súborov s údajmi pre zariadenie neúspešné.";
            }
        }
        
        public string CustomDataFoldersToUpload {
            get {
                return "Vlastné priečinky s údajmi na nahranie";
            }
        }
        
        public string ToDownloadFirmwareForLaterUse {
            get {
                return "Poznámka: Pre stiahnutie firmvéru na neskoršie použitie alebo inštaláciu prostredníctvom webového rozhrania prijímača kliknite na tlačidlo Stiahnuť v pravom hornom rohu.";
            }
        }
        
        public string SoftkeyRelinquish {
            get {
                return "Zrušiť";
            }
        }
        
        public string LoginToListLicensesToRelinquish {
            get {
                return "Prihláste sa pre získanie licencií, ktoré majú byť zrušené";
            }
        }
        
        public string LoginToListSubscriptionsToRelinquish {
            get {
                return "Ak chcete získať zoznam predplatných, ktoré možno odrieknuť, prihláste sa";
            }
        }
        
        public string SignInToCreateADemo {
            get {
                return "Prihlásiť sa a vytvoriť demo";
            }
        }
        
        public string SoftwareLicensesHaveBeenRelinquished {
            get {
                return "Licencie k softvéru {0} boli zrušené a je možné priradiť ich k inému zariadeniu.";
            }
        }
        
        public string SubscriptionsHaveBeenRelinquished {
            get {
                return "Predplatné pre {0} bolo teraz odrieknuté a je k dispozícii na pridelenie do iného zariadenia.";
            }
        }
        
        public string RelinquishEmailWithDetailsSentTo {
            get {
                return "E-mail s podrobnosťami bude odoslaný na {0}. Prosím, prepošlite tento e-mail s prípadnými ďalšími požadovanými údajmi vášmu distribútorovi, aby mohol prideliť licencie novému zariadeniu.";
            }
        }
        
        public string SoftwareMaintenanceAggreementOnDeviceExpired {
            get {
                return "Dohoda o údržbe softvéru pre toto zariadenie vyprší dňa {0}.";
            }
        }
        
        public string DeviceMustHaveCurrentSoftwareWarrantyToRelinquishLicenses {
            get {
                return "Zariadenie musí disponovať aktuálnou dohodou o údržbe softvéru, aby mohli byť licencie zrušené.";
            }
        }
        
        public string LicensesCannotBeRelinquishedWithin3MonthsOfActivation {
            get {
                return "Licencie nie je možné zrušiť na zariadení do 3 mesiacov odo dňa aktivácie.";
            }
        }
        
        public string ContactYourDistributerForAdditionalInformation {
            get {
                return "Obráťte sa na svojho distribútora pre ďalšie informácie.";
            }
        }
        
        public string SelectLicensesToRelinquish {
            get {
                return "Zvoľte licencie, ktoré majú byť zrušené";
            }
        }
        
        public string SelectSubscriptionsToRelinquish {
            get {
                return "Vyberte predplatné, ktoré chcete odrieknuť";
            }
        }
        
        public string NoLicensesAreAbleToBeRelinquishedViaTIM {
            get {
                return "Cez správcu inštalácie nie je možné zrušiť žiadne licencie";
            }
        }
        
        public string NoSubscriptionsAreAbleToBeRelinquishedViaTIM {
            get {
                return "Cez Správcu inštalácií nie je možné odrieknuť žiadne predplatné";
            }
        }
        
        public string GettingListOfLicenses {
            get {
                return "Získava sa zoznam licencií...";
            }
        }
        
        public string UninstallingProduct {
            get {
                return "Predbieha odinštalovanie {0}...";
            }
        }
        
        public string RelinquishingLicenses {
            get {
                return "Prebieha zrušenie licencií...";
            }
        }
        
        public string RelinquishingSubscriptions {
            get {
                return "Odrieka sa predplatné...";
            }
        }
        
        public string UninstallingPreviousVersionOfProduct {
            get {
                return "Prebieha odinštalovanie predchádzajúcej verzie {0}...";
            }
        }
        
        public string RelinquishLicenses {
            get {
                return "Zrušiť licencie";
            }
        }
        
        public string RelinquishSubscription {
            get {
                return "Odrieknuť predplatné";
            }
        }
        
        public string UnableToRelinquishLicenses {
            get {
                return "Nie je možné odobrať licencie. Obráťte sa, prosím, na podporu Brimeto.";
            }
        }
        
        public string YouAreAboutToRelinquishLicensesForThisDeviceConfirmation {
            get {
                return "Chystáte sa odobrať licencie pre toto zariadenie. Na tomto zariadení už nebudete môcť spustiť tento softvér. Všetky údaje v priečinku Údaje Brimeto budú zálohované na \"{0}\" a budú k dispozícii za účelom inštalácie na inom zariadení.\r\n\r\nChcete pokračovať?";
            }
        }
        
        public string GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation {
            get {
                return "Chystáte sa odobrať licencie pre toto zariadenie. Na tomto zariadení už nebudete môcť používať softvér.\r\n\r\nChcete pokračovať?";
            }
        }
        
        public string YouAreAboutToRelinquishSubscriptionsForThisDeviceConfirmation {
            get {
                return "Chystáte sa odrieknuť predplatné pre toto zariadenie. Na tomto zariadení sa už nebude dať toto predplatné používať.\r\n\r\nChcete pokračovať?";
            }
        }
        
        public string DoYouWantToExitApplication {
            get {
                return "Chcete opustiť {0}?";
            }
        }
        
        public string DownloadUpdates {
            get {
                return "Stiahnuť aktualizácie";
            }
        }
        
        public string InstallUpdates {
            get {
                return "Nainštalovať aktualizácie";
            }
        }
        
        public string TrySoftware {
            get {
                return "Vyskúšať softvér";
            }
        }
        
        public string AssignLicenses {
            get {
                return "Priradiť licencie";
            }
        }
        
        public string DeviceInformation {
            get {
                return "Informácie o zariadení";
            }
        }
        
        public string UpgradeOptions {
            get {
                return "Možnosti inovácie";
            }
        }
        
        public string COMPortSelection {
            get {
                return "Výber portu COM";
            }
        }
        
        public string SelectPCSerialPort {
            get {
                return "Vyberte sériový port PC pripojeného k zariadeniu";
            }
        }
        
        public string AvailableConnectionPorts {
            get {
                return "Dostupné porty pripojenia";
            }
        }
        
        public string ReceiverReleaseNotes {
            get {
                return "Poznámky k vydaniu prijímača";
            }
        }
        
        public string Select {
            get {
                return "Vybrať";
            }
        }
        
        public string WarrantyDetails {
            get {
                return "Podrobnosti o záruke";
            }
        }
        
        public string FirmwareMaintenanceExpiry {
            get {
                return "Uplynula platnosť údržby firmvéru";
            }
        }
        
        public string HardwareWarrantyExpiry {
            get {
                return "Uplynula platnosť záruky na hardvér";
            }
        }
        
        public string NotActivated {
            get {
                return "Neaktivované";
            }
        }
        
        public string DeviceProperties {
            get {
                return "Vlastnosti zariadenia";
            }
        }
        
        public string Brand {
            get {
                return "Značka";
            }
        }
        
        public string ReceiverType {
            get {
                return "Typ prijímača";
            }
        }
        
        public string Model {
            get {
                return "Model";
            }
        }
        
        public string FirmwareVersion {
            get {
                return "Verzia firmvéru";
            }
        }
        
        public string DowngradeLimit {
            get {
                return "Znížiť limit";
            }
        }
        
        public string HardwareVersion {
            get {
                return "Verzia hardvéru";
            }
        }
        
        public string MonitorVersion {
            get {
                return "Verzia monitora";
            }
        }
        
        public string PCBSerialNumber {
            get {
                return "Sériové číslo PCB";
            }
        }
        
        public string IMEISerialNumber {
            get {
                return "Sériové číslo IMEI";
            }
        }
        
        public string BluetoothModel {
            get {
                return "Model Bluetooth";
            }
        }
        
        public string BluetoothHardwareFirmwareRevision {
            get {
                return "Revízia hardvéru/firmvéru Bluetooth";
            }
        }
        
        public string RadioConfigurationTitle {
            get {
                return "Konfigurácia rádia";
            }
        }
        
        public string RadioClass {
            get {
                return "Trieda";
            }
        }
        
        public string CountryCode {
            get {
                return "Kód krajiny";
            }
        }
        
        public string ChannelSpacing {
            get {
                return "Interval kanálov";
            }
        }
        
        public string Frequency {
            get {
                return "Frekvencia";
            }
        }
        
        public string ShowAll {
            get {
                return "Zobraziť všetko";
            }
        }
        
        public string GettingListOfUpgradeOptions {
            get {
                return "Získava sa zoznam možností inovácie...";
            }
        }
        
        public string GettingListOfUnassignedLicenses {
            get {
                return "Získava sa zoznam nepriradených licencií...";
            }
        }
        
        public string NotApplicableAbbrev {
            get {
                return "N/A";
            }
        }
        
        public string MaxRadioTransmitPower {
            get {
                return "Maximálny rádiový prenos";
            }
        }
        
        public string OperationSuccess {
            get {
                return "Úkon úspešne dokončený.";
            }
        }
        
        public string OperationAborted {
            get {
                return "Operácia zrušená";
            }
        }
        
        public string OperationTimedOut {
            get {
                return "Časový limit operácie vypršal";
            }
        }
        
        public string ConnectingToDeviceFailed {
            get {
                return "Pripojenie k zariadeniu neúspešné.";
            }
        }
        
        public string TheConnectedDeviceIsNotSupported {
            get {
                return "Pripojené zariadenie nie je podporované.";
            }
        }
        
        public string HWAndFWMismatch {
            get {
                return "Vybraný firmvér nie je vhodný pre hardvér pripojeného prijímača.";
            }
        }
        
        public string FirmwareDowngradeLimit {
            get {
                return "Firmvér nie je možné odovzdať do prijímača z dôvodu obmedzenia vrátenia verzie.";
            }
        }
        
        public string FirmwareWarrantyExpired {
            get {
                return "Firmvér nie je možné odovzdať do prijímača, pretože uplynula záruka.";
            }
        }
        
        public string OpenFWFileFailed {
            get {
                return "Určený firmvér sa nedá otvoriť.";
            }
        }
        
        public string FirmwareAlreadyInstalled {
            get {
                return "Firmvér nie je možné odovzdať do prijímača, pretože už bol nainštalovaný.";
            }
        }
        
        public string FirmwareInvalidOrCorrupted {
            get {
                return "Súbor s firmvérom je neplatný alebo poškodený.";
            }
        }
        
        public string ReceiverCommunicationError {
            get {
                return "Zaznamenaná chyba komunikácie s prijímačom.";
            }
        }
        
        public string ReceiverMissingSerialNumber {
            get {
                return "Pripojený prijímač nemá sériové číslo.";
            }
        }
        
        public string ReceiverIsInMonitorMode {
            get {
                return "Prijímač je v režime monitora.";
            }
        }
        
        public string ReceiverRejectedOptionKey {
            get {
                return "Prijímač odmietol kľúč doplnku.";
            }
        }
        
        public string CannotOpenRadioConfigurationFile {
            get {
                return "Súbor s konfiguráciou vysielača sa nedá otvoriť.";
            }
        }
        
        public string RadioConfigurationInsideReceiverIsCorrupted {
            get {
                return "Konfigurácia rádia v prijímači je poškodená.";
            }
        }
        
        public string InvalidRadioConfigFile {
            get {
                return "Súbor s konfiguráciou vysielača je neplatný alebo poškodený.";
            }
        }
        
        public string InvalidChannelSpacing {
            get {
                return "Interval kanálov určený v konfiguračnom súbore nie je platný.";
            }
        }
        
        public string InvalidCountryCode {
            get {
                return "Kód krajiny určený v konfiguračnom súbore nie je platný.";
            }
        }
        
        public string UHFTransmitDisabled {
            get {
                return "Doplnok na rádiový prenos UHF nie je zapnutý.";
            }
        }
        
        public string WrongRadioType {
            get {
                return "Vysielač sa nedá konfigurovať, pretože typ vysielača je nesprávny.";
            }
        }
        
        public string BandLimitViolation {
            get {
                return "Pásmový limit určený v súbore s konfiguráciou vysielača je nesprávny.";
            }
        }
        
        public string ChannelSpacingViolation {
            get {
                return "Intervaly kanálov určené v konfiguračnom súbore sú nesprávne.";
            }
        }
        
        public string WrongFrequencyInConfigFile {
            get {
                return "V konfiguračnom súbore sú určené nesprávne frekvencie.";
            }
        }
        
        public string SerialNumbersMismatch {
            get {
                return "Sériové číslo určené v konfiguračnom súbore nesúhlasí s pripojeným zariadením.";
            }
        }
        
        public string NoReceiverRadioInstalled {
            get {
                return "Pre pripojené zariadenie sa nezistil žiadny rádiový modul.";
            }
        }
        
        public string EnsureRadioIsTurnedOn {
            get {
                return "Uistite sa, že rádio je zapnuté.";
            }
        }
        
        public string FailedToResetReceiverRadioFrequencyTable {
            get {
                return "Vynulovanie tabuľky frekvencií pre pripojené zariadenie neúspešné.";
            }
        }
        
        public string FailedToSetReceiverFrequency {
            get {
                return "Nastavenie rádiovej frekvencie na pripojenom zariadení neúspešné.";
            }
        }
        
        public string FailedToSetReceiverCountryCode {
            get {
                return "Nastavenie kódu krajiny pre pripojené zariadenie neúspešné.";
            }
        }
        
        public string FailedToSetRadioFrequencyBandLimit {
            get {
                return "Nastavenie minimálnej alebo maximálnej frekvencie do pripojeného zariadenia neúspešné.";
            }
        }
        
        public string FailedToSetRadioChannelSpacing {
            get {
                return "Nastavenie intervalu kanálov do pripojeného zariadenia neúspešné.";
            }
        }
        
        public string FailedToSetRadioNetworkId {
            get {
                return "Nastavenie ID siete do pripojeného zariadenia neúspešné.";
            }
        }
        
        public string WrongReceiverTypeInOptionKey {
            get {
                return "Typ prijímača zakódovaný v doplnkovom kľúči nezodpovedá typu pripojeného zariadenia.";
            }
        }
        
        public string WrongOptionKey {
            get {
                return "Doplnkový kľúč je nesprávny alebo poškodený.";
            }
        }
        
        public string OpenSerialPortFailed {
            get {
                return "Komunikačný port sa nedá otvoriť.";
            }
        }
        
        public string FailedToOpenRadioConnection {
            get {
                return "Nedá sa komunikovať s rádiovým modulom na prijímači.";
            }
        }
        
        public string FailedToReadRadioConfiguration {
            get {
                return "Nedá sa zistiť nastavenia rádia z prijímača.";
            }
        }
        
        public string FailedToTurnOffTheRadio {
            get {
                return "Vypnutie rádia neúspešné.";
            }
        }
        
        public string FailedToTurnOnTheRadio {
            get {
                return "Rádio sa nepodarilo zapnúť.";
            }
        }
        
        public string RadioFirmwareAutoSynchronizationFailed {
            get {
                return "Automatická synchronizácia firmvéru rádia neúspešná.";
            }
        }
        
        public string RadioFirmwareOutOfSynchronizationWithGNSSFirmware {
            get {
                return "Firmvér rádia nie je synchronizovaný s firmvérom GNSS.";
            }
        }
        
        public string RebootReceiverAndLeavePowerOnForFiveMinutes {
            get {
                return "Reštartujte prijímač a pred použitím rádia nechajte napájanie zapnuté aspoň päť minút. Môžete tiež znova spustiť Správcu inštalácie, aby sa zaistilo, že sú v prijímači použité všetky aktualizované nastavenia rádia.";
            }
        }
        
        public string FailedToRetrieveRadioPowerLevel {
            get {
                return "Z rádiového modulu sa nedá získať úroveň výkonu.";
            }
        }
        
        public string FailedToSetRadioPowerLevel {
            get {
                return "Nedá sa nastaviť úroveň výkonu do rádiového modulu.";
            }
        }
        
        public string EstablishingCommunicationWithReceiver {
            get {
                return "Nadväzuje sa komunikácia s pripojeným zariadením GNSS...";
            }
        }
        
        public string RetrievingReceiverSystemInformation {
            get {
                return "Zisťujú sa informácie o systéme prijímača...";
            }
        }
        
        public string ValidatingReceiverFirmware {
            get {
                return "Overuje sa firmvér prijímača...";
            }
        }
        
        public string UploadingFirmwareToReceiver {
            get {
                return "Odovzdáva sa firmvér do prijímača...";
            }
        }
        
        public string SwappingFirmwareInFlash {
            get {
                return "Zmena firmvéru vo flash pamäti...";
            }
        }
        
        public string RebootingReceiver {
            get {
                return "Prijímač sa reštartuje...";
            }
        }
        
        public string ErasingFlashMemory {
            get {
                return "Vymazáva sa flash pamäť...";
            }
        }
        
        public string FirmwareUploadCompleted {
            get {
                return "Odovzdávanie firmvéru dokončené. Prijímač sa reštartuje...";
            }
        }
        
        public string UpdatingReceiverOptions {
            get {
                return "Aktualizujú sa doplnky vysielača...";
            }
        }
        
        public string UpdatingReceiverWarranty {
            get {
                return "Prebieha aktualizácia záruky prijímača...";
            }
        }
        
        public string UpdatingRadioConfiguration {
            get {
                return "Aktualizuje sa konfigurácia vysielača...";
            }
        }
        
        public string UpdatingRadioConfigCompleted {
            get {
                return "Aktualizácia konfigurácie vysielača dokončená.";
            }
        }
        
        public string UpdatingOptionCompleted {
            get {
                return "Aktualizácia doplnku prijímača dokončená.";
            }
        }
        
        public string RetrievingSysInfoCompleted {
            get {
                return "Zisťovanie informácií o systéme prijímača dokončené.";
            }
        }
        
        public string UploadingFirmware {
            get {
                return "Odovzdáva sa firmvér...";
            }
        }
        
        public string UploadingFirmwareCopyingData {
            get {
                return "Odovzdávanie firmvéru – kopírujú sa údaje...";
            }
        }
        
        public string UploadingFirmwareErasingData {
            get {
                return "Odovzdávanie firmvéru – vymazávajú sa údaje...";
            }
        }
        
        public string UploadingFirmwareFormattingData {
            get {
                return "Odovzdávanie firmvéru – formátujú sa údaje...";
            }
        }
        
        public string UploadingFirmwareFailed {
            get {
                return "Odovzdávanie firmvéru – odovzdanie firmvéru neúspešné.";
            }
        }
        
        public string SwitchingBaudRate {
            get {
                return "Mení sa prenosová rýchlosť...";
            }
        }
        
        public string RetrievingRadioConfiguration {
            get {
                return "Získavajú sa informácie o konfigurácii rádia...";
            }
        }
        
        public string RetrievingRadioConfigurationCompleted {
            get {
                return "Informácie o konfigurácii rádia získané.";
            }
        }
        
        public string RadioFirmwareAutoSynchronizationInProgress {
            get {
                return "Prebieha automatická synchronizácia firmvéru rádia...";
            }
        }
        
        public string RadioFirmwareAutoSynchronizationCompleted {
            get {
                return "Automatická synchronizácia firmvéru rádia dokončená";
            }
        }
        
        public string PleaseUpdateOS {
            get {
                return "Prejdite na webovú stránku Brimeto a prevezmite si aktualizáciu OS.";
            }
        }
        
        public string MicrosoftDepricateSHA1InFavorOfSHA2 {
            get {
                return "Spoločnosť Microsoft oznámila svoju politiku ohľadne autorizačných certifikátov (CAs), ktorá ustupuje od používania algoritmu SHA1 v SSL a certifikátoch podpisujúcich kódy a pristupuje k používaniu SHA2.";
            }
        }
        
        public string UnfortunatelyDeviceOnlySupportsSHA1 {
            get {
                return "Operačný systém na {0} žiaľbohu podporuje len zabezpečovací algoritmus SHA-1. To znamená, že nie sme schopní poskytnúť bezpečný spôsob komunikácie týchto zariadení s našimi servermi.";
            }
        }
        
        public string BrimetoTakesSecurityOfCommunicationsSeriously {
            get {
                return "Spoločnosť Brimeto berie bezpečnosť vašej komunikácie a vašich dát veľmi vážne. Po 7. júli 2016 už nebudeme podporovať AccessSync alebo správcu zariadení na {0}. Tieto zmeny tiež znamenajú, že stránky doručené cez zabezpečené pripojenie nebude možné zobrazovať v programe Internet Explorer.";
            }
        }
        
        public string WarningSSLSecurityCertificatesWillExpire {
            get {
                return "Varovanie: Platnost zabezpečovacích certifikátov SSL vyprší dňa 7. júla 2016";
            }
        }
        
        public string YourDeviceCurrentlyHasOperatingSystemVersionInstalled {
            get {
                return "Vaše {0} momentálne používa operačný systém verzie {1}.";
            }
        }
        
        public string WeRecommendYouUpdateYouDeviceOperatingSystem {
            get {
                return "Odporúčame vám aktualizovať {0} operačný systém na verziu {1} alebo neskoršiu.";
            }
        }
        
        public string VersionAddsSupportForSHA2 {
            get {
                return "Verzia {0} navyše podporuje podpísané certifikáty SSL prostredníctvom algoritmu SHA-2/SHA-256.";
            }
        }
        
        public string IndustryOlderVersionSHA1Insecure {
            get {
                return "Staršia priemyselná verzia (SHA-1) už nie je bezpečná a podpora pripojenia k zariadeniam Geospatial vyprší dňa 7. júla 2016.";
            }
        }
        
        public string ApplicationsWillStopWorking {
            get {
                return "Aplikácie ako AccessSync a správca zariadení a prístup k zabezpečeným internetovým stránkam cez Internet Explorer nebudú funkčné v prípade, že operačný systém nie je aktualizovaný.";
            }
        }
        
        public string ToAvoidIssuesUpdateASAP {
            get {
                return "Aby ste sa vyhli problémom s pripojením vášho zariadenia, odporúčame čo najskôr použiť túto aktualizáciu.";
            }
        }
        
        public string ClickMoreInformationForInstructionsOnInstallNewerOS {
            get {
                return "Kliknite na \"Ďalšie informácie\" pre zobrazenie pokynov k inštalácii novších verzií operačného systému.";
            }
        }
        
        public string IAgree {
            get {
                return "Súhlasím";
            }
        }
        
        public string ThisVersionIsNotSupportedOn32BitWindows {
            get {
                return "Táto verzia {0} nie je podporovaná v 32-bitovom operačnom systéme Windows.";
            }
        }
        
        public string TechnicalAssuranceExpiry {
            get {
                return "Technické poistenie uplynulo";
            }
        }
        
        public string AccidentalDamageExpiry {
            get {
                return "Náhodné poškodenie upynulo";
            }
        }
        
        public string UnableToSetHardwareWarrantyDate {
            get {
                return "Nedá sa nastaviť dátum záruky na hardvér";
            }
        }
        
        public string UnableToSetNextServiceDate {
            get {
                return "Nedá sa nastaviť dátum ďalšieho servisu";
            }
        }
        
        public string UnableToUpdateFirmware {
            get {
                return "Nedá sa aktualizovať firmvér";
            }
        }
        
        public string BatteryStatusOk {
            get {
                return "Stav batérie OK";
            }
        }
        
        public string BatteryLevel {
            get {
                return "Úroveň batérie";
            }
        }
        
        public string NextServiceDate {
            get {
                return "Dátum ďalšieho servisu";
            }
        }
        
        public string BatteryLevelTooLowToInstallFirmware {
            get {
                return "Úroveň batérie je príliš nízka na inštaláciu firmvéru. Vymeňte batériu a skúste to znova.";
            }
        }
        
        public string ConfiguringThisReceiverRequiresTwoIterations {
            get {
                return "Konfigurácia tohto prijímača vyžaduje dve opakovania. Po inovácii firmvéru bude potrebné znova zvoliť inštaláciu.\r\n\r\nChcete pokračovať?";
            }
        }
        
        public string UnsupportedInstrument {
            get {
                return "Nepodporovaný nástroj";
            }
        }
        
        public string NoInstrumentDetected {
            get {
                return "Nezistil sa žiadny nástroj";
            }
        }
        
        public string UnableToApplyOptionKeyToSXSeriesInstrument {
            get {
                return "Nedá sa použiť voliteľný kľúč na nástroj radu SX.";
            }
        }
        
        public string ErrorCheckingOptions {
            get {
                return "Možnosti kontroly chýb";
            }
        }
        
        public string CancelIsNotPermittedAtThisTime {
            get {
                return "Zrušenie nie je teraz povolené";
            }
        }
        
        public string TheInstrumentIsCurrentlyBusy {
            get {
                return "Nástroj je momentálne zaneprázdnený";
            }
        }
        
        public string BrimetoScanningTotalStation {
            get {
                return "Brimeto Scanning Total Station";
            }
        }
        
        public string TotalStation {
            get {
                return "Totálna Stanica";
            }
        }
        
        public string ConnectDevice {
            get {
                return "Pripojiť zariadenie";
            }
        }
        
        public string IMCurrentlySupportsUpdateOfOptionsOfFollowingDevices {
            get {
                return "Program Installation Manager momentálne podporuje aktualizáciu firmvéru na týchto zariadeniach:";
            }
        }
        
        public string IMCurrentlySupportsFullUpdateOfFollowingDevices {
            get {
                return "Program Installation Manager momentálne podporuje aktualizáciu firmvéru a možnosti na týchto zariadeniach:";
            }
        }
        
        public string IMCurrentlySupportsFirmwareUpdateOfFollowingDevices {
            get {
                return "Program Installation Manager momentálne podporuje aktualizáciu firmvéru na týchto zariadeniach:";
            }
        }
        
        public string ToDownloadDeviceFirmwareForLaterUse {
            get {
                return "Poznámka: ak chcete prevziať firmvér a použiť ho neskôr, kliknite vpravo hore na tlačidlo prevzatia.";
            }
        }
        
        public string ConnectingToSXSeriesInstrument {
            get {
                return "Pripája sa k nástroju radu SX...";
            }
        }
        
        public string InstrumentName {
            get {
                return "Názov prístroja";
            }
        }
        
        public string UpdatingNextSeriveDate {
            get {
                return "Aktualizuje sa dátum ďalšieho servisu...";
            }
        }
        
        public string UpdatingHardwareWarrantyDate {
            get {
                return "Aktualizuje sa dátum záruky na hardvér...";
            }
        }
        
        public string UpdatingInstrumentOptions {
            get {
                return "Aktualizujú sa možnosti nástroja...";
            }
        }
        
        public string SearchingForInstrument {
            get {
                return "Hľadá sa nástroj...";
            }
        }
        
        public string ConnectedToInstrument {
            get {
                return "Pripojené k nástroju";
            }
        }
        
        public string Started {
            get {
                return "Spustené";
            }
        }
        
        public string Canceling {
            get {
                return "Ruší sa...";
            }
        }
        
        public string UpdatingFirmware {
            get {
                return "Aktualizuje sa firmvér...";
            }
        }
        
        public string UpdatingFirmwareStep {
            get {
                return "Aktualizuje sa firmvér – krok {0} z {1}...";
            }
        }
        
        public string InternalRadio {
            get {
                return "Interné rádio";
            }
        }
        
        public string NetworkID {
            get {
                return "ID siete";
            }
        }
        
        public string OpticalAndScanning {
            get {
                return "Optické a Skenovanie";
            }
        }
        
        public string CheckingForUpdatedDeviceDrivers {
            get {
                return "Overujú sa aktualizované ovládače zariadenia...";
            }
        }
        
        public string MadeInChina {
            get {
                return "Vyrobené v Číne";
            }
        }
        
        public string LicenseAgreement {
            get {
                return "Licenčná zmluva";
            }
        }
        
        public string PleaseReviewLicenseTermsBeforeInstalling {
            get {
                return "Pred inštaláciou si pozrite licenčné podmienky";
            }
        }
        
        public string IAcceptTermsOfLicenseAgreement {
            get {
                return "Súhlasím s podmienkami Licenčnej zmluvy";
            }
        }
        
        public string Certificates {
            get {
                return "Certifikáty";
            }
        }
        
        public string InstallingFirmware {
            get {
                return "Inštaluje sa firmvér...";
            }
        }
        
        public string UnableToApplyOptionKeyToInstrument {
            get {
                return "Nemožno použiť kľúč doplnku na nástroj";
            }
        }
        
        public string UnableToSetVariableOnInstrument {
            get {
                return "Nemožno nastaviť premennú na nástroji";
            }
        }
        
        public string InstrumentCommunicationsDriverNotInstalled {
            get {
                return "Ovládač komunikácie nástroja nie je nainštalovaný";
            }
        }
        
        public string Disconnecting {
            get {
                return "Odpájanie";
            }
        }
        
        public string InstallingOptions {
            get {
                return "Inštalujú sa doplnky...";
            }
        }
        
        public string CheckingOptions {
            get {
                return "Overujú sa doplnky...";
            }
        }
        
        public string SelectFolderToDownloadCertificateFilesTo {
            get {
                return "Vyberte priečinok, do ktorého prevziať certifikáty";
            }
        }
        
        public string InvalidTermedLicenseCannotBeAppliedToTheDevice {
            get {
                return "Licenciu s neplatnými podmienkami nemožno použiť na zariadení.";
            }
        }
        
        public string ProblemSettingInstallDate {
            get {
                return "Problém s nastavením dátumu inštalácie.";
            }
        }
        
        public string ConnectingToInstrument {
            get {
                return "Pripájanie k prístroju...";
            }
        }
        
        public string ConfigurationState {
            get {
                return "Stav konfigurácie";
            }
        }
        
        public string HorizontalAngularAccuracy {
            get {
                return "Vodorovná uhlová presnosť";
            }
        }
        
        public string VerticalAngularAccuracy {
            get {
                return "Zvislá uhlová presnosť";
            }
        }
        
        public string UnableToGenerateCertificateNoConfigurationApplied {
            get {
                return "Nemožno vygenerovať certifikát pre sériové číslo {0}, pretože v zariadení nebola použitá žiadna konfigurácia.";
            }
        }
        
        public string SerialNumberIsLicensedForADifferentConfiguration {
            get {
                return "Sériové číslo {0} je licencované na odlišnú konfiguráciu, než bola na zariadení použitá.\r\n\r\nChcete pokračovať a vygenerovať certifikát pre konfiguráciu, ktorá už bola v nástroji použitá?";
            }
        }
        
        public string CheckingForConfigurationCertificate {
            get {
                return "Overuje sa certifikát konfigurácie...";
            }
        }
        
        public string CheckingForServiceCertificate {
            get {
                return "Overuje sa certifikát služby...";
            }
        }
        
        public string ErrorDownloadingConfigurationCertificate {
            get {
                return "Chyba pri preberaní certifikátu konfogurácie pre sériové číslo {0}";
            }
        }
        
        public string ErrorDownloadingServiceCertificate {
            get {
                return "Chyba pri preberaní certifikátu služby pre sériové číslo {0}";
            }
        }
        
        public string NoCertificatesAreAvailableForSerialNumber {
            get {
                return "Nie sú k dispozícii žiadne certifikáty pre sériové číslo {0}";
            }
        }
        
        public string Configured {
            get {
                return "Nakonfigurované";
            }
        }
        
        public string NotConfigured {
            get {
                return "Nenakonfigurované";
            }
        }
        
        public string SoftkeyUninstall {
            get {
                return "Odinštalovať";
            }
        }
        
        public string FirmwareTooOldToSupportSubscriptionLicenses {
            get {
                return "Firmvér je príliš starý na podporu licencií na predplatné. Minimálna potrebná verzia firmvéru je {0}.";
            }
        }
        
        public string ANewerFirmwareVersionIsRequiredToBeInstalled {
            get {
                return "Na inštaláciu je potrebná novšia verzia firmvéru.\r\n\r\nVyberte a nainštalujte novšiu verziu. Pokus o inštaláciu verzie nižšej, ako je naprogramovaný limit vrátenia verzie spôsobí, že prijímač prejde do režimu monitora.\r\n\r\n\r\nObráťte sa na autorizovaného predajcu, ak vaša záruka vypršala a nie je k dispozícii novšia verzia firmvéru na výber na inštaláciu.";
            }
        }
        
        public string ANewerFirmwareVersionIsRequiredToBeInstalledOnTheDevice {
            get {
                return "Do zariadenia {0} je potrebné nainštalovať novšiu verziu firmvéru.";
            }
        }
        
        public string EM130RadioModule {
            get {
                return "Rádiový modul EM130";
            }
        }
        
        public string ResettingReceiverToFactoryDefault {
            get {
                return "Resetovanie prijímača na výrobné nastavenia. Dokončenie môže trvať až 1 minútu. Čakajte, prosím...";
            }
        }
        
        public string ApplyingRadioConfiguration {
            get {
                return "Aplikuje sa konfigurácia rádia...";
            }
        }
        
        public string UnableToApplyRadioConfigurationToDevice {
            get {
                return "Na zariadenie nie je možné použiť konfiguráciu rádia";
            }
        }
        
        public string UnableToReadInformationFromInstrument {
            get {
                return "Nie je možné prečítať informácie z prístroja";
            }
        }
        
        public string DisconnectedFromInstrument {
            get {
                return "Odpojené od prístroja";
            }
        }
        
        public string RetrievingSystemInformationFromInstrument {
            get {
                return "Načítavajú sa systémové informácie z prístroja...";
            }
        }
        
        public string ConnectingToDevice {
            get {
                return "Pripája sa k zariadeniu...";
            }
        }
        
        public string UpdateDeviceFirmwareWarningMessage {
            get {
                return "Chystáte sa aktualizovať firmvér. Počas aktualizácie nevypínajte ani neodpájajte zariadenie.\r\n\r\nChcete pokračovať?";
            }
        }
        
        public string RetrievingDeviceInformation {
            get {
                return "Načítavajú sa informácie o zariadení...";
            }
        }
        
        public string FailedToSetTheDefaultSettings {
            get {
                return "Nepodarilo sa urobiť predvolené nastavenia v pôvodnom profile.";
            }
        }
        
        public string ValidatingDeviceFirmware {
            get {
                return "Overuje sa firmvér zariadenia...";
            }
        }
        
        public string Radio {
            get {
                return "Rádio";
            }
        }
        
        public string Accessories {
            get {
                return "Príslušenstvo";
            }
        }
        
        public string RTXStatus {
            get {
                return "Stav RTX";
            }
        }
        
        public string RTXActive {
            get {
                return "Aktívne";
            }
        }
        
        public string RTXExpired {
            get {
                return "Uplynula platnosť";
            }
        }
        
        public string LicenseExpiryDate {
            get {
                return "Dátum vypršania platnosti licencie";
            }
        }
    }
}
