using System;

namespace Brimeto.InstallManager.Installer
{
	/// <summary>
	/// This class returns Lithuanian text for each text
	/// field. This is a legacy class from Pocket IM, and 
	/// exists here to facilitate merging.
	/// </summary>
	internal class LocalisedTranslationManager
	{
        /// <summary>
        /// Translation "Yes" used in update dialog box on Pocket PCs
        /// </summary>
        public string Yes
        {
            get
            {
                return "Taip";
            }
        }

        /// <summary>
        /// Translation "No" used in update dialog box on Pocket PCs
        /// </summary>
        public string No
        {
            get
            {
                return "Ne";
            }
        }
		
		/// <summary>
		/// Translation "Cancel" used for softkey in Installation Manager
		/// </summary>
		public string SoftkeyCancel
		{
			get
			{
				return "Atšaukti";
			}
		}

		/// <summary>
		/// Translation "Close" used for softkey in Installation Manager
		/// </summary>
		public string SoftkeyClose
		{
			get
			{
				return "Uždaryti";
			}
		}

		/// <summary>
		/// Translation "SoftkeyFinish" used for finish button in Installation Manager
		/// </summary>
		public string SoftkeyFinish
		{
			get
			{
				return "Baigti?";
			}
		}

        /// <summary>
        /// Translation "OK" used for softkey in Installation Manager
        /// </summary>
        public string SoftkeyOk
        {
            get
            {
                // The English word is kept as the Lithuanian label.
                return "OK";
            }
        }		

        /// <summary>
        /// Translation "Error" used for softkey in Installation Manager
        /// </summary>
        public string Error
        {
            get
            {
                return "Klaida";
            }
        }

		/// <summary>
		/// Translation "Unknown Error" used for softkey in Installation Manager
		/// </summary>
		public string UnknownError
		{
			get
			{
				return "Nežinoma klaida";
			}
		}

        /// <summary>
        /// Translation "Offline" used for softkey in Installation Manager
        /// </summary>
        public string Offline
        {
            get
            {
                return "Išjungta";
            }
        }	

		/// <summary>
        /// Translation of the name of the language that the text is translated into
        /// using the parent language of this language
		/// </summary>
		public string TranslatedLanguage
		{
			// The text is the same as TranslatedLanguageEnglishName. Whatever code uses these two
			// properties can't tell them apart by value.
			get
			{
				return "Lithuanian";
			}
		}

        /// <summary>
        /// Translation of the name of the language that the text is translated into
        /// using English
        /// </summary>
        public string TranslatedLanguageEnglishName
        {
            get
            {
                return "Lithuanian";
            }
        }

        /// <summary>
        /// Translation of the culture that the text is translated into.  This will
        /// be used to set the user interface of the application.  If this culture
        /// is not supported by the installation manager then the installation manager
        /// will try to use the parent culture.
        /// </summary>
        public string TranslatedCulture
        {
            get
            {
                // This is a culture name, not display text. It goes through culture lookup when
                // the interface language is set, so it must stay a valid culture name such as
                // "lt", not a language name.
                return "lt";
            }
        }

		/// <summary>
		/// Translation of help message containing information on how to locate the log file
		/// </summary>
		public string AppHasEncounteredAnError
        {
			get
            {
				// Both {0} slots take the same argument, and {1} sits between the two sentences
				// with no space, so the caller chooses the separator. Any string.Format call for
				// this text needs at least two arguments; an index with no matching argument
				// throws a FormatException at runtime.
				return "{0} pasirodė klaida. {1}Prašome atsiųsti el. laišką '{0}.log' failą jūsų Brimeto atstovui su aprašymu su įvykiais kurių metu buvo susidurta su klaida.";
			}
		}

		/// <summary>
        /// Translation for "The following applications will be uninstalled before the software is installed"
		/// </summary>
		public string ApplicationsWillBeUninstalled
        {
			get
            {
				return "Prieš įdiegiant programinę įrangą, bus pašalintos šios programos";
			}
		}

		/// <summary>
        /// Translation of "Battery {0}%" which will be used by connection dialog to 
        /// indicate device battery
		/// </summary>
		public string BatteryPercent
        {
			get
            {
				// {0} is the charge as a number. The percent sign is outside the slot, so passing
				// 75 gives "Baterija 75%".
				return "Baterija {0}%";
			}
		}

        /// <summary>
        /// Translation of "Browse" which is used to let user change folders
        /// </summary>
        public string Browse
        {
            get
            {
                return "Naršyti...";
            }
        }
 
        /// <summary>
        /// Translation for "Completed" which is used by connection dialog to indicate
        /// software has been synchronised with device
		/// </summary>
		public string Completed
        {
			get
            {
				return "Pabaigta.";
			}
		}

		/// <summary>
		/// Translation for header to inform user that last time software was installed a restart was requested
		/// </summary>
		public string ComputerRestartRequired
        {
			get
            {
				return "Reikia perkrauti kompiuterį";
			}
		}

		/// <summary>
		/// Translation for IM to inform user that the unit isn't connected to a suitable device
		/// </summary>
		public string ConnectedToNonSupportedDevice
        {
			get
            {
				return "Prisijungė prie nepalaikomų įrenginių.";
			}
		}
		
		/// <summary>
		/// Translation for notification that files will be converted using activesync API and
		/// we are waiting for this to complete
		/// </summary>
		public string ConvertingFiles
		{ 
			get
			{
				return "Darbų konvertavimas...";
			}
		}
        /// <summary>
        /// Translation for notification that files and folders are being copied from the device
        /// </summary>
        public string CopyingDataFilesFromDevice
        {
            get
            {
                return "Kopijuojami duomenys iš prietaiso...";
            }
        }
        /// <summary>
        /// Translation for notification that files and folders are being copied to the device
        /// </summary>
        public string CopyingDataFilesToDevice
        {
            get
            {
                return "Kopijuojami duomenys į prietaisą...";
            }
        }
		/// <summary>
		/// Translation for notification that files have been downloaded and are being copied to device.
		/// Used as title on Pocket PCs
		/// </summary>
		public string CopyingToDevice
        {
			get
            {
				return "Kopijuoja į prietaisą...";
			}
		}

		/// <summary>
		/// Translations for create custom data folder button
		/// </summary>
		public string CreateCustomDataFolder
        {
			get
            {
				return "Sukurti naudotojo duomenų aplanką";
			}
		}

		/// <summary>
		/// Translations for create folder button in choose icon dialog
		/// </summary>
		public string CreateFolder
        {
			get
            {
				return "Sukurti katalogą";
			}
		}

		/// <summary>
		/// Translations for text providing information on custom data folders
		/// </summary>
		public string CustomDataFolderInformation
        {
			get
            {
				// The \r\n\r\n splits the help text into two paragraphs. The quoted words must
				// match the CustomDataFoldersToUpload and InstallUpdates labels, so users can find
				// the option they refer to.
				return "Sukurkite aplanką naudotojo duomenų failams saugoti ir persiųsti į valdiklį, kaip programinės įrangos įdiegimo bei naujovinimo dalį ar kuomet reikia.\r\n\r\nNuspręskite, ar failus siųsti ir į kurį aplanką(-us), naudodami „Naudotojo duomenų aplankai įkėlimui“ elementą „Įdiegti atnaujinimus“ skirtuke.";
			}
		}
		
		/// <summary>
		/// Translation of "Deleting data files on device" which is used as progress message
		/// </summary>
		public string DeletingDataFilesOnDevice
		{
			get
			{
				return "Trinami duomenys iš prietaiso...";
			}
		}

        /// <summary>
        /// Translation for error instruction to inform that an older version is being installed
        /// </summary>
		public string DowngradeInstructions
        {
			get
            {
				// {0} is used three times and {1} once, so a format call needs at least two
				// arguments. The inner double quotes are escaped, because an unescaped quote would
				// end the C# string literal. The English button name in brackets helps users match
				// the text to the button.
				return "{0} versija {1} negalima įdiegti.\r\n\r\nNaujesnė {0} versija jau įdiegta ir turi būti pašalinta prieš jums tęsiant.\r\n\r\nSpustelėkite \"Daugiau informacijos (More information)\" informacijai, kaip įdiegti senesnę programinės įrangos versiją.";
			}
		}
        
        /// <summary>
        /// Translation of "A newer version is already installed on this device and we strongly recommend
        /// that this is removed, along with any language files, before proceeding"
        /// </summary>
		public string ANewerVersionIsAlreadyInstalled
		{
            get
            {
                // Only {0} is used, so one argument is enough. Adding {1} here would make a
                // one-argument format call throw.
                return "Naujesnė {0} versija jau įdiegta ir turi būti pašalinta kartu su visais kalbos failais prieš jums tęsiant.";
            }
        }

		/// <summary>
		/// Translation of "Domain" which is used on the settings dialog
		/// </summary>
		public string Domain
		{
			get
			{
				return "Domain'as";
			}
		}

        /// <summary>
        /// Translation of text for dialog asking user if they don't want to see dialog again
        /// </summary>
        public string DoNotShowDialogAgain
        {
            get
            {
                return "Nerodyti šio lango kitą kartą";
            }
        }
        
        /// <summary>
        /// Translation for soft key instructing IM to download software
        /// </summary>
		public string Download
        {
			get
            {
				return "Atsisiųsti";
			}
		}

		/// <summary>
		/// Translation for download complete status
		/// </summary>
		public string DownloadComplete
		{
			get
			{
				return "Atsisiuntimas baigtas.";
			}
		}

 		/// <summary>
		/// Translation for download in progress status
		/// </summary>
        public string DownloadingInProgress
        {
	        get
	        {
		        return "Siunčiama...";
	        }
        }

        /// <summary>
        /// Translation for notification that files are being downloaded with ActiveSync API for job converters
        /// </summary>
        public string DownloadingJobConverters
        {
            get
            {
                return "Siunčiami darbo keitikliai...";
            }
        }

		/// <summary>
		/// Translation of "Do you want to continue?" which is the question asking user if they
		/// want to proceed with a downgrade
		/// </summary>
		public string DoYouWantToContinue
        {
			get
            {
				return "Ar Jūs norite tęsti?";
			}
		}

        /// <summary>
        /// Translation for "Ensuring Brimeto Access is up to date."
        /// </summary>
        public string EnsuringTAIMUpToDate
        {
            get
            {
                return "Užtikrinama, kad Brimeto Access yra nauja.";
            }
        }

        /// <summary>
        /// Translation for "Existing Version: {0}" which is used in Pocket PC upgrades
        /// </summary>
        public string ExistingVersion1
        {
            get
            {
                // {0} is the installed version.
                return "Esanti versija: {0}";
            }
        }

        /// <summary>
        /// Translation for "Failed to contact updates server."
        /// This is the error message that gets displayed when an update is unsuccessful
        /// </summary>
        public string FailedToContactUpdatesServer
        {
            get
            {
                return "Nepavyko susijungti su serveriu.";
            }
        }
        
        /// <summary>
        /// Translation of "Failed to copy license to device" which occurs if file cannot 
        /// be copied to device for some reason
        /// </summary>
        public string FailedToCopyLicenseToDevice
        {
            get
            {
                return "Nepavyko nukopijuoti licencijos į prietaisą.";
            }
        }

		/// <summary>
		/// Translation for "Failed to copy Brimeto data files to x." Used for display on pocket PCs
		/// where {0} represents device name.
		/// </summary>
		public string FailedToCopyBrimetoDataFilesCheckYourSettings
		{
			get
			{
				// {0} is the device name. The double space before the second sentence is part of
				// the literal.
				return "Nepavyko nukopijuoti Brimeto duomenų failų į {0}.  Patikrinkite savo nustatymus.";
			}
		}

        /// <summary>
        /// Translation for "Getting license file for your device..."
        /// This message gets displayed when checking to see if the software ordered contains a license.
        /// </summary>
        public string GettingLicenseFile
        {
            get
            {
                return "Gaunamas licencinis failas į jūsų prietaisą...";
            }
        }

        /// <summary>
        /// Translation for a notification message indicating that list of products is currently being refreshed
        /// </summary>
        public string GettingListOfAvailableProducts
        {
            get
            {
                return "Gaunamas galimų produktų sąrašas...";
            }
        }

		/// <summary>
		/// Translation for notification that list of versions is currently being refreshed
		/// </summary>
		public string GettingListOfAvailableVersions
		{
			get
			{
				return "Turimų versijų sąrašas...";
			}
		}
 
		/// <summary>
		/// Translation for "Getting list of updates from server..."
		/// </summary>
		public string GettingListOfUpdates
        {
			get
			{
				return "Gaunamas atnaujinimų sąrašas iš serverio...";
			}
		}

		/// <summary>
		/// Translation for "Getting server information..."
		/// </summary>
		public string GettingServerInformation
        {
			get
            {
				return "Gaunama serverio informacija...";
			}
		}

		/// <summary>
		/// Translation for status that user aborted installing
		/// </summary>
		public string InstallationAborted
		{
			get
			{
				return "Instaliavimas atmestas.";
			}
		}

		/// <summary>
		/// Translation for installation complete status
		/// </summary>
		public string InstallationComplete
		{   
			get
			{
				return "Instaliavimas užbaigtas.";
			}
		}

		/// <summary>
		/// Translation for installing in progress status
		/// </summary>
		public string Installing
        {
			get
            {
				return "Instaliuojama...";
			}
		}
 
		/// <summary>
		/// Translation for installing product progress
		/// </summary>
		public string InstallingProduct
		{
			get
			{
				// $(ProductFullName) is a token, not a string.Format slot. It must stay in this
				// exact form, in any position, so the code that swaps in the product name can find
				// it. Translating or retyping the token would leave it on screen as literal text.
				return "Instaliuojama $(ProductFullName)...";
			}
		}

