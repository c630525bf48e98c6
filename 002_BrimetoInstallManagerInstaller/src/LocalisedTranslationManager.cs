/*
 * Supplies Czech user-interface text for installing software, licensing, and updating receivers
 * and instruments. Each public property is a read-only getter that returns one fixed string
 * literal. The class therefore holds no state, and its members can be read in any order, any
 * number of times, from any instance. Some texts carry numbered composite-format slots such as {0}
 * and {1}, which stay literal until a caller fills them, for example with string.Format. Others
 * carry a $(ProductFullName) token that nothing in this class replaces, and multi-paragraph texts
 * break lines with \r\n pairs.
 */
using System;

namespace Brimeto.InstallManager.Installer
{
    /// <summary>
    /// Declared without an access modifier, so it is internal to its assembly. It has no fields and
    /// no explicit constructor, so every instance built with the default constructor returns
    /// exactly the same text.
    /// </summary>
    class LocalisedTranslationManager
    {
        #region User input
        /// <summary>
        /// Yes and No return the short Czech answers for a two-choice prompt. Being literals, each
        /// read hands back the same interned string rather than building a new one.
        /// </summary>
        public string Yes
        {
			get
			{
				return "Ano";
			}
		}
		public string No
		{
			get
			{
				return "Ne";
			}
		}
		/// <summary>
		/// Soft-key captions such as this one and those below are single words with no trailing
		/// punctuation, unlike the progress texts further down, which end in three dots.
		/// </summary>
		public string SoftkeyCancel
		{
			get
			{
				return "Storno";
			}
		}

        /// <summary>
        /// Close and Finish are separate captions with different words, so a screen can tell
        /// closing a window apart from finishing a run.
        /// </summary>
        public string SoftkeyClose
		{
			get
			{
				return "Zavřít";
			}
		}

        public string SoftkeyFinish
		{
			get
			{
				return "Konec";
			}
		}

        /// <summary>
        /// Returns the English caption unchanged, since the Czech interface uses the same two
        /// letters.
        /// </summary>
        public string SoftkeyOk
		{
			get
			{
				return "OK";
			}
		}
        /// <summary>
        /// A bare title word with no format slot, so it can be shown directly, for example as a
        /// dialog caption above a longer message.
        /// </summary>
        public string Error
        {
            get
            {
                return "Chyba";
            }
        }

        /// <summary>
        /// A full phrase rather than a title word, usable on its own when no more specific message
        /// exists.
        /// </summary>
        public string UnknownError
        {
            get
            {
                return "Neznámá chyba";
            }
        }
        #endregion
        #region status
		/// <summary>
		/// Offline and the Online property further down both keep the untranslated word. Neither
		/// contains a slot.
		/// </summary>
		public string Offline
        {
			get
			{
				return "Offline";
			}
		}

		/// <summary>
		/// Returns the same English word as TranslatedLanguageEnglishName rather than a
		/// native-language name, so in this class the two properties give identical results.
		/// </summary>
		public string TranslatedLanguage
		{
			get
			{
				return "Czech";
			}
		}
		
		public string TranslatedLanguageEnglishName
		{
			get
			{
				return "Czech";
			}
		}
		
		/// <summary>
		/// A two-letter neutral culture name. Passed to CultureInfo it yields the neutral Czech
		/// culture, not a country-specific one, so formatting that depends on a region falls back
		/// to the neutral culture's defaults.
		/// </summary>
		public string TranslatedCulture
		{
			get
			{
				return "cs";
			}
		}
		#endregion	

		#region Log strings
		/// <summary>
		/// {0} appears twice: once as the name at the start and once inside the quoted log file
		/// name, so an argument App gives 'App.log'. {1} sits between the full stop and the next
		/// sentence with no space, so any line break or spacing has to come from that argument.
		/// Passing only one argument to string.Format throws a FormatException because slot 1 has
		/// no value.
		/// </summary>
		public string AppHasEncounteredAnError
		{
			get
			{
				return "U {0} se vyskytla chyba.{1}Pošlete prosím soubor '{0}.log' servisu Brimeto s popisem události, která vedla k vzniku chyby.";
			}
		}

		/// <summary>
		/// Ends with no colon or full stop, so whatever is shown after it, such as a list of
		/// applications, follows the sentence directly.
		/// </summary>
		public string ApplicationsWillBeUninstalled
		{
			 get
			 {
				return "Než bude možné pokračovat s instalací softwaru, bude odinstalována následující aplikace";
			 }
		}
		
		/// <summary>
		/// The percent sign is literal in composite formatting, so argument 85 gives 'Baterie 85%'.
		/// With no format specifier in the slot, a value of 85.5 is written using the current
		/// culture's decimal separator.
		/// </summary>
		public string BatteryPercent
		{
			get
			{
				return "Baterie {0}%";
			}
		}
		/// <summary>
		/// Ends in three full stops rather than a single ellipsis character, the same as Open and
		/// the progress texts.
		/// </summary>
		public string Browse
		{
			get
			{
				return "Prohlížet...";
			}
		}

		/// <summary>
		/// Ends with a full stop, like the other completion texts, which separates them from
		/// running-state texts ending in three dots.
		/// </summary>
		public string Completed
		{
			get
			{
				return "Dokončeno.";
			}
		}

		/// <summary>
		/// A title-style phrase with no final full stop. The longer RestartRequired text further
		/// down carries the button-caption slots.
		/// </summary>
		public string ComputerRestartRequired
		{
			get
			{
				return "Je vyžadován restart počítače";
			}
		}

		/// <summary>
		/// A complete sentence with a full stop and no slot, so it names no particular device.
		/// </summary>
		public string ConnectedToNonSupportedDevice
		{
			get
			{
				return "Připojeno k zařízení, které není podporováno.";
			}
        }

		/// <summary>
		/// Progress texts such as this one end in '...' to mark an operation that is still running.
		/// </summary>
		public string ConvertingFiles
		{
			get
			{
				return "Převod souborů...";
			}
			}

		/// <summary>
		/// This and the next property differ only in the direction word, 'z' (from) versus 'do'
		/// (to), and otherwise read the same.
		/// </summary>
		public string CopyingDataFilesFromDevice
		{
			get
			{
				return "Kopírování datových souborů z přístroje...";
			}
		}
		public string CopyingDataFilesToDevice
		{
			get
			{
				return "Kopírování datových souborů do přístroje...";
			}
		}
		/// <summary>
		/// A shorter progress text than the data-file variants, with no mention of what is being
		/// copied.
		/// </summary>
		public string CopyingToDevice
		{
			get
			{
				return "Kopírování do přístroje...";
			}
		}

		/// <summary>
		/// Has no ending punctuation, which suits use as a caption or checkbox label.
		/// </summary>
		public string CreateCustomDataFolder
		{
			get
			{
				return "Vytvořit vlastní datovou složku";
			}
		}

		/// <summary>
		/// The imperative 'Vytvoř' differs in form from 'Vytvořit' in CreateCustomDataFolder, so
		/// the two captions are not interchangeable word for word.
		/// </summary>
		public string CreateFolder
		{
			get
			{
				return "Vytvoř adresář";
			}
		}

		/// <summary>
		/// Holds two paragraphs split by \r\n\r\n, two CRLF pairs that leave one empty line. The \"
		/// escape places a literal double-quote character in the text.
		/// </summary>
		public string CustomDataFolderInformation
		{
			get
			{
				return "Vytvořte složku obsahující vlastní datové soubory pro přenesení do řídicí jednotky jako součást instalace softwaru, upgradu, nebo v případě potřeby\r\n\r\nZkontrolujte, zda jsou soubory přeneseny, a ze které složky(složek), s použitím \"Vlastní datové složky do";
			}
		}

        /// <summary>
        /// A progress text in the same family as the copying texts, ending in three dots.
        /// </summary>
        public string DeletingDataFilesOnDevice
        {
            get
            {
                return "Mazání datových souborů z přístroje...";
            }
        }

        /// <summary>
        /// {0} appears twice and {1} once, so arguments App and 2.0 give a first paragraph of 'App
        /// verze 2.0 nelze nainstalovat.' The three paragraphs are separated by blank lines, and
        /// the last one names a button in single quotes as part of the literal.
        /// </summary>
        public string DowngradeInstructions
        {
            get
            {
                return "{0} verze {1} nelze nainstalovat.\r\n\r\nNovější verze {0} je již nainstalována a abyste mohli pokračovat, musíte ji odinstalovat.\r\n\r\nKlepnutím na 'Další informace' obdržíte pokyny k instalaci starší verze softwaru.";
            }
        }

        /// <summary>
        /// One slot for the application name. A null argument is formatted as an empty string by
        /// string.Format, leaving 'aplikace  je' with two spaces.
        /// </summary>
        public string ANewerVersionIsAlreadyInstalled
        {
            get
            {
                return "Novější verze aplikace {0} je již nainstalována. Než budete moci pokračovat, musíte ji odinstalovat spolu se soubory jazyků.";
            }
        }

        /// <summary>
        /// A sign-in field label, grouped with Username and Password further down.
        /// </summary>
        public string Domain
		{
			get
			{
				return "Doména";
			}
		}

		/// <summary>
		/// Checkbox text ending with a full stop.
		/// </summary>
		public string DoNotShowDialogAgain
		{
			get
			{
				return "Dialog již nezobrazovat.";
			}
		}

		/// <summary>
		/// Action caption. DownloadComplete and DownloadingInProgress cover the finished and
		/// running states.
		/// </summary>
		public string Download
		{
			get
			{
				return "Stáhnout";
			}
		}

		public string DownloadComplete
		{
			get
			{
				return "Stahování bylo dokončeno.";
			}
		}
		/// <summary>
		/// A running-state text ending in three dots, while the completion text above ends in a
		/// single full stop.
		/// </summary>
		public string DownloadingInProgress
		{
			get
			{
				return "Stahování...";
			}
		}
		/// <summary>
		/// A progress text that, unlike its neighbours, has no trailing dots.
		/// </summary>
		public string DownloadingJobConverters
		{
			  get
			  {
				 return "Stahování převaděče jobů";
			  }
		}

		/// <summary>
		/// A yes/no question with no slot. Several longer warnings repeat it as their own last
		/// paragraph rather than referring to this property.
		/// </summary>
		public string DoYouWantToContinue
		{
			get
			{
				return "Chcete pokračovat?";
			}
		}

		/// <summary>
		/// $(ProductFullName) is returned as plain text. string.Format leaves it untouched because
		/// it is not a numbered slot, so it reaches the screen as written unless that exact token,
		/// dollar sign and parentheses included, is replaced first.
		/// </summary>
		public string EnsuringTAIMUpToDate
        {
			get
			{
				return "Kontrola verze $(ProductFullName).";
			}
		}
		/// <summary>
		/// The trailing 1 in the name matches the single {0} slot. For example, argument 3.2 gives
		/// 'Stávající verze 3.2'.
		/// </summary>
		public string ExistingVersion1
		{
			get
			{
				return "Stávající verze {0}";
			}
		}

		/// <summary>
		/// A failure text with no slot and no server name, so the message is the same whichever
		/// server was tried.
		/// </summary>
		public string FailedToContactUpdatesServer
		{
			get
			{
				return "Nelze kontaktovat server s aktualizacemi.";
			}
		}
		/// <summary>
		/// One of several 'could not copy' texts. This one names the licence as the item that
		/// failed.
		/// </summary>
		public string FailedToCopyLicenseToDevice
		{
			get
			{
				return "Nepodařilo se zkopírovat licenci do přístroje.";
			}
		}
		/// <summary>
		/// The slot sits just before the full stop. An empty argument therefore leaves a space
		/// before the dot, giving 'Brimeto .' in the first sentence.
		/// </summary>
		public string FailedToCopyBrimetoDataFilesCheckYourSettings
		{
			get
			{
				// {0} is inserted after the Brimeto name to identify which data files could not
				// be copied.
				return "Nepodařilo se zkopírovat datové soubory Brimeto {0}. Zkontrolujte nastavení.";
			}
		}
		/// <summary>
		/// A progress text naming the device as the source of the licence file.
		/// </summary>
		public string GettingLicenseFile
		{
			get
			{
				return "Získávání souboru licence z přístroje...";
			}
		}

		/// <summary>
		/// This and the next three properties form a family of 'getting list of...' progress texts,
		/// all ending in three dots.
		/// </summary>
		public string GettingListOfAvailableProducts
		{
			get
			{
				return "Získávání seznamu dostupných produktů...";
			}
		}

		public string GettingListOfAvailableVersions
		{
			get
			{
				return "Získávání seznamu verzí , které jsou k dispozici...";
			}
		}
		public string GettingListOfUpdates
		{
			get
			{
				return "Získávání seznamu aktualizací ...";
			}
		}

		/// <summary>
		/// Progress text for the server-information query, with no slot.
		/// </summary>
		public string GettingServerInformation
		{
			get
			{
				return "Získávání informací o serveru...";
			}
		}

		/// <summary>
		/// The aborted and complete texts both end with a full stop and carry no slot, so they read
		/// the same for any product.
		/// </summary>
		public string InstallationAborted
		{
			get
			{
				return "Instalace přerušena.";
			}
		}
		public string InstallationComplete
		{
			get
			{
				return "Instalace dokončena.";
			}
		}

