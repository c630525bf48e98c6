/*
 * Supplies the Korean text for an installer's user interface, plus a culture code and two font
 * sizes, through read-only properties on a single class. Each getter returns a constant literal.
 * The class holds no state and needs no initialisation order, and every instance gives the same
 * answer for every call. Many strings are composite-format templates with numbered slots such as
 * {0} and {1} that the caller fills. Several strings carry the token $(ProductFullName), which
 * those slots do not cover and which needs its own substitution. Line breaks inside messages are
 * written as "\r\n" pairs, doubled where a message splits into paragraphs.
 */
namespace Brimeto.InstallManager.Installer
{
    using System;

    /// <summary>
    /// Has no access modifier, so it is internal to its assembly. It has no base list and only the
    /// implicit public parameterless constructor, so callers create it with new and read properties
    /// from it. Nothing is cached or computed, so a new string is added as one more get-only
    /// property. Callers bind to the property name, so renaming one makes every direct reference
    /// fail to compile rather than fail at run time.
    /// </summary>
    class LocalisedTranslationManager
    {
        #region Strings used in MessageBox
        /// <summary>
        /// Bare words with no slots, line breaks or tokens. They can go straight onto a prompt or
        /// control without passing through string.Format.
        /// </summary>
        public string Yes { get { return "예"; } }
        public string No { get { return "아니오"; } }
        #endregion

        #region Soft key text
        /// <summary>
        /// SoftkeyCancel returns the same literal as SoftkeyRelinquish further down. The C#
        /// compiler makes identical literals in one assembly share a single string instance.
        /// Comparing the results by value or by reference therefore cannot tell the two keys apart,
        /// so callers must pick the key by property.
        /// </summary>
        public string SoftkeyCancel { get { return "취소"; } }
        public string SoftkeyClose { get { return "닫기"; } }
        public string SoftkeyFinish { get { return "종료"; } }
        public string SoftkeyOk { get { return "확인"; } }
        #endregion

        /// <summary>
        /// Offline pairs with the Online property further down. Both, like Error and UnknownError,
        /// are bare words with no slots.
        /// </summary>
        public string Error { get { return "오류"; } }
        public string UnknownError { get { return "알 수 없는 오류"; } }
        public string Offline { get { return "오프라인"; } }

        /// <summary>
        /// The two font sizes are the only members that are not strings. They are float literals,
        /// so they need no culture-aware parsing. The big-button size is 3.0 above the minimum
        /// (13.5 − 10.5 = 3.0).
        /// </summary>
        public float MinimumFontSize { get { return 10.5f; } }
        public float BigButtonFontSize { get { return 13.5f; } }

        /// <summary>
        /// Both language properties return the identical value "Korean", written in Latin letters
        /// rather than Korean script. Code that shows one or the other therefore produces the same
        /// text.
        /// </summary>
        public string TranslatedLanguage {  get { return "Korean"; } }
        public string TranslatedLanguageEnglishName { get { return "Korean"; } }

        /// <summary>
        /// "ko" is a two-letter neutral culture name, so new CultureInfo("ko") accepts it. A
        /// specific culture such as "ko-KR" has a different Name and only has "ko" as its Parent,
        /// so a plain string comparison against a specific culture's Name does not match.
        /// </summary>
        public string TranslatedCulture { get { return "ko"; } }