		/// <summary>
		/// Translation for "The server has created an invalid software configuration file for your device."
		/// If the server cannot create a valid file this message gets displayed.
		/// </summary>
		public string InvalidSoftwareConfiguration
        {
			get
            {
				return "Serveris sukūrė netinkamą programinį failą jūsų prietaisui. Prašome kreiptis į Brimeto atstovus.";
			}
		}

		/// <summary>
		/// Translation for message indicating product not found in licence file.
		/// </summary>
		public string LicenseNotFoundContinueQuestion
		{
			get
			{
				return "Šio prietaiso licencija nerasta. Jei pasirinksite tęsti, galėsite įdiegti programinę įrangą į prietaisą, bet ji neveiks tol, kol į prietaisą neįkelsite naujos licencijos.";
			}
		}

		/// <summary>
		/// Translation for "License Unavailable"
		/// </summary>
		public string LicenseUnavailable
        {
			get
            {
				return "Licencija negalima";
			}
		}

		/// <summary>
		/// Translation for "Log file" help option
		/// </summary>
		public string LogFile
        {
			get
            {
				return "Žurnalo failas";
			}
		}

        /// <summary>
        /// Translation for "More information" help option
        /// </summary>
        public string MoreInformation
        {
            get
            {
                return "Daugiau informacijos";
            }
        }

		/// <summary>
		/// Translation for "The server cannot create a software configuration file
		/// for your device.  Please verify that your device supports this software."
		/// </summary>
		public string NoSoftwareConfiguration
		{
			get
			{
				return "Serveris negali sukurti programinio konfiguracijos failo jūsų prietaisui. Prašome kreiptis į Brimeto atstovus.";
			}
		}

		/// <summary>
		/// Translation for "Not Connected"
		/// </summary>
		public string NotConnected
        {
			get
            {
				return "Nesusijęs";
			}
		}
	
		/// <summary>
		/// Translation for status
		/// </summary>
		public string NotInstalled
		{
			get
			{
				return "Neinstaliuota.";
			}
		}

		/// <summary>
		/// Translation for message indicating there are no updates available
		/// for the current configuration.
		/// </summary>
		public string NoUpdatesAvailable
		{
			get
			{
				return "Nėra atnaujinimų.";
			}
		}

		/// <summary>
		/// Translation for message indicating there are no updates available
		/// for the current configuration.
		/// </summary>
		public string NoUpdatesAvailableYourDevice
        {
			get
            {
				return "Nėra atnaujinimų. Jūsų prietaisas nebeatnaujinamas.";
			}
		}

        /// <summary>
        /// Translation for "Online" for check box to allow user to download software instead
        /// of installing from device disk
        /// </summary>
        public string Online
        {
            get
            {
                return "Prisijungta";
            }
        }

		/// <summary>
		/// Translations for open button in choose icon dialog
		/// </summary>
		public string Open
        {
			get
            {
				return "Atidaryti...";
			}
		}

		/// <summary>
		/// Translation for "Overwrite existing files"
		/// </summary>
		public string OverwriteExistingFiles
		{
			get
			{
				return "Perrašyti esamus failus";
			}
		}

		/// <summary>
		/// Translation of "Password" which is used on the proxy server authentication dialog
		/// </summary>
		public string Password
		{
			get
			{
				return "Slaptažodis";
			}
		}

		/// <summary>
		/// translation for product
		/// </summary>
		public string Product
        {
			get
            {
				return "Gaminys";
			}
		}
		
        /// <summary>
        /// Translation of password dialog title
        /// </summary>
        public string ProxyServerRequiresAuthentication
        {
            get
            {
                return "Proxy serveris reikalauja autorizavimo";
            }
        }

		/// <summary>
		/// Translation for ready to download main part of firmware label
		/// </summary>
		public String ReadyToDownloadFirmware
		{
			get
			{
				// The $(ProductFullName) token must stay unchanged. The \r\n splits the label into
				// a title line and an instruction line, and the dialog's layout may rely on that
				// break.
				return "Pasiruošta atisiųsti $(ProductFullName) mikroprogramą.\r\nPasirinkite mikroprogramą atsisiuntimui:";
			}
		}

		/// <summary>
		/// Translation for the select software column heading on Pocket PC's
		/// </summary>
		public String ReadyToInstallSoftware
		{
			get
			{
				// The \r\n separates the heading from the instruction. The product name is written
				// out here, not given as a $(ProductFullName) token.
				return "Pasiruošta instaliuoti Brimeto Access programinę įrangą.\r\nPasirinkite programas instaliavimui:";
			}
		}

		/// <summary>
		/// Translation for "Ready to install firmware label".
		/// </summary>
		public string ReadyToInstallFirmware
		{
			get
			{
				// Token and line break must be kept for the same reasons as
				// ReadyToDownloadFirmware.
				return "Pasiruošta instaliuoti $(ProductFullName) mikroprogramą.\r\nPasirinkite mikroprogramą instaliavimui:";
			}
		}

		/// <summary>
		/// Translation for "Ready to install licences"
		/// </summary>
		public string ReadyToInstallLicenses
		{
			get
			{
				// The $(ProductFullName) token must stay as written. Only the text around it may
				// be reworded.
				return "Pasirengę instaliuoti $(ProductFullName) licencijas.\r\nPasirinkite licencijas, kurias norite instaliuoti:";
			}
		}

		/// <summary>
		/// translation for "Ready to install options" string, which
		/// is used on the frmReadyToInstall dialog
		/// </summary>
		public string ReadyToInstallOptions
		{
			get
			{
				// Keep the $(ProductFullName) token and the single \r\n line break.
				return "Paruošta diegti $(ProductFullName) parinktis.\r\nPasirinkite norimas diegti parinktis:";
			}
		}

        /// <summary>
        /// Translation for release notes
        /// </summary>
        public string ReleaseNotes
		{
            get
            {

                return "Paleidimo žinutės";
            }
        }

		/// <summary>
		/// Translation for "Resetting device."
		/// </summary>
		public string ResettingDevice
		{
			get
			{
				return "Perkraunamas prietaisas.";
			}
		}

		/// <summary>
		/// Translation of "A restart is required to complete this installation.  Press {0} to restart now or {1} to restart later"
		/// </summary>
		public string RestartRequired
		{
			get
			{
				// {0} and {1} are filled with the labels of the restart-now and restart-later
				// buttons. The order of the arguments follows the meaning of the sentence, so
				// rewording must keep which label goes in which slot.
				return "Kad užbaigti šią instaliaciją reikalaujama perkrauti jūsų kompiuterį. Paspauskite {0} kad perkrauti dabar arba {1} jūs pekrausite kompiuterį vėliau.";
			}
		}

		/// <summary>
		/// Translations for "Select the applications to install"
		/// </summary>
		public string SelectAppsToInstall
		{
			get
			{
				return "Pasirinkite programas kurias instaliuosite.";
			}
		}

		/// <summary>
		/// Translations for "Select folder to download install files to"
		/// </summary>
		public string SelectFolderToDownloadInstallFilesTo
		{
			get
			{
				return "Pasirinkite aplanką, į kurį atsisiųsite diegimo failus";
			}
		}

		/// <summary>
		/// Translation for "Selecting product"
		/// </summary>
		public string SelectingProduct
		{
			get
			{
				// {0} is the product name.
				return "Pasirenkamas {0} produktas";
			}
		}

		/// <summary>
		/// Translation for notification text that versions are being automatically chosen for each
		/// product
		/// </summary>
        public string SelectingVersion
        {
	        get
	        {
		        return "Versijos pasirinkimas...";
	        }
        }

		/// <summary>
		/// Translation for error in contacting server.
		/// </summary>
		public string ServerIsCurrentlyDown
		{
			get
			{
				return "Serveris neveikia dėl remonto. Prašome pabandyti vėliau.";
			}
		}

		/// <summary>
		/// Translation for "Help" option on menu
		/// </summary>
		public string SoftkeyHelp
		{
			get
			{
				return "Pagalba";
			}
		}

		/// <summary>
		/// Translation of "Controller" which is used instead of "Device" when the connected
		/// device is a Brimeto Data Controller.
		/// </summary>
		public string Controller
		{
			get
			{
				// This is used in place of the generic device word when the device is a
				// controller, so it is a noun that slots into other messages.
				return "Valdiklis";
			}
		}

		/// <summary>
		/// Translation of "Source Location" which is used on the frmSelectFolder form
		/// </summary>
		public string SourceLocation
		{
			get
			{
				return "Šaltinio vieta";
			}
		}

		/// <summary>
		/// Translation of "Receiver" which is used instead of "Device" when the connected
		/// device is a Brimeto GPS receiver dock.
		/// </summary>
		public string Receiver
		{
			get
			{
				// This is used in place of the generic device word when the device is a receiver.
				return "Imtuvas";
			}
		}

		/// <summary>
		/// Traslation for words "New Folder" used in folder listing
		/// </summary>
		public string NewFolder
		{
			get
			{
				return "Naujas katalogas";
			}
		}

		/// <summary>
		/// Translation for "There was a problem downloading updates. Please check your internet connection."
		/// </summary>
		public string ThereWasAProblemDownloading
        {
            get
            {
                return "Problema buvo aptikta siunčiant atnaujinimus. Prašome patikrinti interneto prisijungimą.";
            }
        }

		/// <summary>
		/// Translation for "There is a problem with the update server identity"
		/// </summary>
		public string ThereWasAProblemEstablishingTrustedConnection
		{
			get
			{
				return "Nepavyko užmegzti patikimo ryšio su naujinių serveriu. Patikrinkite, ar data ir laikas įrenginyje yra teisingi.";
			}
		}

		/// <summary>
		/// Translation for "This device is now not registered to the organisation.  Please contact Brimeto."
		/// If the device has previously been registered and has since become dissociated this message
		/// gets displayed.
		/// </summary>
		public string ThisDeviceNotRegistered
		{
			get
			{
				return "Šis prietaisas dabar nėra priregistruotas organizacijai. Prašome kreiptis į Brimeto.";
			}
		}

		/// <summary>
		/// Translation for "To install - {0}" where {0} is the product name
		/// </summary>
		public string ToInstall1
		{
			get
			{
				// {0} is the product name, placed after a colon.
				return "Instaliuoti: {0}";
			}
		}

		/// <summary>
		/// Translation for "Unable to display help".
		/// </summary>
		public string UnableToDisplayHelp
		{
			get
			{
				return "Negalima parodyti pagalbos";
			}
		}

		/// <summary>
		/// Translation for error when the offline install files for the device cannot be found
		/// </summary>
		public string UnableToFindOfflineInstallFiles
		{
			get
			{
				return "Nepavyko rasti šio įtaiso įdiegimo informacijos. Patikrinkite, ar buvo sukurtas šio įtaiso autonominis paketas.";
			}
		}

		/// <summary>
		/// Translation for "Unable to retrieve license file.  Please contact Brimeto". Shown when no license
		/// is available for the device
		/// </summary>
		public string UnableToRetrieveLicenseFile
		{
			get
			{
				return "Negalima atrasti licecijos failo jūsų prietaisui. Prašome susisiekti su Brimeto atstovais.";
			}
		}

		/// <summary>
		/// Translation for "Unavailable"
		/// </summary>
		public string Unavailable
		{
			get
			{
				return "Negalimas";
			}
		}

		/// <summary>
		/// Translation for "Uninstall Applications" small footprint title
		/// </summary>
		public string UninstallApplications
		{
			get
			{
				return "Programų šalinimas";
			}
		}

		/// <summary>
		/// Translations for "To uninstall all field software, ensure that all"
		/// </summary>
		public string UninstallInstructions
		{
			get
			{
				return "Prieš tęsdami įsitikinkite, ar visos prietaiso programos užvertos. Pašalinimo metu, stebėkite prietaiso pranešimus.";
			}
		}

		/// <summary>
		/// translation for "Uninstalling" title on small footprint
		/// </summary>
		public string Uninstalling
		{
			get
			{
				return "Šalinama...";
			}
		}

		/// <summary>
		/// Translation for "Update Canceled." 
		/// If user decides not to update it is possible to exit without updating and get this
		/// message.
		/// </summary>
		public string UpdateCanceled
		{
			get
			{
				return "Atšauktas atnaujinimas.";
			}
		}

		/// <summary>
		/// Translation for "Update of your device failed."
		/// </summary>
		public string UpdateOfYourDeviceFailed
        {
			get
            {
				return "Atnaujinimas nepavyko jūsų prietaise.";
			}
		}

		/// <summary>
		/// Translation of "Username" which is used on the proxy server authentication dialog
		/// </summary>
		public string Username
		{
            get
            {
				return "Vartotojo vardas";
			}
		}

		/// <summary>
		/// translation for "Waiting for TAIM to close" main label for small footprint when connected
		/// </summary>
		public string WaitingForBrimetoLauncherClose
		{
			get
			{
                // {0} appears twice. Both slots get the same value, because one argument fills
                // every use of an index.
                return "Šis diegimas negali būti tęsiamas, kol neuždarysite {0}. Laukiama, kol {0} išeiti...";
			}
		}

		/// <summary>
		/// Translation for 'Your device is all up to date and is ready to make you some money'
		/// </summary>
		public string YourDeviceIsUpToDate
		{
			get
			{
				return "Jūsų prietaisas atnaujintas ir pasiruošęs uždirbti jums pinigus.";
			}
		}


		/// <summary>
		/// Translation for "Your device operating system is too old. " 
		/// "The minimum version is {0}"
		/// </summary>
		public string YourDeviceOSTooOldMinimumVersion1
		{
			get
			{
				// {0} is the minimum operating-system version.
				return "Jūsų prietaiso programinė įranga yra per sena. Minimali versija turi būti {0}.";
			}
		}