		/// <summary>
		/// A bare progress word with no product name. InstallingProduct below carries the
		/// $(ProductFullName) token instead.
		/// </summary>
		public string Installing
		{
			get
			{
				return "Instaluji...";
			}
		}
		
		/// <summary>
		/// Needs the same token replacement as EnsuringTAIMUpToDate before display, otherwise the
		/// raw token shows after the word.
		/// </summary>
		public string InstallingProduct
		{
			get
			{
				return "Instaluji $(ProductFullName)...";
			}
		}
		/// <summary>
		/// Differs from NoSoftwareConfiguration only in saying the configuration file produced was
		/// faulty rather than absent.
		/// </summary>
		public string InvalidSoftwareConfiguration
		{
			get
			{
				return "Server vytvořil chybný soubor se softwarovou konfigurací pro váš přístroj. Kontaktujte prosím podporu Brimeto.";
			}
		}
		/// <summary>
		/// Three sentences and no slot. The product area it names is fixed in the literal, so
		/// another product would need its own text.
		/// </summary>
		public string LicenseNotFoundContinueQuestion
		{
			 get
			 {
				return "Licence v kontroleru nenalezena. Pokud budete pokračovat, budete moci instalovat modul Měření do kontroleru. Měření nebude fungovat, dokud do kontroleru nenahrajete platnou licenci.";
			 }
        }

		/// <summary>
		/// A short status phrase with no full stop, suitable as a column or label value.
		/// </summary>
		public string LicenseUnavailable
        {
			get
			{
				return "Licence není dostupná";
			}
		}

		/// <summary>
		/// A label combining a borrowed word and its Czech equivalent, with no slot.
		/// </summary>
		public string LogFile
		{
			get
			{
				return "Logfile soubor";
			}
		}

		/// <summary>
		/// A button caption with no punctuation.
		/// </summary>
		public string MoreInformation
		{
			get
			{
				return "Více informací";
			}
		}
		/// <summary>
		/// The counterpart to InvalidSoftwareConfiguration for the case where no configuration file
		/// was produced at all.
		/// </summary>
		public string NoSoftwareConfiguration
		{
			get
			{
				return "Server nevytvořil soubor se softwarovou konfigurací pro váš přístroj. Kontaktujte prosím podporu Brimeto.";
			}
		}
		/// <summary>
		/// NotConnected has no full stop, whereas NotInstalled below ends with one, so the two do
		/// not share a punctuation style.
		/// </summary>
		public string NotConnected
		{
			get
			{
				return "Nespojeno";
			}
		}
		public string NotInstalled
		{
			get
			{
				return "Nenainstalováno.";
			}
		}
		/// <summary>
		/// The general 'no updates' sentence. NoUpdatesAvailableYourDevice adds a second sentence
		/// stating the device is current.
		/// </summary>
		public string NoUpdatesAvailable
		{
			get
			{
				return "Nyní nejsou dostupné aktualizace.";
			}
		}
		public string NoUpdatesAvailableYourDevice
		{
			get
			{
				return "Aktualizace nejsou dostupné. Váš přístroj má nejnovější software.";
			}
		}

		/// <summary>
		/// Kept as the same untranslated word as Offline above.
		/// </summary>
		public string Online
		{
			get
			{
				return "Online";
			}
		}

		/// <summary>
		/// Ends in three dots like Browse, marking a caption that opens a further dialog.
		/// </summary>
		public string Open
		{
			get
			{
				return "Otevřít...";
			}
		}
		/// <summary>
		/// Checkbox text without punctuation.
		/// </summary>
		public string OverwriteExistingFiles
		{
			get
			{
				return "Přepsat existující soubory";
			}
		}

		/// <summary>
		/// Password, Product and Username further down are field labels with no punctuation or
		/// slot.
		/// </summary>
		public string Password
		{
			get
			{
				return "Heslo";
			}
		}

		public string Product
		{
			get
			{
				return "Produkt";
			}
		}
		/// <summary>
		/// A status phrase with no full stop, which suits use as a dialog title.
		/// </summary>
		public string ProxyServerRequiresAuthentication
		{
			get
			{
				return "Proxy server vyžaduje autentifikaci";
			}
		}       

		/// <summary>
		/// The two lines are joined by a single \r\n, so the selection prompt appears directly
		/// beneath the first line with no blank line between. The token needs replacing as in
		/// EnsuringTAIMUpToDate.
		/// </summary>
		public string ReadyToDownloadFirmware
		{
			  get
			  {
				 return "Připraveno ke stažení firmwaru $(ProductFullName).\r\nVyberte firmware, který chcete stáhnout:";
			  }
        }

		/// <summary>
		/// Same two-line layout as ReadyToDownloadFirmware: a sentence with the product token, then
		/// a prompt ending in a colon after a single line break.
		/// </summary>
		public string ReadyToInstallSoftware
        {
			get
			{
				return "Připraveno k instalaci$(ProductFullName) softwaru.\r\nZvolte aplikaci k instalaci:";
			}
		}

		/// <summary>
		/// Firmware variant of the ready-to-install prompt, with the same token and single-break
		/// layout.
		/// </summary>
		public string ReadyToInstallFirmware
        {
			get
			{
				return "Připraveno k instalaci $(ProductFullName) firmwaru.\r\nZvolte firmware k instalaci:";
			}
		}

		/// <summary>
		/// Licence variant of the ready-to-install prompt, with the prompt line ending in a colon.
		/// </summary>
		public string ReadyToInstallLicenses
		{
			get
			{
				return "Připraveno k instalaci $(ProductFullName) licenci.\r\nVyberte licenci k instalaci:";
			}
		}

		/// <summary>
		/// Options variant of the ready-to-install prompt, with the same layout as the three above.
		/// </summary>
		public string ReadyToInstallOptions
		{
			get
			{
				return "Připraveno k instalaci $(ProductFullName) možnosti.\r\nVyberte možnosti, které chcete nainstalovat:";
			}
		}

		/// <summary>
		/// A label with no slot. ReceiverReleaseNotes further down is a separate, longer label for
		/// receivers.
		/// </summary>
		public string ReleaseNotes
		{
			get
			{
				return "Poznámky k verzi";
			}
		}

		/// <summary>
		/// A progress text that ends in a single full stop rather than three dots.
		/// </summary>
		public string ResettingDevice
		{
			get
			{
				return "Resetování přístroje.";
			}
		}

		/// <summary>
		/// Two slots, each naming a choice. With arguments OK and Storno, OK follows 'Klikněte na'
		/// as the restart-now choice and Storno follows 'nebo na' as the restart-later choice.
		/// Supplying only one argument makes string.Format throw.
		/// </summary>
		public string RestartRequired
		{
			get
			{
				return "Instalace vyžaduje restartování počítače. Klikněte na {0} pro restartování nebo na {1}, pokud chcete restartovat počítač později.";
			}
		}
		/// <summary>
		/// An instruction sentence ending in a full stop, unlike the prompts that end in a colon.
		/// </summary>
		public string SelectAppsToInstall
		{
			get
			{
				return "Vyberte aplikace, které budou instalovány.";
			}
		}
		/// <summary>
		/// Folder-picker instruction without final punctuation.
		/// SelectFolderToDownloadCertificateFilesTo further down follows the same pattern.
		/// </summary>
		public string SelectFolderToDownloadInstallFilesTo
		{
			get
			{
				return "Vyberte složku, do které chcete stáhnout instalační soubory";
			}
		}
		/// <summary>
		/// The slot sits between the two words, so argument X gives 'Vybraný X výrobek'.
		/// </summary>
		public string SelectingProduct
		{
			get
			{
				return "Vybraný {0} výrobek";
			}
		}
		/// <summary>
		/// Progress text ending in three dots.
		/// </summary>
		public string SelectingVersion
		{
			get
			{
				return "Probíhá volba verze...";
			}
		}
		/// <summary>
		/// Two sentences asking the user to retry later. It has no slot for an expected time.
		/// </summary>
		public string ServerIsCurrentlyDown
		{
			get
			{
				return "Probíhá údržba serveru. Zkuste se připojit později.";
			}
		}
		/// <summary>
		/// A help caption that ends with an exclamation mark, unlike the other soft-key captions.
		/// </summary>
		public string SoftkeyHelp
		{
			get
			{
				return "Pomoc!";
			}
		}
		/// <summary>
		/// Controller, Receiver and related nouns are bare labels with no punctuation, suitable as
		/// device-type names.
		/// </summary>
		public string Controller
		{
			get
			{
				return "Kontroler";
			}
		}
		/// <summary>
		/// A label with no slot.
		/// </summary>
		public string SourceLocation
		{
			get
			{
				return "Výchozí umístění";
			}
		}
		public string Receiver
		{
			get
			{
				return "Přijímač";
			}
		}
		/// <summary>
		/// NewFolder ('Nový adresář') uses the same noun as CreateFolder, so the two captions read
		/// consistently.
		/// </summary>
		public string NewFolder
		{
			get
			{
				return "Nový adresář";
			}
		}
		/// <summary>
		/// Tells the user to check the internet connection, and carries no detail about the
		/// underlying failure.
		/// </summary>
		public string ThereWasAProblemDownloading
		{
			get
			{
				return "Při stahování aktualizací se vyskytnul problém. Zkontrolujte prosím internetové připojení.";
			}
		}
		/// <summary>
		/// Points the user at the device's date and time setting as the thing to check.
		/// </summary>
		public string ThereWasAProblemEstablishingTrustedConnection
		{
			get
			{
				return "Se serverem aktualizací nelze návazat důvěryhodné spojení. Zkontrolujte, zda je datum a čas na zařízení správný.";
			}
		}
		/// <summary>
		/// Two sentences with no slot, so the same text is shown for any device.
		/// </summary>
		public string ThisDeviceNotRegistered
		{
			get
			{
				return "Přístroj ještě není registrován na firmu. Kontaktujte prosím prodejce Brimeto.";
			}
		}
		/// <summary>
		/// The colon and space come before the slot, so argument '3 aplikace' gives 'Instalovat: 3
		/// aplikace'.
		/// </summary>
		public string ToInstall1
		{
			get
			{
				return "Instalovat: {0}";
			}
		}
		/// <summary>
		/// A short failure text with no full stop.
		/// </summary>
		public string UnableToDisplayHelp
		{
			get
			{
				return "Nelze zobrazit nápovědu";
			}
		}
        /// <summary>
        /// Two sentences with no slot, for use when offline installation data cannot be found.
        /// </summary>
        public string UnableToFindOfflineInstallFiles
        {
            get
            {
                return "Nelze nalézt instalační informace pro tento přístroj.  Zajistěte, aby byl pro tento přístroj vytvořen offline balíček .";
            }
        }
		/// <summary>
		/// Pairs a failure with a contact instruction, like several other messages in this class.
		/// </summary>
		public string UnableToRetrieveLicenseFile
		{
			get
			{
				return "Nelze získat soubor licence z přístroje. Kontaktujte prosím prodejce Brimeto.";
			}
		}
		/// <summary>
		/// A status value in the same role as LicenseUnavailable, but without naming a licence.
		/// </summary>
		public string Unavailable
		{
			get
			{
				return "Není dostupné"; 
			}
		}

        /// <summary>
        /// A caption or title. UninstallInstructions below gives the longer guidance.
        /// </summary>
        public string UninstallApplications
        {
            get
            {
                return "Odinstalovat aplikaci";
            }
        }
		/// <summary>
		/// Two sentences of guidance shown before uninstalling, with no slot.
		/// </summary>
		public string UninstallInstructions
		{
			get
			{
				return "Před pokračováním se prosím ujistěte, že jsou uzavřeny všechny aplikace v zařízení. Kontrolujte zprávy v průběhu procesu odinstalování.";
			}
		}

