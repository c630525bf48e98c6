/*
 * Supplies the installer's fixed Russian text for button captions, progress and status messages,
 * error reports, questions and device-property labels, with one read-only string property per
 * message. Each getter returns a string literal, so the class holds no fields, needs no setup and
 * can be read in any order from any instance. Texts containing {0} or {1} are composite format
 * strings for string.Format and need an argument for each index used. Texts holding
 * $(ProductFullName) carry a named token that string.Format leaves untouched, so it must be
 * replaced by separate text substitution. Many longer messages use \r\n pairs to break into lines
 * and paragraphs.
 */
namespace Brimeto.InstallManager.Installer
{
    /// <summary>
    /// Localised tooltips and text strings for the current installation locale.
    /// </summary>
    internal class LocalisedTranslationManager
    {
        /// <summary>
        /// Affirmative answer caption. Because the getter returns a literal, every read yields the
        /// same interned string instance. Comparing by value still works whether or not the caller
        /// holds that instance.
        /// </summary>
        public string Yes
        {
            get
            {
                return "Да";
            }
        }

        /// <summary>
        /// Negative answer caption paired with Yes. It has no placeholder and can be passed as an
        /// argument to texts that quote button captions, such as RestartRequired.
        /// </summary>
        public string No
        {
            get { return "Нет"; }
        }

        /// <summary>
        /// The Softkey-prefixed properties hold short button captions with no placeholders and no
        /// trailing punctuation. They can be shown as they are or inserted into sentences that name
        /// a button.
        /// </summary>
        public string SoftkeyCancel
        {
            get { return "Отмена"; }
        }

        public string SoftkeyClose
        {
            get { return "Закрыть"; }
        }

        public string SoftkeyFinish
        {
            get { return "Заверш"; }
        }

        public string SoftkeyOk
        {
            get { return "OK"; }
        }

        /// <summary>
        /// Heading-style word with no placeholder. The detail of the failure comes from the other
        /// error texts in this class, such as UnknownError, when there is no specific message.
        /// </summary>
        public string Error
        {
            get { return "Ошибка"; }
        }

        public string UnknownError
        {
            get { return "Неизвестная ошибка"; }
        }

        public string Offline
        {
            get { return "Автономно"; }
        }

        /// <summary>
        /// TranslatedLanguage and TranslatedLanguageEnglishName both return the English language
        /// name. Reading either gives the same value.
        /// </summary>
        public string TranslatedLanguage
        {
            get { return "Russian"; }
        }

        public string TranslatedLanguageEnglishName
        {
            get { return "Russian"; }
        }

        /// <summary>
        /// Neutral culture name with a language part and no region part, in the two-letter form
        /// that CultureInfo accepts. It pairs with the two language-name properties above.
        /// </summary>
        public string TranslatedCulture
        {
            get { return "ru"; }
        }

        /// <summary>
        /// {0} appears twice: once as the error's name and once as the base name of the log file in
        /// guillemets. One argument fills both, so string.Format with "Setup" yields an error named
        /// Setup and a log file «Setup.log». The guillemets are literal characters and need no
        /// escaping.
        /// </summary>
        public string AppHasEncounteredAnError
        {
            get { return "Произошла ошибка {0}. Отправьте по электронной почте файл «{0}.log» представителю Brimeto с описанием событий, вызвавших данную ошибку."; }
        }

        /// <summary>
        /// A statement with no placeholder and no list of its own. The applications to be removed
        /// are not part of this text and must be shown next to it.
        /// </summary>
        public string ApplicationsWillBeUninstalled
        {
            get { return "Перед продолжением установки данного программного обеспечения  будут удалены перечисленные ниже приложения."; }
        }

        /// <summary>
        /// The percent sign directly follows the placeholder, so the argument is the bare number:
        /// formatting 85 gives "Заряд батареи: 85%".
        /// </summary>
        public string BatteryPercent
        {
            get { return "Заряд батареи: {0}%"; }
        }

        public string Browse
        {
            get { return "Просмотр..."; }
        }

        public string Completed
        {
            get { return "Выполнено."; }
        }

        /// <summary>
        /// Short heading form of the restart notice. RestartRequired further down holds the full
        /// sentence with the two button captions.
        /// </summary>
        public string ComputerRestartRequired
        {
            get { return "Необходимо перезагрузить компьютер"; }
        }

        /// <summary>
        /// Wording close to TheConnectedDeviceIsNotSupported further down. The two are separate
        /// literals, so editing one leaves the other as it is.
        /// </summary>
        public string ConnectedToNonSupportedDevice
        {
            get { return "Подключено неподдерживаемое устройство."; }
        }

        /// <summary>
        /// Progress texts such as this one end with three dots, marking an operation still running.
        /// The matching completion texts end in a single full stop.
        /// </summary>
        public string ConvertingFiles
        {
            get { return "Преобразование файлов..."; }
        }

        public string CopyingDataFilesFromDevice
        {
            get { return "Копирование файлов данных с устройства..."; }
        }

        public string CopyingDataFilesToDevice
        {
            get { return "Копирование файлов данных на устройство..."; }
        }

        public string CopyingToDevice
        {
            get { return "Копирование на устройство..."; }
        }

        public string CreateCustomDataFolder
        {
            get { return "Создание папки данных пользователя"; }
        }

        public string CreateFolder
        {
            get { return "Создать папку"; }
        }

        /// <summary>
        /// Two paragraphs split by a blank line. The quoted names use escaped double quotes and
        /// repeat the captions returned by CustomDataFoldersToUpload and InstallUpdates word for
        /// word, so changing the wording of either caption leaves this explanation pointing at text
        /// that is no longer shown.
        /// </summary>
        public string CustomDataFolderInformation
        {
            get { return "Создание папки с данными пользователя для их передачи в контроллер при установке и обновлении его ПО или по мере необходимости.\r\n\r\nУправление передачей файлов и указание имени папок осуществляется с помощью пункта \"Папки данных пользователя для загрузки\" на вкладке \"Установка обновлений\"."; }
        }

        public string DeletingDataFilesOnDevice
        {
            get { return "Удаление файлов данных на устройстве..."; }
        }

        /// <summary>
        /// {0} is the product name and is used twice; {1} is the version being installed. Two
        /// arguments are therefore required, and string.Format with only one throws
        /// FormatException. The button named in the last paragraph is written into the sentence as
        /// a literal, so it does not follow changes to other caption properties.
        /// </summary>
        public string DowngradeInstructions
        {
            get { return "{0} версии {1} невозможно установить.\r\n\r\nУже установлена более новая версия {0}. Чтобы продолжить, ее необходимо удалить.\r\n\r\nДля получения инструкций по установке более старой версии программного обеспечения нажмите пункт «Подробные сведения»."; }
        }

        /// <summary>
        /// Unlike DowngradeInstructions, it needs one argument only, the product name. It also asks
        /// for the language files to be removed along with the newer version.
        /// </summary>
        public string ANewerVersionIsAlreadyInstalled
        {
            get { return "Установлена более новая версия {0}. Чтобы продолжить, ее необходимо удалить вместе со всеми языковыми файлами.";}
        }

        public string Domain
        {
            get { return "Домен"; }
        }

        public string DoNotShowDialogAgain
        {
            get { return "Больше не показывать этот диалог."; }
        }

        public string Download
        {
            get { return "Загрузить"; }
        }

        public string DownloadComplete
        {
            get { return "Загрузка завершена."; }
        }

        public string DownloadingInProgress
        {
            get { return "Загрузка..."; }
        }

        public string DownloadingJobConverters
        {
            get { return "Загрузка конвертеров проектов..."; }
        }

        /// <summary>
        /// Standalone question with no placeholder. Longer texts that end in the same question
        /// repeat its wording in their own literal instead of using this property.
        /// </summary>
        public string DoYouWantToContinue
        {
            get { return "Хотите продолжить?"; }
        }

        /// <summary>
        /// $(ProductFullName) is a named token, not a numbered format item. It contains no braces,
        /// so string.Format copies it through as plain text and it reaches the screen unchanged
        /// unless the caller replaces it, for example with string.Replace.
        /// </summary>
        public string EnsuringTAIMUpToDate
        {
            get { return "Проверка актуальности $(ProductFullName)."; }
        }

        /// <summary>
        /// Like the other properties whose names contain a 1 (ToInstall1, FailedToDownloadFile1,
        /// File1NotInFileSet, YourDeviceOSTooOldMinimumVersion1), the text holds exactly one
        /// placeholder, {0}. Here it carries the installed version.
        /// </summary>
        public string ExistingVersion1
        {
            get { return "Существующая версия: {0}"; }
        }

        public string FailedToContactUpdatesServer
        {
            get { return "Сбой связи с сервером обновлений."; }
        }

        public string FailedToCopyLicenseToDevice
        {
            get { return "Сбой копирования лицензии на устройство."; }
        }

        /// <summary>
        /// {0} follows the preposition meaning "to", so the argument is the place the data files
        /// were being copied to. The brand wording before it is literal text.
        /// </summary>
        public string FailedToCopyBrimetoDataFilesCheckYourSettings
        {
            get { return "Не удалось скопировать файлы Brimeto Data в {0}. Проверьте настройки."; }
        }

        public string GettingLicenseFile
        {
            get { return "Получение файла лицензии для устройства..."; }
        }

        public string GettingListOfAvailableProducts
        {
            get { return "Получение списка доступных продуктов..."; }
        }

        public string GettingListOfAvailableVersions
        {
            get { return "Получение списка доступных версий..."; }
        }

        public string GettingListOfUpdates
        {
            get { return "Получение списка обновлений..."; }
        }

        public string GettingServerInformation
        {
            get { return "Получение информации с сервера..."; }
        }

        public string InstallationAborted
        {
            get { return "Установка прервана."; }
        }

        public string InstallationComplete
        {
            get { return "Установка выполнена."; }
        }

        public string Installing
        {
            get { return "Установка..."; }
        }

        /// <summary>
        /// Uses the $(ProductFullName) token rather than {0}. A caller that only calls
        /// string.Format therefore gets the token text verbatim; UninstallingProduct, by contrast,
        /// takes the product name as {0}.
        /// </summary>
        public string InstallingProduct
        {
            get { return "Установка $(ProductFullName)..."; }
        }

