/*
 * Supplies the installer's Mongolian-language interface text as read-only string properties, each
 * getter returning one fixed literal. The class has no fields, constructor or shared state, so any
 * instance gives the same answers and members can be read in any order. Some entries are plain
 * captions or status lines. Others are .NET composite format strings with numbered placeholders
 * such as {0} and {1}, or carry the literal token $(ProductFullName), which contains no braces and
 * so passes through String.Format unchanged. Embedded \r\n pairs break longer messages into lines
 * and paragraphs.
 */
namespace Brimeto.InstallManager.Installer
{
    using System;

    /// <summary>
    /// Summary description for TranslationManager.
    /// </summary>
    internal class LocalisedTranslationManager
    {
        #region Strings

        /// <summary>
        /// Captions whose names start with Softkey are short and have no placeholders. Each getter
        /// returns a string literal, and C# interns literals, so repeated reads return the same
        /// instance and no new string is built per call.
        /// </summary>
        public string SoftkeyCancel
        {
            get { return "Цуцлах"; }
        }

        public string SoftkeyClose
        {
            get { return "Хаах"; }
        }

        public string SoftkeyFinish
        {
            get { return "Дуусга"; }
        }

        /// <summary>
        /// This is the only Softkey caption here whose text is in Latin letters. Callers get the
        /// two ASCII characters exactly as written.
        /// </summary>
        public string SoftkeyOk
        {
            get { return "OK"; }
        }

        /// <summary>
        /// This is a plain label with no placeholder. Passing it through String.Format with extra
        /// arguments returns it unchanged, because unused arguments are ignored.
        /// </summary>
        public string Error
        {
            get { return "Алдаа"; }
        }

        public string UnknownError
        {
            get { return "танихгүй алдаа"; }
        }

        public string Offline
        {
            get { return "Салсан"; }
        }

        /// <summary>
        /// This returns the same English word as TranslatedLanguageEnglishName. The two are
        /// separate members, though, so editing one leaves the other as it is.
        /// </summary>
        public string TranslatedLanguage
        {
            get { return "Mongolian"; }
        }

        /// <summary>
        /// Name of the translated langugae in english. For use in customer support calls.
        /// </summary>
        public string TranslatedLanguageEnglishName
        {
            get { return "Mongolian"; }
        }

        #region translated languages and country code
        /// <summary>
        /// The culture name has a language part and no region part, so as a .NET culture name it
        /// denotes a neutral culture. CultureInfo accepts it for Mongolian without tying it to a
        /// country.
        /// </summary>
        public string TranslatedCulture
        {
            get { return "mn"; }
        }

        #endregion

        #region string resources from resx
        /// <summary>
        /// The only placeholder is {0}, so String.Format needs at least one argument. A call with
        /// none throws FormatException, because index 0 would have no value.
        /// </summary>
        public string ANewerVersionIsAlreadyInstalled
        {
            get { return "{0} -н шинэ хувилбар суусан байна, үргэлжлүүлэхийн тулд хэлний файлуудтай нь цуг устгах шаардлагатай."; }
        }

        /// <summary>
        /// {0} occurs twice and {1} once. String.Format fills every occurrence of an index from the
        /// same argument, so String.Format(s, "App", "x") writes App in both spots, including the
        /// quoted App.log, and x at the end. At least two arguments are required.
        /// </summary>
        public string AppHasEncounteredAnError
        {
            get { return "{0} алдаа гарсан. '{0}.log э-шуудангаар Brimeto төлөөлөгч рүү энэ алдаанд хүргэсэн дарааллын хамт явуулна уу {1}."; }
        }

        /// <summary>
        /// There is no placeholder, so the list of applications this text introduces is not part of
        /// the string.
        /// </summary>
        public string ApplicationsWillBeUninstalled
        {
            get { return "Программыг суулгахаас өмнө дараах программыг устгасан байх ёстой."; }
        }

        /// <summary>
        /// The percent sign sits outside the braces, so it is literal text and not a format
        /// specifier. For example, String.Format(s, 85) ends with 85%. A numeric format such as N0
        /// would have to go inside the braces as {0:N0}.
        /// </summary>
        public string BatteryPercent
        {
            get { return "Баттерей {0}%"; }
        }

        public string Browse
        {
            get { return "Дуудах"; }
        }

        public string Completed
        {
            get { return "Дууссан"; }
        }

        public string ComputerRestartRequired
        {
            get { return "Компьютрийг дахин ачаалах хэрэгтэй"; }
        }

        public string ConnectedToNonSupportedDevice
        {
            get { return "Дэмжигдэхгүй багажтай холбогдсон"; }
        }

        /// <summary>
        /// Like the other in-progress texts in this class, this one ends with three separate full
        /// stops rather than a single ellipsis character, and length counts include all three.
        /// </summary>
        public string ConvertingFiles
        {
            get { return "Файлуудыг хувиргаж байна..."; }
        }

        public string CopyingDataFilesFromDevice
        {
            get { return "Багажаас дата файлуудыг хуулж байна."; }
        }

        public string CopyingDataFilesToDevice
        {
            get { return "Багаж руу дата файлуудыг хуулж байна..."; }
        }

        public string CopyingToDevice
        {
            get { return "Багаж руу хуулж байна..."; }
        }

        public string CreateCustomDataFolder
        {
            get { return "Тохируулсан өгөгдлийн хавтас үүсгэх"; }
        }

        public string CreateFolder
        {
            get { return "Хавтас үүсгэх"; }
        }

        /// <summary>
        /// The \r\n\r\n pair puts one blank line between the two paragraphs. The second paragraph
        /// quotes, inside escaped double quotes, text identical to what CustomDataFoldersToUpload
        /// returns. If one of them changes, the other has to follow, or the quote no longer matches
        /// the caption.
        /// </summary>
        public string CustomDataFolderInformation
        {
            get { return "Программыг суулгах, шинэчлэх ажлын нэг хэсэг болох мөн шаардлагатай болсон үед өгөгдлийн тохируулсан файлыг агуулсан хавтасыг үүсгэн хянагч руу шилжүүлнэ.\r\n\r\n\"Шинэчлэлийг суулгах\" таб дахь \"Төхөөрөмжид илгээх тохируулсан өгөгдлийн хавтас\"-ыг ашиглан уг хавтаснаас файл дамжуулалтыг тохируулна."; }
        }

        public string DeletingDataFilesOnDevice
        {
            get { return "Багаж дээрх дата файлыг арилгаж байна..."; }
        }

        /// <summary>
        /// This takes two arguments in the order {0} then {1}. Both appear only in the opening
        /// sentence, and the paragraphs after the blank lines are fixed text. For example,
        /// String.Format(s, "P", "2.1") begins with P 2.1.
        /// </summary>
        public string DowngradeInstructions
        {
            get { return "{0} {1} хувилбар суугдахгүй. \r\n\r\nИлүү шинэ хувилбар суусан байна. Үргэлжлүүлэхийн тулд шинэ хувилбарыг арилгана уу. \r\n\r\n\"Дэлгэрэнгүй\" дээр дарж хуучин хувилбар суулгах заавар харна уу."; }
        }

        public string Domain
        {
            get { return "Домэйн"; }
        }

        public string DoNotShowDialogAgain
        {
            get { return "Энэхүү мэдээг дахин бүү харуул"; }
        }

        public string Download
        {
            get { return "Татах"; }
        }

        public string DownloadComplete
        {
            get { return "Татаж дууслаа."; }
        }

        public string DownloadingInProgress
        {
            get { return "Татаж байна..."; }
        }

        public string DownloadingJobConverters
        {
            get { return "Ажил хувиргагчийг татаж байна"; }
        }

        public string DoYouWantToContinue
        {
            get { return "Та үргэлжлүүлэх үү?"; }
        }

        /// <summary>
        /// $(ProductFullName) has no braces, so String.Format leaves it untouched. Changing it
        /// needs a separate text replacement on the exact token, and either step can run first
        /// without disturbing the other.
        /// </summary>
        public string EnsuringTAIMUpToDate
        {
            get { return "$(ProductFullName) шинэчлэгдсэн эсэхийг шалгаж байна."; }
        }

        /// <summary>
        /// Like ToInstall1, File1NotInFileSet, FailedToDownloadFile1 and
        /// YourDeviceOSTooOldMinimumVersion1, this string holds exactly one placeholder, {0}, which
        /// sits after a colon and a space.
        /// </summary>
        public string ExistingVersion1
        {
            get { return "Байгаа хувилбар: {0}"; }
        }

        public string FailedToContactUpdatesServer
        {
            get { return "Шинэчлэх сервертэй холбогдсонгүй"; }
        }

        public string FailedToCopyLicenseToDevice
        {
            get { return "Багаж руу лиценз хуулж чадсангүй"; }
        }

        /// <summary>
        /// {0} is the only placeholder. The brand name beside it is literal text that no argument
        /// replaces, and the message ends with a second sentence after the full stop.
        /// </summary>
        public string FailedToCopyBrimetoDataFilesCheckYourSettings
        {
            get { return "Brimeto Data файлуудыг {0} руу хуулж чадсангүй. Тохиргоогоо шалга."; }
        }

        public string GettingLicenseFile
        {
            get { return "Таны багажинд лицензийн файл татаж байна."; }
        }

        public string GettingListOfAvailableProducts
        {
            get { return "Боломжит бүтээгдхүүнүүдийн жагсаалтыг авч байна..."; }
        }

        public string GettingListOfAvailableVersions
        {
            get { return "Бэлэн хувилбаруудыг жагсааж байна"; }
        }

        public string GettingListOfUpdates
        {
            get { return "Шинэчлэлийн жагсаалтыг авч байна."; }
        }

        public string GettingServerInformation
        {
            get { return "Серверийн мэдээллийг авч байна"; }
        }

        public string InstallationAborted
        {
            get { return "Суулгалт цуцлагдлаа"; }
        }

        public string InstallationComplete
        {
            get { return "Суулгалт дууссан"; }
        }

        public string Installing
        {
            get { return "Суулгаж байна..."; }
        }

        /// <summary>
        /// Here the token sits mid-sentence between Cyrillic text and a trailing ellipsis. Whatever
        /// replaces $(ProductFullName) keeps the single space before it and no space after it.
        /// </summary>
        public string InstallingProduct
        {
            get { return "Суулгаж байна $(ProductFullName)..."; }
        }

        public string InvalidSoftwareConfiguration
        {
            // There is no placeholder. The brand name in the text is fixed, so it cannot be set
            // from outside this getter.
            get { return "Сервер таны багажинд тохирохгүй тохиргооны файл үйлдсэн байна. Brimeto төлөөлөгчтэй холбогдоно уу."; }
        }