		/// <summary>
		/// Translation for "Your Brimeto software has been installed successfully"
        /// "but the controller must be registered with a valid serial number."
        /// "Please contact your Brimeto representative."
		/// </summary>
		public string YourSoftwareInstalled
		{
			get
			{
				return "Jūsų programinė įranga buvo sėkmingai instaliuota bet valdiklis turi būti aktyvuotas su tinkama licencija. Susisiekite su jūsų vietiniu Brimeto atstovu.";
			}
		}

		/// <summary>
		/// Translation of "Warning" which is used on the title for the unable to set the folder
		/// requested dialog
		/// </summary>
		public string Warning
		{
			get
			{
				return "Perspėjimas";
			}
		}

		/// <summary>
		/// Translation of "About" which is used on the About menu on Pocket PCs
		/// </summary>
		public string MenuAbout
		{
			get
			{
				return "Apie";
			}
		}
		
		/// <summary>
		/// Translation of "About $(ProductFullName)" which is used on the About dialog box
		/// </summary>
		public string AboutProduct
		{
			get
			{
				// The text is only a token plus a prefix. If the token is removed, the About title
				// loses the product name.
				return "Apie $(ProductFullName)";
			}
		}

		/// <summary>
		/// Translation of "Version" which is used on the About dialog box
		/// </summary>
		public string Version
		{
			get
			{
				return "Versija";
			}
		}

		/// <summary>
		/// Translation of "Computer Unique ID" which is used on the About dialog box
		/// </summary>
		public string ComputerUniqueID
		{
			get
			{
				return "Unikalaus kompiuterio ID";
			}
		}

		/// <summary>
		/// Translation of "Serial Number" which is used on the About dialog box for
		/// receivers
		/// </summary>
		public string SerialNumber
		{
			get
			{
				return "Serijinis numeris";
			}
		}

		/// <summary>
		/// Translation of "Computer" which is used on the About dialog box when
		/// running on the desktop
		/// </summary>
		public string Computer
		{
			get
			{
				return "Kompiuteris";
			}
		}

		/// <summary>
		/// Translation for "Computer running a Windows operating system"
		/// </summary>
		public string ThirdPartyWindowsComputer
		{
			get
			{
				return "Kompiuteris, naudojantis Windows operacinę sistemą";
			}
		}

		/// <summary>
		/// Translation for "Install"
		/// </summary>
		public string Install
		{
			get
			{
				return "Instaliuokite";
			}
		}

		/// <summary>
		/// Translation for "Register"
		/// </summary>
		public string Register
		{
			get
			{
				return "Registruoti";
			}
		}

		/// <summary>
		/// Translation for "Space remaining on device's disk is {0}Mb.\r\nThis is less than the minimum recommended space which is {1}Mb."
		/// </summary>
		public string LowDeviceDiskSpaceMessage
		{
			get
			{
				// {0} and {1} are disk sizes in megabytes. The "Mb" unit is written into this
				// text, so callers pass bare numbers. For example, 12 and 50 give "liko 12Mb ...
				// minimali apimtis 50Mb". Blank lines made with \r\n\r\n split the message into
				// paragraphs for a message box.
				return "Prietaiso diske liko {0}Mb vietos. Rekomenduojama minimali apimtis {1}Mb.\r\n\r\nJei prietaiso diske nepakaks laisvos vietos, gali nepavykti įdiegti kai kurių komponentų ir nukopijuoti turimų duomenų atgal į prietaisą.\r\n\r\nAr norite tęsti vistiek?";
			}
		}

		/// <summary>
		/// Translation for "The space on the available drive is getting low.  We recommend you have at least {0} GB free space available when installing the application."
		/// </summary>
		public string LowHostDiskSpaceWarning
		{
			get
			{
				// {0} is a size in gigabytes, and "GB" is part of this text. Passing 2 gives "bent
				// 2 GB".
				return "Pasiekiamame diske vietos mažėja. Rekomenduojame turėti bent {0} GB laisvos vietos instalavimo metu\r\n\r\nAr norite tęsti?";
			}
		}

		/// <summary>
		/// Translation for "You have not selected any languages to install. The software will be installed without help files.\r\n\r\nDo you want to continue?" which is shown when none of the languages are checked to be installed.
		/// </summary>
		public string NoLanguageSelectedWarning
		{
			get
			{
				// The \r\n\r\n puts the question in its own paragraph of the message box.
				return "Kalba nepasirinkta. Programinė įranga bus įdiegta be pagalbos failų.\r\n\r\nAr norite tęsti?";
			}
		}

        /// <summary>
        /// Translation of: "{0} Data Upgrade"
        /// </summary>
        public string IMDataUpgradeTitle
        {
            get
            {
                // The trailing space is part of the literal. If this text is trimmed or compared
                // elsewhere, changing it changes the result.
                return "{0} Duomenų naujinimas ";
            }
        }

        /// <summary>
        /// Translation of: "The upgrade of the attached controller data from this computer was interrupted on {Date}.  Would you like to update and re-install any previously downloaded data files?"
        /// </summary>
        public string IMDataUpgradeMessage
        {
            get
            {
                // {0} is where the interruption date goes. {1} is a line break or other separator
                // supplied by the caller, placed right after the sentence's full stop.
                return "Prijungto valdiklio naujinimas iš šio kompiuterio buvo pertrauktas {0}.{1}Ar norite naujinti ir iš naujo įdiegti anksčiau atsiųstus duomenų failus?";
            }
        }
        
        /// <summary>
        /// Translation of: 'File: {0} not in file set.'
        /// This is referred to in error handling to represent an included file unavailable for download
        /// </summary>
        public string File1NotInFileSet
        {
            get
            {
                // {0} is the file name.
                return "Failas: {0} ne failų rinkinyje.";
            }
        }

		/// <summary>
		/// Translation for 'Failed to download file {0}.'
		/// </summary>
		public string FailedToDownloadFile1
		{
			get
			{
				// {0} is the file name, followed by a full stop that is part of the text.
				return "Failo atsiuntimas nepavyko: {0}.";
			}
		}

		/// <summary>
		/// Translation for "Unable to find update for requested version. Please contact your nearest Brimeto representative for assistance."
		/// </summary>
		public string UnableToSetRequestedVersion
		{
			get
			{
				return "Užklaustai versijai atnaujinimų rasti nepavyko. Pagalbai prašome susisiekti su artimiausiu Brimeto atstovu.";
			}
		}

		/// <summary>
		/// Translation for 'Settings'
		/// </summary>
		public string Settings
		{
			get
			{
				return "Nustatymai";
			}
		}


		/// <summary>
		/// Translation for 'A previous demo version of {0} is already installed.  Best practice is to remove this before proceeding.'
		/// </summary>
		public string APreviousDemoVersionIsAlreadyInstalled
		{
			get
			{
				// {0} is the product name. The double space between sentences is part of the
				// literal.
				return "Ankstesnė demonstracinė {0} versija jau yra įdiegta.  Rekomenduojama, kad prieš tęsdami ją pašalintumėte.";
			}
		}

		/// <summary>
		/// Translation for 'Unable to create a demo for {0}'
		/// </summary>
		public string UnableToCreateDemonstration
		{
			get
			{
				// {0} is the product name.
				return "Nepavyko sukurti demonstracinės versijos, skirtos {0}";
			}
		}


		/// <summary>
		/// Translation for 'Create a demo licenses'
		/// </summary>
		public string CreateDemoLicenses
		{
			get
			{
				return "Sukurti demonstracines licencijas";
			}
		}


		/// <summary>
		/// Translation for 'Sorry, there are no demos available to claim for this device'
		/// </summary>
		public string NoDemonstrationsAvailableToClaimForThisDevice
		{
			get
			{
				return "Šiam įrenginiui nėra demonstracinės versijos.";
			}
		}

		
		/// <summary>
		/// Translation for 'There is already a demo version of {0} installed.
		///
		/// You are trying to install a licensed version of {0} and best practice is to remove the demo before proceeding.
		/// 
		/// Click Uninstall and remove the demo first otherwise click Ok and proceed without removing the demo.'
		/// </summary>
		public string ThereIsAlreadyADemoVersionInstalled
		{
			get
			{
				// {0} appears twice and takes the one product-name argument. Single quotes need no
				// escaping inside a C# string. The English button names in brackets match the
				// dialog's buttons.
				return "Jau yra įdiegta demonstracinė {0} versija.\r\n\r\nKetinate įdiegti licencijuotą {0} versiją, todėl yra rekomenduojama, kad prieš tęsdami pašalintumėte demonstracinę versiją.\r\n\r\nSpustelėkite 'Pašalinti (Uninstall)' ir pirma ištrinkite demonstracinę versiją arba spustelėkite 'Gerai (Ok)' ir tęskite be ištrynimo.";
			}
		}


		/// <summary>
		/// Translation for '{0} version {1} cannot be installed.

		///A newer version of {0} is already installed and must be removed before proceeding.

		///Click Uninstall to automatically remove the currently installed version of the software.

		///IMPORTANT: The older version of the Brimeto Data Folder will *NOT* be restored and it might be incompatible with the version being installed.'
		/// </summary>
		public string DowngradeInstructionsWithAutomaticUninstall
		{
			get
			{
				// This is the same two-argument layout as DowngradeInstructions: {0} is the
				// product, used three times, and {1} is a version. The paragraphs are split with
				// \r\n\r\n.
				return "{0} versija {1} negali būti įdiegta.\r\n\r\nNaujesnė {0} versija jau yra įdiegta ir prieš tęsiant ją būtina išdiegti.\r\n\r\nSpustelėkite 'Pašalinti (Uninstall)', kad automatiškai pašalintumėte esamą programinės įrangos versiją.\r\n\r\nĮSPĖJIMAS: Brimeto Data aplanko senesnė versija nebus atstatyta, todėl jis gali būti nesuderinamas su kita įdiegiama versija.";
			}
		}

		/// <summary>
		/// Translation for 'Create demo'
		/// </summary>
		public string CreateDemo
		{
			get
			{
				return "Sukurti demonstracinę versiją";
			}
		}

		
		/// <summary>
		/// Translation for 'This device is not licensed for {0}.'
		/// </summary>
		public string ThisDeviceIsNotLicensedForProduct
		{
			get
			{
				// {0} is the product name.
				return "Šis įrenginys neturi licencijos, skirtos {0}.";
			}
		}


		/// <summary>
		/// Translation for 'If you expected this device to already be licensed for {0} then please contact your Brimeto dealer.'
		/// </summary>
		public string IfYouExpectThisDeviceToAlreadyBeLicensedForProductContactBrimetoDistributor
		{
			get
			{
				// {0} is the product name. It comes directly after the word before it, with no
				// space in between.
				return "Jei tikėjotės, kad šis įrenginys jau turės licenciją, skirtą{0}, tuomet prašome kreiptis į platintoją.";
			}
		}

		/// <summary>
		/// Translation for 'If you want to install a demo version of {0} then use the 'Sign In' button and log in with your Brimeto ID. If you don't have a Brimeto ID then you can create one from the Sign In screen.'
		/// </summary>
		public string IfYouWantToInstallADemonstrationVersionOfProduct
		{
			get
			{
				// {0} is the product name.
				return "Jei norite įdiegti demonstracinę {0} versiją, naudokite Prisijungimo mygtuką ir prijunkite, naudodami savo Brimeto ID. Jei neturite Brimeto ID, galite sukurti jį Prisijungimo lange.";
			}
		}

		/// <summary>
		/// Translation for 'Once you are signed in you can create a {0} demo license and then install the {0} software.'
		/// </summary>
		public string OnceYouAreSignedInYouCanCreateADemoLicense
		{
			get
			{
				// {0} is used twice for the product name, so one argument fills both.
				return "Kai prisijungsite, galėsite sukurti {0} demonstracinę licenciją, o tada įdiekite {0} programinę įrangą.";
			}
		}

		
		/// <summary>
		/// Translation for 'Demo license only supports Brimeto Access 2018.10 or later'
		/// </summary>
		public string DemoLicenseOnlySupportsTA201810OrLater
		{
			get
			{
				// The version number is fixed text, not a format slot.
				return "Demonstracinė licencija palaiko tik „Brimeto Access“ 2018.10 ar naujesnės versijos įdiegimą.";
			}
		}

		/// <summary>
		/// Translation for 'Demo licenses are fully functional and allow you to connect to GNSS receivers and total stations for the first 30 days. After the 30 days you can only 'simulate' connect to GNSS simulators and Hand Held instruments. You can also only store up to 30 observations in a single job, however you can open and review larger jobs that have been created elsewhere.'
		/// </summary>
		public string DemoLicensesAreFullyFunctional
		{
			get
			{
				// The numbers 30 in this text are part of the wording, not format slots. Changing
				// them does not change any limit the program enforces.
				return "Demonstracinės licencijos suteikia pilną funkcionalumą ir leidžia prisijungti prie GNSS imtuvų bei tacheometrų pirmas 30 dienų. Po 30 dienų galėsite tik \"prijungti\" prie GNSS simuliatoriaus ir Rankinių instrumentų. Jūs taip pat galite saugoti tik 30 stebėjimų viename darbe, tačiau galima atsidaryti ir peržvelgti didesnius, kitur sukurtus darbus.";
			}
		}

		public string CreateLicense
		{
			get
			{
				return "Sukurti licenziją";
			}
		}


		/// <summary>
		/// Translation for 'Enable'
		/// </summary>
		public string EnableApplication
		{
			get
			{
				return "Įgalinti";
			}
		}

		/// <summary>
		/// Translation for 'Enable Install'
		/// </summary>
		public string EnableInstall
		{
			get
			{
				return "Įgalinti diegimą";
			}
		}


		/// <summary>
		/// Translation for "Getting list of additional applications..." 
		/// </summary>
		public string GettingListOfAdditionalApplications
		{
			get
			{
				return "Gaunamas papildomų programų sąrašas...";
			}
		}

		/// <summary>
		/// Translation for "One day remaining"
		/// </summary>
		public string OneDayRemaining
		{
			get
			{
				// There is no slot here, so passing this to string.Format with a count argument
				// leaves the text unchanged.
				return "Liko 1 diena";
			}
		}