        /// <summary>
        /// InvalidSoftwareConfiguration and NoSoftwareConfiguration below differ only in whether
        /// the server produced a configuration file that was rejected or produced none. Neither
        /// takes an argument.
        /// </summary>
        public string InvalidSoftwareConfiguration
        {
            get { return "Сервер создал недопустимый файл конфигурации ПО для устройства. Обратитесь в службу поддержки Brimeto."; }
        }

        /// <summary>
        /// A statement that installation can go on without a licence, with no question of its own.
        /// A confirmation prompt would need DoYouWantToContinue or a similar text added.
        /// </summary>
        public string LicenseNotFoundContinueQuestion
        {
            get { return "Не обнаружена лицензия для данного устройства. В случае продолжения вы сможете установить программное обеспечение на устройство, но оно не будет работать корректно до тех пор, пока на устройство не будет загружена действующая лицензия."; }
        }

        public string LicenseUnavailable
        {
            get { return "Лицензия недоступна"; }
        }

        public string LogFile
        {
            get { return "Файл журнала"; }
        }

        public string MoreInformation
        {
            get { return "Подробнее"; }
        }

        public string NoSoftwareConfiguration
        {
            get { return "Сервер не создал файл конфигурации ПО для устройства. Обратитесь в службу поддержки Brimeto."; }
        }

        public string NotConnected
        {
            get { return "Нет соединения"; }
        }

        public string NotInstalled
        {
            get { return "Не установлено."; }
        }

        /// <summary>
        /// NoUpdatesAvailable reports a general absence of updates. NoUpdatesAvailableYourDevice
        /// adds a second sentence saying the device is current, and YourDeviceIsUpToDate further
        /// down says it is ready for use.
        /// </summary>
        public string NoUpdatesAvailable
        {
            get { return "На данный момент нет доступных обновлений."; }
        }

        public string NoUpdatesAvailableYourDevice
        {
            get { return "Нет доступных обновлений. Ваше устройство находится в актуальном состоянии."; }
        }

        public string Online
        {
            get { return "В сети"; }
        }

        public string Open
        {
            get { return "Открыть..."; }
        }

        public string OverwriteExistingFiles
        {
            get { return "Перезаписывать существующие файлы"; }
        }

        public string Password
        {
            get { return "Пароль"; }
        }

        public string Product
        {
            get { return "Продукт"; }
        }

        public string ProxyServerRequiresAuthentication
        {
            get { return "Для прокси-сервера требуется проверка подлинности"; }
        }

        /// <summary>
        /// The five ReadyTo texts share one shape: a heading line containing the $(ProductFullName)
        /// token, a single \r\n, then a prompt line ending in a colon. They differ only in what is
        /// being offered: firmware download, software, firmware install, licences or options.
        /// </summary>
        public string ReadyToDownloadFirmware
        {
            get { return "Готов к загрузке микропрограммного обеспечения $(ProductFullName).\r\nВыберите микропрограммное обеспечение для загрузки:"; }
        }

        public string ReadyToInstallSoftware
        {
            get { return "Готовность к установке ПО $(ProductFullName).\r\nВыберите приложения для установки:"; }
        }

        public string ReadyToInstallFirmware
        {
            get { return "Готов к установке микропрограммного обеспечения $(ProductFullName).\r\nВыберите микропрограммное обеспечение для установки:"; }
        }

        public string ReadyToInstallLicenses
        {
            get { return "Лицензии для $(ProductFullName) готовы к установке.\r\nВыберите лицензии для установки:"; }
        }

        public string ReadyToInstallOptions
        {
            get { return "Готовность к установке вариантов $(ProductFullName).\r\nВыберите варианты для установки:"; }
        }

        public string ReleaseNotes
        {
            get { return "Примечания к выпуску"; }
        }

        public string ResettingDevice
        {
            get { return "Выполняется сброс устройства."; }
        }

        /// <summary>
        /// {0} and {1} sit inside guillemets as the captions of the restart-now and restart-later
        /// buttons, in that order. For example, passing the values of Yes and No gives a sentence
        /// that names Yes for restarting now and No for later. Swapping the arguments would reverse
        /// the meaning shown to the user.
        /// </summary>
        public string RestartRequired
        {
            get { return "Для завершения данной установки необходимо перезагрузить компьютер. Нажмите кнопку «{0}», чтобы перезагрузить компьютер сейчас, или «{1}», чтобы перезагрузить компьютер позднее."; }
        }

        public string SelectAppsToInstall
        {
            get { return "Выберите приложения для установки."; }
        }

        public string SelectFolderToDownloadInstallFilesTo
        {
            get { return "Выберите папку для загрузки установочных файлов"; }
        }

        /// <summary>
        /// One slot, {0}, for the product being selected. Unlike the neighbouring progress texts,
        /// it has no trailing dots.
        /// </summary>
        public string SelectingProduct
        {
            get { return "Выбор продукта {0}"; }
        }

        public string SelectingVersion
        {
            get { return "Выбор версии..."; }
        }

        /// <summary>
        /// Maintenance notice with no placeholder. It asks the user to try again later but gives no
        /// time, because the literal contains none.
        /// </summary>
        public string ServerIsCurrentlyDown
        {
            get { return "В настоящее время сервер не работает в связи с техническим обслуживанием. Повторите попытку позднее."; }
        }

        public string SoftkeyHelp
        {
            get { return "Справка"; }
        }

        public string Controller
        {
            get { return "Контроллер"; }
        }

        public string SourceLocation
        {
            get { return "Расположение источника"; }
        }

        public string Receiver
        {
            get { return "Пpиемник"; }
        }

        public string NewFolder
        {
            get { return "Новая папка"; }
        }

        public string ThereWasAProblemDownloading
        {
            get { return "Возникла проблема при загрузке обновления. Проверьте соединение с Интернетом."; }
        }

        /// <summary>
        /// Points the user at the device date and time as the cause of a failed secure connection.
        /// The text takes no argument, so any certificate detail must be shown separately.
        /// </summary>
        public string ThereWasAProblemEstablishingTrustedConnection
        {
            get { return "Не удается установить защищенное соединение с сервером обновлений. Убедитесь, что дата и время на устройстве установлены правильно."; }
        }

        public string ThisDeviceNotRegistered
        {
            get { return "Данное устройство в настоящее время не зарегистрировано для организации. Обратитесь к представителю Brimeto за помощью."; }
        }

        /// <summary>
        /// One slot for the item being installed, written after a colon in the same pattern as
        /// ExistingVersion1.
        /// </summary>
        public string ToInstall1
        {
            get { return "Устанавливается: {0}"; }
        }

        public string UnableToDisplayHelp
        {
            get { return "Невозможно отобразить справку"; }
        }

        /// <summary>
        /// Refers to an offline package that must already exist for the device. No path or device
        /// name is inserted, since the text has no placeholder.
        /// </summary>
        public string UnableToFindOfflineInstallFiles 
        {
            get { return "Не удается найти информацию об установке на данном устройстве. Удостоверьтесь, что создан офлайновый пакет для данного устройства."; }
        }

        public string UnableToRetrieveLicenseFile
        {
            get { return "Невозможно получить файл лицензии для устройства. Обратитесь к представителю Brimeto за помощью."; }
        }

        public string Unavailable
        {
            get { return "Недоступно"; }
        }

        public string UninstallApplications
        {
            get { return "Удалить приложения"; }
        }

        /// <summary>
        /// Two sentences of instructions, with no placeholder and no line break.
        /// </summary>
        public string UninstallInstructions
        {
            get { return "Перед продолжением убедитесь, что все приложения на устройстве закрыты. Во время процесса удаления проверьте сообщения на устройстве."; }
        }

        public string Uninstalling
        {
            get { return "Удаление..."; }
        }

        public string UpdateCanceled
        {
            get { return "Обновление отменено."; }
        }

        public string UpdateOfYourDeviceFailed
        {
            get { return "Сбой обновления устройства."; }
        }

        public string Username
        {
            get { return "Имя пользователя"; }
        }

        /// <summary>
        /// {0} is used twice, so a single application name fills both the sentence saying
        /// installation cannot continue and the waiting clause. The text ends in one ellipsis
        /// character rather than three separate dots.
        /// </summary>
        public string WaitingForBrimetoLauncherClose
        {
            get { return "Невозможно продолжить установку, пока не будет закрыто ПО {0}. Ожидание закрытия {0}…"; }
        }

        public string YourDeviceIsUpToDate
        {
            get { return "Устройство в актуальном состоянии и готово к использованию."; }
        }

        /// <summary>
        /// {0} is the minimum operating-system version and sits just before the closing full stop:
        /// formatting "6.5" ends the text with "Минимальная версия: 6.5.".
        /// </summary>
        public string YourDeviceOSTooOldMinimumVersion1
        {
            get { return "На устройстве слишком старая версия ОС. Минимальная версия: {0}."; }
        }

        /// <summary>
        /// A success message that still asks for controller activation. It holds no placeholder, so
        /// no dealer or licence detail is inserted.
        /// </summary>
        public string YourSoftwareInstalled
        {
            get { return "ПО успешно установлено, но необходимо активировать контроллер для получения действительной лицензии. Обратитесь к местному дилеру Brimeto."; }
        }

        public string Warning
        {
            get { return "Предупреждение"; }
        }

        public string MenuAbout
        {
            get { return "О программе"; }
        }

        /// <summary>
        /// Heading built around the $(ProductFullName) token, with the same substitution need as
        /// InstallingProduct.
        /// </summary>
        public string AboutProduct
        {
            get { return "О $(ProductFullName)"; }
        }

        public string Version
        {
            get { return "Веpсия"; }
        }

        /// <summary>
        /// ComputerUniqueID, SerialNumber, Computer and ThirdPartyWindowsComputer are plain labels
        /// with no placeholders. They read as captions for fields whose values are shown next to
        /// them.
        /// </summary>
        public string ComputerUniqueID
        {
            get { return "Уникальный идентификатор компьютера"; }
        }

        public string SerialNumber
        {
            get { return "Серийный номер"; }
        }
        
        public string Computer
        {
            get { return "Компьютер"; }
        }

        public string ThirdPartyWindowsComputer
        {
            get { return "Компьютер с ОС Windows"; }
        }

        public string Install
        {
            get { return "Установить"; }
        }

        public string Register
        {
            get { return "Инфо"; }
        }

