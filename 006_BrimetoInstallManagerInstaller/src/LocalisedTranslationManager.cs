/*
 * Supplies the installer's English user-interface text as read-only properties. Every getter
 * returns a fixed string literal, so the values never change with thread culture, resource files
 * or instance state. There are no fields, no setters and no required order of calls: a caller
 * reads any property by name from an instance. Many texts hold composite format items such as {0}
 * and {1}, which a caller fills with String.Format. Others hold a $(ProductFullName) token that
 * String.Format leaves untouched. Multi-paragraph texts embed CRLF pairs, so a blank line appears
 * between their paragraphs.
 */
using System;
using System.Resources;
using System.Threading;

namespace Brimeto.InstallManager.Installer
{
    /// <summary>
    /// Provides the language specific strings.
    /// </summary>
    internal class LocalisedTranslationManager
    {
        /// <summary>
        /// Yes and No are a paired set of answer captions. Neither contains braces, so either can
        /// be shown as is, or passed through String.Format with no arguments and come back
        /// unchanged.
        /// </summary>
        public string Yes
        {
            get
            {
                return "Yes";
            }
        }

        public string No
        {
            get
            {
                return "No";
            }
        }

        /// <summary>
        /// The Softkey* properties return short button captions. Each read returns the same
        /// literal, and the C# compiler interns literals, so two reads of one caption compare equal
        /// both by value and by reference.
        /// </summary>
        public string SoftkeyCancel
        {
            get
            {
                return "Cancel";
            }
        }

        public string SoftkeyClose
        {
            get
            {
                return "Close";
            }
        }

        public string SoftkeyFinish
        {
            get
            {
                return "Finish";
            }
        }

        public string SoftkeyOk
        {
            get
            {
                return "OK";
            }
        }

        /// <summary>
        /// Error is a bare heading and UnknownError is a self-contained phrase. Both are fixed and
        /// take no arguments, so any detail about a failure has to be shown beside them rather than
        /// inside them.
        /// </summary>
        public string Error
        {
            get
            {
                return "Error";
            }
        }

        public string UnknownError
        {
            get
            {
                return "Unknown error";
            }
        }

        /// <summary>
        /// Offline and its counterpart Online are one-word status labels. Both are constant, so a
        /// caller decides which to show from its own connection state; nothing here looks at the
        /// network.
        /// </summary>
        public string Offline
        {
            get
            {
                return "Offline";
            }
        }
        /// <summary>
        /// TranslatedLanguage and TranslatedLanguageEnglishName return the same word. For English
        /// text, the language's own name and its English name are the same.
        /// </summary>
        public string TranslatedLanguage
        {
            get
            {
                return "English";
            }
        }
        public string TranslatedLanguageEnglishName
        {
            get
            {
                return "English";
            }
        }
        /// <summary>
        /// Returns a two-letter neutral culture name with no region part. This is the form
        /// CultureInfo accepts for neutral English, as opposed to a region-specific name with a
        /// hyphenated suffix.
        /// </summary>
        public string TranslatedCulture
        {
            get
            {
                return "en";
            }
        }

        /// <summary>
        /// {0} appears twice and {1} once, so String.Format needs at least two arguments. For
        /// example, Format(text, "App", "\r\n") gives "App has encountered an error." then a line
        /// break, then "Please email the 'App.log' file ...". The one product argument also names
        /// the log file. Fewer than two arguments makes String.Format throw FormatException.
        /// </summary>
        public string AppHasEncounteredAnError
        {
            get
            {
                return "{0} has encountered an error.{1}Please email the '{0}.log' file  to your Brimeto representative with a description of the events that led up to this error.";
            }
        }
        /// <summary>
        /// Has no format items, so the names of the applications to be removed are not part of this
        /// text. They have to be listed separately alongside it.
        /// </summary>
        public string ApplicationsWillBeUninstalled
        {
            get
            {
                return "The following applications will be uninstalled before continuing to install the software";
            }
        }

        /// <summary>
        /// The percent sign is plain text in composite formatting, so only {0} is replaced. For
        /// example, an argument of 85 yields "Battery 85%". BatteryLevel, further down, is the
        /// unformatted label for the same reading.
        /// </summary>
        public string BatteryPercent
        {
            get
            {
                return "Battery {0}%";
            }
        }


        /// <summary>
        /// The trailing ellipsis is part of the literal, as it is for Open. A caller that adds its
        /// own dots would double them.
        /// </summary>
        public string Browse
        {
            get
            {
                return "Browse...";
            }
        }

        /// <summary>
        /// Ends with a full stop, like NotInstalled and the other complete-sentence statuses. These
        /// can be shown on their own without further punctuation.
        /// </summary>
        public string Completed
        {
            get
            {
                return "Completed.";
            }
        }

        /// <summary>
        /// A plain status phrase with no placeholders. RestartRequired, below, is the longer prompt
        /// that names the restart-now and restart-later buttons.
        /// </summary>
        public string ComputerRestartRequired
        {
            get
            {
                return "Computer restart is required";
            }
        }

        /// <summary>
        /// A standalone sentence ending in a full stop. It takes no device name, unlike
        /// DeviceModelIsNotSupported, which receives the brand and model through its format items.
        /// </summary>
        public string ConnectedToNonSupportedDevice
        {
            get
            {
                return "Connected to non-supported device.";
            }
        }

        /// <summary>
        /// This text and the nearby Copying*, Deleting* and Getting* texts end in a literal
        /// three-dot ellipsis, the pattern used throughout for in-progress steps. None of them take
        /// arguments.
        /// </summary>
        public string ConvertingFiles
        {
            get
            {
                return "Converting files...";
            }
        }

        public string CopyingDataFilesFromDevice
        {
            get
            {
                return "Copying data files from device...";
            }
        }

        public string CopyingDataFilesToDevice
        {
            get
            {
                return "Copying data files to device...";
            }
        }

        public string CopyingToDevice
        {
            get
            {
                return "Copying to device...";
            }
        }

        /// <summary>
        /// CreateCustomDataFolder and CreateFolder are captions without trailing punctuation.
        /// NewFolder, further down, is a separate default-name style text and is not derived from
        /// either.
        /// </summary>
        public string CreateCustomDataFolder
        {
            get
            {
                return "Create custom data folder";
            }
        }

        public string CreateFolder
        {
            get
            {
                return "Create folder";
            }
        }

        /// <summary>
        /// Two paragraphs separated by a CRLF pair. The escaped double quotes wrap two captions
        /// that must match what CustomDataFoldersToUpload and InstallUpdates return. If either of
        /// those captions changes, this text has to change with it, or the instructions will point
        /// at a label that no longer exists.
        /// </summary>
        public string CustomDataFolderInformation
        {
            get
            {
                return "Create a folder to contain custom data files to transfer to the controller as part of a software installation, upgrade, or when required.\r\n\r\nManage whether files are transferred, and from which folder(s), using the \"Custom data folders to upload\" item in the \"Install updates\" tab.";
            }
        }

        public string DeletingDataFilesOnDevice
        {
            get
            {
                return "Deleting data files on device...";
            }
        }

        /// <summary>
        /// {0} is used three times and {1} once. For example, Format(text, "App", "2.0") starts
        /// "App version 2.0 cannot be installed." and names App again in the next paragraph. The
        /// quoted 'More information' matches the MoreInformation caption, so keep the two in step.
        /// </summary>
        public string DowngradeInstructions
        {
            get
            {
                return "{0} version {1} cannot be installed.\r\n\r\nA newer version of {0} is already installed and must be uninstalled before you continue.\r\n\r\nClick 'More information' for instructions on how to install an older version of the software.";
            }
        }

        /// <summary>
        /// Takes one argument, used once. It describes the same condition as DowngradeInstructions
        /// but in a single sentence, without a version number or paragraph breaks.
        /// </summary>
        public string ANewerVersionIsAlreadyInstalled
        {
            get
            {
                return "A newer version of {0} is already installed and must be uninstalled, along with any language files, before you can continue.";
            }
        }

        public string Domain
        {
            get
            {
                return "Domain";
            }
        }

        /// <summary>
        /// A checkbox-style caption with a trailing full stop. It is fixed text, so any remembered
        /// choice is stored elsewhere.
        /// </summary>
        public string DoNotShowDialogAgain
        {
            get
            {
                return "Do not show this dialog again.";
            }
        }

        /// <summary>
        /// Download is the bare caption. DownloadComplete and DownloadingInProgress are the
        /// finished and in-progress statuses, distinguished by a full stop and an ellipsis
        /// respectively.
        /// </summary>
        public string Download
        {
            get
            {
                return "Download";
            }
        }

        public string DownloadComplete
        {
            get
            {
                return "Download complete.";
            }
        }

        public string DownloadingInProgress
        {
            get
            {
                return "Downloading...";
            }
        }

        public string DownloadingJobConverters
        {
            get
            {
                return "Downloading job converters...";
            }
        }

        /// <summary>
        /// A bare question with no placeholder, which can follow any warning. Several longer
        /// warnings below already end with their own "Do you want to continue?" after a CRLF pair,
        /// so they need no separate question.
        /// </summary>
        public string DoYouWantToContinue
        {
            get
            {
                return "Do you want to continue?";
            }
        }

        /// <summary>
        /// $(ProductFullName) contains no braces, so String.Format copies it through unchanged. The
        /// token stays in the displayed text unless a caller substitutes it by name.
        /// </summary>
        public string EnsuringTAIMUpToDate
        {
            get
            {
                return "Ensuring $(ProductFullName) is up to date.";
            }
        }

        /// <summary>
        /// Takes one argument, {0}, after the colon and space. For example, Format(text, "1.2")
        /// gives "Existing version: 1.2". ToInstall1 has the same shape for the incoming version.
        /// </summary>
        public string ExistingVersion1
        {
            get
            {
                return "Existing version: {0}";
            }
        }

        public string FailedToContactUpdatesServer
        {
            get
            {
                return "Failed to contact updates server.";
            }
        }

        public string FailedToCopyLicenseToDevice
        {
            get
            {
                return "Failed to copy license to your device.";
            }
        }

        /// <summary>
        /// Takes one argument, {0}, for the destination. The two spaces after the first full stop
        /// are part of the literal and appear in the output as they are.
        /// </summary>
        public string FailedToCopyBrimetoDataFilesCheckYourSettings
        {
            get
            {
                return "Failed to copy Brimeto Data files to {0}.  Check your settings.";
            }
        }

        /// <summary>
        /// This group of fetch-progress texts ending in an ellipsis has no placeholders. The
        /// product or device they refer to is implied, not inserted.
        /// </summary>
        public string GettingLicenseFile
        {
            get
            {
                return "Getting license file for your device...";
            }
        }

        public string GettingListOfAvailableProducts
        {
            get
            {
                return "Getting list of available products...";
            }
        }

        public string GettingListOfAvailableVersions
        {
            get
            {
                return "Getting list of available versions...";
            }
        }

        public string GettingListOfUpdates
        {
            get
            {
                return "Getting list of updates...";
            }
        }

        public string GettingServerInformation
        {
            get
            {
                return "Getting server information...";
            }
        }