		/// <summary>
		/// Translation for "{0} days remaining"
		/// </summary>
		public string NDaysRemaining
		{
			get
			{
				// A single {0} takes the day count. A count of one is shown by OneDayRemaining,
				// which has no slot, so the caller picks between the two.
				return "Liko {0} dienų";
			}
		}

		/// <summary>
		/// Translation for "{0} days"
		/// </summary>
		public string NDays
		{
			get
			{
				// {0} is the day count, with no "remaining" wording. The same single-slot rule as
				// NDaysRemaining applies.
				return "{0} dienų";
			}
		}

		/// <summary>
		/// Translation for "Expired"
		/// </summary>
		public string Expired
		{
			get
			{
				return "laikas baigėsi";
			}
		}


		/// <summary>
		/// Translation for "Creating licenses for additional applications..." 
		/// </summary>
		public string CreatingLicenses
		{
			get
			{
				return "Kuriama licenziją papildomoms programoms...";
			}
		}


		/// <summary>
		/// Translation for "Select additional applications for which you would like to create licences:"
		/// </summary>
		public string SelectAdditionalApplications
		{
			get
			{
				return "Pasirinkite papildomas programas, kurioms norėtumėte sukurti licenzijas:";
			}
		}

		/// <summary>
		/// Translation for 'Select applications to enable for installing:'
		/// </summary>
		public string SelectApplicationsToEnableForInstalling
		{
			get
			{
				return "Pasirinkite programas ir įgalinkite diegimui:";
			}
		}


		/// <summary>
		/// Translation for "Unable to create licenses for additional applications. Please contact Brimeto support."
		/// </summary>
		public string UnableToCreateLicense
		{
			get
			{
				return "Negalima sukurti licenzijų papildomoms programoms. Prašome susisiekti su Brimeto palaikymo tarnyba.";
			}
		}


		/// <summary>
		/// Translation for "Trials"
		/// </summary>
		public string Trials
		{
			get
			{
				return "Bandomosios versijos";
			}
		}


		/// <summary>
		/// Translation for "Partners"
		/// </summary>
		public string Partners
		{
			get
			{
				return "Partneriai";
			}
		}


		/// <summary>
		/// Translation for "Supporting Applications"
		/// </summary>
		public string SupportingApplications
		{
			get
			{
				return "Palaikomos programos";
			}
		}


		/// <summary>
		/// Translation for 'This device is not licensed for software updates.  Please contact your Brimeto dealer.'
		/// </summary>
		public string DeviceNotLicensedForUpdates
		{
			get
			{
				return "Šis prietaisas neturi licencijos jokiems programinės įrangos atnaujinimams. Prašome kreiptis į Brimeto atstovus.";
			}
		}

		/// <summary>
		/// Translation for 'This device is not licensed for any of the products. Tap 'Show All' to see all the products.'
		/// </summary>
		public string DeviceNotLicensedShowAllProducts
		{
			get
			{
				// The quoted button name is meant to match ShowAll.
				return "Šis įrenginys nėra licencijuotas jokiems produktams. Norėdami pamatyti visus produktus, spustelėkite „Rodyti visus“.";
			}
		}


		/// <summary>
		/// Translation for 'Requires extended warranty'
		/// </summary>
		public string RequiresExtendedWarranty
		{
			get
			{
				return "Reikalinga pratęsta garantija";
			}
		}


		/// <summary>
		/// Translation for 'Create an account'
		/// </summary>
		public string CreateAnAccount
		{
			get
			{
				return "Sukurti paskyrą";
			}
		}


		/// <summary>
		/// Translation for 'Email'
		/// </summary>
		public string UsernameEmail
		{
			get
			{
				return "El. paštas";
			}
		}


		/// <summary>
		/// Translation for 'Forgot password?'
		/// </summary>
		public string ForgotPassword
		{
			get
			{
				return "Pamiršote slaptažodį?";
			}
		}


		/// <summary>
		/// Translation for 'Sign In'
		/// </summary>
		public string SoftkeySignIn
		{
			get
			{
				return "Prisijungti";
			}
		}


		/// <summary>
		/// Translation for 'Brimeto Central Authentication Service'
		/// </summary>
		public string BrimetoCentralAuthenticationService
		{
			get
			{
				return "Brimeto centrinė autentifikavimo tarnyba";
			}
		}


		/// <summary>
		/// Translation for '{0} will close completely to complete licensing.\r\n\r\nYou will then need to restart {0}.'
		/// </summary>
		public string TAIMWillCloseToCompleteLicensing
		{
			get
			{
				// {0} is the application name and is used twice, so one argument fills both slots.
				return "{0} visiškai užsidarys licencijavimui užbaigti.\r\n\r\nPo to prašome paleisti iš naujo {0}.";
			}
		}


		/// <summary>
		/// Translation for 'User validation failed. Please check the entered credentials or create an account.'
		/// </summary>
		public string UserValidationFailed
		{
			get
			{
				return "Nepavyko patvirtinti naudotoją. Prašome patikrinti įvestus rekvizitus arba sukurti paskyrą.";
			}
		}


		/// <summary>
		/// Translation for 'Please enter your email and password.'
		/// </summary>
		public string PleaseEnterEmailAndPassword
		{
			get
			{
				return "Prašome įvesti el. paštą ir slaptažodį.";
			}
		}


		/// <summary>
		/// Translation for 'To download your software please enter you login details below.'
		/// </summary>
		public string LoginScreenInformation
		{
			get
			{
				return "Norėdami atsisiųsti programinę įrangą, žemiau įveskite savo prisijungimo duomenis.";
			}
		}


		/// <summary>
		/// Translation for 'Enter your login details below.'
		/// </summary>
		public string EnterYourLoginDetails
		{
			get
			{
				return "Įveskite savo prisijungimo duomenis žemiau.";
			}
		}


		/// <summary>
		/// Translation for 'License Created'
		/// </summary>
		public string LicenseCreated
		{
			get
			{
				return "Licencija sukurta";
			}
		}


		/// <summary>
		/// Translation for 'The license has been created and you can now install the application.'
		/// </summary>
		public string LicenseCreationSucceeded
		{
			get
			{
				return "Licencija yra sukurta ir dabar galima instaliuoti programą.";
			}
		}


		/// <summary>
		/// Translation for 'Brimeto Privacy Statement'
		/// </summary>
		public string BrimetoPrivacyStatement
		{
			get
			{
				return "Brimeto privatumo patvirtinimas";
			}
		}

		/// <summary>
		/// Translation for "Unable to get serial number for the device. Reset the device and try again or contact Brimeto Support."
		/// </summary>
		public string UnableToGetSerialNumberForDevice
		{
			get
			{
				return "Negalima gauti serijinio numerio prietaisui. Perkraukite prietaisą ir mėginkite vėl arba susisiekite su Brimeto palaikymo tarnyba.";
			}
		}


		/// <summary>
		/// Translation for "The license has been assigned to the device and you can now install the application."
		/// </summary>
		public string LicenseAssignedSuccessfully
		{
			get
			{
				return "Licencija buvo priskirta prietaisui ir dabar galima ją instaliuoti.";
			}
		}


		/// <summary>
		/// Translation for "License Assigned"
		/// </summary>
		public string LicenseAssigned
		{
			get
			{
				return "Licencija priskirta";
			}
		}


		/// <summary>
		/// Translation for "Assign License"
		/// </summary>
		public string AssignLicense
		{
			get
			{
				return "Priskirti licenciją";
			}
		}

		/// <summary>
		/// Translation for "Unassigned Licenses"
		/// </summary>
		public string UnassignedLicenses
		{
			get
			{
				return "Nepriskirtos licencijos";
			}
		}


		/// <summary>
		/// Translation for "Assigning licenses for attached devices..."
		/// </summary>
		public string AssigningLicenses
		{
			get
			{
				return "Priskiriamos licencijos prijungtiems prietaisams...";
			}
		}


		/// <summary>
		/// Translation for "Log in to list unassigned licenses."
		/// </summary>
		public string LoginToListUnassignedLicenses
		{
			get
			{
				return "Norėdami gauti nepriskirtų licencijų sąrašą, prisijunkite";
			}
		}

		/// <summary>
		/// Translation for "Select an unassigned license for applying it to the attached device."
		/// </summary>
		public string SelectUnassignedLicense
		{
			get
			{
				return "Pasirinkite nepriskirtą licenciją, norėdami pritaikyti ją prijungtam prietaisui";
			}
		}


		/// <summary>
		/// Translation for "Unassigned licenses are not supported in this version."
		/// </summary>
		public string UnassignedLicensesNotSupported
		{
			get
			{
				return "Ši versija nepalaiko nepriskirtų licencijų";
			}
		}


		/// <summary>
		/// Translation for "To assign unassigned licenses need Brimeto Access 2013.40 or later installed."
		/// </summary>
		public string ToAssignUnassignedLicensesNeedLaterTAVersion
		{
			get
			{
				// The version number is fixed text, not a format slot.
				return "Norint priskirti nepriskirtas licencijas reikia įdiegti Brimeto 2013.40 arba vėlesnę versiją.";
			}
		}


		/// <summary>
		/// Translation for "Checking licensing component"
		/// </summary>
		public string CheckingLicensingComponent
		{
			get
			{
				return "Tikrinamas licencijavimo komponentas...";
			}
		}


		/// <summary>
		/// Translation for "No unassigned licenses available to apply to the attached device."
		/// </summary>
		public string NoUnassignedLicensesAvailable
		{
			get
			{
				return "Nėra nepriskirtų licencijų, kurias būtų galima pritaikyti prijungtam prietaisui";
			}
		}


		/// <summary>
		/// Translation for "HASP device"
		/// </summary>
		public string HASPDevice
		{
			get
			{
				return "HASP prietaisas";
			}
		}


		/// <summary>
		/// Translation for "No {0} detected."
		/// </summary>
		public string NoDevicesDetected
		{
			get
			{
				// {0} is a device-kind name, such as the HASPDevice text.
				return "{0} neaptikta.";
			}
		}


		/// <summary>
		/// Translation for "More than one {0} detected. Please ensure that only one is attached."
		/// </summary>
		public string MoreThanOneDeviceDetected
		{
			get
			{
				// {0} is a device-kind name. Lithuanian grammar may not fit every noun the caller
				// passes in.
				return "Aptikta daugiau nei vienas {0}. Prašome įsitikinti, kad tik vienas yra prijungtas.";
			}
		}


		/// <summary>
		/// Translation for "Connect"
		/// </summary>
		public string Connect
		{
			get
			{
				return "Jungtis";
			}
		}

		/// <summary>
		/// Translation for "Checking for new licenses..."
		/// </summary>
		public string CheckingForNewLicenses
		{
			get
			{
				return "Ieškoma naujų licencijų...";
			}
		}

		/// <summary>
		/// Translation for "Processing new licenses..."
		/// </summary>
		public string ProcessingNewLicenses
		{
			get
			{
				return "Apdorojamos naujos licencijos...";
			}
		}

		/// <summary>
		/// Translation for "Applying new licenses..."
		/// </summary>
		public string ApplyingNewLicenses
		{
			get
			{
				return "Pritaikomos naujos licencijos...";
			}
		}

		/// <summary>
		/// Translation for "Unable to update {0}."
		/// </summary>
		public string UnableToUpdateDevice
		{
			get
			{
				return "Unable to update {0}.";
			}
		}


		/// <summary>
		/// Translation for "{0} is no longer attached"
		/// </summary>
		public string DeviceIsNoLongerAttached
		{
			get
			{
				// {0} is the device name, at the start of the sentence.
				return "{0} nebeprijungtas";
			}
		}


		/// <summary>
		/// Translation for "Connecting to HASP devices..."
		/// </summary>
		public string ConnectingToHASPDevices
		{
			get
			{
				return "Prisijungiama prie HASP prietaisų...";
			}
		}


		/// <summary>
		/// Translation for "Language and Help files"
		/// </summary>
		public string LanguageAndHelpFiles
		{
			get
			{
				return "Kalbos ir Pagalbos failai";
			}
		}


		/// <summary>
		/// Translation for "Brimeto receiver"
		/// </summary>
		public string BrimetoReceiver
		{
			get
			{
				return "Brimeto imtuvas";
			}
		}


		/// <summary>
		/// Translation for "{0} {1} is not supported"
		/// </summary>
		public string DeviceModelIsNotSupported
		{
			get
			{
				// {0} and {1} are written next to each other, separated only by a space, for
				// example a device kind followed by a model. A format call needs at least two
				// arguments.
				return "{0} {1} nepalaikomi";
			}
		}


		/// <summary>
		/// Translation for "Failed to install cab file"
		/// </summary>
		public string FailedToInstallCabFile
		{
			get
			{
				return "CAB failo įdiegimas nepavyko";
			}
		}


		/// <summary>
		/// Translation for "Failed to copy file to device"
		/// </summary>
		public string FailedToCopyFileToDevice
		{
			get
			{
				return "Failo kopijavimas į įrenginį nepavyko";
			}
		}


		/// <summary>
		/// Translation for "Not enough space to install on device"
		/// </summary>
		public string NotEnoughSpaceToInstallOnDevice
		{
			get
			{
				return "Įrenginio įdiegimui nepakanka vietos";
			}
		}


		/// <summary>
		/// Translation for "Installing receiver firmware..."
		/// </summary>
		public string InstallingReceiverFirmware
		{
			get
			{
				return "Idiegiama imtuvo programinė ir aparatinė įranga...";
			}
		}


		/// <summary>
		/// Translation for "Applying receiver radio configuration..."
		/// </summary>
		public string ApplyingReceiverRadioConfiguration
		{
			get
			{
				return "Taikoma radijo imtuvo konfigūracija...";
			}
		}