        /// <summary>
        /// {0} is the free space and {1} the recommended minimum, each followed by the megabyte
        /// abbreviation in the literal, so both arguments are plain numbers. For example, 120 and
        /// 500 give "доступно 120 Мб" and "минимум: 500 Мб". Three paragraphs are split by blank
        /// lines, and the last is the question.
        /// </summary>
        public string LowDeviceDiskSpaceMessage
        {
            get { return "На устройстве доступно {0} Мб дискового пространства.  Рекомендуемый минимум: {1} Мб.\r\n\r\nЕсли на устройстве недостаточно свободного дискового пространства, некоторые компоненты могут быть не установлены, а имеющиеся данные не будут скопированы на устройство.\r\n\r\nПродолжить?"; }
        }

        /// <summary>
        /// Unlike the device message, the unit here is gigabytes and only one value, the
        /// recommended minimum, is inserted. The free amount on the host is not part of the text.
        /// </summary>
        public string LowHostDiskSpaceWarning
        {
            get { return "Свободное место на диске скоро закончится. Для установки рекомендуется иметь не менее {0} Гб свободного дискового пространства.\r\n\r\nХотите продолжить?"; }
        }

        /// <summary>
        /// States the result of continuing with no interface language, which is installation
        /// without help files. It ends, after a blank line, with the same question as
        /// DoYouWantToContinue, so it can stand alone as a yes/no prompt.
        /// </summary>
        public string NoLanguageSelectedWarning
        {
            get { return "Язык интерфейса не выбран. Программное обеспечение будет установлено без файлов справочной системы.\r\n\r\nХотите продолжить?"; }
        }

        /// <summary>
        /// Title with one slot. IMDataUpgradeMessage below holds the body of the same question.
        /// </summary>
        public string IMDataUpgradeTitle
        {
            get { return "Обновление данных {0}"; }
        }

        /// <summary>
        /// {0} completes the first sentence directly after the verb for "was interrupted". {1} is
        /// placed straight after that sentence's full stop with no space, so whatever is passed for
        /// {1} is the only separator before the question. Passing "\r\n" puts the question on its
        /// own line, while passing a space keeps both sentences on one line.
        /// </summary>
        public string IMDataUpgradeMessage
        {
            get { return "Обновление подключенного контроллера на этом компьютере было прервано {0}.{1}Вы хотите обновить и переустановить ранее скачанные файлы данных?"; }
        }

        /// <summary>
        /// File1NotInFileSet and FailedToDownloadFile1 each take a file name as {0}. The first
        /// reports a file absent from the set; the second reports a failed transfer.
        /// </summary>
        public string File1NotInFileSet
        {
            get { return "Файл {0} пропущен в наборе."; }
        }

        public string FailedToDownloadFile1
        {
            get { return "Сбой при закачке файла: {0}."; }
        }

        /// <summary>
        /// No version is inserted; the text only states that updates for the requested version
        /// could not be obtained.
        /// </summary>
        public string UnableToSetRequestedVersion
        {
            get { return "Не удается получить обновления запрашиваемой версии. Обратитесь к представителю Brimeto за помощью."; }
        }

        public string Settings
        {
            get { return "Настройки"; }
        }

        /// <summary>
        /// {0} is the product name. The text recommends, rather than requires, removing the older
        /// demonstration version first.
        /// </summary>
        public string APreviousDemoVersionIsAlreadyInstalled
        {
            get { return "Предыдущая демо-версия {0} уже установлена. Перед тем, как продолжить, рекомендуется удалить ее."; }
        }

        public string UnableToCreateDemonstration
        {
            get { return "Не удалось создать демо-версию {0}"; }
        }

        public string CreateDemoLicenses
        {
            get { return "Создание демонстрационных лицензий"; }
        }

        public string NoDemonstrationsAvailableToClaimForThisDevice
        {
            get { return "Для этого устройства нет демо-версий."; }
        }

        /// <summary>
        /// {0}, the product name, is used in both of the first two paragraphs. The button captions
        /// in the last paragraph are literals that mirror SoftkeyUninstall and SoftkeyOk, so the
        /// sentence matches the buttons only while those softkeys keep their current captions.
        /// </summary>
        public string ThereIsAlreadyADemoVersionInstalled
        {
            get { return "Установлена демо-версия {0}.\r\n\r\nВы собираетесь установить лицензионную версию {0}. Перед тем как продолжить, рекомендуем удалить демо-версию.\r\n\r\nНажмите 'Удалить', чтобы сначала удалить демо-версию программного обеспечения или 'Ok', чтобы продолжить без ее удаления."; }
        }

        /// <summary>
        /// {0} is the product name, used twice, and {1} the version, so two arguments are needed.
        /// The third paragraph names the uninstall button with the same caption as
        /// SoftkeyUninstall, and the closing paragraph is an upper-case warning that existing data
        /// will not be converted.
        /// </summary>
        public string DowngradeInstructionsWithAutomaticUninstall
        {
            get { return "Невозможно установить {0} версии {1}.\r\n\r\nУстановлена более новая версия {0}. Перед тем как продолжить, необходимо удалить ее.\r\n\r\nНажмите 'Удалить' для автоматического удаления текущей версии программного обеспечения.\r\n\r\nПРЕДУПРЕЖДЕНИЕ: Данные в папке Brimeto Data не будут преобразованы и могут быть несовместимы с устанавливаемой версией."; }
        }

        public string CreateDemo
        {
            get { return "Создать демо"; }
        }

        /// <summary>
        /// The four texts from here to OnceYouAreSignedInYouCanCreateADemoLicense all take the
        /// product name as {0}. The last of them uses it twice, once for the licence and once for
        /// the software.
        /// </summary>
        public string ThisDeviceIsNotLicensedForProduct
        {
            get { return "Это устройство не лицензировано для {0}."; }
        }
 
        public string IfYouExpectThisDeviceToAlreadyBeLicensedForProductContactBrimetoDistributor
        {
            get { return "Если вы считаете, что это устройство уже должно быть лицензировано для {0}, обратитесь к поставщику продукции."; }
        }

        public string IfYouWantToInstallADemonstrationVersionOfProduct
        {
            get { return "Если вы хотите установить демонстрационную версию {0}, используйте кнопку входа в систему ниже для входа с помощью учетной записи Brimeto. Если у вас нет учетной записи Brimeto, вы можете создать ее на экране входа в систему."; }
        }

        public string OnceYouAreSignedInYouCanCreateADemoLicense
        {
            get { return "После входа в систему вы можете создать демонстрационную лицензию {0}, а затем установить программное обеспечение {0}."; }
        }

        /// <summary>
        /// The minimum supported version is written into the literal rather than passed as {0}, so
        /// changing that limit means editing this text.
        /// </summary>
        public string DemoLicenseOnlySupportsTA201810OrLater
        {
            get { return "Эта демонстрационная лицензия поддерживает установку Brimeto Access только версии 2018.10 или более поздней."; }
        }

        /// <summary>
        /// Describes the demonstration limit in words only. The numeric cap on saved points is not
        /// in the text and is not inserted.
        /// </summary>
        public string DemoLicensesAreFullyFunctional
        {
            get { return "При использовании демо-лицензии программное обеспечение полностью функционально, однако имеется ограничение на количество точек, которые вы можете сохранить в задании."; }
        }

        public string CreateLicense
        {
            get { return "Создать лицензию"; }
        }

        public string EnableApplication
        {
            get { return "Разрешить"; }
        }

        public string EnableInstall
        {
            get { return "Разрешить установку"; }
        }

        public string GettingListOfAdditionalApplications
        {
            get { return "Получение списка дополнительных приложений..."; }
        }

        /// <summary>
        /// Covers a count of one with its own fixed wording. NDaysRemaining and NDays take the
        /// count as {0} and use a combined ending in parentheses to cover other counts, so 5 gives
        /// "осталось 5 дней(я)". Neither text checks the number, so the caller must test for 1
        /// itself to choose this one.
        /// </summary>
        public string OneDayRemaining
        {
            get { return "Остался 1 день"; }
        }

        public string NDaysRemaining
        {
            get { return "осталось {0} дней(я)"; }
        }

        /// <summary>
        /// Bare duration with the same combined plural ending as NDaysRemaining but without the
        /// word for "remaining", for use where the context already supplies it.
        /// </summary>
        public string NDays
        {
            get { return "{0} дней(я)"; }
        }

        public string Expired
        {
            get { return "срок истек"; }
        }

        /// <summary>
        /// CreatingLicenses is the progress text for the step that SelectAdditionalApplications
        /// prompts for. It ends in dots, while the prompt ends in a colon followed by the list.
        /// </summary>
        public string CreatingLicenses
        {
            get { return "Создать лицензии для дополнительных приложений..."; }
        }

        public string SelectAdditionalApplications
        {
            get { return "Выберите дополнительные приложения для создания лицензий:"; }
        }

        public string SelectApplicationsToEnableForInstalling
        {
            get { return "Выберите приложения для установки:"; }
        }

        public string UnableToCreateLicense
        {
            get { return "Невозможно создать лицензию для дополнительного приложения. Обратитесь в службу технической поддержки Brimeto."; }
        }

        /// <summary>
        /// Trials, Partners and SupportingApplications are single-phrase group labels with no
        /// placeholders.
        /// </summary>
        public string Trials
        {
            get { return "Пробные версии"; }
        }

        public string Partners
        {
            get { return "Партнеры"; }
        }

        public string SupportingApplications
        {
            get { return "Поддерживаемые приложения"; }
        }

        public string DeviceNotLicensedForUpdates
        {
            get { return "Это устройство не лицензировано для обновления программного обеспечения. Свяжитесь со службой технической поддержки Brimeto."; }
        }

        /// <summary>
        /// Names the 'Показать все' button inline in single quotes. That wording matches the
        /// ShowAll property further down, so the two need to change together.
        /// </summary>
        public string DeviceNotLicensedShowAllProducts
        {
            get { return "Это устройство не лицензировано ни для одного продукта. Нажмите 'Показать все' для просмотра всех продуктов."; }
        }

        public string RequiresExtendedWarranty
        {
            get { return "Требуется расширенная гарантия"; }
        }

        public string CreateAnAccount
        {
            get { return "Создание учетной записи"; }
        }

        public string UsernameEmail
        {
            get { return "Адрес электронной почты"; }
        }

        public string ForgotPassword
        {
            get { return "Забыли пароль?"; }
        }

        public string SoftkeySignIn
        {
            get { return "Вход"; }
        }