        /// <summary>
        /// InstallationAborted, InstallationComplete and Installing are the end and in-progress
        /// states of one operation. Each is fixed, so the outcome is chosen by whichever property
        /// the caller reads.
        /// </summary>
        public string InstallationAborted
        {
            get
            {
                return "Installation aborted.";
            }
        }

        public string InstallationComplete
        {
            get
            {
                return "Installation complete.";
            }
        }

        public string Installing
        {
            get
            {
                return "Installing...";
            }
        }

        /// <summary>
        /// Uses the same $(ProductFullName) token as EnsuringTAIMUpToDate. Calling String.Format on
        /// it with any arguments leaves the token in place, because it is not a composite format
        /// item.
        /// </summary>
        public string InstallingProduct
        {
            get
            {
                return "Installing $(ProductFullName)...";
            }
        }

        /// <summary>
        /// InvalidSoftwareConfiguration and NoSoftwareConfiguration are two separate texts, one for
        /// a file that came back invalid and one for a file that was not produced at all. Neither
        /// takes arguments.
        /// </summary>
        public string InvalidSoftwareConfiguration
        {
            get
            {
                return "The server has produced an invalid software configuration file for your device. Please contact Brimeto support.";
            }
        }

        /// <summary>
        /// A single paragraph with no line breaks or placeholders. It describes the result of
        /// continuing without a license, so the continue question itself has to come from
        /// elsewhere.
        /// </summary>
        public string LicenseNotFoundContinueQuestion
        {
            get
            {
                return "A license for this device was not found. If you choose to continue, you will be able to install software onto the device but it will not operate correctly until a valid license is loaded onto the device.";
            }
        }

        public string LicenseUnavailable
        {
            get
            {
                return "License unavailable";
            }
        }

        public string LogFile
        {
            get
            {
                return "Log file";
            }
        }

        /// <summary>
        /// The MoreInformation caption. DowngradeInstructions and
        /// ClickMoreInformationForInstructionsOnInstallNewerOS quote this same wording in single
        /// quotes, so a change here should be mirrored there.
        /// </summary>
        public string MoreInformation
        {
            get
            {
                return "More information";
            }
        }

        public string NoSoftwareConfiguration
        {
            get
            {
                return "The server has not produced a software configuration file for your device. Please contact Brimeto support.";
            }
        }

        public string NotConnected
        {
            get
            {
                return "Not connected";
            }
        }

        public string NotInstalled
        {
            get
            {
                return "Not installed.";
            }
        }

        /// <summary>
        /// NoUpdatesAvailable and NoUpdatesAvailableYourDevice are two wordings of the same
        /// outcome. The second adds that the device is up to date. Neither takes arguments.
        /// </summary>
        public string NoUpdatesAvailable
        {
            get
            {
                return "No updates available at this time.";
            }
        }

        public string NoUpdatesAvailableYourDevice
        {
            get
            {
                return "No updates available. Your device is up to date.";
            }
        }

        public string Online
        {
            get
            {
                return "Online";
            }
        }

        public string Open
        {
            get
            {
                return "Open...";
            }
        }

        /// <summary>
        /// A plain option caption with no trailing punctuation, like the other checkbox and field
        /// labels near it: Password, Product, Domain and Username.
        /// </summary>
        public string OverwriteExistingFiles
        {
            get
            {
                return "Overwrite existing files";
            }
        }

        public string Password
        {
            get
            {
                return "Password";
            }
        }

        public string Product
        {
            get
            {
                return "Product";
            }
        }

        public string ProxyServerRequiresAuthentication
        {
            get
            {
                return "Proxy server requires authentication";
            }
        }

        /// <summary>
        /// ReadyToDownloadFirmware and the four ReadyToInstall* texts share a layout: a sentence
        /// holding $(ProductFullName), a single CRLF, then a selection prompt ending in a colon.
        /// One CRLF starts a new line without leaving a blank line.
        /// </summary>
        public string ReadyToDownloadFirmware
        {
            get
            {
                return "Ready to download $(ProductFullName) firmware.\r\nSelect the firmware to download:";
            }
        }

        public string ReadyToInstallSoftware
        {
            get
            {
                return "Ready to install $(ProductFullName) software.\r\nSelect the applications to install:";
            }
        }

        public string ReadyToInstallFirmware
        {
            get
            {
                return "Ready to install $(ProductFullName) firmware.\r\nSelect the firmware to install:";
            }
        }

        public string ReadyToInstallLicenses
        {
            get
            {
                return "Ready to install $(ProductFullName) licenses.\r\nSelect the licenses to install:";
            }
        }

        public string ReadyToInstallOptions
        {
            get
            {
                return "Ready to install $(ProductFullName) options.\r\nSelect the options to install:";
            }
        }

        public string ReleaseNotes
        {
            get
            {
                return "Release notes";
            }
        }

        public string ResettingDevice
        {
            get
            {
                return "Resetting device.";
            }
        }

        /// <summary>
        /// {0} and {1} take the captions of the restart-now and restart-later buttons. For example,
        /// formatting with the Yes and No captions gives "Click Yes to restart now or No if you
        /// will restart the computer later."
        /// </summary>
        public string RestartRequired
        {
            get
            {
                return "To complete this installation requires a restart of your computer. Click {0} to restart now or {1} if you will restart the computer later.";
            }
        }

        /// <summary>
        /// SelectAppsToInstall ends with a full stop. SelectFolderToDownloadInstallFilesTo has no
        /// punctuation, which suits a folder-picker title.
        /// </summary>
        public string SelectAppsToInstall
        {
            get
            {
                return "Select applications to install.";
            }
        }

        public string SelectFolderToDownloadInstallFilesTo
        {
            get
            {
                return "Select folder to download install files to";
            }
        }

        /// <summary>
        /// Takes one argument placed before the word product. For example, Format(text, "new")
        /// gives "Selecting new product". SelectingVersion, by contrast, takes no argument and ends
        /// with an ellipsis.
        /// </summary>
        public string SelectingProduct
        {
            get
            {
                return "Selecting {0} product";
            }
        }

        public string SelectingVersion
        {
            get
            {
                return "Selecting version...";
            }
        }

        public string ServerIsCurrentlyDown
        {
            get
            {
                return "Server is currently down for maintenance. Please try again later.";
            }
        }

        public string SoftkeyHelp
        {
            get
            {
                return "Help";
            }
        }

        /// <summary>
        /// Controller, SourceLocation, Receiver and NewFolder are single-phrase labels. Controller
        /// and Receiver are also usable as the device noun passed into the {0} slot of texts such
        /// as NoDevicesDetected.
        /// </summary>
        public string Controller
        {
            get
            {
                return "Controller";
            }
        }

        public string SourceLocation
        {
            get
            {
                return "Source location";
            }
        }

        public string Receiver
        {
            get
            {
                return "Receiver";
            }
        }

        public string NewFolder
        {
            get
            {
                return "New folder";
            }
        }

        /// <summary>
        /// The download-failure text asks the user to check the internet connection.
        /// ThereWasAProblemEstablishingTrustedConnection instead points at the device clock, so
        /// pick the property that matches the failure.
        /// </summary>
        public string ThereWasAProblemDownloading
        {
            get
            {
                return "There was a problem downloading your update. Please check your internet connection.";
            }
        }

        public string ThereWasAProblemEstablishingTrustedConnection
        {
            get
            {
                return "Cannot establish a trusted connection to the updates server. Please check that the date and time on the device are correct.";
            }
        }

        public string ThisDeviceNotRegistered
        {
            get
            {
                return "This device is not currently registered to an organization. Please contact your Brimeto representative for assistance.";
            }
        }

        /// <summary>
        /// Takes one argument after the colon and space. For example, Format(text, "2.0") gives "To
        /// install: 2.0". It pairs with ExistingVersion1 for the installed version.
        /// </summary>
        public string ToInstall1
        {
            get
            {
                return "To install: {0}";
            }
        }

        public string UnableToDisplayHelp
        {
            get
            {
                return "Unable to display help";
            }
        }

        /// <summary>
        /// The double space between the two sentences is literal. The text takes no argument, so it
        /// does not name the device whose offline package is missing.
        /// </summary>
        public string UnableToFindOfflineInstallFiles
        {
            get
            {
                return "Unable to find install information for this device.  Ensure offline package for this device has been created.";
            }
        }

        public string UnableToRetrieveLicenseFile
        {
            get
            {
                return "Unable to retrieve license file for your device. Please contact your Brimeto representative for assistance.";
            }
        }

        public string Unavailable
        {
            get
            {
                return "Unavailable";
            }
        }

        public string UninstallApplications
        {
            get
            {
                return "Uninstall applications";
            }
        }

        /// <summary>
        /// UninstallInstructions is guidance shown before uninstalling. Uninstalling is the
        /// progress status, and UninstallingProduct, further down, is the same status with {0} for
        /// a product name.
        /// </summary>
        public string UninstallInstructions
        {
            get
            {
                return "Please ensure all applications on the device are closed before continuing.  During the uninstall process check for messages on the device.";
            }
        }

        public string Uninstalling
        {
            get
            {
                return "Uninstalling...";
            }
        }

        public string UpdateCanceled
        {
            get
            {
                return "Update canceled.";
            }
        }

        public string UpdateOfYourDeviceFailed
        {
            get
            {
                return "Update of your device failed.";
            }
        }

        public string Username
        {
            get
            {
                return "Username";
            }
        }

        /// <summary>
        /// {0} appears twice, so one argument names the program in both places. For example,
        /// Format(text, "X") gives "... until you close X. Waiting for X to exit...".
        /// </summary>
        public string WaitingForBrimetoLauncherClose
        {
            get
            {
                return "This installation cannot continue until you close {0}. Waiting for {0} to exit...";
            }
        }

        public string YourDeviceIsUpToDate
        {
            get
            {
                return "Your device is up to date and ready for use.";
            }
        }

        /// <summary>
        /// Takes one argument, {0}, for the minimum version, which is inserted just before the
        /// closing full stop. For example, Format(text, "6.5") ends "The minimum version is 6.5."
        /// </summary>
        public string YourDeviceOSTooOldMinimumVersion1
        {
            get
            {
                return "Your device operating system is too old. The minimum version is {0}.";
            }
        }

        public string YourSoftwareInstalled
        {
            get
            {
                return "Your software has been successfully installed but your controller needs to be activated to obtain a valid license. Contact your local Brimeto dealer.";
            }
        }

        public string Warning
        {
            get
            {
                return "Warning";
            }
        }

        /// <summary>
        /// MenuAbout is the bare menu caption. AboutProduct prefixes the same word to the
        /// $(ProductFullName) token, which String.Format does not expand.
        /// </summary>
        public string MenuAbout
        {
            get
            {
                return "About";
            }
        }

        public string AboutProduct
        {
            get
            {
                return "About $(ProductFullName)";
            }
        }

        public string Version
        {
            get
            {
                return "Version";
            }
        }

        /// <summary>
        /// ComputerUniqueID, SerialNumber, Computer and ThirdPartyWindowsComputer are fixed field
        /// and device labels. None take arguments, so the values they describe are displayed next
        /// to them, not inside them.
        /// </summary>
        public string ComputerUniqueID
        {
            get
            {
                return "Computer unique ID";
            }
        }