		/// <summary>
		/// Progress text. UninstallingProduct further down is the variant that names the product
		/// through a slot.
		/// </summary>
		public string Uninstalling
		{
			  get
			  {
				 return "Probíhá odinstalování...";
			  }
		}
		/// <summary>
		/// UpdateCanceled and UpdateOfYourDeviceFailed both end with a full stop and carry no slot.
		/// </summary>
		public string UpdateCanceled
		{
			get
			{
				return "Aktualizace přerušena.";
			}
		}
		public string UpdateOfYourDeviceFailed
		{
			get
			{
				return "Aktualizace přístroje selhala.";
			}
		}
		/// <summary>
		/// Field label. UsernameEmail in the sign-in group is the separate label used where an
		/// e-mail serves as the user name.
		/// </summary>
		public string Username
		{
			get
			{
				return "Uživatel";
			}
		}
		/// <summary>
		/// {0} appears twice, both times for the same program name. With X it reads '...dokud
		/// nezavřete X. Čekám na ukončení X ...'.
		/// </summary>
		public string WaitingForBrimetoLauncherClose
		{
			get
			{
				return "S touto instalací nelze pokračovat dokud nezavřete {0}. Čekám na ukončení {0} ...";
			} 
		}
		/// <summary>
		/// The success counterpart of NoUpdatesAvailableYourDevice, adding that the device is ready
		/// for use.
		/// </summary>
		public string YourDeviceIsUpToDate
		{
			get
			{
				return "Váš přístroj má nejnovější software a je připraven k používání.";
			}
		}
		/// <summary>
		/// One slot for the minimum version. For example, argument 6.5 ends the text with
		/// 'Minimální verze je 6.5.'
		/// </summary>
		public string YourDeviceOSTooOldMinimumVersion1
		{
			get
			{
				return "Operační systém na přístroji je příliš starý. Minimální verze je {0}.";
			}
		}
		/// <summary>
		/// Reports success and, in the same text, the need to activate the controller for a
		/// licence.
		/// </summary>
		public string YourSoftwareInstalled
		{
			get
			{
				return "Software byl úspěšně instalován, ale kontroler musí být aktivován, abyste obdrželi platnou licenci. Kontaktujte prosím prodejce Brimeto.";
			}
		}
        /// <summary>
        /// A title word alongside Error. Neither carries punctuation.
        /// </summary>
        public string Warning
		{
			get
			{
				return "Varování";
			}
		}
		/// <summary>
		/// Menu caption. AboutProduct below puts the product token after the word 'O'.
		/// </summary>
		public string MenuAbout
        {
			get
			{
				return "Ohledně";
			}
		}
		/// <summary>
		/// Needs the $(ProductFullName) token replaced. Otherwise the title shows the raw token.
		/// </summary>
		public string AboutProduct
        {
			get
			{
				return "O $(ProductFullName)";
			}
        }
		/// <summary>
		/// Version, ComputerUniqueID, SerialNumber and Computer are bare labels for an information
		/// display.
		/// </summary>
		public string Version
        {
			get
			{
				return "Verze";
			}
		}
        public string ComputerUniqueID
        {
			get
			{
				return "Unikátní ID počítače";
			}
		}
        public string SerialNumber
        {
			get
			{
				return "Výrobní číslo";
			}
		}
        public string Computer
        {
			get
			{
				return "Počítač";
			}
		}
		/// <summary>
		/// A descriptive label for a general Windows computer, with no slot.
		/// </summary>
		public string ThirdPartyWindowsComputer
		{
			get
			{
				return "Počítač se systémem Windows";
			}
		}

		/// <summary>
		/// Install and Register are action captions with no punctuation.
		/// </summary>
		public string Install
		{
			get
			{
				return "Instalovat";
			}
        }
        public string Register
        {
            get
            {
                return "Registrace";
            }
        }


		/// <summary>
		/// {0} is the free space and {1} the recommended minimum, each followed directly by 'Mb'
		/// with no space. Arguments 120 and 500 give 'na disku 120Mb.  Doporučené minimum je
		/// 500Mb.' Three paragraphs end in a question, so the text works as a yes/no prompt.
		/// </summary>
		public string LowDeviceDiskSpaceMessage
		{
			get
			{
				return "Zařízení má k dispozici na disku {0}Mb.  Doporučené minimum je {1}Mb.\r\n\r\nPokud není dostatečné volné místo na disku, některé komponenty se nemusí nainstalovat správně a existující data se nemusí okopírovat zpět do zařízení.\r\n\r\nChcete i přesto pokračovat?";
			}
		}

		/// <summary>
		/// Uses ' GB' with a space, a different unit and spacing from the device message. Argument
		/// 20 gives 'alespoň 20 GB'. It ends with a question paragraph.
		/// </summary>
		public string LowHostDiskSpaceWarning
		{
			get
			{
				return "Dostupné místo na disku se zmenšuje. Doporučujeme mít k dispozici alespoň {0} GB, pokud chcete provést instalaci.\r\n\r\nChcete pokračovat?";
			}
		}

		/// <summary>
		/// A warning paragraph followed by a question paragraph, with no slot.
		/// </summary>
		public string NoLanguageSelectedWarning
		{
			get
			{
				return "Nebyl vybrán žádný jazyk. Software bude nainstalován bez jakýchkoliv souborů nápovědy.\r\n\r\nChcete pokračovat?";
			}
		}
		/// <summary>
		/// The slot comes first, so argument X gives 'X Aktualizace dat'.
		/// </summary>
		public string IMDataUpgradeTitle
		{
			get
			{
				return "{0} Aktualizace dat";
			}
		}
		
		/// <summary>
		/// {0} ends the first sentence and {1} sits between its full stop and the question with no
		/// space. Any separator between the two sentences therefore has to be in the second
		/// argument, as with AppHasEncounteredAnError.
		/// </summary>
		public string IMDataUpgradeMessage
		{
			get
			{
				return "Aktualizace připojeného ovladače z tohoto počítače byla přerušena v {0}.{1}Chcete provést aktualizaci a zpětně nainstalovat dříve stažené datové soubory?";
			}
		}

		/// <summary>
		/// Both this and the next property end with a full stop after the slot. A file name
		/// argument that already ends in a dot gives two dots in a row.
		/// </summary>
		public string File1NotInFileSet
		{
			get
			{
				return "Soubor: {0} není v sadě souborů.";
			}
		}		
		
		public string FailedToDownloadFile1
		{
			get
			{
				return "Neproběhlo stažení souboru: {0}.";
			}
		}

		/// <summary>
		/// Two sentences separated by two spaces in the literal, with no slot for the version asked
		/// for.
		/// </summary>
		public string UnableToSetRequestedVersion
		{
			get
			{
				return "Nelze získat aktualizace pro požadovanou verzi.  Prosím, kontaktujte svého zástupce firmy Brimeto a požádejte o asistenci.";
			}
		}
		#endregion

		#region menu strings
		/// <summary>
		/// The only entry in its menu region.
		/// </summary>
		public string Settings
		{
			get
			{
				return "Nastavení";
			}
		}
		#endregion

		#region device detection
		/// <summary>
		/// One slot for the product name, followed by a recommendation sentence.
		/// </summary>
		public string APreviousDemoVersionIsAlreadyInstalled
		{
			 get
			 {
				return "Předchozí demo verze {0} je již nainstalována. Doporučujeme, abyste ji před tím, než budete pokračovat, odinstalovali.";
			 }
		}
		/// <summary>
		/// One slot, filled with the item for which no demo could be made.
		/// </summary>
		public string UnableToCreateDemonstration
		{
			 get
			 {
				return "Nelze vytvořit demo ukázku pro {0}.";
			 }
        }
		/// <summary>
		/// CreateDemoLicenses and CreateDemo further down are separate captions with different
		/// wording.
		/// </summary>
		public string CreateDemoLicenses
		{
			get
			{
				return "Vytvořit demo licence";
			}
		}
		/// <summary>
		/// A single sentence with no slot.
		/// </summary>
		public string NoDemonstrationsAvailableToClaimForThisDevice
		{
			 get
			 {
				return "K dispozici nejsou žádné demo ukázky, které by bylo možné využít pro toto zařízení.";
			 }
		}
		/// <summary>
		/// {0} appears twice for the product name. The last paragraph names two buttons in single
		/// quotes, and the 'Odinstalovat' it names matches the text of SoftkeyUninstall.
		/// </summary>
		public string ThereIsAlreadyADemoVersionInstalled
		{
			 get
			 {
				return "K dispozici je již demo verze {0}.\r\n\r\nChystáte se nainstalovat licencovanou verzi {0}, proto doporučujeme odinstalovat demo verzi, než budete pokračovat.\r\n\r\nKlikněte na 'Odinstalovat', chcete-li nejprve odinstalovat demo verzi softwaru nebo klikněte na 'Ok' a pokračujte bez odinstalace.";
			 }
		}
		/// <summary>
		/// Two slots, {0} used twice and {1} once, across four paragraphs. The fourth starts with
		/// an upper-case warning word. The uninstall button it quotes matches SoftkeyUninstall.
		/// </summary>
		public string DowngradeInstructionsWithAutomaticUninstall
		{
			 get
			 {
				return "{0} verze {1} nemůže být nainstalována.\r\n\r\nNovější verze {0} je již nainstalována, před tím, než budete pokračovat, ji musíte odinstalovat.\r\n\r\nKlikněte na 'Odinstalovat' pro automatické odinstalování aktuální verze softwaru.\r\n\r\nVAROVÁNÍ: Data ve složce Brimeto Data nebudou upravena pro starší verzi, takže nemusí být kompatibilní s nainstalovanou verzí.";
			 }
		}
		public string CreateDemo
		{
			get
			{
				return "Vytvořit demo";
			}
		}
		/// <summary>
		/// One slot for the product name. The next three properties continue the same
		/// unlicensed-device explanation.
		/// </summary>
		public string ThisDeviceIsNotLicensedForProduct
		{
			 get
			 {
				return "Toto zařízení nemá licenci pro {0}.";
			 }
		}
		public string IfYouExpectThisDeviceToAlreadyBeLicensedForProductContactBrimetoDistributor
		{
			 get
			 {
				return "Pokud očekáváte, že toto zařízení by již mělo být licencováno {0}, obraťte se na svého distributora.";
			 }
		}
		/// <summary>
		/// Refers to a sign-in button by the same word SoftkeySignIn returns, 'Přihlášení'.
		/// </summary>
		public string IfYouWantToInstallADemonstrationVersionOfProduct
		{
			 get
			 {
				return "Chcete-li nainstalovat demo verzi {0}, použijte níže uvedené tlačítko Přihlášení pro přihlášení pomocí ID Brimeto. Nemáte-li ID Brimeto, můžete si jej vytvořit na obrazovce Přihlásit.";
			 }
		}
		/// <summary>
		/// {0} appears twice, so argument X gives 'demo licenci X a nainstalovat software X.'
		/// </summary>
		public string OnceYouAreSignedInYouCanCreateADemoLicense
		{
			 get
			 {
				return "Po přihlášení můžete vytvořit demo licenci {0} a nainstalovat software {0}.";
			 }
		}
		/// <summary>
		/// The minimum version is written into the literal rather than passed through a slot, so
		/// changing it means editing this string.
		/// </summary>
		public string DemoLicenseOnlySupportsTA201810OrLater
		{
			 get
			 {
				return "Tato demo licence podporuje pouze instalaci Brimeto Access 2018.10 nebo novější.";
			 }
		}
		/// <summary>
		/// The day and observation limits are fixed numbers inside the literal, not slots, so they
		/// cannot be supplied at run time.
		/// </summary>
		public string DemoLicensesAreFullyFunctional
		{
			 get
			 {
				return "Demo licence jsou plně funkční a umožňují připojení k přijímačům GNSS a k úplným stanicím během prvních 30 dnů. Po 30 dnech se můžete připojit pouze k simulátoru GNSS a k ručním přístrojům. Do úlohy můžete také uložit pouze 30 pozorování, nicméně lze otevřít a prohlížet větší úlohy, které byly vytvořeny jinde.";
			 }
		}
		public string CreateLicense
		{
			get
			{
				return "Vytvořit licenci";
			}
		}
		/// <summary>
		/// EnableApplication and EnableInstall share the verb 'Povolit'. Only EnableInstall adds
		/// the object.
		/// </summary>
		public string EnableApplication
		{
			get
			{
				return "Povolit";
			}
		}
		public string EnableInstall
		{
			get
			{
				return "Povolit instalaci";
			}
		}
		public string GettingListOfAdditionalApplications
		{
			 get
			 {
				return "Probíhá vytváření seznamu dalších aplikací...";
			 }
		}
		/// <summary>
		/// Fixes the count at 1. NDaysRemaining below takes the count through {0}, so 12 gives
		/// 'Zbývá 12 dnů'.
		/// </summary>
		public string OneDayRemaining
		{
			get
			{
				return "Zbývá 1 den";
			}
		}
		public string NDaysRemaining
		{
			get
			{
				return "Zbývá {0} dnů";
			}
		}
		/// <summary>
		/// Same as NDaysRemaining without the leading word, so 12 gives '12 dnů'.
		/// </summary>
		public string NDays
		{
			get
			{
				return "{0} dnů";
			}
		}
		/// <summary>
		/// A general expiry phrase. RTXExpired near the end is a separate, shorter status word.
		/// </summary>
		public string Expired
		{
			get
			{
				return "Uplynula doba platnosti";
			}
		}
		/// <summary>
		/// Progress text ending in three dots.
		/// </summary>
		public string CreatingLicenses
		{
			 get
			 {
				return "Probíhá vytváření licencí pro další aplikace...";
			 }
		}
		/// <summary>
		/// This and the next prompt end in a colon, ready for a list of applications shown after
		/// them.
		/// </summary>
		public string SelectAdditionalApplications
		{
			 get
			 {
				return "Zvolte další aplikace pro vytvoření licencí na:";
			 }
		}
		public string SelectApplicationsToEnableForInstalling
		{
			 get
			 {
				return "Vyberte aplikace, u kterých chcete povolit instalaci:";
			 }
		}

		/// <summary>
		/// Failure text paired with a contact instruction, with no slot.
		/// </summary>
		public string UnableToCreateLicense
		{
			 get
			 {
				  return "Nelze vytvořit licenci pro další aplikaci. Obraťte se prosím na oddělení podpory společnosti Brimeto.";
			 }
		}

