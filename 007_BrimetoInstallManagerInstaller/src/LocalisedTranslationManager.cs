/*
 * Holds the installer's Spanish interface text as read-only string properties on one internal
 * class. Every property returns a fixed literal and nothing is stored, so all instances give
 * identical values and properties can be read in any order. Short labels sit next to long dialog
 * messages. Many messages contain .NET composite format items such as {0} and {1}. Others contain
 * a $(ProductFullName) token, which has no braces, so String.Format leaves it as is and it must be
 * replaced by a separate text substitution. Messages with several paragraphs put "\r\n\r\n"
 * between them to leave a blank line.
 */
using System;

namespace Brimeto.InstallManager.Installer
{
	/// <summary>
	/// The class is internal, so only code in the same assembly can reach it. It declares no
	/// constructor and no fields, so the implicit parameterless constructor is the only way to
	/// create one and an instance carries no data. Property names act as the keys callers use to
	/// find text. Renaming a property stops every caller that reads it from compiling, while
	/// changing a value only changes what is displayed.
	/// </summary>
	internal class LocalisedTranslationManager
    {
        /// <summary>
        /// Each property is expression-bodied and get-only, so a read evaluates a string literal.
        /// Literals are interned by the runtime, so repeated reads return the same string reference
        /// and allocate nothing.
        /// </summary>
        public string Yes => "Sí";
        public string No => "No";
        /// <summary>
        /// The Softkey-prefixed values are short words, and SoftkeyCancel ("Cancelar") and
        /// SoftkeyClose ("Cerrar") are different words. Pick one by the Spanish meaning you need,
        /// not as synonyms. Several longer messages below quote these same words inside their text.
        /// </summary>
        public string SoftkeyCancel => "Cancelar";
        public string SoftkeyClose => "Cerrar";
        public string SoftkeyFinish => "Finaliz";
        public string SoftkeyOk => "Aceptar";
        public string Error => "Error";
        public string UnknownError => "Error desconocido";
        public string Offline => "Sin conexión";
        /// <summary>
        /// TranslatedLanguage and TranslatedLanguageEnglishName are plain display text. They are
        /// never parsed, so their spelling does not affect culture lookup.
        /// </summary>
        public string TranslatedLanguage => "Espanol";
        public string TranslatedLanguageEnglishName => "Spanish";
        /// <summary>
        /// "es" is a neutral culture name (a language with no region), and CultureInfo accepts it.
        /// Unlike the two names above, this value is machine-readable, so it must stay a valid
        /// culture identifier.
        /// </summary>
        public string TranslatedCulture => "es";
        /// <summary>
        /// Needs two format arguments. {0} appears twice: once as the subject and once inside the
        /// quoted log file name. {1} sits between the two sentences with no space around it, so the
        /// argument supplies the separator. Example: String.Format(text, "App", "\r\n") yields "App
        /// ha encontrado un error.", a line break, then "Envíe el archivo 'App.log'...". Passing
        /// only one argument makes String.Format throw FormatException, because index 1 has no
        /// value.
        /// </summary>
        public string AppHasEncounteredAnError => "{0} ha encontrado un error.{1}Envíe el archivo '{0}.log' por correo electrónico al " +
                                                  "representante de Brimeto con una descripción de los eventos que " +
                                                  "dieron lugar a este error.";
        /// <summary>
        /// Has no format items and can be shown without formatting. The literal is split across two
        /// source lines only for width. The space at the end of the first piece is what keeps "el"
        /// and "software" apart once the pieces are joined, so keep it when rewording.
        /// </summary>
        public string ApplicationsWillBeUninstalled => "Las siguientes aplicaciones se desinstalarán antes de seguir instalando el " +
                                                       "software";
        /// <summary>
        /// One format item followed by a literal percent sign. Composite formatting treats %
        /// outside braces as ordinary text, so an argument of 80 gives "Batería 80%". The caller
        /// passes a bare number, not one that already has a percent sign.
        /// </summary>
        public string BatteryPercent => "Batería {0}%";
        /// <summary>
        /// Browse and Open end with three periods written as separate characters, not an ellipsis
        /// character, just like the progress messages further down.
        /// </summary>
        public string Browse => "Buscar...";
        public string Completed => "Ha concluido.";
        /// <summary>
        /// Fixed sentences such as this one have no format items, so they are displayed exactly as
        /// written.
        /// </summary>
        public string ComputerRestartRequired => "Se requiere reiniciar la computadora";
        public string ConnectedToNonSupportedDevice => "Conectado a dispositivo incompatible.";
        public string ConvertingFiles => "Convirtiendo archivos...";
        public string CopyingDataFilesFromDevice => "Copiando archivos de datos del dispositivo...";
        public string CopyingDataFilesToDevice => "Copiando archivos de datos al dispositivo...";
        public string CopyingToDevice => "Copiando al dispositivo...";
        public string CreateCustomDataFolder => "Crear carpeta de datos personalizada";
        public string CreateFolder => "Crear carpeta";

        /// <summary>
        /// Two paragraphs split by "\r\n\r\n". Each \" escape puts a literal double-quote character
        /// into the text. The quoted names repeat the values of CustomDataFoldersToUpload and
        /// InstallUpdates, so if either of those labels changes, this text needs the same change to
        /// keep pointing at the right element.
        /// </summary>
        public string CustomDataFolderInformation =>
            "Crear una carpeta que contiene archivos de datos personalizados para transferir al controlador como" +
            " parte de la instalación, actualización de software o cuando sea necesario.\r\n" +
            "\r\n" +
            "Administrar si los archivos se van a transferir, y de qué carpeta(s), usando el elemento 'Carpetas" +
            " de datos personalizadas para cargar\" en la ficha \"Instalar actualizaciones\"." +
            "";

        public string DeletingDataFilesOnDevice => "Eliminando archivos de datos en el dispositivo...";

        /// <summary>
        /// Two format items, with {0} used twice. Example: {0} = "App", {1} = "2.1" gives "App
        /// versión 2.1 está listo para ser instalado.", a blank line, then the paragraph about the
        /// newer version. The quoted 'Más información' matches the MoreInformation value, so both
        /// should be changed together.
        /// </summary>
        public string DowngradeInstructions => "{0} versión {1} está listo para ser instalado.\r\n" +
                                               "\r\n" +
                                               "Ya hay una versión más nueva de {0} instalada y deberá " +
                                               "desinstalarse antes de poder continuar.\r\n" +
                                               "\r\n" +
                                               "Haga clic en 'Más información' para obtener instrucciones sobre " +
                                               "cómo instalar una versión más antigua del software.";

        /// <summary>
        /// A single format item that names what is installed. It is split over two source lines,
        /// and the space at the start of the second piece keeps "de" and "idioma" apart.
        /// </summary>
        public string ANewerVersionIsAlreadyInstalled =>
            "Ya hay una versión más nueva de {0} instalada y deberá desinstalarse, junto con los archivos de" +
            " idioma, antes de poder continuar.";

        public string Domain => "Dominio";
        public string DoNotShowDialogAgain => "No volver a mostrar este diálogo.";
        public string Download => "Descargar";
        public string DownloadComplete => "Descarga concluida.";
        public string DownloadingInProgress => "Descargando...";
        public string DownloadingJobConverters => "Descargando convertidores de trabajo...";
        public string DoYouWantToContinue => "¿Desea continuar?";
        /// <summary>
        /// Has no braces, so String.Format returns it unchanged whatever arguments are passed. The
        /// $(ProductFullName) token stays in the output until some separate replacement swaps it
        /// for a name.
        /// </summary>
        public string EnsuringTAIMUpToDate => "Asegurando que $(ProductFullName) esté actualizado.";
        /// <summary>
        /// Holds exactly one format item, {0}, like ToInstall1 and File1NotInFileSet below.
        /// Example: "3.0" gives "Versión existente: 3.0".
        /// </summary>
        public string ExistingVersion1 => "Versión existente: {0}";
        public string FailedToContactUpdatesServer => "Error al contactar con servidor de actualizaciones.";
        public string FailedToCopyLicenseToDevice => "Error al copiar licencia al dispositivo.";

        /// <summary>
        /// {0} is the place the files were being copied to. It is inserted straight after "a", so
        /// an argument of "D:\\Datos" reads "...archivos de ... a D:\\Datos. Compruebe las
        /// configuraciones."
        /// </summary>
        public string FailedToCopyBrimetoDataFilesCheckYourSettings =>
            "Error al copiar archivos de Brimeto Data a {0}. Compruebe las configuraciones.";
        /// <summary>
        /// The "Getting..." progress texts end with three periods, while finished-state texts such
        /// as DownloadComplete end with one period. That difference is the only thing that tells an
        /// ongoing step from a finished one.
        /// </summary>
        public string GettingLicenseFile => "Obteniendo archivo de licencia para el dispositivo...";
        public string GettingListOfAvailableProducts => "Obteniendo lista de productos disponibles...";
        public string GettingListOfAvailableVersions => "Obteniendo lista de versiones disponibles...";
        public string GettingListOfUpdates => "Obteniendo lista de actualizaciones...";
        public string GettingServerInformation => "Obteniendo información del servidor...";
        public string InstallationAborted => "La instalación se ha cancelado.";
        public string InstallationComplete => "La instalación ha concluido.";
        public string Installing => "Instalando...";
        /// <summary>
        /// Uses the same $(ProductFullName) token as EnsuringTAIMUpToDate. The token sits just
        /// before the three periods, so whatever replaces it must not add its own trailing
        /// punctuation.
        /// </summary>
        public string InstallingProduct => "Instalando $(ProductFullName)...";

