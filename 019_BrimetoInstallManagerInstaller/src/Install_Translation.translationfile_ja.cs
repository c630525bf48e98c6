/*
 * Supplies the installer's Japanese text as read-only instance properties. Each getter returns a
 * fixed string literal, except the two font sizes, which return fixed floats. There are no fields,
 * constructor logic or setters. A caller can create an instance, read any property in any order
 * any number of times, and get the same value each time. Many messages are composite format
 * strings whose {0} and {1} placeholders a caller fills through String.Format. Others hold a
 * literal $(ProductFullName) token that nothing here replaces. Multi-paragraph messages separate
 * lines with \r\n pairs. The culture name and the language names sit alongside the messages.
 */
using System;

namespace Brimeto.InstallManager.Installer
{
    /// <summary>
    /// This class has friendly names for all the text using in the Installer windows.  The translation needs to updated for each language.
    /// </summary>
    class LocalisedTranslationManager
    {
        /// <summary>
        /// Yes and No are a plain label pair. Like every member here, each is a get-only property
        /// with no backing field, so reading it has no side effect. C# string literals are
        /// interned, so repeated reads hand back the same string instance rather than a new copy.
        /// </summary>
        public string Yes {
            get {
                return "はい";
            }
        }

        public string No {
            get {
                return "いいえ";
            }
        }

        /// <summary>
        /// The Softkey-prefixed properties hold button captions. SoftkeyCancel, SoftkeyClose and
        /// SoftkeyFinish each return their own literal. None is built from another, so editing one
        /// caption never changes the others.
        /// </summary>
        public string SoftkeyCancel {
            get {
                return "取消";
            }
        }

        public string SoftkeyClose {
            get {
                return "閉じる";
            }
        }

        public string SoftkeyFinish {
            get {
                return "終了";
            }
        }

        /// <summary>
        /// SoftkeyOk returns the two ASCII letters OK as they stand, not a Japanese word. Any code
        /// that compares a caption with this value meets the same ASCII text in every call.
        /// </summary>
        public string SoftkeyOk {
            get {
                return "OK";
            }
        }

        /// <summary>
        /// Error, UnknownError and Offline are written in half-width katakana, as are many strings
        /// below. Later strings such as ANewerVersionIsAlreadyInstalled use full-width katakana
        /// instead. The two forms are different Unicode code points, so an ordinal search or
        /// equality test between them fails. Only a culture-aware comparison with
        /// CompareOptions.IgnoreWidth treats them as the same.
        /// </summary>
        public string Error {
            get {
                return "ｴﾗｰ";
            }
        }

        public string UnknownError {
            get {
                return "未知のｴﾗｰ";
            }
        }

        public string Offline {
            get {
                return "ｵﾌﾗｲﾝ";
            }
        }

        /// <summary>
        /// MinimumFontSize returns the integer literal 11, which C# widens implicitly to the float
        /// 11f. Nothing here names or converts a unit, so the number means whatever the caller
        /// applies it as.
        /// </summary>
        public float MinimumFontSize {
            get {
                return 11;
            }
        }
       
        /// <summary>
        /// BigButtonFontSize goes through the same implicit conversion and gives 14f, which is 3
        /// more than MinimumFontSize. The two values are independent literals, so raising one does
        /// not move the other.
        /// </summary>
        public float BigButtonFontSize {
            get {
                return 14;
            }
        }

        /// <summary>
        /// TranslatedLanguage and TranslatedLanguageEnglishName return identical text in this
        /// class. A caller therefore cannot tell from the values alone which property was read.
        /// Editing either one leaves the other as it is.
        /// </summary>
        public string TranslatedLanguage {
            get {
                return "Japanese";
            }
        }

        public string TranslatedLanguageEnglishName {
            get {
                return "Japanese";
            }
        }

        /// <summary>
        /// TranslatedCulture returns a two-letter neutral culture name with no region part after a
        /// hyphen. Passed to CultureInfo, it names the neutral Japanese culture rather than a
        /// specific country culture.
        /// </summary>
        public string TranslatedCulture {
            get {
                return "ja";
            }
        }

        /// <summary>
        /// argument {0} is app name
        /// argument {1} is company email address
        /// </summary>
        public string AppHasEncounteredAnError {
            // The string uses {0} twice and {1} once, so String.Format needs at least two
            // arguments or it throws FormatException. The second {0} sits inside the quoted log
            // file name, which makes the file name follow the first argument. Given "Setup", the
            // text starts "Setupにｴﾗｰ" and quotes 「Setup.log」. {1} follows the first full stop
            // directly with no space, so its value is butted against the next sentence.
            get {
                return "{0}にｴﾗｰが発生しました。{1}「{0}.log」ﾌｧｲﾙをeﾒｰﾙに添付し、ｴﾗｰが発生した状況などをお書き添えの上、お近くのBrimeto代理店に送信して下さい。";
            }
        }

        public string ApplicationsWillBeUninstalled {
            get {
                // ApplicationsWillBeUninstalled has no placeholder and ends right after its verb,
                // with no closing punctuation. Any separator between it and a list of applications
                // therefore comes from the caller.
                return "次のｱﾌﾟﾘｹｰｼｮﾝは、ｿﾌﾄｳｪｱのｲﾝｽﾄｰﾙを続行する前にｱﾝｲﾝｽﾄｰﾙされます";
            }
        }

        public string BatteryPercent {
            get {
                // BatteryPercent begins with an ASCII space and puts {0} before a literal percent
                // sign. Composite formatting does not scale the value. Passing 85 shows "
                // ﾊﾞｯﾃﾘ85%", while passing 0.85 shows " ﾊﾞｯﾃﾘ0.85%". The leading space separates
                // this text from whatever it is appended to.
                return " ﾊﾞｯﾃﾘ{0}%";
            }
        }

        public string Browse {
            get {
                // Browse ends in three ASCII dots, like Open below. The progress strings that
                // follow end differently: ConvertingFiles uses the single ellipsis character, and
                // the copying strings use three half-width middle dots. These are distinct
                // characters, so code that trims a trailing "..." only affects strings written
                // with ASCII dots.
                return "閲覧する...";
            }
        }

        public string Completed {
            get {
                return "完了しました。";
            }
        }

        public string ComputerRestartRequired {
            get {
                return "ｺﾝﾋﾟｭｰﾀを再起動して下さい";
            }
        }

        public string ConnectedToNonSupportedDevice {
            get {
                return "対応していない機器に接続しました。";
            }
        }

        public string ConvertingFiles {
            get {
                // ConvertingFiles ends in the one-character horizontal ellipsis, so its length
                // counts that ending as one character. The next string instead ends in three
                // half-width middle dots, which count as three.
                return "ﾌｧｲﾙの変換中…";
            }
        }

        public string CopyingDataFilesFromDevice {
            get {
                return "機器からﾃﾞｰﾀﾌｧｲﾙをｺﾋﾟｰしています…";
            }
        }

        public string CopyingDataFilesToDevice {
            get {
                return "ﾃﾞｰﾀﾌｧｲﾙを機器へｺﾋﾟｰ中･･･";
            }
        }

        public string CopyingToDevice {
            get {
                return "機器にｺﾋﾟｰ中･･･";
            }
        }

        public string CreateCustomDataFolder {
            get {
                return "ｶｽﾀﾑﾃﾞｰﾀﾌｫﾙﾀﾞの作成";
            }
        }

        public string CreateFolder {
            get {
                return "ﾌｫﾙﾀﾞを作成";
            }
        }

        /// <summary>
        /// This string is about 200 characters long.  It may need to be divided into 4 or 5 chunks and each
        /// displayed on a separate static text widget
        /// </summary>
        public string CustomDataFolderInformation {
            get {
                // Two paragraphs are joined by one \r\n\r\n sequence, so splitting on that
                // four-character sequence yields exactly two pieces. The second paragraph quotes a
                // tab name and a folder list name inside 「」 brackets as plain text. Nothing links
                // those quotes to the properties that supply the real labels, so changing a label
                // elsewhere does not update this message.
                return "ｿﾌﾄｳｪｱのｲﾝｽﾄｰﾙやｱｯﾌﾟｸﾞﾚｰﾄﾞの一環として、あるいは必要に応じてｺﾝﾄﾛｰﾗに転送するｶｽﾀﾑﾃﾞｰﾀﾌｧｲﾙを含むﾌｫﾙﾀﾞを作成します。\r\n\r\nﾌｧｲﾙの転送や送信元のﾌｫﾙﾀﾞの選択には、「ｲﾝｽﾄｰﾙの更新」ﾀﾌﾞの「ｱｯﾌﾟﾛｰﾄﾞするｶｽﾀﾑﾃﾞ-ﾀﾌｫﾙﾀﾞ」を使用します。";
            }
        }

        public string DeletingDataFilesOnDevice {
            get {
                return "機器のﾃﾞｰﾀﾌｧｲﾙの削除中･･･";
            }
        }

        public string DowngradeInstructions {
            get {
                // DowngradeInstructions uses {0} twice and {1} once across three paragraphs
                // separated by blank lines, so it needs two arguments. With "App" and "2.0", the
                // first paragraph reads "Appﾊﾞｰｼﾞｮﾝ2.0をｲﾝｽﾄｰﾙできません。". The last paragraph quotes a
                // button caption in both English and Japanese as literal text, independent of the
                // MoreInformation property.
                return "{0}ﾊﾞｰｼﾞｮﾝ{1}をｲﾝｽﾄｰﾙできません。\r\n\r\n今ｲﾝｽﾄｰﾙされている新しいﾊﾞｰｼﾞｮﾝの{0}をｱﾝｲﾝｽﾄｰﾙしてから続行して下さい。\r\n\r\n古いﾊﾞｰｼﾞｮﾝのｿﾌﾄｳｪｱのｲﾝｽﾄｰﾙ方法につきましては、「More Information（さらに詳しい情報）」をｸﾘｯｸして下さい。";
            }
        }
        public string ANewerVersionIsAlreadyInstalled {
            // ANewerVersionIsAlreadyInstalled takes one argument, placed mid-sentence. Its getter
            // body sits on one line, which is only layout; it behaves like the multi-line getters.
            // Unlike its neighbours, it is written in full-width katakana.
            get { return "続けるには、今インストールされている新しいバージョンの{0}を、言語ファイルと併せてアンインストールしてください。"; }
        }
        public string Domain {
            get {
                return "ﾄﾞﾒｲﾝ";
            }
        }

        /// <summary>
        /// DoNotShowDialogAgain is a fixed literal ending in a Japanese full stop. Any check-box or
        /// label that shows it displays that stop as part of the text.
        /// </summary>
        public string DoNotShowDialogAgain {
            get {
                return "このﾀﾞｲｱﾛｸﾞを表示しない。";
            }
        }

        public string Download {
            get {
                return "ﾀﾞｳﾝﾛｰﾄﾞ";
            }
        }

        public string DownloadComplete {
            get {
                return "ﾀﾞｳﾝﾛｰﾄﾞ完了";
            }
        }

        public string DownloadingInProgress {
            get {
                return "ﾀﾞｳﾝﾛｰﾄﾞ中･･･";
            }
        }

        public string DownloadingJobConverters {
            get {
                return "ｼﾞｮﾌﾞｺﾝﾊﾞｰﾀのﾀﾞｳﾝﾛｰﾄﾞ中･･･";
            }
        }

        /// <summary>
        /// DoYouWantToContinue ends with an ASCII question mark. Later prompts such as
        /// UpdateReceiverFirmwareWarningMessage end with the full-width question mark, a different
        /// character. A caller that tests for a trailing "?" matches only this form.
        /// </summary>
        public string DoYouWantToContinue {
            get {
                return "続けますか?";
            }
        }

        public string EnsuringTAIMUpToDate {
            // EnsuringTAIMUpToDate contains the literal token $(ProductFullName), not a {n}
            // placeholder. The token has no braces, so String.Format copies it through unchanged.
            // Nothing in this class replaces it, so it reaches the caller exactly as written.
            get { return "$(ProductFullName)が更新されていることを確認しています。"; }
        }