		/// <summary>
		/// Trials, Partners and SupportingApplications are group headings with no punctuation.
		/// </summary>
		public string Trials
		{
			 get
			 {
				  return "Zkušební programy";
			 }
		}
		public string Partners
		{
			 get
			 {
				return "Partneři";
			 }
		}

		public string SupportingApplications
		{
			 get
			 {
				return "Podpůrné aplikace";
			 }
		}
		#endregion


		#region Asset central
		/// <summary>
		/// Two sentences with no slot, for a device that has no software-update licence.
		/// </summary>
		public string DeviceNotLicensedForUpdates
		{
			 get
			 {
				return "Zdá se, že nemá tento přístroj žádnou licenci na aktualizace softwaru. Kontaktujte prosím oddělení podpory společnosti Brimeto.";
			 }
		}
		/// <summary>
		/// The 'Zobrazit vše' it quotes in single quotes matches the text of ShowAll.
		/// </summary>
		public string DeviceNotLicensedShowAllProducts
		{
			get
			{
				return "Tento přístroj není licencován pro všechny výrobky. Pro zobrazení všech výrobků klikněte na 'Zobrazit vše'.";
			}
		}
		/// <summary>
		/// A status phrase with no punctuation.
		/// </summary>
		public string RequiresExtendedWarranty
		{
			get
			{
				return "Vyžaduje prodlouženou záruku";
			}
		}
		#endregion

		#region ACS authentication
		/// <summary>
		/// The sign-in group starts here with captions and labels that carry no slot.
		/// </summary>
		public string CreateAnAccount
		{
			get
			{
				return "Vytvořit účet";
			}
		}
		/// <summary>
		/// Returns 'E-mail' as the user-name label for this group, while Username returns a
		/// different word.
		/// </summary>
		public string UsernameEmail
		{
			get
			{
				return "E-mail";
			}
		}
		/// <summary>
		/// A question-form link caption ending in a question mark.
		/// </summary>
		public string ForgotPassword
		{
			get
			{
				return "Zapomněli jste svoje heslo?";
			}
		}
		/// <summary>
		/// Sign-in caption whose text other messages quote when they name the sign-in button.
		/// </summary>
		public string SoftkeySignIn
		{
			get
			{
				return "Přihlášení";
			}
		}
		/// <summary>
		/// A service title with no slot.
		/// </summary>
		public string BrimetoCentralAuthenticationService
		{
			get
			{
				return "Centrální autentizační služba společnosti Brimeto";
			}
		}
		/// <summary>
		/// {0} appears twice around a blank line, so argument X gives 'X se zavře...' then
		/// 'restartujte X.'
		/// </summary>
		public string TAIMWillCloseToCompleteLicensing
		{
			 get
			 {
				return "{0} se zavře pro dokončení udělování licence. \r\n\r\nPoté prosím restartujte {0}.";
			 }
		}
		/// <summary>
		/// Failure text that offers the user two next steps, checking details or creating an
		/// account.
		/// </summary>
		public string UserValidationFailed
		{
			 get
			 {
				return "Ověření uživatele selhalo. Zkontrolujte prosím svoje údaje nebo si vytvořte účet.";
			 }
		}
		/// <summary>
		/// Validation prompt with no slot, naming both the e-mail and password fields.
		/// </summary>
		public string PleaseEnterEmailAndPassword
		{
			 get
			 {
				return "Zadejte prosím e-mail a heslo.";
			 }
		}
		/// <summary>
		/// LoginScreenInformation and EnterYourLoginDetails are two phrasings of the same
		/// instruction.
		/// </summary>
		public string LoginScreenInformation
		{
			 get
			 {
				  return "Pro stažení softwaru zadejte svoje přihlašovací údaje níže.";
			 }
		}
		public string EnterYourLoginDetails
		{
			 get
			 {
				  return "Níže zadejte své přihlašovací údaje.";
			 }
		}
		/// <summary>
		/// LicenseCreated is a short title and LicenseCreationSucceeded the sentence that goes with
		/// it.
		/// </summary>
		public string LicenseCreated
		{
			 get
			 {
				return "Licence vytvořena";
			 }
		}	
		public string LicenseCreationSucceeded
		{
			 get
			 {
				return "Licence byla vytvořena a nyní se nainstaluje aplikace.";
			 }
		}
		/// <summary>
		/// A link or caption text with no slot.
		/// </summary>
		public string BrimetoPrivacyStatement
		{
			 get
			 {
				return "Prohlášení o ochraně soukromí si Brimeto";
			 }
        }

		/// <summary>
		/// Three options in one sentence: reset and retry, or contact support.
		/// </summary>
		public string UnableToGetSerialNumberForDevice
		{
			 get
			 {
				  return "Nelze získat sériové číslo pro zařízení. Prosím resetujte zařízení a zkuste znovu nebo kontaktujte Brimeto Support.";
			 }
		}

		/// <summary>
		/// LicenseAssignedSuccessfully is the sentence and LicenseAssigned the short title for the
		/// same outcome.
		/// </summary>
		public string LicenseAssignedSuccessfully
		{
			 get
			 {
				return "Licence byla přidělena k zařízení a nyní může být aplikace nainstalována.";
			 }
        }

		public string LicenseAssigned
		{
			 get
			 {
				return "Licence přidělena";
			 }
		}

		/// <summary>
		/// AssignLicense here is singular. AssignLicenses further down is a separate plural
		/// caption.
		/// </summary>
		public string AssignLicense
		{
			 get
			 {
				return "Přiřaďte licenci";
			 }
		}

		public string UnassignedLicenses
		{
			 get
			 {
				return "Nepřidělené licence";
			 }
		}
		/// <summary>
		/// Progress text ending in ' ...' with a space before the dots.
		/// </summary>
		public string AssigningLicenses
		{
			 get
			 {
				return "Přidělování licence pro připojené zařízení ...";
			 }
		}

		/// <summary>
		/// A prompt with no full stop, shown where unassigned licences need a sign-in.
		/// </summary>
		public string LoginToListUnassignedLicenses
		{
			 get
			 {
				  return "Přihlásit se k získání seznamu nepřidělených licencí";
			 }
        }

		/// <summary>
		/// Selection instruction ending in a full stop.
		/// </summary>
		public string SelectUnassignedLicense
		{
			 get
			 {
				return "Vyberte nepřidělenou licenci pro použití na připojeném zařízení.";
			 }
		}
		/// <summary>
		/// A single sentence with no version slot.
		/// </summary>
		public string UnassignedLicensesNotSupported
		{
			 get
			 {
				  return "V této verzi nejsou volné licence podporovány.";
			 }
		}

		/// <summary>
		/// The required version is written into the literal, so a new minimum needs an edited
		/// string rather than an argument.
		/// </summary>
		public string ToAssignUnassignedLicensesNeedLaterTAVersion
		{
			 get
			 {
				return "Chcete-li přiřadit nepřiřazené licence, musíte mít nainstalován Brimeto Acces, verzi 2013.40 nebo novější.";
			 }
        }
		/// <summary>
		/// This and the following progress texts about licences and devices end in three dots.
		/// </summary>
		public string CheckingLicensingComponent
		{
			 get
			 {
				return "Kontrola licencovaných komponent...";
			 }
		}
		public string NoUnassignedLicensesAvailable
		{
			 get
			 {
				  return "K dispozici nejsou žádné nepřiřazené licence, které by se vztahovaly k připojenému zařízení";
			 }
		}

		/// <summary>
		/// A device-kind label, fit to serve as the {0} argument of NoDevicesDetected and
		/// MoreThanOneDeviceDetected.
		/// </summary>
		public string HASPDevice
		{
			 get
			 {
				return "Zařízení HASP";
			 }
		}

		/// <summary>
		/// One slot for the device kind. Argument X gives 'Nezjištěno žádné X.'
		/// </summary>
		public string NoDevicesDetected
		{
			 get
			 {
				return "Nezjištěno žádné {0}.";
			 }
		}

		/// <summary>
		/// The slot names the device kind. The second sentence asks for only one to be connected.
		/// </summary>
		public string MoreThanOneDeviceDetected
		{
			 get
			 {
				  return "Zjištěno více než jedno {0}. Zajistěte prosím, aby bylo připojeno pouze jedno.";
			 }
		}

		public string Connect
		{
			 get
			 {
				return "Připojit";
			 }
		}

		/// <summary>
		/// This and the next two texts form a check, process, apply sequence of licence progress
		/// messages.
		/// </summary>
		public string CheckingForNewLicenses
		{
			 get
			 {
				return "Kontrola nových licencí ...";
			 }
		}

		public string ProcessingNewLicenses
		{
			 get
			 {
				  return "Zpracovávání nových licencí...";
			 }
		}

		public string ApplyingNewLicenses
		{
			 get
			 {
				  return "Požádání o nové licence...";
			 }
		}		
		
		/// <summary>
		/// One slot followed by a full stop.
		/// </summary>
		public string UnableToUpdateDevice
		{
			 get
			 {
				  return "Unable to update {0}.";
			 }
		}

		/// <summary>
		/// One slot at the start with no final punctuation.
		/// </summary>
		public string DeviceIsNoLongerAttached
		{
			 get
			 {
				return "{0} už není připojen";
			 }
		}

		/// <summary>
		/// Progress text for connecting to devices of the HASPDevice kind.
		/// </summary>
		public string ConnectingToHASPDevices
		{
			 get
			 {
				return "Připojování k zařízením HASP...";
			 }
		}
        #endregion
        #region receiver update
        /// <summary>
        /// The ampersand is literal, since only braces are special in composite formatting.
        /// </summary>
        public string LanguageAndHelpFiles
        {
			 get
			 {
				return "Soubory jazyk & nápověda";
			 }
		}

		public string BrimetoReceiver
		{
			 get
			 {
				return "Přijímač od firmy Brimeto";
			 }
		}

		/// <summary>
		/// Two adjacent slots separated by a space. Arguments A and B give 'A B nejsou
		/// podporovány.' Passing fewer than two arguments makes string.Format throw.
		/// </summary>
		public string DeviceModelIsNotSupported
		{
        	get
        	{
				return "{0} {1} nejsou podporovány.";
			}
		}

		/// <summary>
		/// This group's failure texts carry no slot, so they do not name the file or device
		/// involved.
		/// </summary>
		public string FailedToInstallCabFile
		{
			 get
			 {
				return "Nepodařilo se nainstalovat soubor cab";
			 }
		}

		public string FailedToCopyFileToDevice
        {
			 get
			 {
				return "Nepodařilo se zkopírovat soubor do zařízení";
			}
		}

		public string NotEnoughSpaceToInstallOnDevice
		{
			 get
			 {
				 return "Na zařízení není dostatek místa pro instalaci";
			 }
		}

		/// <summary>
		/// InstallingReceiverFirmware and ApplyingReceiverRadioConfiguration are progress texts for
		/// the two receiver-update stages.
		/// </summary>
		public string InstallingReceiverFirmware
		{
			 get
			 {
				return "Instalace firmwaru přijímače...";
			 }
		}

		public string ApplyingReceiverRadioConfiguration
		{
			 get
			 {
				return "Konfigurace použití rádiopřijímače...";
			 }
		}

		/// <summary>
		/// TransmitFrequencies and ReceiveFrequencies label the two radio modes. The ampersand is
		/// literal.
		/// </summary>
		public string TransmitFrequencies
		{
			 get
			 {
				return "Přenos & příjem frekvencí";
			 }
		}

		public string ReceiveFrequencies
		{
			 get
			 {
				return "Přijmout pouze frekvence";
			 }
		}
		/// <summary>
		/// Receiver failures from here on are single sentences ending in a full stop.
		/// </summary>
		public string UnableToApplyOptionKeyToReceiver
		{
			 get
			 {
				return "Na přijímači nelze použít klávesu voleb.";
			 }
		}
		public string UnableToUploadFirmwareToReceiver
		{
			 get
			 {
				return "Do přijímače nelze náhrat firmware.";
			 }
		}
		public string UnableToApplyRadioConfigurationToReceiver
		{
			 get
			 {
				return "Na přijímači nelze použít rádiovou konfiguraci.";
			 }
		}
		public string UnableToResetReceiverToFactoryDefault
		{
			 get
			 {
				return "Nelze resetovat přijímač na výchozí tovární nastavení.";
			 }
		}
		/// <summary>
		/// One slot names the component. A blank line then separates the question asking whether to
		/// force the reinstall.
		/// </summary>
		public string ForceReinstallOfUpToDateComponent
		{
			 get
			 {
				  return "Komponent {0} je již aktuální nebo je nainstalována novější verze.\r\n\r\nChcete si vynutit nainstalování této verze?";
			 }
		}
		/// <summary>
		/// Progress text ending in ' ...' with a space before the dots.
		/// </summary>
		public string ChangingDeviceType
		{
			 get
			 {
				return "Změna typu zařízení ...";
			 }
		}
		public string ContactResellerToPurchaseAdditionalOptions
		{
			 get
			 {
				  return "V případě zájmu o zakoupení dalších věcí pro vaše zařízení, se prosím obraťte na autorizovaného prodejce.";
			 }
        }
		/// <summary>
		/// The short form of the licence failure. The next property adds a contact instruction.
		/// </summary>
		public string UnableToGetValidLicenseFileForDevice
		{
			 get
			 {
				return "Pro zařízení nelze získat platný licenční soubor.";
			 }
        }
		public string UnableToGetValidLicenseFileForDeviceContactBrimetoDealer
        {
			 get
			 {
				  return "Není možné získat platnou licenci ze zařízení.  Prosím kontaktujte Vašeho distributora Brimeto pro obnovení licence.";
			 }
		}
		/// <summary>
		/// One slot for the device kind, ending in three dots after the instruction to choose
		/// connect.
		/// </summary>
		public string EnsureASingleDeviceIsConnectedAndSelectConnect
		{
			 get
			 {
				  return "Zajistěte, aby byl připojen jeden podporovaný {0} a zvolte připojit...";
			 }
		}