        public string LicenseNotFoundContinueQuestion
        {
            // There is no placeholder, and the string states a consequence without asking a
            // question. Any Yes/No choice offered with it has to come from other captions, such as
            // Yes and No.
            get { return "Лиценз олдсонгүй. Хэрэв үргэлжлүүлвэл программ суугдах боловч лиценз суутал бүрэн ажиллахгүй."; }
        }

        public string LicenseUnavailable
        {
            get { return "Лиценз байхгүй"; }
        }

        public string LogFile
        {
            get { return "Бүртгэлийн файл"; }
        }

        public string MoreInformation
        {
            get { return "Дэлгэрэнгүй мэдээлэл"; }
        }

        public string NoSoftwareConfiguration
        {
            get { return "Сервер нь таны багажны программын тохиргоо хийдэг файл үйлдээгүй байна. Brimeto төлөөлөгчтэй холбогдоно уу."; }
        }

        public string NotConnected
        {
            get { return "Холбогдоогүй"; }
        }

        public string NotInstalled
        {
            get { return "Суугдаагүй"; }
        }

        public string NoUpdatesAvailable
        {
            get { return "Шинэчлэл одоохондоо байхгүй"; }
        }

        public string NoUpdatesAvailableYourDevice
        {
            get { return "Шинэчлэл байхгүй. Таны багажных хамгийн сүүлийн үеийнх"; }
        }

        public string Online
        {
            get { return "Сүлжээнд"; }
        }

        public string Open
        {
            get { return "Нээх..."; }
        }

        public string OverwriteExistingFiles
        {
            get { return "Одоо байгаа файлуудыг дарж бичих"; }
        }

        public string Password
        {
            get { return "Нууц үг"; }
        }

        public string Product
        {
            get { return "Бүтээгдэхүүн"; }
        }

        public string ProxyServerRequiresAuthentication
        {
            get { return "Proxy сервер зөвшөөрөл шаардана."; }
        }

        public string ReadyToDownloadFirmware
        {
            // The token in this string is spelled as $(ProductFullName). Substitution matches on
            // exact text, so the token must keep its Latin spelling.
            get { return "$(ProductFullName) фирмварийг татахад бэлэн.\r\nТатахын тулд фирмварийг сонго:"; }
        }

        /// <summary>
        /// The \r\n splits this text into two lines: the token and its sentence come first, and the
        /// prompt follows on its own line. The Latin word before the break is literal text, not a
        /// token.
        /// </summary>
        public string ReadyToInstallSoftware
        {
            get { return "$(ProductFullName) программыг суулгахад бэлэн software.\r\nСуулгах программаа сонгоно уу"; }
        }

        public string ReadyToInstallFirmware
        {
            // This is built the same way as ReadyToInstallSoftware: the token at the start, one
            // \r\n, then a prompt ending in a colon.
            get { return "$(ProductFullName) программыг суулгахад бэлэн firmware.\r\nСуулгах фирмвараа сонгоно уу:"; }
        }

        public string ReadyToInstallLicenses
        {
            get { return "$(ProductFullName) лицензүүд суулгахад бэлэн.\r\nСуулгах лицензүүдийг сонго:"; }
        }

        public string ReadyToInstallOptions
        {
            get { return "$(ProductFullName) тохиргоонуудыг суулгахад бэлэн.\r\nСуулгах тохиргоонуудыг сонго:"; }
        }

        public string ReleaseNotes
        {
            get { return "Бүтээгдэхүүний танилцуулга"; }
        }

        public string ResettingDevice
        {
            get { return "Багажыг дахин ачаалж байна"; }
        }

        /// <summary>
        /// This needs two arguments. {0} comes before {1} in the sentence, so String.Format(s, "A",
        /// "B") places A first and B second.
        /// </summary>
        public string RestartRequired
        {
            get { return "Суулгаж дуусгахын тулд компьютраа шинээх ачаална уу. {0} дарж одоо эсвэл {1} дарж дараа дахин ачаал."; }
        }

        public string SelectAppsToInstall
        {
            get { return "Суулгах программаа сонго"; }
        }

        public string SelectFolderToDownloadInstallFilesTo
        {
            get { return "Файлуудыг татаж суулгахын тулд хавтасыг сонго"; }
        }

        /// <summary>
        /// {0} opens the string, so the argument comes first and the Cyrillic text and ellipsis
        /// follow after one space.
        /// </summary>
        public string SelectingProduct
        {
            get { return "{0} бүтээгдэхүүн сонгож байна..."; }
        }

        public string SelectingVersion
        {
            get { return "Хувилбарыг сонгож байна..."; }
        }

        public string ServerIsCurrentlyDown
        {
            get { return "Сервер засвартай. Дараа дахин оролдоно уу"; }
        }

        public string SoftkeyHelp
        {
            // This plain caption sits among the resx strings, not beside the other Softkey
            // captions near the top. Its place in the file has no effect on behaviour.
            get { return "Тусламж"; }
        }

        public string Controller
        {
            get { return "Удирдлага"; }
        }

        public string SourceLocation
        {
            get { return "Эх хавтасны байршил"; }
        }

        public string Receiver
        {
            get { return "Хүлээн авагч"; }
        }

        public string NewFolder
        {
            get { return "Шинэ хавтас"; }
        }

        public string ThereWasAProblemDownloading
        {
            get { return "Шинэчлэлийг татахад алдаа гарлаа. Интернэтээ шалгана уу."; }
        }

        public string ThereWasAProblemEstablishingTrustedConnection
        {
            get { return "Шинэчлэлийн серверт аюулгүй холболт үүсгэж чадсангүй. Төхөөрөмжийн огноо болон цаг зөв эсэхийг шалгана уу."; }
        }

        public string ThisDeviceNotRegistered
        {
            get { return "Энэхүү багаж нь байгууллагад бүртгэгдээгүй байна. Brimeto төлөөлөгчид хандана уу."; }
        }

        public string ToInstall1
        {
            // This holds a single {0} after a colon and space, the same shape as ExistingVersion1.
            get { return "Суулгахын тулд: {0}"; }
        }

        public string UnableToDisplayHelp
        {
            get { return "Тусламж гаргах боломжгүй"; }
        }

        public string UnableToFindOfflineInstallFiles
        {
            // There is no placeholder. The whole message, including its two sentences, is one
            // literal.
            get { return "Суулгах мэдээлэл олдсонгүй. Онлайн бус багц үүссэн эсэхийг шалгана уу."; }
        }

        public string UnableToRetrieveLicenseFile
        {
            get { return "Лицензийн файлыг гаргах боломжгүй. Brimeto төлөөлөгчтэй холбогдоно уу."; }
        }

        public string Unavailable
        {
            get { return "Байхгүй"; }
        }

        public string UninstallApplications
        {
            get { return "Программ арилгах"; }
        }

        public string UninstallInstructions
        {
            get { return "Үргэлжлүүлэхээсээ өмнө бүх программаа хаана уу. Арилгаж байх явцад багаж дээрх анхааруулгыг шалгаарай."; }
        }

        public string Yes
        {
            get { return "Тийм"; }
        }

        public string No
        {
            get { return "Үгүй"; }
        }

        public string Uninstalling
        {
            get { return "Арилгаж байна..."; }
        }

        public string UpdateCanceled
        {
            get { return "Шинэчлэл цуцлагдсан"; }
        }

        public string UpdateOfYourDeviceFailed
        {
            get { return "Багажийг шинэчилж чадсангүй"; }
        }

        public string Username
        {
            get { return "хэрэглэгчийн нэр"; }
        }

        public string WaitingForBrimetoLauncherClose
        {
            // {0} appears twice, but one argument fills both. For example, String.Format(s, "L")
            // writes L at both places.
            get { return "{0}-ийг хаатал суулгалт үргэлжлэхгүй. {0} хаагдахыг хүлээж байна..."; }
        }

        public string YourDeviceIsUpToDate
        {
            get { return "Багаж тань шинэчлэгдсэн ашиглахад бэлэн."; }
        }

        public string YourDeviceOSTooOldMinimumVersion1
        {
            // The minimum version arrives through {0}, so the required version comes from the
            // caller rather than from this text.
            get { return "Таны багажны үйлдлийн систем хуучирсан. Хамгийн багадаа {0} хувилбар хэрэгтэй."; }
        }

        public string YourSoftwareInstalled
        {
            get { return "Таны программ амжилттай суусан боловч удирдлагаа идэвхжүүлж байж тохирох лиценз авна. Brimeto төлөөлөгчтэй холбогдоно уу."; }
        }

        public string Warning
        {
            get { return "Анхаар"; }
        }

        public string MenuAbout
        {
            get { return "Тухай"; }
        }

        public string AboutProduct
        {
            // The token follows the preceding word with no space between them. Whatever replaces
            // $(ProductFullName) is joined directly onto that word.
            get { return "Тухай$(ProductFullName)"; }
        }

        public string Version
        {
            get { return "Хувилбар"; }
        }

        public string ComputerUniqueID
        {
            get { return "Компьютрийн онцгой дугаар"; }
        }

        public string SerialNumber
        {
            get { return "Сериал дугаар"; }
        }

        public string Computer
        {
            get { return "Компьютер"; }
        }

        public string ThirdPartyWindowsComputer
        {
            get { return "Windows Компьютер"; }
        }

        public string Install
        {
            get { return "Суудга"; }
        }

        public string Register
        {
            get { return "Бүртгэх"; }
        }

        public string LowDeviceDiskSpaceMessage
        {
            // Both {0} and {1} are followed directly by Mb with no space, so String.Format(s, 120,
            // 500) yields 120Mb and 500Mb. Values use default formatting under the current
            // culture, so a double such as 120.5 shows that culture's decimal separator. Two
            // blank-line paragraph breaks end in a question.
            get { return "Дискэн дээрх сул зай {0}Mb. Хамгийн багадаа {1}Mb байх хэрэгтэй.\r\n\r\nХэрэв хангалттай диск байхгүй бол программ бүрэн суугдахгүй ба хуучин датануудыг дахин хуулж тавих боломжгүй. \r\n\r\nТа үргэлжлүүлэх үү?"; }
        }

        public string LowHostDiskSpaceWarning
        {
            // One {0} is followed by a space and a Cyrillic unit, and the message closes with a
            // question after a blank line. There is no second placeholder, so a second value
            // passed in is ignored.
            get { return "Дискний сул зай багасаж байна. Суулгах үед багадаа {0} ГБ сул байлгахыг бид танд зөвлөж байна.\r\n\r\nҮргэлжлүүлэх үү?"; }
        }