        public string SerialNumber
        {
            get
            {
                return "Serial number";
            }
        }

        public string Computer
        {
            get
            {
                return "Computer";
            }
        }

        public string ThirdPartyWindowsComputer
        {
            get
            {
                return "Windows Computer";
            }
        }

        public string Install
        {
            get
            {
                return "Install";
            }
        }

        public string Register
        {
            get
            {
                return "Register";
            }
        }

        /// <summary>
        /// Three paragraphs separated by CRLF pairs. {0} is the available figure and {1} the
        /// recommended figure, and both are followed by the literal Mb. For example, Format(text,
        /// 12, 50) begins "Available disk space on device is 12Mb.  The recommended minimum is
        /// 50Mb."
        /// </summary>
        public string LowDeviceDiskSpaceMessage
        {
            get
            {
                return "Available disk space on device is {0}Mb.  The recommended minimum is {1}Mb.\r\n\r\nIf there is insufficient free disk space on the device some of the components may not get installed and existing data may not get copied back on to the device.\r\n\r\nDo you want to continue anyway?";
            }
        }

        /// <summary>
        /// Takes one argument, the recommended size, which is followed by a space and GB. For
        /// example, Format(text, 10) reads "at least 10 GB available". The closing question sits
        /// after a blank line.
        /// </summary>
        public string LowHostDiskSpaceWarning
        {
            get
            {
                return "The available disk space is getting low.  We recommend you have at least {0} GB available when doing an installation.\r\n\r\nWould you like to continue?";
            }
        }

        /// <summary>
        /// A two-paragraph prompt with no placeholders. The warning and the question are split by a
        /// CRLF pair, so they show as separate blocks.
        /// </summary>
        public string NoLanguageSelectedWarning
        {
            get
            {
                return "No language selected. The software will be installed without any help files.\r\n\r\nWould you like to continue?";
            }
        }

        /// <summary>
        /// IMDataUpgradeTitle takes one argument in front of the literal words Data Upgrade. For
        /// example, Format(text, "App") gives "App Data Upgrade".
        /// </summary>
        public string IMDataUpgradeTitle
        {
            get
            {
                return "{0} Data Upgrade";
            }
        }

        /// <summary>
        /// {0} receives the interruption date and {1} sits between the two sentences. For example,
        /// Format(text, "today", "\r\n") puts the question on its own line. If {0} is a DateTime,
        /// String.Format renders it with the current culture's default format.
        /// </summary>
        public string IMDataUpgradeMessage
        {
            get
            {
                return "The upgrade of the connected controller from this computer was interrupted on {0}.{1}Do you want to upgrade and reinstall the previously downloaded data files?";
            }
        }

        /// <summary>
        /// File1NotInFileSet and FailedToDownloadFile1 each take one file name in {0}. For example,
        /// Format(text, "a.bin") gives "Failed to download file: a.bin."
        /// </summary>
        public string File1NotInFileSet
        {
            get
            {
                return "File: {0} not in file set.";
            }
        }

        public string FailedToDownloadFile1
        {
            get
            {
                return "Failed to download file: {0}.";
            }
        }

        public string UnableToSetRequestedVersion
        {
            get
            {
                return "Unable to get updates for requested version.  Please contact your Brimeto representative for assistance.";
            }
        }

        public string Settings
        {
            get
            {
                return "Settings";
            }
        }

        /// <summary>
        /// Takes one product name, used once. ThereIsAlreadyADemoVersionInstalled covers the same
        /// demo case but adds the choice between uninstalling and continuing.
        /// </summary>
        public string APreviousDemoVersionIsAlreadyInstalled
        {
            get
            {
                return "A previous demo version of {0} is already installed.  It is recommended that this be uninstalled before you continue.";
            }
        }

        /// <summary>
        /// Takes one argument, appended with no trailing punctuation. UnableToCreateDemonstration
        /// is therefore a title-style line rather than a sentence.
        /// </summary>
        public string UnableToCreateDemonstration
        {
            get
            {
                return "Unable to create demonstration for {0}";
            }
        }

        public string CreateDemoLicenses
        {
            get
            {
                return "Create demo licenses";
            }
        }

        public string NoDemonstrationsAvailableToClaimForThisDevice
        {
            get
            {
                return "No demonstrations available to claim for this device.";
            }
        }

        /// <summary>
        /// {0} appears twice across three paragraphs. The quoted 'Uninstall' matches what
        /// SoftkeyUninstall returns, so the two must change together to keep the instruction
        /// pointing at a real button.
        /// </summary>
        public string ThereIsAlreadyADemoVersionInstalled
        {
            get
            {
                return "There is already a demo version of {0} installed.\r\n\r\nYou are about to install a licensed version of {0} so it is recommended that the demo version be uninstalled before you continue.\r\n\r\nClick 'Uninstall' to first uninstall the demo version of the software or click 'Ok' to continue without uninstalling.";
            }
        }

        /// <summary>
        /// Same {0} and {1} layout as DowngradeInstructions, for the same example arguments. It
        /// adds an automatic-uninstall paragraph and a warning paragraph, each separated by a CRLF
        /// pair.
        /// </summary>
        public string DowngradeInstructionsWithAutomaticUninstall
        {
            get
            {
                return "{0} version {1} cannot be installed.\r\n\r\nA newer version of {0} is already installed and must be uninstalled before you continue.\r\n\r\nClick 'Uninstall' to automatically uninstall the current version of the software.\r\n\r\nWARNING: The data in the Brimeto Data folder will not be downgraded so may not be compatible with the version to be installed.";
            }
        }

        public string CreateDemo
        {
            get
            {
                return "Create demo";
            }
        }

        /// <summary>
        /// ThisDeviceIsNotLicensedForProduct and the two texts that follow each take one product
        /// name in {0}. They are written as consecutive sentences that can be shown together.
        /// </summary>
        public string ThisDeviceIsNotLicensedForProduct
        {
            get
            {
                return "This device is not licensed for {0}.";
            }
        }

        public string IfYouExpectThisDeviceToAlreadyBeLicensedForProductContactBrimetoDistributor
        {
            get
            {
                return "If you expect this device to already be licensed for {0}, then please contact your distributor.";
            }
        }

        public string IfYouWantToInstallADemonstrationVersionOfProduct
        {
            get
            {
                return "If you want to install a demonstration version of {0}, use the Sign in button below to sign in using your Brimeto ID. If you do not have a Brimeto ID you can create one from the Sign in screen.";
            }
        }


        /// <summary>
        /// {0} appears twice, so one argument names the product for both the license and the
        /// software. For example, Format(text, "App") gives "... create a App demo license, and
        /// then install the App software."
        /// </summary>
        public string OnceYouAreSignedInYouCanCreateADemoLicense
        {
            get
            {
                return "Once you are signed in you can create a {0} demo license, and then install the {0} software.";
            }
        }

        /// <summary>
        /// The minimum supported version is part of the literal, not a format item. Changing the
        /// requirement means editing this text.
        /// </summary>
        public string DemoLicenseOnlySupportsTA201810OrLater
        {
            get
            {
                return "This demo license only supports the installation of Brimeto Access 2018.10 or later.";
            }
        }

        /// <summary>
        /// The 30-day period and the 30-observation limit are written into the literal, not passed
        /// in. If either limit changes, this text must be edited, because no argument can alter it.
        /// </summary>
        public string DemoLicensesAreFullyFunctional
        {
            get
            {
                return "Demo licenses are fully functional, and allow connections to GNSS receivers and total stations for the first 30 days. After 30 days you can only 'connect' to the GNSS simulator and Manual instruments. You can also only store 30 observations to a job, however larger jobs created elsewhere can be opened and reviewed.";
            }
        }

        public string CreateLicense
        {
            get
            {
                return "Create license";
            }
        }

        /// <summary>
        /// EnableApplication returns the single word Enable. EnableInstall is the longer caption.
        /// Both are fixed.
        /// </summary>
        public string EnableApplication
        {
            get
            {
                return "Enable";
            }
        }

        public string EnableInstall
        {
            get
            {
                return "Enable install";
            }
        }

        public string GettingListOfAdditionalApplications
        {
            get
            {
                return "Getting list of additional applications...";
            }
        }

        /// <summary>
        /// The singular form has no placeholder, so the caller picks between the two by count. A
        /// count of 1 uses OneDayRemaining, while 5 formatted into NDaysRemaining gives "5 days
        /// remaining". NDays is the same without the word remaining.
        /// </summary>
        public string OneDayRemaining
        {
            get
            {
                return "1 day remaining";
            }
        }

        public string NDaysRemaining
        {
            get
            {
                return "{0} days remaining";
            }
        }

        public string NDays
        {
            get
            {
                return "{0} days";
            }
        }

        /// <summary>
        /// Returns the lower-case word, unlike RTXExpired, which returns the capitalised form. Pick
        /// by where the word appears.
        /// </summary>
        public string Expired
        {
            get
            {
                return "expired";
            }
        }

        /// <summary>
        /// CreatingLicenses is a progress text ending in an ellipsis. SelectAdditionalApplications
        /// and SelectApplicationsToEnableForInstalling are list prompts ending in a colon.
        /// </summary>
        public string CreatingLicenses
        {
            get
            {
                return "Creating licenses for additional applications...";
            }
        }

        public string SelectAdditionalApplications
        {
            get
            {
                return "Select additional applications to create licenses for:";
            }
        }

        public string SelectApplicationsToEnableForInstalling
        {
            get
            {
                return "Select applications to enable for installing:";
            }
        }

        public string UnableToCreateLicense
        {
            get
            {
                return "Unable to create license for additional application.  Please contact Brimeto support.";
            }
        }

        /// <summary>
        /// Trials, Partners and SupportingApplications are fixed group headings with no punctuation
        /// or placeholders.
        /// </summary>
        public string Trials
        {
            get
            {
                return "Trials";
            }
        }

        public string Partners
        {
            get
            {
                return "Partners";
            }
        }

        public string SupportingApplications
        {
            get
            {
                return "Supporting applications";
            }
        }

        public string DeviceNotLicensedForUpdates
        {
            get
            {
                return "This device doesn't appear to be licensed for any software updates.  Please contact Brimeto support.";
            }
        }

        /// <summary>
        /// The quoted 'Show all' must match what the ShowAll property returns, since the text tells
        /// the user to click that caption.
        /// </summary>
        public string DeviceNotLicensedShowAllProducts
        {
            get
            {
                return "This device is not licensed for any products.  Click 'Show all' to view all products.";
            }
        }

        /// <summary>
        /// RequiresExtendedWarranty is a short annotation with no punctuation or arguments.
        /// </summary>
        public string RequiresExtendedWarranty
        {
            get
            {
                return "Requires extended warranty";
            }
        }

        public string CreateAnAccount
        {
            get
            {
                return "Create an account";
            }
        }

        /// <summary>
        /// UsernameEmail returns Email, while Username returns Username. The choice of sign-in
        /// field label is made by which property is read, not by any check here.
        /// </summary>
        public string UsernameEmail
        {
            get
            {
                return "Email";
            }
        }

        public string ForgotPassword
        {
            get
            {
                return "Forgot password?";
            }
        }