		/// <summary>
		/// Same slot as the previous text, adding that the supplied USB cable should be used.
		/// </summary>
		public string EnsureASingleDeviceIsConnectedUsingDeliveredUSBCableAndSelectConnect
        {
			 get
			 {
				  return "Ujistěte se, jediný podporovaný {0} je připojen přes připojený komunikační USB kabel a vyberte připojení...";
			 }
		}
		/// <summary>
		/// Caption for the receiver connect action. ConnectingToReceiver below is its progress
		/// text.
		/// </summary>
		public string ConnectReceiver
		{
			 get
			 {
				return "Připojte přijímač";
			 }
		}
		public string ConnectingToReceiver
		{
			 get
			 {
				return "Připojování k přijímači...";
			 }
		}
		/// <summary>
		/// Three paragraphs: the notice, preparation steps, and the question, each separated by a
		/// blank line.
		/// </summary>
		public string UpdateReceiverFirmwareWarningMessage
		{
			 get
			 {
				  return "Chystáte se aktualizovat firmware přijímače.\r\n\r\nPřipojte přijímač k externímu zdroji napájení a zajištěte stažení všech přihlášených soborů, a aby žádné zákaznické konfigurace nebyly uloženy před spuštěním aktualizace.\r\n\r\nChcete pokračovat?";
			 }
        }

		/// <summary>
		/// Like UpdateOrionSeriesFirmwareWarningMessage, with an extra paragraph giving a fixed
		/// duration written into the literal.
		/// </summary>
		public string UpdateSXSeriesFirmwareWarningMessage
		{
			 get
			 {
				  return "Chystáte se aktualizovat firmware. Během aktualizace prosím nevypínejte ani neodpojujte nástroj.\r\n\r\nTento proces aktualizace může trvat až 20 minut.\r\n\r\nChcete pokračovat?";
			 }
        }

		public string UpdateOrionSeriesFirmwareWarningMessage
		{
			 get
			 {
				  return "Chystáte se aktualizovat firmware. Během aktualizace prosím nevypínejte ani neodpojujte nástroj.\r\n\r\nChcete pokračovat?";
			 }
		}
		public string FailedToDownloadDataFilesFromDevice
		{
			 get
			 {
				return "Nepodařilo se stáhnout datové soubory ze zařízení.";
			 }
		}
		/// <summary>
		/// A two-paragraph confirmation ending in a question.
		/// </summary>
		public string AboutToActivateWarrantiesWarning
		{
			 get
			 {
				return "Chystáte se aktivovat všechny záruky pro toto zařízení.\r\n\r\nChcete pokračovat?";
			 }
		}
		/// <summary>
		/// The checking and activating problem texts differ in that the activating one asks the
		/// user to retry after a few minutes.
		/// </summary>
		public string ProblemCheckingLicensesAndWarranties
		{
			get
			{
				return "Při kontrole licencí a záruk se objevil problém. Obraťte se, prosím, na podporu firmy Brimeto.";
			}
		}
		public string ProblemActivatingLicensesAndWarranties
		{
			get
			{
				return "Při aktivaci licencí a záruk se objevil problém. Zopakujte akci za několik minut a pokud problém přetrvává obraťte se na podporu firmy Brimeto.";
			}
		}
		/// <summary>
		/// Progress text for activation, ending in ' ...'.
		/// </summary>
		public string ActivatingLicensesAndWarranties
		{
			get
			{
				return "Aktivace licence a záruky ...";
			}
		}
		/// <summary>
		/// This and the next two texts end in a colon, so a list of receiver types is expected
		/// after each.
		/// </summary>
		public string IMCurrentlySupportsFullUpdateOfFollowingReceiverTypes
		{
			get
			{
				return "Manažer instalací v současné době podporuje aktualizaci firmwaru přijímače, možností výběru a nastavení rádia na následujících typech přijímačů:";
			}
        }
		public string IMCurrentlySupportsFirmwareUpdateOfFollowingReceiverTypes
		{
			get
			{
				return "Installation Manager v současné době podporuje aktualizaci firmwaru přijímače pro následující typy přijímačů:";
			}
        }
		public string IMCurrentlySupportsQueryDeviceInfoOfFollowingReceiverTypes
		{
			get
			{
				return "Installation Manager v současné době podporuje připojení a načtení následujících druhů přijímačů:";
			}
		}
		/// <summary>
		/// Failure text without a slot.
		/// </summary>
		public string FailedToCopyAdditionalDataFilesForDevice
		{
			get
			{
				return "Nepodařilo se zkopírovat další datové soubory pro zařízení.";
			}
		}
		/// <summary>
		/// A caption with no punctuation.
		/// </summary>
		public string CustomDataFoldersToUpload
		{
			get
			{
				return "Nahrát do zařízení další složku s údaji";
			}
        }

		/// <summary>
		/// A note that refers to a download button placed in the top right corner.
		/// </summary>
		public string ToDownloadFirmwareForLaterUse
		{
			get
			{
				return "Poznámka: Pro stažení firmwaru k pozdějšímu použití nebo instalaci prostřednictvím webového rozhraní klikněte na tlačítko Stáhnout v pravém horním rohu.";
			}
		}
        #endregion
        #region relinquish

        /// <summary>
        /// 'Zrušit' differs from the 'Storno' returned by SoftkeyCancel, so the relinquish and
        /// cancel captions stay distinguishable.
        /// </summary>
        public string SoftkeyRelinquish
		{
			get
			{
				return "Zrušit";
			}
		}

		/// <summary>
		/// LoginToListLicensesToRelinquish and LoginToListSubscriptionsToRelinquish are the licence
		/// and subscription versions of the same sign-in prompt.
		/// </summary>
		public string LoginToListLicensesToRelinquish
		{
			 get
			 {
				return "Přihlaste se pro získání seznamu licencí, které mají být zrušeny.";
			 }
		}

		public string LoginToListSubscriptionsToRelinquish
		{
			 get
			 {
				return "Přihlaste se a získejte seznam předplatných, která chcete zrušit";
			 }
        }

		public string SignInToCreateADemo
		{
			 get
			 {
				return "Přihlásit se a vytvořit demo";
			 }
        }

		/// <summary>
		/// One slot for the device. The subscription version below has the same shape.
		/// </summary>
		public string SoftwareLicensesHaveBeenRelinquished
		{
			 get
			 {
				return "Softwarové licence pro {0} byly nyní zrušeny a lze je použít pro jiná zařízení.";
			 }
		}

		public string SubscriptionsHaveBeenRelinquished
		{
			 get
			 {
				return "Předplatná pro {0} byla nyní zrušena a je možné je přiřadit jinému zařízení.";
			 }
		}

		/// <summary>
		/// One slot for the e-mail address the message is sent to.
		/// </summary>
		public string RelinquishEmailWithDetailsSentTo
		{
			 get
			 {
				  return "E-mail s podrobnostmi bude odeslán na adresu {0}. Prosím, přepošlete tento e-mail s případnými dalšími požadovanými informacemi vašemu distributorovi, aby mohl přiřadit licence k novému zařízení.";
			 }
        }

		/// <summary>
		/// One slot for the expiry date. The argument's own ToString under the current culture
		/// decides how it appears unless it is passed already formatted.
		/// </summary>
		public string SoftwareMaintenanceAggreementOnDeviceExpired
		{
			 get
			 {
				return "Dohoda o údržbě softwaru pro toto zařízení vyprší dne {0}.";
			 }
		}

		/// <summary>
		/// Stated as a precondition for relinquishing. It carries no slot.
		/// </summary>
		public string DeviceMustHaveCurrentSoftwareWarrantyToRelinquishLicenses
		{
			 get
			 {
				return "Zařízení musí disponovat aktuální dohodou o údržbě softwaru pro zrušení licencí.";
			 }
		}

		/// <summary>
		/// The three-month period is written into the literal rather than passed as an argument.
		/// </summary>
		public string LicensesCannotBeRelinquishedWithin3MonthsOfActivation
		{
			 get
			 {
				return "Licence nelze zrušit na zařízení do 3 měsíců od aktivace.";
			 }
		}

		public string ContactYourDistributerForAdditionalInformation
		{
			 get
			 {
				return "Prosím, obraťte se na svého distributora ohledně dalších informací.";
			 }
		}

		/// <summary>
		/// SelectLicensesToRelinquish and SelectSubscriptionsToRelinquish are the matching
		/// selection prompts. Neither ends with a colon.
		/// </summary>
		public string SelectLicensesToRelinquish
		{
			 get
			 {
				return "Zvolte licence, které mají být zrušeny";
			 }
        }

		public string SelectSubscriptionsToRelinquish
		{
			 get
			 {
				return "Vyberte předplatné, které chcete zrušit";
			 }
		}

		/// <summary>
		/// The licence and subscription 'nothing can be relinquished' texts have no slot.
		/// </summary>
		public string NoLicensesAreAbleToBeRelinquishedViaTIM
		{
			 get
			 {
				return "Přes správce instalací nelze zrušit žádné licence";
			 }
        }

		public string NoSubscriptionsAreAbleToBeRelinquishedViaTIM
		{
			 get
			 {
				return "Žádné předplatné nelze zrušit prostřednictvím Správce instalací";
			 }
		}

		/// <summary>
		/// Progress text ending in three dots.
		/// </summary>
		public string GettingListOfLicenses
		{
			 get
			 {
				return "Získává se seznam licencí...";
			 }
		}

		/// <summary>
		/// One slot for the product. UninstallingPreviousVersionOfProduct below has the same slot.
		/// </summary>
		public string UninstallingProduct
		{
			 get
			 {
				return "Probíhá odinstalování {0}...";
			 }
		}

		/// <summary>
		/// RelinquishingLicenses and RelinquishingSubscriptions are the running-state texts for the
		/// two relinquish flows.
		/// </summary>
		public string RelinquishingLicenses
		{
			 get
			 {
				return "Probíhá zrušení licencí...";
			 }
            }

		public string RelinquishingSubscriptions
		{
			 get
			 {
				return "Rušení předplatného...";
			 }
		}

		public string UninstallingPreviousVersionOfProduct
		{
			 get
			 {
				return "Probíhá odinstalování předchozích verzí {0}...";
			 }
		}

		/// <summary>
		/// Action captions for the two relinquish flows.
		/// </summary>
		public string RelinquishLicenses
		{
			 get
			 {
				return "Zrušit licence";
			 }
		}
		public string RelinquishSubscription
        {
			 get
			 {
				return "Zrušení předplatného";
			 }
		}
		/// <summary>
		/// Failure text paired with a contact instruction.
		/// </summary>
		public string UnableToRelinquishLicenses
		{
			 get
			 {
				  return "Nelze odstoupit od licencí. Kontaktujte podporu společnosti Brimeto.";
			 }
        }

		/// <summary>
		/// The slot sits inside escaped double quotes, so argument D:\Backup appears as "D:\Backup"
		/// in the message. The question follows after a blank line.
		/// </summary>
		public string YouAreAboutToRelinquishLicensesForThisDeviceConfirmation
		{
			 get
			 {
				  return "Chystáte se odstoupit od licencí pro toto zařízení. Již nebudete moci spustit software na tomto zařízení. Všechna data ve složce Brimeto budou zálohována na \"{0}\" a budou k dispozici pro instalaci na jiném zařízení.\r\n\r\nChcete pokračovat?";
			 }
        }

		/// <summary>
		/// Same confirmation as the previous text without the backup sentence, and therefore
		/// without a slot.
		/// </summary>
		public string GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation
		{
			 get
			 {
				  return "Chystáte se odebrat licence pro toto zařízení. Na tomto zařízení již nebudete moci používat software.\r\n\r\nChcete pokračovat?";
			 }
		}

		/// <summary>
		/// Subscription version of the confirmation, with the question after a blank line.
		/// </summary>
		public string YouAreAboutToRelinquishSubscriptionsForThisDeviceConfirmation
		{
			 get
			 {
				  return "Chystáte se zrušit předplatné tohoto zařízení. Tato předplatná již na tomto zařízení nebudete moci používat. \r\n\r\nChcete pokračovat?";
			 }
        }
        #endregion