        /// <summary>
        /// Two sentences joined across a piece boundary. The trailing space inside the first
        /// literal is the only separator between them.
        /// </summary>
        public string InvalidSoftwareConfiguration =>
            "El servidor ha generado un archivo de configuración de software no válido para el dispositivo. " +
            "Contacte con el centro de asistencia técnica de Brimeto.";

        /// <summary>
        /// Has no format items, even though it talks about a device. The text cannot name a
        /// specific device, so any device name has to be shown elsewhere.
        /// </summary>
        public string LicenseNotFoundContinueQuestion =>
            "No se encontró una licencia para este dispositivo. Si opta por continuar, podrá instalar el software en el dispositivo " +
            "pero no funcionará correctamente hasta que se haya cargado una licencia en el dispositivo.";

        public string LicenseUnavailable => "Licencia no disponible";
        public string LogFile => "Archivo de registro";
        public string MoreInformation => "Más información";

        /// <summary>
        /// Worded to contrast with InvalidSoftwareConfiguration: that message reports a file that
        /// was produced but is invalid, this one reports that no file was produced. Keep both if
        /// the wording changes.
        /// </summary>
        public string NoSoftwareConfiguration =>
            "El servidor no ha generado un archivo de configuración de software para el dispositivo. Contacte con el " +
            "centro de asistencia técnica de Brimeto.";

        public string NotConnected => "No conectado";
        public string NotInstalled => "No está instalado.";
        public string NoUpdatesAvailable => "No hay actualizaciones disponibles en este momento.";
        /// <summary>
        /// NoUpdatesAvailable and NoUpdatesAvailableYourDevice differ only in the added second
        /// sentence. Neither has a format item, so they can be swapped without affecting any
        /// caller's arguments.
        /// </summary>
        public string NoUpdatesAvailableYourDevice => "No hay actualizaciones disponibles. El dispositivo está actualizado.";
        public string Online => "Con conexión";
        public string Open => "Abrir...";
        public string OverwriteExistingFiles => "Sobrescribir archivos existentes";
        public string Password => "Contraseña";
        public string Product => "Producto";
        public string ProxyServerRequiresAuthentication => "El servidor proxy requiere autenticación";
        /// <summary>
        /// The five ReadyTo... texts share one layout: the $(ProductFullName) token, a single
        /// "\r\n" (no blank line), then a prompt ending in a colon. Keep that layout when adding a
        /// sibling so they look the same.
        /// </summary>
        public string ReadyToDownloadFirmware => "Listo para descargar el firmware $(ProductFullName).\r\nSeleccione el firmware a descargar:";
        public string ReadyToInstallSoftware => "Listo para instalar el software $(ProductFullName).\r\nSeleccione las aplicaciones a instalar:";
        public string ReadyToInstallFirmware => "Listo para instalar el firmware $(ProductFullName).\r\nSeleccione el firmware a instalar:";
        public string ReadyToInstallLicenses => "Listo para instalar licencias de $(ProductFullName).\r\nSeleccione las licencias a instalar:";
        public string ReadyToInstallOptions => "Listo para instalar opciones de $(ProductFullName).\r\nSeleccione las opciones a instalar:";
        public string ReleaseNotes => "Notas de lanzamiento";
        public string ResettingDevice => "Reajustando dispositivo.";

        /// <summary>
        /// {0} is the choice that restarts now and {1} the choice that postpones, following the
        /// word order of the sentence. Example: with the Yes and No values as arguments it reads
        /// "Haga clic en Sí para reiniciarla ahora o en No si lo hará más tarde." Swapping the
        /// arguments swaps the meanings.
        /// </summary>
        public string RestartRequired => "Para completar esta instalación es necesario reiniciar la computadora. Haga clic en {0} " +
                                         "para reiniciarla ahora o en {1} si lo hará más tarde.";
        public string SelectAppsToInstall => "Seleccionar aplicaciones a instalar.";

        /// <summary>
        /// The literal is on its own line only for width. It has no trailing period, which matches
        /// other prompt-style titles in this class.
        /// </summary>
        public string SelectFolderToDownloadInstallFilesTo =>
            "Seleccionar carpeta en donde descargar los archivos de instalación";

        /// <summary>
        /// Unlike SelectingVersion on the next line, this text names its subject through {0} and so
        /// needs one argument. SelectingVersion has no format item.
        /// </summary>
        public string SelectingProduct => "Seleccionando el producto {0}";
        public string SelectingVersion => "Seleccionando versión...";

        /// <summary>
        /// Has no format item, so it gives no time for when the server will be back. Any such
        /// detail would need a new format item and a matching argument.
        /// </summary>
        public string ServerIsCurrentlyDown =>
            "El servidor no funciona debido a tareas de mantenimiento. Vuelva a intentar más tarde.";
        public string SoftkeyHelp => "Ayuda";
        public string Controller => "Controlador";
        public string SourceLocation => "Ubicación de origen";
        public string Receiver => "Receptor";
        public string NewFolder => "Nueva carpeta";
        public string ThereWasAProblemDownloading => "Hubo un problema al descargar la actualización. Compruebe la conexión a Internet.";
        /// <summary>
        /// Two sentences split across pieces. The second sentence asks the user to check the
        /// device's date and time. The space at the end of the first piece keeps "y" and "hora"
        /// apart.
        /// </summary>
        public string ThereWasAProblemEstablishingTrustedConnection =>
            "No se puede establecer una conexión fiable al servidor de actualizaciones. Compruebe que la fecha y " +
            "hora en el dispositivo sean correctas.";

        public string ThisDeviceNotRegistered =>
            "Este dispositivo no está actualmente registrado con una organización. Contacte con el representante " +
            "de Brimeto para obtener asistencia.";

        /// <summary>
        /// One format item. Example: "Firmware 1.2" gives "Para instalar: Firmware 1.2".
        /// </summary>
        public string ToInstall1 => "Para instalar: {0}";
        public string UnableToDisplayHelp => "Imposible mostrar la ayuda";

        /// <summary>
        /// The first piece ends with a space after "se haya", which the joined sentence needs
        /// before "creado".
        /// </summary>
        public string UnableToFindOfflineInstallFiles =>
            "Imposible encontrar información sobre instalación para este dispositivo. Asegúrese de que se haya " +
            "creado el paquete offline para este dispositivo.";

        public string UnableToRetrieveLicenseFile =>
            "Imposible recuperar el archivo de licencia para el dispositivo. Contacte con el representante de " +
            "Brimeto para obtener asistencia.";
        public string Unavailable => "No disponible";
        public string UninstallApplications => "Desinstalar aplicaciones";
        /// <summary>
        /// The double space after "continuar." is inside the literal, so it shows up exactly as
        /// written.
        /// </summary>
        public string UninstallInstructions => "Asegúrese de que todas las aplicaciones en el dispositivo estén cerradas " +
                                               "antes de continuar.  Durante el proceso de desinstalación, compruebe " +
                                               "si hay mensajes en el dispositivo.";
        public string Uninstalling => "Desinstalando...";
        public string UpdateCanceled => "Se ha cancelado la actualización.";
        public string UpdateOfYourDeviceFailed => "Error al actualizar el dispositivo.";
        public string Username => "Nombre del usuario";

        /// <summary>
        /// {0} appears twice and both are filled from the one argument. Example: "Launcher" gives
        /// "Esta instalación no puede continuar hasta que cierre Launcher. Esperando que Launcher
        /// se cierre ...". The space before the final periods is part of the literal.
        /// </summary>
        public string WaitingForBrimetoLauncherClose =>
            "Esta instalación no puede continuar hasta que cierre {0}. Esperando que {0} se cierre ...";
        public string YourDeviceIsUpToDate => "El dispositivo está actualizado y listo para utilizarse.";
        /// <summary>
        /// {0} is the minimum operating-system version. It is followed directly by a period, so an
        /// argument of "6.5" gives "La versión mínima es 6.5."
        /// </summary>
        public string YourDeviceOSTooOldMinimumVersion1 => "El sistema operativo del dispositivo es muy antiguo. La versión mínima es {0}.";

        /// <summary>
        /// Has no format items. Both sentences are fixed text, and the second piece continues the
        /// first after a comma.
        /// </summary>
        public string YourSoftwareInstalled => "El software ha sido instalado pero tiene que activarse el controlador para " +
                                               "obtener una licencia válida, Contacte con el distribuidor local de Brimeto.";
        public string Warning => "Advertencia";
        public string MenuAbout => "Acerca de";
        public string AboutProduct => "Acerca de $(ProductFullName)";
        public string Version => "Versión";
        public string ComputerUniqueID => "ID único computadora";
        public string SerialNumber => "Número de serie";
        public string Computer => "Computadora";
        public string ThirdPartyWindowsComputer => "Computadora Windows";
        public string Install => "Instalar";
        public string Register => "Registro";

