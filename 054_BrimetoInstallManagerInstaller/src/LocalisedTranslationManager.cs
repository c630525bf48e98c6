/*
 * Supplies the Simplified Chinese text of an installer's user interface: button captions, progress
 * and status lines, error and warning dialogs, device property labels, two font sizes, and the
 * names of the translation's language and culture. Every member is a read-only instance property
 * whose getter returns a constant literal. The class therefore holds no state, needs no setup, and
 * can be read in any order and any number of times. Many strings are composite format templates
 * with numbered placeholders such as {0} and {1}. Others carry a literal $(ProductFullName) token,
 * which nothing in this class replaces.
 */
using System;

namespace Brimeto.InstallManager.Installer
{
    /// <summary>
    /// The class declares no fields and no explicit constructor, so two instances always return
    /// identical values from every getter. Because it is internal, only code in the same assembly
    /// can create or read it.
    /// </summary>
    internal class LocalisedTranslationManager
    {

        /// <summary>
        /// Yes, No and the Softkey-prefixed captions below contain no placeholders, so they can be
        /// shown directly without going through string.Format.
        /// </summary>
        public string Yes { get { return "是"; } }
		public string No { get { return "否"; } }
		/// <summary>
		/// Each Softkey caption is its own literal. Some longer messages quote the same words in
		/// their text, and editing a caption here does not change those quoted copies.
		/// </summary>
		public string SoftkeyCancel { get { return "取消"; } }
		public string SoftkeyClose { get { return "关闭"; } }
		public string SoftkeyFinish { get { return "结束"; } }
		public string SoftkeyOk { get { return "确定"; } }
		/// <summary>
		/// Error is a bare title word, while UnknownError is a complete phrase. They are
		/// independent literals, and neither is built from the other.
		/// </summary>
		public string Error { get { return "错误"; } }
		public string UnknownError { get { return "未知错误"; } }
		public string Offline { get { return "离线"; } }
		/// <summary>
		/// The f suffix makes these float literals; without it, 11.0 would be a double and the
		/// getter would not compile against a float return type. BigButtonFontSize, at 14.0, is
		/// three above the 11.0 minimum.
		/// </summary>
		public float MinimumFontSize { get { return 11.0f; } }
		public float BigButtonFontSize { get { return 14.0f; } }
		/// <summary>
		/// Unlike the captions, these two getters return English text. TranslatedLanguage adds the
		/// script variant in parentheses, while TranslatedLanguageEnglishName returns only the
		/// language.
		/// </summary>
		public string TranslatedLanguage { get { return "Chinese (Simplified)"; } }
		public string TranslatedLanguageEnglishName { get { return "Chinese"; } }