        public string ExistingVersion1 {
            get {
                // ExistingVersion1 takes one argument after a full-width colon. Given 1.2, it
                // reads "既存ﾊﾞｰｼﾞｮﾝ：1.2". If that argument is a number, String.Format renders it
                // with the current culture.
                return "既存ﾊﾞｰｼﾞｮﾝ：{0}";
            }
        }

        public string FailedToContactUpdatesServer {
            get {
                return "更新ｻｰﾊﾞへ接続できませんでした。";
            }
        }

        public string FailedToCopyLicenseToDevice {
            get {
                return "ﾗｲｾﾝｽを機器へｺﾋﾟｰできませんでした。";
            }
        }

        public string FailedToCopyBrimetoDataFilesCheckYourSettings {
            get {
                // Takes one argument, the destination named before the particle に. Unlike the
                // surrounding half-width strings, it is written in full-width katakana.
                return "Brimeto Dataファイルを{0}にコピーできませんでした。設定を確認してください。";
            }
        }

        public string GettingLicenseFile {
            get {
                return "機器に使うﾗｲｾﾝｽﾌｧｲﾙを取得しています･･･";
            }
        }

        public string GettingListOfAvailableProducts {
            get {
                return "利用可能な製品の一覧を取得中です...";
            }
        }

        public string GettingListOfAvailableVersions {
            get {
                return "使用可能なﾊﾞｰｼﾞｮﾝのﾘｽﾄを取得しています...";
            }
        }

        public string GettingListOfUpdates {
            get {
                return "ｻｰﾊﾞｰから更新ﾘｽﾄを取得しています...";
            }
        }

        public string GettingServerInformation {
            get {
                return "ｻｰﾊﾞ情報を取得しています･･･";
            }
        }

        public string InstallationAborted {
            get {
                return "ｲﾝｽﾄｰﾙが中断されました。";
            }
        }

        public string InstallationComplete {
            get {
                return "ｲﾝｽﾄｰﾙが終了しました。";
            }
        }

        public string Installing {
            get {
                return "ｲﾝｽﾄｰﾙ中･･･";
            }
        }

        public string InstallingProduct {
            // InstallingProduct places an ASCII space between the verb and the $(ProductFullName)
            // token and ends with half-width middle dots. The ReadyTo strings, by contrast, begin
            // with the token.
            get { return "ｲﾝｽﾄｰﾙ中 $(ProductFullName)･･･"; }
        }

        public string InvalidSoftwareConfiguration {
            get {
                return "ｻｰﾊﾞが機器に対して無効なｿﾌﾄｳｪｱ設定ﾌｧｲﾙを作成しました。お近くのBrimeto代理店までお問い合わせください。";
            }
        }

        public string LicenseNotFoundContinueQuestion {
            get {
                return "このﾃﾞﾊﾞｲｽのﾗｲｾﾝｽが見つかりませんでした。 このまま続行すると、ｿﾌﾄｳｪｱをｲﾝｽﾄｰﾙすることはできますが、有効なﾗｲｾﾝｽをﾃﾞﾊﾞｲｽにｲﾝｽﾄｰﾙするまでは正常に動作しません。";
            }
        }

        public string LicenseUnavailable {
            get {
                return "ﾗｲｾﾝｽが利用できません";
            }
        }

        public string LogFile {
            get {
                return "ﾛｸﾞﾌｧｲﾙ";
            }
        }

        public string MoreInformation {
            get {
                return "さらに詳しい情報";
            }
        }

        public string NoSoftwareConfiguration {
            get {
                return "ｻｰﾊﾞが機器に対してｿﾌﾄｳｪｱ設定ﾌｧｲﾙを作成していません。お近くのBrimeto代理店までお問い合わせください。";
            }
        }

        public string NotConnected {
            get {
                return "未接続";
            }
        }

        public string NotInstalled {
            get {
                return "ｲﾝｽﾄｰﾙされませんでした。";
            }
        }

        public string NoUpdatesAvailable {
            get {
                return "今回はご利用になれる更新がありませんでした。";
            }
        }

        public string NoUpdatesAvailableYourDevice {
            get {
                return "ご利用になれる更新がありません。お使いの機器は更新されています。";
            }
        }

        public string Online {
            get {
                return "ｵﾝﾗｲﾝ";
            }
        }

        public string Open {
            get {
                return "開く...";
            }
        }

        public string OverwriteExistingFiles {
            get {
                return "既存のﾌｧｲﾙを上書きする";
            }
        }

        public string Password {
            get {
                return "ﾊﾟｽﾜｰﾄﾞ";
            }
        }

        public string Product {
            get {
                return "ﾌﾟﾛｼﾞｪｸﾄ";
            }
        }

        public string ProxyServerRequiresAuthentication {
            get {
                return "ﾌﾟﾛｷｼｻｰﾊﾞが承認を求めています";
            }
        }

        public string ReadyToDownloadFirmware {
            get {
                // ReadyToDownloadFirmware and the four ReadyTo properties after it share one
                // shape. Each opens with the $(ProductFullName) token, then one \r\n, then a
                // prompt. Most prompts end in an ASCII colon so a selection list can follow
                // directly underneath. ReadyToInstallOptions ends with a full stop instead.
                return "$(ProductFullName)ﾌｧｰﾑｳｪｱをﾀﾞｳﾝﾛｰﾄﾞする準備ができました。\r\nﾀﾞｳﾝﾛｰﾄﾞするﾌｧｰﾑｳｪｱを選択してください:";
            }
        }

        public string ReadyToInstallSoftware {
            // ReadyToInstallSoftware is the only ReadyTo prompt whose first line has no closing
            // punctuation before the \r\n. Its second line repeats, as a separate literal, wording
            // close to SelectAppsToInstall, so editing one does not edit the other.
            get { return "$(ProductFullName)ｿﾌﾄｳｪｱをｲﾝｽﾄｰﾙする準備ができました\r\nｲﾝｽﾄｰﾙするｱﾌﾟﾘｹｰｼｮﾝを選んで下さい:"; }
        }

        public string ReadyToInstallFirmware {
            get { return "$(ProductFullName)ﾌｧｰﾑｳｪｱをｲﾝｽﾄｰﾙする準備ができました\r\nｲﾝｽﾄｰﾙするﾌｧｰﾑｳｪｱを選択してください:"; }
        }

        public string ReadyToInstallLicenses {
            get { return "$(ProductFullName)ﾗｲｾﾝｽをｲﾝｽﾄｰﾙする準備ができています。\r\nｲﾝｽﾄｰﾙするﾗｲｾﾝｽを選択してください:"; }
        }

        public string ReadyToInstallOptions {
            get { return "$(ProductFullName)オプションをインストールする準備ができました。\r\nインストールするオプションを選択します。"; }
        }

        public string ReleaseNotes {
            get {
                return "ﾘﾘｰｽﾉｰﾄ";
            }
        }

        public string ResettingDevice {
            get {
                return "機器をﾘｾｯﾄしています";
            }
        }

        public string RestartRequired {
            get {
                // RestartRequired takes two arguments. The sentence asks the user to click {0} to
                // restart now or {1} to restart later. Both arguments are therefore clickable
                // labels, and swapping their order swaps which choice each label is described as
                // making.
                return "ｲﾝｽﾄｰﾙを完了するには、ﾊﾟｿｺﾝを再起動する必要があります。今すぐ再起動する{0}を、後でするには{1}をｸﾘｯｸして下さい。";
            }
        }

        public string SelectAppsToInstall {
            get {
                return "ｲﾝｽﾄｰﾙするｱﾌﾟﾘｹｰｼｮﾝを選択して下さい。";
            }
        }

        public string SelectFolderToDownloadInstallFilesTo {
            get {
                return "ｲﾝｽﾄｰﾙﾌｧｲﾙのﾀﾞｳﾝﾛｰﾄﾞ先ﾌｫﾙﾀﾞを選択してください";
            }
        }

        public string SelectingProduct {
            get {
                // SelectingProduct places {0} directly before the word for product, with no space.
                // It needs exactly one argument; String.Format ignores any extra arguments.
                return "{0}製品を選択中です";
            }
        }

        public string SelectingVersion {
            get {
                return "ﾊﾞｰｼﾞｮﾝを選択しています...";
            }
        }

        public string ServerIsCurrentlyDown {
            get {
                return "ｻｰﾊﾞがﾒﾝﾃﾅﾝｽのため休止しています。しばらく経ってから再試行してください。";
            }
        }

        public string SoftkeyHelp {
            get {
                return "ﾍﾙﾌﾟ";
            }
        }

        /// <summary>
        /// The Survey Controller
        /// </summary>
        public string Controller {
            get {
                return "ｺﾝﾄﾛｰﾗ";
            }
        }

        public string SourceLocation {
            get {
                return "ｿｰｽﾛｹｰｼｮﾝ";
            }
        }

        public string Receiver {
            get {
                return "受信機";
            }
        }

        public string NewFolder {
            get {
                return "新規ﾌｫﾙﾀﾞ";
            }
        }

        public string ThereWasAProblemDownloading {
            get {
                return "更新のﾀﾞｳﾝﾛｰﾄﾞ中に問題が発生しました。ｲﾝﾀｰﾈｯﾄ接続を確認してください。";
            }
        }

        public string ThereWasAProblemEstablishingTrustedConnection {
            get {
                return "更新サーバへの信頼された接続を確立できません。\u3000デバイスの日時が正しいかどうか確認してください。";
            }
        }

        public string ThisDeviceNotRegistered {
            get {
                return "この機器はどこの組織にも登録されていません。お近くのBrimeto代理店にお問い合わせください。";
            }
        }

        public string ToInstall1 {
            get {
                // ToInstall1 mirrors ExistingVersion1 with a full-width colon before {0}. Given
                // 1.3, it reads "ｲﾝｽﾄｰﾙする：1.3", so the two lines can be shown together for
                // comparison.
                return "ｲﾝｽﾄｰﾙする：{0}";
            }
        }

        public string UnableToDisplayHelp {
            get {
                return "ﾍﾙﾌﾟが表示できません";
            }
        }

        public string UnableToFindOfflineInstallFiles {
            get {
                return "このﾃﾞﾊﾞｲｽのｲﾝｽﾄｰﾙ情報が見つかりません。このﾃﾞﾊﾞｲｽのｵﾌｨｽﾊﾟｯｹｰｼﾞが作成されているか確認して下さい。";
            }
        }

        public string UnableToRetrieveLicenseFile {
            get {
                return "機器からﾗｲｾﾝｽﾌｧｲﾙを回復できませんでした。お近くのBrimeto代理店までお問い合わせください。";
            }
        }

        public string Unavailable {
            get {
                return "使用不可";
            }
        }

        public string UninstallApplications {
            get {
                return "ｱﾌﾟﾘｹｰｼｮﾝのｱﾝｲﾝｽﾄｰﾙ";
            }
        }

        public string UninstallInstructions {
            get {
                return "続ける前にﾃﾞﾊﾞｲｽ上の全てのｱﾌﾟﾘｹｰｼｮﾝを必ず終了して下さい。ｱﾝｲﾝｽﾄｰﾙ中にﾃﾞﾊﾞｲｽに表示されるﾒｯｾｰｼﾞを確認して下さい。";
            }
        }

        public string Uninstalling {
            get {
                return "ｱﾝｲﾝｽﾄｰﾙ中...";
            }
        }

        public string UpdateCanceled {
            get {
                return "更新がｷｬﾝｾﾙされました。";
            }
        }

        public string UpdateOfYourDeviceFailed {
            get {
                return "機器を更新できませんでした。";
            }
        }

        public string Username {
            get {
                return "ﾕｰｻﾞｰ名";
            }
        }