        public string NoLanguageSelectedWarning
        {
            get { return "Хэл сонгоогүй байна. Програм хангамж ямар нэгэн тусламж файлгүй сууна.\r\n\r\nҮргэлжлүүлэх үү?"; }
        }

        public string IMDataUpgradeTitle
        {
            // {0} opens the title, followed by fixed Cyrillic text and no punctuation.
            get { return "{0} Дата шинэчлэл"; }
        }

        public string IMDataUpgradeMessage
        {
            // This takes two arguments: {0} in the first sentence and {1} opening the question in
            // the second.
            get { return "Компьютрт холбогдсон удирдлагын шинэчлэл {0} дээр тасарсан. {1} та татаж авсан дата файлуудаа шинэчлэх эсвэл дахин суулгах уу?"; }
        }

        public string File1NotInFileSet
        {
            // The text starts with a word and a colon, then {0} follows within the sentence. A
            // single argument is enough.
            get { return "Файл:Файлын багцад {0} алга."; }
        }

        public string FailedToDownloadFile1
        {
            get { return "{0} файлыг хуулж чадсангүй"; }
        }

        public string UnableToSetRequestedVersion
        {
            get { return "Сонгосон хувилбарт шинэчлэл татах боломжгүй. Brimeto төлөөлөгчтэй холбогдоно уу."; }
        }

        public string Settings
        {
            get { return "Тохиргоо"; }
        }

        public string APreviousDemoVersionIsAlreadyInstalled
        {
            // There is one placeholder at the start, and the recommendation that follows is fixed
            // text.
            get { return "{0} өмнөх туршилтын хувилбар аль хэдийн суусан байна. Та үргэлжлүүлэхээсээ өмнө үүнийг устгахыг зөвлөж байна."; }
        }

        public string UnableToCreateDemonstration
        {
            get { return "{0} -н туршилт үүсгэж чадсангүй"; }
        }

        public string CreateDemoLicenses
        {
            get { return "Туршилтын лиценз үүсгэх"; }
        }

        public string NoDemonstrationsAvailableToClaimForThisDevice
        {
            get { return "Энэ төхөөрөмжид таарах туршилт байхгүй."; }
        }

        public string ThereIsAlreadyADemoVersionInstalled
        {
            // {0} appears twice across the first two paragraphs and needs only one argument. The
            // quoted button name in the last paragraph is the same text SoftkeyUninstall returns,
            // so the two must change together for the message to match that caption.
            get { return "{0} -н туршилтын хувилбар аль хэдийн үүссэн байна.\r\n\r\nТа {0} -н лицензтэй хувилбарыг суулгах гэж байгаа тул үргэлжлүүлэхээсээ өмнө туршилтын хувилбарыг устгахыг зөвлөж байна.\r\n\r\nЭхлээд туршилтын хувилбарыг устгахын тулд \"Устгах\" дар, эсвэл устгахгүй үргэлжлүүлэх бол \"Ок\" дар."; }
        }

        public string DowngradeInstructionsWithAutomaticUninstall
        {
            // {0} occurs twice and {1} once, so at least two arguments are needed. For example,
            // String.Format(s, "P", "3") yields P twice and 3 once. The quoted button name matches
            // SoftkeyUninstall, and the final paragraph is fixed text.
            get { return "{0} -н хувилбар {1} суулгах боломжгүй.\r\n\r\n{0} -н шинэ хувилбар аль хэдийн суусан бөгөөд үргэлжлүүлэхийн тулд устгах ёстой.\r\n\r\nПрограмын одоогийн хувилбарыг автоматаар устгахын тулд \"Устгах\" дар.\r\n\r\nАНХААР: Brimeto Data хавтсан дахь өгөгдөлийн хувилбар буурахгүй учир суулгаж буй хувилбартай зохицохгүй байх магадлалтай."; }
        }

        public string CreateDemo
        {
            get { return "Туршилт үүсгэх"; }
        }

        public string ThisDeviceIsNotLicensedForProduct
        {
            // This takes one product argument through {0}. It is separate from
            // IfYouExpectThisDeviceToAlreadyBeLicensedForProductContactBrimetoDistributor, which
            // takes its own {0}, so composing both needs the value passed to each.
            get { return "Энэ төхөөрөмж {0} -н лицензгүй байна."; }
        }

        public string IfYouExpectThisDeviceToAlreadyBeLicensedForProductContactBrimetoDistributor
        {
            get { return "Хэрвээ та энэ төхөөрөмжийг аль хэдийн {0} лицензтэй байлгахыг хүсвэл, Төлөөлөгчтэйгээ холбогдоно уу."; }
        }

        public string IfYouWantToInstallADemonstrationVersionOfProduct
        {
            // One {0} takes the argument. The sign-in wording refers to a button by name in plain
            // text, without quotes, so no other property's text is reproduced exactly here.
            get { return "Хэрвээ та {0} -н туршилтын хувилбарыг суулгахыг хүсвэл, доорх Нэвтрэх товчийг ашиглан Brimeto ID -гаараа нэвтэр. Танд Brimeto ID байхгүй бол Нэвтрэх дэлгэцээс үүсгэн авч болно."; }
        }

        public string OnceYouAreSignedInYouCanCreateADemoLicense
        {
            // {0} appears twice in one sentence, and one argument fills both.
            get { return "Нэвтэрч орсны дараа та {0} туршилтын лиценз үүсгээд, {0} програмыг суулгах боломжтой."; }
        }

        public string DemoLicenseOnlySupportsTA201810OrLater
        {
            // There is no placeholder. The minimum version is written into the literal, so
            // changing that limit means editing this text rather than passing a value.
            get { return "Уг дэмо лиценз нь зөвхөн Brimeto Access 2018.10 буюу түүнээс хойш хувилбарыг дэмжинэ."; }
        }

        public string DemoLicensesAreFullyFunctional
        {
            // The day counts and the measurement limit are literal text, not placeholders. They do
            // not follow any value held elsewhere, and a change in those figures requires editing
            // this string.
            get { return "Туршилтын лиценз нь бүрэн ажиллагаатай, бөгөөд эхний 30 өдөр GNSS хүлээн авагч болон бусад станцуудтай холбогдох боломжтой. 30 өдрийн дараа та зөвхөн GNSS загварчлал болон Гар төхөөрөмжүүдэд 'холбогдох' боломжтой. Мөн та нэг ажилд зөвхөн 30 хэмжилт хадгалах боломжтой, боловч өөр газар үүсгэсэн том ажлуудыг нээх буюу хянаж болно."; }
        }

        public string CreateLicense
        {
            get { return "Шинээр лиценз үүсгэх"; }
        }

        public string EnableApplication
        {
            get { return "Идэвхжүүлэх"; }
        }

        public string EnableInstall
        {
            get { return "Суулгахыг идэвхжүүл"; }
        }

        public string GettingListOfAdditionalApplications
        {
            get { return "Нэмэлт программууд байгааг шалгаж байна."; }
        }

        public string OneDayRemaining
        {
            // The count of one is written into the text. NDaysRemaining and NDays take the count
            // through {0} instead.
            get { return "Нэмэлт лиценз нь 1 хоногийн дараа дуусна"; }
        }

        public string NDaysRemaining
        {
            // One placeholder, {0}, precedes fixed text. For example, String.Format(s, 5) begins
            // with 5 followed by the Cyrillic text.
            get { return "{0} өдөр үлдсэн байна."; }
        }

        public string NDays
        {
            // This is the shortest count form: {0}, a space, then a single word, with nothing
            // else.
            get { return "{0} өдөр"; }
        }

        public string Expired
        {
            get { return "Хугацаа дууссан"; }
        }

        public string CreatingLicenses
        {
            get { return "Нэмэлт программуудын лизензийг үүсгэж байна."; }
        }

        public string SelectAdditionalApplications
        {
            get { return "Шинээр лиценз авах нэмэлт программуудыг сонгоно уу"; }
        }

        public string SelectApplicationsToEnableForInstalling
        {
            get { return "Суулгахыг идэвхжүүлэх аппликэйшнуудыг сонго:"; }
        }

        public string UnableToCreateLicense
        {
            get { return "Нэмэлт программд шинээр лиценз олгох боломжгүй байна. Brimeto холбогдоно уу."; }
        }

        public string Trials
        {
            get { return "туршилтийн хугацаа"; }
        }

        public string Partners
        {
            get { return "Хамтрагчууд"; }
        }

        public string SupportingApplications
        {
            get { return "Программд туслалцаа үзүүлж байна"; }
        }

        public string DeviceNotLicensedForUpdates
        {
            get { return "Энэхүү төхөөрөмж ямар нэгэн лиценз болон программын шинэчлэлийг харуулах боломжгүй байна. Brimeto холбогдоно уу."; }
        }

        public string DeviceNotLicensedShowAllProducts
        {
            // The quoted caption in single quotes is identical to what ShowAll returns, so the two
            // must stay in step.
            get { return "Уг төхөөрөмжид ямар нэгэн бүтээгдэхүүний лиценз байхгүй байна. 'Бүгдийг харуул' дарж бүх бүтээгдэхүүнийг хар."; }
        }

        public string RequiresExtendedWarranty
        {
            get { return "Баталгаат хугацааг сунгахыг шаардаж байна"; }
        }

        public string CreateAnAccount
        {
            get { return "Шинээр хэрэглэгч нэмэх"; }
        }

        public string UsernameEmail
        {
            get { return "Емайл"; }
        }

        public string ForgotPassword
        {
            get { return "Нууц үгээ мартсан?"; }
        }

        public string SoftkeySignIn
        {
            get { return "Нэвтрэх"; }
        }

        public string BrimetoCentralAuthenticationService
        {
            get { return "Brimeto Шалгалт Үйлчилгээний Төв"; }
        }

        public string TAIMWillCloseToCompleteLicensing
        {
            // {0} appears in both paragraphs, which are separated by \r\n\r\n, and one argument
            // fills both.
            get { return "{0} лицензжүүлсний дараа хаагдана.\r\n\r\nДараа нь дахин эхлүүл {0}."; }
        }

        public string UserValidationFailed
        {
            get { return "Хэрэглэгч буруу байна. Оруулсан эрхээ шалга эсвэл шинэ хэрэглэгч үүсгэ."; }
        }

        public string PleaseEnterEmailAndPassword
        {
            get { return "Емайл болон нууц үгээ оруулна уу"; }
        }