        /// <summary>
        /// {0} appears twice, once inside the single quotes of '{0}.log'. Composite formatting
        /// replaces slots inside quotes as well, so {0} = "Setup" gives 'Setup.log'. {1} follows
        /// the first sentence's full stop with no space, so whatever is passed for it, for example
        /// "\r\n", is the only separator between the two sentences. Calling string.Format with a
        /// single argument throws FormatException because {1} has no value.
        /// </summary>
        public string AppHasEncounteredAnError { get { return "{0}에 오류가 발생했습니다.{1}이 오류를 초래한 이벤트에 대한 설명과 함께 '{0}.log' 파일을 Brimeto 관계자에게 이메일로 보내세요."; } }
        /// <summary>
        /// Has no slot and ends without a colon or full stop. The names of the applications to be
        /// removed cannot be merged into this text and have to be shown beside it.
        /// </summary>
        public string ApplicationsWillBeUninstalled { get { return "이 소프트웨어를 계속 설치하기 전에 다음 애플리케이션이 제거될 것입니다"; } }
        /// <summary>
        /// The percent sign follows the slot directly and is a plain character outside the format
        /// item, so it needs no escaping. With 85 the result is "배터리 85%".
        /// </summary>
        public string BatteryPercent { get { return "배터리 {0}%"; } }
        public string Browse { get { return "찾아보기..."; } }
        public string Completed { get { return "완료됨."; } }
        public string ComputerRestartRequired { get { return "컴퓨터를 다시 시작해야 합니다"; } }
        public string ConnectedToNonSupportedDevice { get { return "지원되지 않는 장치에 연결됨."; } }
        public string ConvertingFiles { get { return "파일 변환 중..."; } }
        public string CopyingDataFilesFromDevice { get { return "장치로부터 데이터 파일을 복사하는 중..."; } }
        public string CopyingDataFilesToDevice { get { return "장치에 데이터 파일을 복사하는 중..."; } }
        public string CopyingToDevice { get { return "장치에 복사하는 중..."; } }
        public string CreateCustomDataFolder { get { return "사용자 지정 데이터 폴더 만들기"; } }
        public string CreateFolder { get { return "폴더 생성"; } }
        /// <summary>
        /// Contains no braces, so it can be shown as is, and passing it through string.Format also
        /// leaves it unchanged. The escaped \" pairs put literal double quotes around two names.
        /// "업데이트 설치" is the same literal that InstallUpdates returns, and "업로드할 사용자 지정 데이터 폴더" is
        /// the same literal that CustomDataFoldersToUpload returns. Editing either property alone
        /// makes this help text name a caption that no longer exists.
        /// </summary>
        public string CustomDataFolderInformation { get { return "소프트웨어를 설치하거나 업그레이드할 때, 또는 필요 시 사용자 지정 데이터 파일을 포함할 폴더를 만들어 컨트롤러에 전송합니다.\r\n\r\n\"업데이트 설치\" 탭에서 \"업로드할 사용자 지정 데이터 폴더\" 항목을 사용해 파일 전송 여부 및 전송 폴더를 관리합니다."; } }
        public string DeletingDataFilesOnDevice { get { return "장치에서 데이터 파일을 삭제하는 중..."; } }
        /// <summary>
        /// Three paragraphs separated by "\r\n\r\n". {0} appears twice and {1} once, and {1}
        /// directly follows the word for version. With {0} = "X" and {1} = "1.0" the text begins "X
        /// 버전 1.0의". The quoted '추가 정보' is the same literal that MoreInformation returns.
        /// </summary>
        public string DowngradeInstructions { get { return "{0} 버전 {1}의 설치 준비가 되어 있습니다.\r\n\r\n{0}의 상위 버전이 이미 설치되어 있는데 계속 진행하기 전에 이것을 제거해야 합니다.\r\n\r\n이 소프트웨어의 하위 버전을 설치하는 방법에 대한 정보를 보려면 '추가 정보'를 클릭하세요."; } }
        /// <summary>
        /// Takes only {0}, unlike DowngradeInstructions above and
        /// DowngradeInstructionsWithAutomaticUninstall below, which also need {1). Passing extra
        /// arguments to string.Format is harmless; passing too few to those two is not.
        /// </summary>
        public string ANewerVersionIsAlreadyInstalled { get { return "{0}의 상위 버전이 이미 설치되어 있는데 계속 진행하기 전에 먼저 이것과 언어 파일을 제거해야 합니다."; } }
        public string Domain { get { return "도메인"; } }
        public string DoNotShowDialogAgain { get { return "이 대화상자를 다시 표시하지 말 것."; } }
        public string Download { get { return "다운로드"; } }
        public string DownloadComplete { get { return "다운로드 완료"; } }
        public string DownloadingInProgress { get { return "다운로드 중..."; } }
        public string DownloadingJobConverters { get { return "작업 변환기 다운로드 중..."; } }
        public string DoYouWantToContinue { get { return "계속할까요?"; } }
        /// <summary>
        /// Composite formatting treats only braces as special, so string.Format leaves
        /// "$(ProductFullName)" in place. The token must be replaced by a separate text
        /// substitution such as string.Replace. If nothing replaces it, the token is displayed
        /// literally.
        /// </summary>
        public string EnsuringTAIMUpToDate { get { return "$(ProductFullName)가 최신 업데이트 상태인지 확인."; } }
        /// <summary>
        /// ExistingVersion1, ToInstall1, File1NotInFileSet, FailedToDownloadFile1 and
        /// YourDeviceOSTooOldMinimumVersion1 each hold exactly one {0}. Here the slot follows a
        /// colon and a space, so "2.3" gives "기존 버전: 2.3".
        /// </summary>
        public string ExistingVersion1 { get { return "기존 버전: {0}"; } }
        public string FailedToContactUpdatesServer { get { return "업데이트 서버 접속에 실패."; } }
        public string FailedToCopyLicenseToDevice { get { return "사용자의 장치에 라이센스를 복사하는 것에 실패."; } }
        /// <summary>
        /// Has one slot in mid-sentence and a second sentence after it. The two spaces before that
        /// second sentence are part of the literal and are displayed as they are.
        /// </summary>
        public string FailedToCopyBrimetoDataFilesCheckYourSettings { get { return "Brimeto Data 파일을 {0}에 복사하는 데 실패.  설정을 확인하세요."; } }
        public string GettingLicenseFile { get { return "사용자의 장치에 대한 라이센스 파일을 가져오는 중..."; } }
        public string GettingListOfAvailableProducts { get { return "이용 가능한 제품의 목록을 가져오는 중..."; } }
        public string GettingListOfAvailableVersions { get { return "이용 가능한 버전의 목록을 얻는 중..."; } }
        public string GettingListOfUpdates { get { return "서버로부터 업데이트 목록을 가져오는 중..."; } }
        public string GettingServerInformation { get { return "서버 정보를 가져오는 중..."; } }
        public string InstallationAborted { get { return "설치가 중단됨."; } }
        public string InstallationComplete { get { return "설치 완료."; } }
        public string Installing { get { return "설치 중..."; } }
        /// <summary>
        /// The ellipsis follows the token with no space. After substitution the product name runs
        /// straight into "...", while the word for installing comes first.
        /// </summary>
        public string InstallingProduct { get { return "설치 중 $(ProductFullName)..."; } }
        public string InvalidSoftwareConfiguration { get { return "사용자의 장치에 대한 잘못된 소프트웨어 설정 파일이 서버에 있습니다. Brimeto 지원 팀에 문의하세요."; } }
        public string LicenseNotFoundContinueQuestion { get { return "이 컨트롤러에 대한 라이센스가 없습니다. 계속 진행하면 장치에 소프트웨어를 설치할 수 있지만 유효한 라이센스를 장치에 로드하기 전에는 올바로 작동하지 않을 것입니다."; } }
        public string LicenseUnavailable { get { return "라이센스 없음"; } }
        public string LogFile { get { return "로그 파일"; } }
        public string MoreInformation { get { return "추가 정보"; } }
        public string NoSoftwareConfiguration { get { return "서버에 사용자의 장치에 대한 소프트웨어 설정 파일이 없습니다. Brimeto 지원 팀에 문의하세요."; } }
        public string NotConnected { get { return "연결되지 않았음"; } }
        public string NotInstalled { get { return "미설치."; } }
        public string NoUpdatesAvailable { get { return "현재 새로 나온 업데이트가 없음."; } }
        public string NoUpdatesAvailableYourDevice { get { return "새로 나온 업데이트가 없음. 사용자의 장치는 최신 업데이트 상태입니다."; } }
        public string Online { get { return "온라인"; } }
        public string Open { get { return "열기..."; } }
        public string OverwriteExistingFiles { get { return "기존 파일 덮어쓰기"; } }
        public string Password { get { return "비밀번호"; } }
        public string Product { get { return "제품"; } }
        public string ProxyServerRequiresAuthentication { get { return "프록시 서버가 인증을 필요로 합니다"; } }
        /// <summary>
        /// This message and the four after it begin with the product token, then a single "\r\n",
        /// then a prompt line. They contain no braces, so only the token needs replacing. The three
        /// firmware and software variants end with a colon, and the license and option variants end
        /// with a full stop.
        /// </summary>
        public string ReadyToDownloadFirmware { get { return "$(ProductFullName) 펌웨어를 다운로드할 준비가 되었습니다.\r\n다운로드할 펌웨어 선택:"; } }
        public string ReadyToInstallSoftware { get { return "$(ProductFullName) 소프트웨어 설치 준비 완료.\r\n설치할 애플리케이션 선택:"; } }
        public string ReadyToInstallFirmware { get { return "$(ProductFullName) 펌웨어를 설치할 준비가 되었습니다.\r\n설치할 펌웨어 선택:"; } }
        public string ReadyToInstallLicenses { get { return "$(ProductFullName) 라이센스 설치 준비 완료.\r\n설치할 라이센스를 선택하세요."; } }
        public string ReadyToInstallOptions { get { return "$(ProductFullName) 옵션을 설치할 준비가 되었습니다.\r\n설치할 옵션을 선택하십시오."; } }
        public string ReleaseNotes { get { return "릴리스 노트"; } }
        public string ResettingDevice { get { return "장치 리셋 중."; } }
        /// <summary>
        /// The two slots appear in order {0} then {1}, each followed directly by a Korean particle
        /// with no space, so short words read best in them. Calling string.Format with only one
        /// argument throws FormatException.
        /// </summary>
        public string RestartRequired { get { return "이 설치작업을 완료하려면 컴퓨터를 다시 시작해야 합니다. 지금 컴퓨터를 다시 시작하려면 {0}을 누르고 나중에 다시 시작하려면 {1}를 누르세요."; } }
        public string SelectAppsToInstall { get { return "설치할 애플리케이션을 선택하세요."; } }
        public string SelectFolderToDownloadInstallFilesTo { get { return "설치 파일을 다운로드할 폴더를 선택하세요."; } }
        /// <summary>
        /// SelectingProduct takes {0} and has no ellipsis. SelectingVersion on the next line has an
        /// ellipsis and no slot, so only the first needs formatting.
        /// </summary>
        public string SelectingProduct { get { return "{0} 제품 선택 중"; } }
        public string SelectingVersion { get { return "버전 선택 중..."; } }
        public string ServerIsCurrentlyDown { get { return "현재 서버가 점검작업 관계로 다운되어 있습니다. 나중에 다시 시도하세요."; } }
        public string SoftkeyHelp { get { return "도움말"; } }
        public string Controller { get { return "컨트롤러"; } }
        public string SourceLocation { get { return "소스 위치"; } }
        public string Receiver { get { return "수신기"; } }
        public string NewFolder { get { return "새 폴더"; } }
        public string ThereWasAProblemDownloading { get { return "업데이트 다운로드에 문제가 발생했습니다. 사용자의 인터넷 연결 상태를 확인하세요."; } }
        public string ThereWasAProblemEstablishingTrustedConnection { get { return "업데이트 서버에 신뢰할 수 있는 연결을 할 수 없습니다. 장치의 날짜와 시간이 정확한지 확인하세요."; } }
        public string ThisDeviceNotRegistered { get { return "이 장치는 현재 기관용으로 등록되어 있지 않습니다. Brimeto 관계자에게 문의해 도움을 받으세요."; } }
        public string ToInstall1 { get { return "설치: {0}"; } }
        public string UnableToDisplayHelp { get { return "도움말을 표시할 수 없음"; } }
        public string UnableToFindOfflineInstallFiles { get { return "이 장치에 대한 설치 정보를 찾을 수 없습니다.  이 장치의 오프라인 패키지가 만들어졌는지 확인하십시오."; } }
        public string UnableToRetrieveLicenseFile { get { return "사용자의 장치에 대한 라이센스 파일을 검색해 올 수 없습니다. Brimeto 관계자에게 문의해 도움을 받으세요."; } }
        public string Unavailable { get { return "이용 불가"; } }
        public string UninstallApplications { get { return "애플리케이션 제거"; } }
        public string UninstallInstructions { get { return "계속 진행하기 전에 장치의 모든 애플리케이션을 닫도록 합니다. 제거 과정 중에 장치의 메시지를 확인하세요."; } }
        public string Uninstalling { get { return "제거 중..."; } }
        public string UpdateCanceled { get { return "업데이트가 취소됨."; } }
        public string UpdateOfYourDeviceFailed { get { return "장치 업데이트에 실패."; } }
        public string Username { get { return "사용자 이름"; } }
        /// <summary>
        /// {0} is used twice, so a single argument fills both places. With "L" the text becomes "L를
        /// 닫기 전에는 ... L 종료를 기다리는 중...".
        /// </summary>
        public string WaitingForBrimetoLauncherClose { get { return "{0}를 닫기 전에는 이 설치 작업을 계속할 수 없습니다. {0} 종료를 기다리는 중..."; } }
        public string YourDeviceIsUpToDate { get { return "사용자의 장치는 최신 업데이트 상태이며 사용 준비가 완료되어 있습니다."; } }
        public string YourDeviceOSTooOldMinimumVersion1 { get { return "사용자의 장치 운영체제가 너무 오래된 것입니다. 최저 버전은 {0}입니다."; } }
        public string YourSoftwareInstalled { get { return "사용자의 소프트웨어가 성공적으로 설치되었지만 컨트롤러를 활성화해서 유효한 라이센스를 받아야 합니다. Brimeto 판매처에 문의하세요."; } }
        public string Warning { get { return "경고"; } }