        /// <summary>
        /// Three paragraphs with two format items. Units are already in the literal, so the caller
        /// passes bare numbers. Example: {0} = 45, {1} = 200 gives "El espacio de disco disponible
        /// en el dispositivo es de 45Mb.  El mínimo recomendado es de 200Mb.", followed by the
        /// explanation and the closing question, each after a blank line.
        /// </summary>
        public string LowDeviceDiskSpaceMessage => "El espacio de disco disponible en el dispositivo es de {0}Mb.  El mínimo " +
                                                   "recomendado es de {1}Mb.\r\n" +
                                                   "\r\n" +
                                                   "Si no hay suficiente espacio de disco libre en el dispositivo es " +
                                                   "posible que no se instalen algunos de los componentes y los datos " +
                                                   "existentes no se vuelvan a copiar en el dispositivo.\r\n" +
                                                   "\r\n" +
                                                   "¿Desea continuar de todos modos?";

        /// <summary>
        /// One format item for the recommended free space. "GB" follows it in the literal, so
        /// passing 20 gives "...disponer de 20 GB como mínimo...". The question stands alone as the
        /// last paragraph.
        /// </summary>
        public string LowHostDiskSpaceWarning => "El espacio disponible en el disco es muy bajo. Recomendamos disponer de {0} GB como " +
                                                 "mínimo al ejecutar una instalación.\r\n" +
                                                 "\r\n" +
                                                 "¿Desea continuar?";

        /// <summary>
        /// Has no format items. The closing question is split off by "\r\n\r\n" in the same way as
        /// the other confirmation texts in this class.
        /// </summary>
        public string NoLanguageSelectedWarning => "No hay un idioma seleccionado. El software se instalará sin archivos de ayuda.\r\n" +
                                                   "\r\n" +
                                                   "¿Desea continuar?";

        /// <summary>
        /// One format item that completes the title. Example: "App" gives "Actualización de datos
        /// App".
        /// </summary>
        public string IMDataUpgradeTitle => "Actualización de datos {0}";

        /// <summary>
        /// Two format items. {0} is placed after "el", where Spanish puts a date or moment, and {1}
        /// sits right before the question with no space, so that argument supplies the separator.
        /// Example: {0} = "lunes", {1} = "\r\n" puts the question on its own line after "...fue
        /// interrumpida el lunes.".
        /// </summary>
        public string IMDataUpgradeMessage => "La actualización del controlador conectado de esta computadora fue interrumpida el {0}.{1}" +
                                              "¿Desea actualizar y reinstalar los archivos de datos previamente descargados?";
        /// <summary>
        /// Both file messages take the file name as their one argument. In FailedToDownloadFile1
        /// the argument is followed by a period, so a name that already ends in a period will show
        /// two.
        /// </summary>
        public string File1NotInFileSet => "Archivo: {0} no está en el conjunto de archivos.";
        public string FailedToDownloadFile1 => "Error al descargar el archivo: {0}.";

        /// <summary>
        /// The double space after the first sentence is part of the literal.
        /// </summary>
        public string UnableToSetRequestedVersion =>
            "No se pueden obtener actualizaciones para la versión requerida.  Solicite asistencia al representante " +
            "de Brimeto.";

        public string Settings => "Configuraciones";
        /// <summary>
        /// One format item naming the demo product, followed by a two-space gap between the
        /// sentences.
        /// </summary>
        public string APreviousDemoVersionIsAlreadyInstalled => "Ya hay instalada una versión demo previa de {0}.  Se recomienda " +
                                                                "desinstalarla antes de continuar.";
        public string UnableToCreateDemonstration => "Imposible crear una demostración para {0}.";
        public string CreateDemoLicenses => "Crear licencias demo";

        public string NoDemonstrationsAvailableToClaimForThisDevice =>
            "No hay demostraciones disponibles a reclamar para este dispositivo.";

        /// <summary>
        /// {0} is used twice and filled from one argument. The quoted 'Desinstalar' and 'Aceptar'
        /// match the SoftkeyUninstall and SoftkeyOk values, so changing either softkey means
        /// updating this text too, or the instructions will name a button that is not shown.
        /// </summary>
        public string ThereIsAlreadyADemoVersionInstalled => "Ya hay una versión demo de {0} instalada.\r\n" +
                                                             "\r\n" +
                                                             "Está por instalar una versión con licencia de {0} por lo " +
                                                             "que se recomienda desinstalar la versión demo antes de " +
                                                             "continuar.\r\n" +
                                                             "\r\n" +
                                                             "Haga clic en 'Desinstalar' para primero desinstalar la " +
                                                             "versión demo del software o haga clic en 'Aceptar' para " +
                                                             "continuar sin desinstalar.";

        /// <summary>
        /// Four paragraphs with two format items: {0} the product (used twice) and {1} the version
        /// that cannot be installed. The quoted 'Desinstalar' matches SoftkeyUninstall. The last
        /// paragraph is a fixed warning with no format item.
        /// </summary>
        public string DowngradeInstructionsWithAutomaticUninstall => "{0} versión {1} no puede instalarse.\r\n" +
                                                                     "\r\n" +
                                                                     "Ya hay una versión más nueva de {0} instalada y " +
                                                                     "debe desinstalarse antes de continuar.\r\n" +
                                                                     "\r\n" +
                                                                     "Haga clic en 'Desinstalar' para automáticamente " +
                                                                     "desinstalar la versión actual de software.\r\n" +
                                                                     "\r\n" +
                                                                     "ADVERTENCIA: Los datos en la carpeta Brimeto Data " +
                                                                     "no pueden cambiarse a una versión anterior por lo " +
                                                                     "tanto tal vez no sean compatibles con la versión a instalarse.";

        public string CreateDemo => "Crear demo";
        /// <summary>
        /// This property and the next three each name the product through {0}. They differ only in
        /// the advice they give, and none of them needs more than one argument.
        /// </summary>
        public string ThisDeviceIsNotLicensedForProduct => "Este dispositivo no tiene licencia para {0}.";

        public string IfYouExpectThisDeviceToAlreadyBeLicensedForProductContactBrimetoDistributor =>
            "Si piensa que este dispositivo ya tiene licencia para {0}, contacte con el distribuidor.";

        /// <summary>
        /// The unquoted "Iniciar sesión" in this text matches the SoftkeySignIn value, so the
        /// sentence describes a button by its visible caption. Keep the two the same.
        /// </summary>
        public string IfYouWantToInstallADemonstrationVersionOfProduct => "Si quiere instalar una versión de demostración de {0}, utilice el " +
                                                                          "botón Iniciar sesión para iniciar sesión usando el ID de Brimeto. " +
                                                                          "Si no tiene un ID de Brimeto, podrá crear uno en la pantalla Iniciar sesión.";

        /// <summary>
        /// {0} appears twice and both are filled by the single product argument.
        /// </summary>
        public string OnceYouAreSignedInYouCanCreateADemoLicense => "Una vez que ha iniciado sesión, podrá crear una licencia demo de {0} y " +
                                                                    "luego instalar el software {0}.";
        /// <summary>
        /// Has no format items. The minimum release it mentions is written into the literal, so
        /// changing that requirement means editing this text directly.
        /// </summary>
        public string DemoLicenseOnlySupportsTA201810OrLater => "Esta licencia de demostración es compatible con la instalación de Brimeto " +
                                                                "Access 2018 o posterior.";
        /// <summary>
        /// Numeric limits are written into the sentence as words and digits, not format items, so
        /// changing them means editing the literal. The quotes around 'conectar' are typographic
        /// single quotation marks, not ASCII apostrophes.
        /// </summary>
        public string DemoLicensesAreFullyFunctional => "Las licencias de demostración son completamente funcionales, y permiten la " +
                                                        "conexión a receptores GNSS y a estaciones totales durante los primeros 30 días. Tras " +
                                                        "dicho periodo, solo se podrá ‘conectar’ al simulador GNSS y a instrumentos manuales. " +
                                                        "También solo podrá almacenar 30 observaciones en un trabajo, sin embargo los trabajos " +
                                                        "de mayor tamaño podrán abrirse y revisarse en otro lugar.";
        public string CreateLicense => "Crear licencia";
        public string EnableApplication => "Habilitar";
        public string EnableInstall => "Habilitar instalación";
        public string GettingListOfAdditionalApplications => "Obteniendo lista de aplicaciones adicionales...";
        /// <summary>
        /// Singular and plural forms are kept apart. For exactly one day, OneDayRemaining reads
        /// "Queda 1 día". For any other count, NDaysRemaining with 5 reads "Quedan 5 días". Passing
        /// 1 to NDaysRemaining would produce "Quedan 1 días", so choose the property by the count.
        /// </summary>
        public string OneDayRemaining => "Queda 1 día";
        public string NDaysRemaining => "Quedan {0} días";
        /// <summary>
        /// NDays has the number and noun without a verb, for places where "quedan" would not fit.
        /// Expired starts lower-case and is feminine, matching "licencia".
        /// </summary>
        public string NDays => "{0} días";
        public string Expired => "caducada";
        public string CreatingLicenses => "Creando licencias para aplicaciones adicionales...";
        public string SelectAdditionalApplications => "Seleccionar aplicaciones adicionales para crear licencias para:";
        public string SelectApplicationsToEnableForInstalling => "Seleccionar aplicaciones a habilitar para la instalación:";

        /// <summary>
        /// Has no format item, so the text cannot say which application's license failed.
        /// </summary>
        public string UnableToCreateLicense =>
            "No se puede crear una licencia para una aplicación adicional. Contacte con el Centro de asistencia técnica de " +
            "Brimeto.";