        public string LoginScreenInformation
        {
            get { return "Программ татахын тулд эхлээд нэвтрэх шаардлагатай"; }
        }

        public string EnterYourLoginDetails
        {
            get { return "Өөрийн нэвтрэх мэдээллийг доор оруул."; }
        }

        public string LicenseCreated
        {
            get { return "Зөвшөөрөл үүслээ"; }
        }

        public string LicenseCreationSucceeded
        {
            get { return "Зөвшөөрөл олгогдсон бөгөөд програм суухад бэлэн байна"; }
        }

        public string BrimetoPrivacyStatement
        {
            get { return "Brimeto-ийн эрхийн мэдэгдэл"; }
        }

        public string UnableToGetSerialNumberForDevice
        {
            get { return "Энэхүү төхөөрөмжний серийн дугаарыг авч чадахгүй байна. Төхөөрөмжөө дахин ачаалаад оролдох юмуу аль эсвэл Brimeto-ийн дэмжлэгийг авна уу"; }
        }

        public string LicenseAssignedSuccessfully
        {
            get { return "Төхөөрөмжид лицензийг оруулсан тул суулгах боломжтой болсон."; }
        }

        public string LicenseAssigned
        {
            get { return "Лиценз орсон"; }
        }

        public string AssignLicense
        {
            get { return "Лиценз оруулах"; }
        }

        public string UnassignedLicenses
        {
            get { return "Ашиглагдаагүй лицензүүд"; }
        }

        public string AssigningLicenses
        {
            get { return "Холбогдсон төхөөрөмжид лиценз оруулж байна..."; }
        }

        public string LoginToListUnassignedLicenses
        {
            get { return "Оруулаагүй лицензүүдийн жагсаалтыг авахын тулд нэвтэр"; }
        }

        public string SelectUnassignedLicense
        {
            get { return "Ашиглагдаагүй лицензийг сонгон холбогдсон төхөөрөмжид оруул"; }
        }

        public string UnassignedLicensesNotSupported
        {
            get { return "Энэ хувилбар оноогоогүй лицензүүдийг дэмжихгүй."; }
        }

        public string ToAssignUnassignedLicensesNeedLaterTAVersion
        {
            // The minimum version is literal text here, as in
            // DemoLicenseOnlySupportsTA201810OrLater, so no argument changes it.
            get { return "Оноогоогүй лицензүүдийг оноохын тулд Brimeto Access 2013.40 болон хойш хувилбар суулгах хэрэгтэй."; }
        }

        public string CheckingLicensingComponent
        {
            get { return "Лицензийн мэдээллийг шалгаж байна..."; }
        }

        public string NoUnassignedLicensesAvailable
        {
            get { return "Холбогдсон багажанд ашиглаж болох ямар нэгэн заагдаагүй лицензи байхгүй"; }
        }

        public string HASPDevice
        {
            get { return "HASP төхөөрөмж"; }
        }

        public string NoDevicesDetected
        {
            // {0} comes first and a short fixed phrase follows.
            get { return "{0} илэрсэнгүй."; }
        }

        public string MoreThanOneDeviceDetected
        {
            // There is one placeholder, inside the first sentence. The second sentence is fixed.
            get { return "Нэгээс олон {0} илэрлээ. Зөвхөн нэгийг холбоно уу."; }
        }

        public string Connect
        {
            get { return "Холбох"; }
        }

        public string CheckingForNewLicenses
        {
            get { return "Шинэ лиценз шалгаж байна..."; }
        }

        public string ProcessingNewLicenses
        {
            get { return "Шинэ лицензийг боловсруулж байна..."; }
        }

        public string ApplyingNewLicenses
        {
            get { return "Шинэ лиценз хэрэглэц байна..."; }
        }

        public string UnableToUpdateDevice
        {
            get { return "Unable to update {0}."; }
        }

        public string DeviceIsNoLongerAttached
        {
            // One placeholder, {0}, opens the sentence.
            get { return "{0} холбоглтгүй болсон."; }
        }

        public string ConnectingToHASPDevices
        {
            get { return "HASP төхөөрөмжүүдэд холбогдож байна..."; }
        }

        public string LanguageAndHelpFiles
        {
            get { return "Хэл & Тусламжийн Файлууд"; }
        }

        public string BrimetoReceiver
        {
            get { return "Brimeto хүлээн авагч"; }
        }

        public string DeviceModelIsNotSupported
        {
            // {0} and {1} sit next to each other with no separator. String.Format(s, "SX", "10")
            // writes SX10 before the rest, so any space between the two values has to be part of
            // the arguments.
            get { return "{0}{1} -г дэмжихгүй."; }
        }

        public string FailedToInstallCabFile
        {
            get { return "cab файл суулгаж чадсангүй"; }
        }

        public string FailedToCopyFileToDevice
        {
            get { return "Файлыг төхөөрөмж рүү хуулж чадсангүй"; }
        }

        public string NotEnoughSpaceToInstallOnDevice
        {
            get { return "Төхөөрөмж дээр суулгах хангалттай зай байхгүй"; }
        }

        public string InstallingReceiverFirmware
        {
            get { return "Хүлээн авагчийн микро програм суулгаж байна..."; }
        }

        public string ApplyingReceiverRadioConfiguration
        {
            get { return "Хүлээн авагчийн радио тохиргоог тохируулж байна..."; }
        }

        /// <summary>
        /// This holds a single ampersand with spaces around it. Where a control treats &amp; as a
        /// mnemonic prefix, that character is not drawn as an ampersand.
        /// </summary>
        public string TransmitFrequencies
        {
            get { return "Дамжуулах & хүлээн авах давтамжууд"; }
        }

        public string ReceiveFrequencies
        {
            get { return "Зөвхөн хүлээж авах давтамжууд"; }
        }

        public string UnableToApplyOptionKeyToReceiver
        {
            get { return "Хүлээн авагчид тохируулгын түлхүүрийг тохируулах боломжгүй."; }
        }

        public string UnableToUploadFirmwareToReceiver
        {
            get { return "Хүлээн авагчид микро програм байршуулах боломжгүй."; }
        }

        public string UnableToApplyRadioConfigurationToReceiver
        {
            get { return "Хүлээн авагчид радио тохиргоо тохируулах боломжгүй."; }
        }

        public string UnableToResetReceiverToFactoryDefault
        {
            get { return "Хүлээн авагчийг үйлдвэрийн анхны тохиргоо руу буцааж чадсангүй."; }
        }

        public string ForceReinstallOfUpToDateComponent
        {
            // {0} opens the first paragraph, and the question after the blank line is fixed text.
            get { return "{0} хэсэг аль хэдийн шинэчлэгдсэн буюу илүү шинэ хувилбар суусан байна.\r\n\r\nТа энэ хувилбарыг хүчээр суулгахыг хүсэж байна уу?"; }
        }

        public string ChangingDeviceType
        {
            get { return "Төхөөрөмжийн төрлийг сольж байна..."; }
        }

        public string ContactResellerToPurchaseAdditionalOptions
        {
            get { return "Өөрийн итгэмжлэлт борлуулагчтай холбогдон төхөөрөмждөө нэмэлт тохируулга худалдаж авна уу."; }
        }

        public string UnableToGetValidLicenseFileForDevice
        {
            get { return "Төхөөрөмжид зөв лиценз файл авах боломжгүй."; }
        }

        public string UnableToGetValidLicenseFileForDeviceContactBrimetoDealer
        {
            get { return "Төхөөрөмжид хүчинтэй лицензийн файл авч чадсангүй.  Өөрийн Brimeto худалдааны төлөөлөгчтэйгөө холбогдон шинэ лиценз авна уу."; }
        }

        public string EnsureASingleDeviceIsConnectedAndSelectConnect
        {
            // One {0}, placed mid-sentence, is followed by fixed text ending in an ellipsis.
            get { return "Дэмжих нэг л {0} -г холбогдсон болохыг баталгаажуулаад холбогдохыг сонго..."; }
        }

        public string EnsureASingleDeviceIsConnectedUsingDeliveredUSBCableAndSelectConnect
        {
            // This is the same shape as EnsureASingleDeviceIsConnectedAndSelectConnect: one {0}
            // mid-sentence. The cable wording is fixed.
            get { return "USB холболтын кабелиар дэмжигдэх ганц {0} -г холбогдсон эсэхийг шалгаад холбогдохыг сонго..."; }
        }

        public string ConnectReceiver
        {
            get { return "Хүлээн авагч холбох"; }
        }

        public string ConnectingToReceiver
        {
            get { return "Хүлээн авагчтай холбогдож байна..."; }
        }

        public string UpdateReceiverFirmwareWarningMessage
        {
            // There are no placeholders. Three paragraphs are separated by \r\n\r\n, and the last
            // one is a question.
            get { return "Та хүлээн авагчийн микро програмыг байршуулах гэж байна.\r\n\r\nШинэчлэлийг эхлүүлэхийн өмнө хүлээн авагчийн тэжээлийн гадаад эх үүсгэвэрт холбоод бичилт хийгдсэн файлууд болон хувийн тохиргоонуудыг хадгалсан эсэхээ баталгаажуул.\r\n\r\nҮргэлжлүүлэх үү?"; }
        }

        public string UpdateSXSeriesFirmwareWarningMessage
        {
            // The duration in the middle paragraph is literal text and is not supplied by an
            // argument.
            get { return "Та төхөөрөмжийн програмыг шинэчлэх гэж байна. Шинэчлэл хийж байх үед төхөөрөмжийг унтраахгүй буюу тогийг салгахгүй байна уу.\r\n\r\nЭнэ шинэчлэлт нь 20 хүртэлх минут болно.\r\n\r\nТа үргэлжлүүлэх үү?"; }
        }

        public string UpdateOrionSeriesFirmwareWarningMessage
        {
            get { return "Та төхөөрөмжийн програмыг шинэчлэх гэж байна. Шинэчлэл хийж байх үед төхөөрөмжийг унтраахгүй буюу тогийг салгахгүй байна уу.\r\n\r\nТа үргэлжлүүлэх үү?"; }
        }

        public string FailedToDownloadDataFilesFromDevice
        {
            get { return "Төхөөрөмжөөс мэдээллийн файлуудыг татаж авч чадсангүй."; }
        }

        public string AboutToActivateWarrantiesWarning
        {
            get { return "Та энэ төхөөрөмжийн бүх баталгааг идэвхжүүлэх гэж байна.\r\n\r\nҮргэлжлүүлэх үү?"; }
        }