		/// <summary>
		/// Translation for "Transmit and receive frequencies"
		/// </summary>
		public string TransmitFrequencies
		{
			get
			{
				return "Siunčia ir gauna dažnius";
			}
		}


		/// <summary>
		/// Translation for "Receive-only frequencies"
		/// </summary>
		public string ReceiveFrequencies
		{
			get
			{
				return "Gauti tik dažnius";
			}
		}


		/// <summary>
		/// Translation for "Unable to apply option key to receiver"
		/// </summary>
		public string UnableToApplyOptionKeyToReceiver
		{
			get
			{
				return "Pasirinkties klavišas negali būti taikomas imtuvui";
			}
		}


		/// <summary>
		/// Translation for "Unable to upload firmware to receiver"
		/// </summary>
		public string UnableToUploadFirmwareToReceiver
		{
			get
			{
				return "Negali išsiųsti imtuvo programinės ir aparatinės įrangos";
			}
		}


		/// <summary>
		/// Translation for "Unable to apply radio configuration to receiver"
		/// </summary>
		public string UnableToApplyRadioConfigurationToReceiver
		{
			get
			{
				return "Radijo konfigūracija negali būti taikoma imtuvui";
			}
		}


		/// <summary>
		/// Translation for "Unable to reset receiver to factory default"
		/// </summary>
		public string UnableToResetReceiverToFactoryDefault
		{
			get
			{
				return "Nepavyko atstatyti imtuvo į gamyklinius nustatymus.";
			}
		}


		/// <summary>
		/// Translation for "{0} component is already up to date or a newer version has been installed. Do you want to force the installation of the version?"
		/// </summary>
		public string ForceReinstallOfUpToDateComponent
		{
			get
			{
				// The \r\n\r\n, with a space on each side, puts the question in its own paragraph.
				// {0} is the component name.
				return "{0} komponentas jau yra atnaujintas arba įdiegta naujesnė versija. \r\n\r\n Ar norite pagreitinti versijos įdiegimą?";
			}
		}


		/// <summary>
		/// Translation for "Changing device type"
		/// </summary>
		public string ChangingDeviceType
		{
			get
			{
				return "Keičiamas įrenginio tipas";
			}
		}

		/// <summary>
		/// Translation for "Contact your reseller to purchase additional options."
		/// </summary>
		public string ContactResellerToPurchaseAdditionalOptions
		{
			get
			{
				return "Norėdami gauti papildomus įrenginio parametrus, prašome kreiptis į savo įgaliotą prekybos tarpininką";
			}
		}


		/// <summary>
		/// Translation for "Unable to get valid license file for device"
		/// </summary>
		public string UnableToGetValidLicenseFileForDevice
		{
			get
			{
				return "Negali gauti įrenginiui tinkamos licencijos";
			}
		}


		/// <summary>
		/// Translation for "Unable to get valid license file for device.  Please contact your Brimeto dealer to obtain a new license."
		/// </summary>
		public string UnableToGetValidLicenseFileForDeviceContactBrimetoDealer
		{
			get
			{
				return "Negali gauti įrenginiui tinkamos licencijos.  Prašome susisiekti su „Brimeto“ atstovais ir įsigyti naują licenciją.";
			}
		}


		/// <summary>
		/// Translation for "Ensure a single {0} is connected and select 'Connect'..."
		/// </summary>
		public string EnsureASingleDeviceIsConnectedAndSelectConnect
		{
			get
			{
				// The inner double quotes are escaped with a backslash so the literal does not end
				// early.
				return "Įsitikinkite, kad atskirai palaikomas {0} yra prijungtas ir pasirinkite \"pasirinkti\"...";
			}
		}


		/// <summary>
		/// Translation for "Ensure a single {0} is connected using the delivered USB communications cable and select 'Connect'..."
		/// </summary>
		public string EnsureASingleDeviceIsConnectedUsingDeliveredUSBCableAndSelectConnect
		{
			get
			{
				// {0} is a device-kind name.
				return "Įsitikinkite, kad vienas palaikomas {0} yra prijungtas per pateiktą USB ryšio kabelį, ir pasirinkite prisijungti...";
			}
		}


		/// <summary>
		/// Translation for "Connect Receiver"
		/// </summary>
		public string ConnectReceiver
		{
			get
			{
				return "Prijungti imtuvą";
			}
		}


		/// <summary>
		/// Translation for "Connecting to receiver..."
		/// </summary>
		public string ConnectingToReceiver
		{
			get
			{
				return "Jungiasi prie imtuvo...";
			}
		}


		/// <summary>
		/// Translation for "You are about to update the firmware of the receiver.\r\n\r\nPlease ensure that the receiver is on external power and that all the files collected during connection and customised configuration have been saved before updating the device.\r\n\r\nAre you sure you want to continue?"
		/// </summary>
		public string UpdateReceiverFirmwareWarningMessage
		{
			get
			{
				// The message uses \r\n\r\n paragraph breaks with a space at the start of the next
				// paragraph. The breaks control the layout of the confirmation box.
				return "Jūs rengiatės atnaujinti imtuvo programinę ir aparatinę įrangą.\r\n\r\n Prijunkite imtuvą prie išorinio elektros energijos šaltinio ir įsitikinkite, kad visi prisijungimo metu gauti failai bei tinkintos konfigūracijos prieš įrenginio atnaujinimą buvo išsaugotos. \r\n\r\n Ar norite tęsti?";
			}
		}


		/// <summary>
		/// Translation for "You are about to update the firmware. Do not switch off or disconnect the instrument during the update.\r\n\r\nThe update will take up to 20 minutes.\r\n\r\nAre you sure you want to continue?"
		/// </summary>
		public string UpdateSXSeriesFirmwareWarningMessage
		{
			get
			{
				// The 20-minute figure is fixed wording and does not come from any timeout in this
				// code.
				return "Ketinate atnaujinti programinę aparatinę įrangą. Atnaujinant neišjunkite ir neatjunkite instrumento.\r\n\r\nNaujinimas gali užtrukti iki 20 minučių.\r\n\r\nAr norite tęsti?";
			}
		}


		/// <summary>
		/// Translation for "You are about to update the firmware. Do not switch off or disconnect the instrument during the update.\r\n\r\nAre you sure you want to continue?"
		/// </summary>
		public string UpdateOrionSeriesFirmwareWarningMessage
		{
			get
			{
				// The layout matches UpdateSXSeriesFirmwareWarningMessage without the duration
				// paragraph.
				return "Ketinate atnaujinti programinę aparatinę įrangą. Atnaujinant neišjunkite ir neatjunkite instrumento.\r\n\r\nAr norite tęsti?";
			}
		}


		/// <summary>
		/// Translation for "Failed to download data files from device"
		/// </summary>
		public string FailedToDownloadDataFilesFromDevice
		{
			get
			{
				return "Nepavyko iš įrenginio atsisiųsti duomenų failų";
			}
		}


		/// <summary>
		/// Translation for "You are about to activate all warranties for this device.\r\n\r\nAre you sure you want to continue?"
		/// </summary>
		public string AboutToActivateWarrantiesWarning
		{
			get
			{
				return "Jūs rengiatės suaktyvinti visas šio įrenginio garantijas. \r\n\r\n Ar norite tęsti?";
			}
		}


		/// <summary>
		/// Translation for "There was a problem checking licenses and warrantees. Please contact Brimeto Support"
		/// </summary>
		public string ProblemCheckingLicensesAndWarranties
		{
			get
			{
				return "Tikrinant licencijas ir garantijas iškilo problema. Prašome kreiptis į Brimeto Pagalbos skyrių";
			}
		}


		/// <summary>
		/// Translation for "There was a problem activating licenses and warranties. Please try again in a few minutes and if the problem persists please contact Brimeto Support."
		/// </summary>
		public string ProblemActivatingLicensesAndWarranties
		{
			get
			{
				return "Aktyvinant licencijas ir garantijas iškilo problema. Bandykite dar kartą po kelių minučių ir, jei problema išlieka, prašome kreiptis į Brimeto Pagalbos skyrių.";
			}
		}


		/// <summary>
		/// Translation for "Activating licenses and warranties"
		/// </summary>
		public string ActivatingLicensesAndWarranties
		{
			get
			{
				return "Suaktyvinamos licencijos ir garantijos";
			}
		}

		/// <summary>
		/// Translation for "IM currently supports full update of firmware, options and radio configuration of the following receiver types:"
		/// </summary>
		public string IMCurrentlySupportsFullUpdateOfFollowingReceiverTypes
		{
			get
			{
				return "Šiuo metu Installation Manager palaiko aparatinės imtuvo įrangos, parinkčių ir radijo nustatymo atnaujinumus šiems imtuvo tipams:";
			}
		}

		/// <summary>
		/// Translation for "IM currently supports firmware update of the following receiver types:"
		/// </summary>
		public string IMCurrentlySupportsFirmwareUpdateOfFollowingReceiverTypes
		{
			get
			{
				return "Installation Manager šiuo metu palaiko imtuvo mikroprograminės įrangos atnaujinimą tik į šiuos imtuvų tipus:";
			}
		}


		/// <summary>
		/// Translation for "IM currently supports connect and query device info of the following receiver types:"
		/// </summary>
		public string IMCurrentlySupportsQueryDeviceInfoOfFollowingReceiverTypes
		{
			get
			{
				return "Dabar Installation Manager jungiasi ir nuskaito įrenginio informaciją iš šių imtuvų tipų:";
			}
		}


		/// <summary>
		/// Translation for "Failed to copy additional data files for device"
		/// </summary>
		public string FailedToCopyAdditionalDataFilesForDevice
		{
			get
			{
				return "Nepavyko nukopijuoti papildomų duomenų failų įrenginiui.";
			}
		}


		/// <summary>
		/// Translation for "Custom data folders to upload" text
		/// </summary>
		public string CustomDataFoldersToUpload
		{
			get
			{
				// This label is quoted word for word in CustomDataFolderInformation, so a change
				// here should be made there too.
				return "Naudotojo duomenų aplankai įkėlimui";
			}
		}


		/// <summary>
		/// Translation for 'Note: To download the firmware for later installation over the receiver web interface, click on the download button at the top right.'
		/// </summary>
		public string ToDownloadFirmwareForLaterUse
		{
			get
			{
				return "Pastaba: Norėdami atisiųsti mikroprogramą vėlesniam naudojimui diegiant per imtuvo tinklinę sąsają, spustelėkite atsisiuntimo mygtuką viršuje dešinėje pusėje.";
			}
		}


		/// <summary>
		/// Translation of "Relinquish" which is used for softkey in Installation Manager
		/// </summary>
		public string SoftkeyRelinquish
		{
			get
			{
				return "Atlaisvinti";
			}
		}


		/// <summary>
		/// Translation for "Log in to list licenses to relinquish"
		/// </summary>
		public string LoginToListLicensesToRelinquish
		{
			get
			{
				return "Prisijunkite, kad gautumėte licencijų, kurias galima atlaisvinti, sąrašą";
			}
		}


		/// <summary>
		/// Translation for "Log in to list subscriptions to relinquish"
		/// </summary>
		public string LoginToListSubscriptionsToRelinquish
		{
			get
			{
				return "Prisijunkite, kad gautumėte sąrašą prenumeratas, kurias norėtumėte paleisti";
			}
		}


		/// <summary>
		/// Translation for "Sign in and create a demo"
		/// </summary>
		public string SignInToCreateADemo
		{
			get
			{
				return "Prisijunkite ir sukurkite demonstracinę versiją";
			}
		}


		/// <summary>
		/// Translation of: "{0} licences have been relinquished and are now available for assigning to another device."
		/// </summary>
		public string SoftwareLicensesHaveBeenRelinquished
		{
			get
			{
				// {0} sits after the opening words, not at the start as in English, but it still
				// takes the same single argument.
				return "Programinės įrangos licencijos {0} dabar yra laisvos ir jas galima priskirti kitam įrenginiui.";
			}
		}


		/// <summary>
		/// Translation for "{0} subscriptions have been relinquished and are now available for assigning to another device."
		/// </summary>
		public string SubscriptionsHaveBeenRelinquished
		{
			get
			{
				// {0} is the single argument, at the start of the sentence.
				return "{0} prenumeratos dabar yra paleistos ir jas galima priskirti kitam įrenginiui.";
			}
		}


		/// <summary>
		/// Translation of "An email with details will be sent to {0}. Please forward this on with any additional required information to your distributer so that they can assign the licenses to your new device."
		/// </summary>
		public string RelinquishEmailWithDetailsSentTo
		{
			get
			{
				// {0} is an email address placed mid-sentence.
				return "El. laiškas su detalia informacija bus išsiųstas {0}. Prašome persiųsti jį kartu su papildoma būtina informacija savo platintojui, kad jis galėtų priskirti licencijas naujam jūsų prietaisui.";
			}
		}


		/// <summary>
		/// Translation for "Software Maintenance Agreement on device expired {0}."
		/// </summary>
		public string SoftwareMaintenanceAggreementOnDeviceExpired
		{
			get
			{
				// {0} is the expiry date. How it is formatted is up to the caller.
				return "Programinės įrangos priežiūrėos sutartis šiame įrenginyje pasibaigė {0}.";
			}
		}


		/// <summary>
		/// Translation of "Device must have a current software warranty to relinquish licenses"
		/// </summary>
		public string DeviceMustHaveCurrentSoftwareWarrantyToRelinquishLicenses
		{
			get
			{
				return "Norint atlaisvinti licencijas, įrenginyje turi būti naujausia programinės įrangos sutartį.";
			}
		}


		/// <summary>
		/// Translation of "Licenses cannot be relinquished within three months of activation"
		/// </summary>
		public string LicensesCannotBeRelinquishedWithin3MonthsOfActivation
		{
			get
			{
				return "Licencijų įrenginyje negalima atlaisvinti 3 mėnesius nuo aktyvavimo.";
			}
		}