        /// <summary>
        /// Trials, Partners and SupportingApplications are single plural nouns with no punctuation,
        /// usable as titles.
        /// </summary>
        public string Trials => "Pruebas";
        public string Partners => "Socios";
        public string SupportingApplications => "Aplicaciones compatibles";

        public string DeviceNotLicensedForUpdates => "Este dispositivo no parece tener licencia para actualizaciones de software. " +
                                                     "Contacte con el Centro de asistencia técnica de Brimeto.";
        public string DeviceNotLicensedShowAllProducts => "Este dispositivo no tiene licencia para ningún producto. Haga clic en 'Mostrar " +
                                                          "todos' para ver todos los productos.";
        public string RequiresExtendedWarranty => "Requiere garantía extendida";
        public string CreateAnAccount => "Crear una cuenta";
        /// <summary>
        /// The value is the Spanish for "email", not the one returned by Username. The two
        /// properties are not interchangeable even though their names are close.
        /// </summary>
        public string UsernameEmail => "Correo electrónico";
        public string ForgotPassword => "¿Olvidó la contraseña?";
        public string SoftkeySignIn => "Iniciar sesión";
        public string BrimetoCentralAuthenticationService => "Servicio central de autenticación de Brimeto";

        /// <summary>
        /// Two paragraphs. {0} appears in both and is filled by the one argument, so the closing
        /// instruction names the same program that is about to close.
        /// </summary>
        public string TAIMWillCloseToCompleteLicensing =>
            "{0} se cerrará para completar la licencia.\r\n" +
            "\r\n" +
            "A continuación, por favor reinicie {0}.";

        /// <summary>
        /// Has no format items. It asks the user to check the credentials or create an account,
        /// which matches the CreateAnAccount value.
        /// </summary>
        public string UserValidationFailed =>
            "Error al convalidar el usuario. Compruebe las credenciales introducidas o cree una cuenta.";
        public string PleaseEnterEmailAndPassword => "Introduzca el correo electrónico y la contraseña.";

        /// <summary>
        /// LoginScreenInformation and EnterYourLoginDetails share the same closing clause. The
        /// first adds the reason, which is downloading software.
        /// </summary>
        public string LoginScreenInformation =>
            "Para descargar el software, introduzca los detalles de inicio de sesión a continuación.";
        public string EnterYourLoginDetails => "Introduzca los detalles de inicio de sesión a continuación.";
        public string LicenseCreated => "Licencia creada";
        public string LicenseCreationSucceeded => "Se ha creado la licencia y ahora podrán instalarse las aplicaciones.";
        public string BrimetoPrivacyStatement => "Declaración de privacidad de Brimeto";
        /// <summary>
        /// Two sentences across pieces. The joining space is at the end of the first piece, after
        /// "y".
        /// </summary>
        public string UnableToGetSerialNumberForDevice => "No se puede obtener el número de serie del dispositivo. Reajuste el dispositivo y " +
                                                          "vuelva a intentar o contacte con el Centro de asistencia técnicade Brimeto.";
        /// <summary>
        /// LicenseAssignedSuccessfully is a full sentence. LicenseAssigned and AssignLicense below
        /// are short labels, so pick by length, not just by name.
        /// </summary>
        public string LicenseAssignedSuccessfully => "La licencia se ha asignado al dispositivo y ahora puede instalarse.";
        public string LicenseAssigned => "Licencia asignada";
        public string AssignLicense => "Asignar licencia";
        public string UnassignedLicenses => "Licencias sin asignar";
        public string AssigningLicenses => "Asignando licencias a dispositivo conectado...";
        public string LoginToListUnassignedLicenses => "Iniciar sesión para obtener la lista de licencias sin asignar";
        public string SelectUnassignedLicense => "Seleccionar licencia sin asignar para aplicar al dispositivo conectado";
        public string UnassignedLicensesNotSupported => "Las licencias sin asignar no son compatibles con esta versión.";

        /// <summary>
        /// The minimum release is written into the literal rather than passed as an argument, so
        /// changing that requirement means editing the text itself.
        /// </summary>
        public string ToAssignUnassignedLicensesNeedLaterTAVersion =>
            "Para asignar licencias sin asignar, tendrá que instalar Brimeto Access versión 2013.40 o posterior.";
        public string CheckingLicensingComponent => "Comprobando componente de licencia...";
        public string NoUnassignedLicensesAvailable => "No hay licencias sin asignar disponibles para aplicar al dispositivo conectado";
        public string HASPDevice => "Dispositivo HASP";
        /// <summary>
        /// The argument follows the masculine "ningún", and in the next message the masculine "un",
        /// so it must be a masculine singular noun for the sentence to agree. Example: "receptor"
        /// gives "No se ha detectado ningún receptor." The HASPDevice value, "Dispositivo HASP", is
        /// masculine but capitalized.
        /// </summary>
        public string NoDevicesDetected => "No se ha detectado ningún {0}.";

        public string MoreThanOneDeviceDetected => "Se ha detectado más de un {0}. Asegúrese de que haya solamente uno " +
                                                   "conectado.";
        public string Connect => "Conectar";
        public string CheckingForNewLicenses => "Comprobando si hay licencias nuevas...";
        public string ProcessingNewLicenses => "Procesando licencias nuevas...";
        public string ApplyingNewLicenses => "Aplicando licencias nuevas...";
        /// <summary>
        /// One format item naming the thing that could not be updated. Its text is not in Spanish
        /// like the neighboring values.
        /// </summary>
        public string UnableToUpdateDevice => "Unable to update {0}.";
        /// <summary>
        /// The argument starts the sentence, so it should already be capitalized as needed.
        /// Example: "Dispositivo HASP" gives "Dispositivo HASP ya no está acoplado".
        /// </summary>
        public string DeviceIsNoLongerAttached => "{0} ya no está acoplado";
        public string ConnectingToHASPDevices => "Conectándose a dispositivos HASP...";
        public string LanguageAndHelpFiles => "Archivos de idiomas y ayuda";
        public string BrimetoReceiver => "Receptor de Brimeto";
        /// <summary>
        /// Two format items separated by a space, followed by the fixed predicate. Example: {0} =
        /// "R", {1} = "10" gives "R 10 no es compatible.". An empty {1} leaves a double space
        /// before "no".
        /// </summary>
        public string DeviceModelIsNotSupported => "{0} {1} no es compatible.";
        public string FailedToInstallCabFile => "Error al instalar archivo cab";
        public string FailedToCopyFileToDevice => "Error al copiar el archivo en el dispositivo";
        public string NotEnoughSpaceToInstallOnDevice => "No hay suficiente espacio para instalar en el dispositivo";
        public string InstallingReceiverFirmware => "Instalando firmware receptor...";
        public string ApplyingReceiverRadioConfiguration => "Aplicando configuración de radio del receptor...";
        /// <summary>
        /// By their values, TransmitFrequencies covers transmit and receive, while
        /// ReceiveFrequencies covers receive only. Pick by the value, since the property names
        /// alone suggest two separate sets.
        /// </summary>
        public string TransmitFrequencies => "Frecuencias de transmisión y recepción";
        public string ReceiveFrequencies => "Frecuencias de recepción solamente";
        public string UnableToApplyOptionKeyToReceiver => "No se puede aplicar clave de opción al receptor.";
        public string UnableToUploadFirmwareToReceiver => "No se puede cargar el firmware en el receptor.";

        public string UnableToApplyRadioConfigurationToReceiver => "No se puede aplicar configuración de radio al receptor.";

        public string UnableToResetReceiverToFactoryDefault => "Imposible restablecer el receptor en la configuración por defecto.";

        /// <summary>
        /// Two paragraphs. {0} names the component and is the only format item, and the second
        /// paragraph is the fixed question.
        /// </summary>
        public string ForceReinstallOfUpToDateComponent =>
            "El componente {0} ya está actualizado o hay una versión más reciente instalada.\r\n" +
            "\r\n" +
            "¿Desea forzar esta versión para que se instale?";
        public string ChangingDeviceType => "Cambiando tipo de dispositivo...";

        /// <summary>
        /// Has no format items. The reseller is described generically rather than passed in.
        /// </summary>
        public string ContactResellerToPurchaseAdditionalOptions =>
            "Contacte con el distribuidor autorizado para adquirir opciones adicionales para el dispositivo.";

        public string UnableToGetValidLicenseFileForDevice => "No se puede obtener un archivo de licencia válido para el dispositivo.";

        /// <summary>
        /// Extends UnableToGetValidLicenseFileForDevice with a second sentence. The double space
        /// between them comes from the end of the first piece.
        /// </summary>
        public string UnableToGetValidLicenseFileForDeviceContactBrimetoDealer =>
            "No se puede obtener un archivo de licencia válido para el dispositivo.  " +
            "Contactar con el distribuidor de Brimeto para comprar una nueva licencia.";

        /// <summary>
        /// {0} follows "un solo" and comes before "compatible", so it must be a masculine singular
        /// noun. Example: "receptor" gives "Asegúrese de que un solo receptor compatible esté
        /// conectado y seleccione conectar...". The USB variant below puts the argument in the same
        /// place.
        /// </summary>
        public string EnsureASingleDeviceIsConnectedAndSelectConnect =>
            "Asegúrese de que un solo {0} compatible esté conectado y seleccione conectar...";

        public string EnsureASingleDeviceIsConnectedUsingDeliveredUSBCableAndSelectConnect =>
            "Asegúrese de que un solo {0} compatible esté conectado a través del cable de comunicación USB suministrado y seleccione conectar...";