        public string ProblemCheckingLicensesAndWarranties
        {
            get { return "Лицензүүд болон баталгаануудыг шалгахад асуудал гарсан. Brimeto дэмжлэгтэй холбогдоно уу."; }
        }

        public string ProblemActivatingLicensesAndWarranties
        {
            get { return "Лицензүүд болон баталгаануудыг идэвхжүүлэхэд асуудал гарлаа. Хэсэг хугацааны дараа дахин оролдож үзээд асуудал хэвээр байвал Brimeto Дэмжлэгтэй холбогдоно уу."; }
        }

        public string ActivatingLicensesAndWarranties
        {
            get { return "Лицензүүд болон баталгаануудыг идэвхжүүлж байна..."; }
        }

        public string IMCurrentlySupportsFullUpdateOfFollowingReceiverTypes
        {
            // The text ends in a colon and holds no placeholder, so any items meant to follow it
            // are not part of this string. The same holds for the neighbouring strings ending in a
            // colon.
            get { return "Суулгацын Удирдлагаар одоогоор зөвхөн дараах хүлээн авагчийн төрлүүдийн хүлээн авагчийн микро програм, тохиргоо, болон радио тохируулгыг шинэчлэж болно:"; }
        }

        public string IMCurrentlySupportsFirmwareUpdateOfFollowingReceiverTypes
        {
            get { return "Installation Manager нь одоогоор дараах төрлийн хүлээн авагчдын микро програм шинэчлэлтийг дэмждэг:"; }
        }

        public string IMCurrentlySupportsQueryDeviceInfoOfFollowingReceiverTypes
        {
            get { return "Installation Manager нь одоогоор дараах хүлээн авагчийн төрлүүдтэй холболт үүсгэх болон төхөөрөмжийн мэдээллийг унших боломжтой:"; }
        }

        public string FailedToCopyAdditionalDataFilesForDevice
        {
            get { return "Төхөөрөмжид нэмэлт өгөгдлийн файл хуулж чадсангүй."; }
        }

        public string CustomDataFoldersToUpload
        {
            get { return "Төхөөрөмжид илгээх тохируулсан өгөгдлийн хавтас"; }
        }

        public string ToDownloadFirmwareForLaterUse
        {
            get { return "Тэмдэглэл: ХҮлээн авагчийн вебийн интерфэйсээр дамжуулан суулгах юмуу хамгийн сүүлийн үеийн фирмварийг татахын тулдбаруун дээд талын татах товчлуур дээр дарна уу."; }
        }

        public string SoftkeyRelinquish
        {
            get { return "Буцаах"; }
        }

        public string LoginToListLicensesToRelinquish
        {
            get { return "Буцаах лицензийн жагсаалтыг авахын тулд нэвтэр"; }
        }

        public string LoginToListSubscriptionsToRelinquish
        {
            get { return "Нэвтрэн орж суллах захиалгуудын жагсаалтыг ав"; }
        }

        public string SignInToCreateADemo
        {
            get { return "Туршилт үүсгэхийн тулд нэвтэр."; }
        }

        public string SoftwareLicensesHaveBeenRelinquished
        {
            // A single {0} opens the sentence, and the rest is fixed.
            get { return "{0} -н програмын лицензүүд буцаагдаж өөр төхөөрөмжид оруулах боломжтой болсон."; }
        }

        public string SubscriptionsHaveBeenRelinquished
        {
            get { return "{0} -н захиалгууд суллагдсан бөгөөд өөр төхөөрөмжид холбох боломжтой болсон."; }
        }

        public string RelinquishEmailWithDetailsSentTo
        {
            // There is one placeholder, in the first sentence. The instruction that follows is
            // fixed text.
            get { return "Дэлгэрэнгүй мэдээлэл бүхий имэйлийг {0} -д илгээнэ. Төлөөлөгч тань шинэ төхөөрөмжийн лицензийг оруулахын тулд үүнийг шаардлагатай мэдээллийн хамт түүнд илгээнэ үү."; }
        }

        public string SoftwareMaintenanceAggreementOnDeviceExpired
        {
            // {0} sits mid-sentence, and one argument fills it.
            get { return "Энэ төхөөрөмжийн програмын засварын гэрээ {0} -д дууссан."; }
        }

        public string DeviceMustHaveCurrentSoftwareWarrantyToRelinquishLicenses
        {
            get { return "Төхөөрөмж лицензүүдийг буцаахын тулд одоогийн програмын засварын гэрээтэй байх ёстой."; }
        }

        public string LicensesCannotBeRelinquishedWithin3MonthsOfActivation
        {
            get { return "Лицензийг төхөөрөмжид идэвхжүүлсэнээс хойш 3 сарын дотор буцааж болохгүй."; }
        }

        public string ContactYourDistributerForAdditionalInformation
        {
            get { return "Өөрийн төлөөлөгчид хандаж нэмэлт мэдээлэл ав."; }
        }

        public string SelectLicensesToRelinquish
        {
            get { return "Буцаах лицензүүдийг сонго"; }
        }

        public string SelectSubscriptionsToRelinquish
        {
            get { return "Суллах захиалгуудыг сонго"; }
        }

        public string NoLicensesAreAbleToBeRelinquishedViaTIM
        {
            get { return "Installation Manager -р буцаах лиценз байхгүй"; }
        }

        public string NoSubscriptionsAreAbleToBeRelinquishedViaTIM
        {
            get { return "Installation Manager -ээр захиалга суллаж чадсангүй."; }
        }

        public string GettingListOfLicenses
        {
            get { return "Лицензүүдийн жагсаалтыг авч байна..."; }
        }

        public string UninstallingProduct
        {
            // {0} opens the text, which ends with an ellipsis.
            // UninstallingPreviousVersionOfProduct has the same shape.
            get { return "{0} -г устгаж байна..."; }
        }

        public string RelinquishingLicenses
        {
            get { return "Лицензүүдийг буцааж байна..."; }
        }

        public string RelinquishingSubscriptions
        {
            get { return "Захиалга суллаж байна..."; }
        }

        public string UninstallingPreviousVersionOfProduct
        {
            get { return "{0} -н өмнөх хувилбарыг устгаж байна..."; }
        }

        public string RelinquishLicenses
        {
            get { return "Лицензүүдийг буцаах"; }
        }

        public string RelinquishSubscription
        {
            get { return "Захиалга суллах"; }
        }

        public string UnableToRelinquishLicenses
        {
            get { return "Лицензүүдийг буцааж чадсангүй. Brimeto дэмжлэгтэй холбогдоно уу."; }
        }

        public string YouAreAboutToRelinquishLicensesForThisDeviceConfirmation
        {
            // {0} sits between escaped double quotes, so String.Format(s, x) shows the argument
            // wrapped in quote marks. The closing question follows a blank line.
            get { return "Та уг төхөөрөмжийн лицензүүдийг буцаах гэж байна. Та энэ төхөөрөмж дээр програмыг ажиллуулах боломжгүй болно.Brimeto Data хавтсанд байгаа бүх өгөгдлүүд \"{0}\" руу нөөцлөгдөж өөр төхөөрөмжид суулгах боломжтой болно.\r\n\r\nТа үргэлжлүүлэхийг хүсэж байна уу?"; }
        }

        public string GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation
        {
            // This has no placeholder, unlike
            // YouAreAboutToRelinquishLicensesForThisDeviceConfirmation. Formatting it with an
            // argument still returns it unchanged.
            get { return "Та энэ төхөөрөмжийн лицензүүдийг салгах гэж байна. Та энэ төхөөрөмж дээр програм ажиллуулах боломжгүй болно. \r\n\r\nТа үргэлжлүүлэхийг хүсэж байна уу?"; }
        }

        public string YouAreAboutToRelinquishSubscriptionsForThisDeviceConfirmation
        {
            // There are no placeholders. Runs of two spaces after full stops are part of the
            // literal and are kept as written.
            get { return "Та энэ төхөөрөмжийн захиалгуудыг суллах гэж байна.  Та эдгээр захиалгуудыг энэ төхөөрөмж дээр цаашид ашиглах боломжгүй болно.  \r\n\r\nТа үргэлжүүлэхийг хүсэж байна уу?"; }
        }

        public string DoYouWantToExitApplication
        {
            // One {0}, set mid-sentence, takes the value the question is about.
            get { return "Та {0} гарахыг хүсэж байна уу?"; }
        }

        public string DownloadUpdates
        {
            get { return "Татацын шинэчлэл"; }
        }

        public string InstallUpdates
        {
            get { return "Шинэчлэлт суулга"; }
        }

        public string TrySoftware
        {
            get { return "Програм турш"; }
        }

        public string AssignLicenses
        {
            get { return "Лиценз оноох"; }
        }

        public string DeviceInformation
        {
            get { return "Төхөөрөмжийн мэдээлэл"; }
        }

        public string UpgradeOptions
        {
            get { return "Сайжруулах сонголт"; }
        }

        public string COMPortSelection
        {
            get { return "COM Сувгийн Сонголт"; }
        }

        public string SelectPCSerialPort
        {
            get { return "Төхөөрөмжид холбогдсон ПК Сериал Сувгийг сонго"; }
        }

        public string AvailableConnectionPorts
        {
            get { return "Боломжит Холболтын Сувгууд"; }
        }

        public string ReceiverReleaseNotes
        {
            get { return "Хүлээн Авагчийн Шинэчлэлийн Тэмдэглэлүүд"; }
        }

        public string Select
        {
            get { return "Сонго"; }
        }

        public string WarrantyDetails
        {
            get { return "Баталгааны дэлгэрэнгүй"; }
        }

        public string FirmwareMaintenanceExpiry
        {
            get { return "Микро програмын үйлчилгээний хугацаа"; }
        }

        public string HardwareWarrantyExpiry
        {
            get { return "Техникийн баталгааны хугацаа"; }
        }

        public string NotActivated
        {
            get { return "Идэвхжүүлээгүй"; }
        }

        public string DeviceProperties
        {
            get { return "Төхөөрөмжийн шинж чанарууд"; }
        }

        public string Brand
        {
            get { return "Брэнд"; }
        }

        public string ReceiverType
        {
            get { return "Хүлээн авагчийн төрөл"; }
        }

        public string Model
        {
            get { return "Загвар"; }
        }

        public string FirmwareVersion
        {
            get { return "Firmware хувилбар"; }
        }

        public string DowngradeLimit
        {
            get { return "Доош бууруулах хязгаар"; }
        }

        public string HardwareVersion
        {
            get { return "Техникийн хувилбар"; }
        }