        public string BrimetoCentralAuthenticationService
        {
            get { return "Служба проверки подлинности Brimeto"; }
        }

        /// <summary>
        /// {0} appears in both paragraphs, so one application name fills both the closing notice
        /// and the restart notice.
        /// </summary>
        public string TAIMWillCloseToCompleteLicensing
        {
            get { return "{0} будет закрыт для завершения процедуры лицензирования.\r\n\r\nПосле этого {0} будет перезапущен."; }
        }

        /// <summary>
        /// A sign-in failure with no placeholder. PleaseEnterEmailAndPassword further on covers the
        /// case where nothing was entered.
        /// </summary>
        public string UserValidationFailed
        {
            get { return "Сбой при проверке регистрационных данных пользователя. Проверьте введенные данные или создайте новую учетную запись."; }
        }

        public string PleaseEnterEmailAndPassword
        {
            get { return "Введите адрес электронной почты и пароль"; }
        }

        public string LoginScreenInformation
        {
            get { return "Для загрузки программного обеспечения введите данные учетной записи."; }
        }

        public string EnterYourLoginDetails
        {
            get { return "Введите ваши регистрационные ниже."; }
        }

        public string LicenseCreated
        {
            get { return "Лицензия создана"; }
        }

        public string LicenseCreationSucceeded
        {
            get { return "Лицензия создана, теперь вы можете установить приложения."; }
        }

        public string BrimetoPrivacyStatement
        {
            get { return "Brimeto заявление о конфиденциальности"; }
        }

        /// <summary>
        /// A single long sentence offering two remedies. No serial number or device name is
        /// inserted.
        /// </summary>
        public string UnableToGetSerialNumberForDevice
        {
            get { return "Невозможно получить серийный номер устройства. Выполните сброс устройства и повторите попытку или свяжитесь со службой технической поддержки Brimeto"; }
        }

        public string LicenseAssignedSuccessfully
        {
            get { return "Лицензия назначена данному контроллеру и теперь может быть установлена."; }
        }

        public string LicenseAssigned
        {
            get { return "Лицензия назначена"; }
        }

        public string AssignLicense
        {
            get { return "Назначить лицензию"; }
        }

        public string UnassignedLicenses
        {
            get { return "Неназначенные лицензии"; }
        }

        public string AssigningLicenses
        {
            get { return "Назначение лицензий подсоединенному устройству..."; }
        }

        public string LoginToListUnassignedLicenses
        {
            get { return "Войдите в систему для просмотра списка неназначенных лицензий"; }
        }

        public string SelectUnassignedLicense
        {
            get { return "Выберите неназначенную лицензию для ее назначения подсоединенному устройству"; }
        }

        public string UnassignedLicensesNotSupported
        {
            get { return "В этой версии не поддерживаются неназначенные лицензии."; }
        }

        /// <summary>
        /// Like DemoLicenseOnlySupportsTA201810OrLater, the required version is fixed inside the
        /// literal rather than supplied as an argument.
        /// </summary>
        public string ToAssignUnassignedLicensesNeedLaterTAVersion
        {
            get { return "Для назначения неназначенных лицензий необходимо установить Brimeto Access версии 2013.40 или старше."; }
        }

        public string CheckingLicensingComponent
        {
            get { return "Проверка лицензируемых компонентов..."; }
        }

        public string NoUnassignedLicensesAvailable
        {
            get { return "Для подсоединенного устройства нет неназначенных лицензий"; }
        }
        
        public string HASPDevice
        {
            get { return "HASP устройство"; }
        }

        /// <summary>
        /// {0} is the whole subject of the sentence, such as a device-kind label from this class.
        /// The text adds only the "not detected" verb phrase.
        /// </summary>
        public string NoDevicesDetected
        {
            get { return "{0} не обнаружен."; }
        }

        /// <summary>
        /// {0} names the device kind; the sentence then asks for exactly one such device to be
        /// connected.
        /// </summary>
        public string MoreThanOneDeviceDetected
        {
            get { return "Обнаружено более одного {0}. Убедитесь, что подсоединено только одно устройство."; }
        }

        public string Connect
        {
            get { return "Связь"; }
        }

        public string CheckingForNewLicenses
        {
            get { return "Поиск новых лицензий..."; }
        }

        public string ProcessingNewLicenses
        {
            get { return "Обработка новых лицензий..."; }
        }

        public string ApplyingNewLicenses
        {
            get { return "Назначение новых лицензий..."; }
        }

        /// <summary>
        /// One slot for the device that could not be updated.
        /// </summary>
        public string UnableToUpdateDevice
        {
            get { return "Unable to update {0}."; }
        }

        /// <summary>
        /// As with NoDevicesDetected, the argument is the entire subject and the literal supplies
        /// only the predicate.
        /// </summary>
        public string DeviceIsNoLongerAttached
        {
            get { return "{0} отсоединено"; }
        }

        public string ConnectingToHASPDevices
        {
            get { return "Соединение с HASP устройством..."; }
        }
        
        public string LanguageAndHelpFiles
        {
            get { return "Файлы языковой поддержки и Справки"; }
        }
        
        public string BrimetoReceiver
        {
            get { return "Приемник Brimeto"; }
        }

        /// <summary>
        /// Two name parts inserted side by side with one space between them: formatting "X" and "Y"
        /// gives "X Y не поддерживается.".
        /// </summary>
        public string DeviceModelIsNotSupported
        {
            get { return "{0} {1} не поддерживается."; }
        }

        public string FailedToInstallCabFile
        {
            get { return "Сбой при установке cab файла"; }
        }

        public string FailedToCopyFileToDevice
        {
            get { return "Сбой при копировании файла на устройство"; }
        }

        public string NotEnoughSpaceToInstallOnDevice
        {
            get { return "Недостаточно свободного места для установки на устройство."; }
        }

        public string InstallingReceiverFirmware
        {
            get { return "Установка МПО приемника..."; }
        }

        public string ApplyingReceiverRadioConfiguration
        {
            get { return "Производится настройка параметров радиомодема приемника..."; }
        }

        /// <summary>
        /// TransmitFrequencies and ReceiveFrequencies are column or field labels without
        /// placeholders. The frequency values themselves are shown elsewhere.
        /// </summary>
        public string TransmitFrequencies
        {
            get { return "Частоты Передачи Приема"; }
        }

        public string ReceiveFrequencies
        {
            get { return "Приемные частоты"; }
        }

        public string UnableToApplyOptionKeyToReceiver
        {
            get { return "Невозможно установить ключ опции на приемник."; }
        }

        /// <summary>
        /// The receiver texts from UnableToApplyOptionKeyToReceiver to
        /// UnableToResetReceiverToFactoryDefault are fixed error sentences with no placeholders.
        /// The step that failed is chosen by which property is read.
        /// </summary>
        public string UnableToUploadFirmwareToReceiver
        {
            get { return "Неаозможно загрузить микропрограммное обеспечение на приемник."; }
        }

        /// <summary>
        /// Wording close to UnableToApplyRadioConfigurationToDevice further down, which differs
        /// only in the final noun. The two literals are independent.
        /// </summary>
        public string UnableToApplyRadioConfigurationToReceiver
        {
            get { return "Невозможно установить параметры радиомодема на приемнике."; }
        }

        public string UnableToResetReceiverToFactoryDefault
        {
            get { return "Не удается сбросить приемник до заводских настроек по умолчанию."; }
        }

        /// <summary>
        /// {0} is the component name. The text warns that an equal or newer version exists and
        /// ends, after a blank line, with a question asking whether to install anyway.
        /// </summary>
        public string ForceReinstallOfUpToDateComponent
        {
            get { return "Более новая или эквивалентная версия компонента {0} уже установлена.\r\n\r\nПродолжить установку этой версии в любом случае?"; }
        }

        public string ChangingDeviceType
        {
            get { return "Изменение типа устройства..."; }
        }

        public string ContactResellerToPurchaseAdditionalOptions
        {
            get { return "Свяжитесь с местным поставщиком для приобретения дополнительных опций для вашего устройства."; }
        }

        /// <summary>
        /// The ...ContactBrimetoDealer variant below repeats this sentence and adds a second one
        /// with the advice. The sentences are separate literals, so a change to the first sentence
        /// must be made in both.
        /// </summary>
        public string UnableToGetValidLicenseFileForDevice
        {
            get { return "Невозможно получить действующий файл лицензии для устройства."; }
        }

        public string UnableToGetValidLicenseFileForDeviceContactBrimetoDealer
        {
            get { return "Невозможно получить действующий файл лицензии для устройства.  Обратитесь к местному дилеру Brimeto для получения новой лицензии."; }
        }

        /// <summary>
        /// {0} is the device kind, inserted after the word for "supported". The USB variant below
        /// adds the cable requirement and takes the same single argument.
        /// </summary>
        public string EnsureASingleDeviceIsConnectedAndSelectConnect
        {
            get { return "Убедитесь, что один поддерживаемый {0} подсоединен и выберите соединение..."; }
        }

        public string EnsureASingleDeviceIsConnectedUsingDeliveredUSBCableAndSelectConnect
        {
            get { return "Убедитесь, что один поддерживаемый {0} подсоединен через поставляемый с оборудованием USB-кабель передачи данных и выберите соединение..."; }
        }

        public string ConnectReceiver
        {
            get { return "Приемники"; }
        }

        public string ConnectingToReceiver
        {
            get { return "Соединение с пpиемником..."; }
        }

        /// <summary>
        /// Three paragraphs ending with a question. Unlike the two firmware warnings that follow,
        /// it asks for external power and saved files rather than warning against switching off.
        /// </summary>
        public string UpdateReceiverFirmwareWarningMessage
        {
            get { return "Вы собираетесь обновить микропрограммное обеспечение приемника.\r\n\r\nПодсоедините приемник к внешнему источнику питания и сохраните все файлы измерений и настроек пользователя до начала обновления.\r\n\r\nПродолжить?"; }
        }

        /// <summary>
        /// Three-paragraph warning that includes a duration limit written as literal text.
        /// UpdateOrionSeriesFirmwareWarningMessage and UpdateDeviceFirmwareWarningMessage are the
        /// two-paragraph forms without it; the latter says "device" where these say "instrument".
        /// </summary>
        public string UpdateSXSeriesFirmwareWarningMessage
        {
            get { return "Вы собираетесь обновить встроенное ПО. Не выключайте питание и не отключайте инструмент от сети во время обновления.\r\n\r\nПроцесс обновления может занять до 20 минут.\r\n\r\nПродолжить?"; }
        }