        public string SoftkeySignIn
        {
            get
            {
                return "Sign in";
            }
        }

        public string BrimetoCentralAuthenticationService
        {
            get
            {
                return "Brimeto Central Authentication Service";
            }
        }

        /// <summary>
        /// {0} appears twice, with a blank line from a CRLF pair between the two sentences. For
        /// example, Format(text, "App") gives "App will close to complete licensing." then a blank
        /// line, then "Afterwards please restart App."
        /// </summary>
        public string TAIMWillCloseToCompleteLicensing
        {
            get
            {
                return "{0} will close to complete licensing.\r\n\r\nAfterwards please restart {0}.";
            }
        }

        public string UserValidationFailed
        {
            get
            {
                return "User validation failed.  Please check entered credentials or create an account.";
            }
        }

        /// <summary>
        /// A validation message with no arguments. It names both required fields, so it suits a
        /// single message for either one being empty.
        /// </summary>
        public string PleaseEnterEmailAndPassword
        {
            get
            {
                return "Please enter email and password.";
            }
        }

        public string LoginScreenInformation
        {
            get
            {
                return "To download the software, enter your sign in details below.";
            }
        }

        public string EnterYourLoginDetails
        {
            get
            {
                return "Enter your sign in details below.";
            }
        }

        /// <summary>
        /// LicenseCreated is the short title and LicenseCreationSucceeded the body sentence.
        /// LicenseAssigned and LicenseAssignedSuccessfully follow the same title and body pairing.
        /// </summary>
        public string LicenseCreated
        {
            get
            {
                return "License created";
            }
        }
        
        public string LicenseCreationSucceeded
        {
            get
            {
                return "The license has been created and the applications can now be installed.";
            }
        }

        public string BrimetoPrivacyStatement
        {
            get
            {
                return "Brimeto's privacy statement";
            }
        }

        public string UnableToGetSerialNumberForDevice
        {
            get
            {
                return "Unable to get the serial number for the device.  Please reset the device and try again or contact Brimeto support.";
            }
        }

        public string LicenseAssignedSuccessfully
        {
            get
            {
                return "The license has been assigned to the device and can now be installed.";
            }
        }

        public string LicenseAssigned
        {
            get
            {
                return "License assigned";
            }
        }

        public string AssignLicense
        {
            get
            {
                return "Assign license";
            }
        }

        /// <summary>
        /// A group of fixed captions and prompts for license assignment. None take arguments, so
        /// the number of licenses is never inserted into them.
        /// </summary>
        public string UnassignedLicenses
        {
            get
            {
                return "Unassigned licenses";
            }
        }

        public string AssigningLicenses
        {
            get
            {
                return "Assigning licenses to connected device...";
            }
        }

        public string LoginToListUnassignedLicenses
        {
            get
            {
                return "Sign in to get the list of unassigned licenses";
            }
        }

        public string SelectUnassignedLicense
        {
            get
            {
                return "Select unassigned license to apply to connected device";
            }
        }

        public string UnassignedLicensesNotSupported
        {
            get
            {
                return "Unassigned licenses are not supported with this version.";
            }
        }

        /// <summary>
        /// The minimum version is fixed in the literal. Like the other version-requirement texts
        /// without a {0}, this one can only change through an edit.
        /// </summary>
        public string ToAssignUnassignedLicensesNeedLaterTAVersion
        {
            get
            {
                return "To assign unassigned licenses you need to be installing Brimeto Access version 2013.40 or later.";
            }
        }

        public string CheckingLicensingComponent
        {
            get
            {
                return "Checking licensing component...";
            }
        }

        public string NoUnassignedLicensesAvailable
        {
            get
            {
                return "No unassigned licenses are available to apply to connected device";
            }
        }

        /// <summary>
        /// HASPDevice is a device-kind noun suited to the {0} slot of NoDevicesDetected and
        /// MoreThanOneDeviceDetected. For example, formatting NoDevicesDetected with the Receiver
        /// caption gives "No Receiver detected."
        /// </summary>
        public string HASPDevice
        {
            get
            {
                return "HASP device";
            }
        }

        public string NoDevicesDetected
        {
            get
            {
                return "No {0} detected.";
            }
        }

        /// <summary>
        /// Takes one device-kind noun. The sentence asking for a single connection follows two
        /// literal spaces.
        /// </summary>
        public string MoreThanOneDeviceDetected
        {
            get
            {
                return "More that one {0} detected.  Please ensure only one is connected.";
            }
        }

        public string Connect
        {
            get
            {
                return "Connect";
            }
        }

        /// <summary>
        /// Checking, processing and applying new licenses are three separate progress texts, each
        /// ending in an ellipsis. Which one is shown depends on the step the caller is in.
        /// </summary>
        public string CheckingForNewLicenses
        {
            get
            {
                return "Checking for new licenses...";
            }
        }

        public string ProcessingNewLicenses
        {
            get
            {
                return "Processing new licenses...";
            }
        }

        public string ApplyingNewLicenses
        {
            get
            {
                return "Applying new licenses...";
            }
        }

        /// <summary>
        /// UnableToUpdateDevice and DeviceIsNoLongerAttached each take one device name in {0}. Only
        /// the first ends with a full stop.
        /// </summary>
        public string UnableToUpdateDevice
        {
            get
            {
                return "Unable to update {0}.";
            }
        }

        public string DeviceIsNoLongerAttached
        {
            get
            {
                return "{0} is no longer attached";
            }
        }

        public string ConnectingToHASPDevices
        {
            get
            {
                return "Connecting to HASP devices...";
            }
        }

        /// <summary>
        /// The single ampersand is literal text. In a control that treats &amp; as a mnemonic
        /// prefix, the character after it is shown underlined instead of the ampersand appearing.
        /// </summary>
        public string LanguageAndHelpFiles
        {
            get
            {
                return "Language & Help Files";
            }
        }

        public string BrimetoReceiver
        {
            get
            {
                return "Brimeto receiver";
            }
        }

        /// <summary>
        /// Two items separated by one space, so a caller passes brand and model in that order. For
        /// example, Format(text, "T", "100") gives "T 100 is not supported."
        /// </summary>
        public string DeviceModelIsNotSupported
        {
            get
            {
                return "{0} {1} is not supported.";
            }
        }

        /// <summary>
        /// The three failure texts here take no arguments, so none of them names the file or the
        /// amount of space involved.
        /// </summary>
        public string FailedToInstallCabFile
        {
            get
            {
                return "Failed to install cab file";
            }
        }

        public string FailedToCopyFileToDevice
        {
            get
            {
                return "Failed to copy file to device";
            }
        }

        public string NotEnoughSpaceToInstallOnDevice
        {
            get
            {
                return "Not enough space to install on device";
            }
        }

        public string InstallingReceiverFirmware
        {
            get
            {
                return "Installing receiver firmware...";
            }
        }

        public string ApplyingReceiverRadioConfiguration
        {
            get
            {
                return "Applying receiver radio configuration...";
            }
        }

        /// <summary>
        /// TransmitFrequencies returns the caption for frequencies used for both transmit and
        /// receive. ReceiveFrequencies returns the receive-only counterpart.
        /// </summary>
        public string TransmitFrequencies
        {
            get
            {
                return "Transmit & receive frequencies";
            }
        }

        public string ReceiveFrequencies
        {
            get
            {
                return "Receive only frequencies";
            }
        }

        /// <summary>
        /// The four UnableTo...Receiver texts are full sentences ending with a full stop. They name
        /// the failed step but carry no error detail.
        /// </summary>
        public string UnableToApplyOptionKeyToReceiver
        {
            get
            {
                return "Unable to apply option key to receiver.";
            }
        }

        public string UnableToUploadFirmwareToReceiver
        {
            get
            {
                return "Unable to upload firmware to receiver.";
            }
        }

        public string UnableToApplyRadioConfigurationToReceiver
        {
            get
            {
                return "Unable to apply radio configuration to receiver.";
            }
        }

        public string UnableToResetReceiverToFactoryDefault
        {
            get
            {
                return "Unable to reset receiver to factory default.";
            }
        }

        /// <summary>
        /// Takes one component name. The question follows a CRLF pair, so it shows as its own
        /// paragraph.
        /// </summary>
        public string ForceReinstallOfUpToDateComponent
        {
            get
            {
                return "Component {0} is already up to date or a newer version is installed.\r\n\r\nDo you want to force this version to be installed?";
            }
        }

        public string ChangingDeviceType
        {
            get
            {
                return "Changing device type...";
            }
        }


        public string ContactResellerToPurchaseAdditionalOptions
        {
            get
            {
                return "Please contact your authorized reseller to purchase additional options for your device.";
            }
        }


        public string UnableToGetValidLicenseFileForDevice
        {
            get
            {
                return "Unable to get valid license file for device.";
            }
        }


        public string UnableToGetValidLicenseFileForDeviceContactBrimetoDealer
        {
            get
            {
                return "Unable to get a valid license file for the device.  Please contact your Brimeto dealer to purchase a new license.";
            }
        }

        /// <summary>
        /// Both Ensure... prompts take one device-kind noun in {0}. The USB variant adds the cable
        /// requirement; both end in an ellipsis.
        /// </summary>
        public string EnsureASingleDeviceIsConnectedAndSelectConnect
        {
            get
            {
                return "Ensure a single supported {0} is connected and select connect...";
            }
        }

        public string EnsureASingleDeviceIsConnectedUsingDeliveredUSBCableAndSelectConnect
        {
            get
            {
                return "Ensure a single supported {0} is connected via the delivered USB communication cable and select connect...";
            }
        }

        public string ConnectReceiver
        {
            get
            {
                return "Connect receiver";
            }
        }

        public string ConnectingToReceiver
        {
            get
            {
                return "Connecting to receiver...";
            }
        }

        /// <summary>
        /// Three paragraphs separated by CRLF pairs: the action, the preconditions, and the
        /// continue question. It takes no arguments.
        /// </summary>
        public string UpdateReceiverFirmwareWarningMessage
        {
            get
            {
                return "You are about to update the receiver firmware.\r\n\r\nConnect the receiver to an external power source and ensure all logged files have been downloaded and any custom configurations have been saved before starting the update.\r\n\r\nDo you want to continue?";
            }
        }

        /// <summary>
        /// The 20-minute duration is fixed in the literal. UpdateOrionSeriesFirmwareWarningMessage
        /// is the same text without that paragraph, and UpdateDeviceFirmwareWarningMessage, further
        /// down, says device instead of instrument.
        /// </summary>
        public string UpdateSXSeriesFirmwareWarningMessage
        {
            get
            {
                return "You are about to update the firmware. Please do not power off or unplug the instrument while updating.\r\n\r\nThis update process may take up to 20 minutes.\r\n\r\nDo you want to continue?";
            }
        }

        public string UpdateOrionSeriesFirmwareWarningMessage
        {
            get
            {
                return "You are about to update the firmware. Please do not power off or unplug the instrument while updating.\r\n\r\nDo you want to continue?";
            }
        }

        public string FailedToDownloadDataFilesFromDevice
        {
            get
            {
                return "Failed to download data files from the device.";
            }
        }