        public string MonitorVersion
        {
            get { return "Мониторын хувилбар"; }
        }

        public string PCBSerialNumber
        {
            get { return "PCB сериал дугаар"; }
        }

        public string IMEISerialNumber
        {
            get { return "IMEI сериал дугаар"; }
        }

        public string BluetoothModel
        {
            get { return "Блютүүт модел"; }
        }

        public string BluetoothHardwareFirmwareRevision
        {
            get { return "Блютүүт техник / микро програмын хувилбар"; }
        }

        public string RadioConfigurationTitle
        {
            get { return "Радио тохиргоо"; }
        }

        public string RadioClass
        {
            get { return "Төрөл"; }
        }

        public string CountryCode
        {
            get { return "Улсын код"; }
        }

        public string ChannelSpacing
        {
            get { return "Сувгийн зай"; }
        }

        public string Frequency
        {
            get { return "Үелзэл"; }
        }

        public string ShowAll
        {
            get { return "Бүгдийг харуул"; }
        }

        public string GettingListOfUpgradeOptions
        {
            get { return "Шинэтгэх сонголтуудыг авч байна..."; }
        }

        public string GettingListOfUnassignedLicenses
        {
            get { return "Хэрэглээгүй лизензүүдийн жагсаалтыг авч байна..."; }
        }

        /// <summary>
        /// This returns three ASCII characters and no Cyrillic text.
        /// </summary>
        public string NotApplicableAbbrev
        {
            get { return "-/-"; }
        }

        public string MaxRadioTransmitPower
        {
            get { return "Радио дамжуулалтын дээд хүчин чадал"; }
        }

        public string OperationSuccess
        {
            get { return "Ажиллагаа ажилттай дууссан."; }
        }

        public string OperationAborted
        {
            get { return "Үйлдэл цуцлагдсан."; }
        }

        public string OperationTimedOut
        {
            get { return "Ажиллагааны цаг дууссан"; }
        }

        public string ConnectingToDeviceFailed
        {
            get { return "Төхөөрөмж рүү холболт амжилтгүй."; }
        }

        public string TheConnectedDeviceIsNotSupported
        {
            get { return "Холбогдсон төхөөрөмжийг дэмжихгүй."; }
        }

        public string HWAndFWMismatch
        {
            get { return "Сонгосон firmware нь холбогдсон хүлээн авагч төхөөрөмжид зохицохгүй."; }
        }

        public string FirmwareDowngradeLimit
        {
            get { return "Хувилбар доошлох хязгаарын улмаас Firmware-г хүлээн авагчид байршуулах боломжгүй."; }
        }

        public string FirmwareWarrantyExpired
        {
            get { return "Баталгаат хугацаа дууссан учир Firmware-г хүлээн авагчид байршуулах боломжгүй."; }
        }

        public string OpenFWFileFailed
        {
            get { return "Тодорхойлсон firmware нээх боломжгүй."; }
        }

        public string FirmwareAlreadyInstalled
        {
            get { return "Аль хэдийн суулгасан учир Firmware-г хүлээн авагчид байршуулах боломжгүй."; }
        }

        public string FirmwareInvalidOrCorrupted
        {
            get { return "Firmware файл хүчингүй буюу эвдэрсэн байна."; }
        }

        public string ReceiverCommunicationError
        {
            get { return "Хүлээн авагчтай харилцах алдаа гарсан."; }
        }

        public string ReceiverMissingSerialNumber
        {
            get { return "Холбогдсон хүлээн авагч сериал дугааргүй байна."; }
        }

        public string ReceiverIsInMonitorMode
        {
            get { return "Хүлээн авагч хянах горимд байна."; }
        }

        public string ReceiverRejectedOptionKey
        {
            get { return "Хүлээн авагч тохиргооны түлхүүрийг хүлээн авсангүй."; }
        }

        public string CannotOpenRadioConfigurationFile
        {
            get { return "Радио тохируулгын файл нээх боломжгүй."; }
        }

        public string RadioConfigurationInsideReceiverIsCorrupted
        {
            get { return "Хүлээн авагч доторх радио тохиргоо гэмтэлтэй байна."; }
        }

        public string InvalidRadioConfigFile
        {
            get { return "Радио тохируулгын файл нь хүчингүй буюу эвдэрсэн байна."; }
        }

        public string InvalidChannelSpacing
        {
            get { return "Тохиргооны файлд тодорхойлсон сувгийн зай буруу байна."; }
        }

        public string InvalidCountryCode
        {
            get { return "Тохиргооны файлд тодорхойлсон улсын код буруу байна."; }
        }

        public string UHFTransmitDisabled
        {
            get { return "Радио UHF дамжуулалтын тохиргоог асаагаагүй байна."; }
        }

        public string WrongRadioType
        {
            get { return "Радио төрөл буруу учир радиог тохируулах боломжгүй."; }
        }

        public string BandLimitViolation
        {
            get { return "Радио тохируулгын файлд тодорхойлсон сүлжээний хязгаар буруу байна."; }
        }

        public string ChannelSpacingViolation
        {
            get { return "Тохируулгын файлд тодорхойлсон сувгийн зай буруу байна."; }
        }

        public string WrongFrequencyInConfigFile
        {
            get { return "Тохируулгын файлд буруу давтамж(ууд) тодорхойлогдсон байна."; }
        }

        public string SerialNumbersMismatch
        {
            get { return "Тохиргооны файлд тодорхойлсон сериал дугаар холбогдсон төхөөрөмжөөс зөрүүтэй байна."; }
        }

        public string NoReceiverRadioInstalled
        {
            get { return "Холбогдсон төхөөрөмжид радио модул илэрсэнгүй."; }
        }

        public string EnsureRadioIsTurnedOn
        {
            get { return "Радио ассан эсэхийг баталгаажуул."; }
        }

        public string FailedToResetReceiverRadioFrequencyTable
        {
            get { return "Холбогдсон төхөөрөмжийн давтамж хүснэгтийг шинэчилж чадсангүй."; }
        }

        public string FailedToSetReceiverFrequency
        {
            get { return "Холбогдсон төхөөрөмжийн радио давтамжийг тохируулж чадсангүй."; }
        }

        public string FailedToSetReceiverCountryCode
        {
            get { return "Холбогдсон төхөөрөмжийн улсын кодыг тохируулж чадсангүй."; }
        }

        public string FailedToSetRadioFrequencyBandLimit
        {
            get { return "Холбогдсон төхөөрөмжийн доод буюу дээд радио давтамжийг тохируулж чадсангүй."; }
        }

        public string FailedToSetRadioChannelSpacing
        {
            get { return "Холбогдсон төхөөрөмжийн радио сувгийн зайг тохируулж чадсангүй."; }
        }

        public string FailedToSetRadioNetworkId
        {
            get { return "Холбогдсон төхөөрөмжийн сүлжээний ID тохируулж чадсангүй."; }
        }

        public string WrongReceiverTypeInOptionKey
        {
            get { return "Тохируулгын түлхүүрт кодлогдсон хүлээн авагчийн төрөл холбогдсон төхөөрөмжийн төрөлтэй таарахгүй байна."; }
        }

        public string WrongOptionKey
        {
            get { return "Тохируулгын түлхүүр буруу эсвэл гэмтэлтэй байна."; }
        }

        public string OpenSerialPortFailed
        {
            get { return "Холболтын сувгийг нээж чадсангүй."; }
        }

        public string FailedToOpenRadioConnection
        {
            get { return "Хүлээн авагчийн радио модултай холбогдож чадсангүй."; }
        }

        public string FailedToReadRadioConfiguration
        {
            get { return "Хүлээн авагчаас радио тохируулгыг авч чадсангүй."; }
        }

        public string FailedToTurnOffTheRadio
        {
            get { return "Радиог унтрааж чадсангүй."; }
        }

        public string FailedToTurnOnTheRadio
        {
            get { return "Радиог асааж чадсангүй"; }
        }

        public string RadioFirmwareAutoSynchronizationFailed
        {
            get { return "Радио микро програмын автомат синхрончлол амжилтгүй"; }
        }

        public string RadioFirmwareOutOfSynchronizationWithGNSSFirmware
        {
            get { return "Радио микро програм GNSS микро програмтай синхрончлогдоогүй байна"; }
        }

        public string RebootReceiverAndLeavePowerOnForFiveMinutes
        {
            get { return "Радиог хэрэглэхийн өмнө хүлээн авагчийг дахин ачааллаж таван минутын турш асаалттай байлгана уу. Мөн та хүлээн авагчид бүх шинэчлэгдсэн тохируулгыг оруулсан эсэхийг Суулгацын Удирдлага ажиллуулан баталгаажуулах хэрэгтэй болж магадгүй."; }
        }

        public string FailedToRetrieveRadioPowerLevel
        {
            get { return "Радио модулиас хүчин чадлын түвшинг авч чадахгүй."; }
        }

        public string FailedToSetRadioPowerLevel
        {
            get { return "Радио модульд хүчин чадлын түвшин тохируулж чадахгүй."; }
        }

        public string EstablishingCommunicationWithReceiver
        {
            get { return "Холбогдсон GNSS төхөөрөмжтэй харилцаа тогтоож байна..."; }
        }

        public string RetrievingReceiverSystemInformation
        {
            get { return "Хүлээн авагчийн системийн мэдээллийг авч байна..."; }
        }

        public string ValidatingReceiverFirmware
        {
            get { return "Хүлээн авагчийн firmware баталгаажуулж байна..."; }
        }

        public string UploadingFirmwareToReceiver
        {
            get { return "Firmware хүлээн авагчид байршуулж байна..."; }
        }

        public string SwappingFirmwareInFlash
        {
            get { return "Флэшд firmware -г сольж байна..."; }
        }

        public string RebootingReceiver
        {
            get { return "Хүлээн авагчийн дахин ачаалалж байна..."; }
        }

        public string ErasingFlashMemory
        {
            get { return "Флэш санах ойг цэвэрлэж байна..."; }
        }

        public string FirmwareUploadCompleted
        {
            get { return "Firmware байршуулалт дууссан. Хүлээн авагчийг дахин ачааллаж байна..."; }
        }

        public string UpdatingReceiverOptions
        {
            get { return "Хүлээн авагчийн тохиргоог шинэчилж байна..."; }
        }

        public string UpdatingReceiverWarranty
        {
            get { return "Хүлээн авагчийн баталгааг шинэчлэж байна..."; }
        }

        public string UpdatingRadioConfiguration
        {
            get { return "Радио тохируулгыг шинэчилж байна..."; }
        }

