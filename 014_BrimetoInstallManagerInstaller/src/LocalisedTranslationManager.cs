/*
 * Supplies the French wording for an installer's user interface as a fixed table of named phrases,
 * with one read-only property per phrase. Every getter returns a string literal directly, so the
 * class keeps no state, needs no setup and can be read in any order and from any number of
 * instances. A phrase with {0} or {1} slots needs values supplied by whoever formats it. A phrase
 * with the $(ProductFullName) marker comes back with that marker untouched. TranslatedLanguage,
 * TranslatedLanguageEnglishName and TranslatedCulture name the language the table provides, and
 * every other property is display text.
 */
namespace Brimeto.InstallManager.Installer
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal and only code in the same
    /// assembly can read these phrases. It has no fields and no explicit constructor, so the
    /// implicit parameterless constructor makes every instance, and every instance returns
    /// identical text. A translation is changed by editing a literal here and rebuilding, because
    /// no setter or lookup table can replace a phrase at run time. Removing or renaming a property
    /// breaks, at compile time, every caller that reads it.
    /// </summary>
    class LocalisedTranslationManager
    {
        /// <summary>
        /// Each getter below returns the same interned literal on every call, so two reads of one
        /// property compare equal by value and by reference. Yes and No are bare words with no
        /// punctuation, unlike the many status lines further down that end in a full stop or three
        /// dots.
        /// </summary>
        public string Yes { get { return "Oui"; } }
        public string No { get { return "Non"; } }
        /// <summary>
        /// The Softkey captions are short single words or pairs. Some longer messages quote a
        /// button caption as typed text instead of reading these properties. For example,
        /// 'Désinstaller' inside ThereIsAlreadyADemoVersionInstalled matches SoftkeyUninstall, so
        /// changing a caption here does not change the sentence that mentions it.
        /// </summary>
        public string SoftkeyCancel { get { return "Annuler"; } }
        public string SoftkeyClose { get { return "Fermer"; } }
        public string SoftkeyFinish { get { return "Finir"; } }
        public string SoftkeyOk { get { return "OK"; } }
        /// <summary>
        /// Error and UnknownError carry no slots and need no formatting. UnknownError is a separate
        /// literal, not built from Error, so changing the word in one leaves the other as it was.
        /// </summary>
        public string Error { get { return "Erreur"; } }
        public string UnknownError { get { return "Erreur inconnue"; } }
        /// <summary>
        /// Offline and Online are independent literals. Neither is derived from the other, so a
        /// status display that switches between them has to read both properties.
        /// </summary>
        public string Offline { get { return "Hors-ligne"; } }
        /// <summary>
        /// TranslatedLanguage gives the language's own name, TranslatedLanguageEnglishName gives
        /// its English name, and TranslatedCulture gives a two-letter neutral culture code of the
        /// kind CultureInfo accepts as a culture name. These three describe the table itself rather
        /// than text shown during an operation.
        /// </summary>
        public string TranslatedLanguage { get { return "Francais"; } }
        public string TranslatedLanguageEnglishName { get { return "French"; } }
        public string TranslatedCulture { get { return "fr"; } }
        /// <summary>
        /// Uses {0} twice and {1} once. Under String.Format, both occurrences of {0} take the first
        /// argument. {1} sits directly between the two sentences with no space around it, so the
        /// second argument is the only separator. With the arguments "Setup" and a line break, the
        /// first line reads "Setup a rencontré une erreur." and the second names the file
        /// 'Setup.log'.
        /// </summary>
        public string AppHasEncounteredAnError { get { return "{0} a rencontré une erreur.{1}Veuillez envoyer les fichier '{0}.log' par courriel à votre représentant Brimeto avec une description des évènements qui ont produit cette erreur."; } }
        /// <summary>
        /// Has no slot and no closing punctuation. The names of the applications to be removed are
        /// not part of this text.
        /// </summary>
        public string ApplicationsWillBeUninstalled { get { return "Les applications suivantes seront désinstallées avant de continuer l'installation du logiciel"; } }
        /// <summary>
        /// The percent sign follows the slot and is ordinary text in a composite format string, so
        /// passing 85 yields "Batterie 85%". An argument that already carried its own percent sign
        /// would print two.
        /// </summary>
        public string BatteryPercent { get { return "Batterie {0}%"; } }
        public string Browse { get { return "Parcourir..."; } }
        public string Completed { get { return "Terminée."; } }
        public string ComputerRestartRequired { get { return "Redémarrage de l'ordinateur requis"; } }
        public string ConnectedToNonSupportedDevice { get { return "Connecté à un périphérique pas pris en charge."; } }
        /// <summary>
        /// These progress phrases carry no slots and end with three full stops, so they need no
        /// arguments before display.
        /// </summary>
        public string ConvertingFiles { get { return "Conversion des fichiers..."; } }
        public string CopyingDataFilesFromDevice { get { return "Copie des fichiers de données du périphérique..."; } }
        public string CopyingDataFilesToDevice { get { return "Copie des fichiers de données au périphérique..."; } }
        public string CopyingToDevice { get { return "Copie au périphérique..."; } }
        public string CreateCustomDataFolder { get { return "Créer un dossier de données personnalisées"; } }
        public string CreateFolder { get { return "Créer le dossier"; } }
        /// <summary>
        /// The \r\n pairs give a blank line between the two paragraphs, and the escaped quotes
        /// produce literal double quotes around two interface names. Those names are typed here
        /// rather than read from CustomDataFoldersToUpload or InstallUpdates, so renaming either
        /// label leaves this text unchanged.
        /// </summary>
        public string CustomDataFolderInformation { get { return "Créer un dossier pour contenir des fichiers de données personnalisés à transférer au contrôleur comme partie d'une installation, mise à niveau du logiciel, ou quand requis.\r\n\r\nGérer si les fichiers sont transférés, et à partir de quel(s) dossier(s), en utilisant l'élément \"Dossiers de données personnalisés à charger\" dans l'onglet \"Installer mises à jour\""; } }
        public string DeletingDataFilesOnDevice { get { return "Suppression des fichiers de données sur périphérique..."; } }
        /// <summary>
        /// {0} appears three times and {1} once, so under String.Format the first argument fills
        /// every mention and the second fills only the version. The quoted button name 'Plus
        /// d'informations' is the same text MoreInformation returns. Three \r\n\r\n pairs split the
        /// message into four paragraphs.
        /// </summary>
        public string DowngradeInstructions { get { return "Impossible d'installer {0} version {1}.\r\n\r\nUne version plus récente de {0} est déjà installée et il faut la désinstaller avant de continuer.\r\n\r\nCliquez sur 'Plus d'informations' pour des instructions concernant comment installer une version plus ancienne du logiciel."; } }
        /// <summary>
        /// Has one slot, used once. Unlike DowngradeInstructions, it has no version slot and no
        /// paragraph breaks, and it adds language files to what must be removed.
        /// </summary>
        public string ANewerVersionIsAlreadyInstalled { get { return "Une version plus récente de {0} est déjà installée et il faut la désinstaller, de même que tout fichier de langue, avant de pouvoir continuer."; } }
        public string Domain { get { return "Domaine"; } }
        public string DoNotShowDialogAgain { get { return "N'afficher plus ce dialogue."; } }
        public string Download { get { return "Télécharger"; } }
        public string DownloadComplete { get { return "Téléchargement terminé"; } }
        public string DownloadingInProgress { get { return "Téléchargement..."; } }
        public string DownloadingJobConverters { get { return "Téléchargement des convertisseurs d'étude..."; } }
        public string DoYouWantToContinue { get { return "Voulez-vous continuer?"; } }
        /// <summary>
        /// The $(ProductFullName) marker contains no braces, so String.Format treats it as plain
        /// text. Anything that swaps it for a product name has to do so separately from slot
        /// formatting. The same marker appears in InstallingProduct, the ReadyTo prompts and
        /// AboutProduct.
        /// </summary>
        public string EnsuringTAIMUpToDate { get { return "S'assurant que $(ProductFullName) soit à jour."; } }
        /// <summary>
        /// ExistingVersion1 and ToInstall1 each hold exactly one slot after a colon and a space.
        /// Passing "1.2" here gives "Version existante: 1.2".
        /// </summary>
        public string ExistingVersion1 { get { return "Version existante: {0}"; } }
        public string FailedToContactUpdatesServer { get { return "Echec du contact au serveur de mises à jour."; } }
        public string FailedToCopyLicenseToDevice { get { return "Echec de copie de la licence à votre périphérique."; } }
        /// <summary>
        /// One slot marks the destination and is followed by a second sentence. Passing an empty
        /// string leaves the preposition followed directly by a space and the full stop.
        /// </summary>
        public string FailedToCopyBrimetoDataFilesCheckYourSettings { get { return "Echec de la copie des fichiers de Données Brimeto à {0}. Vérifier vos paramètres."; } }
        public string GettingLicenseFile { get { return "Obtention du fichier de licence pour votre périphérique..."; } }
        public string GettingListOfAvailableProducts { get { return "Obtention de la liste des produits disponibles..."; } }
        public string GettingListOfAvailableVersions { get { return "Obtention de la liste des versions disponibles..."; } }
        public string GettingListOfUpdates { get { return "Obtention des mises à jour..."; } }
        public string GettingServerInformation { get { return "Obtention des informations du serveur..."; } }
        /// <summary>
        /// InstallationAborted and InstallationComplete both end with a full stop and carry no
        /// slots. Completed is a shorter third ending that is also closed by a full stop.
        /// </summary>
        public string InstallationAborted { get { return "Installation abandonnée."; } }
        public string InstallationComplete { get { return "Installation terminée."; } }
        public string Installing { get { return "Installation en cours..."; } }
        public string InstallingProduct { get { return "Installation en cours $(ProductFullName)..."; } }
        /// <summary>
        /// InvalidSoftwareConfiguration and NoSoftwareConfiguration end with the same closing
        /// sentence held in two separate literals, so a change to that sentence has to be made in
        /// both.
        /// </summary>
        public string InvalidSoftwareConfiguration { get { return "Le serveur a produit un fichier de configuration logiciel invalide pour votre périphérique. Veuillez contacter le support Brimeto."; } }
        /// <summary>
        /// A single long paragraph with no slots and no line breaks, so any wrapping depends on how
        /// the text is displayed.
        /// </summary>
        public string LicenseNotFoundContinueQuestion { get { return "Une licence pour ce périphérique n'a pas été trouvée. Si vous décider de continer, vous pourrez installer un logiciel sur le périphériqe mais il ne fonctionnera pas correctement jusqu'à ce qu'une licence valide est chargée dans le périphérique."; } }
        public string LicenseUnavailable { get { return "Licence indisponible"; } }
        public string LogFile { get { return "Fichier journal"; } }
        public string MoreInformation { get { return "Plus d'informations"; } }
        public string NoSoftwareConfiguration { get { return "Le serveur n'a pas produit un fichier de configuration logiciel pour votre périphérique. Veuillez contacter le support Brimeto."; } }
        public string NotConnected { get { return "Non connecté"; } }
        public string NotInstalled { get { return "Pas installé."; } }
        /// <summary>
        /// NoUpdatesAvailable and NoUpdatesAvailableYourDevice share their opening clause. The
        /// second adds that the device is current, which YourDeviceIsUpToDate also says in
        /// different words.
        /// </summary>
        public string NoUpdatesAvailable { get { return "Aucune mise à jour disponible à ce moment."; } }
        public string NoUpdatesAvailableYourDevice { get { return "Aucune mise à jour disponible. Votre périphérique est à jour."; } }
        public string Online { get { return "En ligne"; } }
        public string Open { get { return "Ouvrir..."; } }
        public string OverwriteExistingFiles { get { return "Remplacer les fichiers existants"; } }
        public string Password { get { return "Mot de passe"; } }
        public string Product { get { return "Produit"; } }
        public string ProxyServerRequiresAuthentication { get { return "Le serveur proxy requiert une authentification"; } }
        /// <summary>
        /// Each ReadyTo prompt puts the $(ProductFullName) marker in its first line, then a \r\n
        /// break, then a selection instruction ending in a colon. None has a numbered slot, so none
        /// needs String.Format.
        /// </summary>
        public string ReadyToDownloadFirmware { get { return "Prêt à télécharger le firmware $(ProductFullName).\r\nSélectionner le firmware à télécharger:"; } }
        public string ReadyToInstallSoftware { get { return "Ptêt à installer le logiciel $(ProductFullName).\r\nSélectionner les applications à installer:"; } }
        public string ReadyToInstallFirmware { get { return "Ptêt à installer le firmware $(ProductFullName).\r\nSélectionner les applications à installer:"; } }
        public string ReadyToInstallLicenses { get { return "Prêt à installer des licences $(ProductFullName).\r\nSélectionner les licences à installer:"; } }
        public string ReadyToInstallOptions { get { return "Prêt à installer des options $(ProductFullName).\r\n Sélectionnez les options à installer:"; } }
        public string ReleaseNotes { get { return "Notes de version"; } }
        public string ResettingDevice { get { return "Réinitialisation du périphérique."; } }
        /// <summary>
        /// The two slots take the captions of the choices on offer. Formatted with the Yes and No
        /// texts, it reads "... Cliquez sur Oui pour redémarrer maintenant ou Non si vous
        /// redémarrerez l'ordinateur plus tard." No quotes surround the slots, so the captions
        /// appear bare.
        /// </summary>
        public string RestartRequired { get { return "Pour terminer cette installation il faut redémarrer votre ordinateur. Cliquez sur {0} pour redémarrer maintenant ou {1} si vous redémarrerez l'ordinateur plus tard."; } }
        public string SelectAppsToInstall { get { return "Sélectionner des applications à installer."; } }
        public string SelectFolderToDownloadInstallFilesTo { get { return "Sélectionner le dossier dans lequel télécharger les fichiers d’installation"; } }
        /// <summary>
        /// SelectingProduct takes one slot for the product, while SelectingVersion has no slot and
        /// ends in three full stops instead.
        /// </summary>
        public string SelectingProduct { get { return "Sélection du produit {0}"; } }
        public string SelectingVersion { get { return "Sélection de la version..."; } }
        public string ServerIsCurrentlyDown { get { return "Le serveur est hors service pour l'entretien. Veuillez réessayer plus tard."; } }
        public string SoftkeyHelp { get { return "Aide"; } }
        public string Controller { get { return "Controller"; } }
        public string SourceLocation { get { return "Emplacement source"; } }
        public string Receiver { get { return "Récepteur"; } }
        public string NewFolder { get { return "Nouveau dossier"; } }
        public string ThereWasAProblemDownloading { get { return "Un problème s'est produit lors du téléchargement de la mise à jour. Veuillez vérifier votre connexion internet."; } }
        public string ThereWasAProblemEstablishingTrustedConnection { get { return "Impossible d'établir une connexion fiable au serveur de mises à jour. Veuillez vérifier que la date et l'heure sur le périphérique soient correctes"; } }
        /// <summary>
        /// ThisDeviceNotRegistered, UnableToRetrieveLicenseFile and UnableToSetRequestedVersion
        /// each end with the same request for assistance, held as three separate literals.
        /// </summary>
        public string ThisDeviceNotRegistered { get { return "Ce périphérique n'est pas inscrit à une organisation actuellement. Veuillez contacter votre représentant Brimeto pour obtenir de l'assistance."; } }
        public string ToInstall1 { get { return "Pour installer: {0}"; } }
        public string UnableToDisplayHelp { get { return "Impossible d'afficher l'aide"; } }
        public string UnableToFindOfflineInstallFiles { get { return "Impossible de trouver des informations d'installation pour ce périphérique. Vérifier que le paquet hors ligne ait été créé."; } }
        public string UnableToRetrieveLicenseFile { get { return "Impossible de récupérer le fichier de licence pour votre périphérique. Veuillez contacter votre représentant Brimeto pour obtenir de l'assistance."; } }
        public string Unavailable { get { return "Pas disponible"; } }
        public string UninstallApplications { get { return "Désinstaller des applications"; } }
        public string UninstallInstructions { get { return "Veuillez vous assurer ques toutes les applications sur le périphérique soient fermées avant de continuer. Lors de la procédure de désinstallation contrôlez en cas des messages sur le périphérique."; } }
        public string Uninstalling { get { return "Désinstallaion en cours..."; } }
        public string UpdateCanceled { get { return "Mise à jour annulée."; } }
        public string UpdateOfYourDeviceFailed { get { return "Echec de mise à jour de votre périphérique."; } }
        public string Username { get { return "Nom d'utilisateur"; } }
        /// <summary>
        /// {0} appears twice, once as the item to close and once as the item being waited for.
        /// Under String.Format, one argument fills both.
        /// </summary>
        public string WaitingForBrimetoLauncherClose { get { return "Cette installation ne peut pas continuer jusqu'à ce que vous fermez {0}. En attente de {0} de quitter..."; } }
        public string YourDeviceIsUpToDate { get { return "Votre périphérique est à jour et prêt à utiliser."; } }
        /// <summary>
        /// One slot for the minimum operating system version, placed at the end just before the
        /// full stop.
        /// </summary>
        public string YourDeviceOSTooOldMinimumVersion1 { get { return "Le système d'exploitation de votre périphérique est trop ancien. La version minium est {0}."; } }
        public string YourSoftwareInstalled { get { return "Votre logiciel a été installé correctement mais il faut activer votre contrôleur afin d'obtenir une licence valide. Contacter votre agence Brimeto locale."; } }
        public string Warning { get { return "Avertissement"; } }
        public string MenuAbout { get { return "A propos"; } }
        /// <summary>
        /// AboutProduct includes the $(ProductFullName) marker, while MenuAbout is the same phrase
        /// without it. The two can be shown in different places without either depending on the
        /// other.
        /// </summary>
        public string AboutProduct { get { return "A propos du $(ProductFullName)"; } }
        public string Version { get { return "Version"; } }
        public string ComputerUniqueID { get { return "ID unique d'ordinateur"; } }
        public string SerialNumber { get { return "Numéro de série"; } }
        public string Computer { get { return "Ordinateur"; } }
        public string ThirdPartyWindowsComputer { get { return "Ordinateur Windows"; } }
        public string Install { get { return "Installer"; } }
        public string Register { get { return "Inscript"; } }
        /// <summary>
        /// Two slots, each followed directly by "Mb" with no space. The values 120 and 500 give
        /// "...périphérique est 120Mb.  Le ... recommandé est 500Mb.", with the literal's two
        /// spaces between the sentences. The message closes on a question after two paragraph
        /// breaks.
        /// </summary>
        public string LowDeviceDiskSpaceMessage { get { return "L'espace disque sur le périphérique est {0}Mb.  Le minium recommandé est {1}Mb.\r\n\r\nS'il n'y a d'espace disque disponible sur le périphérique il se peut que certains composants ne soient pas installés et les données existantes ne soient pas copiées sur le périphérique à nouveau.\r\n\r\nContinuer quand même?"; } }
        /// <summary>
        /// One slot followed by a space and "Go". The device message above takes its numbers in Mb,
        /// so a single byte count has to be scaled differently for each of the two disk-space
        /// texts.
        /// </summary>
        public string LowHostDiskSpaceWarning { get { return "L'espace disque disponible devient faible. Nous vous recommandons d'avoir au moins {0} Go disponible lors ed'une installation.\r\n\r\nVoulez-vous continuer?"; } }
        public string NoLanguageSelectedWarning { get { return "Aucune langue sélectionnée. Le logiciel sera installé sans aucun fichier d'aide.\r\n\r\nVoulez-vous continuer?"; } }
        /// <summary>
        /// IMDataUpgradeTitle puts its slot at the very start. IMDataUpgradeMessage takes {0}
        /// mid-sentence and {1} directly before the question with no space, so the second argument
        /// alone separates the statement from the question.
        /// </summary>
        public string IMDataUpgradeTitle { get { return "{0} Mise à niveau des données"; } }
        public string IMDataUpgradeMessage { get { return "La mise à jour du contrôleur connecté à partir de cet ordinateur a été interrompu sur {0}.{1}Voulez-vous mettre à jour et éinstaller les fichiers de données téléchargés auparavant?"; } }
        public string File1NotInFileSet { get { return "Fichier: {0} pas dans l'ensemble de fichiers."; } }
        public string FailedToDownloadFile1 { get { return "Echec du téléchargement du fichier: {0}."; } }
        public string UnableToSetRequestedVersion { get { return "Impossible d'obtenir des mises à jour pour la version demandée. Veuillez contacter votre représentant Brimeto pour obtenir de l'assistance."; } }
        public string Settings { get { return "Paramètres"; } }
        /// <summary>
        /// APreviousDemoVersionIsAlreadyInstalled has one slot and two spaces after "version" in
        /// the literal. UnableToCreateDemonstration takes one slot at the end with no closing full
        /// stop.
        /// </summary>
        public string APreviousDemoVersionIsAlreadyInstalled { get { return "Une version  démo précédente de {0} est installée. On vous conseille de la désinstaller avant de continuer."; } }
        public string UnableToCreateDemonstration { get { return "Impossible de créer une démonstration pour {0}"; } }
        public string CreateDemoLicenses { get { return "Créer des licences démo"; } }
        public string NoDemonstrationsAvailableToClaimForThisDevice { get { return "Aucune démonstration à utiliser pour ce péripohérique."; } }
        /// <summary>
        /// {0} appears twice. The quoted 'Désinstaller' matches SoftkeyUninstall, while the quoted
        /// 'Ok' is typed in a different case from SoftkeyOk. Neither quote reads those properties.
        /// </summary>
        public string ThereIsAlreadyADemoVersionInstalled { get { return "Il y a déjà une version démo de {0} installée.\r\n\r\nVous êtes sur le point d'installer une version avec licence de {0} donc on vous conseille de désinstaller la version démo avant de continuer.\r\n\r\nCliquez sur 'Désinstaller' pour désinstaller la version démo du logiciel en premier ou cliquez sur 'Ok' pour continuer sans désinstaller ."; } }
        /// <summary>
        /// Two slots, with {0} used twice. Like DowngradeInstructions, it splits into paragraphs
        /// with \r\n\r\n. It names the 'Désinstaller' button by text and ends with a paragraph of
        /// warning rather than a question.
        /// </summary>
        public string DowngradeInstructionsWithAutomaticUninstall { get { return "Impossible d'installer {0} de version {1}.\r\n\r\nUne version plus récente de {0} est déjà installée et il faut la désinstaller avant de continuer.\r\n\r\nCliquez sur 'Désinstaller' pour désinstaller automatiquement la version courante du logiciel.\r\n\r\nAVERTISSEMENT : Les données dans le dossier Données Brimetohe data ne seront pas rétrogradées donc il peut être qu'elles ne soient pas compatibles avec la version à installer."; } }
        public string CreateDemo { get { return "Créer démo"; } }
        public string ThisDeviceIsNotLicensedForProduct { get { return "Ce périphérique n'a pasde licence pour {0}."; } }
        public string IfYouExpectThisDeviceToAlreadyBeLicensedForProductContactBrimetoDistributor { get { return "Si attendez que ce périphérique ait déjà une licence pour {0}, alors veuillez contacter votre distributeur."; } }
        /// <summary>
        /// One slot for the product. The 'Connecter' button it mentions is the same text
        /// SoftkeySignIn and Connect return, though the sentence holds its own copy.
        /// </summary>
        public string IfYouWantToInstallADemonstrationVersionOfProduct { get { return "Si vous voulez installer une version démonstration de {0}, utilisez le bouton Connecter ci-dessous pour vous connecter au moyen de votre ID Brimeto. Vous n'avez pas une ID Brimeto vous pouvez en créer à partir de l'écran Connecter."; } }
        public string OnceYouAreSignedInYouCanCreateADemoLicense { get { return "Dès que vous êtes connecté vous pouvez créer une licence démo {0}, et puis installer le logiciel {0}."; } }
        public string DemoLicenseOnlySupportsTA201810OrLater { get { return "Cette licence démo ne prend en charge que l'installation de Brimeto Access 2018.10 ou ultérieur."; } }
        /// <summary>
        /// No slots, so the figures in the sentence are fixed text and will not follow any change
        /// made elsewhere.
        /// </summary>
        public string DemoLicensesAreFullyFunctional { get { return "Les licences démo sont complètement fonctionnelles, et permettent des connexions aux récepteurs GNSS et aux stations totales pendant les 30 premiers jours. Après 30 jours vous ne pouvez vous connecter qu’au simulateur GNSS et aux instruments manuels. De plus vous ne pouvez stocker que 30 observations dans une étude, cependant il est possible d’ouvrir et revoir des études plus grandes créées ailleurs."; } }
        public string CreateLicense { get { return "Créer licence"; } }
        public string EnableApplication { get { return "Activer"; } }
        public string EnableInstall { get { return "Activer l'installation"; } }
        public string GettingListOfAdditionalApplications { get { return "Obtenant une liste des applications supplémentaires..."; } }
        /// <summary>
        /// OneDayRemaining is a fixed string with no slot. NDaysRemaining and NDays take the count
        /// in {0}, so a count of 5 gives "5 jours restants" and "5 jours". Expired is all lower
        /// case, unlike RTXExpired, so the two are not interchangeable where case matters.
        /// </summary>
        public string OneDayRemaining { get { return "1 jour restant"; } }
        public string NDaysRemaining { get { return "{0} jours restants"; } }
        public string NDays { get { return "{0} jours"; } }
        public string Expired { get { return "expirée"; } }
        public string CreatingLicenses { get { return "Création des licences pour des applications supplémentaires..."; } }
        public string SelectAdditionalApplications { get { return "Sélectionner des applications supplémentaires pour lesquelles créer des licences:"; } }
        public string SelectApplicationsToEnableForInstalling { get { return "Sélectionner les applications à activer pour l'installation :"; } }
        public string UnableToCreateLicense { get { return "Impossible de créer la licence pour l'application supplémentaire. Veuillez contacter le support Brimeto."; } }
        public string Trials { get { return "Essais"; } }
        public string Partners { get { return "Partenaires"; } }
        public string SupportingApplications { get { return "Applications prises en charge"; } }
        public string DeviceNotLicensedForUpdates { get { return "Il apparaît que ce périphérique ne soit autorisé pour aucune mise à jour de licence. Veuillez contacter le support Brimeto."; } }
        /// <summary>
        /// The quoted 'Afficher tous' is the same text ShowAll returns, held as a separate literal.
        /// </summary>
        public string DeviceNotLicensedShowAllProducts { get { return "Ce périphérique n'a pas de licence pour aucun produit. Cliquer sur 'Afficher tous' pour afficher tous les produits."; } }
        public string RequiresExtendedWarranty { get { return "Nécessite une garantie prolongée"; } }
        public string CreateAnAccount { get { return "Créer un compte"; } }
        /// <summary>
        /// UsernameEmail returns the word for e-mail and Username returns the phrase for user name.
        /// The two are separate entries even though the property names overlap.
        /// </summary>
        public string UsernameEmail { get { return "Courriel"; } }
        public string ForgotPassword { get { return "Mot de passe oublié?"; } }
        public string SoftkeySignIn { get { return "Connecter"; } }
        public string BrimetoCentralAuthenticationService { get { return "Service d'authentitifcation central Brimeto"; } }
        /// <summary>
        /// {0} appears in both paragraphs and is filled by one argument under String.Format. The
        /// \r\n\r\n break leaves a blank line between them.
        /// </summary>
        public string TAIMWillCloseToCompleteLicensing { get { return "{0} fermera pour terminer un contrat de licence.\r\n\r\nPuis veuillez redémarrer {0}."; } }
        public string UserValidationFailed { get { return "Echec de la validation utilisateur. Veuillez vérifier des informations d'authorisation ou créer un nouveau compte."; } }
        public string PleaseEnterEmailAndPassword { get { return "Veuillez entrer le courriel et mot de passe"; } }
        public string LoginScreenInformation { get { return "Pour télécharger le logiciel, entrer vos coordonées de connexion ci-dessous."; } }
        public string EnterYourLoginDetails { get { return "Entrez vos détails de connexion ci-dessous."; } }
        public string LicenseCreated { get { return "Licence créée"; } }
        public string LicenseCreationSucceeded { get { return "La licence a été créée et les applications peuvent être installées maintenant."; } }
        public string BrimetoPrivacyStatement { get { return "Déclaration de confidentialité de Brimeto"; } }
        public string UnableToGetSerialNumberForDevice { get { return "Impossible d'obtenir le numéro de série du périphérique. Veuillez réinitialiser le périphérique et réessayer ou contacter l'assistance technique Brimeto."; } }
        public string LicenseAssignedSuccessfully { get { return "La licence a été assignée au périphérique et peut être installée maintenant."; } }
        public string LicenseAssigned { get { return "Licence attribuée"; } }
        public string AssignLicense { get { return "Attribuer licence"; } }
        public string UnassignedLicenses { get { return "Licences non attribuées"; } }
        public string AssigningLicenses { get { return "Attribuant des licences au périphérique connecté..."; } }
        public string LoginToListUnassignedLicenses { get { return "Se connecter pour obtenir une liste des licences non attribuées"; } }
        public string SelectUnassignedLicense { get { return "Sélectionner la licence non attribuée à appliquer au périphérique connecté"; } }
        public string UnassignedLicensesNotSupported { get { return "Des licences pas attribuées ne sont pas prises en charge avec cette version."; } }
        public string ToAssignUnassignedLicensesNeedLaterTAVersion { get { return "Pour attribuer des licences pas attribuées il faut installer Brimeto Access version 2013.40 ou ultérieur."; } }
        public string CheckingLicensingComponent { get { return "Vérification du composant de licence..."; } }
        public string NoUnassignedLicensesAvailable { get { return "Aucun licence non attribué n'est disponible à appliquer au périphérique connecté."; } }
        /// <summary>
        /// HASPDevice can serve as the argument of the detection messages that follow.
        /// NoDevicesDetected formatted with it gives "Aucun Périphérique HASP détecté.", keeping
        /// the capital letter mid-sentence.
        /// </summary>
        public string HASPDevice { get { return "Périphérique HASP"; } }
        public string NoDevicesDetected { get { return "Aucun {0} détecté."; } }
        public string MoreThanOneDeviceDetected { get { return "Plus d'un {0} détecté. Veuillez s'assurer que seulement un soit connecté,"; } }
        public string Connect { get { return "Connecter"; } }
        public string CheckingForNewLicenses { get { return "Recherche des nouvelles licences..."; } }
        public string ProcessingNewLicenses { get { return "Traitement des nouvelles licences..."; } }
        public string ApplyingNewLicenses { get { return "Application des nouvelles licences"; } }
        public string UnableToUpdateDevice { get { return "Unable to update {0}."; } }
        public string DeviceIsNoLongerAttached { get { return "{0} n'est plus attaché"; } }
        public string ConnectingToHASPDevices { get { return "Connexion aux périphériques HASP..."; } }
        public string LanguageAndHelpFiles { get { return "Fichiers de langue et de l'aide"; } }
        public string BrimetoReceiver { get { return "Récepteur Brimeto"; } }
        /// <summary>
        /// Two slots joined by a single space before the verb, so an empty first argument leaves a
        /// leading space.
        /// </summary>
        public string DeviceModelIsNotSupported { get { return "{0} {1} n'est pas pris en charge."; } }
        public string FailedToInstallCabFile { get { return "Echec de l'installation du fichier cab"; } }
        public string FailedToCopyFileToDevice { get { return "Echec de la copie du fichier au périphérique"; } }
        public string NotEnoughSpaceToInstallOnDevice { get { return "Espace insuffisant pour installer sur le périphérique"; } }
        public string InstallingReceiverFirmware { get { return "Installation du firmware de récepteur..."; } }
        public string ApplyingReceiverRadioConfiguration { get { return "Application de la configuration de radio du récepteur..."; } }
        /// <summary>
        /// TransmitFrequencies and ReceiveFrequencies are paired labels. The first covers
        /// frequencies used both ways, the second those used only for reception.
        /// </summary>
        public string TransmitFrequencies { get { return "Fréquences d'émission et réception"; } }
        public string ReceiveFrequencies { get { return "Fréquences à réception seule"; } }
        public string UnableToApplyOptionKeyToReceiver { get { return "Impossible d'appliquer la clé d'option au récepteur."; } }
        public string UnableToUploadFirmwareToReceiver { get { return "Impossible de charger le firmware au récepteur."; } }
        public string UnableToApplyRadioConfigurationToReceiver { get { return "Impossible d'applique la configuration radio au récepteur."; } }
        public string UnableToResetReceiverToFactoryDefault { get { return "Impossible de réinitialiser le récepteur aux paramètres par défaut du fabricant."; } }
        /// <summary>
        /// One slot naming the component, then a blank line and a yes-or-no question.
        /// </summary>
        public string ForceReinstallOfUpToDateComponent { get { return "Le composant {0} est déjà à jour ou une version plus récente est installée.\r\n\r\nVoulez-vous forcer l'installation de cette version?"; } }
        public string ChangingDeviceType { get { return "Changement du type de périphérique..."; } }
        public string ContactResellerToPurchaseAdditionalOptions { get { return "Veuillez contacter votre revendeur autorisé pour acheter des options supplémentaires pour votre périphérique."; } }
        public string UnableToGetValidLicenseFileForDevice { get { return "Impossible d'obtenir un fichier de licence valide pour le périphérique."; } }
        public string UnableToGetValidLicenseFileForDeviceContactBrimetoDealer { get { return "Impossible d'obtenir un fichier de licence valide pour le périphérique.  Veuillez contacter votre distributeur Brimeto pour obtenir une nouvelle licence."; } }
        /// <summary>
        /// EnsureASingleDeviceIsConnectedAndSelectConnect and its USB-cable variant each take one
        /// slot for the kind of device and end in three full stops.
        /// </summary>
        public string EnsureASingleDeviceIsConnectedAndSelectConnect { get { return "Veuillez vérifier qu'un seul {0} pris en charge soit connecté et sélectionner connecter..."; } }
        public string EnsureASingleDeviceIsConnectedUsingDeliveredUSBCableAndSelectConnect { get { return "Vérifier qu'un seul {0} pris en charge soit connecté via le câble de communication USB fourni et sélectionner connectez..."; } }
        public string ConnectReceiver { get { return "Connecter le récepteur"; } }
        public string ConnectingToReceiver { get { return "Connexion au récepteur..."; } }
        /// <summary>
        /// The three firmware warnings differ in their middle paragraph. The receiver version asks
        /// for external power and saved data, and the SX version adds a time estimate. All three
        /// end with the same question after a blank line.
        /// </summary>
        public string UpdateReceiverFirmwareWarningMessage { get { return "Vous êtes sur le point de mettre à jour le firmware du récepteur.\r\n\r\nConnectez le récepteur à une source d'alimentation externe et vérifiez que tous les fichiers enregistrés aient été téléchargés et que toute configuration personnalisée ait été enregistré avant de commencer la mise à jour.\r\n\r\nVoulez-vous continuer?"; } }
        public string UpdateSXSeriesFirmwareWarningMessage { get { return "Vous êtes sur le point de mettre à jour le firmware. Veuillez ne pas éteindre ou débrancher l'instrument pendant la mise à jour.\r\n\r\nCe processus de mise à jour peut prendre jusqu'à 20 minutes.\r\n\r\nVoulez-vous continuer ?"; } }
        /// <summary>
        /// This literal is identical to UpdateDeviceFirmwareWarningMessage, so interning makes both
        /// getters return one string object. Editing either literal still changes only that
        /// property.
        /// </summary>
        public string UpdateOrionSeriesFirmwareWarningMessage { get { return "Vous êtes sur le point de mettre à jour le firmware. Veuillez ne pas éteindre ou débrancher l'instrument pendant la mise à jour.\r\n\r\nVoulez-vous continuer ?"; } }
        public string FailedToDownloadDataFilesFromDevice { get { return "Echec du téléchargement des fichiers de données du périphérique."; } }
        /// <summary>
        /// No slots. The question follows a blank line made by \r\n\r\n, as in the other
        /// confirmation prompts.
        /// </summary>
        public string AboutToActivateWarrantiesWarning { get { return "Vous êtes sur le point d'activer toutes les garanties pour ce périphérique.\r\n\r\nVoulez-vous continuer?"; } }
        public string ProblemCheckingLicensesAndWarranties { get { return "Un problème s'est produit lors de la vérification des licences et garanties. Veuillez contacter le support Brimeto."; } }
        public string ProblemActivatingLicensesAndWarranties { get { return "Un problème s'est produit lors de l'activation des licences et garanties. Veuillez réessayer dans quelques minutes et si le problème persiste contactez le support de Brimeto."; } }
        public string ActivatingLicensesAndWarranties { get { return "Activation des licences et garanties..."; } }
        /// <summary>
        /// These introductions end with a colon and name no receiver types, so the list of types is
        /// not part of any of these strings.
        /// </summary>
        public string IMCurrentlySupportsFullUpdateOfFollowingReceiverTypes { get { return "Actuellement Installation Manager prend en charge la mise à jour du firmware de récepteur, des options, et des paramètres de radio sur les types de récepteur suivants:"; } }
        public string IMCurrentlySupportsFirmwareUpdateOfFollowingReceiverTypes { get { return "Actuellement le Gestionnaire d'installation prend en charge la mise à jour du firmare de récepteur sur les types de récepteur suivants:"; } }
        public string IMCurrentlySupportsQueryDeviceInfoOfFollowingReceiverTypes { get { return "Actuellement le Gestionnaire d'installation prend en charge la connexion et la lecture des informations de périphérique des types de récepteur suivants:"; } }
        public string FailedToCopyAdditionalDataFilesForDevice { get { return "Echec de la copie des fichiers de données supplémentaires pour le périphérique."; } }
        public string CustomDataFoldersToUpload { get { return "Dossiers de données personnalisées à charger"; } }
        public string ToDownloadFirmwareForLaterUse { get { return "Remarque: Pour télécharger le firmware pour l'utiliser plus tard ou pour l'installer via l'interface web du récepteur cliquer sur le bouton télécharger en haut à droite."; } }
        public string SoftkeyRelinquish { get { return "Renoncer à"; } }
        public string LoginToListLicensesToRelinquish { get { return "Se connecter pour obtenir la liste des licences à renoncer"; } }
        public string LoginToListSubscriptionsToRelinquish { get { return "Se connecter pour obtenir la liste des abonnements à renoncer"; } }
        public string SignInToCreateADemo { get { return "Vous connecter pour créer une démo"; } }
        /// <summary>
        /// SoftwareLicensesHaveBeenRelinquished, SubscriptionsHaveBeenRelinquished and
        /// RelinquishEmailWithDetailsSentTo each take a single slot. The first two name the device
        /// and the third names the address the e-mail goes to.
        /// </summary>
        public string SoftwareLicensesHaveBeenRelinquished { get { return "Les licences de logiciel pour {0} ont été renoncées maintenant et sont disponibles à attribuer à un autre appareil."; } }
        public string SubscriptionsHaveBeenRelinquished { get { return "Les abonnements pour {0} ont été renoncés maintenant et sont disponibles à attribuer à un autre périphérique."; } }
        public string RelinquishEmailWithDetailsSentTo { get { return "Un courriel avec les détails sera envoyé à {0}. Veuillez faire parvenir ce courriel avec toutes informations supplémentaires requises à votre distributeur afin qu'il puisse attribuer les licences à votre nouvel appareil."; } }
        /// <summary>
        /// One slot for the expiry date, placed after "le". The date's format comes entirely from
        /// the argument.
        /// </summary>
        public string SoftwareMaintenanceAggreementOnDeviceExpired { get { return "Le contrat de maintenance logicielle sur cet appareil a expiré le {0}"; } }
        public string DeviceMustHaveCurrentSoftwareWarrantyToRelinquishLicenses { get { return "L'appareil doit avoir un contrat de maintenance logicielle courant afin de pouvoir renoncer aux licences."; } }
        public string LicensesCannotBeRelinquishedWithin3MonthsOfActivation { get { return "Il n'est pas possible de renoncer à une licence dans les 3 mois suivant l'activation."; } }
        public string ContactYourDistributerForAdditionalInformation { get { return "Veuillez contacter votre distributeur pour des informations supplémentaires."; } }
        public string SelectLicensesToRelinquish { get { return "Sélectionner les licences à renoncer"; } }
        public string SelectSubscriptionsToRelinquish { get { return "Sélectionner les abonnements à renoncer"; } }
        public string NoLicensesAreAbleToBeRelinquishedViaTIM { get { return "Aucune licence ne peut être renoncée à via Installation Manager"; } }
        public string NoSubscriptionsAreAbleToBeRelinquishedViaTIM { get { return "Aucun abonnement ne peut être renoncé via Installation Manager"; } }
        public string GettingListOfLicenses { get { return "Obtention de la liste des licences..."; } }
        public string UninstallingProduct { get { return "Désinstallation de {0}..."; } }
        public string RelinquishingLicenses { get { return "Renonciation des licences..."; } }
        public string RelinquishingSubscriptions { get { return "Renonciation des abonnements..."; } }
        public string UninstallingPreviousVersionOfProduct { get { return "Désinstallation de la version précédente de {0}..."; } }
        public string RelinquishLicenses { get { return "Licences renoncées"; } }
        public string RelinquishSubscription { get { return "Renoncer l'abonnement"; } }
        public string UnableToRelinquishLicenses { get { return "Impossible de renoncer aux licences. Veuillez contacter le support Brimeto."; } }
        /// <summary>
        /// One slot for a location where data is kept, followed by a blank line and a question.
        /// GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation below has no slot and no
        /// sentence about data.
        /// </summary>
        public string YouAreAboutToRelinquishLicensesForThisDeviceConfirmation { get { return "Vous êtes sur le point de renoncer aux licences pour cet appareil. Vous ne pourrez plus exécuter le logiciel sur cet appareil. Toutes données dans le dossier Brimeto Data seront sauvegardées dans &quot;{0}&quot; et seront disponibles à installer sur un autre appareil.\r\n\r\nVoulez-vous continuer ?"; } }
        public string GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation { get { return "Vous êtes sur le point de renoncer des licences pour ce périphérique, Vous ne pourrez plus exécuter le logiciel sur ce périphérique.  \r\n\r\nVoulez-vous continuer ?"; } }
        public string YouAreAboutToRelinquishSubscriptionsForThisDeviceConfirmation { get { return "Vous êtes sur le point de renoncer des abonnements pour ce périphérique. Vous ne pourrez plus utiliser ces abonnements sur ce périphérique. \r\n\r\nVoulez-vous continuer ?"; } }
        /// <summary>
        /// One slot naming the application. A space stands before the question mark inside the
        /// literal.
        /// </summary>
        public string DoYouWantToExitApplication { get { return "Voulez-vous quitter {0} ?"; } }
        public string DownloadUpdates { get { return "Télécharger mises à jour"; } }
        public string InstallUpdates { get { return "Installer les mises à jour"; } }
        public string TrySoftware { get { return "Essayer le logiciel"; } }
        public string AssignLicenses { get { return "Attribuer des licences"; } }
        public string DeviceInformation { get { return "Informations périphérique"; } }
        public string UpgradeOptions { get { return "Options de mise à jour"; } }
        /// <summary>
        /// COMPortSelection is a short heading, SelectPCSerialPort the instruction under it and
        /// AvailableConnectionPorts a list caption. None takes a slot.
        /// </summary>
        public string COMPortSelection { get { return "Sélection du port COM"; } }
        public string SelectPCSerialPort { get { return "Sélectionner le port série PC connecté au périphérique"; } }
        public string AvailableConnectionPorts { get { return "Ports de connexion disponibles"; } }
        public string ReceiverReleaseNotes { get { return "Notes de version du récepteur"; } }
        public string Select { get { return "Sélect."; } }
        /// <summary>
        /// Labels for device and warranty details. None has a slot or closing punctuation, so each
        /// is a bare caption.
        /// </summary>
        public string WarrantyDetails { get { return "Détails de la garantie"; } }
        public string FirmwareMaintenanceExpiry { get { return "Expiration de maintenance firmware"; } }
        public string HardwareWarrantyExpiry { get { return "Expiration de garantie matériel"; } }
        public string NotActivated { get { return "Non activée"; } }
        public string DeviceProperties { get { return "Propriétés périphérique"; } }
        public string Brand { get { return "Marque"; } }
        public string ReceiverType { get { return "Type récepteur"; } }
        public string Model { get { return "Modèle"; } }
        public string FirmwareVersion { get { return "Version firmware"; } }
        public string DowngradeLimit { get { return "Limite de rétrogradation"; } }
        public string HardwareVersion { get { return "Version matériel"; } }
        public string MonitorVersion { get { return "Version de Monitor"; } }
        public string PCBSerialNumber { get { return "Numéro de série PCB"; } }
        public string IMEISerialNumber { get { return "Numéro de série IMEI"; } }
        public string BluetoothModel { get { return "Modèle Bluetooth"; } }
        public string BluetoothHardwareFirmwareRevision { get { return "Révision matériel / firmware Bluetooth"; } }
        public string RadioConfigurationTitle { get { return "Configuration radio"; } }
        public string RadioClass { get { return "Classe"; } }
        public string CountryCode { get { return "Code du pays"; } }
        public string ChannelSpacing { get { return "Espacement des canaux"; } }
        public string Frequency { get { return "Fréquence"; } }
        public string ShowAll { get { return "Afficher tous"; } }
        public string GettingListOfUpgradeOptions { get { return "Obtention de la list des options de mise à niveau..."; } }
        public string GettingListOfUnassignedLicenses { get { return "Obtention de la liste des licences non attribuées..."; } }
        /// <summary>
        /// NotApplicableAbbrev returns the same abbreviation in both directions of translation and
        /// can stand in any labelled field that has no value.
        /// </summary>
        public string NotApplicableAbbrev { get { return "N/A"; } }
        public string MaxRadioTransmitPower { get { return "Puissance de transmission radio max"; } }
        /// <summary>
        /// OperationSuccess ends with a full stop, while OperationAborted and OperationTimedOut do
        /// not, so they differ if shown side by side.
        /// </summary>
        public string OperationSuccess { get { return "Opération terminée avec succès."; } }
        public string OperationAborted { get { return "Opération abandonnée"; } }
        public string OperationTimedOut { get { return "Opération expirée"; } }
        /// <summary>
        /// Failure messages for device and receiver operations. None carries a slot, so each can be
        /// shown as returned.
        /// </summary>
        public string ConnectingToDeviceFailed { get { return "Echec de la connexion au périphérique."; } }
        public string TheConnectedDeviceIsNotSupported { get { return "Le périphérique connecté n'est pas pris en charge."; } }
        public string HWAndFWMismatch { get { return "Le firmware sélectionné n'est pas approprié au matériel du récepteur connecté."; } }
        public string FirmwareDowngradeLimit { get { return "Impossible de charger le firmware au récepteur à cause de la limite de dégradation."; } }
        public string FirmwareWarrantyExpired { get { return "Impossible de charger le firmware au récepteur car la garantie s'est expirée."; } }
        public string OpenFWFileFailed { get { return "Impossible d'ouvrir le firmware spécifié."; } }
        public string FirmwareAlreadyInstalled { get { return "Impossible de charger le firmware au récepteur car il a été déjà installé."; } }
        public string FirmwareInvalidOrCorrupted { get { return "Le fichier de firmware est non valide ou endommagé."; } }
        public string ReceiverCommunicationError { get { return "Une erreur de communication avec le récepteur rencontrée."; } }
        public string ReceiverMissingSerialNumber { get { return "Le récepteur connecté n'a pas un numéro de série."; } }
        public string ReceiverIsInMonitorMode { get { return "Récepteur est en mode surveillance."; } }
        public string ReceiverRejectedOptionKey { get { return "Le récepteur a refusé la touche d'option."; } }
        public string CannotOpenRadioConfigurationFile { get { return "Impossible d'ouvrir le fichier de configuration radio."; } }
        public string RadioConfigurationInsideReceiverIsCorrupted { get { return "La configuration radio dans le récepteur est corrumpu."; } }
        public string InvalidRadioConfigFile { get { return "Le fichier de configuration radio est non valide ou endommagé."; } }
        public string InvalidChannelSpacing { get { return "L'espacement des canaux spécifié dans le fichier de configuration n'est pas valide."; } }
        public string InvalidCountryCode { get { return "Le code de pay spécifié dans le fichier de configuration n'est pas valide."; } }
        public string UHFTransmitDisabled { get { return "L'option de transmission UHF de la radio n'est pas activée."; } }
        public string WrongRadioType { get { return "Impossible de configurer la radio car le type de radio est erronée."; } }
        public string BandLimitViolation { get { return "La limite de bande spécifiée dans le fichier de configuration radio est incorrecte."; } }
        public string ChannelSpacingViolation { get { return "L'espacement entre canaux spécifié dans le fichier de configuration est incorrect."; } }
        public string WrongFrequencyInConfigFile { get { return "Fréquence(s) incorrecte(s) spécifiée(s) dans le fichier de configuration."; } }
        public string SerialNumbersMismatch { get { return "Le numéro de série spécifié dans le fichier de configuration ne correspond pas au périphérique connecté."; } }
        public string NoReceiverRadioInstalled { get { return "Aucun module radio détecté pour le périphérique connecté."; } }
        public string EnsureRadioIsTurnedOn { get { return "Vérifier que la radio soit allumée."; } }
        public string FailedToResetReceiverRadioFrequencyTable { get { return "Echec de la réinitialisation du tableau de fréquence pour le périphérique connecté."; } }
        public string FailedToSetReceiverFrequency { get { return "Echec de la définition de la fréquence radio au périphérique connecté."; } }
        public string FailedToSetReceiverCountryCode { get { return "Echec de la définition du code de pays pour le périphérique connecté."; } }
        public string FailedToSetRadioFrequencyBandLimit { get { return "Echec de la définition de la fréquence radio maximale ou minimale au périphérique connecté."; } }
        public string FailedToSetRadioChannelSpacing { get { return "Echec de la définition de l'espacement de canal radio au périphérique connecté."; } }
        public string FailedToSetRadioNetworkId { get { return "Echec de la définition de l'ID réseau au périphérique connecté."; } }
        public string WrongReceiverTypeInOptionKey { get { return "Le type de récepteur codé dans la clé d'option ne correspond pas au type de périphérique connecté."; } }
        public string WrongOptionKey { get { return "La clé d'option est incorrecte ou corrompue."; } }
        public string OpenSerialPortFailed { get { return "Impossible d'ouvrir le port de communication."; } }
        public string FailedToOpenRadioConnection { get { return "Impossible de communiquer avec le module radio sur le récepteur."; } }
        public string FailedToReadRadioConfiguration { get { return "Impossible de récupérer les paramètres radio du récepteur."; } }
        public string FailedToTurnOffTheRadio { get { return "Echec d'éteindre la radio"; } }
        public string FailedToTurnOnTheRadio { get { return "Echec de l'allumage de radio"; } }
        public string RadioFirmwareAutoSynchronizationFailed { get { return "Echec de la sychronisation automatique du firmware radio"; } }
        public string RadioFirmwareOutOfSynchronizationWithGNSSFirmware { get { return "Le firmware radion'est pas synchronisé  avec le firmware GNSS"; } }
        public string RebootReceiverAndLeavePowerOnForFiveMinutes { get { return "Veuillez redémarrer le récepteur et laisser le sous tension pendand cinq minutes avant d'utiliser la radio. Il se peut que vous deviez exécuter Installation Manager à nouveau afin de s'assurer que tout paramètre radio mis à jour soit appliqué au récepteur."; } }
        public string FailedToRetrieveRadioPowerLevel { get { return "Impossible de récupérer le niveau de puissance du module radio,"; } }
        public string FailedToSetRadioPowerLevel { get { return "Impossible de définir le niveau de puissance au module radio."; } }
        /// <summary>
        /// Status texts for stages of connecting to and updating a receiver. Most end in a space
        /// and three full stops, so they need no arguments.
        /// </summary>
        public string EstablishingCommunicationWithReceiver { get { return "Etablissement de communication avec le périphérique GNSS..."; } }
        public string RetrievingReceiverSystemInformation { get { return "Récupération des informations du système récepteur ..."; } }
        public string ValidatingReceiverFirmware { get { return "Validation du firmware du récepteur ..."; } }
        public string UploadingFirmwareToReceiver { get { return "Chargement du firmware au récepteur ..."; } }
        public string SwappingFirmwareInFlash { get { return "Echange du firmware dans flash ..."; } }
        public string RebootingReceiver { get { return "Redémarrage du récepteur..."; } }
        public string ErasingFlashMemory { get { return "Effacement de la mémoire Flash..."; } }
        public string FirmwareUploadCompleted { get { return "Chargement du firmware terminé. Redémarrage du récepteur..."; } }
        public string UpdatingReceiverOptions { get { return "Mise à jour des options du récepteur ..."; } }
        public string UpdatingReceiverWarranty { get { return "Mise à jour de la garantie du récepteur..."; } }
        public string UpdatingRadioConfiguration { get { return "Mise à jour de la configuration radio ..."; } }
        public string UpdatingRadioConfigCompleted { get { return "Mise à jour de la configuration radio terminée avec succès."; } }
        public string UpdatingOptionCompleted { get { return "Mise à jour d'option du récepteur terminée."; } }
        public string RetrievingSysInfoCompleted { get { return "Récupération des informations du système récepteur terminée."; } }
        public string UploadingFirmware { get { return "Chargement du firmware ..."; } }
        public string UploadingFirmwareCopyingData { get { return "Chargement du firmware - Copie des données ..."; } }
        public string UploadingFirmwareErasingData { get { return "Chargement du firmware - Effacement des données ..."; } }
        public string UploadingFirmwareFormattingData { get { return "Chargement du firmware - formatage des données ..."; } }
        public string UploadingFirmwareFailed { get { return "Chargement du firmware - Echec du chargement du firmware."; } }
        public string SwitchingBaudRate { get { return "Changement du débit en bauds ..."; } }
        public string RetrievingRadioConfiguration { get { return "Récupération des informations de configuration radio..."; } }
        public string RetrievingRadioConfigurationCompleted { get { return "Informations de configuration radio récup0rées."; } }
        public string RadioFirmwareAutoSynchronizationInProgress { get { return "Sychronisation automatique du firmware radio en cours..."; } }
        public string RadioFirmwareAutoSynchronizationCompleted { get { return "Sychronisation automatique du firmware radio terminée"; } }
        public string PleaseUpdateOS { get { return "Veuillez visiter le site Web Brimeto pour télécharger une mise à jour OS."; } }
        /// <summary>
        /// The text about certificate algorithms runs across several properties.
        /// UnfortunatelyDeviceOnlySupportsSHA1, BrimetoTakesSecurityOfCommunicationsSeriously and
        /// VersionAddsSupportForSHA2 take one slot each, while the others have none.
        /// </summary>
        public string MicrosoftDepricateSHA1InFavorOfSHA2 { get { return "Microsoft a annoncé une politique pour les Autorités de certification (CA) laquelle déprécie l'utilisation de l'algorithme SHA1 dans les Certificats de signature de code et SSL, en faveur de SHA2."; } }
        public string UnfortunatelyDeviceOnlySupportsSHA1 { get { return "Malheureusement, le système d'exploitation sur {0} ne prend en charge que l'algorithme SHA-1 (hachage sécurisé). Cela signifie que nous ne pouvons pas fournir une méthode sécurisée pour que ces périphériques puissent communiquer avec nos serveurs."; } }
        public string BrimetoTakesSecurityOfCommunicationsSeriously { get { return "Brimeto prend la sécurité de vos communications et de vos données au très sérieux. A partir du 7 juillet, nous ne pouvons plus prendre en charge AccessSync ou Equipment Manager sur {0}.  Ces modifications signifient que les pages livrées sur une connexion sécurisée ne s'afficheront pas dans Internet Explorer."; } }
        public string WarningSSLSecurityCertificatesWillExpire { get { return "Avertissement: Les certificats de sécurité SSL expireront le 7 juillet 2016"; } }
        /// <summary>
        /// YourDeviceCurrentlyHasOperatingSystemVersionInstalled and
        /// WeRecommendYouUpdateYouDeviceOperatingSystem each take two slots, with {0} for the
        /// device and {1} for a version number, so arguments must be passed in that order.
        /// </summary>
        public string YourDeviceCurrentlyHasOperatingSystemVersionInstalled { get { return "Actuellement, votre {0} a un système d'exploitation de version {1} installé."; } }
        public string WeRecommendYouUpdateYouDeviceOperatingSystem { get { return "Nous vous conseillons de mettre à niveau votre système d'exploitation {0} à la version {1} ou ultérieure."; } }
        public string VersionAddsSupportForSHA2 { get { return "La version {0} ajoute la prise en charge des certificats SSL signés en utilisant l'algorithme SHA-2/SHA-256."; } }
        public string IndustryOlderVersionSHA1Insecure { get { return "La version plus ancienne(SHA-1) de l'industrie est connue commétant non sécurisée et la prise en charge de la connectivité avec des périphériques géospatiaux va expirer le 7 juillet 2016."; } }
        public string ApplicationsWillStopWorking { get { return "Les applications telles que AccessSync et Equipment Manager (Gestionnaire d'équipements), et de l'accès aux sites web sécurisés à travers Internet Explorer, cesseront de fonctionner si le système d'exploitation n'est pas mis à jour."; } }
        public string ToAvoidIssuesUpdateASAP { get { return "Afin d'éviter des problèmes de connectivité avec votre périphérique, il est conseillé d'appliquer cette mise à jour dès que pratique."; } }
        public string ClickMoreInformationForInstructionsOnInstallNewerOS { get { return "Cliquer sur 'Plus d'informations' pour obtenir des instructions concernant comment installer une version plus récente du système d'exploitation."; } }
        public string IAgree { get { return "J'accepte"; } }
        /// <summary>
        /// One slot naming the product, placed early in the sentence.
        /// </summary>
        public string ThisVersionIsNotSupportedOn32BitWindows { get { return "Cette version de {0} n'est pas prise en charge sur un système d'exploitation Windows 32 bit."; } }
        /// <summary>
        /// Labels for dates and battery state shown with instrument details. None has a slot.
        /// </summary>
        public string TechnicalAssuranceExpiry { get { return "Expiration de l'assurance technique"; } }
        public string AccidentalDamageExpiry { get { return "Expiration de détérioration accidentelle"; } }
        public string UnableToSetHardwareWarrantyDate { get { return "Impossible de définir la date de garantie de matériel"; } }
        public string UnableToSetNextServiceDate { get { return "Impossible de définir la prochaine date d'entretien"; } }
        public string UnableToUpdateFirmware { get { return "Impossible de mettre à jour le firmware"; } }
        public string BatteryStatusOk { get { return "Etat de la batterie ok"; } }
        public string BatteryLevel { get { return "Niveau de batterie"; } }
        public string NextServiceDate { get { return "Prochaine date d'entretien"; } }
        public string BatteryLevelTooLowToInstallFirmware { get { return "Le niveau de batterie est trop faible pour installer le firmware. Veuillez remplacer la batterie et réessayer,"; } }
        /// <summary>
        /// No slots. A blank line separates the explanation from the closing question.
        /// </summary>
        public string ConfiguringThisReceiverRequiresTwoIterations { get { return "La configuration de ce récepteur nécessite deux répétitions. Après la mise à niveau du firmware il vous faut sélectionner installer à nouveau.\r\n\r\nVoulez-vous continuer ?"; } }
        public string UnsupportedInstrument { get { return "Instrument non pris en charge"; } }
        public string NoInstrumentDetected { get { return "Aucun instrument détecté"; } }
        public string UnableToApplyOptionKeyToSXSeriesInstrument { get { return "Impossible d'appliquer la clé d'option à l'instrument série SX"; } }
        public string ErrorCheckingOptions { get { return "Options de vérification des erreurs"; } }
        public string CancelIsNotPermittedAtThisTime { get { return "Annuler n'est pas permis en ce moment"; } }
        public string TheInstrumentIsCurrentlyBusy { get { return "L'instrument est occupé actuellement"; } }
        public string BrimetoScanningTotalStation { get { return "Station totale de scan Brimeto"; } }
        public string TotalStation { get { return "Station Totale"; } }
        public string ConnectDevice { get { return "Connecter périph."; } }
        /// <summary>
        /// IMCurrentlySupportsUpdateOfOptionsOfFollowingDevices and its two siblings end with a
        /// space before the colon, and none lists devices itself.
        /// </summary>
        public string IMCurrentlySupportsUpdateOfOptionsOfFollowingDevices { get { return "Actuellement le Gestionnaire d'installation prend en charge la mise à jour des options sur les périphériques suivants :"; } }
        public string IMCurrentlySupportsFullUpdateOfFollowingDevices { get { return "Actuellement Installation Manager prend en charge la mise à jour de firmware et des options sur les périphériques suivants :"; } }
        public string IMCurrentlySupportsFirmwareUpdateOfFollowingDevices { get { return "Actuellement Installation Manager prend en charge la mise à jour de firmware sur les périphériques suivants :"; } }
        public string ToDownloadDeviceFirmwareForLaterUse { get { return "Note : Pour télécharger le firmware pour une utilisation ultérieure cliquer sur le bouton télécharger en haut à droite,"; } }
        public string ConnectingToSXSeriesInstrument { get { return "Connexion à l'instrument série SX..."; } }
        public string InstrumentName { get { return "Nom d'instrument"; } }
        public string UpdatingNextSeriveDate { get { return "Mise à jour de la prochaine date d'entretien..."; } }
        public string UpdatingHardwareWarrantyDate { get { return "Mise à jour de la date de garantie matériel..."; } }
        public string UpdatingInstrumentOptions { get { return "Mise à jour des options d'instrument..."; } }
        public string SearchingForInstrument { get { return "Recherche de l'instrument..."; } }
        public string ConnectedToInstrument { get { return "Connecté à l'instrument"; } }
        public string Started { get { return "Commencé"; } }
        public string Canceling { get { return "Annulation..."; } }
        public string UpdatingFirmware { get { return "Mise à jour du firmware..."; } }
        /// <summary>
        /// Two slots, for the current step and the total. The values 2 and 5 give "Mise à jour du
        /// firmware - Étape 2 de 5...". UpdatingFirmware is the version without steps.
        /// </summary>
        public string UpdatingFirmwareStep { get { return "Mise à jour du firmware - Étape {0} de {1}..."; } }
        public string InternalRadio { get { return "Radio interne"; } }
        public string NetworkID { get { return "ID réseau"; } }
        public string OpticalAndScanning { get { return "Optique et Scan"; } }
        public string CheckingForUpdatedDeviceDrivers { get { return "Recherche des pilotes de périphérique mis à jour..."; } }
        public string MadeInChina { get { return "Fabriqué en Chine"; } }
        /// <summary>
        /// LicenseAgreement is a heading, PleaseReviewLicenseTermsBeforeInstalling the instruction
        /// and IAcceptTermsOfLicenseAgreement the text for agreeing. IAgree is a shorter form of
        /// that last text.
        /// </summary>
        public string LicenseAgreement { get { return "Contrat de licence"; } }
        public string PleaseReviewLicenseTermsBeforeInstalling { get { return "Veuillez lire attentivement le contrat de licence avant d'installer"; } }
        public string IAcceptTermsOfLicenseAgreement { get { return "J'accepte les termes du contrat de licence"; } }
        /// <summary>
        /// The "(s)" in Certificates and SelectFolderToDownloadCertificateFilesTo covers both one
        /// and several certificates, so no count is needed.
        /// </summary>
        public string Certificates { get { return "Certificat(s)"; } }
        public string InstallingFirmware { get { return "Installtion du firware..."; } }
        public string UnableToApplyOptionKeyToInstrument { get { return "Impossible d'appliquer une clé d'option à l'instrument"; } }
        public string UnableToSetVariableOnInstrument { get { return "Impossible de définir une variable sur l'instrument"; } }
        public string InstrumentCommunicationsDriverNotInstalled { get { return "Pilote de communications de l'instrument pas installé"; } }
        public string Disconnecting { get { return "Déconnexion"; } }
        public string InstallingOptions { get { return "Installation des options..."; } }
        public string CheckingOptions { get { return "Vérification des options..."; } }
        public string SelectFolderToDownloadCertificateFilesTo { get { return "Sélectionner le dossier vers lequel télécharger le(s) certificat(s)"; } }
        public string InvalidTermedLicenseCannotBeAppliedToTheDevice { get { return "Une licence à terme non valide ne peut pas être appliquée au périphérique. "; } }
        public string ProblemSettingInstallDate { get { return "Un problème s'est produit lors de la définition de la date installée."; } }
        public string ConnectingToInstrument { get { return "Connexion à l'instrument..."; } }
        public string ConfigurationState { get { return "Etat de configuration"; } }
        public string HorizontalAngularAccuracy { get { return "Précision angulaire horizontale"; } }
        public string VerticalAngularAccuracy { get { return "Précision angulaire verticale"; } }
        /// <summary>
        /// One slot for the serial number. The same slot pattern appears in
        /// ErrorDownloadingConfigurationCertificate, ErrorDownloadingServiceCertificate and
        /// NoCertificatesAreAvailableForSerialNumber.
        /// </summary>
        public string UnableToGenerateCertificateNoConfigurationApplied { get { return "Impossible de générer un certificat pour le numéro de série {0} car aucune configuration n'a été appliquée au périphérique."; } }
        /// <summary>
        /// One slot for the serial number, followed by a blank line and a question.
        /// </summary>
        public string SerialNumberIsLicensedForADifferentConfiguration { get { return "Le numéro de série {0} est autorisé pour une configuration différente de celle appliquée au périphérique.\r\n\r\nVoulez-vous continuer et générer le certificat pour la configuration qui a été déjà appliquée à l'instrument ?Do you want to continue and generate the certificate for the configuration that has already been applied to the instrument?"; } }
        public string CheckingForConfigurationCertificate { get { return "Vérification du certificat de configuration..."; } }
        public string CheckingForServiceCertificate { get { return "Vérification du certificat de service..."; } }
        public string ErrorDownloadingConfigurationCertificate { get { return "Erreur lors du téléchargement du certificat de configuration pour le numéro de série {0}"; } }
        public string ErrorDownloadingServiceCertificate { get { return "Erreur lors du téléchargement du certificat de service pour le numéro de série {0}"; } }
        public string NoCertificatesAreAvailableForSerialNumber { get { return "Aucun certificat n'est disponible pour le numéro de série {0}"; } }
        public string Configured { get { return "Configuré"; } }
        public string NotConfigured { get { return "Pas configuré"; } }
        public string SoftkeyUninstall { get { return "Désinstaller"; } }
        /// <summary>
        /// One slot for the minimum firmware version, placed at the end before the full stop.
        /// </summary>
        public string FirmwareTooOldToSupportSubscriptionLicenses { get { return "Le frimware est top ancien pour prendre en charge des licences d'abonnement. La version de firmware minimum requise est {0}."; } }
        /// <summary>
        /// No slots. Its paragraphs are separated by \r\n pairs, including one run of three, which
        /// leaves two empty lines.
        /// </summary>
        public string ANewerFirmwareVersionIsRequiredToBeInstalled { get { return "Il faut installer une version de firmware plus récente.\r\n\r\nVeuillez sélectionner et installer une version ultérieure. Si vous essayez d’installer une version inférieure à la limite de rétrogradation programmée, le récepteur passera en mode Moniteur.\r\n\r\n\r\nVeuillez contacter votre revendeur autorisé si votre garantie a expiré et qu’une version de firmware ultérieure n’est pas disponible pour l’installation."; } }
        /// <summary>
        /// One slot for the device, placed after "le".
        /// </summary>
        public string ANewerFirmwareVersionIsRequiredToBeInstalledOnTheDevice { get { return "Il faut installer une version de firmware plus récente sur le {0}."; } }
        public string EM130RadioModule { get { return "Module radio EM130"; } }
        /// <summary>
        /// No slots. The wait time stated in the text is fixed wording, not a value passed in.
        /// </summary>
        public string ResettingReceiverToFactoryDefault { get { return "Réinitialisation du récepteur aux paramètres par défaut du fabricant. Cela peut prendre jusqu’à 1 minute. Veuillez patienter..."; } }
        public string ApplyingRadioConfiguration { get { return "Application de la configuration radio..."; } }
        public string UnableToApplyRadioConfigurationToDevice { get { return "Impossible d’appliquer la configuration radio au périphérique"; } }
        public string UnableToReadInformationFromInstrument { get { return "Impossible de lire les informations de l’instrument"; } }
        public string DisconnectedFromInstrument { get { return "Déconnecté de l’instrument"; } }
        public string RetrievingSystemInformationFromInstrument { get { return "Récupération des informations du système de l’instrument..."; } }
        public string ConnectingToDevice { get { return "Connexion au périphérique..."; } }
        public string UpdateDeviceFirmwareWarningMessage { get { return "Vous êtes sur le point de mettre à jour le firmware. Veuillez ne pas éteindre ou débrancher l'instrument pendant la mise à jour.\r\n\r\nVoulez-vous continuer ?"; } }
        public string RetrievingDeviceInformation { get { return "Récupération des informations du périphérique..."; } }
        public string FailedToSetTheDefaultSettings { get { return "Impossible de configurer les paramètres par défaut dans le profil original."; } }
        public string ValidatingDeviceFirmware { get { return "Validation du firmware du périphérique..."; } }
        public string Radio { get { return "Radio"; } }
        public string Accessories { get { return "Accessoires"; } }
        /// <summary>
        /// RTXStatus labels the row, and RTXActive and RTXExpired are its two values, both
        /// capitalised. Expired above is the lower-case form.
        /// </summary>
        public string RTXStatus { get { return "Etat RTX"; } }
        public string RTXActive { get { return "Active"; } }
        public string RTXExpired { get { return "Expirée"; } }
        /// <summary>
        /// The last entry in the table. It has no slot, so any expiry date appears beside this
        /// label rather than inside it.
        /// </summary>
        public string LicenseExpiryDate { get { return "Date d'expiration de la licence"; } }
    }
}