        public string UpdateOrionSeriesFirmwareWarningMessage
        {
            get { return "Вы собираетесь обновить встроенное ПО. Не выключайте питание и не отключайте инструмент от сети во время обновления.\r\n\r\nПродолжить?"; }
        }

        public string FailedToDownloadDataFilesFromDevice
        {
            get { return "Сбой при скачке файлов данных из устройства."; }
        }

        /// <summary>
        /// Confirmation question covering all licences at once. It holds no device name or count.
        /// </summary>
        public string AboutToActivateWarrantiesWarning
        {
            get { return "Вы собираетесь активировать все лицензии для этого устройства.\r\n\r\nХотите продолжить?"; }
        }

        public string ProblemCheckingLicensesAndWarranties
        {
            get { return "При проверке лицензий и гарантий возникла проблема. Обратитесь в службу технической поддержки Brimeto."; }
        }

        public string ProblemActivatingLicensesAndWarranties
        {
            get { return "При активации лицензий и гарантий возникла проблема. Повторите попытку через несколько минут и в случае повторения ошибки oбратитесь в службу технической поддержки Brimeto."; }
        }

        public string ActivatingLicensesAndWarranties
        {
            get { return "Активация сроков лицензий и гарантий..."; }
        }

        /// <summary>
        /// The three IMCurrentlySupports texts for receivers each end in a colon, so a list of
        /// receiver types is expected to follow. They differ in scope: full update, firmware only,
        /// or connecting and reading information.
        /// </summary>
        public string IMCurrentlySupportsFullUpdateOfFollowingReceiverTypes
        {
            get { return "Installation Manager в настоящее время поддерживает обновление МПО приемников, опций и параметров радиомодуля для следующих типов приемников:"; }
        }

        public string IMCurrentlySupportsFirmwareUpdateOfFollowingReceiverTypes
        {
            get { return "ПО Installation Manager в настоящее время поддерживает обновление микропрограммного обеспечения только для следующих типов приемников:"; }
        }

        public string IMCurrentlySupportsQueryDeviceInfoOfFollowingReceiverTypes
        {
            get { return "ПО Installation Manager в настоящее время поддерживает подключение и чтение информации со следующих типов приемников:"; }
        }

        public string FailedToCopyAdditionalDataFilesForDevice
        {
            get { return "Невозможно скопировать дополнительные файлы данных в устройство."; }
        }

        public string CustomDataFoldersToUpload
        {
            get { return "Папки данных пользователя для загрузки"; }
        }

        public string ToDownloadFirmwareForLaterUse
        {
            get { return "Примечание: Для загрузки встроенного микропрограммного обеспечения для последующего использования или для установки через веб-интерфейс приемника нажмите кнопку загрузки в правом верхнем углу."; }
        }

        public string SoftkeyRelinquish
        {
            get { return "Отказаться"; }
        }

        public string LoginToListLicensesToRelinquish
        {
            get { return "Войдите в систему для получения списка лицензий, от которых можно отказаться"; }
        }

        public string LoginToListSubscriptionsToRelinquish
        {
            get { return "Войдите в систему для получения списка подписок, от которых можно отказаться"; }
        }

        public string SignInToCreateADemo
        {
            get { return "Войти для создания демо лицензии"; }
        }

        /// <summary>
        /// SoftwareLicensesHaveBeenRelinquished and SubscriptionsHaveBeenRelinquished take one
        /// argument each, placed after the preposition meaning "for". They differ only in whether
        /// licences or subscriptions were released.
        /// </summary>
        public string SoftwareLicensesHaveBeenRelinquished
        {
            get { return "Лицензии на программное обеспечение для {0} были отменены и теперь доступны для назначения другому устройству."; }
        }

        public string SubscriptionsHaveBeenRelinquished
        {
            get { return "Подписки на программное обеспечение для {0} были отменены и теперь доступны для назначения другому устройству."; }
        }

        /// <summary>
        /// {0} is the recipient of the summary email, inserted right after the verb meaning "will
        /// be sent".
        /// </summary>
        public string RelinquishEmailWithDetailsSentTo
        {
            get { return "Электронное письмо с подробной информацией будет отправлено {0}. Отправьте его с любой необходимой дополнительной информацией вашему поставщику, чтобы он смог назначить вам новые лицензии."; }
        }

        /// <summary>
        /// {0} receives the expiry as an already-formatted string. If a DateTime is passed
        /// directly, string.Format renders it in the current culture's default pattern, including
        /// the time part, so the date should be formatted before the call.
        /// </summary>
        public string SoftwareMaintenanceAggreementOnDeviceExpired
        {
            get { return "Соглашение о поддержке программного обеспечения на этом устройстве истекает {0}."; }
        }

        public string DeviceMustHaveCurrentSoftwareWarrantyToRelinquishLicenses
        {
            get { return "Чтобы отказаться от лицензий, для устройства необходимо иметь действующее соглашение о поддержке программного обеспечения"; }
        }

        /// <summary>
        /// The three-month period is fixed text, not a computed or inserted value.
        /// </summary>
        public string LicensesCannotBeRelinquishedWithin3MonthsOfActivation
        {
            get { return "Невозможно отказаться от лицензий на устройстве в течение 3 месяцев после активации."; }
        }

        public string ContactYourDistributerForAdditionalInformation
        {
            get { return "Свяжитесь с вашим поставщиком для получения дополнительной информации."; }
        }

        public string SelectLicensesToRelinquish
        {
            get { return "Выберите лицензии от которых необходимо отказаться"; }
        }

        public string SelectSubscriptionsToRelinquish
        {
            get { return "Выберите подписки, от которых необходимо отказаться"; }
        }

        /// <summary>
        /// NoLicensesAreAbleToBeRelinquishedViaTIM and NoSubscriptionsAreAbleToBeRelinquishedViaTIM
        /// are parallel empty-list messages with no placeholders.
        /// </summary>
        public string NoLicensesAreAbleToBeRelinquishedViaTIM
        {
            get { return "Нет лицензий, от которых можно отказаться через Installation Manager"; }
        }

        public string NoSubscriptionsAreAbleToBeRelinquishedViaTIM
        {
            get { return "Нет подписок, от которых можно отказаться через Installation Manager"; }
        }

        public string GettingListOfLicenses
        {
            get { return "Получение списка лицензий..."; }
        }

        /// <summary>
        /// UninstallingProduct and UninstallingPreviousVersionOfProduct both take the product name
        /// as {0} and end with three dots like the other progress texts.
        /// </summary>
        public string UninstallingProduct
        {
            get { return "Удаление {0}..."; }
        }

        public string RelinquishingLicenses
        {
            get { return "Отказ от лицензий..."; }
        }

        public string RelinquishingSubscriptions
        {
            get { return "Отказ от подписок..."; }
        }

        public string UninstallingPreviousVersionOfProduct
        {
            get { return "Удаление предыдущей версии {0}..."; }
        }

        public string RelinquishLicenses
        {
            get { return "Отказаться от лицензий"; }
        }

        public string RelinquishSubscription
        {
            get { return "Отказаться от подписки"; }
        }

        public string UnableToRelinquishLicenses
        {
            get { return "Невозможно отказаться от лицензий. Обратитесь в службу поддержки Brimeto."; }
        }

        /// <summary>
        /// {0} is a destination folder, wrapped in escaped double quotes so that a path with spaces
        /// still reads as one item. The generic variant below drops both the folder and the
        /// data-copy sentence and needs no argument.
        /// </summary>
        public string YouAreAboutToRelinquishLicensesForThisDeviceConfirmation
        {
            get { return "Вы собираетесь отказаться от лицензий для этого устройства. На этом устройстве вы больше не сможете запускать программное обеспечение. Любые данные в папке Brimeto Data будут скопированы в \"{0}\" и будут доступны для установки на другом устройстве. \r\n\r\nХотите продолжить?"; }
        }

        public string GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation
        {
            get { return "Вы собираетесь отказаться от лицензий для этого устройства. Вы больше не сможете запускать программное обеспечение на этом устройстве.  \r\n\r\nВы действительно хотите продолжить?"; }
        }

        /// <summary>
        /// Subscription counterpart of
        /// GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation, with the same
        /// two-paragraph layout and no placeholder.
        /// </summary>
        public string YouAreAboutToRelinquishSubscriptionsForThisDeviceConfirmation
        {
            get { return "Вы собираетесь отказаться от подписок для этого устройства. Вы больше не сможете использовать подписки на этом устройстве.  \r\n\r\nВы действительно хотите продолжить?"; }
        }

        /// <summary>
        /// {0} is the application name, inside a question that ends in a question mark.
        /// </summary>
        public string DoYouWantToExitApplication
        {
            get { return "Вы действительно хотите выйти из {0}?"; }
        }

        public string DownloadUpdates
        {
            get { return "Загрузка обновлений"; }
        }

        public string InstallUpdates
        {
            get { return "Установка обновлений"; }
        }

        public string TrySoftware
        {
            get { return "Пробное ПО"; }
        }

        public string AssignLicenses
        {
            get { return "Назначить лицензии"; }
        }

        public string DeviceInformation
        {
            get { return "Информация об устройстве"; }
        }

        public string UpgradeOptions
        {
            get { return "Параметры обновления"; }
        }

        /// <summary>
        /// COMPortSelection, SelectPCSerialPort and AvailableConnectionPorts are plain labels and
        /// prompts for choosing a serial port. None takes an argument.
        /// </summary>
        public string COMPortSelection
        {
            get { return "Выбор COM порта"; }
        }

        public string SelectPCSerialPort
        {
            get { return "Выберите порт ПК для соединения с устройством"; }
        }

        public string AvailableConnectionPorts
        {
            get { return "Доступные порты связи"; }
        }

        public string ReceiverReleaseNotes
        {
            get { return "Примечания к выпуску по приемнику"; }
        }

        public string Select
        {
            get { return "Выбоp"; }
        }

        /// <summary>
        /// The warranty and device-property labels from here to Frequency are captions without
        /// placeholders. They name fields whose values come from the connected device.
        /// </summary>
        public string WarrantyDetails
        {
            get { return "Информация о гарантийной поддержке"; }
        }