        /// <summary>
        /// A two-paragraph confirmation with no placeholders, built like the other warnings that
        /// end in "Do you want to continue?" after a CRLF pair.
        /// </summary>
        public string AboutToActivateWarrantiesWarning
        {
            get
            {
                return "You are about to activate all warranties for this device.\r\n\r\nDo you want to continue?";
            }
        }

        public string ProblemCheckingLicensesAndWarranties
        {
            get
            {
                return "There was a problem checking licenses and warranties.  Please contact Brimeto support.";
            }
        }

        public string ProblemActivatingLicensesAndWarranties
        {
            get
            {
                return "There was a problem activating the licenses and warranties.  Please try again in a few minutes and if the problem persists please contact Brimeto support.";
            }
        }

        public string ActivatingLicensesAndWarranties
        {
            get
            {
                return "Activating licenses and warranties...";
            }
        }

        /// <summary>
        /// The three lead-in sentences here end with a colon and no line break. The list of
        /// receiver types is not part of the text and has to follow it separately.
        /// </summary>
        public string IMCurrentlySupportsFullUpdateOfFollowingReceiverTypes
        {
            get
            {
                return "Installation Manager currently supports the update of receiver firmware, options, and radio settings onto the following receiver types:";
            }
        }

        public string IMCurrentlySupportsFirmwareUpdateOfFollowingReceiverTypes
        {
            get
            {
                return "Installation Manager currently supports the update of receiver firmware onto the following receiver types:";
            }
        }

        public string IMCurrentlySupportsQueryDeviceInfoOfFollowingReceiverTypes
        {
            get
            {
                return "Installation Manager currently supports the connection and reading device information from the following receiver types:";
            }
        }

        public string FailedToCopyAdditionalDataFilesForDevice
        {
            get
            {
                return "Failed to copy additional data files for device.";
            }
        }

        public string CustomDataFoldersToUpload
        {
            get
            {
                return "Custom data folders to upload";
            }
        }

        public string ToDownloadFirmwareForLaterUse
        {
            get
            {
                return "Note: To download firmware for later use or for installation via the receiver's web interface click the download button in the top right.";
            }
        }

        public string SoftkeyRelinquish
        {
            get
            {
                return "Relinquish";
            }
        }

        /// <summary>
        /// Three sign-in prompts that differ only in their object (licenses, subscriptions, demo).
        /// None take arguments.
        /// </summary>
        public string LoginToListLicensesToRelinquish
        {
            get
            {
                return "Sign in to get the list of licenses to relinquish";
            }
        }

        public string LoginToListSubscriptionsToRelinquish
        {
            get
            {
                return "Sign in to get the list of subscriptions to relinquish";
            }
        }

        public string SignInToCreateADemo
        {
            get
            {
                return "Sign in to create a demo";
            }
        }

        /// <summary>
        /// SoftwareLicensesHaveBeenRelinquished and SubscriptionsHaveBeenRelinquished each take one
        /// device name, used once. For example, Format(text, "X") begins "The software licenses for
        /// X have now been relinquished".
        /// </summary>
        public string SoftwareLicensesHaveBeenRelinquished
        {
            get
            {
                return "The software licenses for {0} have now been relinquished and are available to assign to another device.";
            }
        }

        public string SubscriptionsHaveBeenRelinquished
        {
            get
            {
                return "The subscriptions for {0} have now been relinquished and are available to assign to another device.";
            }
        }

        /// <summary>
        /// Takes one argument, the address the email goes to, inserted once in the first sentence.
        /// </summary>
        public string RelinquishEmailWithDetailsSentTo
        {
            get
            {
                return "An email with the details will be sent to {0}. Please forward this with any additional information required to your distributor so that they can assign the licenses to the new device for you.";
            }
        }

        /// <summary>
        /// Takes one argument for the expiry date. A DateTime argument is formatted by
        /// String.Format with the current culture's default pattern, unless the caller passes
        /// preformatted text.
        /// </summary>
        public string SoftwareMaintenanceAggreementOnDeviceExpired
        {
            get
            {
                return "The software maintenance agreement on this device expired on {0}.";
            }
        }

        public string DeviceMustHaveCurrentSoftwareWarrantyToRelinquishLicenses
        {
            get
            {
                return "The device must have a current software maintenance agreement to be able to relinquish licenses.";
            }
        }

        /// <summary>
        /// The three-month limit is written into the literal and is not a parameter. Editing the
        /// rule means editing this text.
        /// </summary>
        public string LicensesCannotBeRelinquishedWithin3MonthsOfActivation
        {
            get
            {
                return "Licenses cannot be relinquished on a device within 3 months of activation.";
            }
        }

        public string ContactYourDistributerForAdditionalInformation
        {
            get
            {
                return "Contact your distributor for additional information.";
            }
        }

        public string SelectLicensesToRelinquish
        {
            get
            {
                return "Select licenses to relinquish";
            }
        }

        public string SelectSubscriptionsToRelinquish
        {
            get
            {
                return "Select subscriptions to relinquish";
            }
        }

        /// <summary>
        /// The no-licenses and no-subscriptions texts are fixed sentences without punctuation at
        /// the end. They take no arguments.
        /// </summary>
        public string NoLicensesAreAbleToBeRelinquishedViaTIM
        {
            get
            {
                return "No licenses are able to be relinquished via Installation Manager";
            }
        }

        public string NoSubscriptionsAreAbleToBeRelinquishedViaTIM
        {
            get
            {
                return "No subscriptions are able to be relinquished via Installation Manager";
            }
        }

        public string GettingListOfLicenses
        {
            get
            {
                return "Getting list of licenses...";
            }
        }

        /// <summary>
        /// UninstallingProduct and UninstallingPreviousVersionOfProduct each take one product name
        /// in {0} and end in an ellipsis.
        /// </summary>
        public string UninstallingProduct
        {
            get
            {
                return "Uninstalling {0}...";
            }
        }

        public string RelinquishingLicenses
        {
            get
            {
                return "Relinquishing licenses...";
            }
        }

        public string RelinquishingSubscriptions
        {
            get
            {
                return "Relinquishing subscriptions...";
            }
        }

        public string UninstallingPreviousVersionOfProduct
        {
            get
            {
                return "Uninstalling previous version of {0}...";
            }
        }

        public string RelinquishLicenses
        {
            get
            {
                return "Relinquish licenses";
            }
        }

        public string RelinquishSubscription
        {
            get
            {
                return "Relinquish subscription";
            }
        }

        public string UnableToRelinquishLicenses
        {
            get
            {
                return "Unable to relinquish licenses.  Please contact Brimeto support.";
            }
        }

        /// <summary>
        /// {0} sits inside escaped double quotes, so the backup location appears quoted. For
        /// example, Format(text, "C:\\Backup") shows "C:\Backup" in quotes. The generic and
        /// subscription variants below have no placeholder and keep two literal spaces before their
        /// CRLF pair.
        /// </summary>
        public string YouAreAboutToRelinquishLicensesForThisDeviceConfirmation
        {
            get
            {
                return "You are about to relinquish licenses for this device.  You will no longer be able to run the software on this device.  Any data in the Brimeto Data folder will be backed up to \"{0}\" and will be available for installation to another device.\r\n\r\nDo you want to continue?";
            }
        }

        public string GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation
        {
            get
            {
                return "You are about to relinquish licenses for this device.  You will no longer be able to run the software on this device.  \r\n\r\nDo you want to continue?";
            }
        }

        public string YouAreAboutToRelinquishSubscriptionsForThisDeviceConfirmation
        {
            get
            {
                return "You are about to relinquish subscriptions for this device.  You will no longer be able to use these subscriptions on this device.  \r\n\r\nDo you want to continue?"; 
            }
        }

        /// <summary>
        /// Takes one application name. For example, Format(text, "App") gives "Do you want to exit
        /// App?".
        /// </summary>
        public string DoYouWantToExitApplication
        {
            get
            {
                return "Do you want to exit {0}?";
            }
        }

        /// <summary>
        /// A set of fixed section captions. InstallUpdates is also quoted inside
        /// CustomDataFolderInformation, so its wording is tied to that text.
        /// </summary>
        public string DownloadUpdates
        {
            get
            {
                return "Download updates";
            }
        }

        public string InstallUpdates
        {
            get
            {
                return "Install updates";
            }
        }

        public string TrySoftware
        {
            get
            {
                return "Try software";
            }
        }

        public string AssignLicenses
        {
            get
            {
                return "Assign licenses";
            }
        }

        public string DeviceInformation
        {
            get
            {
                return "Device information";
            }
        }

        public string UpgradeOptions
        {
            get
            {
                return "Upgrade options";
            }
        }

        /// <summary>
        /// COMPortSelection, SelectPCSerialPort and AvailableConnectionPorts are title-case labels
        /// for the same serial-port choice. None take arguments.
        /// </summary>
        public string COMPortSelection
        {
            get
            {
                return "COM Port Selection";
            }
        }

        public string SelectPCSerialPort
        {
            get
            {
                return "Select PC Serial Port Connected to the Device";
            }
        }

        public string AvailableConnectionPorts
        {
            get
            {
                return "Available Connection Ports";
            }
        }

        public string ReceiverReleaseNotes
        {
            get
            {
                return "Receiver Release Notes";
            }
        }

        public string Select
        {
            get
            {
                return "Select";
            }
        }

        /// <summary>
        /// Warranty labels with no values inside them. NotActivated, just below, is a fixed value
        /// text that can be shown in place of a date.
        /// </summary>
        public string WarrantyDetails
        {
            get
            {
                return "Warranty details";
            }
        }

        public string FirmwareMaintenanceExpiry
        {
            get
            {
                return "Firmware maintenance expiry";
            }
        }

        public string HardwareWarrantyExpiry
        {
            get
            {
                return "Hardware warranty expiry";
            }
        }

        public string NotActivated
        {
            get
            {
                return "Not activated";
            }
        }

        /// <summary>
        /// A run of fixed field labels for device properties. Each is shown next to a value that
        /// the caller supplies separately.
        /// </summary>
        public string DeviceProperties
        {
            get
            {
                return "Device properties";
            }
        }

        public string Brand
        {
            get
            {
                return "Brand";
            }
        }

        public string ReceiverType
        {
            get
            {
                return "Receiver type";
            }
        }

        public string Model
        {
            get
            {
                return "Model";
            }
        }

        public string FirmwareVersion
        {
            get
            {
                return "Firmware version";
            }
        }

        public string DowngradeLimit
        {
            get
            {
                return "Downgrade limit";
            }
        }

        public string HardwareVersion
        {
            get
            {
                return "Hardware version";
            }
        }

        public string MonitorVersion
        {
            get
            {
                return "Monitor version";
            }
        }

        public string PCBSerialNumber
        {
            get
            {
                return "PCB serial number";
            }
        }

        public string IMEISerialNumber
        {
            get
            {
                return "IMEI serial number";
            }
        }

        public string BluetoothModel
        {
            get
            {
                return "Bluetooth model";
            }
        }

        public string BluetoothHardwareFirmwareRevision
        {
            get
            {
                return "Bluetooth hardware / firmware revision";
            }
        }