        public string WaitingForBrimetoLauncherClose {
            // The same {0} appears twice, so a single argument fills both places. Given "Tool", it
            // reads "このｲﾝｽﾄｰﾙはToolを終了しないと続行できません。Toolが終了するのを待っています...".
            get { return "このｲﾝｽﾄｰﾙは{0}を終了しないと続行できません。{0}が終了するのを待っています..."; }
        }

        public string YourDeviceIsUpToDate {
            get {
                return "お使いの機器は更新され、使用できる準備が整っています。";
            }
        }

        public string YourDeviceOSTooOldMinimumVersion1 {
            get {
                // YourDeviceOSTooOldMinimumVersion1 takes the required version as its one
                // argument. The argument is placed before the words for version and "or later", so
                // the caller passes only the version value itself.
                return "お使いの機器のｵﾍﾟﾚｰｼｮﾝｼｽﾃﾑが古いため使用できません。{0}ﾊﾞｰｼﾞｮﾝ以降が必要です。";
            }
        }

        public string YourSoftwareInstalled {
            get {
                return "ｿﾌﾄｳｪｱはｲﾝｽﾄｰﾙされましたが、有効なﾗｲｾﾝｽを取得するにはｺﾝﾄﾛｰﾗを作動させる必要があります。お近くのBrimeto代理店までお問い合わせ下さい。";
            }
        }

        public string Warning {
            get {
                return "警告";
            }
        }

        public string MenuAbout {
            get {
                return "情報";
            }
        }

        public string AboutProduct {
            // AboutProduct is only the $(ProductFullName) token followed by a particle. If the
            // token is left unreplaced, the caller shows the token text itself.
            get { return "$(ProductFullName)に関して"; }
        }

        public string Version {
            get {
                return "ﾊﾞｰｼﾞｮﾝ";
            }
        }

        public string ComputerUniqueID {
            get {
                return "ｺﾝﾋﾟｭｰﾀの固有ID";
            }
        }

        public string SerialNumber {
            get {
                return "ｼﾘｱﾙ番号";
            }
        }

        public string Computer {
            get {
                return "ｺﾝﾋﾟｭｰﾀ";
            }
        }

        public string ThirdPartyWindowsComputer {
            get {
                return "他社製Windows PC";
            }
        }

        public string Install {
            get {
                return "ｲﾝｽﾄｰﾙ";
            }
        }

        /// <summary>
        /// Used in window titles to indicate licensing of software.
        /// </summary>
        public string Register {
            get {
                return "登録";
            }
        }

        /// <summary>
        /// LowDeviceDiskSpaceMessage needs two arguments, each followed by the literal unit Mb, in
        /// a three-paragraph message ending in a question. Given 50 and 200, the first paragraph
        /// reads "ﾃﾞﾊﾞｲｽのﾃﾞｨｽｸの空き容量は 50Mbです。推奨最低容量は 200Mbです。". Nothing here converts sizes, so the
        /// caller passes values already in that unit.
        /// </summary>
        public string LowDeviceDiskSpaceMessage {
            get {
                return "ﾃﾞﾊﾞｲｽのﾃﾞｨｽｸの空き容量は {0}Mbです。推奨最低容量は {1}Mbです。\r\n\r\nﾃﾞﾊﾞｲｽのﾃﾞｨｽｸの空き容量が不十分ですと、ｲﾝｽﾄｰﾙされないｺﾝﾎﾟｰﾈﾝﾄがあったり、既存のﾃﾞｰﾀがﾃﾞﾊﾞｲｽにｺﾋﾟｰされない場合があります。\r\n\r\n続けますか?";
            }
        }

        public string LowHostDiskSpaceWarning {
            get {
                // LowHostDiskSpaceWarning follows {0} with the literal GB, while the device
                // message above uses Mb. A caller that reuses one size value for both must convert
                // it first. Given 2, this text shows "2GB".
                return "ﾃﾞｨｽｸ容量の空きが少なくなってきています。ｲﾝｽﾄｰﾙの際は、{0}GBの空きを推奨します。\r\n\r\n操作を続けますか。";
            }
        }

        public string NoLanguageSelectedWarning {
            get {
                return "言語が選択されていません。ｿﾌﾄｳｪｱはﾍﾙﾌﾟﾌｧｲﾙなしでｲﾝｽﾄｰﾙされます。\r\n\r\n操作を続けますか。";
            }
        }

        public string IMDataUpgradeTitle {
            get {
                // IMDataUpgradeTitle puts one ASCII space between {0} and the rest of the title.
                // Given "App", it reads "App ﾃﾞｰﾀ更新".
                return "{0} ﾃﾞｰﾀ更新";
            }
        }

        public string IMDataUpgradeMessage {
            get {
                // IMDataUpgradeMessage needs two arguments. {0} is preceded by an ASCII space. {1}
                // opens the second sentence directly after the first full stop with no separator,
                // so whatever the caller passes is joined to the following text as is.
                return "このPCに接続されているｺﾝﾄﾛｰﾗのPCによるｱｯﾌﾟｸﾞﾚｰﾄﾞは {0}に中断されました。{1}以前にﾀﾞｳﾝﾛｰﾄﾞされたﾃﾞｰﾀﾌｧｲﾙをｱｯﾌﾟｸﾞﾚｰﾄﾞし、再度ｲﾝｽﾄｰﾙしますか?";
            }
        }

        public string File1NotInFileSet {
            // File1NotInFileSet takes the file name as {0}, with ASCII spaces on both sides of the
            // placeholder inside the sentence.
            get { return "ﾌｧｲﾙ: {0} はﾌｧｲﾙｾｯﾄに含まれていません。"; }
        }

        public string FailedToDownloadFile1 {
            // FailedToDownloadFile1 ends with an ASCII full stop directly after {0}. A file name
            // that itself ends in a dot therefore shows two dots in a row.
            get { return "次のﾌｧｲﾙをﾀﾞｳﾝﾛｰﾄﾞできませんでした: {0}."; }
        }

        public string UnableToSetRequestedVersion {
            get {
                return "ﾘｸｴｽﾄされたﾊﾞｰｼﾞｮﾝの更新情報を取得できませんでした。お近くのBrimeto代理店までお問い合わせ下さい。";
            }
        }

        public string Settings {
            get { return "設定"; }
        }

        public string APreviousDemoVersionIsAlreadyInstalled {
            get { return "以前のデモバージョン {0}がすでにインストールされています。続ける前に以前のバージョンをアンインストールしてください。"; }
        }

        /// <summary>
        /// argument {0} is a product name
        /// </summary>
        public string UnableToCreateDemonstration {
            // Only {0} is used. Passing more arguments is allowed, since String.Format ignores
            // unused ones, but passing none throws FormatException.
            get { return "{0}のデモンストレーションを作成できません"; }
        }

        public string CreateDemoLicenses {
            get { return "デモライセンスの作成"; }
        }

        public string NoDemonstrationsAvailableToClaimForThisDevice {
            get { return "このデバイス用に入手できるデモンストレーションはありません。"; }
        }

        public string ThereIsAlreadyADemoVersionInstalled {
            // ThereIsAlreadyADemoVersionInstalled uses {0} three times across three paragraphs, so
            // one argument fills them all. It quotes two button captions in 「」 as literal text.
            // They are not read from SoftkeyUninstall or SoftkeyOk, so changing those captions
            // leaves this message unchanged.
            get { return "{0}のデモバージョンがすでにインストールされています。\r\n\r\n{0}のライセンスバージョンをインストールする前に、デモバージョンをアンインストールすることが推奨されます。\r\n\r\n「アンインストール」をクリックしてソフトウェアのデモバージョンをアンインストールするか、または「Ok」をクリックし、アンインストールせずに続けます。"; }
        }

        public string DowngradeInstructionsWithAutomaticUninstall {
            // DowngradeInstructionsWithAutomaticUninstall needs {0} and {1}, with {0} used twice,
            // over four paragraphs. Given "App" and "2.0", it starts "Appのバージョン2.0をインストールできません。".
            // The button it tells the user to click is quoted as literal text.
            get { return "{0}のバージョン{1}をインストールできません。\r\n\r\n{0}の新しいバージョンがすでにインストールされています。続ける前にアンインストールしてください。\r\n\r\n「アンインストール」をクリックすると、現在のバージョンを自動的にアンインストールします。\r\n\r\n警告: Brimeto Dataフォルダ内のデータはダウングレードされませんので、インストールされるバージョンと互換性がない場合があります。"; }
        }

        public string CreateDemo {
            get { return "デモの作成"; }
        }

        public string ThisDeviceIsNotLicensedForProduct {
            get { return "このデバイスには{0}のライセンスがありません。"; }
        }

        public string IfYouExpectThisDeviceToAlreadyBeLicensedForProductContactBrimetoDistributor {
            get { return "もしデバイスに{0}のライセンスがあるはずなのに見つからない場合は、販売代理店までお問合せください。"; }
        }

        public string IfYouWantToInstallADemonstrationVersionOfProduct {
            // IfYouWantToInstallADemonstrationVersionOfProduct takes the product name as {0} at
            // the start of the first sentence. The rest is fixed sign-in guidance.
            get { return "{0}のデモバージョンをインストールするには、以下にお客様のBrimeto IDを入力し、サインインボタンを押して、サインインします。Brimeto IDをお持ちでない場合は、サインイン画面から作成することができます。"; }
        }

        public string OnceYouAreSignedInYouCanCreateADemoLicense {
            // OnceYouAreSignedInYouCanCreateADemoLicense uses {0} twice, so one argument names the
            // product in both clauses.
            get { return "サインインしたら{0}デモライセンスを作成し、{0}ソフトウェアをインストールすることができます。"; }
        }

        public string DemoLicenseOnlySupportsTA201810OrLater {
            get { return "このデモライセンスが対応しているのはBrimeto Access 2018.10以降のインストールのみです。"; }
        }

        public string DemoLicensesAreFullyFunctional {
            // The counts inside DemoLicensesAreFullyFunctional are part of the literal, not {n}
            // placeholders. Formatting it with arguments changes nothing, and a different trial
            // period means editing the text itself.
            get { return "デモライセンスでは、全機能を使用することができ、GNSS受信機およびトータルステーションへの接続が30日間 可能です。30日を過ぎると、GNSSシミュレータおよび手動機器以外には接続できなくなります。また、一つのジョブにつき観測を30件までしか保存できなくなりますが、他の場所で作成された比較的大きいジョブを開いたり、レビューしたりすることは可能です"; }
        }

        /// <summary>
        /// The Create License.
        /// </summary>
        public string CreateLicense {
            get {
                return "ﾗｲｾﾝｽの作成";
            }
        }

        public string EnableApplication {
            get { return "許可"; }
        }

        public string EnableInstall {
            get { return "インストール可能"; }
        }

        public string GettingListOfAdditionalApplications {
            get { return "追加のｱﾌﾟﾘｹｰｼｮﾝのﾗｲｾﾝｽを取得中..."; }
        }

        public string OneDayRemaining {
            // OneDayRemaining is fixed text for exactly one day, while NDaysRemaining takes the
            // count as {0}. Choosing between them is left to the caller. Passing 1 to
            // NDaysRemaining gives "残り1日間", which differs from OneDayRemaining's "残り1日".
            get { return "残り1日"; }
        }

        public string NDaysRemaining {
            get { return "残り{0}日間"; }
        }

        public string NDays {
            // NDays formats the same count without the word for remaining. Given 30, it gives
            // "30日間".
            get { return "{0}日間"; }
        }

        public string Expired {
            // Expired returns the same text as RTXExpired near the end of the class. They are
            // separate literals, so changing one does not change the other.
            get { return "期限切れ"; }
        }

        public string CreatingLicenses {
            get { return "追加のｱﾌﾟﾘｹｰｼｮﾝのﾗｲｾﾝｽを作成中..."; }
        }

        public string SelectAdditionalApplications {
            get { return "ﾗｲｾﾝｽを作成する追加のｱﾌﾟﾘｹｰｼｮﾝを選択:"; }
        }

        public string SelectApplicationsToEnableForInstalling {
            get { return "インストール可能にするアプリケーションを選びます:"; }
        }