        #region About BOX strings
        /// <summary>
        /// Only AboutProduct in this region carries the $(ProductFullName) token. The rest are bare
        /// captions that need no substitution.
        /// </summary>
        public string MenuAbout { get { return "정보"; } }
        public string AboutProduct { get { return "$(ProductFullName) 정보"; } }
        public string Version { get { return "버전"; } }
        public string ComputerUniqueID { get { return "컴퓨터 고유 ID"; } }
        public string SerialNumber { get { return "일련 번호"; } }
        public string Computer { get { return "컴퓨터"; } }
        public string ThirdPartyWindowsComputer { get { return "Windows 컴퓨터"; } }
        public string Install { get { return "설치"; } }
        public string Register { get { return "등록"; } }
        #endregion

        /// <summary>
        /// Three paragraphs. {0} and {1} are each followed directly by "Mb", so the caller passes
        /// bare numbers already in that unit. With 120 and 500 the first sentences read "120Mb" and
        /// "500Mb". Numbers formatted without an explicit provider use the current culture's digit
        /// and separator rules.
        /// </summary>
        public string LowDeviceDiskSpaceMessage { get { return "장치의 여유 디스크 공간은 {0}Mb입니다.  최저 권장 공간은 {1}Mb입니다.\r\n\r\n장치의 여유 디스크 공간이 불충분하면 일부 구성요소가 설치되지 않고 기존 데이터가 장치에 복사되지 않을 수 있습니다.\r\n\r\n그래도 계속하시겠습니까?"; } }
        /// <summary>
        /// Unlike the "Mb" message above, a space separates the slot from " GB". With 5 the text
        /// reads "5 GB".
        /// </summary>
        public string LowHostDiskSpaceWarning { get { return "사용 가능한 디스크 공간이 작아지고 있습니다.  설치 작업을 할 때 촤소한 {0} GB의 사용 가능 공간이 있는 것이 좋습니다.\r\n\r\n계속 진행할까요?"; } }

        /// <summary>
        /// Has no slot: a statement and a question separated by a blank line, displayable without
        /// formatting.
        /// </summary>
        public string NoLanguageSelectedWarning { get { return "아무 언어도 선택되지 않았습니다. 도움말 파일 없이 소프트웨어가 설치될 것입니다.\r\n\r\n계속 진행할까요?"; } }        

        /// <summary>
        /// The title takes one argument. The message below takes two, and its {1} follows a full
        /// stop with no space, as in AppHasEncounteredAnError, so the caller's argument decides how
        /// the two sentences are separated.
        /// </summary>
        public string IMDataUpgradeTitle { get { return "{0} 데이터 업그레이드"; } }
        public string IMDataUpgradeMessage { get { return "이 컴퓨터로부터 연결된 컨트롤러의 업그레이드가 {0}에 중단되었습니다.{1}이전에 다운로드한 데이터 파일을 다시 설치하시겠습니까?"; } }

        public string File1NotInFileSet { get { return "파일: {0}이 파일 집합에 없음."; } }
        public string FailedToDownloadFile1 { get { return "파일 다운로드에 실패: {0}."; } }
        public string UnableToSetRequestedVersion { get { return "요청한 버전의 업데이트를 얻을 수 없습니다.  Brimeto 사무소에 문의해 도움을 받으십시오."; } }

        public string Settings { get { return "설정"; } }
        public string APreviousDemoVersionIsAlreadyInstalled { get { return "{0}의 이전 데모 버전이 설치되어 있습니다. 이것을 제거하고 계속 진행하는 것이 좋습니다."; } }

        public string UnableToCreateDemonstration { get { return "{0}의 데모를 만들 수 없습니다"; } }
        public string CreateDemoLicenses { get { return "데모 라이선스 만들기"; } }
        public string NoDemonstrationsAvailableToClaimForThisDevice { get { return "이 장치에 허용된 데모판이 없습니다."; } }
        /// <summary>
        /// Three paragraphs with {0} used twice. The quoted '제거' and '확인' are the same literals
        /// that SoftkeyUninstall and SoftkeyOk return. Changing either of those properties alone
        /// makes this message name a button caption that differs from the real one.
        /// </summary>
        public string ThereIsAlreadyADemoVersionInstalled { get { return "이미 {0} 데모 버전이 설치되어 있습니다.\r\n\r\n사용자가 {0} 라이선스 버전을 설치하려는 중이므로 먼저 데모 버전을 제거하고 진행하는 것이 좋습니다.\r\n\r\n'제거'를 클릭해 먼저 소프트웨어 데모 버전을 제거하거나, '확인'을 클릭해 제거하지 않고 계속 진행하세요."; } }

        /// <summary>
        /// Four paragraphs. {0} appears twice and {1} once, so two arguments are required. The
        /// quoted '제거' matches SoftkeyUninstall, as in ThereIsAlreadyADemoVersionInstalled above.
        /// </summary>
        public string DowngradeInstructionsWithAutomaticUninstall { get { return "{0} 버전 {1}을 설치할 수 없습니다.\r\n\r\n이미 이보다 더 최신 버전의 {0}가 설치되어 있으므로 계속 진행하기 전에 먼저 이것을 제거해야 합니다.\r\n\r\n'제거'를 클릭하면 현재 버전이 자동 제거됩니다.\r\n\r\n경고: Brimeto Data 폴더에 있는 데이터는 다운그레이드되지 않으므로 새로 설치할 버전과 호환되지 않을 수 있습니다."; } }


        public string CreateDemo { get { return "데모 만들기"; } }
        /// <summary>
        /// Each of these four sentences takes a single {0}. The last one uses it twice, so one
        /// argument fills both places.
        /// </summary>
        public string ThisDeviceIsNotLicensedForProduct { get { return "이 장치는 {0}의 라이선스를 받지 않았습니다."; } }
        public string IfYouExpectThisDeviceToAlreadyBeLicensedForProductContactBrimetoDistributor { get { return "이 장치가 이미 {0}의 라이선스를 받은 것이라면 판매업체에 문의하세요."; } }
        public string IfYouWantToInstallADemonstrationVersionOfProduct { get { return "{0} 데모 버전을 설치하려면 아래 로그인 버튼을 누르고 Brimeto ID를 입력해 로그인하세요. Brimeto ID가 없으면 로그인 화면에서 아이디를 만들 수 있습니다."; } }
        public string OnceYouAreSignedInYouCanCreateADemoLicense { get { return "일단 로그인을 하게 되면 {0} 데모 라이선스를 만든 뒤 {0} 소프트웨어를 설치할 수 있습니다."; } }

        public string DemoLicenseOnlySupportsTA201810OrLater { get { return "이 데모 라이센스는 Brimeto Access 2018.10 이상의 설치만 지원합니다."; } }


        /// <summary>
        /// Ends with a trailing "\r\n". Anything appended to this value starts on a new line, which
        /// is not the case for the other messages.
        /// </summary>
        public string DemoLicensesAreFullyFunctional { get { return "데모 라이선스가 있으면 모든 기능을 제약 없이 사용 가능하며 첫 30일간 GNSS 수신기와 토탈 스테이션에 연결할 수 있습니다. 30일 후에는 GNSS 시뮬레이터와 수동 측량기에만 연결할 수 있으며 30개 관측만 작업에 저장할 수 있습니다. 하지만 다른 곳에서 생성된 작업은 이보다 더 큰 것이라도 열고 검토할 수 있습니다.\r\n"; } }
        public string CreateLicense { get { return "라이센스 생성"; } }
        public string EnableApplication { get { return "활성화"; } }
        public string EnableInstall { get { return "설치 활성화"; } }
        public string GettingListOfAdditionalApplications { get { return "추가 애플리케이션의 목록을 가져오는 중..."; } }
        /// <summary>
        /// The one-day form has its digit fixed in the literal, while NDaysRemaining and NDays take
        /// the count as {0}. Nothing in this class chooses between them. With 12, NDaysRemaining
        /// gives "12일 남았음", and with 1 it gives the same text as OneDayRemaining.
        /// </summary>
        public string OneDayRemaining { get { return "1일 남았음"; } }
        public string NDaysRemaining { get { return "{0}일 남았음"; } }
        public string NDays { get { return "{0}일"; } }
        /// <summary>
        /// Returns the same literal as RTXExpired further down. As with the shared cancel text, the
        /// two results are one string instance.
        /// </summary>
        public string Expired { get { return "만료됨"; } }

        public string CreatingLicenses { get { return "추가 애플리케이션에 대한 라이센스 생성 중..."; } }
        /// <summary>
        /// The trailing characters differ: this text ends with a colon, and the next one with a
        /// colon and a space. Both are part of the values and are displayed exactly as written.
        /// </summary>
        public string SelectAdditionalApplications  { get { return "라이센스를 생성할 추가 애플리케이션을 선택하세요:"; } }
        public string SelectApplicationsToEnableForInstalling { get { return "설치하기 위해 활성화할 애플리케이션을 선택: "; } }
        public string UnableToCreateLicense { get { return "추가 애플리케이션에 대한 라이센스를 만들 수 없습니다. Brimeto 지원 팀에 문의하세요."; } }
        public string Trials { get { return "시험 사용"; } }
        public string Partners { get { return "파트너"; } }
        public string SupportingApplications { get { return "지원되는 애플리케이션"; } }