        public string ConnectReceiver => "Conectar receptor";
        public string ConnectingToReceiver => "Conectando al receptor...";

        /// <summary>
        /// Three paragraphs. The middle one lists the preparation steps, and the question is the
        /// last paragraph, as in the other confirmation texts.
        /// </summary>
        public string UpdateReceiverFirmwareWarningMessage =>
            "Está por actualizar el firmware del receptor.\r\n" +
            "\r\n" +
            "Conecte el receptor a una fuente de alimentación externa y asegúrese de que todos los archivos " +
            "registrados se hayan descargado y de que las configuraciones personalizadas se hayan guardado " +
            "antes de iniciar la actualización.\r\n" +
            "\r\n" +
            "¿Desea continuar?";
        /// <summary>
        /// Same layout as UpdateOrionSeriesFirmwareWarningMessage, plus a paragraph stating the
        /// expected duration. The minutes figure is part of the literal.
        /// </summary>
        public string UpdateSXSeriesFirmwareWarningMessage =>
            "Está por actualizar el firmware. No apague ni desconecte el instrumento mientras se actualiza.\r\n" +
            "\r\n" +
            "Este proceso de actualización puede tardar hasta unos 20 minutos.\r\n" +
            "\r\n" +
            "¿Desea continuar?";
        public string UpdateOrionSeriesFirmwareWarningMessage =>
            "Está por actualizar el firmware. No apague ni desconecte el instrumento mientras se actualiza.\r\n" +
            "\r\n" +
            "¿Desea continuar?";

        public string FailedToDownloadDataFilesFromDevice => "Error al descargar archivos de datos del dispositivo.";
        /// <summary>
        /// Three paragraphs, with no format items.
        /// </summary>
        public string AboutToActivateWarrantiesWarning =>
            "Está por activar todas las garantías para dicho dispositivo.\r\n" +
            "\r\n" +
            "¿Desea continuar?";

        public string ProblemCheckingLicensesAndWarranties =>
            "Hubo un problema al comprobar las licencias y las garantías. Contacte con el Centro de asistencia técnica de Brimeto.";
        /// <summary>
        /// Three sentences joined across three pieces. Each of the first two pieces ends with a
        /// space so that words do not run together.
        /// </summary>
        public string ProblemActivatingLicensesAndWarranties => "Hubo un problema al activar las licencias y las garantías. Por favor intente " +
                                                                "nuevamente en unos minutos y si el problema continúa contacte con el Centro de asistencia " +
                                                                "técnica de Brimeto.";
        public string ActivatingLicensesAndWarranties => "Activando licencias y garantías...";

        /// <summary>
        /// The three texts in this group each end with a colon and no line break, so anything
        /// displayed after them needs its own separator.
        /// </summary>
        public string IMCurrentlySupportsFullUpdateOfFollowingReceiverTypes =>
            "El Administrar de instalación de actualmente es compatible con la actualización de firmware de " +
            "receptor, opciones y configuraciones de radio en los siguientes tipos de receptor:";

        public string IMCurrentlySupportsFirmwareUpdateOfFollowingReceiverTypes =>
            "Installation Manager ahora es compatible con la actualización del firmware de receptor en los " +
            "siguientes tipos de receptor:";

        public string IMCurrentlySupportsQueryDeviceInfoOfFollowingReceiverTypes =>
            "Installation Manager actualmente es compatible con la información del dispositivo de conexión y " +
            "lectura de los siguientes tipos de receptores:";
        /// <summary>
        /// Has no format items. The device is not named in the text.
        /// </summary>
        public string FailedToCopyAdditionalDataFilesForDevice => "Error al copiar archivos de datos adicionales para el dispositivo.";
        public string CustomDataFoldersToUpload => "Carpetas de datos personalizadas para cargar";

        /// <summary>
        /// Starts with "Nota:" and refers to the download control by where it appears on screen,
        /// not by a format item.
        /// </summary>
        public string ToDownloadFirmwareForLaterUse =>
            "Nota: Para descargar firmware para usarlo más adelante o para instalarlo vía la interfaz web del " +
            "receptor, haga clic en el botón de descarga en la parte superior derecha.";

        /// <summary>
        /// SoftkeyRelinquish uses the verb "Ceder", which the relinquish-related messages below
        /// also use.
        /// </summary>
        public string SoftkeyRelinquish => "Ceder";
        public string LoginToListLicensesToRelinquish => "Iniciar sesión para obtener la lista de licencias a ceder";
        public string LoginToListSubscriptionsToRelinquish => "Iniciar sesión para obtener la lista de suscripciones a ceder";
        public string SignInToCreateADemo => "Iniciar sesión para crear una demo";
        /// <summary>
        /// {0} names whose licenses were relinquished. The last piece adds a line break followed by
        /// a single period.
        /// </summary>
        public string SoftwareLicensesHaveBeenRelinquished => "Las licencias de software de {0} se han cedido ahora y están disponibles " +
                                                              "para asignarse a otro dispositivo.\r\n" +
                                                              ".";
        /// <summary>
        /// One format item, in the same place as in SoftwareLicensesHaveBeenRelinquished.
        /// </summary>
        public string SubscriptionsHaveBeenRelinquished => "Las suscripciones de {0} ahora se han cedido y están disponibles para " +
                                                           "asignarlas a otro dispositivo.";
        /// <summary>
        /// {0} is the address the email goes to, inserted after "a" and followed by a period and
        /// the rest of the instruction.
        /// </summary>
        public string RelinquishEmailWithDetailsSentTo => "Se enviará un correo electrónico con los detalles a {0}. Por favor " +
                                                          "reenvíelo con la información adicional requerida al distribuidor para " +
                                                          "que puedan asignar licencias al nuevo dispositivo.";

        /// <summary>
        /// {0} follows "el", which is where Spanish puts a date. The argument's own formatting
        /// decides how that date reads, because the text adds none.
        /// </summary>
        public string SoftwareMaintenanceAggreementOnDeviceExpired => "El acuerdo de mantenimiento de software en este dispositivo ha " +
                                                                      "caducado el {0}.";
        public string DeviceMustHaveCurrentSoftwareWarrantyToRelinquishLicenses => "El dispositivo debe tener un acuerdo de mantenimiento de software actual " +
                                                                                   "para poder ceder licencias.";
        /// <summary>
        /// The three-month limit is written into the literal as text, not as an argument.
        /// </summary>
        public string LicensesCannotBeRelinquishedWithin3MonthsOfActivation => "Las licencias no pueden cederse en un dispositivo dentro de los 3 meses de " +
                                                                               "la activación.";
        public string ContactYourDistributerForAdditionalInformation => "Contactar con el distribuidor para obtener información adicional.";
        public string SelectLicensesToRelinquish => "Seleccionar licencias a ceder";
        public string SelectSubscriptionsToRelinquish => "Seleccionar suscripciones a ceder";
        public string NoLicensesAreAbleToBeRelinquishedViaTIM => "No hay licencias que puedan cederse a través del Administrador de instalación";
        public string NoSubscriptionsAreAbleToBeRelinquishedViaTIM => "No hay licencias que puedan cederse a través del Administrador de instalación";
        public string GettingListOfLicenses => "Obteniendo lista de licencias...";
        /// <summary>
        /// UninstallingProduct and UninstallingPreviousVersionOfProduct both take the product as
        /// {0} and end with three periods, marking them as progress texts.
        /// </summary>
        public string UninstallingProduct => "Desinstalando {0}...";
        public string RelinquishingLicenses => "Cediendo licencias...";
        public string RelinquishingSubscriptions => "Cediendo suscripciones...";
        public string UninstallingPreviousVersionOfProduct => "Desinstalando versión previa de {0}...";
        /// <summary>
        /// RelinquishLicenses holds the progressive form "Cediendo", while RelinquishSubscription
        /// holds the imperative "Ceder". Check the value, not the name, when choosing a title.
        /// </summary>
        public string RelinquishLicenses => "Cediendo licencias";
        public string RelinquishSubscription => "Ceder suscripción";
        public string UnableToRelinquishLicenses => "Imposible ceder licencias. Contacte con el servicio de asistencia técnica de Brimeto.";

        /// <summary>
        /// Two paragraphs. {0} is wrapped in escaped double quotes, so the argument appears between
        /// literal quote marks. Example: "C:\\Copia" gives "...se hará una copia de seguridad ...
        /// en "C:\\Copia" y estará disponible...".
        /// </summary>
        public string YouAreAboutToRelinquishLicensesForThisDeviceConfirmation => "Está por ceder licencias de este dispositivo. Ya no podrá ejecutar el software en dicho dispositivo." +
                                                                                  "  Se hará una copia de seguridad de los datos de la carpeta Brimeto Data en \"{0}\" y " +
                                                                                  "estará disponible para la instalación en otro dispositivo.\r\n" +
                                                                                  "\r\n" +
                                                                                  "¿Desea continuar?";
        /// <summary>
        /// Unlike the variant above, this text has no format item, so it can be shown without
        /// formatting when there is no backup location to report.
        /// </summary>
        public string GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation => "Está por ceder licencias para este dispositivo. Ya no podrá ejecutar el software en este " +
                                                                                         "dispositivo. " +
                                                                                         " \r\n" +
                                                                                         "\r\n" +
                                                                                         "¿Desea continuar?";
        /// <summary>
        /// Follows the same layout as
        /// GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation, but about
        /// subscriptions. It has no format items.
        /// </summary>
        public string YouAreAboutToRelinquishSubscriptionsForThisDeviceConfirmation => "Está por ceder suscripciones para este dispositivo. Ya no podrá usar dichas suscripciones " +
                                                                                       "en este dispositivo. " +
                                                                                       " \r\n" +
                                                                                       "\r\n" +
                                                                                       "¿Desea continuar? ";
        /// <summary>
        /// One format item inside the question marks. Example: "App" gives "¿Desea salir de App?".
        /// </summary>
        public string DoYouWantToExitApplication => "¿Desea salir de {0}?";
        public string DownloadUpdates => "Descargar actualizaciones";
        public string InstallUpdates => "Instalar actualizaciones";