        public string UnableToCreateLicense {
            get { return "追加のｱﾌﾟﾘｹｰｼｮﾝにﾗｲｾﾝｽを作成できません。Brimetoｻﾎﾟｰﾄにお問い合わせ下さい。"; }
        }

        public string Trials {
            get { return "ﾄﾗｲｱﾙ"; }
        }

        public string Partners {
            get { return "ﾊﾟｰﾄﾅｰ"; }
        }

        public string SupportingApplications {
            get { return "ｻﾎﾟｰﾄしているｱﾌﾟﾘｹｰｼｮﾝ"; }
        }

        public string DeviceNotLicensedForUpdates {
            get { return "このﾃﾞﾊﾞｲｽにはｿﾌﾄｳｪｱの更新ﾗｲｾﾝｽがありません。Brimetoｻﾎﾟｰﾄにお問い合わせ下さい。"; }
        }

        public string DeviceNotLicensedShowAllProducts {
            // DeviceNotLicensedShowAllProducts quotes 「全て表示」, which is ShowAll's current text. It
            // is typed into this literal rather than read from that property.
            get { return "本機はいずれの製品に対しても有効なﾗｲｾﾝｽがありません。全ての製品を見るには「全て表示」をｸﾘｯｸしてください。"; }
        }

        public string RequiresExtendedWarranty {
            get { return "延長保証が必要です"; }
        }

        public string CreateAnAccount {
            get { return "ｱｶｳﾝﾄの作成"; }
        }

        public string UsernameEmail {
            // UsernameEmail returns a label that differs from Username. A sign-in form can use
            // either, and PleaseEnterEmailAndPassword refers to the mail and password fields by
            // its own wording.
            get { return "ﾒｰﾙ"; }
        }

        public string ForgotPassword {
            get { return "ﾊﾟｽﾜｰﾄﾞを忘れた場合"; }
        }

        public string SoftkeySignIn {
            get { return "サインイン"; }
        }

        public string BrimetoCentralAuthenticationService {
            get { return "Brimetoｾﾝﾄﾗﾙ認証ｻｰﾋﾞｽ"; }
        }

        public string TAIMWillCloseToCompleteLicensing {
            // TAIMWillCloseToCompleteLicensing uses {0} twice over two paragraphs split by a blank
            // line, so one argument names the application in both.
            get { return "{0}の使用許諾手続きが間もなく完了します。\r\n\r\n完了後に{0}を再起動して下さい。"; }
        }

        public string UserValidationFailed {
            get { return "ﾕｰｻﾞ認証ができませんでした。情報を確認のうえ入力し直すか、またはｱｶｳﾝﾄを作成して下さい。"; }
        }

        public string PleaseEnterEmailAndPassword {
            get { return "ﾒｰﾙｱﾄﾞﾚｽとﾊﾟｽﾜｰﾄﾞを入力して下さい。"; }
        }

        public string LoginScreenInformation {
            get { return "ソフトウェアをダウンロードするにはサインイン情報を下欄に入力してください。"; }
        }

        public string EnterYourLoginDetails {
            get { return "以下にログイン情報を入力します。"; }
        }

        public string LicenseCreated {
            get { return "作成されたライセンス"; }
        }

        public string LicenseCreationSucceeded {
            get { return "ライセンスが作成され、アプリケーションがインストール可能になりました。"; }
        }

        public string BrimetoPrivacyStatement {
            get { return "Brimetoのプライバシーに関する声明"; }
        }

        public string UnableToGetSerialNumberForDevice {
            get { return "このﾃﾞﾊﾞｲｽのｼﾘｱﾙ番号を取得できません。ﾃﾞﾊﾞｲｽをﾘｾｯﾄしてからもう一度やり直すか、またはBrimetoｻﾎﾟｰﾄにご連絡下さい。"; }
        }

        public string LicenseAssignedSuccessfully {
            get { return "ﾗｲｾﾝｽは、ﾃﾞﾊﾞｲｽに割り当てられ、ｱﾌﾟﾘｹｰｼｮﾝはｲﾝｽﾄｰﾙ可能な状態になっています。"; }
        }

        public string LicenseAssigned {
            get { return "割り当てられたﾗｲｾﾝｽ"; }
        }

        public string AssignLicense {
            get { return "ﾗｲｾﾝｽの割り当て"; }
        }

        public string UnassignedLicenses {
            get { return "未割り当てのﾗｲｾﾝｽ"; }
        }

        public string AssigningLicenses {
            get { return "接続されたﾃﾞﾊﾞｲｽにﾗｲｾﾝｽを割り当てています..."; }
        }

        public string LoginToListUnassignedLicenses {
            get { return "サインインして未割り当てのライセンスのリストを取得する"; }
        }

        public string SelectUnassignedLicense {
            get { return "接続されたﾃﾞﾊﾞｲｽに適用するため未割り当てのﾗｲｾﾝｽの選択"; }
        }

        public string UnassignedLicensesNotSupported {
            get { return "未割り当てのﾗｲｾﾝｽがこのﾊﾞｰｼﾞｮﾝではｻﾎﾟｰﾄされていません。"; }
        }

        public string ToAssignUnassignedLicensesNeedLaterTAVersion {
            get { return "未割り当てのﾗｲｾﾝｽを割り当てるにはBrimeto Accessのﾊﾞｰｼﾞｮﾝ2013.4以降のｲﾝｽﾄｰﾙが必要です。"; }
        }

        public string CheckingLicensingComponent {
            get { return "ﾗﾝｾﾝｽのｺﾝﾎﾟｰﾈﾝﾄをﾁｪｯｸしています..."; }
        }

        public string NoUnassignedLicensesAvailable {
            get { return "接続されたﾃﾞﾊﾞｲｽに適用できる未使用ﾗｲｾﾝｽはありません"; }
        }

        public string HASPDevice {
            get { return "HASPﾃﾞﾊﾞｲｽ"; }
        }

        public string NoDevicesDetected {
            // NoDevicesDetected and MoreThanOneDeviceDetected take the device kind as {0}. For
            // example, with HASPDevice's text as the argument, the first reads
            // "HASPﾃﾞﾊﾞｲｽが検出されませんでした。".
            get { return "{0}が検出されませんでした。"; }
        }

        public string MoreThanOneDeviceDetected {
            // MoreThanOneDeviceDetected puts an ASCII space before its second sentence. {0}
            // appears once, inside the first sentence.
            get { return "複数の{0}が検出されました。 1台だけの接続にしてください。"; }
        }

        public string Connect {
            get { return "接続"; }
        }

        public string CheckingForNewLicenses {
            get { return "新規ﾗｲｾﾝｽをﾁｪｯｸしています..."; }
        }

        public string ProcessingNewLicenses {
            get { return "新規ﾗｲｾﾝｽを処理中です..."; }
        }

        public string ApplyingNewLicenses {
            get { return "新規ﾗｲｾﾝｽを適用中です..."; }
        }

        public string UnableToUpdateDevice {
            get { return "Unable to update {0}."; }
        }

        public string DeviceIsNoLongerAttached {
            // DeviceIsNoLongerAttached takes the device name as {0}, immediately followed by a
            // particle, so no space appears between them.
            get { return "{0}は取り付けられていません"; }
        }

        public string ConnectingToHASPDevices {
            get { return "HASPﾃﾞﾊﾞｲｽに接続中です..."; }
        }

        public string LanguageAndHelpFiles {
            get { return "言語&ﾍﾙﾌﾟﾌｧｲﾙ"; }
        }

        public string BrimetoReceiver {
            get { return "Brimeto受信機"; }
        }

        public string DeviceModelIsNotSupported {
            // DeviceModelIsNotSupported takes two arguments separated by one ASCII space. Given
            // "X" and "Y", it reads "X Yはｻﾎﾟｰﾄ対象外です。".
            get { return "{0} {1}はｻﾎﾟｰﾄ対象外です。"; }
        }

        public string FailedToInstallCabFile {
            get { return "ｷｬﾌﾞﾌｧｲﾙのｲﾝｽﾄｰﾙに失敗しました"; }
        }

        public string FailedToCopyFileToDevice {
            get { return "ﾃﾞﾊﾞｲｽへのﾌｧｲﾙのｺﾋﾟｰに失敗しました"; }
        }

        public string NotEnoughSpaceToInstallOnDevice {
            get { return "ﾃﾞﾊﾞｲｽ上にｲﾝｽﾄｰﾙに十分なｽﾍﾟｰｽがありません"; }
        }

        public string InstallingReceiverFirmware {
            get { return "受信機ﾌｧｰﾑｳｪｱのｲﾝｽﾄｰﾙ..."; }
        }

        public string ApplyingReceiverRadioConfiguration {
            get { return "受信機の無線機設定を適用中です..."; }
        }

        /// <summary>
        /// Use to describe the spectrum of radio frequencies supplied by a radio's base station for user to interact with the base on a survey job
        /// </summary>
        public string TransmitFrequencies {
            get { return "周波数の送受信"; }
        }

        /// <summary>
        /// Use to describe the spectrum of radio frequencies that a radio's base station has available reserved for sending data to a base on a survey job
        /// </summary>
        public string ReceiveFrequencies {
            get { return "受信専用の周波数"; }
        }

        public string UnableToApplyOptionKeyToReceiver {
            get { return "受信機にｵﾌﾟｼｮﾝｷｰを適用できません。"; }
        }

        public string UnableToUploadFirmwareToReceiver {
            get { return "受信機にﾌｧｰﾑｳｪｱを更新できません。"; }
        }

        public string UnableToApplyRadioConfigurationToReceiver {
            get { return "受信機に無線機設定を適用できません。"; }
        }

        public string UnableToResetReceiverToFactoryDefault {
            get { return "受信機を工場出荷時設定にリセットできません。"; }
        }

        public string ForceReinstallOfUpToDateComponent {
            // ForceReinstallOfUpToDateComponent names the component in {0} and ends with a
            // question after a blank line, so it reads as a yes or no prompt.
            get { return "ｺﾝﾎﾟｰﾈﾝﾄ{0}は既に最新のものになっているか、より新しいﾊﾞｰｼﾞｮﾝがｲﾝｽﾄｰﾙされています。\r\n\r\nこのﾊﾞｰｼﾞｮﾝを強制的にｲﾝｽﾄｰﾙしますか。"; }
        }

        public string ChangingDeviceType {
            get { return "ﾃﾞﾊﾞｲｽﾀｲﾌﾟを変更中です..."; }
        }

        public string ContactResellerToPurchaseAdditionalOptions {
            get { return "お使いのﾃﾞﾊﾞｲｽ用に追加ｵﾌﾟｼｮﾝを購入する際は、最寄りの正規販売店にお問い合わせください。"; }
        }

        public string UnableToGetValidLicenseFileForDevice {
            get { return "ﾃﾞﾊﾞｲｽ用の有効ﾗｲｾﾝｽﾌｧｲﾙを入手できません。"; }
        }

        public string UnableToGetValidLicenseFileForDeviceContactBrimetoDealer {
            get { return "デバイス用の有効なライセンスファイルを入手できません。Brimetoディーラーにお問い合わせいただき、新規ライセンスをご購入ください。"; }
        }

        public string EnsureASingleDeviceIsConnectedAndSelectConnect {
            // EnsureASingleDeviceIsConnectedAndSelectConnect and the USB variant below each take
            // the device kind as one argument, placed directly after the word for supported. Both
            // end in three ASCII dots.
            get { return "単一の対応{0}が接続されていることを確認し、接続を選択します..."; }
        }

        public string EnsureASingleDeviceIsConnectedUsingDeliveredUSBCableAndSelectConnect {
            get { return "単一の対応{0}が付属のUSB通信ケーブルで接続されていることを確認し、接続を選択します..."; }
        }

        public string ConnectReceiver {
            get { return "受信機の接続"; }
        }

        public string ConnectingToReceiver {
            get { return "受信機に接続中..."; }
        }