        public string FirmwareMaintenanceExpiry
        {
            get { return "Срок поддержки МПО истек"; }
        }

        public string HardwareWarrantyExpiry
        {
            get { return "Срок поддержки оборудования истек"; }
        }

        public string NotActivated
        {
            get { return "Не активировано"; }
        }

        public string DeviceProperties
        {
            get { return "Свойства устройства"; }
        }

        public string Brand
        {
            get { return "Марка"; }
        }

        public string ReceiverType
        {
            get { return "Тип приемника"; }
        }

        public string Model
        {
            get { return "Модель"; }
        }

        public string FirmwareVersion
        {
            get { return "Версия МПО"; }
        }

        public string DowngradeLimit
        {
            get { return "Ограничение на понижение версии"; }
        }

        public string HardwareVersion
        {
            get { return "Модель оборудования"; }
        }

        public string MonitorVersion
        {
            get { return "Версия Монитора"; }
        }

        public string PCBSerialNumber
        {
            get { return "Серийный номер PCB"; }
        }

        public string IMEISerialNumber
        {
            get { return "Серийный номер IMEI"; }
        }

        public string BluetoothModel
        {
            get { return "Модель Bluetooth"; }
        }

        public string BluetoothHardwareFirmwareRevision
        {
            get { return "Версии аппаратного/программного ПО Bluetooth"; }
        }

        public string RadioConfigurationTitle
        {
            get { return "Настройки радиомодема"; }
        }

        public string RadioClass
        {
            get { return "Класс"; }
        }

        public string CountryCode
        {
            get { return "Код страны"; }
        }

        public string ChannelSpacing
        {
            get { return "Разнос каналов"; }
        }

        public string Frequency
        {
            get { return "Частота"; }
        }

        public string ShowAll
        {
            get { return "Показать все"; }
        }

        /// <summary>
        /// The progress texts GettingListOfUpgradeOptions and GettingListOfUnassignedLicenses
        /// follow the dotted "Getting list..." pattern used by GettingListOfUpdates and similar
        /// texts earlier on.
        /// </summary>
        public string GettingListOfUpgradeOptions
        {
            get { return "Получение списка доступных обновлений..."; }
        }
        
        public string GettingListOfUnassignedLicenses
        {
            get { return "Получение списка неназначенных лицензий..."; }
        }
        
        public string NotApplicableAbbrev
        {
            get { return "нет"; }
        }

        public string MaxRadioTransmitPower
        {
            get { return "Максимальная мощность передачи"; }
        }

        /// <summary>
        /// OperationSuccess, OperationAborted and OperationTimedOut are generic end states with no
        /// placeholders. Only the success text ends in a full stop.
        /// </summary>
        public string OperationSuccess
        {
            get { return "Операция успешно завершена."; }
        }

        public string OperationAborted
        {
            get { return "Действие прервано"; }
        }

        public string OperationTimedOut
        {
            get { return "Истекло время ожидания операции"; }
        }
        
        public string ConnectingToDeviceFailed
        {
            get { return "Сбой при соединении с устройством"; }
        }

        public string TheConnectedDeviceIsNotSupported
        {
            get { return "Подсоединенное устройство не поддерживается."; }
        }

        /// <summary>
        /// The firmware texts from HWAndFWMismatch to FirmwareInvalidOrCorrupted each name one
        /// reason an upload was refused or failed. The reason is chosen by which property is read,
        /// not by an argument.
        /// </summary>
        public string HWAndFWMismatch
        {
            get { return "Выбранное МПО не соответствует оборудованию подсоединенного приемника."; }
        }

        public string FirmwareDowngradeLimit
        {
            get { return "Невозможно загрузить МПО в приемник из-за ограничения на понижение версии."; }
        }

        public string FirmwareWarrantyExpired
        {
            get { return "Невозможно загрузить МПО в приемник, поскольку истек гарантийный срок."; }
        }

        public string OpenFWFileFailed
        {
            get { return "Невозможно открыть указанное МПО."; }
        }

        public string FirmwareAlreadyInstalled
        {
            get { return "Невозможно загрузить МПО в приемник, так как оно уже установлено."; }
        }

        public string FirmwareInvalidOrCorrupted
        {
            get { return "Файл МПО поврежден или имеет неверный формат."; }
        }

        /// <summary>
        /// Receiver and radio error texts from here to FailedToSetReceiverCountryCode are fixed
        /// sentences without placeholders. Each one stands for a single failed check or command.
        /// </summary>
        public string ReceiverCommunicationError
        {
            get { return "Сбой при обмене данными с приемником"; }
        }

        public string ReceiverMissingSerialNumber
        {
            get { return "Подсоединенный приемник не имеет серийного номера"; }
        }

        public string ReceiverIsInMonitorMode
        {
            get { return "Приемник в режиме мониторинга."; }
        }

        public string ReceiverRejectedOptionKey
        {
            get { return "Приемник отклонил ключ опции."; }
        }

        public string CannotOpenRadioConfigurationFile
        {
            get { return "Невозможно открыть файл конфигурации радиомодема."; }
        }

        public string RadioConfigurationInsideReceiverIsCorrupted
        {
            get { return "Параметры настройки радиомодема в приемнике повреждены."; }
        }

        public string InvalidRadioConfigFile
        {
            get { return "Файл конфигурации радиомодема поврежден или имеет неверный формат."; }
        }

        public string InvalidChannelSpacing
        {
            get { return "В файле конфигурации указан неверный разнос каналов радиомодема."; }
        }

        public string InvalidCountryCode
        {
            get { return "В файле конфигурации указан неверный код страны."; }
        }

        /// <summary>
        /// The radio-configuration errors WrongRadioType, BandLimitViolation,
        /// ChannelSpacingViolation and WrongFrequencyInConfigFile point to the contents of the
        /// configuration file. The offending value is not inserted.
        /// </summary>
        public string UHFTransmitDisabled
        {
            get { return "Функция УКВ передачи не включена."; }
        }

        public string WrongRadioType
        {
            get { return "Невозможно выполнить настройку, указан неверный тип радиомодема."; }
        }

        public string BandLimitViolation
        {
            get { return "Неверно указан диапазон частот в файле конфигурации радиомодема."; }
        }

        public string ChannelSpacingViolation
        {
            get { return "Неверно указан разнос каналов в файле конфигурации."; }
        }

        public string WrongFrequencyInConfigFile
        {
            get { return "В файле конфигурации задана неверная частота(ы)."; }
        }

        public string SerialNumbersMismatch
        {
            get { return "Указанный в файле конфигурации серийный номер не соответствует подсоединенному устройству."; }
        }

        public string NoReceiverRadioInstalled
        {
            get { return "На подсоединенном устройстве модуль радиомодема не обнаружен."; }
        }

        public string EnsureRadioIsTurnedOn
        {
            get { return "Убедитесь, что радиомодем включен."; }
        }

        public string FailedToResetReceiverRadioFrequencyTable
        {
            get { return "Сбой при сбросе таблицы частот на подсоединенном устройстве."; }
        }

        public string FailedToSetReceiverFrequency
        {
            get { return "Сбой при установке частоты радиомодема на подсоединенном устройстве."; }
        }

        public string FailedToSetReceiverCountryCode
        {
            get { return "Сбой при установке кода страны на подсоединенном устройстве."; }
        }

        public string FailedToSetRadioFrequencyBandLimit
        {
            get { return "Сбой при установке минимальной или максимальной частоты радиомодема на подсоединенном устройстве."; }
        }

        public string FailedToSetRadioChannelSpacing
        {
            get { return "Сбой при установке разноса каналов радиомодема на подсоединенном устройстве."; }
        }

        /// <summary>
        /// The radio command failures from FailedToSetRadioNetworkId to FailedToSetRadioPowerLevel
        /// take no arguments, so any extra detail has to be shown beside the text.
        /// </summary>
        public string FailedToSetRadioNetworkId
        {
            get { return "Сбой при установке Идентификатора сети на подсоединенном устройстве."; }
        }

        public string WrongReceiverTypeInOptionKey
        {
            get { return "Указанный в ключе опции тип приемника не соответствует типу подсоединенного устройства."; }
        }

        public string WrongOptionKey
        {
            get { return "Неверный или поврежденный ключ опции."; }
        }

        public string OpenSerialPortFailed
        {
            get { return "Невозможно открыть коммуникационный порт"; }
        }

        public string FailedToOpenRadioConnection
        {
            get { return "Невозможно выполнить соединение с радио модулем приемника"; }
        }

        public string FailedToReadRadioConfiguration
        {
            get { return "Невозможно получить параметры радиомодема от приемника"; }
        }

        public string FailedToTurnOffTheRadio
        {
            get { return "Сбой при выключении модема."; }
        }

        public string FailedToTurnOnTheRadio
        {
            get { return "Сбой при включении радиомодуля."; }
        }

        public string RadioFirmwareAutoSynchronizationFailed
        {
            get { return "Сбой при автоматической синхронизации МПО радиомодуля"; }
        }

        public string RadioFirmwareOutOfSynchronizationWithGNSSFirmware
        {
            get { return "Невозможно выполнить синхронизацию МПО радиомодуля с МПО GNSS."; }
        }

        /// <summary>
        /// Asks for two separate actions in two sentences: reboot and wait, then possibly restart
        /// the installer. The five-minute wait is literal text.
        /// </summary>
        public string RebootReceiverAndLeavePowerOnForFiveMinutes
        {
            get { return "Пожалуйста, перезагрузите приемник и оставьте его включенным на пять минут, прежде чем использовать радиомодем. Также может потребоваться перезапуск Installation Manager, чтобы обновленные настройки радиомодема были сохранены в приемнике."; }
        }

        public string FailedToRetrieveRadioPowerLevel
        {
            get { return "Невозможно получить уровень мощности радиомодуля."; }
        }

        public string FailedToSetRadioPowerLevel
        {
            get { return "Невозможно установить уровень мощности радиомодуля."; }
        }

        /// <summary>
        /// The step texts from here to RebootingReceiver and ErasingFlashMemory report stages of a
        /// receiver session. Each ends in three dots to show that the stage is still running.
        /// </summary>
        public string EstablishingCommunicationWithReceiver
        {
            get { return "Установка соединения с подсоединенным GNSS устройством..."; }
        }

        public string RetrievingReceiverSystemInformation
        {
            get { return "Восстановление системной информации приемника..."; }
        }