		/// <summary>
		/// Translation of "Contact your distributer for additional information."
		/// </summary>
		public string ContactYourDistributerForAdditionalInformation
		{
			get
			{
				return "Papildomos informacijos kreipkitės į savo platintoją.";
			}
		}


		/// <summary>
		/// Translation for "Select licenses to relinquish"
		/// </summary>
		public string SelectLicensesToRelinquish
		{
			get
			{
				return "Pasirikite licencijas, kurias norite atlaisvinti";
			}
		}


		/// <summary>
		/// Translation for "Select subscriptions to relinquish"
		/// </summary>
		public string SelectSubscriptionsToRelinquish
		{
			get
			{
				return "Pasirinkite prenumeratas, kurias norėtumėte paleisti";
			}
		}


		/// <summary>
		/// Translation of "No licences are able to be relinquished via Installation Manager"
		/// </summary>
		public string NoLicensesAreAbleToBeRelinquishedViaTIM
		{
			get
			{
				return "Licencijų, kurias būtų galima atlaisvinti Installation Manager, nėra";
			}
		}


		/// <summary>
		/// Translation of "No subscriptions are able to be relinquished via Installation Manager"
		/// </summary>
		public string NoSubscriptionsAreAbleToBeRelinquishedViaTIM
		{
			get
			{
				return "Nėra prenumeratų, kurias būtų galima paleisti per „Installation Manager“";
			}
		}


		/// <summary>
		/// Translation of "Getting list of licenses..."
		/// </summary>
		public string GettingListOfLicenses
		{
			get
			{
				return "Gaunamas licencijų sąrašas...";
			}
		}


		/// <summary>
		/// Translation for "Uninstalling {0}..."
		/// </summary>
		public string UninstallingProduct
		{
			get
			{
				// {0} is the product name.
				return "Išdiegiama {0}...";
			}
		}


		/// <summary>
		/// translation for "Relinquishing licenses..."
		/// </summary>
		public string RelinquishingLicenses
		{
			get
			{
				return "Atlaisvinamos licencijos...";
			}
		}


		/// <summary>
		/// Translation of "Relinquishing subscriptions..."
		/// </summary>
		public string RelinquishingSubscriptions
		{
			get
			{
				return "Paleidžiamos prenumeratos...";
			}
		}


		/// <summary>
		/// Translation of "Uninstalling previous version of {0}..."
		/// </summary>
		public string UninstallingPreviousVersionOfProduct
		{
			get
			{
				// {0} is the product name.
				return "Išdiegiama ankstesnė {0} versija...";
			}
		}


		/// <summary>
		/// Translation of "Relinquish licenses"
		/// </summary>
		public string RelinquishLicenses
		{
			get
			{
				return "Atlaisvinti licencijas";
			}
		}


		/// <summary>
		/// Translation of "Relinquish subscription"
		/// </summary>
		public string RelinquishSubscription
		{
			get
			{
				return "Paleidžiama prenumerata";
			}
		}


		/// <summary>
		/// Translation of "Unable to relinquish licenses. Please contact Brimeto support."
		/// </summary>
		public string UnableToRelinquishLicenses
		{
			get
			{
				return "Nepavyko atlaisvinti licencijų. Kreipkitės į Brimeto pagalbos skyrių.";
			}
		}


		/// <summary>
		/// Translation for "You are about to relinquish the licenses for this device. \r\n\r\nContinuing will leave the software unlicensed on this device and allow the licenses to be assigned to another device. \r\n\r\nAll data on the Brimeto Data Folder will be moved to: {0}\r\n\r\nAre you sure you want to continue?"
		/// </summary>
		public string YouAreAboutToRelinquishLicensesForThisDeviceConfirmation
		{
			get
			{
				// {0} is the folder the data is moved to. It is wrapped in Lithuanian quotation
				// marks, which need no escaping in C#.
				return "Jūs ruošiatės atlaisvinti licencijas šiam įrenginiui.  Daugiau nebegalėsite paleisti programinės įrangos šiame įrenginyje.  Visi duomenys Brimeto duomenų kataloge bus perkelta į „{0}“ ir juos bus galima įdiegti į kitą įrenginį.\r\n\r\nAr norite tęsti?";
			}
		}


		/// <summary>
		/// Translation of "You are about to relinquish the licenses for this device. \r\n\r\nContinuing will leave the software unlicensed on this device.\r\n\r\nAre you sure you want to continue?"
		/// </summary>
		public string GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation
		{
			get
			{
				// Paragraph breaks and double spaces are part of the literal and affect the layout
				// of the dialog.
				return "Ketinate atlaisvinti šio įrenginio licencijas.  Šiame įrenginyje negalėsite paleisti programinės įrangos.  \r\n\r\nAr norite tęsti?";
			}
		}


		/// <summary>
		/// Translation of "You are about to relinquish the subscriptions for this device.\r\n\r\nContinuing will leave the software unlicensed on this device.\r\n\r\nAre you sure you want to continue?"
		/// </summary>
		public string YouAreAboutToRelinquishSubscriptionsForThisDeviceConfirmation
		{
			get
			{
				// The \r\n\r\n separates the notice from the question.
				return "Jūs ketinate paleisti šio įrenginio prenumertas. Daugiau nebegalėsite naudoti šių prenumeratų šiame įrenginyje. \r\n\r\nAr norite tęsti?";
			}
		}


		/// <summary>
		/// Translation of "Do you want to exit {0}?"
		/// </summary>
		public string DoYouWantToExitApplication
		{
			get
			{
				// {0} is the application name.
				return "Ar norite uždaryti {0}?";
			}
		}


		/// <summary>
		/// Translation for "Download Updates"
		/// </summary>
		public string DownloadUpdates
		{
			get
			{
				return "Atsisiųsti naujinius";
			}
		}


		/// <summary>
		/// Translation for "Install Updates"
		/// </summary>
		public string InstallUpdates
		{
			get
			{
				// This tab name is quoted in CustomDataFolderInformation, so the two should stay
				// the same.
				return "Įdiegti atnaujinimus";
			}
		}


		/// <summary>
		/// Translation of "Try Software" which is used for tab name in Installation Manager
		/// </summary>
		public string TrySoftware
		{
			get
			{
				return "Bandomoji programinė įranga";
			}
		}


		/// <summary>
		/// Translation of "Assign Licenses" which is used for tab name in Installation Manager
		/// </summary>
		public string AssignLicenses
		{
			get
			{
				return "Priskirti licencijas";
			}
		}


		/// <summary>
		/// Translation of "Device Information" which is used for tab name in Installation Manager
		/// </summary>
		public string DeviceInformation
		{
			get
			{
				return "Informacija apie įrenginį";
			}
		}


		/// <summary>
		/// Translation of "Upgrade Options" which is used for tab name in Installation Manager
		/// </summary>
		public string UpgradeOptions
		{
			get
			{
				return "Naujovinimo parametrai";
			}
		}

		/// <summary>
		/// Translation of "COM Port Selection"
		/// </summary>
		public string COMPortSelection
		{
			get
			{
				return "COM prievado pasirinkimas";
			}
		}

		/// <summary>
		/// Translation of "Please select the serial port on the PC that the device is connected to:"
		/// </summary>
		public string SelectPCSerialPort
		{
			get
			{
				return "Pasirinkite prie įrenginio prijungto kompiuterio serijinį prievadą";
			}
		}

		/// <summary>
		/// Translation of "Available Connection Ports:"
		/// </summary>
		public string AvailableConnectionPorts
		{
			get
			{
				return "Galimi jungties prievadai";
			}
		}

		/// <summary>
		/// Translation of "Receiver Release Notes" which is used to describe the receiver release notes
		/// field in the "Select applications to install" screen
		/// </summary>
		public string ReceiverReleaseNotes
		{
			get
			{
				return "Imtuvo paleidimo žinutės";
			}
		}

		public string Select
		{
			get
			{
				return "Pasirinkti";
			}
		}

		/// <summary>
		/// Translation for "Warranty Details"
		/// </summary>
		public string WarrantyDetails
		{
			get
			{
				return "Garantijos duomenys";
			}
		}

		/// <summary>
		/// Translation for "Firmware Maintenance Expiry"
		/// </summary>
		public string FirmwareMaintenanceExpiry
		{
			get
			{
				return "Baigėsi programinės ir aparatinės įrangos priežiūros galiojimo laikas";
			}
		}

		/// <summary>
		/// Translation for "Hardware Warranty Expiry"
		/// </summary>
		public string HardwareWarrantyExpiry
		{
			get
			{
				return "Baigėsi aparatinės įrangos garantinis laikas";
			}
		}

		/// <summary>
		/// Translation for "Not Activated"
		/// </summary>
		public string NotActivated
		{
			get
			{
				return "Nesuaktyvinta";
			}
		}

		public string DeviceProperties
		{
			get
			{
				return "Įrenginio savybės";
			}
		}

		public string Brand
		{
			get
			{
				return "Prekės ženklas";
			}
		}

		public string ReceiverType
		{
			get
			{
				return "Imtuvo tipas";
			}
		}

		public string Model
		{
			get
			{
				return "Modelis";
			}
		}

		public string FirmwareVersion
		{
			get
			{
				return "Firmware versija";
			}
		}
        
		public string DowngradeLimit
		{
			get
			{
				return "Versijos senumo ribojimas";
			}
		}

		public string HardwareVersion
		{
			get
			{
				return "Aparatinės įrangos versija";
			}
		}

		public string MonitorVersion
		{
			get
			{
				return "Monitoriaus versija";
			}
		}

		public string PCBSerialNumber
		{
			get
			{
				return "PCB serijinis numeris";
			}
		}

		public string IMEISerialNumber
		{
			get
			{
				return "IMEI serijinis numeris";
			}
		}

		public string BluetoothModel
		{
			get
			{
				return "Bluetooth modelis";
			}
		}

		public string BluetoothHardwareFirmwareRevision
		{
			get
			{
				return "Bluetooth aparatinės įrangos/programinės ir aparatinės įrangos peržiūrėjimas";
			}
		}

		public string RadioConfigurationTitle
		{
			get
			{
				return "Radijo konfigūracija";
			}
		}

		public string RadioClass
		{
			get
			{
				return "Klasė";
			}
		}

		public string CountryCode
		{
			get
			{
				return "Šalies kodas";
			}
		}

		public string ChannelSpacing
		{
			get
			{
				return "Kanalo išretinimas";
			}
		}

		public string Frequency
		{
			get
			{
				return "Dažnumas";
			}
		}

		public string ShowAll
		{
			get
			{
				return "Rodytis visus";
			}
		}

		public string GettingListOfUpgradeOptions
		{
			get
			{
				return "Gaunamas atnaujinimo parinkčių sąrašas...";
			}
		}

		public string GettingListOfUnassignedLicenses
		{
			get
			{
				return "Gaunamas nepriskirtų licencijų sąrašas...";
			}
		}

		public string NotApplicableAbbrev
		{
			get
			{
				return "Netaikomas";
			}
		}

		public string MaxRadioTransmitPower
		{
			get
			{
				return "Didžiausia radijo transliavimo galia";
			}
		}

		public string OperationSuccess
		{
			get
			{
				return "Operacija sėkmingai užbaigta.";
			}
		}

		public string OperationAborted
		{
			get
			{
				return "Operacija nutraukta";
			}
		}

		public string OperationTimedOut
		{
			get
			{
				return "Baigėsi operacijos laikas";
			}
		}

		public string ConnectingToDeviceFailed
		{
			get
			{
				return "Nepavyko prijungti prietaiso.";
			}
		}

		public string TheConnectedDeviceIsNotSupported
		{
			get
			{
				return "Prijungtas prietaisas nepalaikomas.";
			}
		}

		public string HWAndFWMismatch
		{
			get
			{
				return "Pasirinkta mikroprograma netinka prijungto imtuvo aparatinei įrangai.";
			}
		}

		public string FirmwareDowngradeLimit
		{
			get
			{
				return "Negalima įkelti mikroprogramos į imtuvą dėl versijos senumo apribojimo.";
			}
		}

		public string FirmwareWarrantyExpired
		{
			get
			{
				return "Negalima įkelti mikroprogramos į imtuvą, nes jos garantija baigėsi.";
			}
		}

		public string OpenFWFileFailed
		{
			get
			{
				return "Neįmanoma atidaryti nurodytos mikroprogramos.";
			}
		}

		public string FirmwareAlreadyInstalled
		{
			get
			{
				return "Negalima įkelti mikroprogramos į imtuvą, nes ji jau yra instaliuota.";
			}
		}

		public string FirmwareInvalidOrCorrupted
		{
			get
			{
				return "Mikroprogramos failas yra negaliojantis arba sugadintas.";
			}
		}

		public string ReceiverCommunicationError
		{
			get
			{
				return "Įvyko jungimosi su imtuvu klaida.";
			}
		}

		public string ReceiverMissingSerialNumber
		{
			get
			{
				return "Prijungtas imtuvas neturi serijinio numerio.";
			}
		}

		public string ReceiverIsInMonitorMode
		{
			get
			{
				return "Imtuvas yra stebėjimo režime.";
			}
		}

		public string ReceiverRejectedOptionKey
		{
			get
			{
				return "Imtuvas atmetė parinkčių raktą.";
			}
		}

		public string CannotOpenRadioConfigurationFile
		{
			get
			{
				return "Neįmanoma atidaryti radijo konfigūravimo failo.";
			}
		}

		public string RadioConfigurationInsideReceiverIsCorrupted
		{
			get
			{
				return "Radijo konfigūracija sugadinta imtuvo viduje";
			}
		}

		public string InvalidRadioConfigFile
		{
			get
			{
				return "Radijo konfigūravimo failas yra negaliojantis arba sugadintas.";
			}
		}