        public string UpdateReceiverFirmwareWarningMessage {
            // UpdateReceiverFirmwareWarningMessage, UpdateSXSeriesFirmwareWarningMessage,
            // UpdateOrionSeriesFirmwareWarningMessage and UpdateDeviceFirmwareWarningMessage are
            // independent warning prompts. Each ends with a full-width question mark after a blank
            // line. They share no text through code, so a wording change must be made in each one.
            get { return "受信機ﾌｧｰﾑｳｪｱを更新しようとしています。\r\n\r\n更新を開始する前に、受信機を外部電源に接続し、全てのﾛｸﾞﾌｧｲﾙがﾀﾞｳﾝﾛｰﾄﾞ済みであること、およびｶｽﾀﾑ設定が保存済みであることを確認します。\r\n\r\n先に進みますか？"; }
        }

        public string UpdateSXSeriesFirmwareWarningMessage {
            // UpdateSXSeriesFirmwareWarningMessage differs from the Orion variant below by one
            // extra middle paragraph that states a duration. The duration is part of the literal,
            // not a placeholder.
            get { return "ファームウェアを更新しようとしています。更新が終わるまで、機器の電源を切ったり、コンセントからプラグを抜いたりしないでください。\r\n\r\nこの更新プロセスには20分程度かかります。\r\n\r\n続けてもよろしいですか？"; }
        }

        public string UpdateOrionSeriesFirmwareWarningMessage {
            get { return "ファームウェアを更新しようとしています。更新が終わるまで、機器の電源を切ったり、コンセントからプラグを抜いたりしないでください。\r\n\r\n続けてもよろしいですか？"; }
        }

        public string FailedToDownloadDataFilesFromDevice {
            get { return "ﾃﾞｰﾀﾌｧｲﾙをﾃﾞﾊﾞｲｽからﾀﾞｳﾝﾛｰﾄﾞすることができません。"; }
        }

        public string AboutToActivateWarrantiesWarning {
            get { return "このﾃﾞﾊﾞｲｽのすべての保証をｱｸﾁﾍﾞｰﾄしようとしています。\r\n\r\n続けてもよろしいですか?"; }
        }

        public string ProblemCheckingLicensesAndWarranties {
            get { return "ﾗｲｾﾝｽと保証のﾁｪｯｸ中に問題がありました。Brimetoｻﾎﾟｰﾄに連絡してください。"; }
        }

        public string ProblemActivatingLicensesAndWarranties {
            get { return "ﾗｲｾﾝｽと保証のｱｸﾁﾍﾞｰｼｮﾝ中に問題がありました。数分でもう一度試してみてくださいと、問題が解決しない場合は Brimeto サポートまでご連絡ください。"; }
        }

        public string ActivatingLicensesAndWarranties {
            get { return "ﾗｲｾﾝｽと保証をｱｸﾁﾍﾞｰﾄしています..."; }
        }

        public string IMCurrentlySupportsFullUpdateOfFollowingReceiverTypes {
            // IMCurrentlySupportsFullUpdateOfFollowingReceiverTypes and the two after it are intro
            // sentences for a list. Two of the three end in a colon, so the caller appends the
            // list items.
            get { return "ｲﾝｽﾄｰﾙﾏﾈｰｼﾞｬは現在以下の受信機ﾀｲﾌﾟに対し、受信機ﾌｧｰﾑｳｪｱ、ｵﾌﾟｼｮﾝ、無線機設定の更新に対応しています。"; }
        }

        public string IMCurrentlySupportsFirmwareUpdateOfFollowingReceiverTypes {
            get { return "Installation Managerは現時点で次の受信機タイプへの受信機ﾌｧｰﾑｳｪｱの更新をｻﾎﾟｰﾄしています:"; }
        }

        public string IMCurrentlySupportsQueryDeviceInfoOfFollowingReceiverTypes {
            get { return "ｲﾝｽﾄｰﾙﾏﾈｰｼﾞｬは現在次の受信機ﾀｲﾌﾟからの接続およびﾃﾞﾊﾞｲｽ情報の読み取りに対応しています:"; }
        }

        public string FailedToCopyAdditionalDataFilesForDevice {
            get { return "ﾃﾞﾊﾞｲｽ用追加ﾃﾞｰﾀﾌｧｲﾙのｺﾋﾟｰに失敗しました。"; }
        }

        public string CustomDataFoldersToUpload {
            get { return "ｱｯﾌﾟﾛｰﾄﾞするｶｽﾀﾑﾃﾞｰﾀﾌｫﾙﾀﾞ"; }
        }

        public string ToDownloadFirmwareForLaterUse {
            get { return "ﾉｰﾄ: 受信機のｳｪﾌﾞｲﾝﾀｰﾌｪｰｽからﾌｧｰﾑｳｪｱをﾀﾞｳﾝﾛｰﾄﾞし、ｲﾝｽﾄｰﾙまたは後で使用するには、右上のﾀﾞｳﾝﾛｰﾄﾞﾎﾞﾀﾝを押してください。"; }
        }

        public string SoftkeyRelinquish {
            get { return "放棄"; }
        }

        public string LoginToListLicensesToRelinquish {
            get { return "サインインして放棄するライセンスのリストを取得する"; }
        }

        public string LoginToListSubscriptionsToRelinquish {
            get { return "サインインして放棄する利用契約の一覧を取得する"; }
        }

        public string SignInToCreateADemo {
            get { return "サインインしてデモを作成する"; }
        }

        public string SoftwareLicensesHaveBeenRelinquished {
            // SoftwareLicensesHaveBeenRelinquished surrounds {0} with ASCII spaces.
            // SubscriptionsHaveBeenRelinquished below places its {0} directly before の with no
            // spaces.
            get { return "ソフトウェアライセンス {0} が放棄され、別のデバイスに割り当てられるようになりました。"; }
        }

        public string SubscriptionsHaveBeenRelinquished {
            get { return "{0}の利用契約が放棄され、別のデバイスに割り当てることができるようになりました。"; }
        }

        public string RelinquishEmailWithDetailsSentTo {
            // RelinquishEmailWithDetailsSentTo takes the destination for the mail as {0}, followed
            // by three sentences of fixed instructions.
            get { return "詳細が記載されたメールが{0}に送信されます。必要な情報を追加して販売代理店に転送してください。販売代理店がライセンスをお客様の新規デバイスに割り当てます。"; }
        }

        public string SoftwareMaintenanceAggreementOnDeviceExpired {
            // SoftwareMaintenanceAggreementOnDeviceExpired takes one argument. If that argument is
            // a DateTime passed unformatted, String.Format renders it with the current culture's
            // general format, which includes the time of day. A caller wanting only the date
            // passes a preformatted string.
            get { return "本デバイスのソフトウェアメンテナンス契約は{0}に有効期限が切れます。"; }
        }

        public string DeviceMustHaveCurrentSoftwareWarrantyToRelinquishLicenses {
            get { return "ライセンスを放棄するには、デバイスに有効なソフトウェアメンテナンス契約が必要です。"; }
        }

        public string LicensesCannotBeRelinquishedWithin3MonthsOfActivation {
            get { return "ライセンスはアクティベート後3ヶ月間はデバイスから放棄できません。"; }
        }

        public string ContactYourDistributerForAdditionalInformation {
            get { return "さらに詳しい情報につきましては、販売代理店にお問い合わせください。"; }
        }

        public string SelectLicensesToRelinquish {
            get { return "放棄するライセンスの選択"; }
        }

        public string SelectSubscriptionsToRelinquish {
            get { return "放棄する利用契約の選択"; }
        }

        public string NoLicensesAreAbleToBeRelinquishedViaTIM {
            get { return "Installation Managerを介して放棄することができるライセンスはありません"; }
        }

        public string NoSubscriptionsAreAbleToBeRelinquishedViaTIM {
            get { return "Installation Managerから利用契約を放棄することはできません。"; }
        }

        public string GettingListOfLicenses {
            get { return "ライセンスのリストを取得中です..."; }
        }

        public string UninstallingProduct {
            // UninstallingProduct places {0} directly after the word for uninstalling, with no
            // space, and ends in three ASCII dots.
            get { return "アンインストール中{0}..."; }
        }

        public string RelinquishingLicenses {
            get { return "ライセンスを放棄しています..."; }
        }

        public string RelinquishingSubscriptions {
            get { return "利用契約を放棄しています..."; }
        }

        public string UninstallingPreviousVersionOfProduct {
            get { return "前のバージョン{0}のアンインストール中..."; }
        }

        public string RelinquishLicenses {
            get { return "ライセンスの放棄"; }
        }

        public string RelinquishSubscription {
            get { return "利用契約を放棄する"; }
        }

        public string UnableToRelinquishLicenses {
            get { return "ﾗｲｾﾝｽを放棄することができません。Brimetoサポートにご連絡ください。"; }
        }

        public string YouAreAboutToRelinquishLicensesForThisDeviceConfirmation {
            // The escaped \" pair puts ASCII double quotes around {0}, so the argument appears
            // quoted. Given "Backup", that part reads "Backup" in quotes. A blank line precedes
            // the closing question.
            get { return "このﾃﾞﾊﾞｲｽに対してﾗｲｾﾝｽを放棄しようとしています。このﾃﾞﾊﾞｲｽ上でｿﾌﾄｳｪｱを実行できなくなります。Brimeto Dataﾌｫﾙﾀﾞ内のﾃﾞｰﾀはすべて、\"{0}\"にﾊﾞｯｸｱｯﾌﾟされ、別のﾃﾞﾊﾞｲｽにｲﾝｽﾄｰﾙできるようになります。\r\n\r\n先に進んでよろしいですか?"; }
        }

        public string GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation {
            // GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation has no placeholder.
            // It carries an ASCII space before its \r\n pair, so the first line of the prompt ends
            // in that space.
            get { return "このデバイスのライセンスを放棄しようとしています。このデバイス上ではソフトウェアを実行できなくなります。 \r\n\r\n続けますか？"; }
        }

        public string YouAreAboutToRelinquishSubscriptionsForThisDeviceConfirmation {
            get { return "このデバイスの利用契約を放棄します。このデバイスでこれらの利用契約は使用することができなくなります。\r\n\r\n続行しますか?"; }
        }

        /// <summary>
        /// DoYouWantToExitApplication puts its opening brace on the next line, which is only
        /// layout. {0} sits right before the full-width question mark.
        /// </summary>
        public string DoYouWantToExitApplication
        {
            get { return "終了してよろしいですか{0}？"; }
        }

        public string DownloadUpdates {
            get { return "更新のﾀﾞｳﾝﾛｰﾄﾞ"; }
        }

        public string InstallUpdates {
            get { return "更新のｲﾝｽﾄｰﾙ"; }
        }

        public string TrySoftware {
            get { return "ｿﾌﾄｳｪｱのﾄﾗｲｱﾙ"; }
        }

        /// <summary>
        /// AssignLicenses returns the same text as AssignLicense earlier in the class. They are two
        /// literals, so editing one leaves the other unchanged.
        /// </summary>
        public string AssignLicenses {
            get { return "ﾗｲｾﾝｽの割り当て"; }
        }

        public string DeviceInformation {
            get { return "ﾃﾞﾊﾞｲｽ情報"; }
        }

        public string UpgradeOptions {
            get { return "ｵﾌﾟｼｮﾝの更新"; }
        }

        public string COMPortSelection {
            get { return "COMﾎﾟｰﾄの選択"; }
        }

        public string SelectPCSerialPort {
            get { return "ﾃﾞﾊﾞｲｽに接続するPCｼﾘｱﾙﾎﾟｰﾄの選択"; }
        }

        public string AvailableConnectionPorts {
            get { return "使用可能な接続ﾎﾟｰﾄ"; }
        }

        public string ReceiverReleaseNotes {
            get { return "受信機リリースノート"; }
        }

        public string Select {
            get { return "選択"; }
        }

        public string WarrantyDetails {
            get { return "保証の詳細"; }
        }