        public string TrySoftware => "Probar software";

        /// <summary>
        /// AssignLicenses is the plural title, while AssignLicense above is singular. Both are
        /// plain labels.
        /// </summary>
        public string AssignLicenses => "Asignar licencias";
        public string DeviceInformation => "Información de dispositivo";
        public string UpgradeOptions => "Opciones actualiz.";
        /// <summary>
        /// COMPortSelection is a title. SelectPCSerialPort is the fuller instruction for the same
        /// choice.
        /// </summary>
        public string COMPortSelection => "Selección puerto COM";
        public string SelectPCSerialPort => "Seleccionar puerto en serie del PC conectado al dispositivo";
        public string AvailableConnectionPorts => "Puertos de conexión disponibles";
        public string ReceiverReleaseNotes => "Notas de lanzamiento del receptor";
        public string Select => "Selecc";

        /// <summary>
        /// The labels below are short noun phrases with no punctuation, which sets them apart from
        /// the sentence-style messages.
        /// </summary>
        public string WarrantyDetails => "Detalles de la garantía";
        public string FirmwareMaintenanceExpiry => "Caducación mantenimiento del firmware";
        public string HardwareWarrantyExpiry => "Caducación garantía del hardware";
        public string NotActivated => "No activada";

        /// <summary>
        /// The device-property labels up to Frequency are plain captions with no format items.
        /// </summary>
        public string DeviceProperties => "Propiedades dispositivo";
        public string Brand => "Marca";
        public string ReceiverType => "Tipo receptor";
        public string Model => "Modelo";
        public string FirmwareVersion => "Versión firmware";
        public string DowngradeLimit => "Límite de cambio a versiones anteriores";
        public string HardwareVersion => "Versión de hardware";
        public string MonitorVersion => "Versión monitor";
        public string PCBSerialNumber => "Número de serie PCB";
        public string IMEISerialNumber => "Número de serie IMEI";
        public string BluetoothModel => "Modelo Bluetooth";
        public string BluetoothHardwareFirmwareRevision => "Revisión hardware / firmware Bluetooth";
        public string RadioConfigurationTitle => "Configuración radio";
        public string RadioClass => "Clase";
        public string CountryCode => "Código de país";
        public string ChannelSpacing => "Separación de canales";
        public string Frequency => "Frecuencia";
        /// <summary>
        /// ShowAll is also quoted inside DeviceNotLicensedShowAllProducts.
        /// </summary>
        public string ShowAll => "Mostrar todos";
        public string GettingListOfUpgradeOptions => "Obteniendo lista de opciones de actualización...";
        public string GettingListOfUnassignedLicenses => "Obteniendo lista de licencias sin asignar...";
        /// <summary>
        /// The abbreviation is kept in this form because it is also widely used in Spanish.
        /// </summary>
        public string NotApplicableAbbrev => "N/A";
        public string MaxRadioTransmitPower => "Potencia de transmisión máx de la radio";
        /// <summary>
        /// OperationSuccess, OperationAborted and OperationTimedOut report the three ways an
        /// operation can end. Only the first ends with a period.
        /// </summary>
        public string OperationSuccess => "Operación completada satisfactoriamente.";
        public string OperationAborted => "Operación cancelada";
        public string OperationTimedOut => "La operación ha agotado el tiempo de espera";
        public string ConnectingToDeviceFailed => "Error al conectarse al dispositivo.";
        public string TheConnectedDeviceIsNotSupported => "El dispositivo conectado no es compatible.";
        /// <summary>
        /// The receiver error texts from here to FailedToSetRadioNetworkId are fixed sentences with
        /// no format items, so each one is displayed exactly as written.
        /// </summary>
        public string HWAndFWMismatch => "El firmware seleccionado no es adecuado para el hardware de receptor conectado.";
        public string FirmwareDowngradeLimit => "El firmware no puede cargarse en el receptor debido al límite de cambio a versiones anteriores.";

        public string FirmwareWarrantyExpired => "El firmware no puede cargarse en el receptor porque ha caducado la garantía." +
                                                  "";
        public string OpenFWFileFailed => "No se puede abrir el firmware especificado.";
        public string FirmwareAlreadyInstalled => "El firmware no puede cargarse en el receptor porque ya ha sido instalado.";
        public string FirmwareInvalidOrCorrupted => "El archivo de firmware no es válido o está dañado.";
        public string ReceiverCommunicationError => "Se ha encontrado un error de comunicación con el receptor.";
        public string ReceiverMissingSerialNumber => "El receptor conectado no tiene un número de serie.";
        /// <summary>
        /// The value describes the receiver being in control mode, matching the wording in
        /// ANewerFirmwareVersionIsRequiredToBeInstalled.
        /// </summary>
        public string ReceiverIsInMonitorMode => "El receptor está en el modo de control.";
        public string ReceiverRejectedOptionKey => "El receptor ha rechazado la clave de opción.";
        public string CannotOpenRadioConfigurationFile => "No se puede abrir el archivo de configuración de la radio.";
        public string RadioConfigurationInsideReceiverIsCorrupted => "La configuración de radio dentro del receptor está dañada.";
        public string InvalidRadioConfigFile => "El archivo de configuración de radio no es válido o está dañado.";
        public string InvalidChannelSpacing => "La separación de canales especificada en el archivo de configuración no es válida.";
        public string InvalidCountryCode => "El código de país especificado en el archivo de configuración no es válido.";
        public string UHFTransmitDisabled => "La opción de transmisión UHF de radio no está activada.";
        public string WrongRadioType => "No se puede configurar la radio porque el tipo de radio es incorrecto.";
        public string BandLimitViolation => "El límite de banda especificado en el archivo de configuración de la radio es incorrecto.";
        public string ChannelSpacingViolation => "La separación de canales especificada en el archivo de configuración es incorrecta.";

        /// <summary>
        /// A single sentence split across two pieces. The joining space is at the end of the first
        /// piece.
        /// </summary>
        public string WrongFrequencyInConfigFile => "Se ha especificado una frecuencia (o frecuencias) no válida en el archivo de " +
                                                    "configuración.";

        public string SerialNumbersMismatch => "El número de serie especificado en el archivo de configuración no concuerda con " +
                                               "el dispositivo conectado.";
        public string NoReceiverRadioInstalled => "No se ha detectado un módulo de radio para el dispositivo conectado.";
        public string EnsureRadioIsTurnedOn => "Asegúrese de que la radio esté encendida.";
        public string FailedToResetReceiverRadioFrequencyTable => "Error al reajustar la tabla de frecuencias para el dispositivo conectado.";
        public string FailedToSetReceiverFrequency => "Error al configurar la frecuencia de radio en el dispositivo conectado.";
        public string FailedToSetReceiverCountryCode => "Error al configurar el código de país para el dispositivo conectado.";

        public string FailedToSetRadioFrequencyBandLimit => "Error al configurar la frecuencia de radio mínima o máxima en el dispositivo conectado.";

        public string FailedToSetRadioChannelSpacing => "Error al configurar la separación de canales de radio en el dispositivo conectado.";
        public string FailedToSetRadioNetworkId => "Error al configurar el ID de red en el dispositivo conectado.";
        /// <summary>
        /// A single sentence split across two pieces. The joining space is at the end of the first
        /// piece, after "tipo".
        /// </summary>
        public string WrongReceiverTypeInOptionKey => "El tipo de receptor codificado en la clave de opción no concuerda con el tipo " +
                                                      "de dispositivo conectado.";
        public string WrongOptionKey => "La clave de opción es incorrecta o está dañada.";
        public string OpenSerialPortFailed => "No se puede abrir el puerto de comunicación.";
        public string FailedToOpenRadioConnection => "No se puede comunicar con el módulo de radio en el receptor.";
        public string FailedToReadRadioConfiguration => "No se pueden recuperar las configuraciones de radio del receptor.";
        public string FailedToTurnOffTheRadio => "Error al apagar la radio.";
        public string FailedToTurnOnTheRadio => "Error al encender la radio.";
        public string RadioFirmwareAutoSynchronizationFailed => "Error en la sincronización auto del firmware de radio.";
        public string RadioFirmwareOutOfSynchronizationWithGNSSFirmware => "Firmware de radio no sincronizado con el firmware GNSS.";

        /// <summary>
        /// Three sentences across three pieces. The third piece begins with a space so that
        /// "actualizadas" and "se" do not run together.
        /// </summary>
        public string RebootReceiverAndLeavePowerOnForFiveMinutes =>
            "Reinicie el receptor y déjelo encendido durante cinco minutos antes de usar la radio. Es posible que también " +
            "tenga que ejecutar el Administrador de instalación para asegurar que las configuraciones de radio actualizadas" +
            " se apliquen al receptor.";