        public string ValidatingReceiverFirmware
        {
            get { return "Проверка МПО приемника..."; }
        }

        public string UploadingFirmwareToReceiver
        {
            get { return "Загрузка МПО в приемник..."; }
        }

        public string SwappingFirmwareInFlash
        {
            get { return "Замена МПО в флеш-памяти..."; }
        }

        public string RebootingReceiver
        {
            get { return "Перезагрузка приемника..."; }
        }

        public string ErasingFlashMemory
        {
            get { return "Очистка флеш-памяти..."; }
        }

        /// <summary>
        /// Reports completion and the next stage in one text, so it ends with the dots used by
        /// in-progress messages rather than a single full stop.
        /// </summary>
        public string FirmwareUploadCompleted
        {
            get { return "Загрузка МПО завершена. Выполняется перезагрузка приемника..."; }
        }

        public string UpdatingReceiverOptions
        {
            get { return "Обновление функций приемника..."; }
        }

        public string UpdatingReceiverWarranty
        {
            get { return "Обновление гарантии на приемник..."; }
        }

        public string UpdatingRadioConfiguration
        {
            get { return "Обновление конфигурации радиомодема..."; }
        }

        public string UpdatingRadioConfigCompleted
        {
            get { return "Обновление конфигурации радиомодема завершено."; }
        }

        public string UpdatingOptionCompleted
        {
            get { return "Обновление опций приемника завершено."; }
        }

        public string RetrievingSysInfoCompleted
        {
            get { return "Восстановление системной информации приемника завершено."; }
        }

        /// <summary>
        /// The UploadingFirmware variants share the prefix "Загрузка МПО - " and append a
        /// sub-stage. The Failed form keeps the trailing dots of the progress texts.
        /// </summary>
        public string UploadingFirmware
        {
            get { return "Загрузка МПО..."; }
        }

        public string UploadingFirmwareCopyingData
        {
            get { return "Загрузка МПО - Копирование данных..."; }
        }

        public string UploadingFirmwareErasingData
        {
            get { return "Загрузка МПО - Удаление данных..."; }
        }

        public string UploadingFirmwareFormattingData
        {
            get { return "Загрузка МПО - Форматирование данных..."; }
        }

        public string UploadingFirmwareFailed
        {
            get { return "Загрузка МПО - Сбой загрузки МПО..."; }
        }

        public string SwitchingBaudRate
        {
            get { return "Переключается скорость передачи данных..."; }
        }

        public string RetrievingRadioConfiguration
        {
            get { return "Восстановление информации о параметрах радиомодема..."; }
        }

        public string RetrievingRadioConfigurationCompleted
        {
            get { return "Информация о параметрах радиомодема восстановлена."; }
        }

        public string RadioFirmwareAutoSynchronizationInProgress
        {
            get { return "Выполняется автоматическая синхронизация МПО радиомодуля..."; }
        }

        public string RadioFirmwareAutoSynchronizationCompleted
        {
            get { return "Автоматическая синхронизация МПО радиомодуля выполнена"; }
        }

        public string PleaseUpdateOS
        {
            get { return "Зайдите на веб-сайт Brimeto для загрузки обновления ОС."; }
        }

        /// <summary>
        /// The texts from here to ClickMoreInformationForInstructionsOnInstallNewerOS form a set of
        /// paragraphs about moving from SHA-1 to SHA-2 certificates. Their placeholders take the
        /// device kind in UnfortunatelyDeviceOnlySupportsSHA1 and
        /// BrimetoTakesSecurityOfCommunicationsSeriously, a version in VersionAddsSupportForSHA2,
        /// and two values in each of the two texts that follow.
        /// </summary>
        public string MicrosoftDepricateSHA1InFavorOfSHA2
        {
            get { return "Корпорация Майкрософт объявила об изменении политики в отношении корневых центров сертификации (ЦС), не разрешающей использовать устаревший алгоритм SHA1 для SSL и сертификатов подписи кода и рекомендовала перейти на алгоритм SHA2."; }
        }

        public string UnfortunatelyDeviceOnlySupportsSHA1
        {
            get { return "К сожалению, операционная система на {0} поддерживает только алгоритм SHA-1. Это означает, что мы не сможем обеспечить безопасное соединение этих устройств с нашими серверами."; }
        }

        public string BrimetoTakesSecurityOfCommunicationsSeriously
        {
            get { return "Компания Brimeto очень серьезно относится к обеспечению безопасности ваших данных. После 7 июля 2016 года мы больше не сможем поддерживать работу AccessSync или Equipment Manager на {0}. Это также означает, что данные, передаваемые через защищенное соединение, не будут отображаться в Internet Explorer."; }
        }

        public string WarningSSLSecurityCertificatesWillExpire
        {
            get { return "Внимание: срок действия сертификатов безопасности SSL истек 7 июля 2016 года"; }
        }

        /// <summary>
        /// {0} is the device kind and {1} the installed operating-system version, so two arguments
        /// are required.
        /// </summary>
        public string YourDeviceCurrentlyHasOperatingSystemVersionInstalled
        {
            get { return "На вашем {0} в настоящее время установлена операционная система версии {1}."; }
        }

        /// <summary>
        /// {0} is the device kind and {1} the minimum recommended version, inserted before the
        /// words meaning "or newer".
        /// </summary>
        public string WeRecommendYouUpdateYouDeviceOperatingSystem
        {
            get { return "Рекомендуем обновить операционную систему вашего {0} до версии {1} или более новой."; }
        }

        public string VersionAddsSupportForSHA2
        {
            get { return "Версия {0} обеспечивает поддержку SSL сертификатов, подписанных с помощью алгоритма SHA-2/SHA-256."; }
        }

        public string IndustryOlderVersionSHA1Insecure
        {
            get { return "Использование более ранней версии алгоритма хэширования (SHA-1) признано небезопасным; поддержка соединения с устройствами Geospatial истекла 7 июля 2016 года."; }
        }

        public string ApplicationsWillStopWorking
        {
            get { return "Без обновления ОС такие приложения, как AccessSync и Equipment Manager, а также доступ к защищенным веб-сайтам с помощью Internet Explorer, будут недоступны."; }
        }

        public string ToAvoidIssuesUpdateASAP
        {
            get { return "Чтобы избежать проблем с подключением вашего устройства, рекомендуется при первой возможности выполнить обновление."; }
        }

        /// <summary>
        /// Names the button inline in single quotes. That wording is separate from the
        /// MoreInformation caption, so the two do not change together.
        /// </summary>
        public string ClickMoreInformationForInstructionsOnInstallNewerOS
        {
            get { return "Нажмите на кнопку 'Подробная информация' для получения инструкций по установке новой версии операционной системы."; }
        }

        public string IAgree
        {
            get { return "Принимаю условия"; }
        }

        /// <summary>
        /// {0} is the product name. The 32-bit restriction is fixed wording.
        /// </summary>
        public string ThisVersionIsNotSupportedOn32BitWindows
        {
            get { return "Эта версия {0} не поддерживается в 32-разрядной операционной системе Windows."; }
        }

        public string TechnicalAssuranceExpiry
        {
            get { return "Срок действия технической гарантии"; }
        }
        
        public string AccidentalDamageExpiry
        {
            get { return "Срок действия для Случайного повреждения"; }
        }

        public string UnableToSetHardwareWarrantyDate
        {
            get { return "Невозможно установить дату гарантии на оборудование"; }
        }

        public string UnableToSetNextServiceDate
        {
            get { return "Невозможно установить дату следующего обслуживания"; }
        }

        public string UnableToUpdateFirmware
        {
            get { return "Невозможно обновить встроенное ПО"; }
        }

        public string BatteryStatusOk
        {
            get { return "Состояние аккумулятора - в норме"; }
        }

        public string BatteryLevel
        {
            get { return "Уровень заряда аккумулятора"; }
        }

        public string NextServiceDate
        {
            get { return "Дата следующего обслуживания"; }
        }
        
        /// <summary>
        /// Ties the refusal to battery level but inserts no measured value. BatteryLevel and
        /// BatteryStatusOk above are the related labels.
        /// </summary>
        public string BatteryLevelTooLowToInstallFirmware
        {
            get { return "Уровень заряда аккумулятора слишком мал для установки встроенного ПО. Замените аккумулятор и попробуйте еще раз."; }
        }
        
        /// <summary>
        /// Two paragraphs ending with a question. It tells the user that installation has to be run
        /// again after the firmware update.
        /// </summary>
        public string ConfiguringThisReceiverRequiresTwoIterations
        {
            get { return "Настройка этого приемника выполняется в два этапа. После обновления встроенного программного обеспечения вам потребуется снова выполнить установку.\r\n\r\nХотите продолжить?"; }
        }

        public string UnsupportedInstrument
        {
            get { return "Инструмент не поддерживается"; }
        }
        
        public string NoInstrumentDetected
        {
            get { return "Инструмент не обнаружен"; }
        }

        public string UnableToApplyOptionKeyToSXSeriesInstrument
        {
            get { return "Невозможно применить ключ опции к инструменту серии SX."; }
        }

        public string ErrorCheckingOptions
        {
            get { return "Параметры проверки ошибок"; }
        }

        public string CancelIsNotPermittedAtThisTime
        {
            get { return "Выполнить отмену в настоящее время невозможно"; }
        }

        public string TheInstrumentIsCurrentlyBusy
        {
            get { return "Инструмент сейчас занят"; }
        }

        public string BrimetoScanningTotalStation
        {
            get { return "Сканирующий тахеометр Brimeto"; }
        }

        public string TotalStation
        {
            get { return "Тахеометр"; }
        }

        public string ConnectDevice
        {
            get { return "Подключение"; }
        }

        /// <summary>
        /// The three IMCurrentlySupports texts for instruments each end in a colon before a device
        /// list. They differ only in whether options, firmware and options, or firmware alone can
        /// be updated.
        /// </summary>
        public string IMCurrentlySupportsUpdateOfOptionsOfFollowingDevices
        {
            get { return "В настоящее время Installation Manager поддерживает обновление на следующих инструментах:"; }
        }
        
        public string IMCurrentlySupportsFullUpdateOfFollowingDevices
        {
            get { return "В настоящее время Installation Manager поддерживает обновление встроенного ПО и опций на следующих инструментах:"; }
        }