        public string DeviceNotLicensedForUpdates { get { return "이 장치는 소프트웨어 업데이트를 위한 라이센스가 있는 것 같지 않습니다. Brimeto 지원 팀에 문의하세요."; } }
        /// <summary>
        /// The quoted '모두 표시' is the same literal that ShowAll returns, so the two must change
        /// together for the instruction to match the control.
        /// </summary>
        public string DeviceNotLicensedShowAllProducts { get { return "이 장치는 어떤 제품에 대해서도 사용 허가되지 않았습니다. 모든 제품을 보려면 '모두 표시'를 클릭하세요."; } }
        public string RequiresExtendedWarranty { get { return "연장 보증이 필요"; } }
        public string CreateAnAccount { get { return "계정 만들기"; } }
        public string UsernameEmail { get { return "이메일"; } }
        public string ForgotPassword { get { return "비밀번호를 잊으셨나요?"; } }
        public string SoftkeySignIn { get { return "로그인"; } }
        public string BrimetoCentralAuthenticationService { get { return "Brimeto 중앙 인증 서비스"; } }
        /// <summary>
        /// Two paragraphs with {0} used in both. One argument supplies both occurrences.
        /// </summary>
        public string TAIMWillCloseToCompleteLicensing { get { return "라이센스 작업을 완료하기 위해 {0}가 닫힐 것입니다.\r\n\r\n그 후에 다시 {0}를 시작하세요."; } }
        public string UserValidationFailed { get { return "사용자 유효성 검사에 실패. 입력한 자격 증명을 확인하거나 계정을 새로 만드세요."; } }
        public string PleaseEnterEmailAndPassword { get { return "이메일과 비밀번호를 입력하세요."; } }
        public string LoginScreenInformation { get { return "소프트웨어를 다운받으려면 아래에 로그인 정보를 입력하세요."; } }
        public string EnterYourLoginDetails { get { return "아래에 로그인 정보를 입력하세요."; } }
        public string LicenseCreated { get { return "라이센스 생성됨"; } }
        public string LicenseCreationSucceeded { get { return "라이센스가 만들어졌으며 이제 애플리케이션을 설치할 수 있습니다."; } }

        public string BrimetoPrivacyStatement { get { return "Brimeto의 개인 정보 보호 정책"; } }
        public string UnableToGetSerialNumberForDevice { get { return "해당 장치의 일련번호를 얻을 수 없습니다. 장치를 재설정해서 다시 시도하거나 Brimeto 지원 팀에 문의하십시오."; } }
        public string LicenseAssignedSuccessfully { get { return "장치에 라이센스가 할당되었으며 이제 설치할 수 있습니다."; } }
        public string LicenseAssigned { get { return "라이센스 할당됨"; } }
        public string AssignLicense { get { return "라이센스 할당"; } }
        public string UnassignedLicenses { get { return "미할당 라이센스"; } }
        public string AssigningLicenses { get { return "연결된 장치에 라이센스 할당 중..."; } }
        public string LoginToListUnassignedLicenses { get { return "미할당 라이센스의 목록을 얻으려면 로그인하세요"; } }
        public string SelectUnassignedLicense { get { return "연결된 장치에 적용할 미할당 라이센스를 선택하세요"; } }
        public string UnassignedLicensesNotSupported { get { return "미할당 라이센스는 이 버전에 지원되지 않습니다."; } }
        /// <summary>
        /// Has no slot. Here the product and version are written into the literal itself rather
        /// than passed in.
        /// </summary>
        public string ToAssignUnassignedLicensesNeedLaterTAVersion { get { return "미할당 라이센스를 지정하려면 Brimeto Access 버전 2013.40 이상을 설치해야 합니다."; } }
        public string CheckingLicensingComponent { get { return "라이센스 구성요소 확인 중..."; } }
        public string NoUnassignedLicensesAvailable { get { return "연결 장치에 적용할 미할당 라이센스가 없습니다"; } }
        public string HASPDevice { get { return "HASP 장치"; } }
        /// <summary>
        /// Both detection messages take one {0} followed directly by a particle. The second adds a
        /// sentence after a full stop and a space.
        /// </summary>
        public string NoDevicesDetected { get { return "탐지된 {0}가 없음."; } }
        public string MoreThanOneDeviceDetected { get { return "탐지된 {0}가 1개를 초과. 단 하나만 연결되도록 하세요."; } }
        public string Connect { get { return "연결"; } }
        public string CheckingForNewLicenses { get { return "새 라이센스 확인 중..."; } }
        public string ProcessingNewLicenses { get { return "새 라이센스 처리 중..."; } }
        public string ApplyingNewLicenses { get { return "새 라이센스 적용 중..."; } }
        public string UnableToUpdateDevice { get { return "Unable to update {0}."; } }
        public string DeviceIsNoLongerAttached { get { return "{0}이 더 이상 부착되어 있지 않습니다"; } }
        public string ConnectingToHASPDevices { get { return "HASP 장치에 연결 중..."; } }

        public string LanguageAndHelpFiles { get { return "언어 및 도움말 파일"; } }
        public string BrimetoReceiver { get { return "Brimeto 수신기"; } }

        /// <summary>
        /// The two slots are separated by one space inside the literal, so "A" and "B" give "A B은
        /// 지원되지 않는 것입니다.".
        /// </summary>
        public string DeviceModelIsNotSupported { get { return "{0} {1}은 지원되지 않는 것입니다."; } }
        public string FailedToInstallCabFile { get { return "cab 파일 설치에 실패"; } }
        public string FailedToCopyFileToDevice { get { return "장치에 파일을 복사하는 데 실패"; } }
        public string NotEnoughSpaceToInstallOnDevice { get { return "장치에 설치 공간이 부족"; } }
        public string InstallingReceiverFirmware { get { return "수신기 펌웨어 설치 중..."; } }
        public string ApplyingReceiverRadioConfiguration { get { return "수신기 라디오 구성 적용 중..."; } }
        public string TransmitFrequencies { get { return "전송 및 수신 주파수"; } }
        public string ReceiveFrequencies { get { return "수신 전용 주파수"; } }
        public string UnableToApplyOptionKeyToReceiver { get { return "수신기에 옵션 키를 적용할 수 없습니다."; } }
        public string UnableToUploadFirmwareToReceiver { get { return "수신기에 펌웨어를 업로드할 수 없습니다."; } }
        public string UnableToApplyRadioConfigurationToReceiver { get { return "수신기에 라디오 구성을 적용할 수 없습니다."; } }
        public string UnableToResetReceiverToFactoryDefault { get { return "수신기를 공장 기본값으로 재설정할 수 없습니다."; } }
        /// <summary>
        /// One slot in the first paragraph, then a blank line and a question.
        /// </summary>
        public string ForceReinstallOfUpToDateComponent { get { return "구성 요소 {0}이 이미 최신 상태이거나 새 버전이 설치되어 있습니다.\r\n\r\n그래도 이 버전을 설치하시겠습니까?"; } }

        public string ChangingDeviceType { get { return "장치 유형 변경 중..."; } }
        public string ContactResellerToPurchaseAdditionalOptions { get { return "장치의 추가 옵션을 구입하려면 인가 대리점에 문의하세요."; } }
        public string UnableToGetValidLicenseFileForDevice { get { return "장치의 유효한 라이센스 파일을 얻을 수 없습니다."; } }
        public string UnableToGetValidLicenseFileForDeviceContactBrimetoDealer { get { return "장치의 유효한 라이센스 파일을 얻을 수 없습니다.  Brimeto 판매처에 문의해 새 라이센스를 구입하세요."; } }