        public string FailedToRetrieveRadioPowerLevel => "No se puede recuperar el nivel de potencia del módulo de radio.";
        public string FailedToSetRadioPowerLevel => "No se puede configurar el nivel de potencia en el módulo de radio.";
        /// <summary>
        /// The progress texts from here through RetrievingSysInfoCompleted follow a pattern: steps
        /// still in progress end with three periods, and completed steps end with one.
        /// </summary>
        public string EstablishingCommunicationWithReceiver => "Estableciendo comunicación con el dispositivo GNSS conectado...";
        public string RetrievingReceiverSystemInformation => "Recuperando información del sistema del receptor...";
        public string ValidatingReceiverFirmware => "Convalidando firmware del receptor...";
        public string UploadingFirmwareToReceiver => "Actualizando firmware en el receptor...";
        public string SwappingFirmwareInFlash => "Cambiando firmware en flash...";
        public string RebootingReceiver => "Reiniciando receptor...";
        public string ErasingFlashMemory => "Borrando memoria flash...";
        public string FirmwareUploadCompleted => "Carga de firmware completada. Reiniciando receptor...";
        public string UpdatingReceiverOptions => "Actualizando opciones del receptor...";
        public string UpdatingReceiverWarranty => "Actualizando garantía del receptor...";
        public string UpdatingRadioConfiguration => "Actualizando configuración de la radio...";
        public string UpdatingRadioConfigCompleted => "Actualización de configuración de radio completada.";
        public string UpdatingOptionCompleted => "Actualización de opciones del receptor completada.";
        public string RetrievingSysInfoCompleted => "Recuperación de la información del sistema del receptor completada.";

        /// <summary>
        /// The UploadingFirmware... texts share the prefix "Actualizando firmware", followed by " -
        /// " and a sub-step. UploadingFirmwareFailed reuses the prefix to report failure.
        /// </summary>
        public string UploadingFirmware => "Actualizando firmware...";

        public string UploadingFirmwareCopyingData => "Actualizando firmware - Copiando datos ...";

        public string UploadingFirmwareErasingData => "Actualizando firmware - Borrando datos...";

        public string UploadingFirmwareFormattingData => "Actualizando firmware - Formateando datos...";

        public string UploadingFirmwareFailed => "Actualizando firmware - Error al cargar el firmware.";

        /// <summary>
        /// The "Retrieving..." and "...Completed" pairs here form start and end messages for the
        /// same step.
        /// </summary>
        public string SwitchingBaudRate => "Cambiando velocidad en baudios...";
        public string RetrievingRadioConfiguration => "Recuperando la información de configuración de radio...";
        public string RetrievingRadioConfigurationCompleted => "Se ha recuperado la información de configuración de radio.";
        public string RadioFirmwareAutoSynchronizationInProgress => "Sincronización auto del firmware de radio en curso...";
        public string RadioFirmwareAutoSynchronizationCompleted => "Sincronización auto del firmware de radio concluida";

        /// <summary>
        /// Has no format items. The sentence refers to the website generically, with no link.
        /// </summary>
        public string PleaseUpdateOS => "Visite el sitio web de Brimeto para descargar la actualización del sist. operativo.";

        /// <summary>
        /// A fixed three-part sentence with no format items. It opens the group of security-related
        /// messages that follows.
        /// </summary>
        public string MicrosoftDepricateSHA1InFavorOfSHA2 => "Microsoft ha anunciado una política para Entidades de certificación (CA) que deja " +
                                                             "obsoleto el uso del Algoritmo hash seguro 1 (SHA-1) en SSL y en certificados " +
                                                             "de firma de código en favor del SHA2.";
        /// <summary>
        /// {0} is the device named in the sentence, inserted after "en".
        /// </summary>
        public string UnfortunatelyDeviceOnlySupportsSHA1 => "Lamentablemente, el sistema operativo en {0} solo es compatible con el algoritmo de " +
                                                             "seguridad SHA-1. Esto significa que no podemos proporcionar un método seguro " +
                                                             "para que dichos dispositivos se comuniquen con nuestros servidores.";
        /// <summary>
        /// {0} names the device type that will stop being supported. It is the only format item,
        /// and the rest of the sentence, including the cutoff it mentions, is fixed text.
        /// </summary>
        public string BrimetoTakesSecurityOfCommunicationsSeriously => "Para Brimeto, el tema de la seguridad de las comunicaciones y de los datos es un " +
                                                                       "tema serio.  Después del 7 de julio de 2016, AccessSync o el Administrador " +
                                                                       "de equipos ya no serán compatibles con {0}.  Estos cambios también " +
                                                                       "significan que las páginas disponibles en una conexión segura ya no se " +
                                                                       "mostrarán en Internet Explorer.";

        public string WarningSSLSecurityCertificatesWillExpire => "Advertencia: los certificados de seguridad SSL caducarán el 7 de julio de 2016";
        /// <summary>
        /// Two format items: {0} follows "El", so it should be a masculine singular device noun,
        /// and {1} is the installed version. Example: {0} = "controlador", {1} = "6.0" gives "El
        /// controlador actualmente tiene instalado el sistema operativo versión 6.0.".
        /// </summary>
        public string YourDeviceCurrentlyHasOperatingSystemVersionInstalled => "El {0} actualmente tiene instalado el sistema operativo versión {1}.";
        /// <summary>
        /// {0} is the device noun and {1} the recommended minimum version. Example: "controlador"
        /// and "6.5" give "Recomendamos que actualice el sistema operativo controlador a la versión
        /// 6.5 o posterior."
        /// </summary>
        public string WeRecommendYouUpdateYouDeviceOperatingSystem => "Recomendamos que actualice el sistema operativo {0} a la versión {1} o posterior.";

        /// <summary>
        /// One format item, the version that adds support. The algorithm names are fixed text.
        /// </summary>
        public string VersionAddsSupportForSHA2 => "La versión {0} añade compatibilidad con certificados SSL firmados utilizando el algoritmo " +
                                                   "SHA-2/SHA-256.";

        public string IndustryOlderVersionSHA1Insecure => "Se sabe que la versión más antigua de la industria (SHA-1) no es segura y la compatibilidad " +
                                                          "con la conectividad con dispositivos Geoespaciales caduca el 7 de julio de 2016.";
        public string ApplicationsWillStopWorking => "Las aplicaciones como AccessSync y el Administrador de equipos y el acceso a sitios web " +
                                                     "seguros a través de Internet Explorer, dejarán de funcionar si el sistema operativo " +
                                                     "no está actualizado.";
        public string ToAvoidIssuesUpdateASAP => "Para evitar problemas de conectividad con el dispositivo, se recomienda aplicar esta " +
                                                 "actualización lo antes posible.";
        /// <summary>
        /// The quoted 'Más información' matches the MoreInformation value, as it does in
        /// DowngradeInstructions.
        /// </summary>
        public string ClickMoreInformationForInstructionsOnInstallNewerOS => "Haga clic en 'Más información' para obtener instrucciones sobre cómo " +
                                                                             "instalar una versión más nueva del sistema operativo.";
        public string IAgree => "Acepto";
        /// <summary>
        /// One format item naming the product. It follows "de" and is followed by the fixed rest of
        /// the sentence.
        /// </summary>
        public string ThisVersionIsNotSupportedOn32BitWindows => "Esta versión de {0} no es compatible con un sistema operativo Windows de 32 bits.";
        public string TechnicalAssuranceExpiry => "Vencimiento garantía técnica";
        public string AccidentalDamageExpiry => "Vencimiento de daños accidentales";
        public string UnableToSetHardwareWarrantyDate => "Imposible configurar la fecha de garantía de hardware";
        public string UnableToSetNextServiceDate => "Imposible configurar la fecha del siguiente servicio";
        public string UnableToUpdateFirmware => "Imposible actualizar el firmware";
        public string BatteryStatusOk => "Estado batería OK";
        public string BatteryLevel => "Nivel de batería";
        public string NextServiceDate => "Fecha próximo servicio";

        /// <summary>
        /// Two sentences across pieces. The first piece ends with a space before "la batería".
        /// </summary>
        public string BatteryLevelTooLowToInstallFirmware => "El nivel de batería está muy bajo para instalar el firmware. Reemplace " +
                                                             "la batería y vuelva a intentar.";
        /// <summary>
        /// Two paragraphs ending in a question. The double space after the first sentence is inside
        /// the literal.
        /// </summary>
        public string ConfiguringThisReceiverRequiresTwoIterations => "La configuración de este receptor requiere de dos iteraciones.  Tras la " +
                                                                      "actualización del firmware, tendrá que seleccionar otra vez la instalación." +
                                                                      "\r\n" +
                                                                      "\r\n" +
                                                                      "¿Desea continuar?";
        public string UnsupportedInstrument => "Instrumento no compatible";
        public string NoInstrumentDetected => "No se ha detectado ningún instrumento";
        public string UnableToApplyOptionKeyToSXSeriesInstrument => "Imposible aplicar la clave de opción al instrumento SX Series.";
        public string ErrorCheckingOptions => "Error al comprobar opciones";
        public string CancelIsNotPermittedAtThisTime => "No se permite cancelar en este momento";
        public string TheInstrumentIsCurrentlyBusy => "El instrumento está actualmente ocupado";
        public string BrimetoScanningTotalStation => "Estación total de escaneado de Brimeto";
        public string TotalStation => "Estación Total";
        public string ConnectDevice => "Conectar dispositivo";