        /// <summary>
        /// Radio configuration labels. RadioClass returns only the word Class, so it depends on
        /// appearing under the RadioConfigurationTitle heading for context.
        /// </summary>
        public string RadioConfigurationTitle
        {
            get
            {
                return "Radio configuration";
            }
        }

        public string RadioClass
        {
            get
            {
                return "Class";
            }
        }

        public string CountryCode
        {
            get
            {
                return "Country code";
            }
        }

        public string ChannelSpacing
        {
            get
            {
                return "Channel spacing";
            }
        }

        public string Frequency
        {
            get
            {
                return "Frequency";
            }
        }

        /// <summary>
        /// The ShowAll caption. DeviceNotLicensedShowAllProducts quotes this exact wording, so the
        /// two must stay in step.
        /// </summary>
        public string ShowAll
        {
            get
            {
                return "Show all";
            }
        }

        public string GettingListOfUpgradeOptions
        {
            get
            {
                return "Getting list of upgrade options...";
            }
        }

        public string GettingListOfUnassignedLicenses
        {
            get
            {
                return "Getting list of unassigned licenses...";
            }
        }

        /// <summary>
        /// Returns the short form N/A, suitable as a value shown in place of a missing field.
        /// </summary>
        public string NotApplicableAbbrev
        {
            get
            {
                return "N/A";
            }
        }

        public string MaxRadioTransmitPower
        {
            get
            {
                return "Max radio transmit power";
            }
        }

        /// <summary>
        /// OperationSuccess, OperationAborted and OperationTimedOut are the three fixed outcome
        /// texts. Only the first ends with a full stop.
        /// </summary>
        public string OperationSuccess
        {
            get
            {
                return "Operation compeleted successfully.";
            }
        }

        public string OperationAborted
        {
            get
            {
                return "Operation aborted";
            }
        }

        public string OperationTimedOut
        {
            get
            {
                return "Operation timed out";
            }
        }

        public string ConnectingToDeviceFailed
        {
            get
            {
                return "Connecting to the device failed.";
            }
        }

        public string TheConnectedDeviceIsNotSupported
        {
            get
            {
                return "The connected device is not supported.";
            }
        }

        /// <summary>
        /// The firmware-rejection texts from here on are fixed sentences without arguments. Each
        /// names one reason an upload was refused, so the caller selects the property for the
        /// specific reason.
        /// </summary>
        public string HWAndFWMismatch
        {
            get
            {
                return "The selected firmware is not suitable for the connected receiver hardware.";
            }
        }

        public string FirmwareDowngradeLimit
        {
            get
            {
                return "The firmware can not be uploaded to the receiver due to the downgrade limit.";
            }
        }

        public string FirmwareWarrantyExpired
        {
            get
            {
                return "The firmware can not be uploaded to the receiver because warranty has expired.";
            }
        }

        public string OpenFWFileFailed
        {
            get
            {
                return "Can not open the specified firmware.";
            }
        }

        public string FirmwareAlreadyInstalled
        {
            get
            {
                return "The firmware can not be uploaded to the receiver because it has already been installed.";
            }
        }

        public string FirmwareInvalidOrCorrupted
        {
            get
            {
                return "The firmware file is not valid or corrupted.";
            }
        }

        /// <summary>
        /// Receiver-state error sentences. Each is fixed and has no placeholder for a serial number
        /// or mode value.
        /// </summary>
        public string ReceiverCommunicationError
        {
            get
            {
                return "Encountered a communication error with receiver.";
            }
        }

        public string ReceiverMissingSerialNumber
        {
            get
            {
                return "Connected receiver does not have a serial number.";
            }
        }

        public string ReceiverIsInMonitorMode
        {
            get
            {
                return "Receiver is in monitor mode.";
            }
        }

        public string ReceiverRejectedOptionKey
        {
            get
            {
                return "Receiver rejected the option key.";
            }
        }

        /// <summary>
        /// The radio-configuration error texts here each name one kind of fault in the
        /// configuration file or the radio. None take arguments.
        /// </summary>
        public string CannotOpenRadioConfigurationFile
        {
            get
            {
                return "Cannot open the radio configuration file.";
            }
        }

        public string RadioConfigurationInsideReceiverIsCorrupted
        {
            get
            {
                return "The radio configuration inside receiver is corrupted.";
            }
        }

        public string InvalidRadioConfigFile
        {
            get
            {
                return "The radio configuration file is not valid or corrupted.";
            }
        }

        public string InvalidChannelSpacing
        {
            get
            {
                return "The channel spacing specified in configuration file is not valid.";
            }
        }

        public string InvalidCountryCode
        {
            get
            {
                return "The country code specified in configuration file is not valid.";
            }
        }

        public string UHFTransmitDisabled
        {
            get
            {
                return "The radio UHF transmit option is not turned on.";
            }
        }

        public string WrongRadioType
        {
            get
            {
                return "Cannot configure the radio because the radio type is wrong.";
            }
        }

        public string BandLimitViolation
        {
            get
            {
                return "The band limit specified in the radio configuration file is wrong.";
            }
        }

        public string ChannelSpacingViolation
        {
            get
            {
                return "The channel spacing specified in the configuration file is wrong.";
            }
        }

        public string WrongFrequencyInConfigFile
        {
            get
            {
                return "Wrong frequency(s)is specified in the configuration file.";
            }
        }

        public string SerialNumbersMismatch
        {
            get
            {
                return "The serial number specified in configuration file mismatches with the connected device.";
            }
        }

        public string NoReceiverRadioInstalled
        {
            get
            {
                return "No radio module detected for the connected device.";
            }
        }

        /// <summary>
        /// A short instruction sentence with no placeholders, suited to following one of the radio
        /// failure texts.
        /// </summary>
        public string EnsureRadioIsTurnedOn
        {
            get
            {
                return "Ensure the radio is turned on.";
            }
        }

        /// <summary>
        /// The FailedToSet... texts each name one radio setting that could not be written. They are
        /// fixed and carry no setting value.
        /// </summary>
        public string FailedToResetReceiverRadioFrequencyTable
        {
            get
            {
                return "Failed to reset the frequency table for the connected device.";
            }
        }

        public string FailedToSetReceiverFrequency
        {
            get
            {
                return "Failed to set the radio frequency on the connected device.";
            }
        }

        public string FailedToSetReceiverCountryCode
        {
            get
            {
                return "Failed to set the country code the connected device.";
            }
        }

        public string FailedToSetRadioFrequencyBandLimit
        {
            get
            {
                return "Failed to set the minimum or maximum radio frequecny to the connected device.";
            }
        }

        public string FailedToSetRadioChannelSpacing
        {
            get
            {
                return "Failed to set the radio channel spacing to the connected device.";
            }
        }

        public string FailedToSetRadioNetworkId
        {
            get
            {
                return "Failed to set the network ID to the connected device.";
            }
        }

        /// <summary>
        /// WrongReceiverTypeInOptionKey and WrongOptionKey are the two option-key failure texts.
        /// Neither takes the key itself as an argument.
        /// </summary>
        public string WrongReceiverTypeInOptionKey
        {
            get
            {
                return "The receiver type encoded in the option key does not match with the connected device type.";
            }
        }

        public string WrongOptionKey
        {
            get
            {
                return "The option key is wrong or corrupted.";
            }
        }

        /// <summary>
        /// Communication and radio-control failure sentences with no arguments.
        /// </summary>
        public string OpenSerialPortFailed
        {
            get
            {
                return "Can not open the communication port.";
            }
        }

        public string FailedToOpenRadioConnection
        {
            get
            {
                return "Can not communicate with the radio module on the receiver.";
            }
        }

        public string FailedToReadRadioConfiguration
        {
            get
            {
                return "Can not retrieve the radio settings from the receiver.";
            }
        }

        public string FailedToTurnOffTheRadio
        {
            get
            {
                return "Failed to turn off the radio.";
            }
        }

        public string FailedToTurnOnTheRadio
        {
            get
            {
                return "Failed to turn on the radio.";
            }
        }

        public string RadioFirmwareAutoSynchronizationFailed
        {
            get
            {
                return "Radio firmware auto synchronization failed.";
            }
        }

        public string RadioFirmwareOutOfSynchronizationWithGNSSFirmware
        {
            get
            {
                return "Radio firmware is out of synchronization with GNSS firmware.";
            }
        }

        /// <summary>
        /// A single paragraph. The five-minute wait is fixed in the literal rather than passed in.
        /// </summary>
        public string RebootReceiverAndLeavePowerOnForFiveMinutes
        {
            get
            {
                return "Please reboot the receiver and leave the power on for five minutes before using the radio.  You may also need to run Installation Manager again to ensure that any updated radio settings are applied to the receiver.";
            }
        }

        public string FailedToRetrieveRadioPowerLevel
        {
            get
            {
                return "Can not retrieve the power level from the radio module.";
            }
        }

        public string FailedToSetRadioPowerLevel
        {
            get
            {
                return "Can not set the power level to the radio module.";
            }
        }

        /// <summary>
        /// The step texts from here on are progress statuses, each ending in an ellipsis.
        /// Completion texts such as FirmwareUploadCompleted end in a full stop.
        /// </summary>
        public string EstablishingCommunicationWithReceiver
        {
            get
            {
                return "Establishing communication with connected GNSS device...";
            }
        } 

        public string RetrievingReceiverSystemInformation
        {
            get
            {
                return "Retrieving receiver system information...";
            }
        } 

        public string ValidatingReceiverFirmware
        {
            get
            {
                return "Validating receiver firmware...";
            }
        }

        public string UploadingFirmwareToReceiver
        {
            get
            {
                return "Uploading firmware to the receiver...";
            }
        }

        public string SwappingFirmwareInFlash
        {
            get
            {
                return "Swapping firmware in flash...";
            }
        }

        public string RebootingReceiver
        {
            get
            {
                return "Rebooting receiver...";
            }
        }

        public string ErasingFlashMemory
        {
            get
            {
                return "Erasing flash memory...";
            }
        }

        /// <summary>
        /// Combines a completion sentence and the next step in one literal. No separate
        /// RebootingReceiver read is needed after it.
        /// </summary>
        public string FirmwareUploadCompleted
        {
            get
            {
                return "Firmware upload completed.  Rebooting receiver...";
            }
        }

        public string UpdatingReceiverOptions
        {
            get
            {
                return "Updating receiver options...";
            }
        }

        public string UpdatingReceiverWarranty
        {
            get
            {
                return "Updating receiver warranty...";
            }
        }

        public string UpdatingRadioConfiguration
        {
            get
            {
                return "Updating radio configuration ...";
            }
        }

        public string UpdatingRadioConfigCompleted
        {
            get
            {
                return "Radio configuration update completed.";
            }
        }

        public string UpdatingOptionCompleted
        {
            get
            {
                return "Receiver option update completed.";
            }
        }

        public string RetrievingSysInfoCompleted
        {
            get
            {
                return "Retrieval of receiver system information completed.";
            }
        }

        public string UploadingFirmware
        {
            get
            {
                return "Uploading firmware...";
            }
        }

        /// <summary>
        /// The UploadingFirmware* sub-step texts share the prefix "Uploading firmware - ". Each
        /// takes no arguments.
        /// </summary>
        public string UploadingFirmwareCopyingData
        {
            get
            {
                return "Uploading firmware - Copying data ...";
            }
        }

