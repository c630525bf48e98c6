/*
 * Holds the installer's user-interface text, most of it Thai, as one class of read-only properties
 * whose getters each return a single string literal. The class has no fields, no constructor and
 * no shared state, so every instance yields the same strings and the properties can be read in any
 * order. Some values are composite format strings with numbered items such as {0} and {1}, which
 * string.Format fills in. Others carry a $(ProductFullName) token that string.Format leaves as
 * written, and longer messages break lines with \r\n pairs.
 */
namespace Brimeto.InstallManager.Installer
{
    /// <summary>
    /// Marked internal, so only its own assembly (or a declared friend assembly) can create it, and
    /// with get accessors only, so callers cannot change the text. String literals are interned, so
    /// repeated reads of one property, or of two properties with identical literals, give back the
    /// same string instance. When a value is edited and will pass through string.Format, a literal
    /// brace has to be written doubled as {{ or }}. A single stray brace makes string.Format throw
    /// FormatException.
    /// </summary>
    internal class LocalisedTranslationManager
    {
        /// <summary>
        /// Yes and No are bare answer words with no format items, so string.Format would return
        /// them unchanged whatever arguments are passed. Code that compares user input or labels
        /// against them gets the Thai words, not English ones.
        /// </summary>
        public string Yes
        {
            get { return "ใช่"; }
        }
        public string No
        {
            get { return "ไม่"; }
        }
        /// <summary>
        /// The Softkey-prefixed properties are SoftkeyCancel, SoftkeyClose, SoftkeyFinish,
        /// SoftkeyOk, and further down SoftkeyHelp, SoftkeySignIn, SoftkeyRelinquish and
        /// SoftkeyUninstall. Each is a short single-line literal with no format items and no \r\n,
        /// so it can be shown as is without any formatting call.
        /// </summary>
        public string SoftkeyCancel
        {
            get { return "ยกเลิก"; }
        }
        public string SoftkeyClose
        {
            get { return "ปิด"; }
        }
        public string SoftkeyFinish
        {
            get { return "เสร็จ"; }
        }
        public string SoftkeyOk
        {
            get { return "ตกลง"; }
        }
        /// <summary>
        /// Error and UnknownError share the same leading word, and UnknownError extends it with a
        /// qualifier. Neither has a format item, so a specific error code or message has to be
        /// shown next to them by the caller rather than through these strings.
        /// </summary>
        public string Error
        {
            get { return "ข้อผิดพลาด"; }
        }
        public string UnknownError
        {
            get { return "ข้อผิดพลาดที่ไม่รู้จัก"; }
        }
        public string Offline
        {
            get { return "ออฟไลน์"; }
        }
        /// <summary>
        /// TranslatedLanguage and TranslatedLanguageEnglishName return the same English word. Any
        /// code that shows the first as a native language name will therefore show English text for
        /// this language. They are separate literals, so editing one leaves the other unchanged.
        /// </summary>
        public string TranslatedLanguage
        {
            get { return "Thai"; }
        }
        public string TranslatedLanguageEnglishName
        {
            get { return "Thai"; }
        }
        /// <summary>
        /// TranslatedCulture returns a two-letter ISO 639-1 language code with no region part, so
        /// it names a neutral culture. Passing it to CultureInfo gives the neutral Thai culture
        /// rather than a country-specific one such as th-TH.
        /// </summary>
        public string TranslatedCulture
        {
            get { return "th"; }
        }
        /// <summary>
        /// The message uses {0} twice and {1} once, so string.Format needs at least two arguments
        /// and puts the first into both {0} slots. For example, arguments "Setup" and "E42" put
        /// Setup at the start and again inside the quoted log name, which reads 'Setup.log'. Both
        /// single quotes and the .log suffix are part of the literal. Passing only one argument
        /// makes string.Format throw FormatException because item 1 has no value.
        /// </summary>
        public string AppHasEncounteredAnError
        {
            get { return "{0} พบกับข้อผิดพลาด {1} โปรดส่งอีเมลไฟล์ '{0}.log' กับตัวแทน Brimeto ของคุณพร้อมคำอธิบายของเหตุการณ์ที่นำไปสู่ข้อผิดพลาดนี้"; }
        }
        /// <summary>
        /// No format items, so the list of affected applications has to be shown separately from
        /// this sentence. The text ends without punctuation or a line break, so anything appended
        /// directly would run on in the same line.
        /// </summary>
        public string ApplicationsWillBeUninstalled
        {
            get { return "แอปพลิเคชันต่อไปนี้จะถูกถอนการติดตั้งก่อนดำเนินการต่อเพื่อติดตั้งซอฟท์แวร์"; }
        }
        /// <summary>
        /// Has one item followed by a literal percent sign. string.Format(BatteryPercent, 85)
        /// yields the Thai label, a space and "85%". The percent sign is plain text to
        /// string.Format, so the argument should be the bare number. Passing "85%" would show
        /// "85%%".
        /// </summary>
        public string BatteryPercent
        {
            get { return "แบตเตอรี่ {0}%"; }
        }
        /// <summary>
        /// Browse and Open end in three ASCII periods inside the literal. A caller that appends its
        /// own ellipsis would show six dots.
        /// </summary>
        public string Browse
        {
            get { return "เรียกดู..."; }
        }
        public string Completed
        {
            get { return "สมบูรณ์"; }
        }
        /// <summary>
        /// ComputerRestartRequired is a short fixed sentence. RestartRequired, further down, is the
        /// longer variant that needs two format arguments, so the two are not interchangeable
        /// without changing the call site.
        /// </summary>
        public string ComputerRestartRequired
        {
            get { return "ต้องทำการรีสตาร์ทคอมพิวเตอร์"; }
        }
        public string ConnectedToNonSupportedDevice
        {
            get { return "ถูกเชื่อมต่อกับอุปกรณ์ที่ไม่รองรับ"; }
        }
        public string ConvertingFiles
        {
            get { return "กำลังแปลงไฟล์..."; }
        }
        /// <summary>
        /// CopyingDataFilesFromDevice, CopyingDataFilesToDevice, CopyingToDevice and
        /// DeletingDataFilesOnDevice each end in three separate periods rather than a single
        /// ellipsis character. A search or trim that looks for the Unicode ellipsis will not match
        /// them.
        /// </summary>
        public string CopyingDataFilesFromDevice
        {
            get { return "กำลังสำเนาไฟล์ข้อมูลจากอุปกรณ์..."; }
        }
        public string CopyingDataFilesToDevice
        {
            get { return "กำลังสำเนาไฟล์ข้อมูลไปยังอุปกรณ์..."; }
        }
        public string CopyingToDevice
        {
            get { return "กำลังสำเนาไปยังอุปกรณ์..."; }
        }
        public string CreateCustomDataFolder
        {
            get { return "สร้างโฟลเดอร์ข้อมูลที่กำหนดเอง"; }
        }
        public string CreateFolder
        {
            get { return "สร้างโฟลเดอร์"; }
        }
        /// <summary>
        /// The literal holds two paragraphs separated by \r\n\r\n, with a trailing space before the
        /// break. The second paragraph wraps two referenced labels in escaped double quotes (\"),
        /// which appear as ordinary quote marks. Those quoted labels match the text of
        /// CustomDataFoldersToUpload and of a tab name, so renaming that label without updating
        /// this literal leaves the reference out of step.
        /// </summary>
        public string CustomDataFolderInformation
        {
            get { return "สร้างโฟลเดอร์เพื่อบรรจุข้อมูลที่กำหนดเองที่จะย้ายไปยังตัวควบคุมในฐานะส่วนหนึ่งของการติดตั้งซอฟต์แวร์ อัปเกรด หรือเมื่อต้องการ \r\n\r\nจัดการว่าไฟล์จะถูกย้าย และจากโฟล์เดอร์ใด โดยใช้รายการ \"โฟลเดอร์ข้อมูลที่กำหนดเองสำหรับอัพโหลด\" ในแท็บ \"ติดตั้งอัปเดต\""; }
        }
        public string DeletingDataFilesOnDevice
        {
            get { return "กำลังลบข้อมูลไฟล์บนอุปกรณ์..."; }
        }
        /// <summary>
        /// Three paragraphs separated by \r\n\r\n; the first two begin with a space after the
        /// break. {0} appears twice and {1} once. For example, arguments "App" and "2.1" put App in
        /// the first sentence and again in the second, and 2.1 after the version word. The quoted
        /// label in the last paragraph is in single quotes and matches the MoreInformation text.
        /// </summary>
        public string DowngradeInstructions
        {
            get { return "ไม่สามารถติดตั้ง {0} รุ่น {1} \r\n\r\n {0} รุ่นใหม่กว่าถูกติดตั้งอยู่แล้วและต้องถอนการติดตั้งก่อนดำเนินการต่อ \r\n\r\nคลิกที่ 'ข้อมูลเพิ่มเติม' เพื่อดูคำแนะนำวิธีการติตั้งซอฟต์แวร์รุ่นเก่ากว่า"; }
        }
        /// <summary>
        /// One item in mid-sentence. string.Format with "App" places App right after the leading
        /// phrase. A null argument formats as an empty string, which leaves two spaces around the
        /// gap.
        /// </summary>
        public string ANewerVersionIsAlreadyInstalled
        {
            get { return "เวอร์ชั่นใหม่ของ {0} ถูกติดตั้งอยู่แล้ว และต้องถอดการติดตั้งพร้อมกับไฟล์ภาษาใด ๆ ก่อนที่คุณจะดำเนินการต่อ"; }
        }
        public string Domain
        {
            get { return "โดเมน"; }
        }
        public string DoNotShowDialogAgain
        {
            get { return "ไม่ต้องแสดงข้อความอีก"; }
        }
        public string Download
        {
            get { return "ดาวน์โหลด"; }
        }
        public string DownloadComplete
        {
            get { return "ดาวน์โหลดเสร็จสิ้น"; }
        }
        public string DownloadingInProgress
        {
            get { return "กำลังดาวน์โหลด..."; }
        }
        public string DownloadingJobConverters
        {
            get { return "กำลังดาวน์โหลดตัวแปลงงาน..."; }
        }
        public string DoYouWantToContinue
        {
            get { return "คุณต้องการดำเนินการต่อหรือไม่"; }
        }
        /// <summary>
        /// Holds the $(ProductFullName) token instead of a numbered item. string.Format treats only
        /// braces as special, so formatting this string with any arguments returns it unchanged and
        /// the token stays until something replaces it by text.
        /// </summary>
        public string EnsuringTAIMUpToDate
        {
            get { return "แน่ใจว่า $(ProductFullName) ได้อัพเดตเป็นชื่อล่าสุดแล้ว"; }
        }
        /// <summary>
        /// The trailing 1 in the name matches its single format item.
        /// string.Format(ExistingVersion1, "3.2") yields the label, a colon, a space and 3.2. A
        /// null argument is formatted as an empty string, which leaves the label and colon with
        /// nothing after them.
        /// </summary>
        public string ExistingVersion1
        {
            get { return "เวอร์ชั่นที่มีอยู่: {0}"; }
        }
        public string FailedToContactUpdatesServer
        {
            get { return "การติดต่อเซิร์ฟเวอร์อัพเดตล้มเหลว"; }
        }
        public string FailedToCopyLicenseToDevice
        {
            get { return "สำเนาใบอนุญาตไปยังอุปกรณ์ของคุณล้มเหลว"; }
        }
        /// <summary>
        /// {0} sits in the middle of the first clause, so the argument reads as the copy
        /// destination. A caller with an empty destination still gets a grammatical string with a
        /// gap, not an exception.
        /// </summary>
        public string FailedToCopyBrimetoDataFilesCheckYourSettings
        {
            get { return "ไม่สามารถทำสำเนาข้อมูล Brimeto ไปยัง {0} ได้ ตรวจสอบการตั้งค่าของคุณ"; }
        }
        public string GettingLicenseFile
        {
            get { return "กำลังรับไฟล์ใบอนุญาตจากอุปกรณ์ของคุณ..."; }
        }
        public string GettingListOfAvailableProducts
        {
            get { return "กำลังรับรายการผลิตภัณฑ์ที่มีอยู่..."; }
        }
        public string GettingListOfAvailableVersions
        {
            get { return "กำลังรับรายการเวอร์ชั่นที่มีอยู่..."; }
        }
        public string GettingListOfUpdates
        {
            get { return "กำลังรับรายการอัพเดต..."; }
        }
        public string GettingServerInformation
        {
            get { return "กำลังรับรายการข้อมูลเซิร์ฟเวอร์..."; }
        }
        public string InstallationAborted
        {
            get { return "การติดตั้งถูกยกเลิก"; }
        }
        public string InstallationComplete
        {
            get { return "การติดตั้งเสร็จสิ้น"; }
        }
        /// <summary>
        /// Installing has no argument. InstallingProduct, next, uses the $(ProductFullName) token
        /// rather than {0}. A caller that passes a product name to string.Format for
        /// InstallingProduct sees the name ignored and the token left in place.
        /// </summary>
        public string Installing
        {
            get { return "กำลังติดตั้ง..."; }
        }
        public string InstallingProduct
        {
            get { return "กำลังติดตั้ง $(ProductFullName)..."; }
        }
        /// <summary>
        /// InvalidSoftwareConfiguration and NoSoftwareConfiguration are fixed two-sentence messages
        /// with no items, so no server detail can be merged into them through formatting.
        /// </summary>
        public string InvalidSoftwareConfiguration
        {
            get { return "เซิร์ฟเวอร์สร้างไฟล์การตั้งค่าซอฟต์แวร์ที่ไม่ถูกต้องสำหรับอุปกรณ์ของคุณ โปรดติดต่อฝ่ายสนับสนุนของ Brimeto"; }
        }
        public string LicenseNotFoundContinueQuestion
        {
            get { return "ไม่พบใบอนุญาตสำหรับอุปกรณ์นี้ หากคุณเลือกดำเนินการต่อ คุณจะสามารถติดตั้งซอฟต์แวร์บนอุปกรณ์ได้แต่ไม่สามารถใช้งานได้จนกว่าจะโหลดใบอนุญาตที่ถูกต้องเข้าอุปกรณ์"; }
        }
        public string LicenseUnavailable
        {
            get { return "การอนุญาตไม่สามารถใช้ได้"; }
        }
        public string LogFile
        {
            get { return "ไฟล์บันทึก"; }
        }
        public string MoreInformation
        {
            get { return "ข้อมูลเพิ่มเติม"; }
        }
        public string NoSoftwareConfiguration
        {
            get { return "เซิร์ฟเวอร์ไม่ได้สร้างไฟล์การตั้งค่าซอฟต์แวร์ โปรดติดต่อฝ่ายสนับสนุนของ Brimeto"; }
        }
        public string NotConnected
        {
            get { return "ไม่ได้เชื่อมต่อ"; }
        }
        public string NotInstalled
        {
            get { return "ไม่ได้ติดตั้ง"; }
        }
        public string NoUpdatesAvailable
        {
            get { return "ไม่มีอัพเดตในตอนนี้"; }
        }
        public string NoUpdatesAvailableYourDevice
        {
            get { return "ไม่มีอัพเดตในตอนนี้ อุปกรณ์ของคุณเป็นรุ่นล่าสุดแล้ว"; }
        }
        public string Online
        {
            get { return "ออนไลน์"; }
        }
        public string Open
        {
            get { return "เปิด..."; }
        }
        public string OverwriteExistingFiles
        {
            get { return "เขียนทับไฟล์ที่มีอยู่"; }
        }
        public string Password
        {
            get { return "รหัสผ่าน"; }
        }
        public string Product
        {
            get { return "ผลิตภัณฑ์"; }
        }
        public string ProxyServerRequiresAuthentication
        {
            get { return "เซิร์ฟเวอร์พร็อกซีจำเป็นต้องมีการยืนยัน"; }
        }
        /// <summary>
        /// The five ReadyTo... properties share one layout: a heading with the $(ProductFullName)
        /// token, a single \r\n, then a prompt ending in a colon. Only one break separates heading
        /// and prompt, so the prompt starts on the very next line with no blank line.
        /// </summary>
        public string ReadyToDownloadFirmware
        {
            get { return "เตรียมพร้อมดาวน์โหลดเฟิร์มแวร์ $(ProductFullName) \r\nเลือกเฟิร์มแวร์ที่จะดาวน์โหลด:"; }
        }
        public string ReadyToInstallSoftware
        {
            get { return "เตรียมพร้อมที่จะติดตั้งซอฟต์แวร์ $(ProductFullName) \r\nเลือกแอปพลิเคชันที่จะติดตั้ง:"; }
        }
        public string ReadyToInstallFirmware
        {
            get { return "เฟิร์มแวร์พร้อมติดตั้บ $(ProductFullName) \r\nเลือกเฟิร์มแวร์ที่จะติดตั้ง:"; }
        }
        public string ReadyToInstallLicenses
        {
            get { return "เตรียมพร้อมที่จะติดตั้งการอนุญาตของ $(ProductFullName) \r\nเลือกการอนุญาตที่จะติดตั้ง:"; }
        }
        public string ReadyToInstallOptions
        {
            get { return "พร้อมติดตั้งตัวเลือก $(ProductFullName)\r\nเลือกตัวเลือกที่จะติดตั้ง:"; }
        }
        /// <summary>
        /// ReleaseNotes is the general label. ReceiverReleaseNotes, further down, is a distinct
        /// literal for a narrower case, so the two can be changed independently.
        /// </summary>
        public string ReleaseNotes
        {
            get { return "หมายเหตุการออกจำหน่าย"; }
        }
        public string ResettingDevice
        {
            get { return "กำลังรีเซ็ตอุปกรณ์"; }
        }
        /// <summary>
        /// Needs two arguments, and they appear in order: {0} before {1}.
        /// string.Format(RestartRequired, "A", "B") puts A in the first clause and B in the second.
        /// Swapping the arguments swaps the two words in the sentence, because string.Format does
        /// not check meaning.
        /// </summary>
        public string RestartRequired
        {
            get { return "หากต้องการสิ้นสุดการติดตั้งนี้จำเป็นต้องรีสตาร์ตคอมพิวเตอร์ของคุณ คลิก {0} เพื่อรีสตาร์ตตอนนี้หรือ {1} เพื่อรีสตาร์ตในภายหลัง"; }
        }
        public string SelectAppsToInstall
        {
            get { return "เลือกแอปพลิเคชันที่จะติดตั้ง"; }
        }
        public string SelectFolderToDownloadInstallFilesTo
        {
            get { return "เลือกโฟลเดอร์ที่จะดาวน์โหลดเพื่อติดตั้งไฟล์ไว้ที่"; }
        }
        /// <summary>
        /// SelectingProduct takes one argument placed after a space. SelectingVersion has no item
        /// and ends in three periods instead, so the pair is not built the same way even though the
        /// names match.
        /// </summary>
        public string SelectingProduct
        {
            get { return "เลือกผลิตภัณฑ์ {0}"; }
        }
        public string SelectingVersion
        {
            get { return "เลือกรุ่น..."; }
        }
        /// <summary>
        /// ServerIsCurrentlyDown and ThereWasAProblemDownloading are complete two-sentence messages
        /// with no items, so the caller cannot add a status code or address through string.Format.
        /// </summary>
        public string ServerIsCurrentlyDown
        {
            get { return "เซิรฟ์เวอร์ปิดเพื่อซ่อมบำรุงในตอนนี้ โปรดลองอีกครั้งในภายหลัง"; }
        }
        public string SoftkeyHelp
        {
            get { return "ช่วยเหลือ"; }
        }
        public string Controller
        {
            get { return "ตัวควบคุม"; }
        }
        public string SourceLocation
        {
            get { return "ตำแหน่งของแหล่งที่มา"; }
        }
        public string Receiver
        {
            get { return "ตัวรับ"; }
        }
        public string NewFolder
        {
            get { return "โฟลเดอร์ใหม่"; }
        }
        public string ThereWasAProblemDownloading
        {
            get { return "มีปัญหากับการดาวน์โหลดการอัพเดต โปรดตรวจสอบการเชื่อมต่ออินเตอร์เน็ตของคุณ"; }
        }
        public string ThereWasAProblemEstablishingTrustedConnection
        {
            get { return "สร้างการเชื่อมต่อที่น่าเชื่อถือเพื่ออัปเดตกับเซิร์ฟเวอร์ไม่ได้ กรุณาตรวจสอบว่าเวลาและวันที่ของอุปกรณ์ถูกต้อง"; }
        }
        public string ThisDeviceNotRegistered
        {
            get { return "อุปกรณ์นี้ไม่ได้ลงทะเบียนกับองค์กรในตอนนี้ โปรดติดต่อตัวแทน Brimeto ของคุณเพื่อขอความช่วยเหลือ"; }
        }
        /// <summary>
        /// Like ExistingVersion1, the trailing 1 marks one item after a colon and a space.
        /// string.Format with "Pack" yields the label followed by ": Pack".
        /// </summary>
        public string ToInstall1
        {
            get { return "เพื่อติดตั้ง: {0}"; }
        }
        public string UnableToDisplayHelp
        {
            get { return "ไม่สามารถแสดงการช่วยเหลือได้"; }
        }
        /// <summary>
        /// Fixed two-sentence message; it names no device, so a caller that wants to show which
        /// device lacks offline files has to add that next to this text.
        /// </summary>
        public string UnableToFindOfflineInstallFiles
        {
            get { return "ไม่สามารถค้นหาการติดตั้งสำหรับอุปกรณ์นี้ได้ แน่ใจว่าสร้างแพ็กเกจออฟไลน์สำหรับอุปกรณ์นี้แล้ว"; }
        }
        public string UnableToRetrieveLicenseFile
        {
            get { return "ไม่สามารถเรียกคืนไฟล์ใบอนุญาตสำหรับอุปกรณ์ของคุณได้ โปรดติดต่อตัวแทน Brimeto ของคุณเพื่อขอความช่วยเหลือ"; }
        }
        public string Unavailable
        {
            get { return "ไม่พร้อม"; }
        }
        public string UninstallApplications
        {
            get { return "ถอนการติดตั้งแอพพลิเคชัน"; }
        }
        public string UninstallInstructions
        {
            get { return "โปรดทำให้แน่ใจว่าได้ปิดแอปพลิเคชันทั้งหมดในอุปกรณ์นี้ก่อนดำเนินการต่อ ตรวจสอบข้อความบนอุปกรณ์ระหว่างกระบวนการถอนการติดตั้ง"; }
        }
        public string Uninstalling
        {
            get { return "กำลังถอนการติดตั้ง"; }
        }
        public string UpdateCanceled
        {
            get { return "ยกเลิกการอัพเดตแล้ว"; }
        }
        public string UpdateOfYourDeviceFailed
        {
            get { return "การอัพเดตอุปกรณ์ของคุณล้มเหลว"; }
        }
        public string Username
        {
            get { return "ชื่อผู้ใช้"; }
        }
        /// <summary>
        /// {0} appears twice, so a single argument such as "Launcher" is shown in both the first
        /// sentence and the waiting clause. The literal ends in three periods, which a caller
        /// appending a countdown would follow directly.
        /// </summary>
        public string WaitingForBrimetoLauncherClose
        {
            get { return "ไม่สามารถดำเนินการการติดตั้งต่อไปได้จนกว่าจะปิด {0} กำลังรอให้ออกจาก {0}..."; }
        }
        public string YourDeviceIsUpToDate
        {
            get { return "อุปกรณ์ของคุณเป็นรุ่นล่าสุดและพร้อมใช้"; }
        }
        /// <summary>
        /// The 1 suffix again marks one item, here at the very end after a space. string.Format
        /// with "6.5" ends the sentence with 6.5, with no closing punctuation after it.
        /// </summary>
        public string YourDeviceOSTooOldMinimumVersion1
        {
            get { return "ระบบปฏิบัติการของอุปกรณ์ของคุณเก่าเกินไป รุ่นต่ำสุดคือ {0}"; }
        }
        public string YourSoftwareInstalled
        {
            get { return "ติดตั้งซอฟต์แวร์ของคุณเรียบร้อยแล้ว แต่ตัวควบคุมของคุณต้องได้รับการเปิดใช้งานเพื่อรับใบอนุญาตที่ถูกต้อง ติดต่อตัวแทนจำหน่าย Brimeto ท้องถิ่นของคุณ"; }
        }
        public string Warning
        {
            get { return "คำเตือน"; }
        }
        public string MenuAbout
        {
            get { return "เกี่ยวกับ"; }
        }
        /// <summary>
        /// Combines fixed text with the $(ProductFullName) token. The MenuAbout label above is the
        /// same leading word alone, so a menu item and a window title built from these two can
        /// differ only by the product part.
        /// </summary>
        public string AboutProduct
        {
            get { return "เกี่ยวกับ $(ProductFullName)"; }
        }
        public string Version
        {
            get { return "รุ่น"; }
        }
        public string ComputerUniqueID
        {
            get { return "ID คอมพิวเตอร์ที่ไม่ซ้ำ"; }
        }
        public string SerialNumber
        {
            get { return "หมายเลขประจำเครื่อง"; }
        }
        public string Computer
        {
            get { return "คอมพิวเตอร์"; }
        }
        public string ThirdPartyWindowsComputer
        {
            get { return "คอมพิวเตอร์ Windows"; }
        }
        public string Install
        {
            get { return "ติดตั้ง"; }
        }
        public string Register
        {
            get { return "ลงทะเบียน"; }
        }
        /// <summary>
        /// Takes two numbers, each followed directly by the literal unit Mb with no space.
        /// string.Format(LowDeviceDiskSpaceMessage, 120, 500) gives "120Mb" and "500Mb". Passing
        /// "120 MB" would give "120 MBMb", so the arguments should be bare numbers. The text has
        /// three paragraphs separated by \r\n\r\n, and each continuation begins with a space.
        /// </summary>
        public string LowDeviceDiskSpaceMessage
        {
            get { return "พื้นที่ว่างบนดิสก์คือ {0}Mb  พื้นที่ขั้นต่ำที่แนะนำคือ {1}Mb \r\n\r\n หากพื้นที่ว่างบนบนอุปกรณ์ไม่เพียงพอ ส่วนประกอบบางอย่างอาจไม่ถูกติดตั้งและข้อมูลที่มีอยู่อาจไม่สามารถทำการคัดลอกกลับไปที่อุปกรณ์ได้ \r\n\r\n คุณต้องการดำเนินการต่อหรือไม่?"; }
        }
        /// <summary>
        /// Here the unit GB is separated from {0} by spaces on both sides. string.Format with 10
        /// gives "10 GB" inside the sentence. The closing question is its own paragraph after
        /// \r\n\r\n.
        /// </summary>
        public string LowHostDiskSpaceWarning
        {
            get { return "พื้นที่ว่างในดิสก์เหลือน้อย เราขอแนะนำให้คุณเหลือพื้นที่ไว้อย่างน้อย {0} GB ขณะดำเนินการติดตั้ง\r\n\r\nคุณต้องการดำเนินการต่อหรือไม่"; }
        }
        /// <summary>
        /// No items; two paragraphs split by \r\n\r\n, ending with a question that has no question
        /// mark. Code that checks for a trailing "?" to choose a yes/no dialog would not match this
        /// string.
        /// </summary>
        public string NoLanguageSelectedWarning
        {
            get { return "ไม่ได้เลือกภาษา ซอฟต์แวร์จะติดตั้งโดยไม่มีไฟล์ช่วยเหลือ \r\n\r\nคุณต้องการดำเนินการต่อหรือไม่"; }
        }
        /// <summary>
        /// IMDataUpgradeTitle takes one value in {0}. IMDataUpgradeMessage, next, puts {0} and {1}
        /// next to each other with one space. Arguments "A" and "B" produce "A B" at that spot, so
        /// the two values read as one phrase.
        /// </summary>
        public string IMDataUpgradeTitle
        {
            get { return "อัพเกรดข้อมูล {0}"; }
        }
        public string IMDataUpgradeMessage
        {
            get { return "การอัพเกรดตัวควบคุมที่เชื่อมต่อจากคอมพิวเตอร์นี้ถูกขัดจังหวะบน {0} {1} คุณต้องการอัพเกรดและติดตั้งไฟล์ข้อมูลที่ดาวน์โหลดก่อนหน้านี้หรือไม่"; }
        }
        /// <summary>
        /// File1NotInFileSet and FailedToDownloadFile1 both put the file name after a colon and
        /// space. string.Format with "data.bin" places data.bin there, and any path separators in
        /// the argument are copied as is.
        /// </summary>
        public string File1NotInFileSet
        {
            get { return "ไฟล์: {0} ไม่ได้อยู่ในชุดไฟล์"; }
        }
        public string FailedToDownloadFile1
        {
            get { return "ดาวน์โหลดไฟล์: {0} ล้มเหลว"; }
        }
        public string UnableToSetRequestedVersion
        {
            get { return "ไม่สามารถรับการอัพเดตจากรุ่นที่ร้องขอได้ โปรดติดต่อตัวแทน Brimeto เพื่อขอความช่วยเหลือ"; }
        }
        public string Settings
        {
            get { return "การตั้งค่า"; }
        }
        /// <summary>
        /// One item that names the demo version. A missing argument raises FormatException, and a
        /// null argument leaves an empty gap in the sentence.
        /// </summary>
        public string APreviousDemoVersionIsAlreadyInstalled
        {
            get { return "ติดตั้งเวอร์ชั่น {0} ซึ่งเป็นเวอร์ชั่นเดโมก่อนหน้าแล้ว ขอแนะนำว่าการดำเนินการนี้จะถอนการติดตั้งก่อนหน้าคุณ"; }
        }
        public string UnableToCreateDemonstration
        {
            get { return "ไม่สามารถสร้างการสาธิตสำหรับ {0} ได้"; }
        }
        public string CreateDemoLicenses
        {
            get { return "สร้างใบอนุญาตสำหรับเดโม"; }
        }
        public string NoDemonstrationsAvailableToClaimForThisDevice
        {
            get { return "ไม่มีการสาธิตพร้อมให้ใช้สำหรับอุปกรณ์นี้"; }
        }
        /// <summary>
        /// {0} appears twice and the text has three paragraphs split by \r\n\r\n. The last
        /// paragraph quotes one button label with escaped double quotes and another with single
        /// quotes. Those quoted words match the SoftkeyUninstall and SoftkeyOk literals, so
        /// renaming those buttons also requires editing this string.
        /// </summary>
        public string ThereIsAlreadyADemoVersionInstalled
        {
            get { return "ติดตั้งเวอร์ชั่นเดโมของ {0} แล้ว\r\n\r\nคุณกำลังจะติดตั้งใบอนุญาตสำหรับเวอร์ชั่นของ {0} ดังนั้น ขอแนะนำให้ถอนการติดตั้งเวอร์ชั่นเดโมก่อนที่คุณจะดำเนินการต่อ\r\n\r\nคลิก \"ถอนการติดตั้ง\" เพื่อถอนการติดตั้งเวอร์ชั่นเดโมของซอฟต์แวร์ก่อน หรือ คลิก 'ตกลง' เพื่อดำเนินการต่อโดยไม่ถอนการติดตั้ง"; }
        }
        /// <summary>
        /// Four paragraphs split by \r\n\r\n. {0} appears twice and {1} once, so two arguments are
        /// required. For example, "App" and "3.0" yield App twice and 3.0 once in the first
        /// paragraph. The last paragraph starts with the Warning word and a colon, with no space
        /// after the colon.
        /// </summary>
        public string DowngradeInstructionsWithAutomaticUninstall
        {
            get { return "ไม่สามารถติดตั้ง {0} เวอร์ชั่น {1} ได้\r\n\r\nได้ติดตั้งเวอร์ชั่นใหม่ของ {0} แล้ว และจะถูกถอนการติดตั้งก่อนที่คุณจะดำเนินการต่อ\r\n\r\nคลิก 'ถอนการติดตั้ง' เพื่อถอนการติดตั้งซอฟต์แวร์เวอร์ชั่นปัจจุบันโดยอัตโนมัติ\r\n\r\nคำเตือน:ข้อมูลในโฟลเดอร์ข้อมูล Brimeto จะไม่ถูกดาวน์เกรด ดังนั้นอาจไม่สามารถทำงานร่วมกับเวอร์ชั่นที่จะถูกติดตั้งได้"; }
        }
        public string CreateDemo
        {
            get { return "สร้างเดโม"; }
        }
        /// <summary>
        /// The next three messages each take one item; OnceYouAreSignedInYouCanCreateADemoLicense
        /// uses {0} twice. A single argument such as "App" is enough for all three, because extra
        /// arguments are ignored and repeated items reuse the same value.
        /// </summary>
        public string ThisDeviceIsNotLicensedForProduct
        {
            get { return "อุปกรณ์นี้ไม่ได้ให้ใบอนุญาตสำหรับ {0}"; }
        }
        public string IfYouExpectThisDeviceToAlreadyBeLicensedForProductContactBrimetoDistributor
        {
            get { return "หากคุณคิดว่าอุปกรณ์นี้ให้ใบอนุญาตแก่ {0} แล้ว ให้ติดต่อผู้จัดจำหน่าย ของคุณ"; }
        }
        public string IfYouWantToInstallADemonstrationVersionOfProduct
        {
            get { return "หากคุณต้องการติดตั้งเวอร์ชั่นสาธิตของ Brimeto ให้ใช้ ปุ่มเข้าสู่ระบบ ด้านล่างเพื่อเข้าสู่ระบบด้วยการใช้ ID ของ Brimeto ของคุณ หากคุณไม่มี ID ของ Brimeto คุณสามารถสร้าง ID ได้จากหน้าจอเข้าสู่ระบบ"; }
        }
        public string OnceYouAreSignedInYouCanCreateADemoLicense
        {
            get { return "เมื่อคุณเข้าสู่ระบบแล้ว คุณสามารถสร้างใบอนุญาตสำหรับ {0} ได้ จากนั้นให้ติดตั้งซอฟต์แวร์ {0}"; }
        }
        /// <summary>
        /// The product version is written into the literal rather than passed as an argument. A
        /// change to that version number therefore means editing this text, and no call site
        /// changes it.
        /// </summary>
        public string DemoLicenseOnlySupportsTA201810OrLater
        {
            get { return "ใบอนุญาตทดลองใช้ใบนี้ไม่รองรับการติดตั้ง Brimeto Access เวอร์ชัน 2018.10 หรือใหม่กว่า"; }
        }
        /// <summary>
        /// The day count 30 and observation count 30 are fixed in the literal, and the word connect
        /// is in escaped double quotes. Because nothing is formatted, changing a limit in code
        /// elsewhere does not change what this message shows.
        /// </summary>
        public string DemoLicensesAreFullyFunctional
        {
            get { return "สามารถใช้งานใบอนุญาตสำหรับเดโมได้เต็มที่ และช่วยให้เชื่อมต่อตัวรับ GNSS และสถานทีทั้งหมดได้ในช่วง 30 วันแรก หลังจากครบ 30 วันแล้ว คุณจะสามารถ \"เชื่อมต่อ\" ไปยัง GNSS Simulator และครื่องมือแบบกำหนดเองได้ ทั้งนั้นคุณยังสามารถเก็บการสังเกตได้ 30 อย่างไว้ในงานหนึ่งงาน แต่อย่างไรก็ตามสำหรับงานที่มีขนาดใหญ่ที่ถูกสร้างขึ้นแล้ว สามารถเปิดและทบทวนได้ทุกหน"; }
        }
        public string CreateLicense
        {
            get { return "สร้างใบอนุญาต"; }
        }
        public string EnableApplication
        {
            get { return "เปิดใช้งาน"; }
        }
        public string EnableInstall
        {
            get { return "เปิดใช้งานการติดตั้ง"; }
        }
        public string GettingListOfAdditionalApplications
        {
            get { return "กำลังรับรายการแอปพลิเคชันเพิ่มเติม..."; }
        }
        /// <summary>
        /// OneDayRemaining has the number 1 built in and no item. NDaysRemaining takes the count in
        /// {0}, so string.Format(NDaysRemaining, 12) shows 12. Passing a count to OneDayRemaining
        /// has no effect, because extra arguments are ignored.
        /// </summary>
        public string OneDayRemaining
        {
            get { return "เหลือเวลาอีก 1 วัน"; }
        }
        public string NDaysRemaining
        {
            get { return "เหลือ {0} วัน"; }
        }
        /// <summary>
        /// NDays is the count and unit alone with no remaining-time wording. string.Format(NDays,
        /// 30) gives 30 followed by a space and the unit word.
        /// </summary>
        public string NDays
        {
            get { return "{0} วัน"; }
        }
        /// <summary>
        /// Expired and RTXExpired near the end of the class hold the same literal and so return the
        /// same interned string. They remain two properties, so changing one does not change the
        /// other.
        /// </summary>
        public string Expired
        {
            get { return "หมดอายุแล้ว"; }
        }
        public string CreatingLicenses
        {
            get { return "กำลังสร้างใบอนุญาตสำหรับแอปพลิเคชันเพิ่ม..."; }
        }
        public string SelectAdditionalApplications
        {
            get { return "เลือกแอปพลิเคชันเพิ่มเติมที่จะสร้างการอนุญาตสำหรับ:"; }
        }
        public string SelectApplicationsToEnableForInstalling
        {
            get { return "เลือกแอปพคิเคชั่นเพื่อเปิดใช้งานการติดตั้ง:"; }
        }
        public string UnableToCreateLicense
        {
            get { return "ไม่สามารถสร้างใบอนุญาตสำหรับแอพพลิเคชันเพิ่มเติม โปรดติดต่อฝ่ายสนับสนุน Brimeto"; }
        }
        public string Trials
        {
            get { return "ทดลอง"; }
        }
        public string Partners
        {
            get { return "พันธมิตร"; }
        }
        public string SupportingApplications
        {
            get { return "แอปพลิเคชันที่สนับสนุน"; }
        }
        public string DeviceNotLicensedForUpdates
        {
            get { return "อุปกรณ์นี้ไม่ปรากฏว่าได้รับอนุญาตสำหรับการอัพเดตซอฟต์แวร์ใด ๆ โปรดติดต่อฝ่ายสนับสนุนของ Brimeto"; }
        }
        public string DeviceNotLicensedShowAllProducts
        {
            get { return "อุปกรณ์นี้ไม่มีใบอนุญาตกับผลิตภัณฑ์ใด ๆ คลิก 'แสดงทั้งหมด' เพื่อดูผลิตภัณฑ์ทั้งหมด"; }
        }
        public string RequiresExtendedWarranty
        {
            get { return "ต้องการการขยายการรับประกัน"; }
        }
        public string CreateAnAccount
        {
            get { return "สร้างบัญชี"; }
        }
        public string UsernameEmail
        {
            get { return "อีเมล"; }
        }
        public string ForgotPassword
        {
            get { return "ลืมรหัสผ่าน?"; }
        }
        public string SoftkeySignIn
        {
            get { return "ล็อคอิน"; }
        }
        public string BrimetoCentralAuthenticationService
        {
            get { return "บริการการพิสูจน์ตัวตนกลางของ Brimeto"; }
        }
        /// <summary>
        /// {0} is used twice across two paragraphs, and the second paragraph begins with a space
        /// after \r\n\r\n. One argument fills both places, so the application name shown is always
        /// the same in the closing and restart sentences.
        /// </summary>
        public string TAIMWillCloseToCompleteLicensing
        {
            get { return "{0} จะปิดตัวลงเพื่อจัดการการอนุญาตให้เสร็จสิ้น\r\n\r\n หลังจากนั้นโปรดรีสตาร์ต {0}"; }
        }
        /// <summary>
        /// UserValidationFailed and PleaseEnterEmailAndPassword are fixed sentences with no items,
        /// so the account name the user typed cannot be merged into them.
        /// </summary>
        public string UserValidationFailed
        {
            get { return "การยืนยันตัวผู้ใช้ล้มเหลว โปรดตรวจสอบข้อมูลการยืนยันตัวที่ป้อนหรือสร้างบัญชี"; }
        }
        public string PleaseEnterEmailAndPassword
        {
            get { return "โปรดป้อนอีเมลและรหัสผ่าน"; }
        }
        public string LoginScreenInformation
        {
            get { return "หากต้องการดาวน์โหลดซอฟต์แวร์ ให้ป้อนรายละเอียดการเข้าสู่ระบบของคุณด้านล่าง"; }
        }
        public string EnterYourLoginDetails
        {
            get { return "ใส่รายละเอียดล็อคอินของคุณที่ด้านล่าง"; }
        }
        /// <summary>
        /// LicenseCreated, LicenseCreationSucceeded, LicenseAssignedSuccessfully and
        /// LicenseAssigned come in short-title and full-sentence pairs. None takes arguments, so
        /// the licence or device involved has to be shown separately.
        /// </summary>
        public string LicenseCreated
        {
            get { return "สร้างการอนุญาต"; }
        }
        public string LicenseCreationSucceeded
        {
            get { return "การอนุญาตถูกสร้างและสามารถติดตั้งแอปพลิเคชันได้แล้ว"; }
        }
        public string BrimetoPrivacyStatement
        {
            get { return "ประกาศความเป็นส่วนตัวของ Brimeto"; }
        }
        public string UnableToGetSerialNumberForDevice
        {
            get { return "ไม่สามารถรับหมายเลขประจำเครื่องจากอุปกรณ์ได้ โปรดรีสตาร์ตอุปกรณ์และลองอีกครั้งหรือติดต่อฝ่ายสนับสนุนของ Brimeto"; }
        }
        public string LicenseAssignedSuccessfully
        {
            get { return "การอนุญาตถูกมอบหมายแก่อุปกรณ์และสามารถติดตั้งได้ขณะนี้"; }
        }
        public string LicenseAssigned
        {
            get { return "การมอบการอนุญาต"; }
        }
        public string AssignLicense
        {
            get { return "กำหนดไอคอน"; }
        }
        public string UnassignedLicenses
        {
            get { return "ใบอนุญาตที่ไม่ได้มอบหมาย"; }
        }
        public string AssigningLicenses
        {
            get { return "กำลังกำหนดใบอนุญาตให้กับอุปกรณ์ี่ที่ถูกเชื่อมต่อ..."; }
        }
        public string LoginToListUnassignedLicenses
        {
            get { return "ล็อคอินเพื่อรับรายการการอนุญาตที่ไม่ได้ถูกมอบหมาย"; }
        }
        public string SelectUnassignedLicense
        {
            get { return "เลือกใบอนุญาตที่ไม่ได้มอบหมายจะใช้กับอุปกรณ์ที่เชื่อมต่อ"; }
        }
        public string UnassignedLicensesNotSupported
        {
            get { return "ไม่รองรับใบอนุญาตที่ไม่ได้รองรับกับรุ่นนี้"; }
        }
        /// <summary>
        /// The minimum version is written into the literal. A caller that checks against a
        /// different minimum will show this fixed number regardless.
        /// </summary>
        public string ToAssignUnassignedLicensesNeedLaterTAVersion
        {
            get { return "หากต้องการมอบหมายการอนุญาตที่ไม่ได้มอบหมาย ต้องทำการติดตั้ง Brimeto Access รุ่น 2013.40 หรือใหม่กว่า"; }
        }
        public string CheckingLicensingComponent
        {
            get { return "กำลังตรวจสอบส่วนประกอบใบอนุญาต..."; }
        }
        public string NoUnassignedLicensesAvailable
        {
            get { return "ไม่มีการอนุญาตที่ยังไม่ได้มอบหมายที่สามารถใช้กับอุปกรณ์ที่เชื่อมต่อได้"; }
        }
        public string HASPDevice
        {
            get { return "อุปกรณ์ HASP"; }
        }
        /// <summary>
        /// NoDevicesDetected is only a short phrase wrapped around {0}. MoreThanOneDeviceDetected,
        /// next, uses {0} once and adds a second sentence. Both take the same single argument, so
        /// one device name can be reused for both messages.
        /// </summary>
        public string NoDevicesDetected
        {
            get { return "ไม่พบ {0}"; }
        }
        public string MoreThanOneDeviceDetected
        {
            get { return "พบ {0} มากกว่าหนึ่งจุด โปรดรับรองว่ามีจุดเดียวที่เชื่อมต่ออยู่"; }
        }
        public string Connect
        {
            get { return "เชื่อมต่อ"; }
        }
        public string CheckingForNewLicenses
        {
            get { return "กำลังตรวจสอบใบอนุญาตใหม่..."; }
        }
        public string ProcessingNewLicenses
        {
            get { return "กำลังประมวลผลการอนุญาตใหม่..."; }
        }
        public string ApplyingNewLicenses
        {
            get { return "กำลังใช้งานใบอนุญาตใหม่..."; }
        }
        public string UnableToUpdateDevice
        {
            get { return "Unable to update {0}."; }
        }
        /// <summary>
        /// {0} opens the sentence, so string.Format with "Dongle" yields a message that starts with
        /// Dongle. A null argument leaves the message starting with a space.
        /// </summary>
        public string DeviceIsNoLongerAttached
        {
            get { return "{0} ไม่ถูกแนบอีกต่อไป"; }
        }
        public string ConnectingToHASPDevices
        {
            get { return "กำลังเชื่อมต่อกับอุปกรณ์ HASP..."; }
        }
        public string LanguageAndHelpFiles
        {
            get { return "ภาษาและไฟล์ช่วยเหลือ"; }
        }
        public string BrimetoReceiver
        {
            get { return "ตัวรับ Brimeto"; }
        }
        /// <summary>
        /// Places {0} and {1} side by side with one space. Arguments "Brand" and "X1" produce
        /// "Brand X1" inside the sentence, so the caller's order decides which word comes first.
        /// </summary>
        public string DeviceModelIsNotSupported
        {
            get { return "ไม่รองรับ {0} {1}"; }
        }
        public string FailedToInstallCabFile
        {
            get { return "ติดตั้งไฟล์ cab"; }
        }
        public string FailedToCopyFileToDevice
        {
            get { return "สำเนาไฟล์ไปยังอุปกรณ์ล้มเหลว"; }
        }
        public string NotEnoughSpaceToInstallOnDevice
        {
            get { return "ไม่มีพื้นที่เพียงพอที่จะติดตั้งบนอุปกรณ์"; }
        }
        public string InstallingReceiverFirmware
        {
            get { return "กำลังติดตั้งเฟิร์มแวร์ตัวรับ..."; }
        }
        public string ApplyingReceiverRadioConfiguration
        {
            get { return "กำลังใช้งานการปรับตั้งค่าตัวรับสัญญาณวิทยุ..."; }
        }
        public string TransmitFrequencies
        {
            get { return "ความถี่การถ่ายโอนและการรับ"; }
        }
        public string ReceiveFrequencies
        {
            get { return "รับเฉพาะความถี่"; }
        }
        public string UnableToApplyOptionKeyToReceiver
        {
            get { return "ไม่สามารถใช้กุญแจตัวเลือกกับตัวรับได้"; }
        }
        public string UnableToUploadFirmwareToReceiver
        {
            get { return "ไม่สามารถอัพโหลดเฟิร์มแวร์ไปยังตัวรับได้"; }
        }
        public string UnableToApplyRadioConfigurationToReceiver
        {
            get { return "ไม่สามารถใช้การตั้งค่าวิทยุกับตัวรับได้"; }
        }
        public string UnableToResetReceiverToFactoryDefault
        {
            get { return "ไม่สามารถรีเซ็ตเครื่องรับเป็นค่าเริ่มต้นได้"; }
        }
        /// <summary>
        /// Two paragraphs split by \r\n\r\n, with spaces after each break. The single item names
        /// the component, and the question ends with a question mark, unlike several other
        /// confirmation texts here.
        /// </summary>
        public string ForceReinstallOfUpToDateComponent
        {
            get { return "ส่วนประกอบ {0} ถูกอัพเดตหรือเวอร์ชั่นที่ใหม่กว่าถูกติดตั้งแล้ว \r\n\r\n คุณต้องการบังคับให้ติดตั้งเวอร์ชั่นนี้หรือไม่?"; }
        }
        public string ChangingDeviceType
        {
            get { return "กำลังเปลี่ยนประเภทอุปกรณ์..."; }
        }
        public string ContactResellerToPurchaseAdditionalOptions
        {
            get { return "โปรดติดต่อตัวแทนจำหน่ายที่ได้รับอนุญาตของคุณเพื่อซื้อตัวเลือกเพิ่มเติมสำหรับอุปกรณ์ของคุณ"; }
        }
        public string UnableToGetValidLicenseFileForDevice
        {
            get { return "ไม่สามารถรับใบอนุญาตที่ถูกต้องสำหรับอุปกรณ์ได้"; }
        }
        public string UnableToGetValidLicenseFileForDeviceContactBrimetoDealer
        {
            get { return "ไม่สามารถรับใบอนุญาตที่ถูกต้องสำหรับอุปกรณ์ได้  โปรดติดต่อตัวแทนจำหน่าย Brimeto ของคุณเพื่อซื้อใบอนุญาตใบใหม่"; }
        }
        /// <summary>
        /// EnsureASingleDeviceIsConnectedAndSelectConnect and its USB-cable variant, next, each
        /// take one device word in {0} and end in three periods. Both have the same argument count,
        /// so a caller can switch between them without changing its arguments.
        /// </summary>
        public string EnsureASingleDeviceIsConnectedAndSelectConnect
        {
            get { return "แน่ใจว่าการองรับเดี่ยว {0} ถูกเชื่อมต่อและเลือกการเชื่อมต่อ..."; }
        }
        public string EnsureASingleDeviceIsConnectedUsingDeliveredUSBCableAndSelectConnect
        {
            get { return "ตรวจสอบว่ามีการเชื่อมต่อ {0} ที่รองรับเพียงตัวเดียวโดยใช้สายสื่อสาร USB ที่ส่งมอบ และเลือกเชื่อมต่อ..."; }
        }
        public string ConnectReceiver
        {
            get { return "เชื่อมต่อตัวรับ"; }
        }
        public string ConnectingToReceiver
        {
            get { return "กำลังเชื่อมต่อตัวรับ..."; }
        }
        /// <summary>
        /// Three paragraphs split by \r\n\r\n, with no items. UpdateSXSeriesFirmwareWarningMessage
        /// and UpdateOrionSeriesFirmwareWarningMessage, next, are separate literals with their own
        /// paragraph counts, so a change to one warning does not reach the others.
        /// </summary>
        public string UpdateReceiverFirmwareWarningMessage
        {
            get { return "คุณกำลังจะอัพเดตเฟิร์มแวร์ตัวรับ\r\n\r\nเชื่อมต่อตัวรับกับแหล่งจ่ายพลังงานภายนอกและแน่ใจว่าได้ดาวน์โหลดไฟล์ที่บันทึกทั้งหมดและได้บันทึกการตั้งค่าด้วยตนเองใดๆ ก่อนเริ่มการอัพเดต\r\n\r\nคุณต้องการดำเนินการต่อหรือไม่"; }
        }
        /// <summary>
        /// The 20-minute duration is part of the literal, not an argument, so it stays fixed
        /// whatever a caller measures.
        /// </summary>
        public string UpdateSXSeriesFirmwareWarningMessage
        {
            get { return "คุณกำลังอัปเดทเฟิร์มแวร์ กรุณาอย่าปิดเครื่องหรือถอดเครื่องมือออกในขณะที่กำลังอัปเดท\r\n\r\nกระบวนการอัปเดตนี้จะใช้เวลาไม่เกิน 20 นาที\r\n\r\nคุณต้องการดำเนินการต่อใช่ไหม"; }
        }
        public string UpdateOrionSeriesFirmwareWarningMessage
        {
            get { return "คุณกำลังอัปเดทเฟิร์มแวร์ กรุณาอย่าปิดเครื่องหรือถอดเครื่องมือออกในขณะที่กำลังอัปเดท\r\n\r\nคุณต้องการดำเนินการต่อใช่ไหม"; }
        }
        public string FailedToDownloadDataFilesFromDevice
        {
            get { return "ดาวน์โหลดไฟล์ข้อมูลจากอุปกรณ์ล้มเหลว"; }
        }
        public string AboutToActivateWarrantiesWarning
        {
            get { return "คุณกำลังจะเปิดใช้งานการรับประกันทั้งหมดสำหรับอุปกรณ์นี้ \r\n\r\nคุณต้องการดำเนินการต่อหรือไม่"; }
        }
        public string ProblemCheckingLicensesAndWarranties
        {
            get { return "มีปัญหากับการตรวจสอบใบอนุญาตและการรับประกัน โปรดติดต่อฝ่ายบริการของ Brimeto"; }
        }
        public string ProblemActivatingLicensesAndWarranties
        {
            get { return "มีปัญหากับการเปิดใช้งานใบอนุญาตและการรับประกัน โปรดลองอีกครั้งในอีกสองสามนาทีและหากยังเกิดปัญหาโปรดติดต่อฝ่ายบริการของ Brimeto"; }
        }
        public string ActivatingLicensesAndWarranties
        {
            get { return "กำลังเปิดใช้งานใบอนุญาตและการรับประกัน..."; }
        }
        /// <summary>
        /// The three IMCurrentlySupports... strings here, and the three device variants further
        /// down, end with a colon and no line break. A list appended directly would begin on the
        /// same line unless the caller adds a separator.
        /// </summary>
        public string IMCurrentlySupportsFullUpdateOfFollowingReceiverTypes
        {
            get { return "ปัจจุบันโปรแกรม Installation Manager สนับสนุนการปรับปรุงเฟิร์มแวร์ ตัวเลือก และการตั้งค่าวิทยุของตัวรับดังต่อไปนี้:"; }
        }
        public string IMCurrentlySupportsFirmwareUpdateOfFollowingReceiverTypes
        {
            get { return "ปัจจุบันโปรแกรม Installation Manager สนับสนุนการปรับปรุงเฟิร์มแวร์ตัวรับของตัวรับประเภทต่าง ๆ ดังต่อไปนี้:"; }
        }
        public string IMCurrentlySupportsQueryDeviceInfoOfFollowingReceiverTypes
        {
            get { return "ระบบจัดการการติดตั้ง กำลังสนับสนุนการเชื่อมต่อและอ่านข้อมูลของอุปกรณ์จากตัวรับต่อไปนี้:"; }
        }
        public string FailedToCopyAdditionalDataFilesForDevice
        {
            get { return "การคัดลอกไฟล์ข้อมูลเพิ่มเติมสำหรับอุปกรณ์ล้มเหลว"; }
        }
        public string CustomDataFoldersToUpload
        {
            get { return "โฟลเดอร์ข้อมูลที่กำหนดเองสำหรับอัพโหลด"; }
        }
        public string ToDownloadFirmwareForLaterUse
        {
            get { return "หมายเหตุ: หากต้องการดาวน์โหลดเฟิร์มแวร์ไว้ติดตั้งในภายหลังหรือไว้ติดตั้งผ่านช่องทางเว็บของตัวรับ ให้คลิกปุ่มดาวน์โหลดทางขวาบน"; }
        }
        public string SoftkeyRelinquish
        {
            get { return "ให้"; }
        }
        public string LoginToListLicensesToRelinquish
        {
            get { return "ล็อกอินเพื่อรับรายการใบอนุญาตที่ให้มา"; }
        }
        public string LoginToListSubscriptionsToRelinquish
        {
            get { return "ลงชื่อเข้าใช้เพื่อรับรายการการสมัครรับข้อมูลที่จะสละสิทธิ์"; }
        }
        public string SignInToCreateADemo
        {
            get { return "เข้าสู่ระบบเพื่อสร้างเดโม"; }
        }
        /// <summary>
        /// SoftwareLicensesHaveBeenRelinquished takes a count in {0}. string.Format with 3 shows 3
        /// before the licence noun, and no plural handling is done by the string itself.
        /// </summary>
        public string SoftwareLicensesHaveBeenRelinquished
        {
            get { return "ได้ให้ใบอนุญาตซอฟต์แวร์จำนวน {0} ใบแล้วและพร้อมมอบหมายไปยังอุปกรณ์อื่น"; }
        }
        /// <summary>
        /// SubscriptionsHaveBeenRelinquished and RelinquishEmailWithDetailsSentTo each take one
        /// item. The second puts {0} right after the verb, so string.Format with an address shows
        /// that address before the rest of the instructions.
        /// </summary>
        public string SubscriptionsHaveBeenRelinquished
        {
            get { return "การสมัครสำหรับ {0} ได้ถูกยกเลิกและพร้อมสำหรับการกำหนดให้กับอุปกรณ์อื่น"; }
        }
        public string RelinquishEmailWithDetailsSentTo
        {
            get { return "จะส่งอีเมลพร้อมรายละเอียดไปที่ {0} กรุณาส่งต่ออีเมลนี้พร้อมข้อมูลเพิ่มเติมที่จำเป็นไปยังผู้จัดจำหน่ายเพื่อจะมอบหมายใบอนุญาตไปยังอุปกรณ์ใหม่ของคุณ"; }
        }
        /// <summary>
        /// {0} is the last thing in the sentence, with nothing after it. string.Format with "X"
        /// ends the message with X, so any date formatting has to be done before the call.
        /// </summary>
        public string SoftwareMaintenanceAggreementOnDeviceExpired
        {
            get { return "สัญญาการดูแลรักษาซอฟต์แวร์ของอุปกรณ์นี้หมดอายุแล้วเมื่อ {0}"; }
        }
        public string DeviceMustHaveCurrentSoftwareWarrantyToRelinquishLicenses
        {
            get { return "อุปกรณ์จะต้องมีสัญญาการดูแลรักษาซอฟต์แวร์ที่เป็นปัจจุบันเพื่อให้ใบอนุญาตได้"; }
        }
        /// <summary>
        /// The three-month limit appears in both the property name and the literal text. No
        /// argument carries it, so the message does not follow any change to the limit elsewhere.
        /// </summary>
        public string LicensesCannotBeRelinquishedWithin3MonthsOfActivation
        {
            get { return "ไม่สามารถให้ใบอนุญาตแก่อุปกรณ์ที่เปิดใช้งานภายใน 3 เดือนได้"; }
        }
        public string ContactYourDistributerForAdditionalInformation
        {
            get { return "สำหรับรายละเอียดเพิ่มเติมให้ติดต่อผู้จัดจำหน่ายของคุณ"; }
        }
        public string SelectLicensesToRelinquish
        {
            get { return "เลือกใบอนุญาตที่จะให้"; }
        }
        public string SelectSubscriptionsToRelinquish
        {
            get { return "เลือกการสมัครรับข้อมูลที่จะสละสิทธิ์"; }
        }
        /// <summary>
        /// NoLicensesAreAbleToBeRelinquishedViaTIM and NoSubscriptionsAreAbleToBeRelinquishedViaTIM
        /// name the tool in the literal, so no formatting step is needed and passing a name has no
        /// effect.
        /// </summary>
        public string NoLicensesAreAbleToBeRelinquishedViaTIM
        {
            get { return "ไม่สามารถให้ใบอนุญาตผ่าน Installation Manager"; }
        }
        public string NoSubscriptionsAreAbleToBeRelinquishedViaTIM
        {
            get { return "ไม่มีการยกเลิกการสมัครสมาชิกผ่าน Installation Manager"; }
        }
        /// <summary>
        /// GettingListOfLicenses has a space before its three periods, while most other progress
        /// texts join the dots to the last word. Code that trims or matches the suffix must allow
        /// for both forms.
        /// </summary>
        public string GettingListOfLicenses
        {
            get { return "กำลังรับใบอนุญาต ..."; }
        }
        /// <summary>
        /// UninstallingProduct and UninstallingPreviousVersionOfProduct each put {0} before a space
        /// and three periods. string.Format with "App" yields the verb phrase, App, then " ...".
        /// </summary>
        public string UninstallingProduct
        {
            get { return "กำลังถอนการติดตั้ง {0} ..."; }
        }
        public string RelinquishingLicenses
        {
            get { return "กำลังให้ใบอนุญาต"; }
        }
        public string RelinquishingSubscriptions
        {
            get { return "กำลังยกเลิกการสมัครสมาชิก..."; }
        }
        public string UninstallingPreviousVersionOfProduct
        {
            get { return "กำลังถอนการติดตั้งเวอร์ชั่นเดิมของ {0} ..."; }
        }
        public string RelinquishLicenses
        {
            get { return "ให้ใบอนุญาต"; }
        }
        public string RelinquishSubscription
        {
            get { return "ยกเลิกการสมัครสมาชิก"; }
        }
        public string UnableToRelinquishLicenses
        {
            get { return "ไม่สามารถสละสิทธิ์ใบอนุญาตได้ กรุณาติดต่อทีมสนับสนุนของ Brimeto"; }
        }
        /// <summary>
        /// {0} sits inside escaped double quotes, so string.Format with a path such as C:\Backup
        /// shows that path between quote marks. Backslashes in the argument are copied as is,
        /// because escapes apply only to the literal. The closing question is its own paragraph
        /// after \r\n\r\n.
        /// </summary>
        public string YouAreAboutToRelinquishLicensesForThisDeviceConfirmation
        {
            get { return "คุณกำลังจะสละสิทธิ์ใบอนุญาตสำหรับอุปกรณ์นี้ คุณจะไม่สามารถรันซอฟต์แวร์ในอุปกรณ์นี้ได้อีกต่อไป ข้อมูลใด ๆ ที่อยู่ในโฟลเดอร์ข้อมููล Brimeto Data จะถูกสำรองข้อมูลไปยัง \"{0}\" และจะพร้อมใช้งานสำหรับการติดตั้งลงในอุปกรณ์เครื่องอื่น\r\n\r\nคุณต้องการดำเนินการต่อใช่ไหม"; }
        }
        /// <summary>
        /// The generic form has no item and no quoted path, so a caller without a backup location
        /// can use it without supplying an argument.
        /// </summary>
        public string GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation
        {
            get { return "คุณกำลังจะยกเลิกใบอนุญาตสำหรับอุปกรณ์นี้ คุณจะไม่สามารถเรียกใช้ซอฟต์แวร์บนอุปกรณ์นี้ได้\r\n\r\nคุณต้องการดำเนินการต่อใช่ไหม"; }
        }
        /// <summary>
        /// Like the licence confirmation, it is two paragraphs, but here both sides of the \r\n\r\n
        /// carry a space. A layout that trims lines will drop those spaces, while one that does not
        /// will indent the question.
        /// </summary>
        public string YouAreAboutToRelinquishSubscriptionsForThisDeviceConfirmation
        {
            get { return "คุณกำลังจะยกเลิกการสมัครรับข้อมูลสำหรับอุปกรณ์นี้ คุณจะใช้การสมัครรับข้อมูลเหล่านี้บนอุปกรณ์นี้ไม่ได้อีกต่อไป \r\n\r\n คุณต้องการดำเนินการต่อหรือไม่"; }
        }
        /// <summary>
        /// One item, the application name, placed between the verb and the question word.
        /// string.Format with "App" puts App in the middle of the question.
        /// </summary>
        public string DoYouWantToExitApplication
        {
            get { return "คุณต้องการออกจาก {0} ใช่ไหม"; }
        }
        public string DownloadUpdates
        {
            get { return "ดาวน์โหลดอัปเดต"; }
        }
        public string InstallUpdates
        {
            get { return "ติดตั้งอัพเดต"; }
        }
        public string TrySoftware
        {
            get { return "ลองซอฟต์แวร์"; }
        }
        /// <summary>
        /// AssignLicenses is a separate literal from AssignLicense above, so the singular and
        /// plural labels can diverge or be corrected independently.
        /// </summary>
        public string AssignLicenses
        {
            get { return "กำหนดไอคอนต่างๆ"; }
        }
        public string DeviceInformation
        {
            get { return "ข้อมูลอุปกรณ์"; }
        }
        public string UpgradeOptions
        {
            get { return "ตัวเลือกการอัพเดต"; }
        }
        /// <summary>
        /// COMPortSelection, SelectPCSerialPort and AvailableConnectionPorts are plain labels with
        /// no items, so the port names themselves are listed elsewhere and never merged into these
        /// strings.
        /// </summary>
        public string COMPortSelection
        {
            get { return "เลือกพอร์ต COM"; }
        }
        public string SelectPCSerialPort
        {
            get { return "เลือกพอร์ตอนุกรมของ PC ที่เชื่อมต่ออุปกรณ์"; }
        }
        public string AvailableConnectionPorts
        {
            get { return "ช่องการเชื่อมต่อที่มีอยู่"; }
        }
        public string ReceiverReleaseNotes
        {
            get { return "บันทึกประจํารุ่นตัวรับสัญญาณ"; }
        }
        public string Select
        {
            get { return "เลือก"; }
        }
        /// <summary>
        /// The device information labels from WarrantyDetails down to Frequency are single-line
        /// with no colon and no items, so a caller that shows them as "label: value" must add the
        /// colon itself.
        /// </summary>
        public string WarrantyDetails
        {
            get { return "รายละเอียดการรับประกัน"; }
        }
        public string FirmwareMaintenanceExpiry
        {
            get { return "วันหมดอายุการบำรุงรักษาเฟิร์มแวร์"; }
        }
        public string HardwareWarrantyExpiry
        {
            get { return "วันหมดอายุประกันฮาร์ดแวร์"; }
        }
        public string NotActivated
        {
            get { return "ไม่ได้เปิดใช้งาน"; }
        }
        public string DeviceProperties
        {
            get { return "คุณสมบัติอุปกรณ์"; }
        }
        public string Brand
        {
            get { return "ตรา"; }
        }
        public string ReceiverType
        {
            get { return "ประเภทตัวรับ"; }
        }
        public string Model
        {
            get { return "แบบ"; }
        }
        public string FirmwareVersion
        {
            get { return "รุ่นเฟิร์มแวร์"; }
        }
        public string DowngradeLimit
        {
            get { return "จำกัดการดาวน์เกรด"; }
        }
        public string HardwareVersion
        {
            get { return "รุ่นของฮาร์ดแวร์"; }
        }
        public string MonitorVersion
        {
            get { return "เวอร์ชั่นสังเกตการณ์"; }
        }
        public string PCBSerialNumber
        {
            get { return "หมายเลขประจำเครื่อง PCB"; }
        }
        public string IMEISerialNumber
        {
            get { return "หมายเลข IMEI ประจำเครื่อง"; }
        }
        public string BluetoothModel
        {
            get { return "รุ่น Bluetooth"; }
        }
        public string BluetoothHardwareFirmwareRevision
        {
            get { return "ฮาร์ดแวร์ Bluetooth / รุ่นของเฟิร์มแวร์"; }
        }
        public string RadioConfigurationTitle
        {
            get { return "การตั้งค่าวิทยุ"; }
        }
        public string RadioClass
        {
            get { return "คลาส"; }
        }
        public string CountryCode
        {
            get { return "รหัสประเทศ"; }
        }
        public string ChannelSpacing
        {
            get { return "ระยะห่างอุโมงค์"; }
        }
        public string Frequency
        {
            get { return "ความถี่"; }
        }
        public string ShowAll
        {
            get { return "แสดงทั้งหมด"; }
        }
        public string GettingListOfUpgradeOptions
        {
            get { return "กำลังรับรายการตัวเลือกอัพเกรด..."; }
        }
        public string GettingListOfUnassignedLicenses
        {
            get { return "กำลังรับรายการใบอนุญาตที่ยังไม่ได้จัดสรร..."; }
        }
        /// <summary>
        /// NotApplicableAbbrev returns the ASCII abbreviation rather than Thai text, so a value
        /// column can show it unchanged in any language.
        /// </summary>
        public string NotApplicableAbbrev
        {
            get { return "N/A"; }
        }
        public string MaxRadioTransmitPower
        {
            get { return "กำลังส่งวิทยุสูงสุด"; }
        }
        /// <summary>
        /// OperationSuccess, OperationAborted and OperationTimedOut are fixed status sentences with
        /// no items, so elapsed time or cause cannot be added through formatting.
        /// </summary>
        public string OperationSuccess
        {
            get { return "การปฏิบัติงานเสร็จสมบูรณ์"; }
        }
        public string OperationAborted
        {
            get { return "ยกเลิกการทำงานแล้ว"; }
        }
        public string OperationTimedOut
        {
            get { return "หมดเวลาการทำงาน"; }
        }
        public string ConnectingToDeviceFailed
        {
            get { return "การเชื่อมต่อกับอุปกรณ์ผิดพลาด"; }
        }
        public string TheConnectedDeviceIsNotSupported
        {
            get { return "ไม่สนับสนุนอุปกรณ์ที่ถูกเชื่อมต่อ"; }
        }
        /// <summary>
        /// The firmware error texts from HWAndFWMismatch to FirmwareInvalidOrCorrupted take no
        /// arguments. Each stands alone as a complete sentence, so showing more detail needs a
        /// second string next to it.
        /// </summary>
        public string HWAndFWMismatch
        {
            get { return "เฟิร์มแวร์ที่เลือกไม่เหมาะกับฮาร์ดแวร์ของตัวรับที่เชื่อมต่อ"; }
        }
        public string FirmwareDowngradeLimit
        {
            get { return "ไม่สามารถอัพโหลดเฟริมแวร์ไปยังตัวรับได้เนื่องจากการจำกัดการดาวน์เกรด"; }
        }
        public string FirmwareWarrantyExpired
        {
            get { return "ไม่สามารถอัพโหลดเฟริมแวร์ไปยังตัวรับได้เพราะการรับประกันหมดอายุแล้ว"; }
        }
        public string OpenFWFileFailed
        {
            get { return "ไม่สามารถเปิดเฟิร์มแวร์ที่ระบุได้"; }
        }
        public string FirmwareAlreadyInstalled
        {
            get { return "ไม่สามารถอัพโหลดเฟริมแวร์ไปยังตัวรับได้เพราะถูกติดตั้งไว้แล้ว"; }
        }
        public string FirmwareInvalidOrCorrupted
        {
            get { return "ไฟล์ของเฟิร์มแวร์ไม่ถูกต้องหรือเสียหาย"; }
        }
        public string ReceiverCommunicationError
        {
            get { return "พบการสื่อสารผิดพลาดที่ตัวรับ"; }
        }
        public string ReceiverMissingSerialNumber
        {
            get { return "ตัวรับที่เชื่อมต่อไม่มีหมายเลขซีเรียล"; }
        }
        public string ReceiverIsInMonitorMode
        {
            get { return "ตัวรับอยู่ในโหมดสังเกตการณ์"; }
        }
        public string ReceiverRejectedOptionKey
        {
            get { return "ตัวรับถอนกุญแจตัวเลือกแล้ว"; }
        }
        public string CannotOpenRadioConfigurationFile
        {
            get { return "ไม่สามารถเปิดไฟล์ตั้งค่าวิทยุได้"; }
        }
        public string RadioConfigurationInsideReceiverIsCorrupted
        {
            get { return "การตั้งค่าวิทยุภายในตัวรับเสียหาย"; }
        }
        public string InvalidRadioConfigFile
        {
            get { return "ไฟล์การตั้งค่าวิทยุไม่ถูกต้องหรือเสียหาย"; }
        }
        /// <summary>
        /// InvalidChannelSpacing and ChannelSpacingViolation, further down, hold identical
        /// literals, so both return the same interned string. They are still two properties, and
        /// editing one leaves the other as it was.
        /// </summary>
        public string InvalidChannelSpacing
        {
            get { return "ช่วงว่างระหว่างช่องที่กำหนดไว้ในไฟล์การปรับค่าวิทยุนั้นไม่ถูกต้อง"; }
        }
        public string InvalidCountryCode
        {
            get { return "รหัสประเทศที่ระบุในการตั้งค่านั้นไม่ถูกต้อง"; }
        }
        public string UHFTransmitDisabled
        {
            get { return "ไม่ได้เปิดตัวเลือกการส่งสัญญาณวิทยุ UHF"; }
        }
        public string WrongRadioType
        {
            get { return "ไม่สามารถตั้งค่าวิทยุเนื่องจากประเภทวิทยุผิด"; }
        }
        public string BandLimitViolation
        {
            get { return "การจำกัดความถี่ที่กำหนดไว้ในไฟการปรับค่าวิทยุนั้นไม่ถูกต้อง"; }
        }
        public string ChannelSpacingViolation
        {
            get { return "ช่วงว่างระหว่างช่องที่กำหนดไว้ในไฟล์การปรับค่าวิทยุนั้นไม่ถูกต้อง"; }
        }
        public string WrongFrequencyInConfigFile
        {
            get { return "ระบุความถี่ผิดในไฟล์การตั้งค่า"; }
        }
        public string SerialNumbersMismatch
        {
            get { return "หมายเลขประจำเครื่องที่ระบุในไฟล์การตั้งค่าไม่ตรงกับอุปกรณ์ที่เชื่อมต่อ"; }
        }
        /// <summary>
        /// NoReceiverRadioInstalled and EnsureRadioIsTurnedOn are separate sentences. Combining
        /// them into one dialog is left to the caller, because neither includes a line break or the
        /// other's text.
        /// </summary>
        public string NoReceiverRadioInstalled
        {
            get { return "ไม่พบโมดูลวิทยุสำหัรบอุปกรณ์ที่เชื่อมต่อ"; }
        }
        public string EnsureRadioIsTurnedOn
        {
            get { return "ตรวจสอบให้แน่ใจว่าเปิดวิทยุแล้ว"; }
        }
        /// <summary>
        /// The FailedToSet... radio messages below are fixed sentences with no items, so the
        /// frequency, country code or network ID that failed is not carried in the text.
        /// </summary>
        public string FailedToResetReceiverRadioFrequencyTable
        {
            get { return "การรีเซตตารางความถี่สำหรับอุปกรณ์ที่ถูกเชื่อมต่อล้มเหลว"; }
        }
        public string FailedToSetReceiverFrequency
        {
            get { return "การตั้งความถี่วิทยุบนอุปกรณ์ที่ถูกเชื่อมต่อล้มเหลว"; }
        }
        public string FailedToSetReceiverCountryCode
        {
            get { return "การตั้งรหัสประเทศบนอุปกรณ์ที่ถูกเชื่อมต่อล้มเหลว"; }
        }
        public string FailedToSetRadioFrequencyBandLimit
        {
            get { return "การตั้งความถี่วิทยุต่ำสุดหรือสูงสุดบนอุปกรณ์ที่ถูกเชื่อมต่อล้มเหลว"; }
        }
        public string FailedToSetRadioChannelSpacing
        {
            get { return "การตั้งระยะช่องวิทยุบนอุปกรณ์ที่ถูกเชื่อมต่อล้มเหลว"; }
        }
        public string FailedToSetRadioNetworkId
        {
            get { return "การตั้ง ID เครือข่ายบนอุปกรณ์ที่ถูกเชื่อมต่อล้มเหลว"; }
        }
        public string WrongReceiverTypeInOptionKey
        {
            get { return "ประเภทตัวรับที่เข้ารหัสในกุญแจตัวเลือกไม่ตรงกับประเภทของอุปกรณ์ที่เชื่อมต่อ"; }
        }
        public string WrongOptionKey
        {
            get { return "กุญแจของตัวเลือกผิดหรือเสียหาย"; }
        }
        public string OpenSerialPortFailed
        {
            get { return "ไม่สามารถเปิดพอร์ตการสื่อสารได้"; }
        }
        public string FailedToOpenRadioConnection
        {
            get { return "ไม่สามารถสื่อสารกับฐานวิทยุบนตัวรับได้"; }
        }
        public string FailedToReadRadioConfiguration
        {
            get { return "ไม่สามารถรับการตั้งค่าวิทยุจากตัวรับได้"; }
        }
        public string FailedToTurnOffTheRadio
        {
            get { return "การปิดวิทยุล้มเหลว"; }
        }
        public string FailedToTurnOnTheRadio
        {
            get { return "การเปิดวิทยุล้มเหลว"; }
        }
        public string RadioFirmwareAutoSynchronizationFailed
        {
            get { return "เฟิร์มแวร์ของวิทยุไม่สามารถซิงค์แบบอัตโนมัติได้"; }
        }
        public string RadioFirmwareOutOfSynchronizationWithGNSSFirmware
        {
            get { return "ไม่สามารถซิงค์เฟิร์มแวร์ GNSS ของวิทยุได้"; }
        }
        /// <summary>
        /// The five-minute wait is written into the literal and the text has no items, so the
        /// stated time stays fixed regardless of any timer elsewhere.
        /// </summary>
        public string RebootReceiverAndLeavePowerOnForFiveMinutes
        {
            get { return "กรุณาเริ่มการทำงานตัวรับใหม่และเปิดเครื่องไว้ 5 นาทีก่อนใช้วิทยุ คุณอาจจะต้องใช้โปรแกรม Installation Manager อีกครั้งเพื่อทำให้แน่ใจว่าการตั้งแต่วิทยุใหม่นั้นถูกใช้กับตัวรับ"; }
        }
        public string FailedToRetrieveRadioPowerLevel
        {
            get { return "ไม่สามารถเรียกคืนระดับพลังงานจากโมดูลวิทยุได้"; }
        }
        public string FailedToSetRadioPowerLevel
        {
            get { return "ไม่สามารถตั้งค่าระดับพลังงานที่โมดูลวิทยุได้"; }
        }
        /// <summary>
        /// From here to RetrievingSysInfoCompleted, in-progress texts end in three periods and
        /// completion texts do not. That lets a label show either state without extra punctuation.
        /// </summary>
        public string EstablishingCommunicationWithReceiver
        {
            get { return "เริ่มการเชื่อมต่อกับอุปกรณ์ GNSS ที่ถูกเชื่อมต่อ..."; }
        }
        public string RetrievingReceiverSystemInformation
        {
            get { return "กำลังเรียกคืนข้อมูลระบบตัวรับ..."; }
        }
        public string ValidatingReceiverFirmware
        {
            get { return "กำลังตรวจสอบเฟิร์มแวร์ตัวรับ..."; }
        }
        public string UploadingFirmwareToReceiver
        {
            get { return "กำลังอัพโหลดเฟิร์มแวร์ไปยังตัวรับ..."; }
        }
        public string SwappingFirmwareInFlash
        {
            get { return "กำลังสลับเฟิร์มแวร์ในแฟลช..."; }
        }
        public string RebootingReceiver
        {
            get { return "กำลังรีบูตตัวรับ..."; }
        }
        public string ErasingFlashMemory
        {
            get { return "กำลังลบหน่วยความจำแฟลช"; }
        }
        public string FirmwareUploadCompleted
        {
            get { return "การอัพโหลดเฟิร์มแวร์เสร็จสิ้น กำลังรีบูตตัวรับ..."; }
        }
        public string UpdatingReceiverOptions
        {
            get { return "กำลังอัพเดตตัวเลือกตัวรับ..."; }
        }
        public string UpdatingReceiverWarranty
        {
            get { return "กำลังอัปเดทการรับประกันของตัวรับ ..."; }
        }
        /// <summary>
        /// UpdatingRadioConfiguration and ApplyingRadioConfiguration, further down, hold identical
        /// literals and return the same interned string, though they remain separate properties.
        /// </summary>
        public string UpdatingRadioConfiguration
        {
            get { return "กำลังอัพเดตการตั้งค่าวิทยุ..."; }
        }
        public string UpdatingRadioConfigCompleted
        {
            get { return "อัพเดตการตั้งค่าวิทยุสำเร็จ"; }
        }
        public string UpdatingOptionCompleted
        {
            get { return "เสร็จสิ้นการอัพเดตตัวเลือกของตัวรับแล้ว"; }
        }
        public string RetrievingSysInfoCompleted
        {
            get { return "การเรียกคืนข้อมูลระบบตัวรับสมบูรณ์"; }
        }
        /// <summary>
        /// The four UploadingFirmware... phase texts below repeat this base phrase, minus its dots,
        /// before " - ", so each status line shows the same lead words for every phase. The failed
        /// variant has no trailing dots, unlike the three in-progress ones.
        /// </summary>
        public string UploadingFirmware
        {
            get { return "กำลังอัพโหลดเฟิร์มแวร์..."; }
        }
        public string UploadingFirmwareCopyingData
        {
            get { return "กำลังอัพโหลดเฟิร์มแวร์ - กำลังสำเนาข้อมูล..."; }
        }
        public string UploadingFirmwareErasingData
        {
            get { return "กำลังอัพโหลดเฟิร์มแวร์ - กำลังลบข้อมูล..."; }
        }
        public string UploadingFirmwareFormattingData
        {
            get { return "กำลังอัพโหลดเฟิร์มแวร์ - กำลังฟอร์แม็ตข้อมูล..."; }
        }
        public string UploadingFirmwareFailed
        {
            get { return "กำลังอัพโหลดเฟิร์มแวร์ - การอัพเดตเฟิร์มแวร์ล้มเหลว"; }
        }
        /// <summary>
        /// SwitchingBaudRate keeps the technical term baud in Latin letters inside the Thai text. A
        /// search for that word in the UI will find it, but a search in Thai script will not.
        /// </summary>
        public string SwitchingBaudRate
        {
            get { return "กำลังสลับอัตรา baud..."; }
        }
        public string RetrievingRadioConfiguration
        {
            get { return "กำลังเรียกคืนข้อมูลการปรับตั้งค่าวิทยุ..."; }
        }
        public string RetrievingRadioConfigurationCompleted
        {
            get { return "เรียกคืนข้อมูลการตั้งค่าวิทยุแล้ว"; }
        }
        public string RadioFirmwareAutoSynchronizationInProgress
        {
            get { return "กำลังซิงค์เฟิร์มแวร์ของวิทยุถูกแบบอัตโนมัติ"; }
        }
        public string RadioFirmwareAutoSynchronizationCompleted
        {
            get { return "เฟิร์มแวร์ของวิทยุถูกซิงค์แบบอัตโนมัติแล้ว"; }
        }
        public string PleaseUpdateOS
        {
            get { return "โปรดไปที่เว็บไซต์ของ Brimeto เพื่อดาวน์โหลดการอัพเดต OS"; }
        }
        public string MicrosoftDepricateSHA1InFavorOfSHA2
        {
            get { return "Microsoft ได้ประกาศนโยบายสำหรับ Certificate Authorities (CA) ว่าจะเลิกใช้งานอัลกอรึทึม SHA1 ใน SSL และใบรับรองการลงนามคำสั่ง เพื่อใช้ SHA2"; }
        }
        /// <summary>
        /// One item naming the device, placed before the operating-system clause. A null argument
        /// leaves that clause with no subject and an extra space.
        /// </summary>
        public string UnfortunatelyDeviceOnlySupportsSHA1
        {
            get { return "ขออภัย ระบบปฏิบัติการบน {0} รองรับเฉพาะอัลกอริทึมการรักษาความปลอดภัย SHA-1 เท่านั้น หมายความว่าเราไม่สามารถให้อุปกรณ์เหล่านี้สื่อสารกับเซิร์ฟเวอร์ของเราด้วยวิธีที่ปลอดภัยได้"; }
        }
        /// <summary>
        /// The single {0} names the device in the middle of the second sentence. Other details in
        /// the text are fixed in the literal, so no argument can change them.
        /// </summary>
        public string BrimetoTakesSecurityOfCommunicationsSeriously
        {
            get { return "Brimeto รักษาความปลอดภัยการเชื่อมต่อและข้อมูลของคุณอย่างเข้มงวด หลังจากวันที่ 7 กรกฎาคม 2016 เราจะไม่สามารถรองรับ AccessSync หรือ Equipment Manager บน {0} อีกต่อไป การเปลี่ยนแปลงเหล่านี้ยังหมายความว่าหน้าต่าง ๆ ที่ส่งมอบบนการเชื่อมต่อที่ปลอดภัยจะไม่แสดงบน Internet Explorer อีกด้วย"; }
        }
        public string WarningSSLSecurityCertificatesWillExpire
        {
            get { return "ระวัง: ใบรับรองการรักษาความปลอดภัย SSL จะหมดอายุในวันที่ 7 กรกฎาคม 2016"; }
        }
        /// <summary>
        /// Takes two arguments in order: {0} at the start of the sentence and {1} after the version
        /// word. For example, "Unit" and "6.0" produce a sentence beginning with Unit and naming
        /// version 6.0.
        /// </summary>
        public string YourDeviceCurrentlyHasOperatingSystemVersionInstalled
        {
            get { return "{0} ของคุณมีระบบปฏิบัติการรุ่น {1} ติดตั้งอยู่ในปัจจุบัน"; }
        }
        /// <summary>
        /// Also needs two arguments: {0} is the device word and {1} the target version. Passing
        /// them in the reverse order puts the version where the device name belongs, because
        /// string.Format only counts positions.
        /// </summary>
        public string WeRecommendYouUpdateYouDeviceOperatingSystem
        {
            get { return "เราแนะนำให้คุณอัพเกรดระบบปฏิบัติการ {0} ของคุณเป็นรุ่น {1} หรือใหม่กว่า"; }
        }
        /// <summary>
        /// One item, the version number, placed right after the version word. string.Format with
        /// "6.5" shows 6.5 followed by the rest of the sentence.
        /// </summary>
        public string VersionAddsSupportForSHA2
        {
            get { return "รุ่น {0} เพิ่มการรองรับใบรับรอง SSL ที่ลงนามโดยใช้อัลกอรึทึม SHA-2/SHA-256"; }
        }
        public string IndustryOlderVersionSHA1Insecure
        {
            get { return "เป็นที่ทราบกันว่ารุ่นของอุตสาหกรรมที่เก่ากว่า (SHA-1) ไม่ปลอดภัยและจะหมดอายุการรับรองการเชื่อมต่อกับอุปกรณ์ Geospatial ในวันที่ 7 กรกฎาคม 2016"; }
        }
        public string ApplicationsWillStopWorking
        {
            get { return "แอพพลิเคชัน เช่น AccessSync และ Equipment Manager และการเข้าถึงเว็บที่มีการรักษาความปลอดภัยผ่าน Internet Explorer จะหยุดทำงานหากไม่ได้อัพเดตระบบปฏิบติการ"; }
        }
        public string ToAvoidIssuesUpdateASAP
        {
            get { return "หากต้องการหลีกเลี่ยงปัญหาการเชื่อมต่อกับอุปกรณ์ของคุณ ขอแนะนำให้ใช้การอัพเดตนี้ทันทีที่ทำได้"; }
        }
        public string ClickMoreInformationForInstructionsOnInstallNewerOS
        {
            get { return "คลิก 'ข้อมูลเพิ่มเติม' เพื่อดูคำแนะนำวิธีการติดตั้งระบบปฏิบัติการรุ่นใหม่"; }
        }
        public string IAgree
        {
            get { return "ข้าพเจ้ายอมรับ"; }
        }
        /// <summary>
        /// {0} fills the product name, while the bit width 32 is part of the literal. Using this
        /// text for another bit width means writing a new string.
        /// </summary>
        public string ThisVersionIsNotSupportedOn32BitWindows
        {
            get { return "เวอร์ชัน {0} นี้ไม่รองรับระบบปฏิบัติการวินโดวส์ 32 บิท"; }
        }
        /// <summary>
        /// TechnicalAssuranceExpiry and AccidentalDamageExpiry are labels in the same style as
        /// FirmwareMaintenanceExpiry and HardwareWarrantyExpiry above: no colon and no items.
        /// </summary>
        public string TechnicalAssuranceExpiry
        {
            get { return "การประกันทางเทคนิคหมดอายุ"; }
        }
        public string AccidentalDamageExpiry
        {
            get { return "ความเสียหายข้างเคียงหมดอายุ"; }
        }
        public string UnableToSetHardwareWarrantyDate
        {
            get { return "ตั้งค่าวันที่รับประกันฮาร์ดแวร์ไม่ได้"; }
        }
        public string UnableToSetNextServiceDate
        {
            get { return "ตั้งค่าวันที่บริการครั้งถัดไปไม่ได้"; }
        }
        public string UnableToUpdateFirmware
        {
            get { return "อัปเดตเฟิร์มแวร์ไม่ได้"; }
        }
        /// <summary>
        /// BatteryStatusOk, BatteryLevel and NextServiceDate are labels with no items.
        /// BatteryPercent, near the top, is the one that formats a number.
        /// </summary>
        public string BatteryStatusOk
        {
            get { return "สถานะแบตเตอรี่ โอเค"; }
        }
        public string BatteryLevel
        {
            get { return "ระดับแบตเตอรี่"; }
        }
        public string NextServiceDate
        {
            get { return "วันที่บริการครั้งถัดไป"; }
        }
        /// <summary>
        /// A fixed two-sentence message; the minimum battery level is not passed in, so the text
        /// does not state a threshold.
        /// </summary>
        public string BatteryLevelTooLowToInstallFirmware
        {
            get { return "ระดับแบตเตอรี่ต่ำเกินกว่าจะติดตั้งเฟิร์มแวร์ได้ กรุณาเปลี่ยนแบตเตอรี่แล้วลองใหม่อีกครั้ง"; }
        }
        public string ConfiguringThisReceiverRequiresTwoIterations
        {
            get { return "การกำหนดค่าตัวรับนี้จำเป็นต้องทำซ้ำสองครั้ง หลังจากการอัปเกรดเฟิร์มแวร์ คุณต้องเลือกติดตั้งอีกครั้งหนึ่ง\r\n\\r\\คุณต้องการดำเนินการต่อใช่ไหม"; }
        }
        public string UnsupportedInstrument
        {
            get { return "เครื่องมือที่ไม่รองรับ"; }
        }
        public string NoInstrumentDetected
        {
            get { return "ตรวจไม่พบเครื่องมือ"; }
        }
        public string UnableToApplyOptionKeyToSXSeriesInstrument
        {
            get { return "ใช้กุญแจตัวเลือกกับเครื่องมือซีรีส์ SX ไม่ได้"; }
        }
        /// <summary>
        /// ErrorCheckingOptions and CheckingOptions, further down, are separate literals, so the
        /// error label and the progress label can be reworded independently.
        /// </summary>
        public string ErrorCheckingOptions
        {
            get { return "ตัวเลือกการตรวจสอบข้อผิดพลาด"; }
        }
        public string CancelIsNotPermittedAtThisTime
        {
            get { return "ไม่อนุญาตให้ยกเลิกได้ในตอนนี้"; }
        }
        public string TheInstrumentIsCurrentlyBusy
        {
            get { return "เครื่องมือไม่ว่างตอนนี้"; }
        }
        /// <summary>
        /// BrimetoScanningTotalStation extends the TotalStation text below with a qualifier. Both
        /// are fixed, so the qualifier cannot be switched off by formatting.
        /// </summary>
        public string BrimetoScanningTotalStation
        {
            get { return "สถานีทั้งหมดสำหรับ Brimeto Scanning"; }
        }
        public string TotalStation
        {
            get { return "สถานีทั้งหมด"; }
        }
        public string ConnectDevice
        {
            get { return "เชื่อมต่ออุปกรณ์"; }
        }
        /// <summary>
        /// The three IMCurrentlySupports...Devices texts end without a colon or line break, unlike
        /// the receiver-type versions above that end in a colon. A list shown after them needs its
        /// own separator.
        /// </summary>
        public string IMCurrentlySupportsUpdateOfOptionsOfFollowingDevices
        {
            get { return "ขณะนี้ Installation Manager รองรับการอัปเดตตัวเลือกสำหรับอุปกรณ์ต่อไปนี้"; }
        }
        public string IMCurrentlySupportsFullUpdateOfFollowingDevices
        {
            get { return "ขณะนี้ Installation Manager รองรับการอัปเดตเฟิร์มแวร์และตัวเลือกสำหรับอุปกรณ์ต่อไปนี้"; }
        }
        public string IMCurrentlySupportsFirmwareUpdateOfFollowingDevices
        {
            get { return "ขณะนี้ Installation Manager รองรับการอัปเดตเฟิร์มแวร์สำหรับอุปกรณ์ต่อไปนี้"; }
        }
        public string ToDownloadDeviceFirmwareForLaterUse
        {
            get { return "หมายเหตุ หากต้องการดาวน์โหลดเฟิร์มแวร์เพื่อการใช้งานภายหลัง ให้คลิกปุ่มดาวน์โหลดที่อยู่ด้านบนขวา"; }
        }
        public string ConnectingToSXSeriesInstrument
        {
            get { return "กำลังเชื่อมต่อไปยังเครื่องมือซีรีส์ SX..."; }
        }
        public string InstrumentName
        {
            get { return "ชื่อของเครื่องมือ"; }
        }
        public string UpdatingNextSeriveDate
        {
            get { return "กำลังอัปเดตวันที่บริการครั้งถัดไป..."; }
        }
        public string UpdatingHardwareWarrantyDate
        {
            get { return "กำลังอัปเดตวันที่รับประกันฮาร์ดแวร์...."; }
        }
        public string UpdatingInstrumentOptions
        {
            get { return "กำลังอัปเดตตัวเลือกอุปกรณ์"; }
        }
        public string SearchingForInstrument
        {
            get { return "กำลังค้นหาเครื่องมือ..."; }
        }
        public string ConnectedToInstrument
        {
            get { return "เชื่อมต่อไปยังเครื่องมือแล้ว"; }
        }
        public string Started
        {
            get { return "เริ่มต้นแล้ว"; }
        }
        public string Canceling
        {
            get { return "กำลังยกเลิก..."; }
        }
        public string UpdatingFirmware
        {
            get { return "กำลังอัปเดตเฟิร์มแวร์..."; }
        }
        /// <summary>
        /// Takes the step number in {0} and the total in {1}. string.Format(UpdatingFirmwareStep,
        /// 2, 5) shows step 2 of 5, followed by three periods. Swapping the arguments shows 5 of 2,
        /// because string.Format does not check the values.
        /// </summary>
        public string UpdatingFirmwareStep
        {
            get { return "กำลังอัปเดตเฟริมแวร์ - ขั้นตอนที่ {0} จาก {1}..."; }
        }
        public string InternalRadio
        {
            get { return "วิทยุภายใน"; }
        }
        public string NetworkID
        {
            get { return "ID เครือข่าย"; }
        }
        public string OpticalAndScanning
        {
            get { return "ออปติคัล && การสแกน"; }
        }
        public string CheckingForUpdatedDeviceDrivers
        {
            get { return "กำลังตรวจสอบโปรแกรมควบคุมที่อัปเดตแล้วของอุปกรณ์..."; }
        }
        public string MadeInChina
        {
            get { return "ผลิตในจีน"; }
        }
        public string LicenseAgreement
        {
            get { return "ข้อตกลงสิทธิ์การใช้งาน"; }
        }
        public string PleaseReviewLicenseTermsBeforeInstalling
        {
            get { return "กรุณาทบทวนข้อกำหนดใบอนุญาตก่อนการติดตั้ง"; }
        }
        public string IAcceptTermsOfLicenseAgreement
        {
            get { return "ฉันยอมรับข้อกำหนดของข้อตกลงสิทธิ์การใช้งาน"; }
        }
        /// <summary>
        /// Certificates is the label beside the certificate download prompt,
        /// SelectFolderToDownloadCertificateFilesTo, further down. Both are fixed text with no
        /// items.
        /// </summary>
        public string Certificates
        {
            get { return "ใบอนุญาต"; }
        }
        public string InstallingFirmware
        {
            get { return "กำลังติดตั้งเฟิร์มแวร์..."; }
        }
        public string UnableToApplyOptionKeyToInstrument
        {
            get { return "ใช้คีย์ตัวเลือกกับเครื่องมือไม่ได้"; }
        }
        public string UnableToSetVariableOnInstrument
        {
            get { return "ตั้งค่าตัวแปรในเครื่องมือนี้ไม่ได้"; }
        }
        public string InstrumentCommunicationsDriverNotInstalled
        {
            get { return "ยังไม่ติดตั้งโปรแกรมควบคุมการสื่อสารของเครื่องมือ"; }
        }
        public string Disconnecting
        {
            get { return "กำลังตัดการเชื่อมต่อ"; }
        }
        public string InstallingOptions
        {
            get { return "กำลังติดตั้งตัวเลือก..."; }
        }
        public string CheckingOptions
        {
            get { return "กำลังตรวจสอบตัวเลือก"; }
        }
        /// <summary>
        /// Ends with a dangling preposition and no colon, so a folder path shown after it needs its
        /// own spacing.
        /// </summary>
        public string SelectFolderToDownloadCertificateFilesTo
        {
            get { return "เลือกโฟลเดอร์เพื่อดาวน์โหลดใบรับรองไปยัง"; }
        }
        public string InvalidTermedLicenseCannotBeAppliedToTheDevice
        {
            get { return "ใช้ใบอนุญาตที่มีข้อกำหนดไม่ถูกต้องกับอุปกรณ์นี้ไม่ได้"; }
        }
        public string ProblemSettingInstallDate
        {
            get { return "มีปัญหาในการตั้งค่าวันที่ที่ติดตั้งแล้ว"; }
        }
        public string ConnectingToInstrument
        {
            get { return "กำลังเชื่อมต่อไปยังเครื่องมือ..."; }
        }
        public string ConfigurationState
        {
            get { return "การกำหนดค่าสถานะ"; }
        }
        public string HorizontalAngularAccuracy
        {
            get { return "ความแม่นยำเชิงมุมแนวนอน"; }
        }
        public string VerticalAngularAccuracy
        {
            get { return "ความแม่นยำเชิงมุมแนวตั้ง"; }
        }
        /// <summary>
        /// {0} is the serial number placed after the certificate clause. string.Format with "123"
        /// names serial 123, and a missing argument throws FormatException.
        /// </summary>
        public string UnableToGenerateCertificateNoConfigurationApplied
        {
            get { return "สร้างใบรับรองสำหรับหมายเลขประจำเครื่อง {0} ไม่ได้ เนื่องจากไม่ได้ใช้การกำหนดค่าใด ๆ กับอุปกรณ์นี้"; }
        }
        /// <summary>
        /// {0} takes the serial number. The text has two paragraphs split by \r\n\r\n, the second
        /// being a question with no question mark.
        /// </summary>
        public string SerialNumberIsLicensedForADifferentConfiguration
        {
            get { return "หมายเลขประจำเครื่อง {0} ได้รับอนุญาตสำหรับการกำหนดค่าที่แตกต่างกันมากกว่าใช้กับอุปกรณ์ที่มีอยู่แล้ว \r\n\r\nคุณต้องการดำเนินการต่อและสร้างใบรับรองสำหรับการกำหนดค่าที่ใช้กับเครื่องมืออยู่ใช่ไหม"; }
        }
        public string CheckingForConfigurationCertificate
        {
            get { return "กำลังตรวจสอบใบรับรองการกำหนดค่า..."; }
        }
        public string CheckingForServiceCertificate
        {
            get { return "กำลังตรวจสอบใบรับรองการบริการ..."; }
        }
        /// <summary>
        /// ErrorDownloadingConfigurationCertificate, ErrorDownloadingServiceCertificate and
        /// NoCertificatesAreAvailableForSerialNumber each end with {0}. A serial number passed as
        /// the single argument closes the sentence with no punctuation after it.
        /// </summary>
        public string ErrorDownloadingConfigurationCertificate
        {
            get { return "เกิดข้อผิดพลาดขณะดาวน์โหลดใบรับรองการกำหนดค่าสำหรับหมายเลขประจำเครื่อง {0}"; }
        }
        public string ErrorDownloadingServiceCertificate
        {
            get { return "เกิดข้อผิดพลาดขณะดาวน์โหลดใบรับรองการบริการสำหรับหมายเลขประจำเครื่อง {0}"; }
        }
        public string NoCertificatesAreAvailableForSerialNumber
        {
            get { return "ไม่มีใบรับรองพร้อมใช้งานสำหรับหมายเลขประจำเครื่อง {0}"; }
        }
        public string Configured
        {
            get { return "กำหนดค่าแล้ว"; }
        }
        public string NotConfigured
        {
            get { return "ไม่ได้กำหนดค่า"; }
        }
        public string SoftkeyUninstall
        {
            get { return "ถอนการติดตั้ง"; }
        }
        /// <summary>
        /// The minimum firmware version comes at the end through {0}. string.Format with "5.4" ends
        /// the second sentence with 5.4.
        /// </summary>
        public string FirmwareTooOldToSupportSubscriptionLicenses
        {
            get { return "เฟิร์มแวร์เวอร์ชันเก่าเกินกว่าจะรองรับใบอนุญาตการสมัคร ทั้งนี้เวอร์ชันขั้นต่ำของเฟิร์มแวร์ต้องอยู่ที่ {0}"; }
        }
        /// <summary>
        /// Four paragraph blocks, split by \r\n\r\n and then by a triple \r\n before the last
        /// block, so that last block is set off by two blank lines rather than one. No items are
        /// used.
        /// </summary>
        public string ANewerFirmwareVersionIsRequiredToBeInstalled
        {
            get { return "จําเป็นต้องติดตั้งเฟิร์มแวร์เวอร์ชันที่ใหม่กว่า\r\n\r\nโปรด เลือกและติดตั้งเวอร์ชันที่ใหม่กว่า การพยายามติดตั้งเวอร์ชันที่น้อยกว่าขีด จํากัด การปรับลดที่ตั้งโปรแกรมไว้จะทําให้เครื่องรับเข้าสู่โหมดจอภาพ\r\n\r\n\r\n โปรดติดต่อตัวแทนจําหน่ายที่ได้รับอนุญาตของคุณหากการรับประกันของคุณหมดอายุและไม่สามารถเลือกเวอร์ชันเฟิร์มแวร์ที่ใหม่กว่าได้"; }
        }
        /// <summary>
        /// One item, the device name, placed after the preposition at the end. string.Format with
        /// "Unit" ends the sentence with Unit.
        /// </summary>
        public string ANewerFirmwareVersionIsRequiredToBeInstalledOnTheDevice
        {
            get { return "จำเป็นต้องติดตั้งเฟิร์มแวร์เวอร์ชันใหม่บน {0}"; }
        }
        public string EM130RadioModule
        {
            get { return "โมดูลวิทยุ EM130"; }
        }
        /// <summary>
        /// The one-minute duration is written into the literal and the text ends in three periods,
        /// so it reads as an in-progress message with a fixed estimate.
        /// </summary>
        public string ResettingReceiverToFactoryDefault
        {
            get { return "การรีเซ็ตเครื่องรับเป็นค่าเริ่มต้นจากโรงงาน การดำเนินการนี้อาจใช้เวลาถึง 1 นาที โปรดรอ..."; }
        }
        public string ApplyingRadioConfiguration
        {
            get { return "กำลังอัพเดตการตั้งค่าวิทยุ..."; }
        }
        public string UnableToApplyRadioConfigurationToDevice
        {
            get { return "ไม่สามารถใช้การกำหนดค่าวิทยุกับอุปกรณ์ได้"; }
        }
        public string UnableToReadInformationFromInstrument
        {
            get { return "ไม่สามารถอ่านข้อมูลจากเครื่องมือได้"; }
        }
        public string DisconnectedFromInstrument
        {
            get { return "ตัดการเชื่อมต่อจากเครื่องมือ"; }
        }
        public string RetrievingSystemInformationFromInstrument
        {
            get { return "กำลังกู้ข้อมูลระบบจากเครื่องมือ..."; }
        }
        public string ConnectingToDevice
        {
            get { return "กำลังเชื่อมต่ออุปกรณ์"; }
        }
        public string UpdateDeviceFirmwareWarningMessage
        {
            get { return "คุณกำลังอัปเดทเฟิร์มแวร์ กรุณาอย่าปิดเครื่องหรือถอดเครื่องมือออกในขณะที่กำลังอัปเดท\r\n\r\n คุณต้องการดำเนินการต่อหรือไม่"; }
        }
        public string RetrievingDeviceInformation
        {
            get { return "กำลังกู้ข้อมูลอุปกรณ์..."; }
        }
        public string FailedToSetTheDefaultSettings
        {
            get { return "ไม่สามารถตั้งค่าเริ่มต้นในโปรไฟล์เดิมได้"; }
        }
        public string ValidatingDeviceFirmware
        {
            get { return "กำลังตรวจสอบเฟิร์มแวร์ของอุปกรณ์..."; }
        }
        public string Radio
        {
            get { return "วิทยุ"; }
        }
        public string Accessories
        {
            get { return "อุปกรณ์เสริม"; }
        }
        public string RTXStatus
        {
            get { return "สถานะ RTX"; }
        }
        /// <summary>
        /// RTXActive and RTXExpired are the values shown under the RTXStatus label. RTXExpired
        /// holds the same literal as Expired, so both properties return one interned string.
        /// </summary>
        public string RTXActive
        {
            get { return "ใช้งาน"; }
        }
        public string RTXExpired
        {
            get { return "หมดอายุแล้ว"; }
        }
        /// <summary>
        /// LicenseExpiryDate is a plain label with no colon and no item, like the other expiry
        /// labels, so the date text is added by the caller.
        /// </summary>
        public string LicenseExpiryDate
        {
            get { return "วันหมดอายุของใบอนุญาต"; }
        }
    }
}