        /// <summary>
        /// Both messages take one {0} and end with an ellipsis. The second differs only by an extra
        /// phrase about the cable.
        /// </summary>
        public string EnsureASingleDeviceIsConnectedAndSelectConnect { get { return "지원되는 단일 {0}이 연결되어 있는지 확인하고 연결을 선택하세요..."; } }
        public string EnsureASingleDeviceIsConnectedUsingDeliveredUSBCableAndSelectConnect { get { return "지원되는 단일 {0}이 제공된 USB 통신 케이블을 통해 연결되어 있는지 확인하고 연결을 선택하세요..."; } }
        public string ConnectReceiver { get { return "수신기 연결"; } }
        public string ConnectingToReceiver { get { return "수신기에 연결 중..."; } }
        /// <summary>
        /// Three paragraphs ending in a question. This text and the two below share the same
        /// closing "\r\n\r\n계속할까요?". The Orion text is the SX text without its middle paragraph.
        /// </summary>
        public string UpdateReceiverFirmwareWarningMessage { get { return "사용자가 수신기 펌웨어를 업데이트하려 하고 있습니다.\r\n\r\n외부 전원에 수신기를 연결하고, 로그된 모든 파일이 다운로드되었고 사용자 지정 구성이 있으면 이것도 저장되었는지 확인한 뒤 업데이트를 시작하세요.\r\n\r\n계속할까요?"; } }
        public string UpdateSXSeriesFirmwareWarningMessage { get { return "펌웨어를 업데이트하시려 합니다. 업데이트 도중 전원을 끄거나 측량기 플러그를 뽑지 마십시오.\r\n\r\n이 업데이트는 최대 20분이 걸릴 수 있습니다.\r\n\r\n계속할까요?"; } }
        public string UpdateOrionSeriesFirmwareWarningMessage { get { return "펌웨어를 업데이트하시려 합니다. 업데이트 도중 전원을 끄거나 측량기 플러그를 뽑지 마십시오.\r\n\r\n계속할까요?"; } }
        public string FailedToDownloadDataFilesFromDevice { get { return "장치로부터 데이터 파일을 다운로드하는 데 실패."; } }
        public string AboutToActivateWarrantiesWarning { get { return "사용자가 이 장치의 모든 보증을 활성화하려 하고 있습니다.\r\n\r\n계속 진행할까요?"; } }
        public string ProblemCheckingLicensesAndWarranties { get { return "라이선스 및 보증을 확인하는 도중 문제가 발생했습니다. Brimeto 지원 센터에 문의하세요."; } }
        public string ProblemActivatingLicensesAndWarranties { get { return "라이선스 및 보증 활성화 도중 문제가 발생했습니다. 몇 분 후에 다시 시도 하십시오. 문제가 지속되면 Brimeto 지원 센터에 문의하십시오."; } }
        public string ActivatingLicensesAndWarranties { get { return "라이선스 및 보증 활성화 중..."; } }

        /// <summary>
        /// The three support statements have no slots. They read as headings above a list of
        /// receiver types that is not part of these values.
        /// </summary>
        public string IMCurrentlySupportsFullUpdateOfFollowingReceiverTypes { get { return "Installation Manager는 현재 다음 수신기 종류에 대한 수신기 펌웨어, 옵션, 라디오 설정의 업데이트를 지원합니다."; } }
        public string IMCurrentlySupportsFirmwareUpdateOfFollowingReceiverTypes { get { return "현재 Installation Manager는 다음 수신기 종류에 대한 수신기 펌웨어의 업데이트를 지원합니다."; } }
        public string IMCurrentlySupportsQueryDeviceInfoOfFollowingReceiverTypes { get { return "현재 Installation Manager는 해당 연결을 지원하며, 다음 수신기 종류로부터 장치 정보를 읽어올 수 있습니다."; } }
        public string FailedToCopyAdditionalDataFilesForDevice { get { return "장치에 대한 추가 데이터 파일의 복사에 실패."; } }
        public string CustomDataFoldersToUpload { get { return "업로드할 사용자 지정 데이터 폴더"; } }
        public string ToDownloadFirmwareForLaterUse { get { return "주: 나중에 사용하기 위해 펌웨어를 다운로드하거나 수신기의 웹 인터페이스를 통해 설치를 하려면 오른쪽 위에 있는 다운로드 버튼을 클릭하십시오."; } }


        public string SoftkeyRelinquish { get { return "취소"; } }
        public string LoginToListLicensesToRelinquish { get { return "취소할 라이선스 목록을 가져오려면 로그인하세요"; } }
        public string LoginToListSubscriptionsToRelinquish { get { return "취소할 구독의 목록을 가져오려면 로그인하세요"; } }
        public string SignInToCreateADemo { get { return "데모를 만들려면 로그인하세요"; } }
        /// <summary>
        /// Each of these takes one {0}. The email message places it before a particle, and the
        /// relinquished messages place it before "에 대한".
        /// </summary>
        public string SoftwareLicensesHaveBeenRelinquished { get { return "이제 {0}에 대한 소프트웨어 라이선스가 취소되었으며, 이것을 다른 장치에 부여할 수 있습니다."; } }
        public string SubscriptionsHaveBeenRelinquished { get { return "이제 {0}에 대한 구독이 취소되었으며, 이것을 다른 장치에 부여할 수 있습니다."; } }
        public string RelinquishEmailWithDetailsSentTo { get { return "자세한 내용이 담긴 이메일이 {0}로 발송될 것입니다. 판매처에서 사용자의 새 장치에 라이선스를 부여할 수 있도록 필요한 추가 정보와 함께 이것을 판매처에 보내세요."; } }
        /// <summary>
        /// One {0} sits before the verb. Whatever string the caller passes is inserted verbatim
        /// with a space on each side.
        /// </summary>
        public string SoftwareMaintenanceAggreementOnDeviceExpired { get { return "이 장치에서 소프트웨어 유지관리 약정이 {0} 만료되었습니다."; } }
        public string DeviceMustHaveCurrentSoftwareWarrantyToRelinquishLicenses { get { return "라이선스를 취소할 수 있으려면 장치에 유효한 소프트웨어 유지관리 약정이 있어야 합니다."; } }
        public string LicensesCannotBeRelinquishedWithin3MonthsOfActivation { get { return "라이선스는 정품 인증 후 3개월 이내에 장치에서 취소할 수 없습니다."; } }
        public string ContactYourDistributerForAdditionalInformation { get { return "추가 정보는 판매처에 문의하세요"; } }
        public string SelectLicensesToRelinquish { get { return "취소할 라이선스 선택"; } }
        public string SelectSubscriptionsToRelinquish { get { return "취소할 구독 선택"; } }
        public string NoLicensesAreAbleToBeRelinquishedViaTIM { get { return "어떤 라이선스도 Installation Manager를 통해 취소할 수 없습니다"; } }
        public string NoSubscriptionsAreAbleToBeRelinquishedViaTIM { get { return "어떤 구독도 Installation Manager를 통해 취소할 수 없습니다"; } }
        public string GettingListOfLicenses { get { return "라이선스 목록 가져오는 중..."; } }
        public string UninstallingProduct { get { return "{0} 제거 중..."; } }
        public string RelinquishingLicenses { get { return "라이선스 취소 중..."; } }
        public string RelinquishingSubscriptions { get { return "구독 취소 중..."; } }
        public string UninstallingPreviousVersionOfProduct { get { return "이전 버전의 {0} 제거 중..."; } }
        public string RelinquishLicenses { get { return "라이선스 취소"; } }
        public string RelinquishSubscription { get { return "구독 취소"; } }
        public string UnableToRelinquishLicenses { get { return "라이선스를 취소할 수 없습니다. Brimeto 지원 팀에 문의하세요."; } }
        /// <summary>
        /// {0} sits inside escaped double quotes, so the substituted text appears in literal
        /// quotation marks. The generic variant on the next property has no slot and keeps two
        /// spaces before its blank line.
        /// </summary>
        public string YouAreAboutToRelinquishLicensesForThisDeviceConfirmation { get { return "이 장치의 라이선스를 취소하시려 합니다.  이 장치에서 더 이상 소프트웨어를 구동할 수 없게 될 것입니다.  Brimeto Data 폴더의 모든 데이터는 \"{0}\"에 백업되며 다른 장치에 설치할 때 사용할 수 있게 됩니다.\r\n\r\n계속하시겠습니까?"; } }
        /// <summary>
        /// The getter sits on the following line, but it behaves the same as the one-line form used
        /// elsewhere.
        /// </summary>
        public string GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation
        { get { return "사용자가 이 장치의 라이선스를 취소하려는 중입니다.  더 이상 이 장치에서 이 소프트웨어를 실행하지 못할 것입니다.  \r\n\r\n계속 진행하시겠습니까?"; } }
        public string YouAreAboutToRelinquishSubscriptionsForThisDeviceConfirmation { get { return "이 장치에 대한 구독을 취소하시려 합니다.  더 이상 이 장치에서 이 구독을 사용하지 못할 것입니다.  \r\n\r\n계속 진행하시겠습니까?"; } }
        public string DoYouWantToExitApplication { get { return "{0}를 종료하시겠습니까?"; } }

        /// <summary>
        /// Plain captions with no slots. InstallUpdates returns the literal quoted inside
        /// CustomDataFolderInformation, so the two must stay equal.
        /// </summary>
        public string DownloadUpdates { get { return "업데이트 다운로드"; } }
        public string InstallUpdates { get { return "업데이트 설치"; } }
        public string TrySoftware { get { return "소프트웨어 평가판 사용"; } }
        public string AssignLicenses { get { return "라이센스 할당"; } }
        public string DeviceInformation { get { return "장치 정보"; } }
        public string UpgradeOptions { get { return "옵션 업그레이드"; } }
        public string COMPortSelection { get { return "COM 포트 선택"; } }
        public string SelectPCSerialPort { get { return "장치에 연결된 PC 직렬 포트 선택"; } }
        public string AvailableConnectionPorts { get { return "사용 가능한 연결 포트"; } }
        public string ReceiverReleaseNotes { get { return "Receiver 릴리스 노트"; } }
        public string Select { get { return "선택"; } }