        public string FirmwareMaintenanceExpiry {
            get { return "ﾌｧｰﾑｳｪｱﾒﾝﾃﾅﾝｽ期限"; }
        }

        public string HardwareWarrantyExpiry {
            get { return "ﾊｰﾄﾞｳｪｱ保証期限"; }
        }

        public string NotActivated {
            get { return "未ｱｸﾁﾍﾞｰﾄ"; }
        }

        public string DeviceProperties {
            get { return "ﾃﾞﾊﾞｲｽのﾌﾟﾛﾊﾟﾃｨｰ"; }
        }

        public string Brand {
            get { return "ブランド"; }
        }

        public string ReceiverType {
            get { return "受信機ﾀｲﾌﾟ"; }
        }

        public string Model {
            get { return "ﾓﾃﾞﾙ"; }
        }

        public string FirmwareVersion {
            get { return "ﾌｧｰﾑｳｪｱ ﾊﾞｰｼﾞｮﾝ"; }
        }

        public string DowngradeLimit {
            get { return "ダウングレード制限"; }
        }

        public string HardwareVersion {
            get { return "ﾊｰﾄﾞｳｪｱﾊﾞｰｼﾞｮﾝ"; }
        }

        public string MonitorVersion {
            get { return "ﾓﾆﾀﾊﾞｰｼﾞｮﾝ"; }
        }

        public string PCBSerialNumber {
            get { return "PCBｼﾘｱﾙ番号"; }
        }

        public string IMEISerialNumber {
            get { return "IMEIｼﾘｱﾙ番号"; }
        }

        public string BluetoothModel {
            get { return "Bluetoothﾓﾃﾞﾙ"; }
        }

        public string BluetoothHardwareFirmwareRevision {
            get { return "Bluetoothﾊｰﾄﾞｳｪｱ/ﾌｧｰﾑｳｪｱ改訂"; }
        }

        /// <summary>
        /// Radio configuration options
        /// </summary>
        public string RadioConfigurationTitle {
            get { return "無線機設定"; }
        }

        public string RadioClass {
            get { return "ｸﾗｽ"; }
        }

        public string CountryCode {
            get { return "国ｺｰﾄﾞ"; }
        }

        public string ChannelSpacing {
            get { return "ﾁｬﾝﾈﾙ間隔"; }
        }

        public string Frequency {
            get { return "周波数"; }
        }

        /// <summary>
        /// Show All meaning Show All Connected Device
        /// </summary>
        public string ShowAll {
            get { return "全て表示"; }
        }

        public string GettingListOfUpgradeOptions {
            get { return "ｱｯﾌﾟﾌﾞﾚｰﾄﾞｵﾌﾟｼｮﾝの一覧を取得しています..."; }
        }

        public string GettingListOfUnassignedLicenses {
            get { return "未割当ﾗｲｾﾝｽの一覧を取得しています..."; }
        }

        public string NotApplicableAbbrev {
            get { return "未使用"; }
        }

        public string MaxRadioTransmitPower {
            get { return "最大無線送信出力"; }
        }

        /// <summary>
        /// error message for error code:TransactionSuccess
        /// </summary>
        public string OperationSuccess {
            // From here on, many summaries name an error code. That link exists only in the
            // comments: no member of this class takes or returns a code, so mapping a code to a
            // property is done outside this class.
            get { return "作業が無事に完了しました。"; }
        }

        /// <summary>
        /// error message for error code:TransactionAborted
        /// </summary>
        public string OperationAborted {
            get { return "操作は中止されました"; }
        }

        /// <summary>
        /// error message for error code:TransactionTimeOut
        /// </summary>
        public string OperationTimedOut {
            get { return "操作がタイムアウトしました"; }
        }

        /// <summary>
        /// error message for error code:ConnectingToDeviceFailed
        /// </summary>
        public string ConnectingToDeviceFailed {
            get { return "ﾃﾞﾊﾞｲｽへの接続に失敗しました。"; }
        }

        /// <summary>
        /// error message for error code:UnsupportedDevice
        /// </summary>
        public string TheConnectedDeviceIsNotSupported {
            get { return "接続済みﾃﾞﾊﾞｲｽが対応していません。"; }
        }

        /// <summary>
        /// error message for error code:HWAndFWMismatch
        /// </summary>
        public string HWAndFWMismatch {
            get { return "選択済みのﾌｧｰﾑｳｪｱは、接続済みの受信機ﾊｰﾄﾞｳｪｱに適していません。"; }
        }

        /// <summary>
        /// error message for error code:FirmwareDowngradeLimit
        /// </summary>
        public string FirmwareDowngradeLimit {
            get { return "ﾀﾞｳﾝｸﾞﾚｰﾄﾞ制限のため、受信機にﾌｧｰﾑｳｪｱをｱｯﾌﾟﾛｰﾄﾞできません。"; }
        }

        /// <summary>
        /// error message for error code:FirmwareWarrantyExpired
        /// </summary>
        public string FirmwareWarrantyExpired {
            get { return "保証期間が過ぎているため、受信機にﾌｧｰﾑｳｪｱをｱｯﾌﾟﾛｰﾄﾞできません。"; }
        }

        /// <summary>
        /// error message for error code:OpenConfigurationFileFailed
        /// </summary>
        public string OpenFWFileFailed {
            // The summary names the same code as the one on CannotOpenRadioConfigurationFile
            // further down. Nothing here ties either property to that code, so the caller chooses
            // which text to show.
            get { return "指定のﾌｧｰﾑｳｪｱを開けません。"; }
        }

        /// <summary>
        /// error message for error code:FirmwareAlreadyInstalled
        /// </summary>
        public string FirmwareAlreadyInstalled {
            get { return "既にｲﾝｽﾄｰﾙされているため、受信機にﾌｧｰﾑｳｪｱをｱｯﾌﾟﾛｰﾄﾞできません。"; }
        }

        /// <summary>
        /// error message for error code:FirmwareInvalidOrCorrupted
        /// </summary>
        public string FirmwareInvalidOrCorrupted {
            get { return "ﾌｧｰﾑｳｪｱﾌｧｲﾙが無効か破損しています。"; }
        }

        /// <summary>
        /// error message for error code:ReceiverCommunicationError
        /// </summary>
        public string ReceiverCommunicationError {
            get { return "受信機に通信ｴﾗｰが発生しました。"; }
        }

        /// <summary>
        /// error message for error code:ReceiverMissingSerialNumber
        /// </summary>
        public string ReceiverMissingSerialNumber {
            get { return "接続済み受信機にはｼﾘｱﾙ番号がありません。"; }
        }

        /// <summary>
        /// error message for error code:ReceiverIsInMonitorMode
        /// </summary>
        public string ReceiverIsInMonitorMode {
            get { return "受信機が監視ﾓｰﾄﾞになっています。"; }
        }

        /// <summary>
        /// error message for error code:ReceiverRejectedOptionKey
        /// </summary>
        public string ReceiverRejectedOptionKey {
            get { return "受信機がｵﾌﾟｼｮﾝｷｰを拒否しました。"; }
        }

        /// <summary>
        /// error message for error code:OpenConfigurationFileFailed
        /// </summary>
        public string CannotOpenRadioConfigurationFile {
            get { return "無線機設定ﾌｧｲﾙを開けません。"; }
        }

        /// <summary>
        /// error message for error code:RadioConfigurationInsideReceiverIsCorrupted
        /// </summary>
        public string RadioConfigurationInsideReceiverIsCorrupted {
            get { return "受信機内部の無線機設定が破損しています。"; }
        }

        /// <summary>
        /// error message for error code:InvalidConfiguration
        /// </summary>
        public string InvalidRadioConfigFile {
            get { return "無線機設定ﾌｧｲﾙが無効か破損しています。"; }
        }

        /// <summary>
        /// error message for error code:InvalidChannelSpacing
        /// </summary>
        public string InvalidChannelSpacing {
            get { return "設定ﾌｧｲﾙ内で指定されたﾁｬﾝﾈﾙ間隔は無効です。"; }
        }

        /// <summary>
        /// error message for error code:InvalidCountryCode
        /// </summary>
        public string InvalidCountryCode {
            get { return "設定ﾌｧｲﾙ内で指定された国ｺｰﾄﾞは無効です。"; }
        }

        /// <summary>
        /// error message for error code:UHFTransmitDisabled
        /// </summary>
        public string UHFTransmitDisabled {
            get { return "無線機UHF送信ｵﾌﾟｼｮﾝがｵﾝになっていません。"; }
        }

        /// <summary>
        /// error message for error code:WrongRadioType
        /// </summary>
        public string WrongRadioType {
            get { return "無線機の種類が正しくないため、無線機を設定できません。"; }
        }

        /// <summary>
        /// error message for error code:BandLimitViolation
        /// </summary>
        public string BandLimitViolation {
            get { return "受信機設定ﾌｧｲﾙ内で指定された帯域制限が正しくありません。"; }
        }

        /// <summary>
        /// error message for error code:ChannelSpacingViolation
        /// </summary>
        public string ChannelSpacingViolation {
            get { return "設定ﾌｧｲﾙ内で指定されたﾁｬﾈﾙ間隔が正しくありません。"; }
        }

        /// <summary>
        /// error message for error code:WrongFrequency
        /// </summary>
        public string WrongFrequencyInConfigFile {
            get { return "設定ﾌｧｲﾙ内で正しくない周波数が指定されています。"; }
        }

        /// <summary>
        /// error message for error code:SerialNumbersMismatch
        /// </summary>
        public string SerialNumbersMismatch {
            get { return "設定ﾌｧｲﾙ内で指定されたｼﾘｱﾙ番号は、接続されたﾃﾞﾊﾞｲｽと不一致です。"; }
        }

        /// <summary>
        /// error message for error code:NoReceiverRadio
        /// </summary>
        public string NoReceiverRadioInstalled {
            get { return "接続されたﾃﾞﾊﾞｲｽに対して無線機ﾓｼﾞｭｰﾙは検出されていません。"; }
        }

        public string EnsureRadioIsTurnedOn {
            // EnsureRadioIsTurnedOn has no error-code summary, unlike its neighbours. It is a
            // plain instruction with no placeholder.
            get { return "無線機がオンになっているか確認してください。"; }
        }

        /// <summary>
        /// error message for error code:FailedResetFrequencyTable
        /// </summary>
        public string FailedToResetReceiverRadioFrequencyTable {
            get { return "接続されたﾃﾞﾊﾞｲｽの周波数表のﾘｾｯﾄに失敗しました。"; }
        }

        /// <summary>
        /// error message for error code:FailedSetFrequency
        /// </summary>
        public string FailedToSetReceiverFrequency {
            get { return "接続されたﾃﾞﾊﾞｲｽ上で無線機周波数の設定に失敗しました。"; }
        }

        /// <summary>
        /// error message for error code:FailedSetCountryCode
        /// </summary>
        public string FailedToSetReceiverCountryCode {
            get { return "接続されたﾃﾞﾊﾞｲｽの国ｺｰﾄﾞの設定に失敗しました。"; }
        }

        /// <summary>
        /// error message for error code:FailedSetBandLimitations
        /// </summary>
        public string FailedToSetRadioFrequencyBandLimit {
            get { return "接続されたﾃﾞﾊﾞｲｽへの最低または最高無線機周波数の設定に失敗しました。"; }
        }

        /// <summary>
        /// error message for error code:FailedSetChannelSpacing
        /// </summary>
        public string FailedToSetRadioChannelSpacing {
            get { return "接続されたﾃﾞﾊﾞｲｽへの無線機ﾁｬﾈﾙ間隔の設定に失敗しました。"; }
        }

        /// <summary>
        /// error message for error code:FailedSetNetworkId
        /// </summary>
        public string FailedToSetRadioNetworkId {
            get { return "接続されたﾃﾞﾊﾞｲｽへのﾈｯﾄﾜｰｸIDの設定に失敗しました。"; }
        }