        public string UpdatingRadioConfigCompleted
        {
            get { return "Радио тохируулгын шинэчлэл дууссан."; }
        }

        public string UpdatingOptionCompleted
        {
            get { return "Хүлээн авагчийн тохиргооны шинэчлэл дууссан."; }
        }

        public string RetrievingSysInfoCompleted
        {
            get { return "Хүлээн авагчийн системийн мэдээлэл авах үйлдэл дууссан."; }
        }

        public string UploadingFirmware
        {
            get { return "Firmware байршуулж байна..."; }
        }

        public string UploadingFirmwareCopyingData
        {
            get { return "Firmware байршуулж байна - Өгөгдлийг хуулж байна..."; }
        }

        public string UploadingFirmwareErasingData
        {
            get { return "Firmware байршуулж байна - Өгөгдлийг устгаж байна..."; }
        }

        public string UploadingFirmwareFormattingData
        {
            get { return "Firmware байршуулж байна - Өгөгдлийг форматалж байна..."; }
        }

        public string UploadingFirmwareFailed
        {
            get { return "Firmware байршуулж байна - Firmware байршуулалт амжилтгүй."; }
        }

        public string SwitchingBaudRate
        {
            get { return "Бауд хурдыг сольж байна..."; }
        }

        public string RetrievingRadioConfiguration
        {
            get { return "Радио тохиргооны мэдээллийг авч байна..."; }
        }

        public string RetrievingRadioConfigurationCompleted
        {
            get { return "Радио тохиргооны мэдээллийг авсан."; }
        }

        public string RadioFirmwareAutoSynchronizationInProgress
        {
            get { return "Радио микро програмын автомат синхрончлол явагдаж байна..."; }
        }

        public string RadioFirmwareAutoSynchronizationCompleted
        {
            get { return "Радио микро програмын автомат синхрончлол дууссан"; }
        }

        public string PleaseUpdateOS
        {
            get { return "Brimeto вэб хуудсаас ҮС -н шинэчлэлтийг татаж авна уу."; }
        }

        public string MicrosoftDepricateSHA1InFavorOfSHA2
        {
            // There are no placeholders. The names and abbreviations inside the sentence are
            // literal text.
            get { return "Microsoft SHA2 -г дэмжихийн тулд Гэрчилгээ Баталгаажуулагчидад (CAs) SSL болон код баталгаажуулах гэрчилгээнд SHA1 -н хэрэглээг дэмжихгүй бодлогоо зарласан."; }
        }

        public string UnfortunatelyDeviceOnlySupportsSHA1
        {
            // One {0} names the subject of the first sentence. The second sentence is fixed.
            get { return "Харамсалтай нь {0} дээрх үйлдлийн систем зөвхөн SHA-1 хамгаалалтын алгоритм дэмждэг. Иймд бид эдгээр төхөөрөмжүүдийг манай сервертэй харилцах баталгаат аргаар хангаж чадахгүй."; }
        }

        public string BrimetoTakesSecurityOfCommunicationsSeriously
        {
            // One {0} sits in the second sentence. Everything else, including the time reference,
            // is literal text that no argument changes.
            get { return "Brimeto таны харилцаа холбоо болон өгөгдлийн нууцлалыг маш чухалчилдаг. 2016 оны 7 -р сарын 7 -ноос хойш, бид {0} дээрх AccessSync болон Төхөөрөмжийн Менежерийг дэмжихгүй болно. Мөн эдгээр өөрчлөлтүүдээр Internet Explorer баталгаат холболтоор дамжуулж буй хуудсуудыг харуулах боломжгүй болно гэсэн үг."; }
        }

        public string WarningSSLSecurityCertificatesWillExpire
        {
            get { return "Анхаар: SSL хамгаалалтын гэрчилгээнүүд 2016 оны 7 -р сарын 7 -нд дуусна"; }
        }

        public string YourDeviceCurrentlyHasOperatingSystemVersionInstalled
        {
            // This takes two arguments, {0} first and {1} second, in the same order as they are
            // written.
            get { return "Таны {0} одоогоор үйлдлийн системийн {1} хувилбар суусан байна."; }
        }

        public string WeRecommendYouUpdateYouDeviceOperatingSystem
        {
            // Like YourDeviceCurrentlyHasOperatingSystemVersionInstalled, this needs {0} and {1}.
            // For example, String.Format(s, "D", "7") gives D before 7.
            get { return "Бид танд өөрийн {0} үйлдлийн системийг {1} болон илүү сүүлийн хувилбар болгож шинэчлэхийг зөвлөж байна."; }
        }

        public string VersionAddsSupportForSHA2
        {
            // One {0} opens the sentence, and the algorithm names that follow are literal text.
            get { return "{0} хувилбар SHA-2/SHA-256 алгоритмаар баталгаажсан SSL гэрчилгээг дэмждэг болсон."; }
        }

        public string IndustryOlderVersionSHA1Insecure
        {
            get { return "Хуучин хувилбар (SHA-1) баталгаат биш болсон бөгөөд Geospatial төхөөрөмжүүдэд холбогдох боломж 2016 оны 7 -р сарын 7 -нд дуусна."; }
        }

        public string ApplicationsWillStopWorking
        {
            get { return "Үйлдлийн системийг шинэчлэхгүй бол AccessSync болон Төхөөрөмжийн Менежер зэрэг програмууд, мөн хамгаалалт бүхий вэб хуудсуудад Internet Explorer ашиглан хандах хандалт ажиллахгүй болно."; }
        }

        public string ToAvoidIssuesUpdateASAP
        {
            get { return "Өөрийн төхөөрөмжтэй үүсэх холболтын асуудлаас сэргийлэхийн тулд энэ шинэчлэлтийг аль болох хурдан оруулахыг зөвлөж байна."; }
        }

        public string ClickMoreInformationForInstructionsOnInstallNewerOS
        {
            get { return "Үйлдлийн системийн шинэ хувилбар суулгах зааварчилгааг харахын тулд 'Нэмэлт мэдээлэл' дар."; }
        }

        public string IAgree
        {
            get { return "Зөвшөөрөх"; }
        }

        public string ThisVersionIsNotSupportedOn32BitWindows
        {
            // One {0}, followed by fixed text.
            get { return "{0} -н энэ хувилбарыг 32 битийн Windows үйлдлийн систем дэмжихгүй."; }
        }

        public string TechnicalAssuranceExpiry
        {
            get { return "Техникийн баталгаат хугацаа"; }
        }

        public string AccidentalDamageExpiry
        {
            get { return "Ослын гэмтлийн дуусах хугацаа"; }
        }

        public string UnableToSetHardwareWarrantyDate
        {
            get { return "Төхөөрөмжийн баталгаат хугацааг тохируулж чадсангүй"; }
        }

        public string UnableToSetNextServiceDate
        {
            get { return "Дараагийн үйлчилгээний огноог тохируулж чадсангүй"; }
        }

        public string UnableToUpdateFirmware
        {
            get { return "Микро програмыг шинэчилж чадсангүй"; }
        }

        public string BatteryStatusOk
        {
            get { return "Баттерейн төлөв хэвийн"; }
        }

        public string BatteryLevel
        {
            get { return "Баттерейн түвшин"; }
        }

        public string NextServiceDate
        {
            get { return "Дараагийн үйлчилгээний огноо"; }
        }

        public string BatteryLevelTooLowToInstallFirmware
        {
            get { return "Микро програм суулгахад баттерейн түвшин хэт бага байна. Баттерейг солиод дахин оролдоно уу."; }
        }

        public string ConfiguringThisReceiverRequiresTwoIterations
        {
            // There are no placeholders. The question comes after a \r\n\r\n break.
            get { return "Уг хүлээн авагчийг тохируулахад хоёр давталт хэрэгтэй. Микро програмын шинэчлэлт хийсний дараа та суулгахыг дахин сонгох шаардлагатай.\r\n\r\nТа үргэлжлүүлэхийг хүсэж байна уу?"; }
        }

        public string UnsupportedInstrument
        {
            get { return "Дэмжихгүй төхөөрөмж"; }
        }

        public string NoInstrumentDetected
        {
            get { return "Төхөөрөмж илэрсэнгүй"; }
        }

        public string UnableToApplyOptionKeyToSXSeriesInstrument
        {
            get { return "SX Серийн төхөөрөмжид тохиргооны товчийг тохируулж чадсангүй."; }
        }

        public string ErrorCheckingOptions
        {
            get { return "Алдаа шалгах тохиргоо"; }
        }

        public string CancelIsNotPermittedAtThisTime
        {
            get { return "Энэ үед цуцлахыг зөвшөөрөхгүй"; }
        }

        public string TheInstrumentIsCurrentlyBusy
        {
            get { return "Төхөөрөмж завгүй байна"; }
        }

        public string BrimetoScanningTotalStation
        {
            get { return "Brimeto Scanning Total Station"; }
        }

        public string TotalStation
        {
            get { return "тотл стэйшн"; }
        }

        public string ConnectDevice
        {
            get { return "Төхөөрөмж холбох"; }
        }

        public string IMCurrentlySupportsUpdateOfOptionsOfFollowingDevices
        {
            get { return "Installation Manager нь одоогоор дараах төхөөрөмжүүдийн тохиргоо шинэчлэлтийг дэмжинэ:"; }
        }

        public string IMCurrentlySupportsFullUpdateOfFollowingDevices
        {
            get { return "Installation Manager нь одоогоор дараах төхөөрөмжүүдийн микро програм болон тохиргоог шинэчлэлтийг дэмжинэ:"; }
        }

        public string IMCurrentlySupportsFirmwareUpdateOfFollowingDevices
        {
            get { return "Installation Manager нь одоогоор дараах төхөөрөмжүүдийн микро програм шинэчлэлтийг дэмжинэ:"; }
        }

        public string ToDownloadDeviceFirmwareForLaterUse
        {
            get { return "Санамж: Микро програмыг дараа хэрэглэхээр татаж авах бол баруун дээр байгаа татах товчийг дар."; }
        }

        public string ConnectingToSXSeriesInstrument
        {
            get { return "SX Серийн төхөөрөмжид холбогдож байна..."; }
        }

        public string InstrumentName
        {
            get { return "Багажны нэр"; }
        }

        public string UpdatingNextSeriveDate
        {
            get { return "Дараагийн үйлчилгээний огноог шинэчилж байна..."; }
        }

        public string UpdatingHardwareWarrantyDate
        {
            get { return "Төхөөрөмжийн баталгаат хугацааг шинэчилж байна..."; }
        }