        public string UploadingFirmwareErasingData
        {
            get
            {
                return "Uploading firmware - Erasing data...";
            }
        }

        public string UploadingFirmwareFormattingData
        {
            get
            {
                return "Uploading firmware - Formatting data...";
            }
        }

        public string UploadingFirmwareFailed
        {
            get
            {
                return "Uploading firmware - Firmware upload failed.";
            }
        }
        
        public string SwitchingBaudRate
        {
            get
            {
                return "Switching baud rate...";
            }
        }

        /// <summary>
        /// Start and finish statuses for retrieving radio configuration: the first ends in an
        /// ellipsis, the second in a full stop.
        /// </summary>
        public string RetrievingRadioConfiguration
        {
            get
            {
                return "Retrieving radio configuration information...";
            }
        }

        public string RetrievingRadioConfigurationCompleted
        {
            get
            {
                return "Radio configuration information retrieved.";
            }
        }

        /// <summary>
        /// The radio firmware synchronisation statuses come as an in-progress and a completed pair.
        /// RadioFirmwareAutoSynchronizationFailed is the failure text.
        /// </summary>
        public string RadioFirmwareAutoSynchronizationInProgress
        {
            get
            {
                return "Radio firmware auto synchronization is in progress...";
            }
        }

        public string RadioFirmwareAutoSynchronizationCompleted
        {
            get
            {
                return "Radio firmware auto synchronization completed";
            }
        }

        /// <summary>
        /// A fixed sentence with no placeholders. It asks for an update without naming a version.
        /// </summary>
        public string PleaseUpdateOS
        {
            get
            {
                return "Please go to the Brimeto website to download an OS update.";
            }
        }

        public string MicrosoftDepricateSHA1InFavorOfSHA2
        {
            get
            {
                return "Microsoft has announced a policy for Certificate Authorities (CAs) that deprecates the use of the SHA1 algorithm in SSL and code signing certificates, in favor of SHA2.";
            }
        }

        /// <summary>
        /// Takes one device name in {0}. The following sentence refers back to it without repeating
        /// the name.
        /// </summary>
        public string UnfortunatelyDeviceOnlySupportsSHA1
        {
            get
            {
                return "Unfortunately the operating system on {0} only supports the SHA-1 security algorithm.  This means we are unable to provide a secure method for these devices to communicate with our servers.";
            }
        }

        public string BrimetoTakesSecurityOfCommunicationsSeriously
        {
            get
            {
                return "Brimeto takes the security of your communications and data very seriously.  After July 7th 2016, we can no longer support AccessSync or Equipment Manager on {0}.  These changes also mean that pages delivered over a secure connection will not display in Internet Explorer.";
            }
        }

        public string WarningSSLSecurityCertificatesWillExpire
        {
            get
            {
                return "Warning: SSL security certificates will expire on July 7th 2016";
            }
        }

        /// <summary>
        /// Two items: the device in {0} and the installed version in {1}. For example, Format(text,
        /// "unit", "6.1") gives "Your unit currently has operating system version 6.1 installed."
        /// </summary>
        public string YourDeviceCurrentlyHasOperatingSystemVersionInstalled
        {
            get
            {
                return "Your {0} currently has operating system version {1} installed.";
            }
        }

        /// <summary>
        /// Two items: device in {0}, recommended version in {1}. For example, Format(text, "unit",
        /// "6.5") gives "We recommend that you upgrade your unit operating system to version 6.5 or
        /// later."
        /// </summary>
        public string WeRecommendYouUpdateYouDeviceOperatingSystem
        {
            get
            {
                return "We recommend that you upgrade your {0} operating system to version {1} or later.";
            }
        }

        /// <summary>
        /// Takes one version number in {0}. For example, Format(text, "6.5") gives "Version 6.5
        /// adds support for SSL certificates signed using the SHA-2/SHA-256 algorithm."
        /// </summary>
        public string VersionAddsSupportForSHA2
        {
            get
            {
                return "Version {0} adds support for SSL certificates signed using the SHA-2/SHA-256 algorithm.";
            }
        }

        public string IndustryOlderVersionSHA1Insecure
        {
            get
            {
                return "The industry older version (SHA-1) is known to be insecure and support for connectivity with Geospatial devices expires on July 7th 2016.";
            }
        }

        /// <summary>
        /// ApplicationsWillStopWorking and ToAvoidIssuesUpdateASAP are fixed sentences without
        /// placeholders.
        /// </summary>
        public string ApplicationsWillStopWorking
        {
            get
            {
                return "Applications such as AccessSync and Equipment Manager, and access to secure websites via Internet Explorer, will stop working if the operating system is not updated.";
            }
        }

        public string ToAvoidIssuesUpdateASAP
        {
            get
            {
                return "To avoid connectivity issues with your device it is recommended that this update be applied as soon as practical.";
            }
        }
        
        /// <summary>
        /// The quoted 'More information' matches the MoreInformation caption, as in
        /// DowngradeInstructions.
        /// </summary>
        public string ClickMoreInformationForInstructionsOnInstallNewerOS
        {
            get
            {
                return "Click 'More information' for instructions on how to install a newer version of the operating system.";
            }
        }

        /// <summary>
        /// IAgree is a short acceptance caption. IAcceptTermsOfLicenseAgreement, further down, is
        /// the longer wording.
        /// </summary>
        public string IAgree
        {
            get
            {
                return "I agree";
            }
        }

        /// <summary>
        /// Takes one product name. The 32-bit restriction is part of the literal.
        /// </summary>
        public string ThisVersionIsNotSupportedOn32BitWindows
        {
            get
            {
                return "This version of {0} is not supported on a 32 bit Windows operating system.";
            }
        }

        /// <summary>
        /// TechnicalAssuranceExpiry and AccidentalDamageExpiry are date field labels without
        /// values. They sit alongside the warranty labels above.
        /// </summary>
        public string TechnicalAssuranceExpiry
        {
            get
            {
                return "Technical assurance expiry";
            }
        }

        public string AccidentalDamageExpiry
        {
            get
            {
                return "Accidental damage expiry";
            }
        }

        /// <summary>
        /// Two failure texts for dates that could not be written. Neither takes the date as an
        /// argument.
        /// </summary>
        public string UnableToSetHardwareWarrantyDate
        {
            get
            {
                return "Unable to set hardware warranty date";
            }
        }

        public string UnableToSetNextServiceDate
        {
            get
            {
                return "Unable to set next service date";
            }
        }          

        public string UnableToUpdateFirmware
        {
            get
            {
                return "Unable to update firmware";
            }
        }

        /// <summary>
        /// BatteryStatusOk and BatteryLevel are fixed labels. BatteryPercent is the formatted
        /// counterpart with a {0}% slot.
        /// </summary>
        public string BatteryStatusOk
        {
            get
            {
                return "Battery status ok";
            }
        }

        public string BatteryLevel
        {
            get
            {
                return "Battery level";
            }
        }

        public string NextServiceDate
        {
            get
            {
                return "Next service date";
            }
        }

        /// <summary>
        /// The low-battery text is a full sentence with no threshold value. The required level is
        /// not part of what is shown.
        /// </summary>
        public string BatteryLevelTooLowToInstallFirmware
        {
            get
            {
                return "The battery level is too low to install the firmware.  Please replace the battery and try again.";
            }
        }

        /// <summary>
        /// Two paragraphs separated by a CRLF pair. The count of two iterations is fixed in the
        /// literal.
        /// </summary>
        public string ConfiguringThisReceiverRequiresTwoIterations
        {
            get
            {
                return "Configuring this receiver requires two iterations.  After the firmware has been upgraded you will be required to select install again.\r\n\r\nDo you want to continue?";
            } 
        }


        /// <summary>
        /// UnsupportedInstrument and NoInstrumentDetected are fixed status phrases with no
        /// punctuation or arguments.
        /// </summary>
        public string UnsupportedInstrument
        {
            get
            {
                return "Unsupported instrument";
            }
        }

        public string NoInstrumentDetected
        {
            get
            {
                return "No instrument detected";
            }
        }             
        public string UnableToApplyOptionKeyToSXSeriesInstrument
        {
            get
            {
                return "Unable to apply option key to SX Series instrument.";
            }
        }
        public string ErrorCheckingOptions
        {
            get
            {
                return "Error checking options";
            }
        } 
        /// <summary>
        /// CancelIsNotPermittedAtThisTime and TheInstrumentIsCurrentlyBusy are short fixed phrases
        /// without trailing punctuation.
        /// </summary>
        public string CancelIsNotPermittedAtThisTime
        {
            get
            {
                return "Cancel is not permitted at this time";
            }
        }
        public string TheInstrumentIsCurrentlyBusy
        {
            get
            {
                return "The instrument is currently busy";
            }
        }

        public string BrimetoScanningTotalStation
        {
            get
            {
                return "Brimeto Scanning Total Station";
            }
        }

        public string TotalStation
        {
            get
            {
                return "Total Station";
            }
        }

        public string ConnectDevice
        {
            get
            {
                return "Connect device";
            }
        }

        /// <summary>
        /// The three lead-in sentences for supported devices end in a colon. The list of devices is
        /// not part of the text and has to follow it.
        /// </summary>
        public string IMCurrentlySupportsUpdateOfOptionsOfFollowingDevices
        {
            get
            {
                return "Installation Manager currently supports the update of options onto the following devices:";
            }
        }

        public string IMCurrentlySupportsFullUpdateOfFollowingDevices
        {
            get
            {
                return "Installation Manager currently supports the update of firmware and options onto the following devices:";
            }
        }

        public string IMCurrentlySupportsFirmwareUpdateOfFollowingDevices
        {
            get
            {
                return "Installation Manager currently supports the update of firmware onto the following devices:";
            }
        }

        public string ToDownloadDeviceFirmwareForLaterUse
        {
            get
            {
                return "Note: To download firmware for later use click the download button in the top right.";
            }
        }

        /// <summary>
        /// A progress text ending in an ellipsis. ConnectingToInstrument, ConnectingToDevice and
        /// ConnectingToReceiver are the generic variants.
        /// </summary>
        public string ConnectingToSXSeriesInstrument
        {
            get
            {
                return "Connecting to SX Series instrument...";
            }
        }

        public string InstrumentName
        {
            get
            {
                return "Instrument name";
            }
        }  
        /// <summary>
        /// The Updating... statuses for service date, warranty date and options each end in an
        /// ellipsis and take no arguments.
        /// </summary>
        public string UpdatingNextSeriveDate
        {
            get
            {
                return "Updating next service date...";
            }
        }

        public string UpdatingHardwareWarrantyDate
        {
            get
            {
                return "Updating hardware warranty date...";
            }
        }

        public string UpdatingInstrumentOptions
        {
            get
            {
                return "Updating instrument options...";
            }
        }

        public string SearchingForInstrument
        {
            get
            {
                return "Searching for instrument...";
            }
        }