        /// <summary>
        /// Field labels for device details. None has a slot, line break or token, so each can go
        /// straight into a label.
        /// </summary>
        public string WarrantyDetails { get { return "보증 세부정보"; } }
        public string FirmwareMaintenanceExpiry { get { return "펌웨어 유지관리 만료"; } }
        public string HardwareWarrantyExpiry { get { return "하드웨어 보증 만료"; } }
        public string NotActivated { get { return "활성화되지 않음"; } }
        public string DeviceProperties { get { return "장치 속성"; } }
        public string Brand { get { return "브랜드"; } }
        public string ReceiverType { get { return "수신기 종류"; } }
        public string Model { get { return "모델"; } }
        public string FirmwareVersion { get { return "펌웨어 버전"; } }
        public string DowngradeLimit { get { return "다운그레이드 한계"; } }
        public string HardwareVersion { get { return "하드웨어 버전"; } }
        public string MonitorVersion { get { return "모니터 버전"; } }
        public string PCBSerialNumber { get { return "PCB 일련 번호"; } }
        public string IMEISerialNumber { get { return "IMEI 일련 번호"; } }
        public string BluetoothModel { get { return "Bluetooth 모델"; } }
        public string BluetoothHardwareFirmwareRevision { get { return "Bluetooth 하드웨어/펌웨어 수정 버전"; } }
        public string RadioConfigurationTitle { get { return "라디오 구성"; } }
        public string RadioClass { get { return "클래스"; } }
        public string CountryCode { get { return "국가 코드"; } }
        public string ChannelSpacing { get { return "채널 간격"; } }
        public string Frequency { get { return "주파수"; } }
        public string ShowAll { get { return "모두 표시"; } }

        public string GettingListOfUpgradeOptions { get { return "업그레이드 옵션 목록을 가져오는 중..."; } }
        public string GettingListOfUnassignedLicenses { get { return "미할당 라이센스 목록을 가져오는 중..."; } }

        public string NotApplicableAbbrev { get { return "무관"; } }

        public string MaxRadioTransmitPower { get { return "최대 라디오 전송 파워"; } }

        /// <summary>
        /// From this line to the radio auto-sync completion message, none of the texts has a slot
        /// or the $(ProductFullName) token. Each can therefore be displayed without string.Format
        /// or any substitution.
        /// </summary>
        public string OperationSuccess { get { return "작업이 성공적으로 완료."; } }
        public string OperationAborted { get { return "명령 수행이 중단"; } }
        public string OperationTimedOut { get { return "작업 시간이 초과됨"; } }
        public string ConnectingToDeviceFailed { get { return "장치 연결에 실패."; } }
        public string TheConnectedDeviceIsNotSupported { get { return "연결된 장치는 지원되지 않는 것입니다."; } }
        public string HWAndFWMismatch { get { return "선택된 펌웨어는 연결된 수신기 하드웨어에 적합하지 않은 것입니다."; } }
        public string FirmwareDowngradeLimit { get { return "다운그레이드 한도 때문에 수신기에 펌웨어를 업로드할 수 없습니다."; } }
        public string FirmwareWarrantyExpired { get { return "보증이 만료되었기 때문에 수신기에 펌웨어를 업로드할 수 없습니다."; } }
        public string OpenFWFileFailed { get { return "지정된 펌웨어를 열 수 없습니다."; } }
        public string FirmwareAlreadyInstalled { get { return "펌웨어가 이미 설치되어 있어 수신기에 업로드할 수 없습니다."; } }
        public string FirmwareInvalidOrCorrupted { get { return "유효하지 않거나 훼손된 펌웨어 파일입니다."; } }
        public string ReceiverCommunicationError { get { return "수신기와의 통신 오류가 발생했습니다."; } }
        public string ReceiverMissingSerialNumber { get { return "연결된 수신기의 일련번호가 없습니다."; } }
        public string ReceiverIsInMonitorMode { get { return "수신기가 모니터 모드 상태입니다."; } }
        public string ReceiverRejectedOptionKey { get { return "수신기가 옵션 키를 거부했습니다."; } }
        public string CannotOpenRadioConfigurationFile { get { return "라디오 구성 파일을 열 수 없습니다."; } }
        public string RadioConfigurationInsideReceiverIsCorrupted { get { return "수신기 내부의 라디오 구성이 훼손되었습니다."; } }
        public string InvalidRadioConfigFile { get { return "유효하지 않거나 훼손된 라디오 구성 파일입니다."; } }
        public string InvalidChannelSpacing { get { return "구성 파일에 지정된 채널 스페이싱이 유효하지 않습니다."; } }
        public string InvalidCountryCode { get { return "구성 파일에 지정된 국가 코드가 유효하지 않습니다."; } }
        public string UHFTransmitDisabled { get { return "라디오 UHF 전송 옵션이 켜져 있지 않습니다."; } }
        public string WrongRadioType { get { return "라디오 유형이 잘못되어 라디오를 구성할 수 없습니다."; } }
        public string BandLimitViolation { get { return "라디오 구성 파일에 명시된 밴드 한도가 잘못되었습니다."; } }
        public string ChannelSpacingViolation { get { return "구성 파일에 명시된 채널 스페이싱이 잘못되었습니다."; } }
        public string WrongFrequencyInConfigFile { get { return "구성 파일에 잘못된 주파수가 지정되어 있습니다."; } }
        public string SerialNumbersMismatch { get { return "구성 파일에 지정된 일련번호가 연결된 장치와 일치하지 않습니다."; } }
        public string NoReceiverRadioInstalled { get { return "연결된 장치에 대해 탐지된 라디오 모듈이 없습니다."; } }
        public string EnsureRadioIsTurnedOn { get { return "라디오가 켜져 있는지 확인하세요."; } }
        public string FailedToResetReceiverRadioFrequencyTable { get { return "연결된 장치의 주파수 테이블을 초기화하는 데 실패."; } }
        public string FailedToSetReceiverFrequency { get { return "연결된 장치의 무선 주파수를 설정하는 데 실패."; } }
        public string FailedToSetReceiverCountryCode { get { return "연결된 장치에 국가 코드를 설정하는 데 실패."; } }
        public string FailedToSetRadioFrequencyBandLimit { get { return "연결된 장치에 최저 또는 최대 무선 주파수를 설정하는 데 실패."; } }
        public string FailedToSetRadioChannelSpacing { get { return "연결된 장치에 라디오 채널 스페이싱을 설정하는 데 실패."; } }
        public string FailedToSetRadioNetworkId { get { return "연결된 장치에 네트워크 ID를 설정하는 데 실패."; } }
        public string WrongReceiverTypeInOptionKey { get { return "옵션 키에 인코딩된 수신기 종류가 연결된 장치 유형과 일치하지 않습니다."; } }
        public string WrongOptionKey { get { return "옵션 키가 잘못되었거나 훼손된 것입니다."; } }
        public string OpenSerialPortFailed { get { return "통신 포트를 열 수 없습니다."; } }
        public string FailedToOpenRadioConnection { get { return "수신기의 라디오 모듈과 통신할 수 없습니다."; } }
        public string FailedToReadRadioConfiguration { get { return "수신기로부터 라디오 설정을 가져올 수 없습니다."; } }
        public string FailedToTurnOffTheRadio { get { return "라디오 끄기에 실패."; } }
        public string FailedToTurnOnTheRadio { get { return "라디오를 켜는 데 실패."; } }
        public string RadioFirmwareAutoSynchronizationFailed { get { return "라디오 펌웨어 자동 동기화에 실패."; } }
        public string RadioFirmwareOutOfSynchronizationWithGNSSFirmware { get { return "라디오 펌웨어가 GNSS 펌웨어와 동기화되어 있지 않습니다."; } }
        /// <summary>
        /// Contains a double space between its two sentences. The literal is displayed with it.
        /// </summary>
        public string RebootReceiverAndLeavePowerOnForFiveMinutes { get { return "수신기를 다시 부팅해서 5분간 전원을 켜둔 후 라디오를 시작하세요.  업데이트된 라디오 설정이 수신기에 적용되도록 조치하기 위해 Installation Manager를 다시 실행해야 할 수도 있습니다."; } }
        public string FailedToRetrieveRadioPowerLevel { get { return "라디오 모듈로부터 파워 레벨을 검색해 올 수 없습니다."; } }
        public string FailedToSetRadioPowerLevel { get { return "라디오 모듈에 파워 레벨을 설정할 수 없습니다."; } }
        public string EstablishingCommunicationWithReceiver { get { return "연결된 GNSS 장치와 통신 수립 중..."; } }
        public string RetrievingReceiverSystemInformation { get { return "수신기 시스템 정보 검색 중..."; } }
        public string ValidatingReceiverFirmware { get { return "수신기 펌웨어 유효성 검사 중..."; } }
        public string UploadingFirmwareToReceiver { get { return "수신기에 펌웨어 업로드 중..."; } }
        public string SwappingFirmwareInFlash { get { return "플래시에서 펌웨어 스와핑 중..."; } }
        public string RebootingReceiver { get { return "수신기 재 부팅 중..."; } }
        public string ErasingFlashMemory { get { return "플래시 메모리를 지우는 중..."; } }
        public string FirmwareUploadCompleted { get { return "펌웨어 업로드 완료. 수신기 다시 부팅 중..."; } }
        public string UpdatingReceiverOptions { get { return "수신기 옵션 업데이트 중..."; } }
        public string UpdatingReceiverWarranty { get { return "수신기 보증 업데이트 중..."; } }
        public string UpdatingRadioConfiguration { get { return "라디오 구성 업데이트 중..."; } }
        public string UpdatingRadioConfigCompleted { get { return "라디오 구성 업데이트가 완료."; } }
        public string UpdatingOptionCompleted { get { return "수신기 옵션 업데이트가 완료."; } }
        public string RetrievingSysInfoCompleted { get { return "수신기 시스템 정보의 검색이 완료."; } }
        public string UploadingFirmware { get { return "펌웨어 업로드 중..."; } }
        public string UploadingFirmwareCopyingData { get { return "펌웨어 업로드 - 데이터 복사 중..."; } }
        public string UploadingFirmwareErasingData { get { return "펌웨어 업로드 - 데이터를 지우는 중..."; } }
        public string UploadingFirmwareFormattingData { get { return "펌웨어 업로드 - 데이터 포맷 중..."; } }
        public string UploadingFirmwareFailed { get { return "펌웨어 업로드 - 펌웨어 업로드에 실패."; } }
        public string SwitchingBaudRate { get { return "전송속도 전환 중..."; } }
        public string RetrievingRadioConfiguration { get { return "라디오 구성 정보를 검색해 오는 중..."; } }
        public string RetrievingRadioConfigurationCompleted { get { return "라디오 구성 정보를 검색해 왔음."; } }
        public string RadioFirmwareAutoSynchronizationInProgress { get { return "라디오 펌웨어 자동 동기화가 진행 중입니다..."; } }
        public string RadioFirmwareAutoSynchronizationCompleted { get { return "라디오 펌웨어 자동 동기화가 완료"; } }