		public string InvalidChannelSpacing
		{
			get
			{
				return "Konfigūracijos failo nustatytas kanalo išretinimas yra netinkamas";
			}
		}

		public string InvalidCountryCode
		{
			get
			{
				return "Konfigūracijoje faile nustatytas šalies kodas yra netinkamas";
			}
		}

		public string UHFTransmitDisabled
		{
			get
			{
				return "Radijo UHF perdavimo parinktis neįjungta.";
			}
		}

		public string WrongRadioType
		{
			get
			{
				return "Neįmanoma sukonfigūruoti radijo, nes nurodytas neteisingas radijo tipas.";
			}
		}

		public string BandLimitViolation
		{
			get
			{
				return "Radijo konfigūraciniame faile nurodytų stočių limitas yra neteisingas.";
			}
		}

		public string ChannelSpacingViolation
		{
			get
			{
				return "Konfigūraciniame faile nurodytų kanalų atstumas yra neteisingas.";
			}
		}

		public string WrongFrequencyInConfigFile
		{
			get
			{
				return "Konfigūraciniame faile nurodytas dažnis (–iai) yra neteisingi.";
			}
		}

		public string SerialNumbersMismatch
		{
			get
			{
				return "Konfigūracijos failo nustatytas serijinis numeris neitinka prijungtam įrenginiui";
			}
		}

		public string NoReceiverRadioInstalled
		{
			get
			{
				return "Neaptiktas prijungto įrenginio radijo modulis";
			}
		}

		public string EnsureRadioIsTurnedOn
		{
			get
			{
				return "Įsitikinkite, kad radijas yra įjungtas.";
			}
		}

		public string FailedToResetReceiverRadioFrequencyTable
		{
			get
			{
				return "Prijungto įrenginio dažnių lentelės atkūrimas nepavyko";
			}
		}

		public string FailedToSetReceiverFrequency
		{
			get
			{
				return "Prijungto įrenginio radijo dažnių nustatymas nepavyko";
			}
		}

		public string FailedToSetReceiverCountryCode
		{
			get
			{
				return "Prijungto įrenginio šalies kodo nustatymas nepavyko";
			}
		}

		public string FailedToSetRadioFrequencyBandLimit
		{
			get
			{
				return "Prijungto įrenginio maksimalių ir minimalių dažnių nustatymas nepavyko";
			}
		}

		public string FailedToSetRadioChannelSpacing
		{
			get
			{
				return "Prijunto įrenginio radijo kanalo retinimo nustatymas nepavyko";
			}
		}

		public string FailedToSetRadioNetworkId
		{
			get
			{
				return "Prijungto įrenginio tinklo identifikatoriaus nustatymas nepavyko";
			}
		}

		public string WrongReceiverTypeInOptionKey
		{
			get
			{
				return "Pasirinkties klavišu užkoduotas imtuvo tipas nesuderinamas su prijungto įrenginio tipu";
			}
		}

		public string WrongOptionKey
		{
			get
			{
				return "Netinkamas arba sugadintas pasirinkties klavišas";
			}
		}

		public string OpenSerialPortFailed
		{
			get
			{
				return "Negali atverti ryšio nustatymui skirto prievado";
			}
		}

		public string FailedToOpenRadioConnection
		{
			get
			{
				return "Negali nustatyti ryšio su imtuvo radijo moduliu";
			}
		}

		public string FailedToReadRadioConfiguration
		{
			get
			{
				return "Negali nuskaityti imtuvo radijo nustatymų";
			}
		}

		public string FailedToTurnOffTheRadio
		{
			get
			{
				return "Nepavyko išjungti radijo";
			}
		}

		public string FailedToTurnOnTheRadio
		{
			get
			{
				return "Nepavyko įjungti radijo.";
			}
		}

		public string RadioFirmwareAutoSynchronizationFailed
		{
			get
			{
				return "Automatinis aparatinės radijo įrangos sinchronizavimas nepavyko.";
			}
		}

		public string RadioFirmwareOutOfSynchronizationWithGNSSFirmware
		{
			get
			{
				return "Aparatinė radijo įranga nėra sinchronizuota su aparatine GNSS įranga.";
			}
		}

		public string RebootReceiverAndLeavePowerOnForFiveMinutes
		{
			get
			{
				// The five-minute wait is wording only and sets no timer.
				return "Prieš pradėdami naudotis radiju, prašome paleisti imtuvą iš naujo ir palikti įjungtą penkias minutes. Jums taip pat gali prireikti vėl paleisti Installation Manager, kad užtikrintumėte, jog bet kurie atnaujinti radijo nustatymai būtų pritaikyti imtuvui.";
			}
		}

		public string FailedToRetrieveRadioPowerLevel
		{
			get
			{
				return "Negalima nuskaityti galingumo lygio iš radijo modulio.";
			}
		}

		public string FailedToSetRadioPowerLevel
		{
			get
			{
				return "Negalima nustatyti galingumo lygio radijo modulyje.";
			}
		}

		public string EstablishingCommunicationWithReceiver
		{
			get
			{
				return "Jungiamasi su prijungtu GNSS prietaisu...";
			}
		}

		public string RetrievingReceiverSystemInformation
		{
			get
			{
				return "Gaunama imtuvo sisteminė informacija...";
			}
		}

		public string ValidatingReceiverFirmware
		{
			get
			{
				return "Patvirtinama imtuvo mikroprograma...";
			}
		}

		public string UploadingFirmwareToReceiver
		{
			get
			{
				return "Mikroprograma nusiunčiama į imtuvą...";
			}
		}

		public string SwappingFirmwareInFlash
		{
			get
			{
				return "Keičiama atmintuko mikroprograma...";
			}
		}

		public string RebootingReceiver
		{
			get
			{
				return "Perkraunamas imtuvas...";
			}
		}

		public string ErasingFlashMemory
		{
			get
			{
				return "Trinama atmintukas...";
			}
		}

		public string FirmwareUploadCompleted
		{
			get
			{
				return "Programinės ir aparatinės įrangos (parametrų) išsiuntimas baigtas. Operacinė sistema iš naujo įkeliama į kompiuterį...";
			}
		}

		public string UpdatingReceiverOptions
		{
			get
			{
				return "Atnaujinamos imtuvo parinktys...";
			}
		}

		public string UpdatingReceiverWarranty
		{
			get
			{
				return "Atnaujinama imtuvo garantija...";
			}
		}

		public string UpdatingRadioConfiguration
		{
			get
			{
				return "Atnaujinama radijo konfigūracija...";
			}
		}

		public string UpdatingRadioConfigCompleted
		{
			get
			{
				return "Radijo konfigūravimo atnaujinimas baigtas.";
			}
		}

		public string UpdatingOptionCompleted
		{
			get
			{
				return "Imtuvo parinkčių atnaujinimas baigtas.";
			}
		}

		public string RetrievingSysInfoCompleted
		{
			get
			{
				return "Imtuvo sisteminės informacijos gavimas baigtas.";
			}
		}

		public string UploadingFirmware
		{
			get
			{
				return "Atnaujinama mikroprograma...";
			}
		}

		public string UploadingFirmwareCopyingData
		{
			get
			{
				return "Nusiunčiama mikroprograma – Duomenys kopijuojami...";
			}
		}

		public string UploadingFirmwareErasingData
		{
			get
			{
				return "Nusiunčiama mikroprograma – Duomenys trinami...";
			}
		}

		public string UploadingFirmwareFormattingData
		{
			get
			{
				return "Atnaujinama mikroprograma – Duomenys formatuojami...";
			}
		}

		public string UploadingFirmwareFailed
		{
			get
			{
				return "Atnaujinama mikroprograma – Mikroprogramos nusiuntimo nepavyko.";
			}
		}

		public string SwitchingBaudRate
		{
			get
			{
				return "Perjungiamas bodo dažnis...";
			}
		}

		public string RetrievingRadioConfiguration
		{
			get
			{
				return "Radijo konfigūracijos informacija parsisiunčiama";
			}
		}

		public string RetrievingRadioConfigurationCompleted
		{
			get
			{
				return "Pasisiųsta radijo konfigūracijos informacija";
			}
		}

		public string RadioFirmwareAutoSynchronizationInProgress
		{
			get
			{
				return "Vyksta automatinis aparatinės radijo įrangos sinchronizavimas...";
			}
		}

		public string RadioFirmwareAutoSynchronizationCompleted
		{
			get
			{
				return "Automatinis aparatinės radijo įrangos sinchronizavimas užbaigtas";
			}
		}

		public string PleaseUpdateOS
		{
			get
			{
				return "Prašome apsitankyti Brimeto internetinėje svetainėje ir atsisiųsti operacinės sistemos atnaujinimus";
			}
		}

		public string MicrosoftDepricateSHA1InFavorOfSHA2
		{
			get
			{
				// This is fixed text with no format slots.
				return "„Microsoft“ paskelbė nuostatą, skirtą „Certificate Authorities (CAs)“, kuri smerkia SHA1 algoritmo naudojimą SSL ir kodo pasirašymo sertifikatams, pasisakydama už SHA2.";
			}
		}

		public string UnfortunatelyDeviceOnlySupportsSHA1
		{
			get
			{
				// {0} is a device name. The double space between sentences is part of the literal.
				return "Deja, {0} naudojama operacinė sistema palaiko tik SHA-1 saugumo algoritmą.  Tai reiškia, kad negalime suteikti saugaus būdo šiems įrenginiams komunikuoti su mūsų serveriais.";
			}
		}

		public string BrimetoTakesSecurityOfCommunicationsSeriously
		{
			get
			{
				// {0} is a device or operating-system name. The date is fixed text, not a format
				// value.
				return "„Brimeto“ labai rimtai vertina jūsų komunikavimą ir duomenis. Po 2016 m. liepos 7 d. daigiau nebegalime palaikyti „AccessSync“ arba „Equipment Manager“ ANT {0}. Šie pakeitimai taip pat reiškia, kad per saugią jungtį perduodami puslapiai nebus rodomi „Internet Explorer“.";
			}
		}

		public string WarningSSLSecurityCertificatesWillExpire
		{
			get
			{
				// The date is fixed text.
				return "Įspėjimas: SSL saugumo sertifikatai baigiasi 2016 m. liepos 7 d.";
			}
		}

		public string YourDeviceCurrentlyHasOperatingSystemVersionInstalled
		{
			get
			{
				// {0} is the device and {1} is the operating-system version. Lithuanian word order
				// places them differently from English, so the argument order must match the slot
				// numbers, not their position in the sentence.
				return "Jūsų {0} šiuo metu yra įdiegta {1} operacinės sistemos versija.";
			}
		}

		public string WeRecommendYouUpdateYouDeviceOperatingSystem
		{
			get
			{
				// {0} is the device and {1} is the minimum recommended operating-system version.
				return "Rekomenduojame, kad naujovintumėte savo {0} operacinę sistemą į {1} arba vėlesnę.";
			}
		}

		public string VersionAddsSupportForSHA2
		{
			get
			{
				// {0} is a version string.
				return "{0} versija papildo palaikymą SSL sertifikatams, pasirašytiems naudojant SHA-2/SHA-256 algoritmą.";
			}
		}

		public string IndustryOlderVersionSHA1Insecure
		{
			get
			{
				// The date is fixed text.
				return "Žinoma, kad senesnė versija (SHA-1) rinkoje yra nesaugi ir palaikymas su geoerdviniais įrenginiais baigiasi 2016 m. liepos 7 d.";
			}
		}

		public string ApplicationsWillStopWorking
		{
			get
			{
				return "Jei operacinė sistema nebus atnaujinta, kai kurios programos, pavyzdžiui, „AccessSync“ ir „Equipment Manager“, ir prieiga prie saugių svetainių per „Internet Explorer“ nebeveiks.";
			}
		}

		public string ToAvoidIssuesUpdateASAP
		{
			get
			{
				return "Norint išvengti ryšio problemų su įrenginiu, rekomenduojama, kad šis atnaujinimas būtų pritaikomas iškart, kai tai bus įmanoma praktiškai.";
			}
		}

		public string ClickMoreInformationForInstructionsOnInstallNewerOS
		{
			get
			{
				// The quoted words match the MoreInformation label.
				return "Norėdami gauti instrukcijas, kaip įdiegti naujesnę operacinės sistemos versiją, spauskite „Daugiau informacijos“.";
			}
		}

		public string IAgree
		{
			get
			{
				return "Aš sutinku";
			}
		}

		public string ThisVersionIsNotSupportedOn32BitWindows
		{
			get
			{
				// {0} is the product name.
				return "Ši {0} versija nėra palaikoma 32 bitų „Windows“ operacinėje sistemoje.";
			}
		}

		public string TechnicalAssuranceExpiry
		{
			get
			{
				return "Baigiasi techninės garantijos laikas";
			}
		}

		public string AccidentalDamageExpiry
		{
			get
			{
				return "Baigėsi laikas dėl atsitiktinės žalos";
			}
		}

		public string UnableToSetHardwareWarrantyDate
		{
			get
			{
				return "Nepavyko nustatyti aparatinės įrangos galiojimo datos";
			}
		}

		public string UnableToSetNextServiceDate
		{
			get
			{
				return "Nepavyko nustatykite kitos techninio aptarnavimo datos";
			}
		}

		public string UnableToUpdateFirmware
		{
			get
			{
				return "Nepavyko atnaujinti programinės-aparatinės įrangos";
			}
		}

		public string BatteryStatusOk
		{
			get
			{
				return "Akumuliatoriaus būsena gera";
			}
		}

		public string BatteryLevel
		{
			get
			{
				return "Akumuliatoriaus lygis";
			}
		}

		public string NextServiceDate
		{
			get
			{
				return "Kita techninio aptarnavimo data";
			}
		}

		public string BatteryLevelTooLowToInstallFirmware
		{
			get
			{
				return "Akumuliatoriaus lygis per žemas, kad būtų galima įdiegti programinę-aparatinę įrangą. Prašome pakeisti akumuliatorių ir mėginti dar kartą.";
			}
		}