		/// <summary>
		/// One slot, followed directly by the question mark.
		/// </summary>
		public string DoYouWantToExitApplication
		{
			 get
			 {
				return "Chcete odejít {0}?";
			 }
		}
		/// <summary>
		/// This group holds short captions and labels for actions and device-information screens.
		/// None carries a slot.
		/// </summary>
		public string DownloadUpdates
		{
			 get
			 {
				return "Stáhnout aktualizace";
			 }
		}
		public string InstallUpdates
		{
			 get
			 {
				return "Instalace aktualizací";
			 }
		}
		public string TrySoftware
		{
			 get
			 {
				return "Vyzkoušet software";
			 }
		}
		public string AssignLicenses
		{
			 get
			 {
				return "Přidělení licence";
			 }
		}
		public string DeviceInformation
		{
			 get
			 {
				return "Informace o zařízení";
			 }
		}
		public string UpgradeOptions
		{
			 get
			 {
				return "Možnosti upgradování";
			 }
		}
		/// <summary>
		/// COMPortSelection is a title. SelectPCSerialPort and AvailableConnectionPorts are the
		/// instruction and list label that go with it.
		/// </summary>
		public string COMPortSelection
		{
			 get
			 {
				return "Výběr portu COM";
			 }
		}
		public string SelectPCSerialPort
		{
			 get
			 {
				return "Vyberte PC sériový port připojený k zařízení";
			 }
		}
		public string AvailableConnectionPorts
		{
			 get
			 {
				return "Porty, které jsou k dispozici pro připojení";
			 }
		}
		public string ReceiverReleaseNotes
		{
			 get
			 {
				return "Poznámky k verzi přijímače";
			 }
		}
		public string Select
		{
			 get
			 {
				return "Vybrat";
			 }
		}
		/// <summary>
		/// Warranty labels. NotActivated is the value shown when a warranty has not started.
		/// </summary>
		public string WarrantyDetails
		{
			 get
			 {
				return "Záruční informace";
			 }
		}
		public string FirmwareMaintenanceExpiry
		{
			 get
			 {
				return "Uplinutí platnosti podpory firmwaru";
			 }
		}
		public string HardwareWarrantyExpiry
		{
			 get
			 {
				return "Uplynutí záruční lhůty hardwaru";
			 }
		}

		public string NotActivated
		{
			 get
			 {
				return "Není aktivován";
			 }
		}
		/// <summary>
		/// Device-property labels used as row names. Model is the same word in Czech.
		/// </summary>
		public string DeviceProperties
		{
			 get
			 {
				return "Vlastnosti zařízení";
			 }
		}
		public string Brand
		{
			 get
			 {
				return "Značka";
			 }
		}
		public string ReceiverType
		{
			 get
			 {
				return "Typ přijímače";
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
				return "Verze firmwaru";
			 }
		}
		public string DowngradeLimit
		{
			 get
			 {
				return "Limit pro downgrade";
			 }
		}
		public string HardwareVersion
		{
			 get
			 {
				return "Hardwarová verze";
			 }
		}
		public string MonitorVersion
		{
			 get
			 {
				return "Verze monitoru";
			 }
		}