		/// <summary>
		/// zh-CHS is the older .NET neutral culture name for Simplified Chinese; newer .NET code
		/// uses zh-Hans. It is returned as a plain string, so turning it into a CultureInfo happens
		/// outside this class.
		/// </summary>
		public string TranslatedCulture { get { return "zh-CHS"; } }

		
		/// <summary>
		/// Two indexes appear here, and {0} appears twice, once directly before the .log extension.
		/// One argument therefore names both the application and its log file. {1} is appended
		/// straight after the error phrase. Calling string.Format with fewer than two arguments
		/// throws FormatException. Example: arguments "App" and " (5)" give "App 遇到错误 (5)。请把
		/// App.log 文件…".
		/// </summary>
		public string AppHasEncounteredAnError { get {return "{0} 遇到错误{1}。请把 {0}.log 文件和产生错误的描述用电邮发给Brimeto代表。";} }
		public string ApplicationsWillBeUninstalled { get {return "继续安装软件之前将会卸载以下应用软件";} }
		/// <summary>
		/// Example: string.Format(BatteryPercent, 85) yields 电池85%. string.Format treats the
		/// percent sign as ordinary text, so it needs no escaping. A literal brace added to any
		/// template in this class would have to be doubled as {{ or }}.
		/// </summary>
		public string BatteryPercent { get {return "电池{0}%";} }
		public string Browse { get {return "浏览...";} }
		public string Completed { get {return "完成。";} }
		public string ComputerRestartRequired { get {return "需要重启计算机";} }
		public string ConnectedToNonSupportedDevice { get {return "连接了不支持的设备。";} }
		public string ConvertingFiles { get {return "转换文件...";} }
		public string CopyingDataFilesFromDevice { get {return "从设备复制数据文件...";} }
		public string CopyingDataFilesToDevice { get {return "复制数据文件到设备...";} }
		public string CopyingToDevice { get {return "复制到设备...";} }
		public string CreateCustomDataFolder { get {return "创建自定义数据文件夹";} }
		public string CreateFolder { get {return "创建文件夹";} }
		/// <summary>
		/// The doubled \r\n puts a blank line between the two paragraphs. The tab and item names
		/// inside use full-width Chinese quotation marks, so the C# literal needs no escaped quote
		/// characters.
		/// </summary>
		public string CustomDataFolderInformation { get {return "创建一个包含自定义数据文件的文件夹，以作为软件安装、升级的一部分或在需要时，传送到控制器。\r\n\r\n用“安装升级”选项卡中“要上传的自定义数据文件夹”项对是否传送文件和从哪个文件夹传送文件进行管理。";} }
		public string DeletingDataFilesOnDevice { get {return "删除设备上的数据文件...";} }
		/// <summary>
		/// {0} appears twice and {1} once. With arguments "P" and "2.0", the first sentence reads
		/// 不可安装P版本2.0。 and the later mention reuses P. The quoted “更多信息” is separate text from the
		/// MoreInformation property, so renaming that button leaves this message unchanged.
		/// </summary>
		public string DowngradeInstructions { get {return "不可安装{0}版本{1}。\r\n\r\n已经安装了一个较新版本的{0}，您必须卸载了它才能继续。\r\n\r\n点击“更多信息”查看关于如何安装该软件早期版本的详细信息。";} }
		/// <summary>
		/// This message takes one argument, used once. DowngradeInstructions needs two arguments,
		/// so the two templates cannot be swapped at a call site without changing the argument
		/// list.
		/// </summary>
		public string ANewerVersionIsAlreadyInstalled { get {return "已经安装了较新版本的{0}，并且必须与所有语言文件一起卸载，然后才能继续。";} }
        public string Domain { get { return "网域"; } }
		public string DoNotShowDialogAgain { get {return "不要再显示该对话框。";} }
		public string Download { get {return "下载";} }
		public string DownloadComplete { get {return "下载完成。";} }
		public string DownloadingInProgress { get {return "下载...";} }
		public string DownloadingJobConverters { get {return "下载任务转换器...";} }
		public string DoYouWantToContinue { get {return "想要继续吗?";} }
		/// <summary>
		/// $(ProductFullName) is not a string.Format placeholder. string.Format copies it into the
		/// output untouched and raises no FormatException for it. It therefore stays in the
		/// displayed text unless some other step substitutes it.
		/// </summary>
		public string EnsuringTAIMUpToDate { get {return "确定 $(ProductFullName) 是最新的。";} }
		/// <summary>
		/// Example: string.Format(ExistingVersion1, "3.1") gives 现有版本:3.1. ToInstall1 has the same
		/// single-placeholder shape after its own prefix.
		/// </summary>
		public string ExistingVersion1 { get {return "现有版本:{0}";} }
		public string FailedToContactUpdatesServer { get {return "连接更新服务器失败。";} }
		public string FailedToCopyLicenseToDevice { get {return "为设备复制许可失败。";} }
		/// <summary>
		/// {0} takes the destination to which the copy failed. The rest of the sentence, including
		/// the folder name, is fixed text.
		/// </summary>
		public string FailedToCopyBrimetoDataFilesCheckYourSettings { get {return "复制 Brimeto Data 文件到{0}失败。检查您的设置。";} }
		public string GettingLicenseFile { get {return "为设备获得许可文件...";} }
		public string GettingListOfAvailableProducts { get {return "正在获取可用产品列表...";} }
		public string GettingListOfAvailableVersions { get {return "正在获得可用版本的列表...";} }
		public string GettingListOfUpdates { get {return "正在获得更新列表...";} }
		public string GettingServerInformation { get {return "获得服务器信息...";} }
		public string InstallationAborted { get {return "安装已放弃。";} }
		public string InstallationComplete { get {return "安装完成。";} }
		public string Installing { get {return "安装...";} }
		/// <summary>
		/// Like EnsuringTAIMUpToDate, this string carries the $(ProductFullName) token and no
		/// numbered placeholder. Passing it to string.Format with extra arguments leaves it
		/// unchanged.
		/// </summary>
		public string InstallingProduct { get {return "安装 $(ProductFullName)...";} }
		public string InvalidSoftwareConfiguration { get {return "服务器为您的设备产生了一个无效软件配置文件，请联系Brimeto支持。";} }
		public string LicenseNotFoundContinueQuestion { get {return "未发现该设备的许可。如果您选择继续，将能把软件安装到设备上，但是它不能正确操作，直到您把有效许可加载到设备上才行。";} }
		public string LicenseUnavailable { get {return "没有许可";} }
		public string LogFile { get {return "日志文件";} }
		public string MoreInformation { get {return "更多信息";} }
		public string NoSoftwareConfiguration { get {return "服务器尚未为您的设备产生软件配置文件，请联系Brimeto支持。";} }
		public string NotConnected { get {return "未连接";} }
		public string NotInstalled { get {return "没安装。";} }
		public string NoUpdatesAvailable { get {return "此时无可用更新。";} }
		public string NoUpdatesAvailableYourDevice { get {return "无可用更新，设备已更新。";} }
		public string Online { get {return "在线";} }
		public string Open { get {return "打开...";} }
		public string OverwriteExistingFiles { get {return "覆盖现有文件";} }
		public string Password { get {return "密码";} }
		public string Product { get {return "产品";} }
		public string ProxyServerRequiresAuthentication { get {return "代理服务器需要验证";} }
		/// <summary>
		/// Five ReadyTo… prompts share one shape: a sentence containing $(ProductFullName), a
		/// single \r\n, then an instruction to choose items. The instruction therefore always
		/// starts on its own line.
		/// </summary>
		public string ReadyToDownloadFirmware { get {return "已经为下载$(ProductFullName)的固件准备就绪。\r\n选择要下载的固件：";} }
		public string ReadyToInstallSoftware { get {return "已准备好安装$(ProductFullName)软件\r\n选择要安装的应用软件：";} }
		public string ReadyToInstallFirmware { get {return "已准备好安装$(ProductFullName)固件\r\n选择要安装的应用固件：";} }
		public string ReadyToInstallLicenses { get {return "安装$(ProductFullName)许可准备就绪。\r\n选择要安装的许可：";} }
		public string ReadyToInstallOptions { get {return "准备安装$(ProductFullName)选项。\r\n选择要安装的选项:";} }
		public string ReleaseNotes { get {return "发行说明";} }
		public string ResettingDevice { get {return "重置设备。";} }
		/// <summary>
		/// Two placeholders fill the two click instructions. For example, passing the texts of Yes
		/// and No gives …点击是立即重启，点击否以后重启。. Nothing here ties those arguments to any particular
		/// properties.
		/// </summary>
		public string RestartRequired { get {return "完成安装需重启计算机，点击{0}立即重启，点击{1}以后重启。";} }
		public string SelectAppsToInstall { get {return "选择待安装应用软件。";} }
		public string SelectFolderToDownloadInstallFilesTo { get {return "选择下载安装文件的目的地文件夹";} }
		/// <summary>
		/// SelectingProduct takes one argument inserted before 产品. SelectingVersion has no
		/// placeholder and ends in three dots instead.
		/// </summary>
		public string SelectingProduct { get {return "正在选择{0}产品";} }
		public string SelectingVersion { get {return "正在选择版本...";} }
		public string ServerIsCurrentlyDown { get {return "服务器正在维护，请稍后再试。";} }
		public string SoftkeyHelp { get {return "帮助";} }
		public string Controller { get {return "控制器";} }
		public string SourceLocation { get {return "源位置";} }
        public string Receiver { get { return "接收机"; } }
		public string NewFolder { get {return "新文件夹";} }
		public string ThereWasAProblemDownloading { get {return "下载更新时有错，请检查互联网连接。";} }
		public string ThereWasAProblemEstablishingTrustedConnection { get {return "无法建立与更新服务器的受信任连接。请检查设备上的日期和时间是否正确。";} }
		public string ThisDeviceNotRegistered { get {return "此设备尚未注册到某一机构，请联系Brimeto代表寻求帮助。";} }
		public string ToInstall1 { get {return "安装:{0}";} }
		public string UnableToDisplayHelp { get {return "不能显示帮助";} }
		public string UnableToFindOfflineInstallFiles { get {return "找不到这台设备的安装信息。确包为此设备创建了离线包？";} }
		public string UnableToRetrieveLicenseFile { get {return "不能为设备检索许可文件，请联系Brimeto代表寻求帮助。";} }
		public string Unavailable { get {return "不可用";} }
		public string UninstallApplications { get {return "卸载应用软件";} }
		public string UninstallInstructions { get {return "继续之前请确保关闭设备上的所有应用软件。在卸载过程中检查设备上的信息。";} }
		public string Uninstalling { get {return "正在卸载...";} }
		public string UpdateCanceled { get {return "更新已取消。";} }
		public string UpdateOfYourDeviceFailed { get {return "更新设备失败。";} }
		public string Username { get {return "用户名";} }
		/// <summary>
		/// {0} appears twice, so a single argument names both the program to close and the program
		/// being waited for.
		/// </summary>
		public string WaitingForBrimetoLauncherClose { get {return "您必须先关闭{0}才能继续进行此安装。等待{0}退出...";} }
		public string YourDeviceIsUpToDate { get {return "设备已更新，随时可用。";} }
		/// <summary>
		/// Example: string.Format(YourDeviceOSTooOldMinimumVersion1, "6.5") returns
		/// 设备的操作系统太旧，最低版本应为6.5。. The version is inserted exactly as passed.
		/// </summary>
		public string YourDeviceOSTooOldMinimumVersion1 { get {return "设备的操作系统太旧，最低版本应为{0}。";} }
		public string YourSoftwareInstalled { get {return "软件已成功安装，激活控制器需要获得有效许可。请联系Brimeto当地经销商。";} }
		public string Warning { get {return "警告";} }
		public string MenuAbout { get {return "关于";} }
		public string AboutProduct { get {return "关于 $(ProductFullName)";} }
		public string Version { get {return "版本";} }
		public string ComputerUniqueID { get {return "计算机惟一ID";} }
		public string SerialNumber { get {return "序列号";} }
		public string Computer { get {return "计算机";} }
		public string ThirdPartyWindowsComputer { get {return "Windows计算机";} }
		public string Install { get {return "安装";} }
		public string Register { get {return "注册";} }
		/// <summary>
		/// Both placeholders are followed directly by Mb. Formatting with 120 and 500 gives
		/// 设备上的可用磁盘空间是120Mb。建议的最小空间是500Mb。. Numbers are inserted as given, so any rounding must
		/// happen before the call.
		/// </summary>
		public string LowDeviceDiskSpaceMessage { get {return "设备上的可用磁盘空间是{0}Mb。建议的最小空间是{1}Mb。\r\n\r\n如果设备的剩余空间不够，一些组件可以无法安装，并且已有数据可能无法复制到设备上。\r\n\r\n您想继续吗?";} }
		/// <summary>
		/// This takes one placeholder, followed by a space and GB, unlike the Mb units in the
		/// device message above. Example: 20 gives 至少有 20 GB 的可用空间。.
		/// </summary>
		public string LowHostDiskSpaceWarning { get {return "可用磁盘空间降低。建议您安装时至少有 {0} GB 的可用空间。\r\n\r\n您想继续吗?";} }
		public string NoLanguageSelectedWarning { get {return "没选定语言。软件安装将不带帮助文件。\r\n\r\n您想继续吗?";} }
        /// <summary>
        /// The title takes one argument placed before 数据升级. The message takes two: {0} inside the
        /// first sentence, and {1} between the two sentences with no space added.
        /// </summary>
        public string IMDataUpgradeTitle { get { return "{0}数据升级"; } }
        public string IMDataUpgradeMessage { get { return "从这台电脑升级连接的控制器于{0}中断。{1}您想升级和重装先前下载的数据文件吗?"; } }		
		/// <summary>
		/// Both templates take a single file name through {0}. File1NotInFileSet puts it after a
		/// half-width colon, while FailedToDownloadFile1 puts it after a colon and a space.
		/// </summary>
		public string File1NotInFileSet { get {return "文件:{0}不在文件集中。";} }
		public string FailedToDownloadFile1 { get {return "未能下载文件: {0}。";} }
		public string UnableToSetRequestedVersion { get {return "不能为请求的版本获得更新。请联系您的 Brimeto 代表获取帮助。";} }
		public string Settings { get {return "设置";} }
		public string APreviousDemoVersionIsAlreadyInstalled { get {return "以前的{0}演示版本已经安装。建议在您继续之前卸载它。";} }
		public string UnableToCreateDemonstration { get {return "无法为{0}创建演示";} }
		public string CreateDemoLicenses { get {return "创建演示许可";} }
		public string NoDemonstrationsAvailableToClaimForThisDevice { get {return "声明此设备没有演示可用。";} }
		/// <summary>
		/// {0} appears three times. The single-quoted 卸载 and 确定 are plain text to both C# and
		/// string.Format. They are separate from SoftkeyUninstall and SoftkeyOk, so editing those
		/// captions does not update this message.
		/// </summary>
		public string ThereIsAlreadyADemoVersionInstalled { get {return "已经安装了{0}的演示版本。\r\n\r\n 您将要安装{0}的许可版本，因此建议您在继续之前卸载演示版本。\r\n\r\n 点击'卸载'先卸载软件的演示版本，或点击'确定'继续而不卸载。";} }
		/// <summary>
		/// This is the longer form of DowngradeInstructions and uses the same {0} and {1} slots.
		/// With arguments "P" and "2.0", its first sentence matches that message exactly. The later
		/// paragraphs add the automatic-uninstall instruction and a data warning.
		/// </summary>
		public string DowngradeInstructionsWithAutomaticUninstall { get {return "不可安装{0}版本{1}。\r\n\r\n 已经安装了一个较新版本的{0}，您必须卸载了它才能继续。\r\n\r\n 点击“卸载”以自动卸载当前版本的软件。\r\n\r\n 警告：Brimeto Data 文件夹中的数据不会降级，因此可能与要安装的版本不兼容。";} }
		public string CreateDemo { get {return "创建演示";} }
		public string ThisDeviceIsNotLicensedForProduct { get {return "此设备未获得{0}的许可。";} }
		public string IfYouExpectThisDeviceToAlreadyBeLicensedForProductContactBrimetoDistributor { get {return "如果您认为此设备已获得{0}许可，请联系您的 经销商。";} }
		public string IfYouWantToInstallADemonstrationVersionOfProduct { get {return "如果您想安装{0}的演示版本，请使用您的 Brimeto ID 在下面的登录按钮登录。如果您没有 Brimeto ID，您可以从登录屏幕创建一个。";} }
		/// <summary>
		/// {0} appears twice, so one product name fills both the licence clause and the install
		/// clause.
		/// </summary>
		public string OnceYouAreSignedInYouCanCreateADemoLicense { get {return "一旦您登录后，您可以创建{0}演示许可，然后安装{0}软件。";} }
		/// <summary>
		/// The minimum supported release is written into the literal rather than passed in. A
		/// change to that requirement means editing this string, and the same applies to
		/// ToAssignUnassignedLicensesNeedLaterTAVersion.
		/// </summary>
		public string DemoLicenseOnlySupportsTA201810OrLater { get {return "此演示许可仅支持Brimeto Access 2018.10或更高版本的安装。";} }
		/// <summary>
		/// The day count and observation limit are fixed figures inside the text, not placeholders.
		/// Changing those terms means editing this literal.
		/// </summary>
		public string DemoLicensesAreFullyFunctional { get {return "演示许可功能齐全，允许在前30天连接到 GNSS 接收器和全站仪。30天后，您只能连接 GNSS 模拟器和手动仪器。您可以仅将30个观察值存储到任务中，但是只能打开和查看在其他位置创建的较大任务。";} }
		public string CreateLicense { get {return "创建许可";} }
		public string EnableApplication { get {return "启用";} }
		public string EnableInstall { get {return "启用安装";} }
        public string GettingListOfAdditionalApplications { get { return "正在获取附加应用软件列表..."; } }
        /// <summary>
        /// OneDayRemaining is a fixed string for a count of one. NDaysRemaining and NDays take the
        /// count through {0}. For example, 12 gives 还剩12天 and 12天 respectively.
        /// </summary>
        public string OneDayRemaining { get { return "还剩1天"; } }
        public string NDaysRemaining { get { return "还剩{0}天"; } }
        public string NDays { get { return "{0}天"; } }
        public string Expired { get { return "已过期"; } }
        public string CreatingLicenses { get { return "为附加应用软件创建许可..."; } }
        public string SelectAdditionalApplications { get { return "选择附加应用软件为此创建许可:"; } }
        public string SelectApplicationsToEnableForInstalling { get { return "选择要安装的应用程序："; } }
        public string UnableToCreateLicense { get { return "无法为附加应用软件创建许可。请联系Brimeto支持。"; } }
        public string Trials { get { return "试用"; } }
        public string Partners { get { return "合作伙伴"; } }
        public string SupportingApplications { get { return "支持应用软件"; } }
        public string DeviceNotLicensedForUpdates { get { return "此设备好像不具有任何软件更新许可。请联系Brimeto支持。"; } }
        /// <summary>
        /// The quoted ‘全部显示’ is typed into this literal and matches the text of ShowAll. Changing
        /// ShowAll does not change this hint.
        /// </summary>
        public string DeviceNotLicensedShowAllProducts { get { return "此设备没有对任何产品授予许可。点击‘全部显示’，查看所有产品。"; } }
        public string RequiresExtendedWarranty { get { return "需要延长担保"; } }
        public string CreateAnAccount { get { return "创建账户"; } }
        public string UsernameEmail { get { return "电子邮件"; } }
        public string ForgotPassword { get { return "忘记了密码？"; } }
        public string SoftkeySignIn { get { return "登录"; } }
        public string BrimetoCentralAuthenticationService { get { return "Brimeto中央认证服务"; } }
        /// <summary>
        /// {0} appears twice, so one argument names the program in both the closing sentence and
        /// the restart instruction after the blank line.
        /// </summary>
        public string TAIMWillCloseToCompleteLicensing { get { return "{0}即将完成许可过程。\r\n\r\n此后请重启{0}。"; } }
        public string UserValidationFailed { get { return "用户验证失败。请检查输入的凭证，或创建一个账户。"; } }
        public string PleaseEnterEmailAndPassword { get { return "请输入邮件地址和密码。"; } }
        public string LoginScreenInformation { get { return "如要下载软件，请在下面输入您的登录细节。"; } }
        public string EnterYourLoginDetails { get { return "在下面输入您的登录细节。"; } }
        public string LicenseCreated { get { return "许可已创建"; } }
        public string LicenseCreationSucceeded { get { return "已经创建了许可，现在可以安装应用软件了。"; } }
        public string BrimetoPrivacyStatement { get { return "Brimeto 的隐私声明"; } }
        public string UnableToGetSerialNumberForDevice { get { return "无法得到此设备的序列号。请重启设备，然后再试，或者联系Brimeto支持。"; } }
        public string LicenseAssignedSuccessfully { get { return "许可已经分配到此设备，现在可以安装。"; } }
        public string LicenseAssigned { get { return "已分配许可"; } }
        public string AssignLicense { get { return "分配许可"; } }
        public string UnassignedLicenses { get { return "未分配的许可"; } }
        public string AssigningLicenses { get { return "正在把许可分配到连接的设备..."; } }
        public string LoginToListUnassignedLicenses { get { return "登录得到未分配许可的列表"; } }
        public string SelectUnassignedLicense { get { return "选择未分配的许可应用到连接的设备"; } }
        public string UnassignedLicensesNotSupported { get { return "此版本不支持未分配的许可。"; } }
        public string ToAssignUnassignedLicensesNeedLaterTAVersion { get { return "如果要分配还未分配的许可，您需要安装 Brimeto Access 版本 2013.40 或更高版本。"; } }
        public string CheckingLicensingComponent { get { return "正在检查许可组件..."; } }
        public string NoUnassignedLicensesAvailable { get { return "没有未分配许可能够应用于已连接的设备"; } }
        public string HASPDevice { get { return "HASP设备"; } }
        /// <summary>
        /// Both templates take the kind of device through {0}. For example, formatting
        /// NoDevicesDetected with the text of Receiver gives 没检测到接收机。.
        /// </summary>
        public string NoDevicesDetected { get { return "没检测到{0}。"; } }
        public string MoreThanOneDeviceDetected { get { return "检测到不止一个{0}。请确定只连接了一个。"; } }
        public string Connect { get { return "连接"; } }
        public string CheckingForNewLicenses { get { return "正在检查新许可..."; } }
        public string ProcessingNewLicenses { get { return "正在处理新许可..."; } }
        public string ApplyingNewLicenses { get { return "正在应用新许可..."; } }
        public string UnableToUpdateDevice { get { return "Unable to update {0}."; } }
        public string DeviceIsNoLongerAttached { get { return "{0}不再连接"; } }
        public string ConnectingToHASPDevices { get { return "正在连接HASP设备..."; } }
        public string LanguageAndHelpFiles { get { return "语言和帮助文件"; } }
        public string BrimetoReceiver { get { return "Brimeto接收机"; } }
        /// <summary>
        /// {0} and {1} sit side by side with no separator. Arguments "A" and "B" give 不支持AB。, so
        /// any space between the two parts must come from the arguments themselves.
        /// </summary>
        public string DeviceModelIsNotSupported { get { return "不支持{0}{1}。"; } }
        public string FailedToInstallCabFile { get { return "安装cab文件失败"; } }
        public string FailedToCopyFileToDevice { get { return "把文件复制到设备失败"; } }
        public string NotEnoughSpaceToInstallOnDevice { get { return "在设备上没有足够的空间进行安装"; } }
        public string InstallingReceiverFirmware { get { return "正在安装接收机固件..."; } }
        public string ApplyingReceiverRadioConfiguration { get { return "正在应用接收机电台配置..."; } }
        /// <summary>
        /// The texts differ in scope from the names. TransmitFrequencies reads as
        /// transmit-and-receive frequencies, while ReceiveFrequencies reads as receive-only
        /// frequencies.
        /// </summary>
        public string TransmitFrequencies { get { return "发射和接收频率"; } }
        public string ReceiveFrequencies { get { return "仅接收频率"; } }
        public string UnableToApplyOptionKeyToReceiver { get { return "不能把选项键应用到接收机。"; } }
        public string UnableToUploadFirmwareToReceiver { get { return "不能把固件上传到接收机。"; } }
        public string UnableToApplyRadioConfigurationToReceiver { get { return "不能把电台配置应用到接收机。"; } }
        public string UnableToResetReceiverToFactoryDefault { get { return "无法将接收机重置为出厂默认设置。"; } }
        public string ForceReinstallOfUpToDateComponent { get { return "组件{0}已经更新或安装了更新版本。\r\n\r\n您确定想要强制安装该版本吗?"; } }
        public string ChangingDeviceType { get { return "正在改变设备类型..."; } }
        public string ContactResellerToPurchaseAdditionalOptions { get { return "请联系您的授权经销商为您的设备购买附加选项。"; } }
        public string UnableToGetValidLicenseFileForDevice { get { return "得不到设备的有效许可文件。"; } }
        public string UnableToGetValidLicenseFileForDeviceContactBrimetoDealer { get { return "得不到设备的有效许可文件。请联系您的Brimeto经销商购买新的许可。"; } }
        /// <summary>
        /// Both prompts take a device noun through {0}. They differ only in the added USB cable
        /// wording, and both end in three dots.
        /// </summary>
        public string EnsureASingleDeviceIsConnectedAndSelectConnect { get { return "确定已连接单个支持的{0}，然后选择连接..."; } }
        public string EnsureASingleDeviceIsConnectedUsingDeliveredUSBCableAndSelectConnect { get { return "确保通过提供的USB通讯电缆连接单一支持的{0}，然后选择连接..."; } }
        public string ConnectReceiver { get { return "连接接收机"; } }
        public string ConnectingToReceiver { get { return "连接接收机..."; } }
        /// <summary>
        /// These three firmware warnings end in a question after a doubled \r\n, so the question
        /// stands as its own paragraph. UpdateSXSeriesFirmwareWarningMessage also includes a fixed
        /// duration in its text.
        /// </summary>
        public string UpdateReceiverFirmwareWarningMessage {get { return "您将要更新接收机固件。\r\n\r\n把接收机连接到外部电源，确保更新开始前， 所有记录文件已经下载并且任何自定义配置已经保存。\r\n\r\n您要继续吗?"; } }
        public string UpdateSXSeriesFirmwareWarningMessage { get { return "您将要更新固件。更新时请勿关闭或拔下仪器电源。\r\n\r\n此更新过程可能需要长达20分钟。\r\n\r\n您是否要继续？"; } }
        public string UpdateOrionSeriesFirmwareWarningMessage { get { return "您将要更新固件。更新时请勿关闭或拔下仪器电源。\r\n\r\n您是否要继续？"; } }
        public string FailedToDownloadDataFilesFromDevice { get { return "未能从设备下载数据文件。"; } }
        public string AboutToActivateWarrantiesWarning { get { return "您即将为该设备激活所有保修。\r\n\r\n您确定要继续吗?"; } }
        public string ProblemCheckingLicensesAndWarranties { get { return "检查许可和保修有问题。请联系Brimeto支持。"; } }
        public string ProblemActivatingLicensesAndWarranties { get { return "激活许可和保修有问题。请几分钟后再试，如果问题仍然存在请联系Brimeto支持。"; } }
        public string ActivatingLicensesAndWarranties { get { return "激活许可和保修……"; } }
        public string IMCurrentlySupportsFullUpdateOfFollowingReceiverTypes {get { return "Installation Manager当前支持以下接收机类型的接收机固件、选项和电台设置的更新："; } }
        public string IMCurrentlySupportsFirmwareUpdateOfFollowingReceiverTypes {get { return "Installation Manager 当前支持在以下接收机类型上更新接收机固件:"; } }
        public string IMCurrentlySupportsQueryDeviceInfoOfFollowingReceiverTypes {get { return "Installation Manager 目前支持连接并获取以下类型接收机的设备信息:"; } }
        public string FailedToCopyAdditionalDataFilesForDevice { get { return "为设备复制附加数据文件失败。"; } }
        public string CustomDataFoldersToUpload { get { return "要上传的自定义数据文件夹"; } }
        public string ToDownloadFirmwareForLaterUse { get { return "注意：如果下载固件是为了以后使用或是为了通过接收机web界面进行安装，点击右上部的下载按钮。"; } }
        public string SoftkeyRelinquish { get { return "放弃"; } }
        public string LoginToListLicensesToRelinquish { get { return "登录以获取待放弃许可的列表"; } }
        public string LoginToListSubscriptionsToRelinquish { get { return "登录以获取要放弃的订阅列表"; } }
        public string SignInToCreateADemo { get { return "登录创建演示"; } }
        /// <summary>
        /// The two relinquish confirmations each take one argument through {0}. The
        /// relinquish-email message takes its own single {0} for the recipient.
        /// </summary>
        public string SoftwareLicensesHaveBeenRelinquished { get { return "{0}的软件许可已被放弃，可以将它分配给另一个设备。"; } }
        public string SubscriptionsHaveBeenRelinquished { get { return "{0} 的订阅现已放弃并可分配给另一台设备。"; } }
        public string RelinquishEmailWithDetailsSentTo { get { return "带详细信息的电子邮件将发送到{0}。请将此连同所需的附加信息一并转发给您的经销商，以便他们可为您分配新的设备许可。"; } }
        /// <summary>
        /// {0} sits before 后过期. If a DateTime is passed rather than a preformatted string,
        /// string.Format renders it with the current culture's date format.
        /// </summary>
        public string SoftwareMaintenanceAggreementOnDeviceExpired { get { return "此设备的软件维护协议在{0}后过期。"; } }
        public string DeviceMustHaveCurrentSoftwareWarrantyToRelinquishLicenses { get { return "设备必须具有当前的软件维护协议才能放弃许可。"; } }
        public string LicensesCannotBeRelinquishedWithin3MonthsOfActivation { get { return "许可在设备上激活3个月内不能放弃。"; } }
        public string ContactYourDistributerForAdditionalInformation { get { return "联系您的经销商获取附加信息。"; } }
        public string SelectLicensesToRelinquish { get { return "选择待放弃许可"; } }
        public string SelectSubscriptionsToRelinquish { get { return "选择要放弃的订阅"; } }
        public string NoLicensesAreAbleToBeRelinquishedViaTIM { get { return "没有许可能够通过Installation Manager被放弃"; } }
        public string NoSubscriptionsAreAbleToBeRelinquishedViaTIM { get { return "无法通过 Installation Manager 放弃任何订阅"; } }
        public string GettingListOfLicenses { get { return "获取许可列表..."; } }
        public string UninstallingProduct { get { return "正在卸载{0}..."; } }
        public string RelinquishingLicenses { get { return "正在放弃许可..."; } }
        public string RelinquishingSubscriptions { get { return "正在放弃订阅..."; } }
        public string UninstallingPreviousVersionOfProduct { get { return "卸载先前版本的{0}..."; } }
        public string RelinquishLicenses { get { return "放弃许可"; } }
        public string RelinquishSubscription { get { return "放弃订阅"; } }
        public string UnableToRelinquishLicenses { get { return "无法放弃许可。请联系Brimeto支持。"; } }
        /// <summary>
        /// {0} sits inside full-width quotation marks and takes the backup destination. The generic
        /// and subscription confirmations that follow have no placeholder.
        /// </summary>
        public string YouAreAboutToRelinquishLicensesForThisDeviceConfirmation { get { return "您即将放弃此设备的许可。您将无法再在此设备上运行该软件了。Brimeto Data文件夹中的任何数据都将备份到“{0}”，并可用于安装到另一个设备上。\r\n\r\n是否继续？"; } }
        public string GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation { get { return "您即将放弃此设备的许可。您将无法在此设备上运行该软件。\r\n\r\n 您是否想继续？"; } }
        public string YouAreAboutToRelinquishSubscriptionsForThisDeviceConfirmation { get { return "您即将放弃此设备的订阅。您将无法再在此设备上使用这些订阅。\r\n\r\n您是否要继续？"; } }
        /// <summary>
        /// This takes one argument through {0}, placed between 退出 and 吗. Example: "P" gives
        /// 您想要退出P吗？.
        /// </summary>
        public string DoYouWantToExitApplication { get { return "您想要退出{0}吗？"; } }
        public string DownloadUpdates { get { return "下载更新"; } }
        public string InstallUpdates { get { return "安装更新"; } }
        public string TrySoftware { get { return "尝试软件"; } }
        public string AssignLicenses { get { return "分配许可"; } }
        public string DeviceInformation { get { return "设备信息"; } }
        public string UpgradeOptions { get { return "升级选项"; } }
        public string COMPortSelection { get { return "COM端口选择"; } }
        public string SelectPCSerialPort { get { return "选择连接到设备的PC串口"; } }
        public string AvailableConnectionPorts { get { return "可用的连接端口"; } }
        public string ReceiverReleaseNotes { get { return "接收机发行说明"; } }
        public string Select { get { return "选择"; } }
        public string WarrantyDetails { get { return "保修详情"; } }
        public string FirmwareMaintenanceExpiry { get { return "固件维护到期"; } }
        public string HardwareWarrantyExpiry { get { return "硬件保修到期"; } }
        public string NotActivated { get { return "未激活"; } }
        public string DeviceProperties { get { return "设备属性"; } }
        public string Brand { get { return "品牌"; } }
        public string ReceiverType { get { return "接收机类型"; } }
        public string Model { get { return "型号"; } }
        public string FirmwareVersion { get { return "固件版本"; } }
        public string DowngradeLimit { get { return "降级限制"; } }
        public string HardwareVersion { get { return "硬件版本"; } }
        public string MonitorVersion { get { return "监测版本"; } }
        public string PCBSerialNumber { get { return "PCB序列号"; } }
        public string IMEISerialNumber { get { return "IMEI序列号"; } }
        public string BluetoothModel { get { return "蓝牙型号"; } }
        public string BluetoothHardwareFirmwareRevision { get { return "蓝牙硬件/固件修订本"; } }
        public string RadioConfigurationTitle { get { return "电台配置"; } }
        public string RadioClass { get { return "类型"; } }
        public string CountryCode { get { return "国家代码"; } }
        public string ChannelSpacing { get { return "信道间隔"; } }
        public string Frequency { get { return "频率"; } }
        public string ShowAll { get { return "全部显示"; } }
        public string GettingListOfUpgradeOptions { get { return "获取升级选项列表..."; } }
        public string GettingListOfUnassignedLicenses { get { return "获取未分配许可列表..."; } }
        public string NotApplicableAbbrev { get { return "不适用"; } }
        public string MaxRadioTransmitPower { get { return "电台最大发射功率"; } }
        public string OperationSuccess { get { return "操作成功完成。"; } }
        public string OperationAborted { get { return "操作已放弃"; } }
        public string OperationTimedOut { get { return "操作超时"; } }
        public string ConnectingToDeviceFailed { get { return "连接设备失败。"; } }
        public string TheConnectedDeviceIsNotSupported { get { return "不支持连接的设备。"; } }
        /// <summary>
        /// The receiver, firmware and radio failure texts in this run take no placeholders. They
        /// state the failure without naming the device, file or value involved.
        /// </summary>
        public string HWAndFWMismatch { get { return "所选的固件不适合连接的接收机硬件。"; } }
        public string FirmwareDowngradeLimit { get { return "由于降级限制，固件不能上传到接收机。"; } }
        public string FirmwareWarrantyExpired { get { return "由于担保到期，固件不能上传到接收机。"; } }
        public string OpenFWFileFailed { get { return "打不开指定的固件。"; } }
        public string FirmwareAlreadyInstalled { get { return "由于已经安装此固件，所以它不能上传到接收机。"; } }
        public string FirmwareInvalidOrCorrupted { get { return "固件文件无效或损坏。"; } }
        public string ReceiverCommunicationError { get { return "遇到一个与接收机通讯的错误。"; } }
        public string ReceiverMissingSerialNumber { get { return "连接的接收机没有序列号。"; } }
        public string ReceiverIsInMonitorMode { get { return "接收机是在监测模式。"; } }
        public string ReceiverRejectedOptionKey { get { return "接收机拒绝选项键。"; } }
        public string CannotOpenRadioConfigurationFile { get { return "打不开电台配置文件。"; } }
        public string RadioConfigurationInsideReceiverIsCorrupted { get { return "接收机内的电台配置已损坏。"; } }
        public string InvalidRadioConfigFile { get { return "电台配置文件无效或损坏。"; } }
        public string InvalidChannelSpacing { get { return "在配置文件中指定的信道间隔无效。"; } }
        public string InvalidCountryCode { get { return "配置文件中指定的国家代码无效。"; } }
        public string UHFTransmitDisabled { get { return "没打开电台UHF发射选项。"; } }
        public string WrongRadioType { get { return "由于电台类型错误，不能配置电台。"; } }
        public string BandLimitViolation { get { return "电台配置文件中指定的波段限值错误。"; } }
        public string ChannelSpacingViolation { get { return "配置文件中指定的信道间隔错误。"; } }
        public string WrongFrequencyInConfigFile { get { return "在配置文件中指定了错误频率。"; } }
        public string SerialNumbersMismatch { get { return "在配置文件中指定的序列号与连接的设备不匹配。"; } }
        public string NoReceiverRadioInstalled { get { return "没有为连接的设备检测到电台调制解调器。"; } }
        public string EnsureRadioIsTurnedOn { get { return "确保电台已开启。"; } }
        public string FailedToResetReceiverRadioFrequencyTable { get { return "为连接的设备重置频率表失败。"; } }
        public string FailedToSetReceiverFrequency { get { return "在连接的设备上设置电台频率失败。"; } }
        public string FailedToSetReceiverCountryCode { get { return "为连接的设备设置国家代码失败。"; } }
        public string FailedToSetRadioFrequencyBandLimit { get { return "把最小或最大电台频率设置到连接的设备失败。"; } }
        public string FailedToSetRadioChannelSpacing { get { return "把电台信道间隔设置到连接的设备失败。"; } }
        public string FailedToSetRadioNetworkId { get { return "把网络ID设置到连接的设备失败。"; } }
        public string WrongReceiverTypeInOptionKey { get { return "以选项键编码的接收机类型与连接的设备类型不匹配。"; } }
        public string WrongOptionKey { get { return "选项键错误或已损坏。"; } }
        public string OpenSerialPortFailed { get { return "不能打开通讯端口。"; } }
        public string FailedToOpenRadioConnection { get { return "不能与接收机的电台模块通讯。"; } }
        public string FailedToReadRadioConfiguration { get { return "不能检索接收机的电台设置。"; } }
        public string FailedToTurnOffTheRadio { get { return "未能关闭电台。"; } }
        public string FailedToTurnOnTheRadio { get { return "开启电台失败。"; } }
        public string RadioFirmwareAutoSynchronizationFailed { get { return "电台固件自动同步失败"; } }
        public string RadioFirmwareOutOfSynchronizationWithGNSSFirmware { get { return "电台固件与GNSS固件不同步。"; } }
        /// <summary>
        /// The five-minute wait is fixed in the text, as is the advice to rerun. Neither can be
        /// changed by the caller.
        /// </summary>
        public string RebootReceiverAndLeavePowerOnForFiveMinutes { get { return "请重新启动接收机并在电源开启5分钟之后再使用电台。您可能还需要再次运行Installation Manager以确保更新后的任何电台设置都应用到接收机。"; } }
        public string FailedToRetrieveRadioPowerLevel { get { return "无法从电台模块中检索功率等级。"; } }
        public string FailedToSetRadioPowerLevel { get { return "无法对电台模块设定功率等级。"; } }
        /// <summary>
        /// Most progress texts in this run end in three ASCII dots, while several completion texts
        /// end in a Chinese full stop. Keeping that pattern keeps ongoing and finished states
        /// looking different.
        /// </summary>
        public string EstablishingCommunicationWithReceiver { get { return "建立与连接的GNSS设备的通讯..."; } }
        public string RetrievingReceiverSystemInformation { get { return "正在提取接收机系统信息..."; } }
        public string ValidatingReceiverFirmware { get { return "正在验证接收机固件..."; } }
        public string UploadingFirmwareToReceiver { get { return "正在把固件上传到接收机..."; } }
        public string SwappingFirmwareInFlash { get { return "交换闪存固件..."; } }
        public string RebootingReceiver { get { return "重启接收机..."; } }
        public string ErasingFlashMemory { get { return "擦除闪存..."; } }
        public string FirmwareUploadCompleted { get { return "固件上传完成。重启接收机..."; } }
        public string UpdatingReceiverOptions { get { return "正在更新接收机选项..."; } }
        public string UpdatingReceiverWarranty { get { return "正在更新接收机担保..."; } }
        public string UpdatingRadioConfiguration { get { return "正在更新电台配置..."; } }
        public string UpdatingRadioConfigCompleted { get { return "电台配置更新完成。"; } }
        public string UpdatingOptionCompleted { get { return "接收机选项更新完成。"; } }
        public string RetrievingSysInfoCompleted { get { return "提取接收机系统信息完成。"; } }
        public string UploadingFirmware { get { return "正在上传固件..."; } }
        public string UploadingFirmwareCopyingData { get { return "正在上传固件 - 复制数据..."; } }
        public string UploadingFirmwareErasingData { get { return "正在上传固件 - 擦除数据..."; } }
        public string UploadingFirmwareFormattingData { get { return "正在上传固件 - 正在格式化数据..."; } }
        public string UploadingFirmwareFailed { get { return "正在上传固件 - 固件上传失败。"; } }
        public string SwitchingBaudRate { get { return "切换波特率..."; } }
        public string RetrievingRadioConfiguration { get { return "正在检索电台配置信息..."; } }
        public string RetrievingRadioConfigurationCompleted { get { return "已找回电台配置信息。"; } }
        public string RadioFirmwareAutoSynchronizationInProgress { get { return "电台固件自动同步在进行..."; } }
        public string RadioFirmwareAutoSynchronizationCompleted { get { return "电台固件自动同步完成"; } }
        public string PleaseUpdateOS { get { return "请移到Brimeto网页，下载OS更新。"; } }
        /// <summary>
        /// This string and the others up to ClickMoreInformationForInstructionsOnInstallNewerOS
        /// form one multi-part notice. The fixed dates in them are literal text, not placeholders,
        /// so string.Format cannot change them.
        /// </summary>
        public string MicrosoftDepricateSHA1InFavorOfSHA2 { get { return "Microsoft已经宣布了一项证书授权机构(CAs)政策，即：放弃使用SSL的SHA1算法和代码签名证书，支持SHA2。"; } }
        public string UnfortunatelyDeviceOnlySupportsSHA1 { get { return "不凑巧，{0}的操作系统只支持SHA-1安全算法。这意味着我们不能为这些设备提供与我们服务器进行通讯的安全方法。"; } }
        public string BrimetoTakesSecurityOfCommunicationsSeriously { get { return "Brimeto非常重视您的通讯和数据的安全性。2016年7月7日之后，我们的{0}将不再支持AccessSync或Equipment Manager。这些改变也意味着通过安全连接提交的页面将不在互联网资源管理器上显示了。"; } }
        public string WarningSSLSecurityCertificatesWillExpire { get { return "警告: SSL安全证书将于2016年7月7日到期。"; } }
        /// <summary>
        /// Two placeholders take a device noun and a version. For example, formatting with the text
        /// of Controller and "6.5" gives 您的控制器当前安装了操作系统版本6.5。.
        /// </summary>
        public string YourDeviceCurrentlyHasOperatingSystemVersionInstalled { get { return "您的{0}当前安装了操作系统版本{1}。"; } }
        public string WeRecommendYouUpdateYouDeviceOperatingSystem { get { return "我们建议您将{0}的操作系统更新到版本{1}或更高版本。"; } }
        public string VersionAddsSupportForSHA2 { get { return "版本{0}增加了对使用SHA-2/SHA-256算法签了名的SSL证书的支持。"; } }
        public string IndustryOlderVersionSHA1Insecure { get { return "行业旧版本(SHA-1)被认为不安全并且它所支持的Geospatial设备连接将于2016年7月7日到期。"; } }
        public string ApplicationsWillStopWorking { get { return "如果不更新操作系统，一些应用程序(如AccessSync和Equipment Manager)以及通过互联网资源管理器对安全网站的访问将停止工作。"; } }
        public string ToAvoidIssuesUpdateASAP { get { return "为了避免与您的设备出现连接问题，建议您尽快将此更新应用到实际中。"; } }
        public string ClickMoreInformationForInstructionsOnInstallNewerOS { get { return "点击‘更多信息’获取关于如何安装新版操作系统的说明。"; } }
        public string IAgree { get { return "我同意"; } }
        /// <summary>
        /// {0} takes the program name. Nothing here checks whether the operating system is 32-bit;
        /// this only provides the sentence.
        /// </summary>
        public string ThisVersionIsNotSupportedOn32BitWindows { get { return "32位Windows操作系统不支持此版本的{0}。"; } }
        public string TechnicalAssuranceExpiry { get { return "技术保证期满"; } }
        public string AccidentalDamageExpiry { get { return "意外损坏期满"; } }
        public string UnableToSetHardwareWarrantyDate { get { return "无法设定硬件保修日期"; } }
        public string UnableToSetNextServiceDate { get { return "无法设定下一个服务日期"; } }
        public string UnableToUpdateFirmware { get { return "无法更新固件"; } }
        public string BatteryStatusOk { get { return "电池状态正常"; } }
        public string BatteryLevel { get { return "电池电量"; } }
        public string NextServiceDate { get { return "下次服务日期"; } }
        /// <summary>
        /// The battery messages carry no level value. BatteryLevel and BatteryPercent supply the
        /// label and the formatted percentage separately.
        /// </summary>
        public string BatteryLevelTooLowToInstallFirmware { get { return "电池电量太低，无法安装固件。请更换电池，然后再试一次。"; } }
        public string ConfiguringThisReceiverRequiresTwoIterations { get { return "配置此接收机需要两次迭代。固件升级后，将需要再次选择安装。\r\n\r\n您想继续吗？"; } }
        public string UnsupportedInstrument { get { return "不支持的仪器"; } }
        public string NoInstrumentDetected { get { return "未检测到仪器"; } }
        public string UnableToApplyOptionKeyToSXSeriesInstrument { get { return "无法应用选项密钥于SX系列仪器。"; } }
        public string ErrorCheckingOptions { get { return "错误检查选项"; } }
        public string CancelIsNotPermittedAtThisTime { get { return "目前不允许取消"; } }
        public string TheInstrumentIsCurrentlyBusy { get { return "仪器当前正忙"; } }
        public string BrimetoScanningTotalStation { get { return "Brimeto扫描全站仪"; } }
        public string TotalStation { get { return "全站仪"; } }
        public string ConnectDevice { get { return "连接设备"; } }
        public string IMCurrentlySupportsUpdateOfOptionsOfFollowingDevices { get { return "Installation Manager当前支持在以下设备上更新选项："; } }
        public string IMCurrentlySupportsFullUpdateOfFollowingDevices { get { return "Installation Manager当前支持在以下设备上更新固件和选项："; } }
        public string IMCurrentlySupportsFirmwareUpdateOfFollowingDevices { get { return "Installation Manager当前支持在以下设备上更新固件："; } }
        public string ToDownloadDeviceFirmwareForLaterUse { get { return "注意：要下载固件供以后使用，请单击右上角的下载按钮。"; } }
        public string ConnectingToSXSeriesInstrument { get { return "正在连接到SX系列仪器..."; } }
        public string InstrumentName { get { return "仪器名"; } }
        public string UpdatingNextSeriveDate { get { return "正在更新下一个服务日期..."; } }
        public string UpdatingHardwareWarrantyDate { get { return "正在更新硬件保修日期..."; } }
        public string UpdatingInstrumentOptions { get { return "正在更新仪器选项..."; } }
        public string SearchingForInstrument { get { return "正在搜寻仪器..."; } }
        public string ConnectedToInstrument { get { return "已连接到仪器"; } }
        public string Started { get { return "开始"; } }
        public string Canceling { get { return "取消中..."; } }
        public string UpdatingFirmware { get { return "正在更新固件..."; } }
        /// <summary>
        /// Two placeholders take the current step and the total. Example: 2 and 5 give 正在更新固件 -
        /// 第2步/共5步…, and the order of arguments decides which number reads as the current step.
        /// </summary>
        public string UpdatingFirmwareStep { get { return "正在更新固件 - 第{0}步/共{1}步..."; } }
        public string InternalRadio { get { return "内置电台"; } }
        public string NetworkID { get { return "网络 ID"; } }
        public string OpticalAndScanning { get { return "光学与扫描"; } }
        public string CheckingForUpdatedDeviceDrivers { get { return "正在检查更新的设备驱动程序..."; } }
        /// <summary>
        /// MadeInChina, like the certificate and licence-agreement labels after it, is fixed text
        /// with no placeholder.
        /// </summary>
        public string MadeInChina { get { return "中国制造"; } }
        public string LicenseAgreement { get { return "许可协议"; } }
        public string PleaseReviewLicenseTermsBeforeInstalling { get { return "请在安装前查看许可条款"; } }
        public string IAcceptTermsOfLicenseAgreement { get { return "我接受许可协议的条款"; } }
        public string Certificates { get { return "证书"; } }
        public string InstallingFirmware { get { return "正在安装固件..."; } }
        public string UnableToApplyOptionKeyToInstrument { get { return "无法应用选项密钥于仪器。"; } }
        public string UnableToSetVariableOnInstrument { get { return "无法在仪器上设置变量"; } }
        public string InstrumentCommunicationsDriverNotInstalled { get { return "未安装仪器通讯驱动程序"; } }
        public string Disconnecting { get { return "正在断开"; } }
        public string InstallingOptions { get { return "正在安装选项..."; } }
        public string CheckingOptions { get { return "正在检查选项..."; } }
        public string SelectFolderToDownloadCertificateFilesTo { get { return "选择要将证书下载到的文件夹"; } }
        public string InvalidTermedLicenseCannotBeAppliedToTheDevice { get { return "无效的期限许可不能应用于设备。"; } }
        public string ProblemSettingInstallDate { get { return "设置安装日期时出现问题。"; } }
        public string ConnectingToInstrument { get { return "连接仪器..."; } }
        public string ConfigurationState { get { return "配置状态"; } }
        public string HorizontalAngularAccuracy { get { return "水平角度精度"; } }
        public string VerticalAngularAccuracy { get { return "垂直角度精度"; } }
        /// <summary>
        /// {0} takes a serial number. SerialNumberIsLicensedForADifferentConfiguration uses it once
        /// before a doubled \r\n and a yes-or-no question about generating the certificate anyway.
        /// </summary>
        public string UnableToGenerateCertificateNoConfigurationApplied { get { return "无法为序列号{0}生成证书，因为尚未对设备应用任何配置。"; } }
        public string SerialNumberIsLicensedForADifferentConfiguration { get { return "序列号{0}的许可配置与已应用于设备的配置不同。\r\n\r\n是否继续并为已应用于仪器的配置生成证书？"; } }
        public string CheckingForConfigurationCertificate { get { return "正在检查配置证书..."; } }
        public string CheckingForServiceCertificate { get { return "正在检查服务证书..."; } }
        /// <summary>
        /// Both download-error templates and NoCertificatesAreAvailableForSerialNumber take the
        /// serial number as their only argument, placed after 序列号.
        /// </summary>
        public string ErrorDownloadingConfigurationCertificate { get { return "下载序列号{0}的配置证书时出错"; } }
        public string ErrorDownloadingServiceCertificate { get { return "下载序列号{0}的服务证书时出错"; } }
        public string NoCertificatesAreAvailableForSerialNumber { get { return "没有可用于序列号{0}的证书"; } }
        public string Configured { get { return "已配置"; } }
        public string NotConfigured { get { return "未配置"; } }
        public string SoftkeyUninstall { get { return "卸载"; } }
        /// <summary>
        /// {0} takes the minimum firmware version required.
        /// ANewerFirmwareVersionIsRequiredToBeInstalledOnTheDevice takes a device noun in its own
        /// {0}.
        /// </summary>
        public string FirmwareTooOldToSupportSubscriptionLicenses { get { return "固件太旧，无法支持订阅许可。所需的最低固件版本为{0}。"; } }
        public string ANewerFirmwareVersionIsRequiredToBeInstalled { get { return "需要安装较新的固件版本。\r\n\r\n请选择并安装更新的版本。尝试安装低于编程降级限制的版本将导致接收机进入监控模式。⏎\r\n\r\n如果您的保修期已过，并且无法选择安装更高版本的固件，请联系您的授权经销商。"; } }
        public string ANewerFirmwareVersionIsRequiredToBeInstalledOnTheDevice { get { return "需要在{0}安装较新的固件版本。"; } }
        public string EM130RadioModule { get { return "EM130电台模块"; } }
        /// <summary>
        /// The wait of up to one minute is part of the literal. The message has no placeholder, so
        /// the caller cannot supply a different estimate.
        /// </summary>
        public string ResettingReceiverToFactoryDefault { get { return "将接收机重置为出厂默认设置。这可能需要长达1分钟才能完成。请稍候..."; } }
        public string ApplyingRadioConfiguration { get { return "正在应用电台配置..."; } }
        public string UnableToApplyRadioConfigurationToDevice { get { return "无法将电台配置应用于设备"; } }
        public string UnableToReadInformationFromInstrument { get { return "无法从仪器读取信息"; } }
        public string DisconnectedFromInstrument { get { return "与仪器断开连接"; } }
        public string RetrievingSystemInformationFromInstrument { get { return "从仪器中正在检索系统信息..."; } }
        public string ConnectingToDevice { get { return "正在连接到设备..."; } }
        /// <summary>
        /// UpdateDeviceFirmwareWarningMessage follows the other firmware warnings: a caution, a
        /// doubled \r\n, then a question. Here the caution names a device rather than an
        /// instrument.
        /// </summary>
        public string UpdateDeviceFirmwareWarningMessage { get { return "您将要更新固件。更新时请勿关闭或拔下设备电源。\r\n\r\n您想继续吗?"; } }
        public string RetrievingDeviceInformation { get { return "正在检索设备信息..."; } }
        public string FailedToSetTheDefaultSettings { get { return "无法在原始配置文件中设置默认设置。"; } }
        public string ValidatingDeviceFirmware { get { return "正在验证设备固件..."; } }
        public string Radio { get { return "电台"; } }
        public string Accessories { get { return "配件"; } }
        public string RTXStatus { get { return "RTX状态"; } }
        public string RTXActive { get { return "活动"; } }
        /// <summary>
        /// RTXExpired returns the same text as Expired but is a separate literal. Editing one
        /// leaves the other unchanged.
        /// </summary>
        public string RTXExpired { get { return "已过期"; } }
        /// <summary>
        /// LicenseExpiryDate is a bare label with no placeholder. Any date shown beside it has to
        /// be supplied separately rather than formatted into this string.
        /// </summary>
        public string LicenseExpiryDate { get { return "许可终止日期"; } }

    }


}