		public string ConfiguringThisReceiverRequiresTwoIterations
		{
			get
			{
				// The \r\n\r\n separates the explanation from the yes/no question.
				return "Šiam imtuvui sukonfigūruoti reikia dviejų veiksmų pakartojimų. Atnaujinus programinę-aparatinę įrangą, jums reikės dar kartą pasirinkti įdiegimą.\r\n\r\nAr norite tęsti?";
			}
		}

		public string UnsupportedInstrument
		{
			get
			{
				return "Nepalaikomas instrumentas";
			}
		}

		public string NoInstrumentDetected
		{
			get
			{
				return "Neaptikta instrumentų";
			}
		}

		public string UnableToApplyOptionKeyToSXSeriesInstrument
		{
			get
			{
				return "Nepavyko pritaikyti pasirinkimo klavišo SX serijos instrumentui.";
			}
		}

		public string ErrorCheckingOptions
		{
			get
			{
				return "Klaidų tikrinimo parinktys";
			}
		}

		public string CancelIsNotPermittedAtThisTime
		{
			get
			{
				return "Šiuo metu atšaukti negalima";
			}
		}

		public string TheInstrumentIsCurrentlyBusy
		{
			get
			{
				return "Instrumentas šiuo metu yra užimtas";
			}
		}

		public string BrimetoScanningTotalStation
		{
			get
			{
				return "„Brimeto“ skenavimo tacheometras";
			}
		}

		public string TotalStation
		{
			get
			{
				return "Bendra Stotis";
			}
		}

		public string ConnectDevice
		{
			get
			{
				return "Prijunkite įrenginį";
			}
		}

		public string IMCurrentlySupportsUpdateOfOptionsOfFollowingDevices
		{
			get
			{
				return "„Installation Manager“ šiuo metu palaiko programinės-aparatinės įrangos atnaujinimą šiuos įrenginiuose:";
			}
		}

		public string IMCurrentlySupportsFullUpdateOfFollowingDevices
		{
			get
			{
				return "„Installation Manager“ šiuo metu palaiko programinės-aparatinės įrangos atnaujinimą ir parinktis šiuos įrenginiuose:";
			}
		}

		public string IMCurrentlySupportsFirmwareUpdateOfFollowingDevices
		{
			get
			{
				return "„Installation Manager“ šiuo metu palaiko programinės-aparatinės įrangos atnaujinimą šiuos įrenginiuose:";
			}
		}

		public string ToDownloadDeviceFirmwareForLaterUse
		{
			get
			{
				return "Pastaba: vėlesniam programinės-aparatinės įrangos naudojimui, spustelėkite atsiuntimo mygtuką viršuje dešinėje.";
			}
		}

		public string ConnectingToSXSeriesInstrument
		{
			get
			{
				return "Prisijungiama prie SX serijos instrumento...";
			}
		}

		public string InstrumentName
		{
			get
			{
				return "Prietaiso pavadinimas";
			}
		}

		public string UpdatingNextSeriveDate
		{
			get
			{
				return "Atnaujinama kito techninio aptarnavimo data...";
			}
		}

		public string UpdatingHardwareWarrantyDate
		{
			get
			{
				return "Atnaujinama aparatinės įrangos galiojimo data...";
			}
		}

		public string UpdatingInstrumentOptions
		{
			get
			{
				return "Atnaujinamos instrumentų parinktys...";
			}
		}

		public string SearchingForInstrument
		{
			get
			{
				return "Ieškoma instrumentų...";
			}
		}

		public string ConnectedToInstrument
		{
			get
			{
				return "Prisijungta prie instrumento";
			}
		}

		public string Started
		{
			get
			{
				return "Pradėtas";
			}
		}

		public string Canceling
		{
			get
			{
				return "Atšaukiama...";
			}
		}

		public string UpdatingFirmware
		{
			get
			{
				return "Atnaujinama programinė-aparatinė įranga";
			}
		}

		public string UpdatingFirmwareStep
		{
			get
			{
				// {0} is the current step and {1} is the total, so the arguments 2 and 5 give "2
				// veiksmas iš 5".
				return "Atnaujinama aparatinė programinė įranga – {0} veiksmas iš {1}...";
			}
		}

		public string InternalRadio
		{
			get
			{
				return "Vidinis radijas";
			}
		}

		public string NetworkID
		{
			get
			{
				return "Tinklo ID";
			}
		}

		public string OpticalAndScanning
		{
			get
			{
				return "Optinis ir skenavimo";
			}
		}

		public string CheckingForUpdatedDeviceDrivers
		{
			get
			{
				return "Tikrinamos atnaujinto įrenginio tvarkyklės...";
			}
		}

		public string MadeInChina
		{
			get
			{
				return "Pagaminta Kinijoje";
			}
		}

		public string LicenseAgreement
		{
			get
			{
				return "Licencijos sutartis";
			}
		}

		public string PleaseReviewLicenseTermsBeforeInstalling
		{
			get
			{
				return "Prieš instaliuodami peržiūrėkite licencijoje sąlygas";
			}
		}

		public string IAcceptTermsOfLicenseAgreement
		{
			get
			{
				return "Sutinku su Licencijos sutarties sąlygomis";
			}
		}

		public string Certificates
		{
			get
			{
				return "Sertifikatas (-ai)";
			}
		}

		public string InstallingFirmware
		{
			get
			{
				return "Instaliuojama programinė įranga...";
			}
		}

		public string UnableToApplyOptionKeyToInstrument
		{
			get
			{
				return "Nepavyko pritaikyti parinkties rakto instrumentui";
			}
		}

		public string UnableToSetVariableOnInstrument
		{
			get
			{
				return "Nepavyko nustatyti instrumento kintamųjų";
			}
		}

		public string InstrumentCommunicationsDriverNotInstalled
		{
			get
			{
				return "Instrumento ryšių tvarkyklės nesuinstaliuotos";
			}
		}

		public string Disconnecting
		{
			get
			{
				return "Atjungiama";
			}
		}

		public string InstallingOptions
		{
			get
			{
				return "Instaliuojamos parinktys...";
			}
		}

		public string CheckingOptions
		{
			get
			{
				return "Tikrinamos parinktys...";
			}
		}

		public string SelectFolderToDownloadCertificateFilesTo
		{
			get
			{
				return "Pasirinkite aplanką, į kurį atsisiųsti sertifikatą (-us)";
			}
		}

		public string InvalidTermedLicenseCannotBeAppliedToTheDevice
		{
			get
			{
				return "Netinkama licencija negali būti taikoma šiam prietaisui.";
			}
		}

		public string ProblemSettingInstallDate
		{
			get
			{
				return "Iškilo problema nustatant instaliavimo datą.";
			}
		}

		public string ConnectingToInstrument
		{
			get
			{
				return "Prijungtas prie prietaiso...";
			}
		}

		public string ConfigurationState
		{
			get
			{
				return "Konfigūravimo būsena";
			}
		}

		public string HorizontalAngularAccuracy
		{
			get
			{
				return "Horizontalus kampų tikslumas";
			}
		}

		public string VerticalAngularAccuracy
		{
			get
			{
				return "Vertikalus kampų tikslumas";
			}
		}

		public string UnableToGenerateCertificateNoConfigurationApplied
		{
			get
			{
				// {0} is a serial number.
				return "Nepavyko sugeneruoti sertifikato serijos numeriui {0}, nes nėra prietaisui pritaikyto konfigūravimo.";
			}
		}

		public string SerialNumberIsLicensedForADifferentConfiguration
		{
			get
			{
				// {0} is a serial number. The \r\n\r\n puts the yes/no question in its own
				// paragraph.
				return "Serijos numerio {0} licencija yra skirta kitokiai konfigūracijai nei yra pritaikyta įrenginiui.\r\n\r\nAr norite tęsti ir sugeneruoti sertifikatą konfigūracijai, kuri jau yra pritaikyta instrumentui?";
			}
		}

		public string CheckingForConfigurationCertificate
		{
			get
			{
				return "Tikrinamas konfigūravimo sertifikatas...";
			}
		}

		public string CheckingForServiceCertificate
		{
			get
			{
				return "Tikrinamas paslaugos sertifikatas...";
			}
		}

		public string ErrorDownloadingConfigurationCertificate
		{
			get
			{
				// {0} is a serial number.
				return "Klaida atsisiunčiant konfigūravimo sertifikatą serijos numeriui {0}";
			}
		}

		public string ErrorDownloadingServiceCertificate
		{
			get
			{
				// {0} is a serial number.
				return "Klaida atsisiunčiant paslaugų sertifikatą serijos numeriui {0}";
			}
		}

		public string NoCertificatesAreAvailableForSerialNumber
		{
			get
			{
				// {0} is a serial number.
				return "Nėra sertifikatų, kurie galimi serijos numeriui {0}";
			}
		}

		public string Configured
		{
			get
			{
				return "Sukonfigūruota";
			}
		}
		
		public string NotConfigured
		{
			get
			{
				return "Nesukonfigūruota";
			}
		}


		/// <summary>
		/// Translation of "Uninstall" which is used for softkey in Installation Manager
		/// </summary>
		public string SoftkeyUninstall
		{
			get
			{
				return "Išdiegti";
			}
		}

		/// <summary>
		/// Translation of "The firmware is too old to support subscription licenses. Minimum firmware version required is {0}."
		/// </summary>
		public string FirmwareTooOldToSupportSubscriptionLicenses
		{
			get
			{
				// {0} is the minimum firmware version. The double space after the first sentence
				// is part of the literal.
				return "Mikroprograma yra per sena, kad palaikytų prenumeratos licencijas.  Seniausia reikalinga mikroprogramos versija yra {0}.";
			}
		}

		/// <summary>
		/// Translation of "A newer firmware version is required to be installed.\n\nPlease select and install newer version. If you try to install older version than the preloaded older version rollback limit your receiver will switch to Monitor mode.\n\nIf your warranty has expired and you are unable to select a newer firmware version to install, contact your dealer."
		/// </summary>
		public string ANewerFirmwareVersionIsRequiredToBeInstalled
		{
			get
			{
				// The text contains the escape \\n, which gives a backslash followed by the letter
				// n, not a line break.
				return "Reikia įdiegti naujesnę aparatinės programinės įrangos versiją.\r\n\\nPrašome pasirinkti ir įdiegti naujesnę versiją. Bandant įdiegti versiją, mažesnę nei užprogramuota ankstesnės versijos grąžinimo riba, imtuvas persijungs į Stebėjimo režimą.\r\n\r\n\r\nJei jūsų garantija pasibaigė ir negalima pasirinkti naujesnės aparatinės programinės įrangos versijos, kurią būtų galima įdiegti, kreipkitės į įgaliotąjį pardavėją.";
			}
		}

		/// <summary>
		/// Translation of "A newer firmware version is required to be installed on the {0}. Please contact your dealer for details"
		/// </summary>
		public string ANewerFirmwareVersionIsRequiredToBeInstalledOnTheDevice
		{
			get
			{
				// Only the device name {0} is filled in.
				return "Naujesnė aparatinės programinės įrangos versija turi būti įdiegta į {0}.";
			}
		}

		/// <summary>
		/// Translation of "EM 130 Radio Module" which is used for feature translation for upgrade option screen
		/// </summary>
		public string EM130RadioModule
		{
			get
			{
				return "EM130 radijo modulis";
			}
		}

		public string ResettingReceiverToFactoryDefault
		{
			get
			{
				// The one-minute figure is wording only.
				return "Imtuvas atstatomas į gamyklinius nustatymus. Tai gali užtrukti iki 1 minutės. Prašome palaukti...";
			}
		}

		public string ApplyingRadioConfiguration
		{
			get
			{
				return "Taikoma radijo konfigūracija...";
			}
		}

		public string UnableToApplyRadioConfigurationToDevice
		{
			get
			{
				return "Radijo konfigūracija negali būti taikoma įrenginiui";
			}
		}

		public string UnableToReadInformationFromInstrument
		{
			get
			{
				return "Nepavyko nuskaityti informacijos iš prietaiso";
			}
		}

		public string DisconnectedFromInstrument
		{
			get
			{
				return "Atjungtas nuo instrumento";
			}
		}


		public string RetrievingSystemInformationFromInstrument
		{
			get
			{
				return "Gaunama sistemos informacija iš imtuvo...";
			}
		}

		public string ConnectingToDevice
		{
			get
			{
				return "Prisijungiama prie įrenginio...";
			}
		}

		public string UpdateDeviceFirmwareWarningMessage
		{
			get
			{
				// The \r\n\r\n separates the warning from the question.
				return "Ketinate atnaujinti programinę aparatinę įrangą. Atnaujinant neišjunkite ir neatjunkite įrenginio.\r\n\r\nAr norite tęsti?";
			}
		}

		public string RetrievingDeviceInformation
		{
			get
			{
				return "Gaunama imtuvo informacija...";
			}
		}

		public string FailedToSetTheDefaultSettings
		{
			get
			{
				return "Nepavyko nustatyti numatytųjų nustatymų originaliame profilyje.";
			}
		}

		public string ValidatingDeviceFirmware
		{
			get
			{
				return "Patvirtinama įrenginio aparatinė programinė įranga...";
			}
		}

		public string Radio
		{
			get
			{
				return "Radijas";
			}
		}


		public string Accessories
		{
			get
			{
				return "Reikmenys";
			}
		}

		public string RTXStatus
		{
			get
			{
				return "RTX Būklė";
			}
		}

		public string RTXActive
		{
			get
			{
				return "Aktyvus";
			}
		}

		public string RTXExpired
		{
			get
			{
				return "Galiojimas baigėsi";
			}
		}

		public string LicenseExpiryDate
		{
			get
			{
				return "Licencijos galiojimo laikas";
			}
		}
	}
}