		public string PCBSerialNumber
		{
			 get
			 {
				return "PCB sériové číslo";
			 }
		}
		public string IMEISerialNumber
		{
			 get
			 {
				return "Sériové číslo IMEI";
			 }
		}
		public string BluetoothModel
		{
			 get
			 {
				return "Model Bluetooth";
			 }
		}
		public string BluetoothHardwareFirmwareRevision
		{
			get
			{
				return "Hardware Bluetooth / revize firmawaru";
			 }
		}
		/// <summary>
		/// Radio-configuration labels. RadioClass returns only the noun 'Třída' with no mention of
		/// radio.
		/// </summary>
		public string RadioConfigurationTitle
		{
			get
			{
				return "Konfigurace rádia";
			}
		}
		public string RadioClass
		{
			 get
			 {
				return "Třída";
			 }
		}
		public string CountryCode
		{
			 get
			 {
				return "Kód země";
			 }
		}
		public string ChannelSpacing
		{
			 get
			 {
				return "Odstup kanálů";
			 }
		}
		public string Frequency
		{
			 get
			 {
				return "Frekvence";
			 }
        }
		/// <summary>
		/// Its text is the option that DeviceNotLicensedShowAllProducts quotes.
		/// </summary>
		public string ShowAll
		{
			 get
			 {
				return "Zobrazit vše";
			 }
		}
		public string GettingListOfUpgradeOptions
		{
			 get
			 {
				return "Získávání seznamu možností upgradu...";
			 }
		}
		public string GettingListOfUnassignedLicenses
		{
			 get
			 {
				return "Získávání seznamu nepřidělených licencí...";
			 }
		}
		/// <summary>
		/// An untranslated abbreviation for values that do not apply.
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
				return "Maximální výkon rádiového vysílání";
			 }
        }
        #region update receiver firmware
		/// <summary>
		/// Operation-result texts. OperationSuccess ends with a full stop, while OperationAborted
		/// and OperationTimedOut do not.
		/// </summary>
		public string OperationSuccess
		{
			 get
			 {
				return "Operace byla dokončena úspěšně.";
			 }
		}
		public string OperationAborted
		{
			 get
			 {
				return "Operace přerušena";
			 }
		}
		public string OperationTimedOut
		{
			 get
			 {
				return "Vypršel časový limit operace";
			 }
        }
		/// <summary>
		/// Connection failure and unsupported-device texts, each a single sentence.
		/// </summary>
		public string ConnectingToDeviceFailed
		{
			 get
			 {
				  return "Připojení k zařízení selhalo.";
			 }
		}
		public string TheConnectedDeviceIsNotSupported
		{
			 get
			 {
				return "Připojené zařízení není podporováno.";
			 }
		}
		/// <summary>
		/// Firmware rejection texts follow, each a single sentence giving one reason.
		/// </summary>
		public string HWAndFWMismatch
		{
			 get
			 {
				  return "Zvolený firmware není vhodný pro připojený hardware přijímače.";
			 }
		}
		public string FirmwareDowngradeLimit
		{
			 get
			 {
				return "Firmware nelze nahrát do přijímače kvůli snížení omezení.";
			 }
		}
		public string FirmwareWarrantyExpired
		{
			 get
			 {
				return "Firmware není možné nahrát do přijímače, protože uplynula záruční lhůta.";
			 }
        }
		public string OpenFWFileFailed
		{
			 get
			 {
				return "Nelze otevřít zadaný firmware.";
			 }
		}
		public string FirmwareAlreadyInstalled
		{
			 get
			 {
				return "Firmware není možné nahrát do přijímače, protože již byl nainstalován.";
			 }
		}
		public string FirmwareInvalidOrCorrupted
		{
			 get
			 {
				return "Soubor firmwaru není platný nebo je poškozen.";
			 }
        }
		public string ReceiverCommunicationError
		{
			 get
			 {
				return "Při komunikaci s přijímačem došlo k chybě.";
			 }
		}
		/// <summary>
		/// Receiver state and option-key texts, each a single sentence without a slot.
		/// </summary>
		public string ReceiverMissingSerialNumber
		{
			 get
			 {
				return "Připojený přijímač nemá sériové číslo.";
			 }
		}
		public string ReceiverIsInMonitorMode
		{
			 get
			 {
				return "Přijímač je v režimu sledování.";
			 }
		}
		public string ReceiverRejectedOptionKey
		{
			 get
			 {
				return "Přijímač odmítl volitelnou klávesu.";
			 }
		}
		/// <summary>
		/// Radio-configuration file and validation failure texts follow.
		/// </summary>
		public string CannotOpenRadioConfigurationFile
		{
			 get
			 {
				return "Nelze otevřít konfigurační soubor rádia.";
			 }
		}
		public string RadioConfigurationInsideReceiverIsCorrupted
		{
			 get
			 {
				  return "Konfigurace rádia uvnitř přijímače je poškozena.";
			 }
		}
		public string InvalidRadioConfigFile
		{
			 get
			 {
				return "Konfigurační soubor rádia není platný nebo je poškozen.";
			 }
		}
		public string InvalidChannelSpacing
		{
			 get
			 {
				return "Kánálový odstup uvedený v konfiguračním souboru není platný.";
			 }
		}
		public string InvalidCountryCode
		{
			 get
			 {
				return "Není platný kód země, který je uveden v konfiguračním souboru.";
			 }
        }
		/// <summary>
		/// Refers to a UHF transmit option that is not enabled.
		/// </summary>
		public string UHFTransmitDisabled
		{
			 get
			 {
				return "Možnost vysílání rádia na UKV není zapnuta.";
			 }
		}
		public string WrongRadioType
		{
			 get
			 {
				return "Nelze nastavit rádio, protože typ rádia je špatný.";
			 }
		}
		public string BandLimitViolation
		{
			 get
			 {
				return "Hranice pásma stanovené v konfiguračním souboru rádia není správný.";
			 }
		}
		public string ChannelSpacingViolation
		{
			 get
			 {
				return "Odstup kanálu uvedený v konfiguračním souboru není správný.";
			 }
		}
		public string WrongFrequencyInConfigFile
		{
			 get
			 {
				return "V konfiguračním souboru je uvedena špatná frekvence.";
			 }
		}
		public string SerialNumbersMismatch
		{
			 get
			 {
				return "Sériové číslo uvedeno v konfiguračním souboru neodpovídá připojenému zařízení.";
			 }
		}
		/// <summary>
		/// NoReceiverRadioInstalled and EnsureRadioIsTurnedOn pair a detection failure with the
		/// advice to act on it.
		/// </summary>
		public string NoReceiverRadioInstalled
		{
			 get
			 {
				return "Pro připojené zařízení nebyl detekován žádný rádiový modul.";
			 }
		}
		public string EnsureRadioIsTurnedOn
		{
			 get
			 {
				 return "Ujistěte se, že rádio je zapnuté.";
			 }
		}
		/// <summary>
		/// Failures setting individual radio parameters, each naming one parameter.
		/// </summary>
		public string FailedToResetReceiverRadioFrequencyTable
		{
			 get
			 {
				  return "Nepodařilo se obnovit kmitočtovou tabulku pro připojené zařízení.";
			 }
		}
		public string FailedToSetReceiverFrequency
		{
			 get
			 {
				return "Na připojeném zařízení se nepodařilo nastavit frekvenci.";
			 }
		}
		public string FailedToSetReceiverCountryCode
		{
			 get
			 {
				  return "Nepodařilo se nastavit kód země přo připojené zařízení.";
			 }
		}
		public string FailedToSetRadioFrequencyBandLimit
		{
			 get
			 {
				  return "Nepodařilo se nastavit minimální nebo maximální frekvenci rádia u připojeného zařízení.";
			 }
		}
		public string FailedToSetRadioChannelSpacing
		{
			 get
			 {
				  return "Nepodařilo se nastavit rozteč rádiového kanálu u připojeného zařízení.";
			 }
		}
		public string FailedToSetRadioNetworkId
		{
			 get
			 {
				return "Nepodařilo se nastavit ID sítě u připojeného zařízení.";
			 }
		}
		public string WrongReceiverTypeInOptionKey
		{
			 get
			 {
				  return "Typ římače zakódován v klávese voleb neodpovídá připojenému zařízení.";
			 }
		}
        public string WrongOptionKey
        {
			 get
			 {
				return "Klávesa voleb je nesprávně nebo je poškozená.";
			 }
        }
		/// <summary>
		/// Port, radio-connection and power failures follow, each a single sentence.
		/// </summary>
		public string OpenSerialPortFailed
		{
			 get
			 {
				return "Nelze otevřít komunikační port.";
			 }
		}
		public string FailedToOpenRadioConnection
		{
			 get
			 {
				return "Nelze komunikovat s rádiovým modulem na přijímači.";
			 }
		}
		public string FailedToReadRadioConfiguration
		{
			 get
			 {
				  return "Nelze získat nastavení rádia z přijímače.";
			 }
		}
		public string FailedToTurnOffTheRadio
		{
			 get
			 {
				return "Nepodařilo se vypnout rádio.";
			 }
		}
		public string FailedToTurnOnTheRadio
		{
			 get
			 {
				  return "Zapnutí rádia se nezdařilo.";
			 }
		}
		public string RadioFirmwareAutoSynchronizationFailed
		{
			 get
			 {
				return "Automatická synchronizace firmware rádia se nezdařila.";
			 }
		}
		public string RadioFirmwareOutOfSynchronizationWithGNSSFirmware
		{
			 get
			 {
				  return "Firmware rádia je mimo synchronizaci s firmware GNSS.";
			 }
		}
		/// <summary>
		/// The five-minute wait is written into the literal rather than supplied through a slot.
		/// </summary>
		public string RebootReceiverAndLeavePowerOnForFiveMinutes
		{
			 get
			 {
				  return "Restartujte prosím přijímač a nechte přijímač před použitím rádia pět minut zapnutý. Možná budete muset také znovu spustit správce instalace, abyste zajistili, že všechny aktualizované nastavení rádia jsou použity v přijímači.";
			 }
		}
		public string FailedToRetrieveRadioPowerLevel
		{
			 get
			 {
				return "Nelze načíst úroveň výkonu z rádiového modulu.";
			 }
		}
		public string FailedToSetRadioPowerLevel
		{
			 get
			 {
				  return "Nelze nastavit úroveň výkonu k rádiovému modulu.";
			 }
		}
		/// <summary>
		/// Receiver firmware-update progress texts follow, most ending in three dots.
		/// </summary>
		public string EstablishingCommunicationWithReceiver
		{
			 get
			 {
				  return "Navazování komunikace s připojeným zařízením GNSS...";
			 }
		}
		public string RetrievingReceiverSystemInformation
		{
			 get
			 {
				return "Získávání inormací o systému přijímače...";
			 }
		}

		public string ValidatingReceiverFirmware
		{
			 get
			 {
				  return "Ověřování firmwaru přijímačem...";
			 }
		}
		public string UploadingFirmwareToReceiver
		{
			 get
			 {
				return "Nahrávání firmwaru do přijímače...";
			 }
		}
		public string SwappingFirmwareInFlash
		{
			 get
			 {
				  return "Vyměňa firmwaru ve flash...";
			 }
		}
		public string RebootingReceiver
		{
			 get
			 {
				return "Restartování přijímače...";
			 }
		}
		public string ErasingFlashMemory
		{
			 get
			 {
				  return "Probíhá mazání flash paměti...";
			 }
		}
		/// <summary>
		/// Marks completion of the upload and then reports the reboot, with no final punctuation.
		/// </summary>
		public string FirmwareUploadCompleted
		{
			 get
			 {
				  return "Uploadování firmwaru je dokončeno. Restartování přijímače";
			 }
        }
		public string UpdatingReceiverOptions
		{
			 get
			 {
				  return "Aktualizace nastavení přijímače...";
			 }
		}
		public string UpdatingReceiverWarranty
		{
			 get
			 {
				  return "Probíhá aktualizace záruky přijímače...";
			 }
		}
		public string UpdatingRadioConfiguration
		{
			 get
			 {
				return "Aktualizace konfigurace rádia ...";
			 }
		}
		public string UpdatingRadioConfigCompleted
		{
			 get
			 {
				return "Dokončena aktualizace konfigurace rádia.";
			 }
		}
		public string UpdatingOptionCompleted
		{
			 get
			 {
				return "Volba aktualizace přijímače je dokončena.";
			 }
        }
        public string RetrievingSysInfoCompleted
        {
			 get
			 {
				  return "Dokončeno získávání informací o systému přijímače.";
			 }
		}
		public string UploadingFirmware
		{
			 get
			 {
				  return "Nahrávání firmware...";
			 }
		}
		/// <summary>
		/// The shared 'Nahrávání firmwaru - ' prefix on these texts ties each sub-step to the
		/// upload.
		/// </summary>
		public string UploadingFirmwareCopyingData
		{
			 get
			 {
				  return "Nahrávání firmwaru - Kopírování dat ...";
			 }
		}
		public string UploadingFirmwareErasingData
		{
			 get
			 {
				return "Nahrávání firmwaru - Mazání dat...";
			 }
		}
		public string UploadingFirmwareFormattingData
		{
			 get
			 {
				  return "Nahrávání firmwaru - Formátování dat...";
			 }
		}
		public string UploadingFirmwareFailed
		{
			 get
			 {
				return "Nahrávání firmwaru - Nahrávání firmwaru selhalo.";
			 }
		}
		/// <summary>
		/// Progress text for changing the serial speed.
		/// </summary>
		public string SwitchingBaudRate
		{
			 get
			 {
				return "Přepínání přenosové rychlosti...";
			 }
        }
		/// <summary>
		/// Retrieving and completed texts for radio configuration. The completed one ends in a
		/// single full stop.
		/// </summary>
		public string RetrievingRadioConfiguration
		{
			 get
			 {
				return "Získávání informací o konfiguraci rádia...";
			 }
        }
		public string RetrievingRadioConfigurationCompleted
		{
			  get
			  {
				  return "Získány informace o konfiguraci rádia.";
			  }
		}
		/// <summary>
		/// Running and completed texts for radio firmware synchronisation. The completed one has no
		/// final punctuation.
		/// </summary>
		public string RadioFirmwareAutoSynchronizationInProgress
		{
			 get
			 {
				return "Probíhá automatická synchronizace firmware rádia...";
			 }
		}
		public string RadioFirmwareAutoSynchronizationCompleted
		{
			 get
			 {
				  return "Dokončena automatická synchronizace firmware rádia";
			 }
		}
		#endregion
        #region secure OS
		/// <summary>
		/// The start of a group of texts about the SHA-1 and SHA-2 change. Several take the device
		/// name through {0}.
		/// </summary>
		public string PleaseUpdateOS
		{
			 get
			 {
				return "Pro stažení aktualizace OS přejděte prosím na webové stránky firmy Brimeto.";
			 }
		}
		public string MicrosoftDepricateSHA1InFavorOfSHA2
		{
			 get
			 {
				  return "Společnost Microsoft oznámila politiku pro autorizační certifikáty (CAs), která ustupuje od používání algoritmu SHA1 v SSL a certifikátech podepisujících kódy a přistupuje k používání SHA2.";
			 }
		}
        /// <summary>
        /// One slot for the device. The text has two sentences separated by two spaces.
        /// </summary>
        public string UnfortunatelyDeviceOnlySupportsSHA1
        {
			 get
			 {
				  return "Naneštěstí operační systém na {0} podporuje pouze SHA-1.  To znamená, že nejsme schopni zajistit bezpečnou komunikaci těchto zařízení s našimi servery.";
			 }
		}
		public string BrimetoTakesSecurityOfCommunicationsSeriously
		{
			 get
			 {
				  return "Brimeto bere bezpečnost komunikace a dat velmi vážně. Po 7.červenci 2016 není možné dále podporovat AccessSync nebo Equipment Manager na {0}.  Tyto změny také znamenají, že stránky doručené přes zabezpečené ";
			 }
		}
		public string WarningSSLSecurityCertificatesWillExpire
		{
			 get
			 {
				  return "Výstraha: SSL zabezpečení vyprší 7.července 2016";
			 }
		}
        /// <summary>
        /// {0} is the device and {1} the version. Arguments X and 2.1 give 'Vaše X má aktuálně
        /// operační systém verze 2.1.'
        /// </summary>
        public string YourDeviceCurrentlyHasOperatingSystemVersionInstalled
        {
			 get
			 {
				  return "Vaše {0} má aktuálně operační systém verze {1}.";
			 }
		}
		/// <summary>
		/// {0} is the device and {1} the minimum recommended version, which is followed by 'nebo
		/// novější'.
		/// </summary>
		public string WeRecommendYouUpdateYouDeviceOperatingSystem
		{
			 get
			 {
				  return "Doporučujeme upgrade operačního systému {0} na verzi {1} nebo novější.";
			 }
		}
		/// <summary>
		/// One slot for the version that adds SHA-2 support.
		/// </summary>
		public string VersionAddsSupportForSHA2
		{
			 get
			 {
				  return "Verze {0} přidává podporu pro SSL certifikáty pomocí SHA-2/SHA-256 algoritmu.";
			 }
		}
		public string IndustryOlderVersionSHA1Insecure
		{
			 get
			 {
				  return "Starší verze (SHA-1) je nedostatečně zabezpečená a podpora pro zařízení divize Geospatial vyprší 7.července 2016.";
			 }
		}
		public string ApplicationsWillStopWorking
		{
			 get
			 {
				  return "Aplikace jako AccessSync a Equipment Manager a přístup na některé chráněné stránky přes Internet Explorer nebude fungovat pokud nebude aktualizován operační systém.";
			 }
		}
		public string ToAvoidIssuesUpdateASAP
		{
			 get
			 {
				  return "Abyste se vyhnuli problémům s připojením Vašeho zařízení, je doporučeno tento update provést co nejdříve..";
			 }
		}
		/// <summary>
		/// Quotes 'Více informací', which matches the MoreInformation caption text.
		/// </summary>
		public string ClickMoreInformationForInstructionsOnInstallNewerOS
		{
			 get
			 {
				return "Klikněte na 'Více informací' pro pokyny, jak nainstalovat novější verzi operačního systému.";
			 }
        }

		/// <summary>
		/// A consent caption with no punctuation.
		/// </summary>
		public string IAgree
		{
			 get
			 {
				return "Souhlasím";
			 }
		}
		/// <summary>
		/// One slot for the product name.
		/// </summary>
		public string ThisVersionIsNotSupportedOn32BitWindows
		{
			 get
			 {
				  return "Tato verze {0} není podporována v 32bitovém operačním systému Windows."; 
			 }
		}
		/// <summary>
		/// Warranty expiry labels and date-setting failures, none with a slot.
		/// </summary>
		public string TechnicalAssuranceExpiry
        {
			 get
			 {
				return "Vypršení platnosti technické záruky";
			 }
		}
		public string AccidentalDamageExpiry
		{
			 get
			 {
				return "Vypršení záruky náhodného poškození";
			 }
		}
		public string UnableToSetHardwareWarrantyDate
		{
			 get
			 {
				return "Nelze nastavit datum záruky na hardware";
			 }
		}
		public string UnableToSetNextServiceDate
		{
			 get
			 {
				return "Nelze nastavit další datum servisu";
			 }
		}
		public string UnableToUpdateFirmware
		{
			 get
			 {
				return "Firmware nelze aktualizovat";
			 }
		}
		/// <summary>
		/// BatteryStatusOk and BatteryLevel are labels, separate from BatteryPercent, which formats
		/// a number.
		/// </summary>
		public string BatteryStatusOk
		{
			 get
			 {
				return "Stav baterie OK";
			 }
        }
		public string BatteryLevel
		{
			 get
			 {
				return "Stav baterie";
			 }
		}
		public string NextServiceDate
		{
			 get
			 {
				return "Datum příštího servisu";
			 }
		}
		/// <summary>
		/// Two sentences with no slot for the actual battery level.
		/// </summary>
		public string BatteryLevelTooLowToInstallFirmware
		{
			 get
			 {
				  return "Úroveň baterie je příliš nízká na instalaci firmwaru. Vyměňte baterii a zkuste to znovu.";
			 }
        }

		/// <summary>
		/// Explains that a second pass is needed, then asks the question after a blank line.
		/// </summary>
		public string ConfiguringThisReceiverRequiresTwoIterations
		{
			 get
			 {
				  return "Konfigurace tohoto přijímače vyžaduje dvě iterace. Po aktualizaci firmwaru budete požádáni, abyste znovu vybrali instalaci.\r\n\r\nChcete pokračovat?";
			 }
		}
		#endregion

        #region Update total station
        /// <summary>
        /// Total-station texts begin here, mostly labels and single-sentence failures without a
        /// slot.
        /// </summary>
        public string UnsupportedInstrument
		{
			 get
			 {
				return "Nepodporovaný přístroj";
			 }
		}

		public string NoInstrumentDetected
		{
			 get
			 {
				return "Nebyl detekován žádný přístroj";
			 }
		}
		public string UnableToApplyOptionKeyToSXSeriesInstrument
		{
			 get
			 {
				return "Nelze použít volitelný klíč na zařízení řady SX.";
			 }
		}
		public string ErrorCheckingOptions
		{
			 get
			 {
				  return "Možnosti kontroly chyb";
			 }
		}
		/// <summary>
		/// A status sentence without a full stop, shown when cancel is refused.
		/// </summary>
		public string CancelIsNotPermittedAtThisTime
		{
			 get
			 {
				return "Zrušení není v tuto chvíli povoleno";
			 }
        }
		public string TheInstrumentIsCurrentlyBusy
		{
			 get
			 {
				return "Přístroj je aktuálně zaneprázdněn";
			 }
		}
		/// <summary>
		/// A device-type label used alongside TotalStation.
		/// </summary>
		public string BrimetoScanningTotalStation
		{
			 get
			 {
				return "Skenování totální stanice Brimeto";
			 }
		}
		public string TotalStation
		{
			 get
			 {
				return "Totální Stanice";
			 }
		}

		public string ConnectDevice
		{
			 get
			 {
				return "Připojení zařízení";
			 }
		}
		/// <summary>
		/// Ends in a colon like the other 'currently supports' texts, so a device list is expected
		/// after it.
		/// </summary>
		public string IMCurrentlySupportsUpdateOfOptionsOfFollowingDevices
		{
			get
			{
				return "Installation Manager aktuálně podporuje aktualizaci firmwaru na následujících přístrojích:";
			}
        }
		public string IMCurrentlySupportsFullUpdateOfFollowingDevices
		{
			get
			{
				return "Installation Manager aktuálně podporuje aktualizaci firmwaru a doplňku na následujících přístrojích:";
			}
		}
		public string IMCurrentlySupportsFirmwareUpdateOfFollowingDevices
		{
			get
			{
				return "Installation Manager aktuálně podporuje aktualizaci firmwaru na následujících přístrojích:";
			}
		}
		/// <summary>
		/// A note pointing to a download button in the top right corner.
		/// </summary>
		public string ToDownloadDeviceFirmwareForLaterUse
		{
			get
			{
				return "Poznámka: Chcete-li stáhnout firmware pro pozdější použití, klikněte na tlačítko stáhnout v pravém horním rohu.";
			}
		}
		/// <summary>
		/// Progress text ending in ' ...'.
		/// </summary>
		public string ConnectingToSXSeriesInstrument
		{
			 get
			 {
				return "Připojení k přístroji řady SX ...";
			 }
		}
		public string InstrumentName
		{
			 get
			 {
				return "Název přístroje";
			 }
		}
		/// <summary>
		/// Progress texts for updating the service date, warranty date and options, each ending in
		/// three dots.
		/// </summary>
		public string UpdatingNextSeriveDate
		{
			 get
			 {
				return "Aktualizace příštího data servisu...";
			 }
		}
        public string UpdatingHardwareWarrantyDate
		{
			 get
			 {
				return "Aktualizace data záruky na hardware...";
			 }
		}
		public string UpdatingInstrumentOptions
		{
			 get
			 {
				return "Aktualizace nastavení přístroje...";
			 }
		}
		/// <summary>
		/// SearchingForInstrument, ConnectedToInstrument, Started and Canceling cover the
		/// connection and run states.
		/// </summary>
		public string SearchingForInstrument
		{
			 get
			 {
				return "Vyhledávání přístroje...";
			 }
        }
		public string ConnectedToInstrument
		{
			 get
			 {
				return "Připojeno k přístroji";
			 }
		}
		public string Started
		{
			 get
			 {
				return "Spuštěno";
			 }
		}
		public string Canceling
		{
			 get
			 {
				return "Ruší se ...";
			 }
		}
        public string UpdatingFirmware
		{
			 get
			 {
				return "Aktualizace firmwaru...";
			 }
        }
		/// <summary>
		/// {0} is the current step and {1} the total. Arguments 2 and 5 give 'Aktualizace firmwaru
		/// - krok 2 z 5...'.
		/// </summary>
		public string UpdatingFirmwareStep
		{
			 get
			 {
				return "Aktualizace firmwaru - krok {0} z {1}...";
			 }
		}
		/// <summary>
		/// Radio-section labels.
		/// </summary>
		public string InternalRadio
		{
			 get
			 {
				return "Vnitřní radio";
			 }
		}
		public string NetworkID
		{
			 get
			 {
				return "ID sítě";
			 }
		}

		public string OpticalAndScanning
		{
			 get
			 {
				return "Optické skenování";
			 }
		}
		/// <summary>
		/// Progress text for the driver check.
		/// </summary>
		public string CheckingForUpdatedDeviceDrivers
		{
			 get
			 {
				return "Kontrola aktualizovaných ovladačů zařízení...";
			 }
        }

		public string MadeInChina
		{
			 get
			 {
				return "Vyrobeno v Číně";
			 }
        }

		/// <summary>
		/// The licence-agreement title, the review prompt and the acceptance checkbox text.
		/// </summary>
		public string LicenseAgreement
		{
			 get
			 {
				  return "Licenční smlouva";
			 }
        }

		public string PleaseReviewLicenseTermsBeforeInstalling
		{
			 get
			 {
				return "Před instalací si prosím přečtěte licenční podmínky";
			 }
        }

		public string IAcceptTermsOfLicenseAgreement
		{
			 get
			 {
				 return "Souhlasím s podmínkami licenční smlouvy";
			 }
		}
		/// <summary>
		/// The parenthesised ending covers one or more certificates in a single label.
		/// </summary>
		public string Certificates
		{
			 get
			 {
				return "Certifikát(y)";
			 }
		}

		/// <summary>
		/// This and the following texts are instrument failure and progress messages.
		/// </summary>
		public string InstallingFirmware
		{
			 get
			 {
				return "Instalace firmwaru...";
			 }
		}

		public string UnableToApplyOptionKeyToInstrument
		{
			 get
			 {
				return "Nelze použít opční klíč na nástroj";
			 }
        }


		public string UnableToSetVariableOnInstrument
		{
			 get
			 {
				return "Na nástroji nelze nastavit proměnnou";
			 }
		}
		public string InstrumentCommunicationsDriverNotInstalled
		{
			 get
			 {
				return "Ovladač komunikace nástroje není nainstalován";
			 }
		}

		/// <summary>
		/// A progress word without trailing dots, unlike InstallingOptions and CheckingOptions.
		/// </summary>
		public string Disconnecting
		{
			 get
			 {
				 return "Odpojování";
			 }
        }
		public string InstallingOptions
		{
			 get
			 {
				 return "Instalace doplňků...";
			 }
		}

		public string CheckingOptions
		{
			 get
			 {
				return "Kontrola možností...";
			 }
		}
		/// <summary>
		/// Folder-picker instruction for certificates, worded like
		/// SelectFolderToDownloadInstallFilesTo.
		/// </summary>
		public string SelectFolderToDownloadCertificateFilesTo
		{
			 get
			 {
				return "Vyberte složku, do které chcete stáhnout certifikát(y)";
			 }
		}

		/// <summary>
		/// A single sentence with no slot for the licence.
		/// </summary>
		public string InvalidTermedLicenseCannotBeAppliedToTheDevice
		{
			 get
			 {
				 return "Na zařízení nelze použít neplatnou licenci.";
			 }
		}

		public string ProblemSettingInstallDate
		{
			  get
			  {
				  return "Při nastavování data instalace došlo k problému.";
		  }
		}

		/// <summary>
		/// ConnectingToInstrument and ConfigurationState continue the instrument texts.
		/// </summary>
		public string ConnectingToInstrument
		{
			 get
			 {
				return "Připojování k přístroji...";
			 }
		}

		public string ConfigurationState
        {
			 get
			 {
				return "Stav konfigurace";
			 }
        }

		/// <summary>
		/// Horizontal and vertical accuracy labels, kept as a pair.
		/// </summary>
		public string HorizontalAngularAccuracy
		{
			  get
			  {
				 return "Horizontální úhlová přesnost";
			  }
		}

		public string VerticalAngularAccuracy
        {
			  get
			  {
				 return "Vertikální úhlová přesnost";
			  }
		}
		/// <summary>
		/// One slot for the serial number. Argument 12345 gives 'certifikát pro sériové číslo
		/// 12345, protože...'.
		/// </summary>
		public string UnableToGenerateCertificateNoConfigurationApplied
        {
			  get
			  {
				 return "Nelze vygenerovat certifikát pro sériové číslo {0}, protože na zařízení nebyla použita žádná konfigurace.";
			 }
		}
		/// <summary>
		/// One slot for the serial number. The question follows a blank line, so the text works as
		/// a yes/no prompt.
		/// </summary>
		public string SerialNumberIsLicensedForADifferentConfiguration
		{
			 get
			 {
				return "Sériové číslo {0} je licencováno pro jinou konfiguraci, než jaká již byla na zařízení použita.\r\n\r\nChcete pokračovat a vygenerovat certifikát pro konfiguraci, která již byla na přístroj použita?";

			 }
		}
		/// <summary>
		/// Certificate check progress texts, then download errors that take the serial number
		/// through {0}.
		/// </summary>
		public string CheckingForConfigurationCertificate
		{
			 get
			 {
				return "Kontrola konfiguračního certifikátu...";
			 }
		}
		public string CheckingForServiceCertificate
		{
			 get
			 {
				return "Kontrola servisního certifikátu...";
			 }
		}
        public string ErrorDownloadingConfigurationCertificate
		{
			 get
			 {
				return "Chyba při stahování konfiguračního certifikátu pro sériové číslo {0}";
			 }
		}
		public string ErrorDownloadingServiceCertificate
		{
			 get
			 {
				return "Chyba při stahování servisního certifikátu pro sériové číslo {0}";
			 }
		}
		/// <summary>
		/// One slot for the serial number.
		/// </summary>
		public string NoCertificatesAreAvailableForSerialNumber
		{
			 get
			 {
				return "Pro sériové číslo {0} nejsou k dispozici žádné certifikáty";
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
				return "Nakonfigurováno";
			 }
		}
		public string NotConfigured
		{
			 get
			 {
				return "Není nakonfigurováno";
			 }
		}
		/// <summary>
		/// The uninstall caption quoted in the demo and downgrade messages above.
		/// </summary>
		public string SoftkeyUninstall
		{
			 get
			 {
				return "Odinstalovat";
			 }
		}
		/// <summary>
		/// One slot for the minimum firmware version required.
		/// </summary>
		public string FirmwareTooOldToSupportSubscriptionLicenses
		{
			 get
			 {
				 return "Firmware je příliš starý na to, aby podporoval předplatné licencí. Minimální požadovaná verze firmwaru je {0}.";
			 }
		}
		/// <summary>
		/// Uses three \r\n pairs before the last paragraph, leaving two empty lines there instead
		/// of one.
		/// </summary>
		public string ANewerFirmwareVersionIsRequiredToBeInstalled
		{
			 get
			 {
				 return "K instalaci je třeba nainstalovat novější verzi firmwaru.\r\n\r\nProsím Vyberte a nainstalujte novější verzi. Pokus o instalaci verze nižší, než je naprogramovaný limit downgradu, způsobí, že přijímač přejde do režimu monitoru.\r\n\r\n\r\nPokud záruka vypršela a není k dispozici novější verze firmwaru pro instalaci, obraťte se na autorizovaného prodejce.";
			 }
		}
		/// <summary>
		/// One slot for the device.
		/// </summary>
		public string ANewerFirmwareVersionIsRequiredToBeInstalledOnTheDevice
		{
			 get
			 {
				return "Na {0} je nutné nainstalovat novější verzi firmwaru.";
			 }
		}
		/// <summary>
		/// A module label with no slot.
		/// </summary>
		public string EM130RadioModule
		{
			  get
			  {
				  return "Rádiový modul EM130";
			  }
			}
		#endregion

		#region atlq

		/// <summary>
		/// The one-minute wait is written into the literal.
		/// </summary>
		public string ResettingReceiverToFactoryDefault
		{
			 get
			 {
				return "Resetování přijímače na výchozí tovární nastavení. Dokončení může trvat až 1 minutu. Počkejte prosím...";
			 }
		}

		/// <summary>
		/// ApplyingRadioConfiguration and UnableToApplyRadioConfigurationToDevice are
		/// device-generic versions of the receiver radio texts above.
		/// </summary>
		public string ApplyingRadioConfiguration
		{
			 get
			 {
				return "Použití rádiové konfigurace...";
			 }
		}

		public string UnableToApplyRadioConfigurationToDevice
		{
			 get
			 {
				return "Nelze použít konfiguraci rádia na zařízení";
			 }
		}

		#endregion

		#region
		/// <summary>
		/// Instrument and device connection texts follow, with no slot.
		/// </summary>
		public string UnableToReadInformationFromInstrument
		{
			 get
			 {
				return "Nelze přečíst informace z přístroje";
			 }
		}
		public string DisconnectedFromInstrument
		{
			 get
			 {
				return "Odpojeno od přístroje";
			 }
		}
		public string RetrievingSystemInformationFromInstrument
		{
			 get
			 {
				return "Načítání systémových informací z přístroje...";
			 }
		}
		public string ConnectingToDevice
		{
			 get
			 {
				return "Připojování k zařízení...";
			 }
		}
		/// <summary>
		/// Two paragraphs: the warning and the question, separated by a blank line.
		/// </summary>
		public string UpdateDeviceFirmwareWarningMessage
		{
		  get
		  {
		  return "Chystáte se aktualizovat firmware. Během aktualizace prosím nevypínejte ani neodpojujte zařízení.\r\n\r\nChcete pokračovat?";
		  }
		}
		public string RetrievingDeviceInformation
		{
			  get
			  {
				  return "Načítání informací o zařízení...";
			  }
		}
		/// <summary>
		/// A single sentence with no slot.
		/// </summary>
		public string FailedToSetTheDefaultSettings
		{
			  get
			  {
				  return "Nepodařilo se obnovit výchozí nastavení v původním profilu.";
			  }
		}
		/// <summary>
		/// Progress text for validating device firmware.
		/// </summary>
		public string ValidatingDeviceFirmware
		{
			  get
			  {
				  return "Potvrzení firmwaru zařízení...";
			  }
		}
		#endregion
		#region NR500 Series
		/// <summary>
		/// Labels for radio, accessories and RTX status.
		/// </summary>
		public string Radio
		{
			 get
			 {
				return "Rádio";
			 }
		}
		public string Accessories
		{
			 get
			 {
				return "Příslušenství";
			 }
		}
		public string RTXStatus
		{
			 get
			 {
				return "Stav RTX";
			 }
		}
		/// <summary>
		/// RTXActive and RTXExpired are the two RTX status values, each a single word.
		/// </summary>
		public string RTXActive
		{
			 get
			 {
				return "Aktivní";
			 }
		}
		public string RTXExpired
		{
			 get
			 {
				return "Vypršelo";
			 }
			}
		/// <summary>
		/// A label, with the date itself shown separately.
		/// </summary>
		public string LicenseExpiryDate
		{
			  get
			  {
				  return "Datum ukončení licence";
			  }
		}
		#endregion
	}


}