        /// <summary>
        /// error message for error code:WrongReceiverType
        /// </summary>
        public string WrongReceiverTypeInOptionKey {
            get { return "ｵﾌﾟｼｮﾝｷｰ内でｴﾝｺｰﾄﾞされた受信機ﾀｲﾌﾟは、接続されたﾃﾞﾊﾞｲｽﾀｲﾌﾟと一致しません。"; }
        }

        /// <summary>
        /// error message for error code:WrongOptionKey
        /// </summary>
        public string WrongOptionKey {
            get { return "ｵﾌﾟｼｮﾝｷｰが間違っているか破損しています。"; }
        }

        /// <summary>
        /// error message for error code:OpenPortFailed
        /// </summary>
        public string OpenSerialPortFailed {
            get { return "通信ﾎﾟｰﾄを開くことができません。"; }
        }

        public string FailedToOpenRadioConnection {
            get { return "受信機上の無線機ﾓｼﾞｭｰﾙと通信できません。"; }
        }

        /// <summary>
        /// error message for error code:FailedReadConfigFileFromReceiver
        /// </summary>
        public string FailedToReadRadioConfiguration {
            get { return "無線機設定を受信機から取得できません。"; }
        }

        /// <summary>
        /// error message for error code:FailedTurnOffTheRadio
        /// </summary>
        public string FailedToTurnOffTheRadio {
            get { return "無線機を終了できませんでした。"; }
        }

        /// <summary>
        /// error message for error code:FailedTurnOnTheRadio
        /// </summary>
        public string FailedToTurnOnTheRadio {
            get { return "無線機をｵﾝにできませんでした"; }
        }

        public string RadioFirmwareAutoSynchronizationFailed {
            get { return "無線機ﾌｧｰﾑｳｪｱを自動同期できませんでした"; }
        }

        /// <summary>
        /// error message for error code:FirmwareOutOfSynchronization
        /// </summary>
        public string RadioFirmwareOutOfSynchronizationWithGNSSFirmware {
            get { return "無線機ﾌｧｰﾑｳｪｱはGNSSﾌｧｰﾑｳｪｱと同期していません。"; }
        }

        public string RebootReceiverAndLeavePowerOnForFiveMinutes {
            // RebootReceiverAndLeavePowerOnForFiveMinutes holds its waiting period inside the
            // literal. Changing the period means editing the text; no argument is read.
            get { return "受信機を再起動し、5分間電源を入れたままにしてから無線機を使用してください。更新された無線機設定が受信機に適用されるようにするには、ｲﾝｽﾄｰﾙﾏﾈｰｼﾞｬをもう一度使用する必要がある場合があります。"; }
        }

        /// <summary>
        /// error message for error code:RetriveRadioPowerLevelFailed
        /// </summary>
        public string FailedToRetrieveRadioPowerLevel {
            get { return "無線ﾓｼﾞｭｰﾙから出力ﾚﾍﾞﾙを取り込めません。"; }
        }

        public string FailedToSetRadioPowerLevel {
            get { return "無線ﾓｼﾞｭｰﾙに出力ﾚﾍﾞﾙを設定できません。"; }
        }

        public string EstablishingCommunicationWithReceiver {
            // Most progress strings in this run end in three ASCII dots, while most completion
            // strings end in a Japanese full stop. FirmwareUploadCompleted carries both a full
            // stop and trailing dots, so checking the ending alone cannot tell progress from
            // completion.
            get { return "接続済みGNSSﾃﾞﾊﾞｲｽとの通信を確立中です..."; }
        }

        public string RetrievingReceiverSystemInformation {
            get { return "受信機ｼｽﾃﾑ情報を検索中です..."; }
        }

        public string ValidatingReceiverFirmware {
            get { return "受信機ﾌｧｰﾑｳｪｱを検証中です..."; }
        }

        public string UploadingFirmwareToReceiver {
            get { return "ﾌｧｰﾑｳｪｱを受信機にｱｯﾌﾟﾛｰﾄﾞ中です..."; }
        }

        public string SwappingFirmwareInFlash {
            get { return "ﾌﾗｯｼｭにﾌｧｰﾑｳｪｱをｽﾜｯﾌﾟ中です..."; }
        }

        public string RebootingReceiver {
            get { return "受信機を再起動中です..."; }
        }

        public string ErasingFlashMemory {
            get { return "ﾌﾗｯｼｭﾒﾓﾘを消去しています..."; }
        }

        public string FirmwareUploadCompleted {
            get { return "ﾌｧｰﾑｳｪｱのｱｯﾌﾟﾛｰﾄﾞが完了しました。受信機を再起動しています..."; }
        }

        public string UpdatingReceiverOptions {
            get { return "受信機ｵﾌﾟｼｮﾝを更新中です..."; }
        }

        public string UpdatingReceiverWarranty {
            get { return "受信機保証の更新中..."; }
        }

        public string UpdatingRadioConfiguration {
            get { return "無線機設定を更新中です..."; }
        }

        public string UpdatingRadioConfigCompleted {
            get { return "無線機設定の更新が完了しました。"; }
        }

        public string UpdatingOptionCompleted {
            get { return "受信機ｵﾌﾟｼｮﾝの更新が完了しました。"; }
        }

        public string RetrievingSysInfoCompleted {
            get { return "受信機ｼｽﾃﾑ情報の検索が完了しました。"; }
        }

        public string UploadingFirmware {
            get { return "ﾌｧｰﾑｳｪｱをｱｯﾌﾟﾛｰﾄﾞ中です..."; }
        }

        public string UploadingFirmwareCopyingData {
            // UploadingFirmwareCopyingData and the three strings after it each repeat the upload
            // phrase, then an ASCII hyphen with spaces, then the phase. The prefix is typed into
            // each literal rather than built from UploadingFirmware, so rewording it means editing
            // every one.
            get { return "ﾌｧｰﾑｳｪｱをｱｯﾌﾟﾛｰﾄﾞ中 - ﾃﾞｰﾀをｺﾋﾟｰしています..."; }
        }

        public string UploadingFirmwareErasingData {
            get { return "ﾌｧｰﾑｳｪｱをｱｯﾌﾟﾛｰﾄﾞ中 - ﾃﾞｰﾀを消去しています..."; }
        }

        public string UploadingFirmwareFormattingData {
            get { return "ﾌｧｰﾑｳｪｱのｱｯﾌﾟﾛｰﾄﾞ中 - ﾃﾞｰﾀをﾌｫｰﾏｯﾄ中です..."; }
        }

        public string UploadingFirmwareFailed {
            get { return "ﾌｧｰﾑｳｪｱをｱｯﾌﾟﾛｰﾄﾞ中 - ﾌｧｰﾑｳｪｱをｱｯﾌﾟﾛｰﾄﾞできませんでした。"; }
        }

        public string SwitchingBaudRate {
            get { return "ﾎﾞｰﾚｰﾄを切り替え中です..."; }
        }

        public string RetrievingRadioConfiguration {
            get { return "無線機の設定情報を読み出しています..."; }
        }

        public string RetrievingRadioConfigurationCompleted {
            get { return "無線機設定情報が読み出されました。"; }
        }

        public string RadioFirmwareAutoSynchronizationInProgress {
            get { return "無線機ﾌｧｰﾑｳｪｱの自動同期中です..."; }
        }

        public string RadioFirmwareAutoSynchronizationCompleted {
            get { return "無線機ﾌｧｰﾑｳｪｱの自動同期が完了しました"; }
        }

        public string PleaseUpdateOS {
            get { return "BrimetoｳｪﾌﾞｻｲﾄからOS更新をﾀﾞｳﾝﾛｰﾄﾞしてください。"; }
        }

        public string MicrosoftDepricateSHA1InFavorOfSHA2 {
            get { return "Microsoftは、SHA1ｱﾙｺﾞﾘｽﾞﾑを使用したSSLｻｰﾊﾞ証明書とｺｰﾄﾞｻｲﾆﾝｸﾞ証明書の受け入れを不可とし、SHA2への変更を推奨する認証局（CA）指針を発表しました。"; }
        }

        public string UnfortunatelyDeviceOnlySupportsSHA1 {
            // UnfortunatelyDeviceOnlySupportsSHA1 takes one device label as {0}. It shares no text
            // through code with the other security notices, which are separate literals.
            get { return "申し訳ありませんが、{0}上のオペレーティングシステムは、SHA-1セキュリティアルゴリズムのみをサポートしています。そのため、これらのデバイスによる当社サーバとの通信については、セキュアな方法を提供することができません。"; }
        }

        public string BrimetoTakesSecurityOfCommunicationsSeriously {
            // The string takes one device label as {0} in its second sentence. The fixed text
            // names applications and a browser as literal words, not through placeholders.
            get { return "Brimetoは、お客様の通信やデータのセキュリティを真摯に受け止めています。2016年7月7日以降、{0}上でのAccessSyncやEquipment Managerの使用をサポートすることはできません。同日以降は、セキュア接続を介して提供されるページもInternet Explorerに表示されなくなります。"; }
        }

        public string WarningSSLSecurityCertificatesWillExpire {
            get { return "ご注意: SSLセキュリティ証明書は2016年7月7日に失効します。"; }
        }

        public string YourDeviceCurrentlyHasOperatingSystemVersionInstalled {
            // YourDeviceCurrentlyHasOperatingSystemVersionInstalled needs two arguments, device
            // label then version. Given "X" and "6.5", it reads
            // "お使いのXに現在インストールされたオペレーティングシステムはバージョン6.5です。".
            get { return "お使いの{0}に現在インストールされたオペレーティングシステムはバージョン{1}です。"; }
        }

        public string WeRecommendYouUpdateYouDeviceOperatingSystem {
            // WeRecommendYouUpdateYouDeviceOperatingSystem also needs device label then version,
            // in the same order as the string above. One argument pair can therefore fill both,
            // provided the caller means the same values.
            get { return "お使いの{0}のオペレーティングシステムをバージョン{1}以降に更新することをお勧めします。"; }
        }

        public string VersionAddsSupportForSHA2 {
            // VersionAddsSupportForSHA2 takes the version as its single argument at the very start
            // of the sentence.
            get { return "バージョン{0}は、SHA-2/SHA-256アルゴリズムを使用してサインされたSSL証明書のサポートを追加します。"; }
        }

        public string IndustryOlderVersionSHA1Insecure {
            get { return "業界旧バージョン（SHA-1）は、セキュアでないことが分かっており、地理空間関係デバイスとの接続サポートは2016年7月7日に終了します。"; }
        }

        public string ApplicationsWillStopWorking {
            get { return "AccessSyncやEquipment Managerといったアプリケーションを使用したり、Internet Explorerを介してセキュアなウェブサイトにアクセスすると、オペレーティングシステムが更新済みでない場合、動作しなくなります。"; }
        }

        public string ToAvoidIssuesUpdateASAP {
            get { return "お使いのデバイスとの接続性問題を避けるため、この更新をなるべく早期に適用するようお勧めします。"; }
        }

        public string ClickMoreInformationForInstructionsOnInstallNewerOS {
            get { return "オペレーティングシステムの新しいバージョンのインストール方法を参照するには、「詳細情報」をクリックします。"; }
        }

        public string IAgree {
            get { return "同意する"; }
        }

        public string ThisVersionIsNotSupportedOn32BitWindows {
            // ThisVersionIsNotSupportedOn32BitWindows takes the product name as {0}. The word size
            // is part of the literal text.
            get { return "{0}のこのバージョンは32ビットWindowsオペレーティングシステム未対応です。"; }
        }

        public string TechnicalAssuranceExpiry {
            get { return "技術的保証期限"; }
        }

        public string AccidentalDamageExpiry {
            get { return "偶発損傷期限"; }
        }

        public string UnableToSetHardwareWarrantyDate {
            get { return "ハードウェア保証期日を設定できません"; }
        }

        public string UnableToSetNextServiceDate {
            get { return "次のサービス日を設定できません"; }
        }

        public string UnableToUpdateFirmware {
            get { return "ファームウェアを更新できません"; }
        }