        /// <summary>
        /// Another texts ending with a colon and no line break, like the receiver-type group above.
        /// </summary>
        public string IMCurrentlySupportsUpdateOfOptionsOfFollowingDevices => "El Administrador de instalaciones actualmente es compatible con la actualización de " +
                                                                              "opciones en los siguientes dispositivos:";

        public string IMCurrentlySupportsFullUpdateOfFollowingDevices => "El Administrador de instalación actualmente es compatible con la actualización " +
                                                                         "de firmware y opciones en los siguientes dispositivos:";

        public string IMCurrentlySupportsFirmwareUpdateOfFollowingDevices => "El Administrador de instalación de actualmente es compatible con la " +
                                                                             "actualización de firmware en los siguientes dispositivos:";

        public string ToDownloadDeviceFirmwareForLaterUse =>
            "Nota: Para descargar el firmware para utilizarlo más adelante, haga clic en el botón de descarga en" +
            " la parte superior derecha.";
        /// <summary>
        /// The SX Series and generic instrument connection texts both end with three periods,
        /// marking them as progress states.
        /// </summary>
        public string ConnectingToSXSeriesInstrument => "Conectándose al instrumento SX Series...";
        public string InstrumentName => "Nombre del instrumento";
        public string UpdatingNextSeriveDate => "Actualizando fecha del siguiente servicio...";
        public string UpdatingHardwareWarrantyDate => "Actualizando fecha de garantía de hardware...";
        public string UpdatingInstrumentOptions => "Actualizando opciones de instrumento ...";
        public string SearchingForInstrument => "Buscando instrumento...";
        public string ConnectedToInstrument => "Conectado al instrumento";
        public string Started => "Iniciado";
        public string Canceling => "Cancelando...";
        public string UpdatingFirmware => "Actualizando firmware...";
        /// <summary>
        /// Two format items. Example: {0} = 2, {1} = 5 gives "Actualizando firmware - Paso 2 de
        /// 5...". Passing them in the reverse order would produce "Paso 5 de 2".
        /// </summary>
        public string UpdatingFirmwareStep => "Actualizando firmware - Paso {0} de {1}...";
        public string InternalRadio => "Radio interna";
        public string NetworkID => "ID red";
        public string OpticalAndScanning => "Optico y escaneado";
        public string CheckingForUpdatedDeviceDrivers => "Comprobando controladores de dispositivo actualizados...";
        public string MadeInChina => "Fabricado en China";
        public string LicenseAgreement => "Acuerdo de licencia";
        public string PleaseReviewLicenseTermsBeforeInstalling => "Revise los términos de la licencia antes de instalar";

        /// <summary>
        /// IAcceptTermsOfLicenseAgreement is the full acceptance sentence, while IAgree above is
        /// the short form.
        /// </summary>
        public string IAcceptTermsOfLicenseAgreement => "Acepto los términos del Acuerdo de licencia";

        public string Certificates => "Certificado(s)";
        public string InstallingFirmware => "Instalando firmware...";
        public string UnableToApplyOptionKeyToInstrument => "Imposible aplicar clave de opción al instrumento";
        public string UnableToSetVariableOnInstrument => "Imposible configurar variable en el instrumento";
        public string InstrumentCommunicationsDriverNotInstalled => "Controlador de comunicaciones de instrumento no instalado";
        public string Disconnecting => "Desconectando";
        public string InstallingOptions => "Instalando opciones...";
        public string CheckingOptions => "Comprobando opciones...";

        /// <summary>
        /// A prompt title with no trailing period, like SelectFolderToDownloadInstallFilesTo.
        /// </summary>
        public string SelectFolderToDownloadCertificateFilesTo =>
            "Seleccionar carpeta para descargar certificado(s) en";
        public string InvalidTermedLicenseCannotBeAppliedToTheDevice => "La licencia con término no válida no puede aplicarse al dispositivo.";
        public string ProblemSettingInstallDate => "Hubo un problema al configurar la fecha instalada.";
        public string ConnectingToInstrument => "Conectando al instrumento...";
        public string ConfigurationState => "Estado de configuración";
        public string HorizontalAngularAccuracy => "Precisión angular horizontal";
        public string VerticalAngularAccuracy => "Precisión angular vertical";

        /// <summary>
        /// {0} is the serial number, inserted after "número de serie". The literal ends with the
        /// period, so the argument should not include one.
        /// </summary>
        public string UnableToGenerateCertificateNoConfigurationApplied =>
            "Imposible generar un certificado para el número de serie {0} puesto que no se ha aplicado una " +
            "configuración al dispositivo.";
        /// <summary>
        /// Two paragraphs. {0} is the serial number in the first, and the second is a fixed
        /// question.
        /// </summary>
        public string SerialNumberIsLicensedForADifferentConfiguration =>
            "El número de serie {0} tiene licencia para una configuración diferente que ya ha sido aplicada al " +
            "dispositivo.\r\n" +
            "\r\n" +
            "¿Desea continuar y generar el certificado para la configuración que ya se ha aplicado al instrumento?" +
            "";

        public string CheckingForConfigurationCertificate => "Buscando certificado de configuración...";
        public string CheckingForServiceCertificate => "Buscando certificado de servicio...";

        /// <summary>
        /// The two certificate download errors and NoCertificatesAreAvailableForSerialNumber all
        /// end with the serial number as {0}, with no trailing punctuation after it.
        /// </summary>
        public string ErrorDownloadingConfigurationCertificate => "Error al descargar el certificado de configuración para el número de " +
                                                                  "serie {0}";
        public string ErrorDownloadingServiceCertificate => "Error al descargar el certificado de servicio para el número de serie {0}";
        public string NoCertificatesAreAvailableForSerialNumber => "No hay certificados disponibles para el número de serie {0}";
        public string Configured => "Configurado";
        public string NotConfigured => "No configurado";
        public string SoftkeyUninstall => "Desinstalar";

        /// <summary>
        /// One format item, the minimum firmware version, followed by the closing period.
        /// </summary>
        public string FirmwareTooOldToSupportSubscriptionLicenses =>
            "El firmware es muy antiguo para ser compatible con licencias de suscripción. La versión de firmware mínima requerida es {0}.";

        /// <summary>
        /// Paragraphs are split with "\r\n" runs. The middle paragraph warns about the downgrade
        /// limit with fixed wording and no format items.
        /// </summary>
        public string ANewerFirmwareVersionIsRequiredToBeInstalled => "Se requiere tener instalada una versión de firmware más reciente.\r\n" +
                                                                      "\r\n" +
                                                                      "Seleccione e instale una versión posterior. Si intenta instalar una versión inferior al " +
                                                                      "límite de versión anterior programado, el receptor pasará al modo Control.\r\n" +
                                                                      "\r\n" +
                                                                      "\r\n" +
                                                                      "Contacte al distribuidor autorizado si la garantía ha vencido y no hay una versión de " +
                                                                      "firmware posterior disponible que se pueda seleccionar para instalar.";

        /// <summary>
        /// {0} follows "el", so it must be a masculine singular device noun.
        /// </summary>
        public string ANewerFirmwareVersionIsRequiredToBeInstalledOnTheDevice => "Se requiere instalar una versión de firmware más reciente en el {0}.";
        public string EM130RadioModule => "Módulo de radio EM130";

        /// <summary>
        /// The one-minute duration is written into the literal rather than passed as an argument.
        /// </summary>
        public string ResettingReceiverToFactoryDefault => "Restableciendo el receptor en los valores por defecto. Puede tardar hasta 1 minuto " +
                                                           "en completarse. Espere...";
        public string ApplyingRadioConfiguration => "Aplicando configuración de radio...";
        public string UnableToApplyRadioConfigurationToDevice => "No se puede aplicar la configuración de radio al dispositivo";
        public string UnableToReadInformationFromInstrument => "No se puede leer la información del instrumento";
        public string DisconnectedFromInstrument => "Desconectado del instrumento";
        public string RetrievingSystemInformationFromInstrument => "Recuperando información del sistema del instrumento...";
        public string ConnectingToDevice => "Conectando al dispositivo...";

        /// <summary>
        /// The generic device form of the firmware warning, with the same layout as
        /// UpdateOrionSeriesFirmwareWarningMessage but naming a device instead of an instrument.
        /// </summary>
        public string UpdateDeviceFirmwareWarningMessage =>
            "Está por actualizar el firmware. No apague ni desconecte el dispositivo mientras se actualiza.\r\n" +
            "\r\n" +
            "¿Desea continuar?";
        public string RetrievingDeviceInformation => "Recuperando información del dispositivo...";
        public string FailedToSetTheDefaultSettings => "Error al especificar la configuración por defecto en el perfil original.";
        public string ValidatingDeviceFirmware => "Convalidación del firmware del dispositivo...";
        public string Radio => "Radio";
        public string Accessories => "Accesorios";
        /// <summary>
        /// RTXActive and RTXExpired are status values shown under the RTXStatus label. "Activa" is
        /// a feminine adjective, while "Caducó" is a past-tense verb.
        /// </summary>
        public string RTXStatus => "Estado RTX";
        public string RTXActive => "Activa";
        public string RTXExpired => "Caducó";
        public string LicenseExpiryDate => "Fecha de vencimiento de la licencia";
    }
}