        public string ConnectedToInstrument
        {
            get
            {
                return "Connected to instrument";
            }
        }
        /// <summary>
        /// Started and Canceling are one-word states. Canceling ends in an ellipsis to show the
        /// action is still running.
        /// </summary>
        public string Started
        {
            get
            {
                return "Started";
            }
        }
        public string Canceling
        {
            get
            {
                return "Canceling...";
            }
        }
        public string UpdatingFirmware
        {
            get
            {
                return "Updating firmware...";
            }
        }
        /// <summary>
        /// {0} is the current step and {1} the total. For example, Format(text, 2, 5) gives
        /// "Updating firmware - Step 2 of 5...". UpdatingFirmware, just above, is the variant
        /// without step numbers.
        /// </summary>
        public string UpdatingFirmwareStep
        {
            get
            {
                return "Updating firmware - Step {0} of {1}...";
            }
        }
        public string InternalRadio
        {
            get
            {
                return "Internal radio";
            }
        } 
        /// <summary>
        /// A plain field label. FailedToSetRadioNetworkId is the matching failure text.
        /// </summary>
        public string NetworkID
        {
            get
            {
                return "Network ID";
            }
        }
        /// <summary>
        /// The doubled ampersand is returned as two characters. A control that treats &amp; as a
        /// mnemonic prefix collapses it and shows a single ampersand, unlike the single one in
        /// LanguageAndHelpFiles.
        /// </summary>
        public string OpticalAndScanning
        {
            get
            {
                return "Optical && Scanning";
            }
        }
        /// <summary>
        /// A progress text ending in an ellipsis, with no placeholder for a driver name.
        /// </summary>
        public string CheckingForUpdatedDeviceDrivers
        {
            get
            {
                return "Checking for updated device drivers...";
            }
        }

        public string MadeInChina
        {
            get
            {
                return "Made in China";
            }
        }

        /// <summary>
        /// LicenseAgreement, PleaseReviewLicenseTermsBeforeInstalling and
        /// IAcceptTermsOfLicenseAgreement are title, instruction and acceptance caption for the
        /// same agreement step. They are all fixed.
        /// </summary>
        public string LicenseAgreement
        {
            get
            {
                return "License Agreement";
            }
        }

        public string PleaseReviewLicenseTermsBeforeInstalling
        {
            get
            {
                return "Please review the license terms before installing";
            }
        }

        public string IAcceptTermsOfLicenseAgreement
        {
            get
            {
                return "I accept the terms of the License Agreement";
            }
        }
        /// <summary>
        /// The parenthesised plural is part of the literal, so the same text covers one or several
        /// certificates without any count being passed.
        /// </summary>
        public string Certificates
        {
            get
            {
                return "Certificate(s)";
            }
        }
        public string InstallingFirmware
        {
            get
            {
                return "Installing firmware...";
            }
        }
        /// <summary>
        /// Failure sentences for instrument operations. None take arguments or end with a full
        /// stop.
        /// </summary>
        public string UnableToApplyOptionKeyToInstrument
        {
            get
            {
                return "Unable to apply option key to instrument";
            }
        }
        public string UnableToSetVariableOnInstrument
        {
            get
            {
                return "Unable to set variable on instrument";
            }
        }
        public string InstrumentCommunicationsDriverNotInstalled
        {
            get
            {
                return "Instrument communications driver not installed";
            }
        }
        public string Disconnecting
        {
            get
            {
                return "Disconnecting";
            }
        }
        public string InstallingOptions
        {
            get
            {
                return "Installing options...";
            }
        }
        public string CheckingOptions
        {
            get
            {
                return "Checking options...";
            }
        }
        public string SelectFolderToDownloadCertificateFilesTo
        {
            get
            {
                return "Select folder to download certificate(s) to";
            }
        }
        /// <summary>
        /// A fixed sentence ending in a full stop. It does not say which license was invalid.
        /// </summary>
        public string InvalidTermedLicenseCannotBeAppliedToTheDevice
        {
            get
            {
                return "Invalid termed license cannot be applied to the device.";
            }
        }
        public string ProblemSettingInstallDate
        {
            get
            {
                return "There was a problem setting the installed date.";
            }
        }
        public string ConnectingToInstrument
        {
            get
            {
                return "Connecting to instrument...";
            }
        }
        /// <summary>
        /// Configuration and accuracy field labels with no values inside them.
        /// </summary>
        public string ConfigurationState
        {
            get
            {
                return "Configuration state";
            }
        }
        public string HorizontalAngularAccuracy
        {
            get
            {
                return "Horizontal angular accuracy";
            }
        }
        public string VerticalAngularAccuracy
        {
            get
            {
                return "Vertical angular accuracy";
            }
        }
        /// <summary>
        /// Takes one serial number in {0}. For example, Format(text, "123") gives "Unable to
        /// generate a certificate for serial number 123 as no configuration has been applied to the
        /// device."
        /// </summary>
        public string UnableToGenerateCertificateNoConfigurationApplied
        {
            get
            {
                return "Unable to generate a certificate for serial number {0} as no configuration has been applied to the device.";
            }
        }
        /// <summary>
        /// {0} is the serial number. The continue question follows a CRLF pair as a separate
        /// paragraph.
        /// </summary>
        public string SerialNumberIsLicensedForADifferentConfiguration
        {
            get
            {
                return "Serial number {0} is licensed for a different configuration than has been already applied to the device.\r\n\r\nDo you want to continue and generate the certificate for the configuration that has already been applied to the instrument?";
            }
        }
        /// <summary>
        /// The two Checking... certificate statuses end in an ellipsis and take no arguments.
        /// </summary>
        public string CheckingForConfigurationCertificate
        {
            get
            {
                return "Checking for configuration certificate...";
            }
        }
        public string CheckingForServiceCertificate
        {
            get
            {
                return "Checking for service certificate...";
            }
        }
        /// <summary>
        /// The two download-error texts and NoCertificatesAreAvailableForSerialNumber each take one
        /// serial number. For example, Format(text, "123") ends with "serial number 123".
        /// </summary>
        public string ErrorDownloadingConfigurationCertificate
        {
            get
            {
                return "Error downloading configuration certificate for serial number {0}";
            }
        }
        public string ErrorDownloadingServiceCertificate
        {
            get
            {
                return "Error downloading service certificate for serial number {0}";
            }
        }
        public string NoCertificatesAreAvailableForSerialNumber
        {
            get
            {
                return "No certificates are available for serial number {0}";
            }
        }
        /// <summary>
        /// Configured and NotConfigured are the two values shown under the ConfigurationState
        /// label.
        /// </summary>
        public string Configured
        {
            get
            {
                return "Configured";
            }
        }
        public string NotConfigured
        {
            get
            {
                return "Not configured";
            }
        }
        public string SoftkeyUninstall
        {
            get
            {
                return "Uninstall";
            }
        }

        /// <summary>
        /// Takes one version number, inserted before the final full stop. For example, Format(text,
        /// "5.10") ends "Minimum firmware version required is 5.10."
        /// </summary>
        public string FirmwareTooOldToSupportSubscriptionLicenses
        {
            get
            {
                return "Firmware too old to support subscription licenses.  Minimum firmware version required is {0}.";
            }
        }

        /// <summary>
        /// Three CRLF pairs separate the last two paragraphs, leaving two blank lines there instead
        /// of one. The text takes no arguments.
        /// </summary>
        public string ANewerFirmwareVersionIsRequiredToBeInstalled
        {
            get
            {
                return "A newer firmware version is required to be installed.\r\n\r\nPlease select and install a later version. Trying to Install a version less than the programmed downgrade limit will cause the receiver to go into Monitor mode.\r\n\r\n\r\nPlease contact your authorized reseller if your warranty has expired and a later firmware version is not available to be selected to install.";
            }
        }

        /// <summary>
        /// Takes one device name. For example, Format(text, "receiver") gives "A newer firmware
        /// version is required to be installed on the receiver."
        /// </summary>
        public string ANewerFirmwareVersionIsRequiredToBeInstalledOnTheDevice
        {
            get
            {
                return "A newer firmware version is required to be installed on the {0}.";
            }
        }

        public string EM130RadioModule
        {
            get
            {
                return "EM130 Radio Module";
            }
        }

        /// <summary>
        /// The one-minute estimate is fixed in the literal. The text ends with an ellipsis to mark
        /// it as in progress.
        /// </summary>
        public string ResettingReceiverToFactoryDefault
        {
            get
            {
                return "Resetting the receiver to factory default. This may take up to 1 minute to complete. Please wait...";
            }
        }

        /// <summary>
        /// ApplyingRadioConfiguration is the progress text and
        /// UnableToApplyRadioConfigurationToDevice the matching failure. Neither takes arguments.
        /// </summary>
        public string ApplyingRadioConfiguration
        {
            get
            {
                return "Applying radio configuration...";
            }
        }

        public string UnableToApplyRadioConfigurationToDevice
        {
            get
            {
                return "Unable to apply radio configuration to device";
            }
        }

        /// <summary>
        /// Instrument status and failure phrases. RetrievingSystemInformationFromInstrument is the
        /// only one of them ending in an ellipsis.
        /// </summary>
        public string UnableToReadInformationFromInstrument
        {
            get
            {
                return "Unable to read information from instrument";
            }
        }

        public string DisconnectedFromInstrument
        {
            get
            {
                return "Disconnected from instrument";
            }
        }

        public string RetrievingSystemInformationFromInstrument
        {
            get
            {
                return "Retrieving system information from instrument...";
            }
        }

        public string ConnectingToDevice
        {
            get
            {
                return "Connecting to device...";
            }
        }

        /// <summary>
        /// The device-worded copy of the firmware warning: two paragraphs separated by a CRLF pair,
        /// with no arguments.
        /// </summary>
        public string UpdateDeviceFirmwareWarningMessage
        {
            get
            {
                return "You are about to update the firmware. Please do not power off or unplug the device while updating.\r\n\r\nDo you want to continue?";
            }
        }

        public string RetrievingDeviceInformation
        {
            get
            {
                return "Retrieving device information...";
            }
        }

        /// <summary>
        /// A fixed failure sentence with no argument for the profile or setting involved.
        /// </summary>
        public string FailedToSetTheDefaultSettings
        {
            get
            {
                return "Failed to set the default settings in the original profile.";
            }
        }

        public string ValidatingDeviceFirmware
        {
            get
            {
                return "Validating device firmware...";
            }
        }

        /// <summary>
        /// Radio and Accessories are single-word section headings with no arguments.
        /// </summary>
        public string Radio
        {
            get
            {
                return "Radio";
            }
        }

        public string Accessories
        {
            get
            {
                return "Accessories";
            }
        }

        /// <summary>
        /// RTXStatus is the label, and RTXActive and RTXExpired are its two value texts. RTXExpired
        /// is capitalised, unlike Expired.
        /// </summary>
        public string RTXStatus
        {
            get
            {
                return "RTX status";
            }
        }

        public string RTXActive
        {
            get
            {
                return "Active";
            }
        }

        public string RTXExpired
        {
            get
            {
                return "Expired";
            }
        }

        /// <summary>
        /// A date field label. The expiry date itself is shown next to it, not formatted into it.
        /// </summary>
        public string LicenseExpiryDate
        {
            get
            {
                return "License expiry date";
            }
        }

    }
}