        public string UpdatingInstrumentOptions
        {
            get { return "Төхөөрөмжийн тохиргоог шинэчилж байна..."; }
        }

        public string SearchingForInstrument
        {
            get { return "Төхөөрөмж хайж байна..."; }
        }

        public string ConnectedToInstrument
        {
            get { return "Төхөөрөмжид холбогдсон"; }
        }

        public string Started
        {
            get { return "Эхэлсэн"; }
        }

        public string Canceling
        {
            get { return "Цуцалж байна..."; }
        }

        public string UpdatingFirmware
        {
            get { return "Микро програм шинэчилж байна..."; }
        }

        public string UpdatingFirmwareStep
        {
            // {1} appears before {0} in the text. Argument positions stay fixed while the sentence
            // order differs, so String.Format(s, 2, 5) writes 5 first and then 2, and swapping the
            // arguments swaps the numbers shown.
            get { return "Төхөөрөмжийн програм хангамж шинэчлэж байна - Үе шат {1} ээс {0}..."; }
        }

        public string InternalRadio
        {
            get { return "Дотоод радио"; }
        }

        public string NetworkID
        {
            get { return "Сүлжээний регистр"; }
        }

        public string OpticalAndScanning
        {
            // This holds two ampersands in a row. Controls that treat & as a mnemonic prefix draw
            // that pair as one ampersand, while a single & as in TransmitFrequencies would mark
            // the next character instead.
            get { return "Оптикийн && Скандалт"; }
        }

        public string CheckingForUpdatedDeviceDrivers
        {
            get { return "Төхөөрөмжийн шинэчлэгдсэн драйвер шалгаж байна..."; }
        }

        public string MadeInChina
        {
            get { return "Хятдад үйлдвэрлэв."; }
        }

        public string LicenseAgreement
        {
            get { return "Лицензийн Гэрээ"; }
        }

        public string PleaseReviewLicenseTermsBeforeInstalling
        {
            get { return "Суулгахаас өмнө лицензийн заалтуудтай танилцана уу"; }
        }

            public string IAcceptTermsOfLicenseAgreement
        {
            get { return "Би Лицензийн Гэрээний заалтуудыг зөвшөөрч байна"; }
        }
        #endregion
        /// <summary>
        /// This and the following members sit after the resx region closes but still inside the
        /// Strings region. Regions only group lines in the editor and do not change how the class
        /// compiles or behaves.
        /// </summary>
        public string Certificates
        {
            get { return "Сертификат(ууд)"; }
        }

        public string InstallingFirmware
        {
            get { return "Техник програм суулгаж байна..."; }
        }

        public string UnableToApplyOptionKeyToInstrument
        {
            get { return "Төхөөрөмжийн тохируулгын түлхүүр тохируулж чадсангүй"; }
        }

        public string UnableToSetVariableOnInstrument
        {
            get { return "Төхөөрөмжид хувьсагч тохируулж чадсангүй"; }
        }

        public string InstrumentCommunicationsDriverNotInstalled
        {
            get { return "Төхөөрөмжийн холбооны драйвер суулгаагүй байна"; }
        }

        public string Disconnecting
        {
            get { return "Салгаж байна"; }
        }

        public string InstallingOptions
        {
            get { return "Тохиргоо суулгаж байна..."; }
        }

        public string CheckingOptions
        {
            get { return "Тохиргоо шалгаж байна..."; }
        }

        public string SelectFolderToDownloadCertificateFilesTo
        {
            get { return "Сертификат(ууд) татах фолдер сонго"; }
        }

        public string InvalidTermedLicenseCannotBeAppliedToTheDevice
        {
            get { return "Хүчингүй заалт бүхий лицензийг төхөөрөмжид тохируулах боломжгүй."; }
        }

        public string ProblemSettingInstallDate
        {
            get { return "Суулгасан огноог тохируулах үед асуудал гарлаа."; }
        }

        public string ConnectingToInstrument
        {
            get { return "Багажтай холбогдож байна..."; }
        }

        public string ConfigurationState
        {
            get { return "Тохиргооны төлөв"; }
        }

        public string HorizontalAngularAccuracy
        {
            get { return "Хөндлөн өнцгийн нарийвчлал"; }
        }

        public string VerticalAngularAccuracy
        {
            get { return "Босоо өнцгийн нарийвчлал"; }
        }

        public string UnableToGenerateCertificateNoConfigurationApplied
        {
            // One {0} takes the serial number mentioned in the sentence.
            get { return "Төхөөрөмжид тохируулга хийгдээгүй учир {0} сериал дугаарт сертификат үүсгэж чадсангүй."; }
        }

        public string SerialNumberIsLicensedForADifferentConfiguration
        {
            // {0} opens the first paragraph, and the question after \r\n\r\n is fixed text.
            get { return "{0} сериал дугаар нь төхөөрөмжид тохируулсан тохиргооноос өөр тохиргоонд зориулагдсан лицензтэй байна.\r\n\r\nТа үргэлжлүүлэн төхөөрөмжид тохируулсан тохиргоонд сертификат үүсгэхийг хүсэж байна уу?"; }
        }

        public string CheckingForConfigurationCertificate
        {
            get { return "Тохиргооны сертификат шалгаж байна..."; }
        }

        public string CheckingForServiceCertificate
        {
            get { return "Сервисийн сертификат шалгаж байна..."; }
        }

        public string ErrorDownloadingConfigurationCertificate
        {
            // This has the same one-placeholder shape as ErrorDownloadingServiceCertificate and
            // NoCertificatesAreAvailableForSerialNumber, with {0} at the start.
            get { return "{0} сериал дугаарын тохиргооны сертификат татахад алдаа гарлаа"; }
        }

        public string ErrorDownloadingServiceCertificate
        {
            get { return "{0} сериал дугаарын сервис сертификат татахад алдаа гарлаа"; }
        }

        public string NoCertificatesAreAvailableForSerialNumber
        {
            get { return "{0} сериал дугаарт сертификат олдсонгүй"; }
        }

        public string Configured
        {
            get { return "Тохируулагдсан"; }
        }

        public string NotConfigured
        {
            get { return "Тохиргоо хийгдээгүй"; }
        }

        public string SoftkeyUninstall
        {
            get { return "Устгах"; }
        }

        public string FirmwareTooOldToSupportSubscriptionLicenses
        {
            // One {0} ends the last sentence, just before the closing full stop.
            get { return "Төхөөрөмжийн програм захиалгын лиценз дэмжихээргүй хэт хуучин байна. Төхөөрөмжийн програмын шаардлагатай доот хувилбар нь {0}."; }
        }

        public string ANewerFirmwareVersionIsRequiredToBeInstalled
        {
            // The first two paragraphs are separated by \r\n\r\n, but the last is preceded by
            // three \r\n pairs. That leaves two blank lines before the final paragraph, one more
            // than between the earlier ones. There are no placeholders.
            get { return "Төхөөрөмжийн програм хангамжийн шинэ хувилбар суулгах шаардлагатай.\r\n\r\nХамгийн сүүлийн хувилбарыг сонгон суулгана уу. Програмчлагдсан доод хязгаараас доош хувилбарыг Суулгавал хүлээн авагч Хянах горимд орно.\r\n\r\n\r\nХэрэв таны баталгаат хугацаа дууссан бөгөөд сүүлийн хувилбарын төхөөрөмжийн програм хангамж сонгож суулгах боломжгүй байвал өөрийн баталгаат борлуулагчид хандана уу."; }
        }

        public string ANewerFirmwareVersionIsRequiredToBeInstalledOnTheDevice
        {
            // One {0} opens the sentence and is followed directly by a hyphenated suffix.
            get { return "{0} -д төхөөрөмжийн програм хангамжийн илүү шинэ хувилбар суулгах шаардлагатай."; }
        }

        public string EM130RadioModule
        {
            get { return "EM130 Радио Модуль"; }
        }

        public string ResettingReceiverToFactoryDefault
        {
            // The waiting time is written into the literal. No argument supplies it.
            get { return "Хүлээн авагчийг үйлдвэрийн анхны тохиргоо руу буцааж байна. Бүрэн дуустал 1 хүртэл минут зарцуулж магадгүй. Хүлээнэ үү..."; }
        }

        public string ApplyingRadioConfiguration
        {
            get { return "Радио тохиргоог тохируулж байна..."; }
        }

        public string UnableToApplyRadioConfigurationToDevice
        {
            get { return "Радио тохиргоог төхөөрөмжид тохируулж чадсангүй"; }
        }

        public string UnableToReadInformationFromInstrument
        {
            get { return "Төхөөрөмжөөс мэдээлэл уншиж чадсангүй"; }
        }

        public string DisconnectedFromInstrument
        {
            get { return "Төхөөрөмжөөс холболт салсан"; }
        }

        public string RetrievingSystemInformationFromInstrument
        {
            get { return "Төхөөрөмжөөс системийн мэдээлэл авч байна..."; }
        }

        public string ConnectingToDevice
        {
            get { return "Төхөөрөмжид холбогдож байна..."; }
        }

        public string UpdateDeviceFirmwareWarningMessage
        {
            get { return "Та төхөөрөмжийн програмыг шинэчлэх гэж байна. Шинэчлэлт хийж байхад төхөөрөмжийг унтраахгүй, залгуурыг салгахгүй байна уу.\r\n\r\nТа үргэлжлүүлэх үү?"; }
        }

        public string RetrievingDeviceInformation
        {
            get { return "Төхөөрөмжийн мэдээллийг авч байна..."; }
        }

        public string FailedToSetTheDefaultSettings
        {
            get { return "Анхны профайлд үндсэн тохиргоог хийж чадсангүй."; }
        }

        public string ValidatingDeviceFirmware
        {
            get { return "Төхөөрөмжийн програм хангамжийг баталгаажуулж байна..."; }
        }

        public string Radio
        {
            get { return "Радио"; }
        }

        public string Accessories
        {
            get { return "Дагалдах хэрэгслүүд"; }
        }

        public string RTXStatus
        {
            // RTXStatus, RTXActive and RTXExpired are three separate plain labels. RTXExpired
            // returns the same text as Completed, but changing one does not affect the other.
            get { return "RTX байдал"; }
        }

        public string RTXActive
        {
            get { return "Идэвхитэй"; }
        }

        public string RTXExpired
        {
            get { return "Дууссан"; }
        }

        public string LicenseExpiryDate
        {
            get { return "Лицензийн дуусах огноо"; }
        }
        #endregion
    }
}