        public string BatteryStatusOk {
            get { return "バッテリステータスOK"; }
        }

        public string BatteryLevel {
            get { return "バッテリ残量"; }
        }

        public string NextServiceDate {
            get { return "次のサービス日"; }
        }

        public string BatteryLevelTooLowToInstallFirmware {
            get { return "バッテリ残量が低すぎます。ファームウェアをインストールできません。バッテリを交換してからやり直してください。"; }
        }

        public string ConfiguringThisReceiverRequiresTwoIterations {
            // The count in ConfiguringThisReceiverRequiresTwoIterations is a full-width digit
            // inside the literal, not a placeholder. The prompt ends in a full-width question mark
            // after a blank line.
            get { return "この受信機の設定は２回反復する必要があります。ファームウェアがアップグレードされた後、もう一度インストールを選択する必要があります。\r\n\r\n続けますか？"; }
        }

        public string UnsupportedInstrument {
            get { return "非対応機器"; }
        }

        public string NoInstrumentDetected {
            get { return "機器が検出されませんでした"; }
        }

        public string UnableToApplyOptionKeyToSXSeriesInstrument {
            get { return "SXシリーズ機器にオプションキーを適用できません。"; }
        }

        public string ErrorCheckingOptions {
            get { return "オプションのチェック中のエラー"; }
        }

        public string CancelIsNotPermittedAtThisTime {
            get { return "今はキャンセルできません"; }
        }

        public string TheInstrumentIsCurrentlyBusy {
            get { return "機器は現在使用中です"; }
        }

        public string BrimetoScanningTotalStation {
            get { return "Brimetoスキャニングトータルステーション"; }
        }

        public string TotalStation {
            get { return "トータル ステーション"; }
        }

        public string ConnectDevice {
            get { return "デバイスの接続"; }
        }

        public string IMCurrentlySupportsUpdateOfOptionsOfFollowingDevices {
            get { return "インストールマネージャは、現在下記のデバイスへのオプションの更新に対応しています:"; }
        }

        public string IMCurrentlySupportsFullUpdateOfFollowingDevices {
            get { return "Installation Managerは現在、下記のデバイスのファームウェアの更新とオプションに対応しています:"; }
        }

        public string IMCurrentlySupportsFirmwareUpdateOfFollowingDevices {
            get { return "Installation Managerは現在下記のデバイスのファームウェアの更新に対応しています:"; }
        }

        public string ToDownloadDeviceFirmwareForLaterUse {
            get { return "ノート: ファームウェアをダウンロードして後で使用するには、右上のダウンロードボタンをクリックしてください。"; }
        }

        public string ConnectingToSXSeriesInstrument {
            get { return "SXシリーズ機器に接続しています..."; }
        }

        public string InstrumentName {
            get { return "機器名"; }
        }

        /// <summary>
        /// Next Service Date
        /// </summary>
        public string UpdatingNextSeriveDate {
            get { return "次のサービス日を更新しています..."; }
        }

        public string UpdatingHardwareWarrantyDate {
            get { return "ハードウェア保証期日を更新しています..."; }
        }

        public string UpdatingInstrumentOptions {
            get { return "機器オプションを更新しています..."; }
        }

        public string SearchingForInstrument {
            get { return "機器を検索しています..."; }
        }

        public string ConnectedToInstrument {
            get { return "機器に接続しました"; }
        }

        public string Started {
            get { return "開始しました"; }
        }

        public string Canceling {
            get { return "キャンセルしています..."; }
        }

        public string UpdatingFirmware {
            get { return "ファームウェアを更新しています..."; }
        }

        public string UpdatingFirmwareStep {
            // UpdatingFirmwareStep writes {1} before {0} in the text. String.Format fills
            // placeholders by index, not by position, so argument 0 still goes where {0} stands.
            // Given 3 and 5, it reads "手順5中3", the step count coming from the second argument.
            get { return "ファームウェアを更新しています - 手順{1}中{0}..."; }
        }

        public string InternalRadio {
            get { return "内蔵無線機"; }
        }

        public string NetworkID {
            get { return "ネットワークID"; }
        }

        public string OpticalAndScanning {
            get { return "光学・スキャナ"; }
        }

        public string CheckingForUpdatedDeviceDrivers {
            get { return "アップデートされたデバイスドライバをチェック中..."; }
        }

        public string MadeInChina {
            get { return "中国製"; }
        }

        public string LicenseAgreement {
            get { return "ライセンス契約"; }
        }

        public string PleaseReviewLicenseTermsBeforeInstalling {
            get { return "インストール前にライセンス条件をお読みください"; }
        }

        public string IAcceptTermsOfLicenseAgreement {
            get { return "ライセンス契約の条件に同意します"; }
        }

        public string Certificates {
            get { return "証明書"; }
        }

        public string InstallingFirmware {
            get { return "ファームウェアをインストール中..."; }
        }

        public string UnableToApplyOptionKeyToInstrument {
            get { return "機器にオプションキーを適用できませんでした"; }
        }

        public string UnableToSetVariableOnInstrument {
            get { return "機器に変数を設定できませんした"; }
        }

        public string InstrumentCommunicationsDriverNotInstalled {
            get { return "機器通信ドライバがインストールされていません"; }
        }

        public string Disconnecting {
            get { return "切断中"; }
        }

        public string InstallingOptions {
            get { return "オプションのインストール..."; }
        }

        public string CheckingOptions {
            get { return "オプションの確認中..."; }
        }

        public string SelectFolderToDownloadCertificateFilesTo {
            get { return "証明書をダウンロードするフォルダを選択します"; }
        }

        public string InvalidTermedLicenseCannotBeAppliedToTheDevice {
            get { return "無効な期間のライセンスはデバイスに適用できません。"; }
        }

        public string ProblemSettingInstallDate {
            get { return "インストール日時の設定中に問題が発生しました。"; }
        }

        public string ConnectingToInstrument {
            get { return "機器に接続中..."; }
        }

        public string ConfigurationState {
            get { return "設定状態"; }
        }

        public string HorizontalAngularAccuracy {
            get { return "水平角度精度"; }
        }

        public string VerticalAngularAccuracy {
            get { return "鉛直角度精度"; }
        }

        public string UnableToGenerateCertificateNoConfigurationApplied {
            // UnableToGenerateCertificateNoConfigurationApplied and the certificate messages after
            // it take a serial number as {0}. A serial with leading zeros keeps them only if
            // passed as a string, not as an integer.
            get { return "デバイスに設定が適用されていないため、シリアル番号{0}の証明書を生成できませんでした。"; }
        }

        public string SerialNumberIsLicensedForADifferentConfiguration {
            // SerialNumberIsLicensedForADifferentConfiguration takes the serial number as {0}. It
            // ends with a question after a blank line, so the caller offers a choice.
            get { return "シリアル番号{0}は、すでにデバイスに適用されているものとは異なる設定でライセンスされています。\r\n\r\n続行して、すでに機器に適用されている設定の証明書を生成しますか?"; }
        }

        public string CheckingForConfigurationCertificate {
            get { return "設定証明書の確認中..."; }
        }

        public string CheckingForServiceCertificate {
            get { return "サービス証明書の確認中..."; }
        }

        public string ErrorDownloadingConfigurationCertificate {
            get { return "シリアル番号{0}の設定証明書のダウンロード中にエラーが発生しました"; }
        }

        public string ErrorDownloadingServiceCertificate {
            get { return "シリアル番号{0}のサービス証明書のダウンロード中にエラーが発生しました"; }
        }

        public string NoCertificatesAreAvailableForSerialNumber {
            // NoCertificatesAreAvailableForSerialNumber ends without a full stop, unlike most
            // messages above. Its single {0} is the serial number.
            get { return "シリアル番号{0}で利用できる証明書が見つかりませんでした"; }
        }

        public string Configured {
            get { return "設定済み"; }
        }

        public string NotConfigured {
            get { return "未設定"; }
        }

        public string SoftkeyUninstall {
            // SoftkeyUninstall keeps its getter on one line with no space before the closing
            // brace, which is only layout. ThereIsAlreadyADemoVersionInstalled quotes this same
            // caption as separate literal text.
            get { return "アンインストール";}
        }

        public string FirmwareTooOldToSupportSubscriptionLicenses {
            // FirmwareTooOldToSupportSubscriptionLicenses takes the minimum firmware version as
            // its one argument, placed before the words for version and "or later".
            get { return "ファームウェアが古くなっており、利用契約ライセンスに対応していません。バージョン{0}以降のファームウェアが必要です。";}
        }

        public string ANewerFirmwareVersionIsRequiredToBeInstalled {
            // ANewerFirmwareVersionIsRequiredToBeInstalled contains three \r\n pairs in a row
            // before its last paragraph. That leaves two blank lines there, where the other
            // paragraphs have one.
            get { return "新しいファームウェアバージョンをインストールする必要があります。\r\n\r\n新しいバージョンを選択し、インストールしてください。プログラムされたダウングレード制限よりも前のバージョンをインストールしようとすると、受信機は監視モードになります。\r\n\r\n\r\n保証の期限が切れ、それ以降のバージョンのインストールを選択できない場合は、Brimeto認定販売店にお問い合わせください。";}
        }

        public string ANewerFirmwareVersionIsRequiredToBeInstalledOnTheDevice {
            // ANewerFirmwareVersionIsRequiredToBeInstalledOnTheDevice takes the device name as {0}
            // at the start of the sentence. It carries only the first sentence of the longer
            // message above.
            get { return "{0}に新しいファームウェアバージョンをインストールする必要があります。";}
        }

        public string EM130RadioModule {
            get { return "EM130無線モジュール";}
        }

        public string ResettingReceiverToFactoryDefault {
            // The one-minute duration in ResettingReceiverToFactoryDefault is part of the literal,
            // with ASCII spaces around the digit. There is no placeholder, so no argument changes
            // it.
            get { return "受信機を工場出荷時設定にリセットしています。この処理が完了するまでに最大 1 分かかる場合があります。お待ちください..."; }
        }

        public string ApplyingRadioConfiguration {
            get { return "無線の設定を適用しています..."; }
        }

        public string UnableToApplyRadioConfigurationToDevice {
            get { return "デバイスに無線機設定を適用できません";}
        }

        public string UnableToReadInformationFromInstrument {
            get { return "機器から情報を読み取れません"; }
        }

        public string DisconnectedFromInstrument {
            get { return "機器から切断されています"; }
        }

        public string RetrievingSystemInformationFromInstrument {
            get { return "機器からシステム情報を取得しています..."; }
        }

        public string ConnectingToDevice {
            get { return "デバイスに接続しています..."; }
        }

        public string UpdateDeviceFirmwareWarningMessage {
            get { return "ファームウェアを更新しようとしています。更新中は、機器の電源を切ったり、コンセントからプラグを抜いたりしないでください。\r\n\r\n続けてもよろしいですか？";}
        }

        public string RetrievingDeviceInformation {
            get { return "デバイス情報を取得しています..."; }
        }

        public string FailedToSetTheDefaultSettings {
            get { return "元のプロファイルで初期値の設定に失敗しました。"; }
        }

        public string ValidatingDeviceFirmware {
            get { return "デバイスファームウェアを検証中です..."; }
        }

        public string Radio {
            get { return "無線機"; }
        }

        public string Accessories {
            get { return "アクセサリ"; }
        }

        public string RTXStatus {
            get { return "RTXステータス"; }
        }

        public string RTXActive {
            // RTXActive and RTXExpired are short status words beside the RTXStatus label.
            // RTXExpired repeats Expired's text as an independent literal.
            get { return "使用中"; }
        }

        public string RTXExpired {
            get { return "期限切れ"; }
        }

        public string LicenseExpiryDate {
            // LicenseExpiryDate is the last property, a plain label with no placeholder. A new
            // string is added as another get-only property with its own literal, like every member
            // above.
            get { return "ライセンス有効期限日"; }
        }

    }
}