        /// <summary>
        /// Plain text with no slots. The messages after it take one or two arguments each.
        /// </summary>
        public string PleaseUpdateOS { get { return "Brimeto 웹사이트에 가서 OS 업데이트를 다운로드하세요."; } }
        public string MicrosoftDepricateSHA1InFavorOfSHA2 { get { return "Microsoft는 SSL 및 코드 서명 인증서에서 SHA 1 알고리즘 1의 사용을 중단하고 대신 SHA2를 사용한다는 인증 기관 정책을 발표했습니다."; } }
        public string UnfortunatelyDeviceOnlySupportsSHA1 { get { return "아쉽게도 {0}의 운영체제는 SHA-1 보안 알고리즘만 지원합니다. 그래서 저희는 이러한 장치가 당사 서버와 보안성 있는 통신을 하는 방법을 제공해 드릴 수 없습니다."; } }
        public string BrimetoTakesSecurityOfCommunicationsSeriously { get { return "Brimeto은 통신 및 데이터의 보안성을 매우 심각하게 생각합니다. 2016년 7월 7일부터 저희는 더 이상 {0}에서 AccessSync나 Equipment Manager를 지원하지 못합니다. 또한 이러한 변경은 보안 연결에 의해 전달되는 페이지가 Internet Explorer에 표시되지 않게 된다는 것을 의미합니다."; } }
        public string WarningSSLSecurityCertificatesWillExpire { get { return "경고: SSL 보안 인증서가 2016년 7월 7일 만료됩니다."; } }
        /// <summary>
        /// Two slots: {0} before a particle and {1} after the word for version. With "A" and "6.0"
        /// it reads "현재 사용자의 A에는 운영체제 버전 6.0이 설치되어 있습니다.".
        /// </summary>
        public string YourDeviceCurrentlyHasOperatingSystemVersionInstalled { get { return "현재 사용자의 {0}에는 운영체제 버전 {1}이 설치되어 있습니다."; } }
        public string WeRecommendYouUpdateYouDeviceOperatingSystem { get { return "{0} 운영체제를 버전 {1} 이상으로 업그레이드할 것을 권합니다."; } }
        public string VersionAddsSupportForSHA2 { get { return "버전 {0}에는 SHA-2/SHA-256 알고리즘으로 서명된 SSL 인증서를 지원하는 기능이 추가되어 있습니다."; } }
        public string IndustryOlderVersionSHA1Insecure { get { return "옛 산업 버전(SHA-1)은 보안성에 문제가 있어 2016년 7월 7일부터 지리공간 장치와의 연결에 대한 지원이 만료됩니다."; } }
        public string ApplicationsWillStopWorking { get { return "운영체제가 업데이트되어 있지 않으면 AccessSync나 Equipment Manager와 같은 애플리케이션 그리고 Internet Explorer를 이용한 보안 웹사이트의 액세스는 작동이 중단될 것입니다."; } }
        public string ToAvoidIssuesUpdateASAP { get { return "장치와의 연결 문제를 피하기 위해 가급적 빨리 이 업데이트를 적용할 것을 권합니다."; } }
        /// <summary>
        /// The quoted '추가 정보' is the same literal that MoreInformation returns, as in
        /// DowngradeInstructions above.
        /// </summary>
        public string ClickMoreInformationForInstructionsOnInstallNewerOS { get { return "새 버전의 운영체제를 설치하는 방법에 관한 지시 사항을 보려면 '추가 정보'를 클릭하세요."; } }
        public string IAgree { get { return "동의"; } }
        public string ThisVersionIsNotSupportedOn32BitWindows { get { return "이 버전의 {0}는 32 비트 Windows 운영체제에서 지원되지 않습니다."; } }
        public string TechnicalAssuranceExpiry { get { return "기술 보증 만료"; } }
        public string AccidentalDamageExpiry { get { return "우발적 손상 만료"; } }
        public string UnableToSetHardwareWarrantyDate { get { return "하드웨어 보증일을 설정할 수 없음"; } }
        public string UnableToSetNextServiceDate { get { return "다음 서비스 날짜를 설정할 수 없음"; } }
        public string UnableToUpdateFirmware { get { return "펌웨어를 업데이트할 수 없음"; } }
        public string BatteryStatusOk { get { return "배터리 상태 정상"; } }
        public string BatteryLevel { get { return "배터리 잔량"; } }
        public string NextServiceDate { get { return "다음 서비스 날짜"; } }
        /// <summary>
        /// Ends with a trailing space that is part of the value, as does
        /// UnableToApplyOptionKeyToInstrument below.
        /// </summary>
        public string BatteryLevelTooLowToInstallFirmware { get { return "배터리 잔량이 너무 적어 펌웨어를 설치할 수 없습니다. 배터리를 교체하고 다시 시도하십시오. "; } }
        /// <summary>
        /// Two paragraphs. It ends in a question and takes no arguments.
        /// </summary>
        public string ConfiguringThisReceiverRequiresTwoIterations { get { return "이 수신기를 구성하는 것은 두 번의 반복이 필요합니다.  펌웨어를 업그레이드한 후 설치하기를 다시 선택해야 합니다.\r\n\r\n계속 진행하시겠습니까?"; } }
        public string UnsupportedInstrument { get { return "지원되지 않는 측량기"; } }
        public string NoInstrumentDetected { get { return "검색된 측량기 없음"; } }
        public string UnableToApplyOptionKeyToSXSeriesInstrument { get { return "옵션 키를 SX 시리즈 측량기에 적용할 수 없습니다."; } }
        public string ErrorCheckingOptions { get { return "옵션 확인 중 오류"; } }
        public string CancelIsNotPermittedAtThisTime { get { return "지금은 취소가 허용되지 않습니다"; } }
        public string TheInstrumentIsCurrentlyBusy { get { return "측량기가 현재 다른 작업 중입니다"; } }
        public string BrimetoScanningTotalStation { get { return "Brimeto 스캐닝 토탈 스테이션"; } }
        public string TotalStation { get { return "토탈 스테이션"; } }
        public string ConnectDevice { get { return "장치 연결"; } }
        public string IMCurrentlySupportsUpdateOfOptionsOfFollowingDevices { get { return "Installation Manager는 현재 다음 장치에 대한 옵션 업데이트를 지원합니다."; } }
        public string IMCurrentlySupportsFullUpdateOfFollowingDevices { get { return "Installation Manager는 현재 다음 장치로의 펌웨어 및 옵션 업데이트를 지원합니다."; } }
        public string IMCurrentlySupportsFirmwareUpdateOfFollowingDevices { get { return "Installation Manager는 현재 다음 장치로의 펌웨어 업데이트를 지원합니다."; } }
        public string ToDownloadDeviceFirmwareForLaterUse { get { return "참고: 추후에 사용하고자 펌웨어를 다운로드하려면 상단 우측에서 다운로드 버튼을 클릭하십시오."; } }
        public string ConnectingToSXSeriesInstrument { get { return "SX 시리즈 측량기에 연결 중..."; } }
        public string InstrumentName { get { return "측량기명"; } }
        public string UpdatingNextSeriveDate { get { return "다음 서비스 날짜 업데이트 중..."; } }
        public string UpdatingHardwareWarrantyDate { get { return "하드웨어 보증일 업데이트 중..."; } }
        public string UpdatingInstrumentOptions { get { return "측량기 옵션 업데이트 중..."; } }
        public string SearchingForInstrument { get { return "측량기 검색 중..."; } }
        public string ConnectedToInstrument { get { return "측량기에 연결됨"; } }
        public string Started { get { return "시작되었습니다"; } }
        public string Canceling { get { return "취소 중..."; } }
        public string UpdatingFirmware { get { return "펌웨어 업데이트 중..."; } }
        /// <summary>
        /// Two slots separated by a slash. With 2 and 5 the result is "펌웨어 업데이트 중 - 2/5 단계...".
        /// With one argument string.Format throws FormatException because {1} is unfilled.
        /// </summary>
        public string UpdatingFirmwareStep { get { return "펌웨어 업데이트 중 - {0}/{1} 단계..."; } }
        public string InternalRadio { get { return "내장 라디오"; } }
        public string NetworkID { get { return "네트워크 ID"; } }
        /// <summary>
        /// C# gives the ampersand no escape meaning inside a regular string literal, so the value
        /// really holds two consecutive ampersand characters.
        /// </summary>
        public string OpticalAndScanning { get { return "광학 && 스캐닝"; } }