        public string IMCurrentlySupportsFirmwareUpdateOfFollowingDevices
        {
            get { return "В настоящее время Installation Manager поддерживает обновление встроенного ПО на следующих инструментах:"; }
        }

        public string ToDownloadDeviceFirmwareForLaterUse
        {
            get { return "Примечание: Чтобы загрузить встроенное ПО для последующего использования, нажмите кнопку загрузки в правом верхнем углу."; }
        }

        public string ConnectingToSXSeriesInstrument
        {
            get { return "Подключение к инструменту серии SX..."; }
        }

        public string InstrumentName
        {
            get { return "Имя инструмента"; }
        }

        public string UpdatingNextSeriveDate
        {
            get { return "Обновление даты следующего обслуживания..."; }
        }

        public string UpdatingHardwareWarrantyDate
        {
            get { return "Обновление даты гарантии на оборудование..."; }
        }

        public string UpdatingInstrumentOptions
        {
            get { return "Обновление опций инструмента..."; }
        }

        public string SearchingForInstrument
        {
            get { return "Поиск инструмента..."; }
        }

        public string ConnectedToInstrument
        {
            get { return "Подключено к инструменту"; }
        }

        public string Started
        {
            get { return "Запущена"; }
        }

        public string Canceling
        {
            get { return "Выполняется отмена..."; }
        }

        public string UpdatingFirmware
        {
            get { return "Обновление встроенного ПО..."; }
        }

        /// <summary>
        /// {0} is the current step and {1} the total: 2 and 5 give "Обновление МПО - Шаг 2 из
        /// 5...". Both values are inserted as given, so a zero-based step index must be increased
        /// by one before formatting.
        /// </summary>
        public string UpdatingFirmwareStep
        {
            get { return "Обновление МПО - Шаг {0} из {1}..."; }
        }

        public string InternalRadio
        {
            get { return "Внутреннее радио"; }
        }

        public string NetworkID
        {
            get { return "ID сети"; }
        }

        public string OpticalAndScanning
        {
            get { return "Оптические и Сканеры"; }
        }

        public string CheckingForUpdatedDeviceDrivers
        {
            get { return "Поиск обновленных драйверов устройств..."; }
        }

        public string MadeInChina
        {
            get { return "Сделано в Китае"; }
        }

        public string LicenseAgreement
        {
            get { return "Лицензионное соглашение"; }
        }

        /// <summary>
        /// PleaseReviewLicenseTermsBeforeInstalling and IAcceptTermsOfLicenseAgreement accompany
        /// LicenseAgreement. IAgree above is a shorter acceptance caption.
        /// </summary>
        public string PleaseReviewLicenseTermsBeforeInstalling
        {
            get { return "Перед установкой ознакомьтесь с условиями лицензионного соглашения"; }
        }

        public string IAcceptTermsOfLicenseAgreement
        {
            get { return "Я принимаю условия лицензионного соглашения"; }
        }

        /// <summary>
        /// The "(ы)" ending lets one literal cover one or several certificates without a count
        /// argument. SelectFolderToDownloadCertificateFilesTo uses the same device.
        /// </summary>
        public string Certificates
        {
            get { return "Сертификат(ы)"; }
        }

        public string InstallingFirmware
        {
            get { return "Установка встроенного ПО..."; }
        }

        public string UnableToApplyOptionKeyToInstrument
        {
            get { return "Невозможно применить ключ опции к инструменту"; }
        }

        public string UnableToSetVariableOnInstrument
        {
            get { return "Невозможно установить переменную на инструменте"; }
        }

        public string InstrumentCommunicationsDriverNotInstalled
        {
            get { return "Драйвер инструмента не установлен"; }
        }

        public string Disconnecting
        {
            get { return "Разъединение"; }
        }

        public string InstallingOptions
        {
            get { return "Установка опций..."; }
        }

        public string CheckingOptions
        {
            get { return "Проверка параметров..."; }
        }

        public string SelectFolderToDownloadCertificateFilesTo
        {
            get { return "Выберите папку для загрузки сертификата(ов)"; }
        }

        public string InvalidTermedLicenseCannotBeAppliedToTheDevice
        {
            get { return "Невозможно применить к устройству неверную лицензию."; }
        }

        public string ProblemSettingInstallDate
        {
            get { return "Не удалось задать дату установки."; }
        }

        public string ConnectingToInstrument
        {
            get { return "Соединение с инструментом..."; }
        }

        public string ConfigurationState
        {
            get { return "Состояние конфигурации"; }
        }

        public string HorizontalAngularAccuracy
        {
            get { return "Горизонтальная угловая точность"; }
        }

        public string VerticalAngularAccuracy
        {
            get { return "Вертикальная угловая точность"; }
        }

        /// <summary>
        /// {0} is the serial number. The text explains that no certificate can be produced before a
        /// configuration has been applied.
        /// </summary>
        public string UnableToGenerateCertificateNoConfigurationApplied
        {
            get { return "Не удалось создать сертификат для серийного номера {0}, поскольку конфигурация еще не применялась к устройству."; }
        }

        /// <summary>
        /// {0} is the serial number. The second paragraph is a question about creating a
        /// certificate for the configuration currently on the instrument.
        /// </summary>
        public string SerialNumberIsLicensedForADifferentConfiguration
        {
            get { return "Серийный номер {0} лицензирован для конфигурации, отличающейся от примененной к устройству.\r\n\r\nХотите продолжить и создать сертификат для текущей конфигурации инструмента?"; }
        }

        public string CheckingForConfigurationCertificate
        {
            get { return "Проверка сертификата конфигурации..."; }
        }

        public string CheckingForServiceCertificate
        {
            get { return "Проверка служебного сертификата..."; }
        }

        /// <summary>
        /// ErrorDownloadingConfigurationCertificate, ErrorDownloadingServiceCertificate and
        /// NoCertificatesAreAvailableForSerialNumber each take only the serial number as {0}.
        /// </summary>
        public string ErrorDownloadingConfigurationCertificate
        {
            get { return "Ошибка при загрузке сертификата конфигурации для серийного номера {0}"; }
        }

        public string ErrorDownloadingServiceCertificate
        {
            get { return "Ошибка при загрузке служебного сертификата для серийного номера {0}"; }
        }

        public string NoCertificatesAreAvailableForSerialNumber
        {
            get { return "Для серийного номера {0} сертификаты отсутствуют"; }
        }

        /// <summary>
        /// Configured and NotConfigured are the two values that can be shown under the
        /// ConfigurationState label.
        /// </summary>
        public string Configured
        {
            get { return "Настроено"; }
        }

        public string NotConfigured
        {
            get { return "Не настроено"; }
        }

        public string SoftkeyUninstall
        {
            get { return "Удалить"; }
        }

        /// <summary>
        /// {0} is the minimum firmware version and follows the colon at the end of the text.
        /// </summary>
        public string FirmwareTooOldToSupportSubscriptionLicenses
        {
            get { return "Установлена устаревшая версия встроенного ПО, не поддерживающая работу с лицензиями по подписке. Требуется версия встроенного ПО начиная с: {0}."; }
        }

        /// <summary>
        /// No placeholders. It has four paragraphs, and the last is preceded by three \r\n pairs,
        /// which leave two blank lines before it.
        /// </summary>
        public string ANewerFirmwareVersionIsRequiredToBeInstalled
        {
            get { return "Необходимо установить более новую версию встроенного ПО.\r\n\r\nПожалуйста, выберите и установите более позднюю версию. Попытка установить версию, более раннюю, чем запрограммированный предел перехода на более раннюю версию, приведет к тому, что ресивер перейдет в режим мониторинга.\r\n\r\n\r\nОбратитесь к местному поставщику, если срок действия гарантии истек и более поздняя версия встроенного ПО недоступна для установки."; }
        }

        /// <summary>
        /// {0} names the device that needs newer firmware.
        /// </summary>
        public string ANewerFirmwareVersionIsRequiredToBeInstalledOnTheDevice
        {
            get { return "Требуется установить более новую версию прошивки на {0}."; }
        }

        public string EM130RadioModule
        {
            get { return "Радиомодуль EM130"; }
        }

        /// <summary>
        /// The one-minute duration is fixed text, not a measured or inserted value.
        /// </summary>
        public string ResettingReceiverToFactoryDefault
        {
            get { return "Сброс настроек приемника к заводским настройкам по умолчанию. Это может занять до 1 минуты. Подождите..."; }
        }

        public string ApplyingRadioConfiguration
        {
            get { return "Применение конфигурации радио..."; }
        }

        public string UnableToApplyRadioConfigurationToDevice
        {
            get { return "Невозможно установить параметры радиомодема на устройстве."; }
        }

        public string UnableToReadInformationFromInstrument
        {
            get { return "Невозможно считать информацию с инструмента"; }
        }

        public string DisconnectedFromInstrument
        {
            get { return "Отключен от инструмента"; }
        }

        public string RetrievingSystemInformationFromInstrument
        {
            get { return "Получение системной информации от инструмента..."; }
        }

        public string ConnectingToDevice
        {
            get { return "Подключение к устройству..."; }
        }

        public string UpdateDeviceFirmwareWarningMessage
        {
            get { return "Вы собираетесь обновить встроенное ПО. Не выключайте питание и не отключайте устройство от сети во время обновления.\r\n\r\nПродолжить?"; }
        }

        public string RetrievingDeviceInformation
        {
            get { return "Получение информации об устройстве..."; }
        }

        public string FailedToSetTheDefaultSettings
        {
            get { return "Не удалось установить настройки по умолчанию в первоначальном профиле."; }
        }

        public string ValidatingDeviceFirmware
        {
            get { return "Проверка МПО устройства..."; }
        }

        public string Radio
        {
            get { return "Радио"; }
        }

        public string Accessories
        {
            get { return "Принадлежности"; }
        }

        /// <summary>
        /// RTXStatus is the label and RTXActive and RTXExpired are its two values. The active value
        /// is an abbreviation ending in a full stop.
        /// </summary>
        public string RTXStatus
        {
            get { return "Статус RTX"; }
        }

        public string RTXActive
        {
            get { return "Активн."; }
        }

        public string RTXExpired
        {
            get { return "Истекло"; }
        }

        /// <summary>
        /// Label for a licence expiry field. Like the other date labels, it carries no date, which
        /// is shown separately.
        /// </summary>
        public string LicenseExpiryDate
        {
            get { return "Дата истечения срока действия лицензии"; }
        }
    }
}