        public string CheckingForUpdatedDeviceDrivers { get { return "업데이트된 장치 드라이버 확인 중..."; } }
        public string MadeInChina { get { return "중국산"; } }
        public string LicenseAgreement { get { return "라이센스 계약"; } }
        public string PleaseReviewLicenseTermsBeforeInstalling { get { return "설치하기 전에 라이센스 조건을 검토하세요"; } }
        public string IAcceptTermsOfLicenseAgreement { get { return "라이센스 계약의 조건에 동의합니다"; } }
        public string Certificates { get { return "인증서"; } }
        public string InstallingFirmware { get { return "펌웨어 설치 중..."; } }

        public string UnableToApplyOptionKeyToInstrument { get { return "측량기에 옵션 키를 적용할 수 없습니다 "; } }
        public string UnableToSetVariableOnInstrument { get { return "측량기에서 변수를 설정할 수 없습니다"; } }
        public string InstrumentCommunicationsDriverNotInstalled { get { return "측량기 통신 드라이버가 설치되지 않았음"; } }
        public string Disconnecting { get { return "연결 끊는 중"; } }
        public string InstallingOptions { get { return "옵션 설치 중..."; } }
        public string CheckingOptions { get { return "옵션 확인 중..."; } }
        public string SelectFolderToDownloadCertificateFilesTo { get { return "인증서를 다운로드해 둘 폴더를 선택하세요"; } }
        public string InvalidTermedLicenseCannotBeAppliedToTheDevice { get { return "유효하지 않은 기한부 라이선스를 장치에 적용할 수 없습니다."; } }

        public string ProblemSettingInstallDate { get { return "설치된 날짜를 설정하는 중 문제가 발생했습니다."; } }

        public string ConnectingToInstrument { get { return "측량기에 연결 중..."; } }

        public string ConfigurationState { get { return "구성 상태"; } }
        public string HorizontalAngularAccuracy { get { return "수평 각도 정확도"; } }
        public string VerticalAngularAccuracy { get { return "수직 각도 정확도"; } }
        public string UnableToGenerateCertificateNoConfigurationApplied { get { return "장치에 아무 구성도 적용되지 않았기 때문에 일련번호 {0}의 인증서를 생성할 수 없습니다."; } }
        /// <summary>
        /// Two paragraphs. {0} appears once in the first, before the particle "은".
        /// </summary>
        public string SerialNumberIsLicensedForADifferentConfiguration { get { return "일련번호 {0}은 이미 장치에 적용된 것과 다른 구성에 대해 라이선스가 부여되었습니다.\r\n\r\n이미 측량기에 적용된 구성의 인증서를 계속해서 생성하시겠습니까?"; } }
        public string CheckingForConfigurationCertificate { get { return "구성 인증서를 확인하는 중..."; } }
        public string CheckingForServiceCertificate { get { return "서비스 인증서를 확인하는 중..."; } }
        public string ErrorDownloadingConfigurationCertificate { get { return "일련번호 {0}의 구성 인증서를 다운로드하는 중 오류"; } }
        public string ErrorDownloadingServiceCertificate { get { return "일련번호 {0}의 서비스 인증서를 다운로드하는 중 오류"; } }
        /// <summary>
        /// This and the two error messages above each take one {0} placed before "의".
        /// </summary>
        public string NoCertificatesAreAvailableForSerialNumber { get { return "일련번호 {0}의 인증서가 없습니다"; } }
        public string Configured { get { return "구성됨"; } }
        public string NotConfigured { get { return "구성되지 않음"; } }
        public string SoftkeyUninstall { get { return "제거"; } }
        public string FirmwareTooOldToSupportSubscriptionLicenses { get { return "펌웨어가 너무 오래된 것이어서 구독 라이센스를 지원하지 않습니다. 필요한 최소 펌웨어 버전은 {0}입니다."; } }
        /// <summary>
        /// The middle break is "\r\n\r\n\r\n", which leaves two blank lines before the last
        /// paragraph instead of the single blank line used elsewhere.
        /// </summary>
        public string ANewerFirmwareVersionIsRequiredToBeInstalled { get { return "더 최신 버전의 수신기 펌웨어를 설치해야 합니다.\r\n\r\n최신 버전을 선택해 설치하십시오. 프로그래밍된 다운그레이드 제한보다 낮은 버전을 설치하려고 하면 수신기가 모니터 모드로 전환됩니다.\r\n\r\n\r\n보증이 만료되어 최신 펌웨어 버전을 선택해 설치할 수 없는 경우에는 지정 판매업체에 문의하십시오."; } }
        public string ANewerFirmwareVersionIsRequiredToBeInstalledOnTheDevice { get { return "{0}에 최신 펌웨어 버전을 설치해야 합니다."; } }
        public string EM130RadioModule { get { return "EM130 라디오 모듈"; } }
        /// <summary>
        /// Written over two lines, but its value is one unbroken literal with no slots.
        /// </summary>
        public string ResettingReceiverToFactoryDefault
        { get { return "수신기를 공장 기본값으로 재설정 중. 완료하는 데 최대 1분이 걸릴 수 있습니다. 기다리세요..."; } }
        public string ApplyingRadioConfiguration { get { return "라디오 구성 적용 중..."; } }
        public string UnableToApplyRadioConfigurationToDevice { get { return "장치에 라디오 구성을 적용할 수 없습니다"; } }
        public string UnableToReadInformationFromInstrument { get { return "측량기에서 정보를 읽을 수 없습니다"; } }
        public string DisconnectedFromInstrument { get { return "측량기 연결이 끊어짐"; } }
        public string RetrievingSystemInformationFromInstrument { get { return "측량기에서 시스템 정보 검색 중..."; } }
        public string ConnectingToDevice { get { return "장치에 연결 중..."; } }
        public string UpdateDeviceFirmwareWarningMessage { get { return "펌웨어를 업데이트하시려 합니다. 업데이트 도중 전원을 끄거나 장치 플러그를 뽑지 마십시오.\r\n\r\n계속할까요?"; } }
        public string RetrievingDeviceInformation { get { return "장치 정보 검색 중..."; } }
        public string FailedToSetTheDefaultSettings { get { return "원래 프로파일에서 기본 설정을 정하지 못했습니다."; } }
        public string ValidatingDeviceFirmware { get { return "장치 펌웨어 유효성 검사 중..."; } }
        public string Radio { get { return "라디오"; } }
        public string Accessories { get { return "액세서리"; } }
        public string RTXStatus { get { return "RTX 상태"; } }
        /// <summary>
        /// The getter body on its own lines is equivalent to the one-line form; the same holds for
        /// LicenseExpiryDate below.
        /// </summary>
        public string RTXActive
        {
            get { return "활성"; }
        }
        public string RTXExpired { get { return "만료됨"; } }
        public string LicenseExpiryDate
        {
            get { return "라이센스 만료일"; }
        }
    }
}
