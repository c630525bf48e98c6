/*
 * Supplies the Portuguese user-interface text for an installer through read-only string properties
 * on a single internal class. The text covers button captions, progress messages, error reports,
 * licensing and demo prompts, and device, receiver and instrument update messages. Each getter
 * returns a constant string literal, so the class holds no fields or state and needs no setup. Its
 * members can be read in any order, any number of times, with the same result. Some texts are
 * plain labels, while others carry .NET composite format items such as {0} and {1}, or a
 * $(ProductFullName) token that stays as literal text unless it is replaced before display.
 */
using System;

namespace Brimeto.InstallManager.Installer
{
    /// <summary>
    /// All members are instance properties with only a getter, so a caller needs an instance of
    /// this internal class, and the class is visible only inside its own assembly. Nothing is
    /// stored per object, so any two instances give identical text, and there is nothing to
    /// initialise, dispose or reset between uses.
    /// </summary>
    internal class LocalisedTranslationManager
    {
        /// <summary>
        /// A plain answer word with no placeholder. Together with No it forms the affirmative and
        /// negative caption pair, and either can be passed as an argument into texts such as
        /// RestartRequired, which name buttons through {0} and {1}.
        /// </summary>
        public string Yes
        {
            get { return "Sim"; }
        }

        /// <summary>
        /// The negative counterpart of Yes. The literal contains a vowel with a tilde, which C#
        /// holds as an ordinary UTF-16 character, so the source file must be saved in an encoding
        /// the compiler reads correctly for the accent to survive.
        /// </summary>
        public string No
        {
            get { return "Não"; }
        }
        /// <summary>
        /// The members named with the Softkey prefix (Cancel, Close, Finish, Ok, Help, SignIn,
        /// Relinquish, Uninstall) hold short button captions. Several longer messages quote some of
        /// these captions word for word, so changing a caption without the message that quotes it
        /// leaves the instruction naming a label the user does not see.
        /// </summary>
        public string SoftkeyCancel
        {
            get { return "Cancelar"; }
        }
        public string SoftkeyClose
        {
            get { return "Fechar"; }
        }

        public string SoftkeyFinish
        {
            get { return "Terminar"; }
        }

        /// <summary>
        /// Returns the same two letters as the English caption. ThereIsAlreadyADemoVersionInstalled
        /// mentions this button inside its body text, so the two belong together when either is
        /// edited.
        /// </summary>
        public string SoftkeyOk
        {
            get { return "OK"; }
        }

        /// <summary>
        /// Error is a bare title word, while UnknownError is a complete phrase. Neither carries a
        /// placeholder, so no detail about the failure can be inserted into either one.
        /// </summary>
        public string Error
        {
            get { return "Erro"; }
        }

        public string UnknownError
        {
            get { return "Erro desconhecido"; }
        }

        /// <summary>
        /// Online and Offline keep the English words unchanged in this table, so a status indicator
        /// shows the same text for these two states whichever language is active.
        /// </summary>
        public string Offline
        {
            get { return "Offline"; }
        }

        /// <summary>
        /// TranslatedLanguage gives the language name written in that language,
        /// TranslatedLanguageEnglishName gives the same name in English, and TranslatedCulture
        /// gives the culture code. Reading all three lets one entry serve a native label, an
        /// English label and a culture identifier at once.
        /// </summary>
        public string TranslatedLanguage
        {
            get { return "Portugues"; }
        }

        public string TranslatedLanguageEnglishName
        {
            get { return "Portuguese"; }
        }

        /// <summary>
        /// Returns a two-letter neutral culture name rather than a regional one such as pt-BR or
        /// pt-PT. Passed to CultureInfo, it yields the neutral Portuguese culture. Any behaviour
        /// that depends on a region, such as date or currency formats, would need a specific
        /// culture instead.
        /// </summary>
        public string TranslatedCulture
        {
            get { return "pt"; }
        }

        /// <summary>
        /// Uses {0} twice and {1} once, so string.Format needs exactly two arguments. Passing fewer
        /// than two throws FormatException. With "Setup" and a line-break string, the text begins
        /// "Setup encontrou um erro." and continues on the next line, asking for the file
        /// 'Setup.log'. The single quotes are ordinary characters inside a composite format string.
        /// </summary>
        public string AppHasEncounteredAnError
        {
            get { return "{0} encontrou um erro.{1}Envie o arquivo '{0}.log' via e-mail para o seu representante da Brimeto com uma descrição dos eventos que levaram a esse erro."; }
        }
        /// <summary>
        /// A lead-in sentence with no placeholder and no trailing colon. The applications to be
        /// removed are not embedded here, so any list of them has to be shown alongside this text
        /// rather than inside it.
        /// </summary>
        public string ApplicationsWillBeUninstalled
        {
            get { return "As aplicações a seguir serão desinstaladas antes de prosseguir com a instalação do software."; }
        }
        /// <summary>
        /// The percent sign after {0} is literal text in .NET composite formatting, not a format
        /// specifier, so a value of 85 produces "Bateria 85%". Writing {0:P} inside the braces
        /// would instead multiply the value by 100 and append its own percent sign, so the plain
        /// {0} expects a number already in percent.
        /// </summary>
        public string BatteryPercent
        {
            get { return "Bateria {0}%"; }
        }
        /// <summary>
        /// The trailing ellipsis, which Open also has, follows the common convention that the
        /// command opens a further dialog before doing anything.
        /// </summary>
        public string Browse
        {
            get { return "Navegar..."; }
        }
        /// <summary>
        /// Completed, DownloadComplete and InstallationComplete end with a full stop as part of the
        /// literal, while short labels such as NotConnected do not. A caller that adds its own
        /// punctuation would print a second stop after these.
        /// </summary>
        public string Completed
        {
            get { return "Concluído."; }
        }
        public string ComputerRestartRequired
        {
            get { return "É necessário reiniciar o computador"; }
        }
        public string ConnectedToNonSupportedDevice
        {
            get { return "Conectado a dispositivo não suportado."; }
        }
        /// <summary>
        /// Every progress text in this block ends with an ellipsis to show an operation still
        /// running. None carries a placeholder, so they can be shown directly without any call to
        /// string.Format.
        /// </summary>
        public string ConvertingFiles
        {
            get { return "Convertendo arquivos..."; }
        }
        public string CopyingDataFilesFromDevice
        {
            get { return "Copiando arquivos de dados do dispositivo..."; }
        }
        public string CopyingDataFilesToDevice
        {
            get { return "Copiando arquivos de dados para o dispositivo..."; }
        }
        public string CopyingToDevice
        {
            get { return "Copiando para dispositivo..."; }
        }
        /// <summary>
        /// CreateCustomDataFolder and CreateFolder are two separate captions. Changing one does not
        /// change the other, even though both name a folder-creation action.
        /// </summary>
        public string CreateCustomDataFolder
        {
            get { return "Criar pasta de dados personalizada"; }
        }
        public string CreateFolder
        {
            get { return "Criar pasta"; }
        }
        public string CustomDataFolderInformation
        {
            // A regular C# literal, so each \r\n\r\n becomes two CR LF pairs and leaves a blank
            // line between the two paragraphs. Each \" becomes a plain double quote around the
            // quoted setting and tab names. Turning it into a verbatim @ string would require
            // doubled quotes and real line breaks in place of these escapes.
            get { return "Crie uma pasta para conter os arquivos de dados personalizados a serem transferidos para o controlador como parte de uma instalação ou atualização de software, ou quando solicitado.\r\n\r\nGerencie se os arquivos serão transferidos, e a partir de qual(ais) pasta(s), usando o item \"Pasta de dados personalizados a serem carregados \" na aba \"Instalar Atualizações\"."; }
        }
        public string DeletingDataFilesOnDevice
        {
            get { return "Apagando arquivos de dados no dispositivo..."; }
        }
        /// <summary>
        /// {0} appears three times and {1} once, so two arguments are enough. With "App" and "2.1",
        /// the first paragraph reads "App versão 2.1 está pronto para ser instalado." The closing
        /// sentence quotes 'Mais informações', the same text that MoreInformation returns, so the
        /// two need to change together.
        /// </summary>
        public string DowngradeInstructions
        {
            get { return "{0} versão {1} está pronto para ser instalado.\r\n\r\nUma versão mais nova de {0} já está instalada e deve ser desinstalada antes de continuar.\r\n\r\nClique em 'Mais informações' para obter instruções sobre como instalar uma versão mais antiga do software."; }
        }
        /// <summary>
        /// A one-paragraph variant that uses only {0}. Unlike DowngradeInstructions it carries no
        /// version number and no pointer to a further-information button, and it also mentions
        /// language files that must be removed.
        /// </summary>
        public string ANewerVersionIsAlreadyInstalled
        {
            get { return "Uma versão mais nova de {0} já está instalada e deve ser desinstalada, junto com eventuais arquivos de idioma, antes de continuar."; }
        }
        public string Domain
        {
            get { return "Domínio"; }
        }
        public string DoNotShowDialogAgain
        {
            get { return "Não mostrar este diálogo novamente."; }
        }
        public string Download
        {
            get { return "Download"; }
        }
        public string DownloadComplete
        {
            get { return "Download concluído."; }
        }
        public string DownloadingInProgress
        {
            get { return "Fazendo download..."; }
        }
        public string DownloadingJobConverters
        {
            get { return "Fazendo download de conversores de trabalhos..."; }
        }
        public string DoYouWantToContinue
        {
            get { return "Deseja continuar?"; }
        }
        /// <summary>
        /// $(ProductFullName) is not a composite format item, because only braces are special to
        /// string.Format. The token passes through formatting unchanged and is shown as written
        /// unless the text is first passed through a replacement such as string.Replace with the
        /// product name.
        /// </summary>
        public string EnsuringTAIMUpToDate
        {
            get { return "Verificando se o $(ProductFullName) está atualizado."; }
        }
        /// <summary>
        /// The members whose names end in 1 (ExistingVersion1, ToInstall1, File1NotInFileSet,
        /// FailedToDownloadFile1, YourDeviceOSTooOldMinimumVersion1) each hold exactly one
        /// placeholder, {0}. Each needs one argument when formatted.
        /// </summary>
        public string ExistingVersion1
        {
            get { return "Versão existente: {0}"; }
        }
        public string FailedToContactUpdatesServer
        {
            get { return "Falha no contato com o servidor de atualizações."; }
        }
        public string FailedToCopyLicenseToDevice
        {
            get { return "Falha na cópia da licença para o seu dispositivo."; }
        }
        /// <summary>
        /// {0} follows "para", so it is the place the files were being copied to. The literal has
        /// two spaces after the first sentence, and they are shown as written because formatting
        /// does not collapse whitespace.
        /// </summary>
        public string FailedToCopyBrimetoDataFilesCheckYourSettings
        {
            get { return "Falha ao copiar arquivos de Dados do Brimeto para {0}.  Verifique suas configurações."; }
        }
        public string GettingLicenseFile
        {
            get { return "Obtendo o arquivo de licença para o seu dispositivo..."; }
        }
        /// <summary>
        /// The Getting... texts here mark network lookups still in progress. None takes an
        /// argument, so the same text is shown whichever product, version or update list is being
        /// fetched.
        /// </summary>
        public string GettingListOfAvailableProducts
        {
            get { return "Obtendo lista de produtos disponíveis..."; }
        }
        public string GettingListOfAvailableVersions
        {
            get { return "Obtendo a lista das versõs disponíveis..."; }
        }
        public string GettingListOfUpdates
        {
            get { return "Obtendo a lista de atualizações..."; }
        }
        public string GettingServerInformation
        {
            get { return "Obtendo informações do servidor..."; }
        }
        public string InstallationAborted
        {
            get { return "Instalação abortada."; }
        }
        public string InstallationComplete
        {
            get { return "Instalação concluída."; }
        }
        public string Installing
        {
            get { return "Instalando..."; }
        }
        /// <summary>
        /// Combines the $(ProductFullName) token with a progress ellipsis. Once the token is
        /// replaced by a name such as "Suite X", it reads "Instalando Suite X...". If the token is
        /// not replaced, the dollar-and-parenthesis text appears to the user as written.
        /// </summary>
        public string InstallingProduct
        {
            get { return "Instalando $(ProductFullName)..."; }
        }
        /// <summary>
        /// InvalidSoftwareConfiguration and NoSoftwareConfiguration separate two server outcomes: a
        /// configuration file that was produced but unusable, and no file at all. Both end by
        /// referring the user to support.
        /// </summary>
        public string InvalidSoftwareConfiguration
        {
            get { return "O servidor produziu um arquivo de configuração de software inválido para o seu dispositivo. Entre em contato com o suporte da Brimeto."; }
        }
        /// <summary>
        /// Explains that installation can go ahead without a licence but the software will not work
        /// properly until a valid one is loaded. There is no placeholder, so the device cannot be
        /// named in the text.
        /// </summary>
        public string LicenseNotFoundContinueQuestion
        {
            get { return "Não foi encontrada uma licença para este dispositivo. Se você continuar, poderá instalar o software no dispositivo, mas ele não operará corretamente até que uma licença válida seja carregada no dispositivo."; }
        }
        public string LicenseUnavailable
        {
            get { return "Licença não disponível"; }
        }
        public string LogFile
        {
            get { return "Arquivo de log"; }
        }
        public string MoreInformation
        {
            get { return "Mais informações"; }
        }
        public string NoSoftwareConfiguration
        {
            get { return "O servidor não produziu um arquivo de configuração de software para o seu dispositivo. Entre em contato com o suporte da Brimeto."; }
        }
        public string NotConnected
        {
            get { return "Não conectado"; }
        }
        public string NotInstalled
        {
            get { return "Não instalado."; }
        }
        /// <summary>
        /// NoUpdatesAvailable reports only that there are no updates, while
        /// NoUpdatesAvailableYourDevice adds that the device is current. Choosing between them
        /// decides whether the user is also told their device is up to date.
        /// </summary>
        public string NoUpdatesAvailable
        {
            get { return "Não há atualizações disponíveis no momento."; }
        }
        public string NoUpdatesAvailableYourDevice
        {
            get { return "Não há atualizações disponíveis. O seu dispositivo está atualizado."; }
        }
        public string Online
        {
            get { return "Online"; }
        }
        public string Open
        {
            get { return "Abrir..."; }
        }
        public string OverwriteExistingFiles
        {
            get { return "Sobrescrever os arquivos existentes"; }
        }
        public string Password
        {
            get { return "Senha"; }
        }
        public string Product
        {
            get { return "Produto"; }
        }
        public string ProxyServerRequiresAuthentication
        {
            get { return "Servidor proxy requer autenticação"; }
        }
        public string ReadyToDownloadFirmware
        {
            // The five ReadyTo... texts share one shape: a first line naming the product through
            // $(ProductFullName), a single \r\n, then a selection prompt ending in a colon. The
            // list of choices therefore belongs directly after the text.
            get { return "Pronto para baixar o formware do $(ProductFullName).\r\nSelecione o firmware para fazer o download:"; }
        }
        public string ReadyToInstallSoftware
        {
            get { return "Pronto para instalar o software $(ProductFullName).\r\nSelecione as aplicações para instalar:"; }
        }
        public string ReadyToInstallFirmware
        {
            get { return "Pronto para instalar o firmware do $(ProductFullName).\r\nSelecione o firmware para instalar:"; }
        }
        public string ReadyToInstallLicenses
        {
            get { return "Pronto para instalar licenças do $(ProductFullName).\r\nSelecione as licenças para instalar:"; }
        }
        public string ReadyToInstallOptions
        {
            get { return "Pronto para instalar as opções de $(ProductFullName).\r\nSelecione as opções para instalar:"; }
        }
        public string ReleaseNotes
        {
            get { return "Notas da versão"; }
        }
        public string ResettingDevice
        {
            get { return "Reiniciando o dispositivo."; }
        }
        /// <summary>
        /// {0} and {1} take the captions of the restart-now and restart-later choices. For example,
        /// passing Yes and No gives "Clique em Sim para reiniciar agora ou Não se você vai
        /// reiniciá-lo mais tarde." Swapping the two arguments would swap the meaning given to the
        /// buttons.
        /// </summary>
        public string RestartRequired
        {
            get { return "É necessário reiniciar o seu computador para concluir esta instalação. Clique em {0} para reiniciar agora ou {1} se você vai reiniciá-lo mais tarde."; }
        }
        public string SelectAppsToInstall
        {
            get { return "Selecione as aplicações a serem instaladas."; }
        }
        public string SelectFolderToDownloadInstallFilesTo
        {
            get { return "Selecione a pasta para onde baixar os arquivos de instalação"; }
        }
        /// <summary>
        /// A single {0} follows the word for "product". With "Receptor" it yields "Selecionar
        /// produto Receptor", with no trailing punctuation added.
        /// </summary>
        public string SelectingProduct
        {
            get { return "Selecionar produto {0}"; }
        }
        public string SelectingVersion
        {
            get { return "Selecionando a versão..."; }
        }
        /// <summary>
        /// Tells the user the server is down for maintenance and to try again later. It has no
        /// placeholder, so no expected return time can be shown.
        /// </summary>
        public string ServerIsCurrentlyDown
        {
            get { return "O servidor está indisponível no momento por motivo de manutenção. Tente novamente mais tarde."; }
        }
        public string SoftkeyHelp
        {
            get { return "Ajuda"; }
        }
        /// <summary>
        /// Controller, Receiver and Computer return masculine nouns. They fit the {0} slot of texts
        /// such as NoDevicesDetected, EnsureASingleDeviceIsConnectedAndSelectConnect and
        /// DeviceIsNoLongerAttached, whose grammar puts "Nenhum", "um" or "O" before the slot. A
        /// feminine noun such as the one TotalStation returns would not agree with those words.
        /// </summary>
        public string Controller
        {
            get { return "Controlador"; }
        }
        public string SourceLocation
        {
            get { return "Local da fonte"; }
        }
        public string Receiver
        {
            get { return "Receptor"; }
        }
        public string NewFolder
        {
            get { return "Pasta nova"; }
        }
        public string ThereWasAProblemDownloading
        {
            get { return "Ocorreu um problema ao fazer download da sua atualização. Verifique a sua conexão internet."; }
        }
        /// <summary>
        /// The advice to check the device date and time follows from how TLS works: a handshake
        /// fails when the local clock falls outside a certificate's validity period, so a wrong
        /// clock alone can stop a trusted connection.
        /// </summary>
        public string ThereWasAProblemEstablishingTrustedConnection
        {
            get { return "Não é possível estabelecer uma conexão confiável com o servidor de atualizações. Verifique se a data e a hora no dispositivo estão corretas."; }
        }
        public string ThisDeviceNotRegistered
        {
            get { return "O dispositivo não está registrado para uma organização no momento. Entre em contato com o seu representante da Brimeto para obter auxílio."; }
        }
        /// <summary>
        /// Has the same shape as ExistingVersion1: a label, a colon and {0}. Both fill the same
        /// kind of layout, for example "A instalar: 3.2" shown under "Versão existente: 3.1".
        /// </summary>
        public string ToInstall1
        {
            get { return "A instalar: {0}"; }
        }
        public string UnableToDisplayHelp
        {
            get { return "Impossível exibir a ajuda"; }
        }
        /// <summary>
        /// Points the user at a missing offline package for this device rather than a network
        /// fault. It has no placeholder, so the device cannot be named in the message.
        /// </summary>
        public string UnableToFindOfflineInstallFiles 
        {
            get { return "É impossível encontrar a informação para este dispositivo. Certifique-se de que o pacote off-line para este dispositivo foi criado."; }
        }
        public string UnableToRetrieveLicenseFile
        {
            get { return "Impossível recuperar o arquivo de licença para o seu dispositivo. Entre em contato com o seu representante da Brimeto para obter auxílio."; }
        }
        public string Unavailable
        {
            get { return "Indisponível"; }
        }
        public string UninstallApplications
        {
            get { return "Desinstalar aplicações"; }
        }
        public string UninstallInstructions
        {
            get { return "Verifique se todas as aplicações no dispositivo estão fechadas antes de continuar. Durante o processo de desinstalação, verifique se há mensagens no dispositivo."; }
        }
        public string Uninstalling
        {
            get { return "Desinstalando..."; }
        }
        public string UpdateCanceled
        {
            get { return "Atualização cancelada."; }
        }
        public string UpdateOfYourDeviceFailed
        {
            get { return "Falha na atualização do seu dispositivo."; }
        }
        public string Username
        {
            get { return "NomeUsuário"; }
        }
        /// <summary>
        /// {0} appears twice, once in each sentence, so one argument names the program that must
        /// close. With "Launcher" it reads "...até que você feche o Launcher. Aguardando o
        /// encerramento do Launcher ...", and the masculine article "o" precedes the name both
        /// times.
        /// </summary>
        public string WaitingForBrimetoLauncherClose
        {
            get { return "Esta instalação não poderá prosseguir até que você feche o {0}. Aguardando o encerramento do {0} ..."; }
        }
        public string YourDeviceIsUpToDate
        {
            get { return "Seu dispositivo está atualizado e pronto para uso."; }
        }
        /// <summary>
        /// The single {0} comes right before the closing full stop and holds the minimum operating
        /// system version, for example "A versão mínima é 6.5."
        /// </summary>
        public string YourDeviceOSTooOldMinimumVersion1
        {
            get { return "O sistema operacional de seu dispositivo é muito antigo. A versão mínima é {0}."; }
        }
        /// <summary>
        /// Reports a successful install together with the need to activate the controller for a
        /// licence. Success and the licensing step share one fixed sentence pair with no
        /// placeholder.
        /// </summary>
        public string YourSoftwareInstalled
        {
            get { return "Seu software foi instalado com sucesso mas o seu controlador deve ser ativado para obter uma licença válida. Entre em contato com o revendedor local da Brimeto."; }
        }

        public string Warning
        {
            get { return "Aviso"; }
        }
        public string MenuAbout
        {
            get { return "Sobre"; }
        }
        /// <summary>
        /// Uses the same $(ProductFullName) token as the ReadyTo... texts. It appears only after
        /// the words "Sobre o", so the replacement text reads best as a masculine product name.
        /// </summary>
        public string AboutProduct
        {
            get { return "Sobre o $(ProductFullName)"; }
        }
        public string Version
        {
            get { return "Versão"; }
        }
        /// <summary>
        /// The About-box labels in this block (computer ID, serial number, computer, Windows
        /// computer) are plain nouns with no colon. A layout that shows a value beside them has to
        /// supply its own separator.
        /// </summary>
        public string ComputerUniqueID
        {
            get { return "ID único do computador"; }
        }
        public string SerialNumber
        {
            get { return "Número de serie"; }
        }
        public string Computer
        {
            get { return "Computador"; }
        }
        public string ThirdPartyWindowsComputer
        {
            get { return "Computador Windows"; }
        }
        public string Install
        {
            get { return "Instalar"; }
        }

        public string Register
        {
            get { return "Registro"; }
        }
        /// <summary>
        /// {0} and {1} are printed directly before the unit "Mb", so they must already be megabyte
        /// counts. With 120 and 500, the opening reads "O espaço de disco disponível no dispositivo
        /// é 120Mb.  O mínimo recomendado é 500Mb." The text ends with a question, so it works as a
        /// yes/no prompt, and \r\n\r\n gives the blank lines between paragraphs.
        /// </summary>
        public string LowDeviceDiskSpaceMessage
        {
            get { return "O espaço de disco disponível no dispositivo é {0}Mb.  O mínimo recomendado é {1}Mb.\r\n\r\nSe não houver espaço de disco livre suficiente no dispositivo, alguns componentes poderão não ser instalados e os dados existentes poderão não ser copiados de volta para o dispositivo.\r\n\r\nDeseja continuar mesmo assim?"; }
        }
        /// <summary>
        /// Unlike the device message, the single placeholder sits before the unit "GB", so the
        /// value is in gigabytes. Passing 10 gives "ao menos 10 GB disponíveis". The host and
        /// device texts use different units, which matters if one number is reused for both.
        /// </summary>
        public string LowHostDiskSpaceWarning
        {
            get { return "O espaço disponível em disco está ficando escasso. Recomendamos que você tenha ao menos {0} GB disponíveis ao fazer uma instalação.\r\n\r\nDeseja continuar?"; }
        }
        /// <summary>
        /// Warns that no help files will be installed when no language is chosen. It ends with
        /// "Deseja continuar?" after a blank line, so it too is a yes/no prompt.
        /// </summary>
        public string NoLanguageSelectedWarning
        {
            get { return "Nenhum idioma selecionado. O software será instalado sem nenhum arquivo de ajuda.\r\n\r\nDeseja continuar?"; }            
        }
        
        /// <summary>
        /// {0} comes before the rest of the title, so the argument forms the start of the caption.
        /// With "App" it yields "App Atualização de dados".
        /// </summary>
        public string IMDataUpgradeTitle
        {
            get { return "{0} Atualização de dados"; }
        }
        /// <summary>
        /// {0} ends the first sentence just before its full stop, and {1} follows that stop
        /// directly with a space after it. With "10:00" and an empty string, the text reads
        /// "...interrompida em 10:00. Você quer atualizar...", so an empty second argument still
        /// leaves two well-formed sentences.
        /// </summary>
        public string IMDataUpgradeMessage
        {
            get { return "A atualização do controlador conectado a partir deste computador foi interrompida em {0}.{1} Você quer atualizar e reinstalar os arquivos de dados baixados anteriormente?"; }
        }
        public string File1NotInFileSet
        {
            get { return "Arquivo: {0} não está no conjunto de arquivos."; }
        }
        public string FailedToDownloadFile1
        {
            get { return "Erro ao baixar arquivo: {0}."; }
        }
        public string UnableToSetRequestedVersion
        {
            get { return "Não foi possível obter atualizações para a versão solicitada. Por favor, entre em contato seu representante Brimeto para assistência."; }
        }
        public string Settings
        {
            get { return "Configurações"; }
        }
        /// <summary>
        /// The two spaces after the first sentence are part of the literal. {0} holds the product
        /// whose earlier demo version is installed.
        /// </summary>
        public string APreviousDemoVersionIsAlreadyInstalled
        {
            get { return "Uma versão de demonstração anterior do {0} já está instalada.  É recomendável desinstalá-la antes de continuar."; }
        }
        public string UnableToCreateDemonstration
        {
            get { return "Não foi possível criar demonstração para {0}"; }
        }
        public string CreateDemoLicenses
        {
            get { return "Criar licenças demo"; }
        }
        public string NoDemonstrationsAvailableToClaimForThisDevice
        {
            get { return "Não há demonstrações disponíveis a reivindicar para este dispositivo."; }
        }
        /// <summary>
        /// Three paragraphs separated by \r\n\r\n, with {0} used twice for the product. The last
        /// paragraph quotes the captions returned by SoftkeyUninstall and SoftkeyOk, so the prompt
        /// reads correctly only when those two buttons are offered with it.
        /// </summary>
        public string ThereIsAlreadyADemoVersionInstalled
        {
            get { return "Já existe uma versão de demonstração do {0} instalada.\r\n\r\nVocê está prestes a instalar uma versão licenciada do {0}, e é recomendável desinstalar a versão de demonstração antes de continuar.\r\n\r\nClique em 'Desinstalar' para desinstalar a versão de demonstração do software primeiro, ou clique em 'Ok' para continuar sem desinstalar."; }
        }
        /// <summary>
        /// Opens with the same "{0} versão {1}" pattern as DowngradeInstructions, but points to an
        /// automatic uninstall through the 'Desinstalar' button instead of further instructions. It
        /// adds a fourth paragraph warning that data will not be downgraded. All four paragraphs
        /// are separated by \r\n\r\n.
        /// </summary>
        public string DowngradeInstructionsWithAutomaticUninstall
        {
            get { return "O {0} versão {1} não pode ser instalado.\r\n\r\nUma versão mais recente do {0} já está instalada e precisa ser desinstalada para que você continue.\r\n\r\nClique em 'Desinstalar' para desinstalar automaticamente a versão atual do software.\r\n\r\nATENÇÃO: Os dados na pasta de Dados do Brimeto não sofrerão downgrade e, portanto, podem não ser compatíveis com a versão a ser instalada."; }
        }
        public string CreateDemo
        {
            get { return "Criar demonstração"; }
        }
        /// <summary>
        /// The demo-licensing texts from here to OnceYouAreSignedInYouCanCreateADemoLicense each
        /// take the product name as {0}. One argument serves all of them, and
        /// OnceYouAreSignedInYouCanCreateADemoLicense uses it twice.
        /// </summary>
        public string ThisDeviceIsNotLicensedForProduct
        {
            get { return "Este dispositivo não está licenciado para o {0}."; }
        }
        public string IfYouExpectThisDeviceToAlreadyBeLicensedForProductContactBrimetoDistributor
        {
            get { return "Se você espera que esse dispositivo já esteja licenciado para o {0}, entre em contato com seu Distribuidor."; }
        }
        /// <summary>
        /// Names the sign-in button as "Fazer login", the same text SoftkeySignIn returns. Changing
        /// that caption without this sentence would leave the instruction naming a button label the
        /// user does not see.
        /// </summary>
        public string IfYouWantToInstallADemonstrationVersionOfProduct
        {
            get { return "Se quiser instalar uma versão de demonstração do {0}, use o botão Fazer login abaixo para fazer login com sua Brimeto ID. Se não tiver uma Brimeto ID, você pode criar uma na tela Fazer login."; }
        }
        public string OnceYouAreSignedInYouCanCreateADemoLicense
        {
            get { return "Depois de fazer login, você pode criar uma licença de demonstração do {0} e depois instalar o software {0}."; }
        }
        /// <summary>
        /// The minimum supported release is written into the literal rather than passed in. Raising
        /// it means editing this text, and no argument is read.
        /// </summary>
        public string DemoLicenseOnlySupportsTA201810OrLater
        {
            get { return "Esta licença de demonstração suporta apenas a instalação do Brimeto Access 2018.10 ou posterior."; }
        }
        public string DemoLicensesAreFullyFunctional
        {
            // The 30-day period and the 30-observation limit are fixed in the literal rather than
            // passed as arguments, so changing either limit means editing this text by hand. The
            // curly quotation marks around “conectar” are ordinary characters and need no escaping
            // in a C# string.
            get { return "As licenças de demonstração oferecem todas as funcionalidades e conexão a estações totais e receptores GNSS por 30 dias. Depois disso, você só poderá se “conectar” a instrumentos manuais e ao simulador GNSS. Apenas 30 observações podem ser armazenadas para um trabalho, mas trabalhos maiores criados externamente podem ser abertos e revisados."; }
        }
        public string CreateLicense
        {
            get { return "Criar licença."; }
        }
        public string EnableApplication
        {
            get { return "Habilitar"; }
        }
        public string EnableInstall
        {
            get { return "Permitir instalar"; }
        }
        public string GettingListOfAdditionalApplications
        {
            get { return "obtendo lista de aplicativos adicionais..."; }
        }
        /// <summary>
        /// The singular case has its own fixed text with no placeholder. A caller choosing between
        /// this and NDaysRemaining by count shows "Resta 1 dia." for 1, while NDaysRemaining with 5
        /// gives "5 dia restantes".
        /// </summary>
        public string OneDayRemaining
        {
            get { return "Resta 1 dia."; }
        }
        public string NDaysRemaining
        {
            get { return "{0} dia restantes"; }
        }

        /// <summary>
        /// Holds a count and a plural noun only, so 30 yields "30 dias". There is no singular
        /// counterpart, so a count of 1 still prints "1 dias".
        /// </summary>
        public string NDays
        {
            get { return "{0} dias"; }
        }

        /// <summary>
        /// Starts with a lower-case letter, unlike most labels here, so it reads naturally when
        /// placed after other text in a status line.
        /// </summary>
        public string Expired
        {
            get { return "expirada"; }
        }
        public string CreatingLicenses
        {
            get { return "Criando licenças para aplicativos adicionais..."; }
        }
        public string SelectAdditionalApplications
        {
            get { return "Selecionar aplicativos adicionais para criar licenças para:"; }
        }
        public string SelectApplicationsToEnableForInstalling
        {
            get { return "Selecione os aplicativos para permitir a instalação:"; }
        }
        public string UnableToCreateLicense
        {
            get { return "Não foi possível criar licença para aplicativo adicional. Por favor, entre em contato com o suporte Brimeto."; }
        }
        /// <summary>
        /// Trials, Partners and SupportingApplications are short category labels with no
        /// placeholders, sized for headings or tabs rather than sentences.
        /// </summary>
        public string Trials
        {
            get { return "Teste"; }
        }
        public string Partners
        {
            get { return "Parceiros"; }
        }
        public string SupportingApplications
        {
            get { return "Aplicativos com suporte"; }
        }
        public string DeviceNotLicensedForUpdates
        {
            get { return "Este dispositivo não parece estar licenciado para qualquer atualização de software. Por favor, entre em contato com o suporte Brimeto."; }
        }
        /// <summary>
        /// Quotes a button as \"Exibir Tudo\", whose escaped double quotes print as plain quotes.
        /// The caption itself comes from ShowAll, which differs only in letter case.
        /// </summary>
        public string DeviceNotLicensedShowAllProducts
        {
            get { return "Este dispositivo não é licenciado para nenhum produto. Clique em \"Exibir Tudo\" para visualizar todos os produtos."; }
        }
        public string RequiresExtendedWarranty
        {
            get { return "É necessário possuir garantia extendida."; }
        }
        public string CreateAnAccount
        {
            get { return "Crie uma conta."; }
        }
        public string UsernameEmail
        {
            get { return "E-mail."; }
        }
        public string ForgotPassword
        {
            get { return "Esqueceu sua senha?"; }
        }
        public string SoftkeySignIn
        {
            get { return "Fazer login"; }
        }
        public string BrimetoCentralAuthenticationService
        {
            get { return "Serviço de Autenticação Central Brimeto"; }
        }
        /// <summary>
        /// {0} appears twice, in two paragraphs separated by \r\n\r\n. With "App" it reads "App irá
        /// fechar para concluir o licenciamento." followed by a request to restart App.
        /// </summary>
        public string TAIMWillCloseToCompleteLicensing
        {
            get { return "{0} irá fechar para concluir o licenciamento.\r\n\r\nApós esse procedimento, por favor, reinicie {0}."; }
        }
        public string UserValidationFailed
        {
            get { return "Não foi possível validar o usuário. Por favor, verifique as credenciais inseridas ou crie uma conta."; }
        }
        public string PleaseEnterEmailAndPassword
        {
            get { return "Por favor, insira seu e-mail e senha."; }
        }
        /// <summary>
        /// LoginScreenInformation adds the reason for signing in (downloading software), while
        /// EnterYourLoginDetails is the same request without it.
        /// </summary>
        public string LoginScreenInformation
        {
            get { return "Para baixar o software, insira abaixo suas credenciais de login."; }
        }
        public string EnterYourLoginDetails
        {
            get { return "Insira abaixo suas credenciais de login."; }
        }
        public string LicenseCreated
        {
            get { return "Licença criada"; }
        }
        public string LicenseCreationSucceeded
        {
            get { return "A licença foi criada e os aplicativos agora podem ser instalados."; }
        }
        public string BrimetoPrivacyStatement
        {
            get { return "Declaração de privacidade de Brimeto"; }
        }
        public string UnableToGetSerialNumberForDevice
        {
            get { return "Não foi possível obter o número de série para esse dispositivo. Por favor, reinicie o dispositivo e tente novamente, ou entre em contato com o suporte Brimeto."; }
        }
        /// <summary>
        /// LicenseAssignedSuccessfully is the message body and LicenseAssigned the short title.
        /// LicenseCreationSucceeded and LicenseCreated form the same pairing for a newly created
        /// licence.
        /// </summary>
        public string LicenseAssignedSuccessfully
        {
            get { return "A licença foi atribuída ao dispositivo e pode agora ser instalada."; }
        }
        public string LicenseAssigned
        {
            get { return "Licença atribuída"; }
        }
        public string AssignLicense
        {
            get { return "Atribuir Licença"; }
        }
        public string UnassignedLicenses
        {
            get { return "Licenças Não Atribuídas"; }
        }
        public string AssigningLicenses
        {
            get { return "Atribuindo licenças ao dispositivo conectado..."; }
        }
        public string LoginToListUnassignedLicenses
        {
            get { return "Faça login para obter a lista de licenças não atribuídas"; }
        }
        public string SelectUnassignedLicense
        {
            get { return "Selecione uma licença não atribuída para aplicá-la ao dispositivo conectado."; }
        }
        public string UnassignedLicensesNotSupported
        {
            get { return "As licenças não atribuídas não são suportadas com esta versão."; }
        }
        /// <summary>
        /// The minimum release needed to assign unassigned licences is part of the literal. It is
        /// not a placeholder, so no argument changes it.
        /// </summary>
        public string ToAssignUnassignedLicensesNeedLaterTAVersion
        {
            get { return "Para designar licenças não atribuídas, você precisa instalar a versão 2013.40 ou posterior do Brimeto Access."; }
        }
        public string CheckingLicensingComponent
        {
            get { return "Verificando componente de licenciamento..."; }
        }
        public string NoUnassignedLicensesAvailable
        {
            get { return "Não há licenças não atribuídas disponíveis para serem aplicadas ao dispositivo conectado"; }
        }
        /// <summary>
        /// Serves as a device-kind noun for other texts. Passed as {0} to NoDevicesDetected it
        /// gives "Nenhum Dispositivo HASP detectado.", and to MoreThanOneDeviceDetected "Mais de um
        /// Dispositivo HASP detectado.  Por favor, certifique-se de que apenas um esteja
        /// conectado."
        /// </summary>
        public string HASPDevice
        {
            get { return "Dispositivo HASP"; }
        }
        public string NoDevicesDetected
        {
            get { return "Nenhum {0} detectado."; }
        }
        public string MoreThanOneDeviceDetected
        {
            get { return "Mais de um {0} detectado.  Por favor, certifique-se de que apenas um esteja conectado."; }
        }
        public string Connect
        {
            get { return "Conectar"; }
        }
        /// <summary>
        /// CheckingForNewLicenses, ProcessingNewLicenses and ApplyingNewLicenses read as three
        /// successive progress stages. Each is a fixed text ending in an ellipsis with no
        /// placeholder.
        /// </summary>
        public string CheckingForNewLicenses
        {
            get { return "Verificando se há novas licenças..."; }
        }
        public string ProcessingNewLicenses
        {
            get { return "Processando novas licenças..."; }
        }
        public string ApplyingNewLicenses
        {
            get { return "Aplicando novas licenças..."; }
        }
        public string UnableToUpdateDevice
        {
            get { return "Unable to update {0}."; } 
        }
        /// <summary>
        /// "O" before {0} expects a masculine noun, as with the texts Receiver or Controller
        /// return. With the text Receiver returns it reads "O Receptor não está mais conectado".
        /// </summary>
        public string DeviceIsNoLongerAttached
        {
            get { return "O {0} não está mais conectado"; }
        }
        public string ConnectingToHASPDevices
        {
            get { return "Conectando a dispositivos HASP..."; }
        }
        public string LanguageAndHelpFiles
        {
            get { return "Idiomas e Arquivos de Ajuda"; }
        }
        public string BrimetoReceiver
        {
            get { return "Receptor Brimeto"; }
        }
        /// <summary>
        /// {0} and {1} are joined by one space, so two name parts, such as a brand and a model,
        /// read as one phrase. With "X" and "R2" it yields "X R2 não é suportado."
        /// </summary>
        public string DeviceModelIsNotSupported
        {
            get { return "{0} {1} não é suportado."; }
        }
        public string FailedToInstallCabFile
        {
            get { return "Não foi possível instalar o arquivo cab"; }
        }
        public string FailedToCopyFileToDevice
        {
            get { return "Não foi possível copiar o arquivo para o dispositivo"; }
        }
        public string NotEnoughSpaceToInstallOnDevice
        {
            get { return "Não há espaço suficiente para instalar no dispositivo"; }
        }
        public string InstallingReceiverFirmware
        {
            get { return "Instalando firmware do receptor..."; }
        }
        public string ApplyingReceiverRadioConfiguration
        {
            get { return "Aplicando a configuração de rádio do receptor..."; }
        }
        /// <summary>
        /// TransmitFrequencies and ReceiveFrequencies label two radio modes: both transmit and
        /// receive, or receive only. The second uses "Apenas" to make that limit explicit.
        /// </summary>
        public string TransmitFrequencies
        {
            get { return "Frequências de transmissão e recepção"; }
        }
        public string ReceiveFrequencies
        {
            get { return "Apenas frequências de recepção"; }
        }
        public string UnableToApplyOptionKeyToReceiver
        {
            get { return "Não é possível aplicar a tecla de opção ao receptor."; }
        }
        public string UnableToUploadFirmwareToReceiver
        {
            get { return "Não é possível carregar o firmware no receptor."; }
        }
        public string UnableToApplyRadioConfigurationToReceiver
        {
            get { return "Não é possível aplicar a configuração de rádio ao receptor."; }
        }
        public string UnableToResetReceiverToFactoryDefault
        {
            get { return "Não é possível redefinir o receptor para o padrão de fábrica."; }
        }
        /// <summary>
        /// {0} names the component, and a blank line separates the statement from the yes/no
        /// question. With "Drivers" it reads "O componente Drivers já está atualizado ou uma nova
        /// versão está instalada." and then asks whether to force the install.
        /// </summary>
        public string ForceReinstallOfUpToDateComponent
        {
            get { return "O componente {0} já está atualizado ou uma nova versão está instalada.\r\n\r\nDeseja forçar que essa versão seja instalada?"; }
        }
        public string ChangingDeviceType
        {
            get { return "Alterando tipo de dispositivo..."; }
        }
        public string ContactResellerToPurchaseAdditionalOptions
        {
            get { return "Por favor, entre em contato com seu revendedor autorizado para adquirir opções adicionais para seu dispositivo."; }
        }
        public string UnableToGetValidLicenseFileForDevice
        {
            get { return "Não é possível obter uma licença válida para o dispositivo."; }
        }
        public string UnableToGetValidLicenseFileForDeviceContactBrimetoDealer
        {
            get { return "Não foi possível obter uma licença válida para o dispositivo.  Por favor, entre em contato com seu revendedor Brimeto para comprar uma nova licença."; }
        }
        /// <summary>
        /// Both Ensure... texts take a device-kind noun as {0} after "um" and end with an ellipsis.
        /// The second also asks for the supplied USB cable.
        /// </summary>
        public string EnsureASingleDeviceIsConnectedAndSelectConnect
        {
            get { return "Assegure que apenas um {0} suportado esteja conectado e selecione conectar..."; }
        }
        public string EnsureASingleDeviceIsConnectedUsingDeliveredUSBCableAndSelectConnect
        {
            get { return "Certifique-se de que um único {0} suportado esteja conectado por meio do cabo de comunicação USB fornecido e selecione conectar..."; }
        }
        public string ConnectReceiver
        {
            get { return "Conectar receptor"; }
        }
        public string ConnectingToReceiver
        {
            get { return "Conectando no receptor..."; }
        }
        /// <summary>
        /// Three paragraphs separated by \r\n\r\n: a statement, preparation steps (external power,
        /// downloaded logs, saved settings), and a closing yes/no question. There is no
        /// placeholder, so the same warning serves every receiver.
        /// </summary>
        public string UpdateReceiverFirmwareWarningMessage
        {
            get { return "Você agora atualizará o firmware do receptor.\r\n\r\nConecte o receptor a uma fonte de energia externa e assegure-se de que todos os arquivos registrados tenham sido baixados e que qualquer configuração personalizada tenha sido salva antes de iniciar a atualização.\r\n\r\nDeseja continuar?"; }
        }
        /// <summary>
        /// The twenty-minute upper bound is written into the literal. The Orion and generic device
        /// variants below leave that sentence out but keep the same don't-disconnect warning and
        /// closing question.
        /// </summary>
        public string UpdateSXSeriesFirmwareWarningMessage
        {
            get { return "Você está prestes a atualizar o firmware. Não desligue ou desconecte o instrumento durante a atualização.\r\n\r\nO processo de atualização pode levar até 20 minutos.\r\n\r\nDeseja continuar?"; }
        }
        public string UpdateOrionSeriesFirmwareWarningMessage
        {
            get { return "Você está prestes a atualizar o firmware. Não desligue ou desconecte o instrumento durante a atualização.\r\n\r\nDeseja continuar?"; }
        }
        public string FailedToDownloadDataFilesFromDevice
        {
            get { return "Não foi possível baixar arquivos de dados do dispositivo."; }
        }
        /// <summary>
        /// Asks for confirmation before all warranties are activated at once. The question sits in
        /// its own paragraph after \r\n\r\n, so a yes/no dialog fits it.
        /// </summary>
        public string AboutToActivateWarrantiesWarning
        {
            get { return "Você está prestes a ativar todas as garantias para este dispositivo.\r\n\r\nDeseja continuar?"; }
        }
        public string ProblemCheckingLicensesAndWarranties
        {
            get { return "Houve um problema ao verificar as licenças e garantias. Por favor, entre em contato com o suporte Brimeto."; }
        }
        public string ProblemActivatingLicensesAndWarranties
        {
            get { return "Houve um problema ao ativar as licenças e garantias. Por favor, tente novamente em alguns minutos e se o problema persistir entre em contato com o suporte Brimeto."; }
        }
        public string ActivatingLicensesAndWarranties
        {
            get { return "Atrivando licenças e garantias..."; }
        }
        /// <summary>
        /// The three IMCurrentlySupports... receiver texts each end in a colon, so the list of
        /// supported receiver types follows directly. They differ only in scope: full update,
        /// firmware only, or connection and device information.
        /// </summary>
        public string IMCurrentlySupportsFullUpdateOfFollowingReceiverTypes
        {
            get { return "Installation Manager atualmente suporta a atualização de firmware do receptor, opções e configurações nos seguintes tipos de receptores:"; }
        }
        public string IMCurrentlySupportsFirmwareUpdateOfFollowingReceiverTypes
        {
            get { return "Installation Manager atualmente suporta a atualização de firmware do receptor para os seguintes tipos de receptores:"; }
        }
        public string IMCurrentlySupportsQueryDeviceInfoOfFollowingReceiverTypes
        {
            get { return "Installation Manager atualmente suporta a conexão e informações do dispositivo de leitura dos seguintes tipos de receptores:"; }
        }
        public string FailedToCopyAdditionalDataFilesForDevice
        {
            get { return "Não foi possível copiar arquivos de dados adicionais para o dispositivo."; }
        }
        public string CustomDataFoldersToUpload
        {
            get { return "Pastas de dados personalizadas a serem carregadas"; }
        }
        public string ToDownloadFirmwareForLaterUse
        {
            get { return "Nota: para baixar o firmware para uso posterior ou para instalação via a interface web do receptor, clique no botão de download no canto direito superior."; }
        }
        public string SoftkeyRelinquish
        {
            get { return "Abandonar"; }
        }
        public string LoginToListLicensesToRelinquish
        {
            get { return "Faça login para obter a lista de licenças a serem abandonadas"; }        
        }
        public string LoginToListSubscriptionsToRelinquish
        {
            get { return "Faça login para obter a lista de subscrições a abandonar"; }        
        }
        public string SignInToCreateADemo
        {
            get { return "Faça login para criar uma demonstração"; }        
        }
        public string SoftwareLicensesHaveBeenRelinquished
        {
            get { return "As licenças de software para {0} foram agora abandonadas e estão disponíveis para serem atribuídas a outro dispositivo."; }
        }
        public string SubscriptionsHaveBeenRelinquished
        {
            get { return "As subscrições para {0} agora foram abandonadas e estão disponíveis para atribuição a outro dispositivo."; }
        }
        public string RelinquishEmailWithDetailsSentTo
        {
            get { return "Um e-mail com os detalhes será enviado para {0}. Por favor, encaminhe este e-mail com qualquer informação adicional necessária para seu distribuidor, a fim de que ele possa atribuir as licenças para o novo dispositivo."; }
        }
        /// <summary>
        /// {0} receives the expiry date. If a DateTime is passed to string.Format with no format
        /// provider, it is rendered with the current culture's default pattern, so the shown date
        /// depends on that culture unless the caller formats it first.
        /// </summary>
        public string SoftwareMaintenanceAggreementOnDeviceExpired
        {
            get { return "O acordo de manutenção de software para este dispositivo expirou em {0}."; }
        }
        public string DeviceMustHaveCurrentSoftwareWarrantyToRelinquishLicenses
        {
            get { return "O dispositivo deve possuir um acordo atual de manutenção de software para poder abandonar licenças."; }
        }
        /// <summary>
        /// The three-month waiting period is written into the literal, so a different period
        /// requires editing the text. Nothing is passed in.
        /// </summary>
        public string LicensesCannotBeRelinquishedWithin3MonthsOfActivation
        {
            get { return "Não é possível abandonar a licença em um dispositivo durante os 3 meses após a ativação."; }
        }
        public string ContactYourDistributerForAdditionalInformation
        {
            get { return "Entre em contato com seu distribuidor para informações adicionais."; }
        }
        public string SelectLicensesToRelinquish
        {
            get { return "Selecione as licenças a serem abandonadas"; }
        }
        public string SelectSubscriptionsToRelinquish
        {
            get { return "Selecione subscrições para abandonar"; }
        }
        /// <summary>
        /// NoLicensesAreAbleToBeRelinquishedViaTIM and NoSubscriptionsAreAbleToBeRelinquishedViaTIM
        /// are fixed notices with no placeholders. Each names the installer application within its
        /// own wording.
        /// </summary>
        public string NoLicensesAreAbleToBeRelinquishedViaTIM
        {
            get { return "Não é possível abandonar nenhuma licença po meio do Gerenciador de Instalação"; }
        }
        public string NoSubscriptionsAreAbleToBeRelinquishedViaTIM
        {
            get { return "Nenhuma subscrição pode ser abandonada pelo Installation Manager"; }
        }
        public string GettingListOfLicenses
        {
            get { return "Obtendo lista de licenças..."; }
        }
        public string UninstallingProduct
        {
            get { return "Desinstalando {0}..."; }
        }
        public string RelinquishingLicenses
        {
            get { return "Abandonando licenças..."; }
        }
        public string RelinquishingSubscriptions
        {
            get { return "Abandonando subscrições..."; }
        }
        public string UninstallingPreviousVersionOfProduct
        {
            get { return "Desinstalando versões anteriores do {0}..."; }
        }
        public string RelinquishLicenses
        {
            get { return "Abandonar licenças"; }
        }
        public string RelinquishSubscription
        {
            get { return "Abandonar subscrição"; }
        }
        public string UnableToRelinquishLicenses
        {
            get { return "Não é possível abandonar licenças. Por favor, entre em contato com o suporte da Brimeto."; }
        }
        /// <summary>
        /// {0} sits inside escaped double quotes, so the argument is shown in quotes as the place
        /// data will be copied to. With "C:\Backup" it reads "...serão copiados para
        /// "C:\Backup"...". GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation is the
        /// same warning without the copy sentence.
        /// </summary>
        public string YouAreAboutToRelinquishLicensesForThisDeviceConfirmation
        {
            get { return "Você está prestes a abandonar licenças para este dispositivo. Você não será mais capaz de executar o software neste dispositivo.  Quaisquer dados na pasta de dados Brimeto serão copiados para \"{0}\" e ficarão disponíveis para instalação em outro dispositivo.\r\n\r\nDeseja continuar?"; }
        }
        public string GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation
        {
            get { return "Você está prestes a abandonar licenças para este dispositivo.  Você não conseguirá mais executar o software neste dispositivo.  \r\n\r\nDeseja continuar?"; }
        }
        public string YouAreAboutToRelinquishSubscriptionsForThisDeviceConfirmation
        {
            get { return "Você está prestes a abandonar subscrições para este dispositivo. Você não poderá mais usar essas subscrições neste dispositivo.  \r\n\r\nDeseja continuar?"; }
        }
        /// <summary>
        /// {0} is followed by a question mark, so one argument names the application being exited,
        /// for example "Deseja sair do App?".
        /// </summary>
        public string DoYouWantToExitApplication
        {
            get { return "Deseja sair do {0}?"; }
        }
        public string DownloadUpdates
        {
            get { return "Baixar atualizações"; }
        }
        public string InstallUpdates
        {
            get { return "Instalar atualizações"; }
        }
        public string TrySoftware
        {
            get { return "Softwares de teste"; }
        }
        public string AssignLicenses
        {
            get { return "Atribuindo licenças"; }
        }
        public string DeviceInformation
        {
            get { return "Informação do Dispositivo"; }
        }
        public string UpgradeOptions
        {
            get { return "Opções de atualização"; }
        }
        public string COMPortSelection
        {
            get { return "Seleção de porta COM"; }
        }
        public string SelectPCSerialPort
        {
            get { return "Selecione a porta serial do PC conectado ao Dispositivo"; }
        }
        public string AvailableConnectionPorts
        {
            get { return "Portas de Conexão Disponíveis"; }
        }
        public string ReceiverReleaseNotes
        {
            get { return "Notas de versão do receptor"; }
        }
        /// <summary>
        /// A shortened caption with a full stop, presumably for narrow columns. The full word is
        /// not available from this class.
        /// </summary>
        public string Select
        {
            get { return "Selec."; }
        }
        public string WarrantyDetails
        {
            get { return "Detalhes da Garantia"; }
        }
        public string FirmwareMaintenanceExpiry
        {
            get { return "A manutenção do firmware expirou."; }
        }
        public string HardwareWarrantyExpiry
        {
            get { return "A garantia do equipamento expirou."; }
        }
        public string NotActivated
        {
            get { return "Não ativado"; }
        }
        public string DeviceProperties
        {
            get { return "Propriedades do Dispositivo"; }
        }
        public string Brand
        {
            get { return "Marca"; }
        }
        public string ReceiverType
        {
            get { return "Tipo Receptor"; }
        }
        public string Model
        {
            get { return "Modelo"; }
        }
        public string FirmwareVersion
        {
            get { return "Versão do firmware"; }
        }
        public string DowngradeLimit
        {
            get { return "Limite de downgrade"; }
        }
        public string HardwareVersion
        {
            get { return "Versão do Equipamento"; }
        }
        public string MonitorVersion
        {
            get { return "Versão do Monitor"; }
        }
        public string PCBSerialNumber
        {
            get { return "número de série PCB"; }
        }
        public string IMEISerialNumber
        {
            get { return "número de série IMEI"; }
        }
        public string BluetoothModel
        {
            get { return "modelo Bluetooth"; }
        }
        public string BluetoothHardwareFirmwareRevision
        {
            get { return "Equipamento Bluetooth / revisão de firmware"; }
        }
        /// <summary>
        /// Like Select, this is a shortened title. RadioConfigurationTitle and RadioClass are brief
        /// labels with no placeholders.
        /// </summary>
        public string RadioConfigurationTitle
        {
            get { return "Config. rádio"; }
        }
        public string RadioClass
        {
            get { return "Classe"; }
        }
        public string CountryCode
        {
            get { return "Código de País"; }
        }
        public string ChannelSpacing
        {
            get { return "Afastamento entre canais"; }
        }
        public string Frequency
        {
            get { return "Frequencia"; }
        }
        public string ShowAll
        {
            get { return "Exibir tudo"; }
        }
        public string GettingListOfUpgradeOptions
        {
            get { return "Obtendo lista de opções de atualizações..."; }
        }
        public string GettingListOfUnassignedLicenses
        {
            get { return "Obtendo lista de licenças não alocadas..."; }
        }
        /// <summary>
        /// Returned unchanged from the English abbreviation, so a field with no value shows "N/A"
        /// in both languages.
        /// </summary>
        public string NotApplicableAbbrev
        {
            get { return "N/A"; }
        }
        public string MaxRadioTransmitPower
        {
            get { return "Potência máxima de transmissão de rádio"; }
        }
        /// <summary>
        /// OperationSuccess, OperationAborted and OperationTimedOut cover three final outcomes.
        /// Only the success text ends with a full stop.
        /// </summary>
        public string OperationSuccess
        {
            get { return "Operação concluída com sucesso."; }
        }
        public string OperationAborted
        {
            get { return "Operação abortada"; }
        }
        public string OperationTimedOut
        {
            get { return "Tempo limite da operação esgotado"; }
        }
        public string ConnectingToDeviceFailed
        {
            get { return "A conexão com o dispositivo falhou."; }
        }
        public string TheConnectedDeviceIsNotSupported
        {
            get { return "O dispositivo conectado não é suportado."; }
        }
        /// <summary>
        /// The firmware errors from here to FirmwareInvalidOrCorrupted each describe one cause of a
        /// rejected firmware load: hardware mismatch, downgrade limit, expired warranty, unreadable
        /// file, already installed, or corrupt file. None takes an argument.
        /// </summary>
        public string HWAndFWMismatch
        {
            get { return "O firmware selecionado não é adequado ao equipamento receptor conectado."; }
        }
        public string FirmwareDowngradeLimit
        {
            get { return "O firmware não pode ser carregado no receptor devido ao limite de downgrade."; }
        }
        public string FirmwareWarrantyExpired
        {
            get { return "O firmware não pode ser carregado no receptor porque a garantia expirou."; }
        }
        public string OpenFWFileFailed
        {
            get { return "Não é possível abrir o firmware especificado."; }
        }
        public string FirmwareAlreadyInstalled
        {
            get { return "O firmware não pode ser carregado no receptor porque já foi instalado."; }
        }
        public string FirmwareInvalidOrCorrupted
        {
            get { return "O arquivo de firmware não é válido ou está corrompido."; }
        }
        public string ReceiverCommunicationError
        {
            get { return "Encontrado um erro de comunicação com o servidor."; }
        }
        public string ReceiverMissingSerialNumber
        {
            get { return "O receptor conectado não possui um número de série."; }
        }
        public string ReceiverIsInMonitorMode
        {
            get { return "O receptor está no modo monitor."; }
        }
        public string ReceiverRejectedOptionKey
        {
            get { return "O receptor rejeitou a tecla opção."; }
        }
        public string CannotOpenRadioConfigurationFile
        {
            get { return "Não é possível abrir o arquivo de configuração de rádio."; }
        }
        public string RadioConfigurationInsideReceiverIsCorrupted
        {
            get { return "A configuração de rádio dentro do receptor está corrompida."; }
        }
        /// <summary>
        /// The radio-configuration errors in this stretch name which part of the configuration file
        /// or radio is at fault: file validity, channel spacing, country code, transmit option,
        /// radio type, band limit, frequencies or serial number. Each is a fixed sentence.
        /// </summary>
        public string InvalidRadioConfigFile
        {
            get { return "O arquivo de configuração de rádio não é válido ou está corrompido."; }
        }
        public string InvalidChannelSpacing
        {
            get { return "O espaçamento de canais especificado no arquivo de configuração não é válido."; }
        }
        public string InvalidCountryCode
        {
            get { return "O código de país especificado na configuração não é válido."; }
        }
        public string UHFTransmitDisabled
        {
            get { return "A opção de transmissão de rádio UHF não está ligada."; }
        }
        public string WrongRadioType
        {
            get { return "Não é possível configurar o rádio porque o tipo de rádio está errado."; }
        }
        public string BandLimitViolation
        {
            get { return "O limite de banda especificado no arquivo de configuração de rádio está errado."; }
        }
        public string ChannelSpacingViolation
        {
            get { return "O espaço entre canais especificado no arquivo de configuração está errado."; }
        }
        public string WrongFrequencyInConfigFile
        {
            get { return "A(s) frequência(s) errada(s) está(estão) especificada(s) no arquivo de configuração."; }
        }
        public string SerialNumbersMismatch
        {
            get { return "O número de série especificado no arquivo de configuração não corresponde ao dispositivo conectado."; }
        }
        public string NoReceiverRadioInstalled
        {
            get { return "Nenhum módulo de rádio detectado no dispositivo conectado."; }
        }
        public string EnsureRadioIsTurnedOn
        {
            get { return "Certifique-se de que o rádio esteja ligado."; }
        }
        public string FailedToResetReceiverRadioFrequencyTable
        {
            get { return "Não foi possível restaurar a tabela de frequências para o dispositivo conectado."; }
        }
        public string FailedToSetReceiverFrequency
        {
            get { return "Não foi possível definir a frequência de rádio no dispositivo conectado."; }
        }
        public string FailedToSetReceiverCountryCode
        {
            get { return "Não foi possível definir o código de país no dispositivo conectado."; }
        }
        public string FailedToSetRadioFrequencyBandLimit
        {
            get { return "Não foi possível definir as frequências máxima e mínima de rádio no dispositivo conectado."; }
        }
        public string FailedToSetRadioChannelSpacing
        {
            get { return "Não foi possível definir o espaçamento de canais de rádio no dispositivo conectado."; }        
        }
        public string FailedToSetRadioNetworkId
        {
            get { return "Não foi possível definir a ID de rede no dispositivo conectado."; }
        }
        public string WrongReceiverTypeInOptionKey
        {
            get { return "O tipo de receptor codificado na tecla de opção não corresponde ao tipo de dispositivo conectado."; }
        }
        public string WrongOptionKey
        {
            get { return "A tecla de opção está errada ou corrompida."; }
        }
        public string OpenSerialPortFailed
        {
            get { return "Não é possível abrir a porta de comunicação."; }
        }
        public string FailedToOpenRadioConnection
        {
            get { return "Não é possível se comunicar com o módulo de rádio no receptor."; }
        }
        public string FailedToReadRadioConfiguration
        {
            get { return "Não é possível recuperar as definições de rádio para o receptor."; }
        }
        public string FailedToTurnOffTheRadio
        {
            get { return "Não foi possível desligar o rádio."; }
        }
        public string FailedToTurnOnTheRadio
        {
            get { return "Não foi possível ligar o rádio"; }
        }
        public string RadioFirmwareAutoSynchronizationFailed
        {
            get { return "A auto sincronização do firmware do rádio falhou"; }
        }
        public string RadioFirmwareOutOfSynchronizationWithGNSSFirmware
        {
            get { return "O firmware do rádio está fora de sincronismo com o firmware GNSS."; }
        }
        /// <summary>
        /// The five-minute wait is part of the literal, and the text also tells the user to run the
        /// installer again. It has no placeholder, so the receiver cannot be named.
        /// </summary>
        public string RebootReceiverAndLeavePowerOnForFiveMinutes
        {
            get { return "Por favor, reinicie o receptor e deixe-o ligado por cinco minutos antes de usar o rádio.  Você também poderá precisar executar novamente o Installation Manager para assegurar que qualquer atualização nas configurações do rádio sejam aplicadas ao receptor."; }
        }
        public string FailedToRetrieveRadioPowerLevel
        {
            get { return "Não é possível obter o nível de energia do módulo de rádio."; }
        }
        public string FailedToSetRadioPowerLevel
        {
            get { return "Não é possível definir o nível de energia para o módulo de rádio."; }
        }
        /// <summary>
        /// The receiver progress texts in this block each end in an ellipsis while a step runs. The
        /// ...Completed texts that follow end with a full stop to mark that the step has finished.
        /// </summary>
        public string EstablishingCommunicationWithReceiver
        {
            get { return "Estabelecendo comunicação com o dispositivo GNSS conectado..."; }
        }
        public string RetrievingReceiverSystemInformation
        {
            get { return "Recuperando informações do sistema do receptor..."; }
        }
        public string ValidatingReceiverFirmware
        {
            get { return "Validando firmware do receptor..."; }
        }
        public string UploadingFirmwareToReceiver
        {
            get { return "Carregando firmware no receptor..."; }
        }
        public string SwappingFirmwareInFlash
        {
            get { return "Trocando firmware na memória flash..."; }
        }
        public string RebootingReceiver
        {
            get { return "Reiniciando o receptor..."; }
        }
        public string ErasingFlashMemory
        {
            get { return "Apagando memória flash..."; }
        }
        public string FirmwareUploadCompleted
        {
            get { return "Carregamento de firmware concluído. Reiniciando o receptor..."; }
        }
        public string UpdatingReceiverOptions
        {
            get { return "Atualizando opções do receptor..."; }
        }
        public string UpdatingReceiverWarranty
        {
            get { return "Atualizando a garantia do receptor..."; }
        }
        public string UpdatingRadioConfiguration
        {
            get { return "Atualizando configuração de rádio..."; }
        }
        public string UpdatingRadioConfigCompleted
        {
            get { return "Atualização da configuração de rádio concluída."; }
        }
        public string UpdatingOptionCompleted
        {
            get { return "Atualização de opção do receptor concluída."; }
        }
        public string RetrievingSysInfoCompleted
        {
            get { return "Recuperação de informações do sistema do receptor concluída."; }
        }
        public string UploadingFirmware
        {
            get { return "Carregando firmware..."; }
        }
        /// <summary>
        /// The three sub-step texts repeat the "Carregando firmware - " prefix of UploadingFirmware
        /// and add the current stage. UploadingFirmwareFailed uses the same prefix for the failure
        /// case.
        /// </summary>
        public string UploadingFirmwareCopyingData
        {
            get { return "Carregando firmware - Copiando dados ..."; }
        }
        public string UploadingFirmwareErasingData
        {
            get { return "Carregando firmware - Apagando dados ..."; }
        }
        public string UploadingFirmwareFormattingData
        {
            get { return "Carregando firmware - Formatando dados ..."; }
        }
        public string UploadingFirmwareFailed
        {
            get { return "Carregando firmware - Não foi possível carregar o firmware."; }
        }
        public string SwitchingBaudRate
        {
            get { return "Alterando taxa de baud (transmissão)..."; }
        }
        public string RetrievingRadioConfiguration
        {
            get { return "Recuperando informação de configuração de rádio..."; }
        }
        public string RetrievingRadioConfigurationCompleted
        {
            get { return "Informações de configuração de rádio recuperadas."; }
        }
        public string RadioFirmwareAutoSynchronizationInProgress
        {
            get { return "A auto sincronização do firmware do rádio está em curso..."; }
        }
        public string RadioFirmwareAutoSynchronizationCompleted
        {
            get { return "Auto sincronização do firmware do rádio concluída"; }
        }
        public string PleaseUpdateOS
        {
            get { return "Por favor, visite o web site da Brimeto para baixar uma atualização do SO."; }
        }
        /// <summary>
        /// Begins the SHA-1 to SHA-2 notice group, whose texts explain that older devices
        /// supporting only SHA-1 certificates lose secure server communication. This first text
        /// names no device and takes no argument.
        /// </summary>
        public string MicrosoftDepricateSHA1InFavorOfSHA2
        {
            get { return "A Microsoft anunciou uma política para Autoridades de Certificados (ACs) que torna obsoleto o uso do algoritmo SHA1 em certificados de SSL e assinatura por código, em favor do padrão SHA2."; }
        }
        public string UnfortunatelyDeviceOnlySupportsSHA1
        {
            // {0} names the device whose operating system supports only SHA-1, for example "...no
            // sistema operacional no Coletor suporta apenas o algoritmo de segurança SHA-1."
            get { return "Infelizmente, o sistema operacional no {0} suporta apenas o algoritmo de segurança SHA-1.  Isso significa que não seremos capazes de proporcionar um método seguro para que esses dispositivos se comuniquem com nossos servidores."; }
        }
        public string BrimetoTakesSecurityOfCommunicationsSeriously
        {
            // The cut-off point is written into the literal rather than passed in, and {0} again
            // names the device. The two spaces after each sentence are kept as written.
            get { return "A Brimeto leva a segurança de seus dados e comunicações muito a sério.  Após 7 de julho de 2016, não poderemos seguir dando suporte ao AccessSync ou ao Gerenciador de Equipamento no {0}.  Essas alterações também significam que as páginas disponibilizadas por meio de uma conexão segura não serão exibidas no Internet Explorer."; }
        }
        public string WarningSSLSecurityCertificatesWillExpire
        {
            get { return "Atenção: Os certificados se segurança SSL expirarão em 7 de julho de 2016"; }
        }
        public string YourDeviceCurrentlyHasOperatingSystemVersionInstalled
        {
            // {0} is the device and {1} the installed operating system version. With "Coletor" and
            // "6.0" it reads "Seu Coletor atualmente possui sistema operacional na versão 6.0
            // instalado."
            get { return "Seu {0} atualmente possui sistema operacional na versão {1} instalado."; }
        }
        public string WeRecommendYouUpdateYouDeviceOperatingSystem
        {
            // Uses the same order as the text above, {0} device then {1} version, so the same two
            // arguments in the same order can be reused with the recommended version as {1}.
            get { return "Recomendamos que você atualize o sistema operacional de seu {0} para a versão {1} ou mais recente."; }
        }
        public string VersionAddsSupportForSHA2
        {
            // {0} is the operating system version that adds SHA-2 support. With "7.1" it reads "A
            // versão 7.1 acrescenta suporte para certificados SSL assinados com o algoritmo
            // SHA-2/SHA-256."
            get { return "A versão {0} acrescenta suporte para certificados SSL assinados com o algoritmo SHA-2/SHA-256."; }
        }
        public string IndustryOlderVersionSHA1Insecure
        {
            get { return "A versão mais antiga no mercado (SHA-1) é conhecida por ser insegura e o suporte para sua conectividade com dispositivos geoespaciais expira em 7 de julho de 2016."; }
        }
        public string ApplicationsWillStopWorking
        {
            get { return "Aplicativos como AccessSync e Gerenciador de Equipamentos, bem como o acesso a web sites seguros via Internet Explorer, deixarão de funcionar se o sistema operacional não for atualizado."; }
        }
        public string ToAvoidIssuesUpdateASAP
        {
            get { return "Para evitar problemas de conectividade com seu dispositivo, recomenda-se que essa atualização seja aplicada assim que possível."; }
        }
        /// <summary>
        /// Quotes 'Mais Informações', which MoreInformation returns with a lower-case i. The quoted
        /// text and the caption both have to change if the button label changes.
        /// </summary>
        public string ClickMoreInformationForInstructionsOnInstallNewerOS
        {
            get { return "Clique em 'Mais Informações' para instruções sobre como instalar uma versão mais nova do sistema operacional."; }
        }
        public string IAgree
        {
            get { return "Eu concordo"; }
        }
        public string ThisVersionIsNotSupportedOn32BitWindows
        {
            // {0} names the product refused on 32-bit Windows, for example "Essa versão de App não
            // é suportada em um sistema operacional Windows de 32 bits."
            get { return "Essa versão de {0} não é suportada em um sistema operacional Windows de 32 bits."; }
        }
        public string TechnicalAssuranceExpiry
        {
            get { return "Expiração da garantia técnica"; }
        }
        public string AccidentalDamageExpiry
        {
            get { return "Expiração de dano acidental"; }
        }
        public string UnableToSetHardwareWarrantyDate
        {
            get { return "Impossível definir data de garantia do equipamento"; }
        }
        public string UnableToSetNextServiceDate
        {
            get { return "Impossível definir próxima data de manutenção"; }
        }
        public string UnableToUpdateFirmware
        {
            get { return "Impossível atualizar firmware"; }
        }
        public string BatteryStatusOk
        {
            get { return "Status de bateria ok"; }
        }
        public string BatteryLevel
        {
            get { return "Nível de bateria"; }
        }
        public string NextServiceDate
        {
            get { return "Próxima manutenção"; }
        }
        /// <summary>
        /// Gives both the cause, a battery level too low for a firmware install, and the remedy,
        /// replacing the battery and retrying, in one fixed text with no threshold value shown.
        /// </summary>
        public string BatteryLevelTooLowToInstallFirmware
        {
            get { return "Nível de bateria baixo demais para instalar o firmware. Substitua a bateria e tente novamente."; }
        }
        /// <summary>
        /// Warns that this receiver needs two passes, so the user must choose to install again
        /// after the firmware update. The question follows a blank line.
        /// </summary>
        public string ConfiguringThisReceiverRequiresTwoIterations
        {
            get { return "Configurar este receptor exige duas iterações. Após a atualização do firmware, você deverá escolher instalar novamente.\r\n\r\nDeseja continuar?"; }
        }
        public string UnsupportedInstrument
        {
            get { return "Instrumento não suportado"; }
        }
        public string NoInstrumentDetected
        {
            get { return "Nenhum instrumento detectado"; }
        }
        public string UnableToApplyOptionKeyToSXSeriesInstrument
        {
            get { return "Impossível aplicar tecla de opção a instrumento série SX."; }
        }
        public string ErrorCheckingOptions
        {
            get { return "Erro ao verificar opções"; }
        }
        /// <summary>
        /// CancelIsNotPermittedAtThisTime and TheInstrumentIsCurrentlyBusy are short refusals
        /// without full stops. Either can serve as a status line when a request has to be turned
        /// down.
        /// </summary>
        public string CancelIsNotPermittedAtThisTime
        {
            get { return "Não é permitido cancelar agora"; }
        }
        public string TheInstrumentIsCurrentlyBusy
        {
            get { return "O instrumento está ocupado"; }
        }
        public string BrimetoScanningTotalStation
        {
            get { return "Estação Total de Varredura Brimeto"; }
        }
        public string TotalStation
        {
            get { return "Estação Total"; }
        }
        public string ConnectDevice
        {
            get { return "Conectar dispositivo"; }
        }
        /// <summary>
        /// The three IMCurrentlySupports... device texts mirror the receiver ones above, covering
        /// options only, firmware and options, or firmware only. Each ends with a colon before the
        /// device list.
        /// </summary>
        public string IMCurrentlySupportsUpdateOfOptionsOfFollowingDevices
        {
            get { return "O Installation Manager suporta atualização de opções nos seguintes dispositivos:"; }
        }
        public string IMCurrentlySupportsFullUpdateOfFollowingDevices
        {
            get { return "Installation Manager suporta atualização de firmware e opções nos seguintes dispositivos:"; }
        }
        public string IMCurrentlySupportsFirmwareUpdateOfFollowingDevices
        {
            get { return "Installation Manager suporta atualização de firmware nos seguintes dispositivos:"; }
        }
        public string ToDownloadDeviceFirmwareForLaterUse
        {
            get { return "Nota: para baixar o firmware para uso posterior, clique no botão de download no canto direito superior."; }
        }
        public string ConnectingToSXSeriesInstrument
        {
            get { return "Conectando ao instrumento série SX..."; }
        }
        public string InstrumentName
        {
            get { return "Nome do instrumento"; }
        }
        public string UpdatingNextSeriveDate
        {
            get { return "Atualizando próxima data de manutenção..."; }
        }
        public string UpdatingHardwareWarrantyDate
        {
            get { return "Atualizando data de garantia do equipamento..."; }
        }
        public string UpdatingInstrumentOptions
        {
            get { return "Atualizando opções do instrumento..."; }
        }
        public string SearchingForInstrument
        {
            get { return "Procurando instrumento..."; }
        }
        public string ConnectedToInstrument
        {
            get { return "Conectado ao instrumento"; }
        }
        public string Started
        {
            get { return "Iniciado"; }
        }
        public string Canceling
        {
            get { return "Cancelando..."; }
        }
        public string UpdatingFirmware
        {
            get { return "Atualizando firmware..."; }
        }
        /// <summary>
        /// {0} is the current step and {1} the total, so passing 2 and 5 gives "Atualizando
        /// firmware - Etapa 2 de 5...". Reversing the arguments would print the total as the
        /// current step.
        /// </summary>
        public string UpdatingFirmwareStep
        {
            get { return "Atualizando firmware - Etapa {0} de {1}..."; }
        }
        public string InternalRadio
        {
            get { return "Rádio interno"; }
        }
        public string NetworkID
        {
            get { return "ID da rede"; }
        }
        public string OpticalAndScanning
        {
            get { return "Óptico e Varredura"; }
        }
        public string CheckingForUpdatedDeviceDrivers
        {
            get { return "Verificando se há drivers de dispositivo atualizados..."; }
        }
        /// <summary>
        /// A fixed statement of origin with no placeholder. It returns the translated phrase for
        /// display, for example in an About or device details view.
        /// </summary>
        public string MadeInChina
        {
            get { return "Feito na China"; }
        }
        public string LicenseAgreement
        {
            get { return "Contrato de Licença"; }
        }
        public string PleaseReviewLicenseTermsBeforeInstalling
        {
            get { return "Revise os termos de licença antes da instalação"; }
        }
        /// <summary>
        /// IAcceptTermsOfLicenseAgreement is the acceptance line.
        /// PleaseReviewLicenseTermsBeforeInstalling is the instruction above it, and
        /// LicenseAgreement is the heading.
        /// </summary>
        public string IAcceptTermsOfLicenseAgreement
        {
            get { return "Eu aceito os termos do Contrato de Licença"; }
        }
        public string Certificates
        {
            get { return "Certificado(s)"; }
        }
        public string InstallingFirmware
        {
            get { return "Instalando firmware..."; }
        }
        public string UnableToApplyOptionKeyToInstrument
        {
            get { return "Não foi possível aplicar a tecla opção ao instrumento"; }
        }
        public string UnableToSetVariableOnInstrument
        {
            get { return "Não é possível definir a variável no instrumento"; }
        }
        public string InstrumentCommunicationsDriverNotInstalled
        {
            get { return "Driver de comunicação do instrumento não instalado."; }
        }
        public string Disconnecting
        {
            get { return "Desconectando"; }
        }
        public string InstallingOptions
        {
            get { return "Instalando opções..."; }
        }
        public string CheckingOptions
        {
            get { return "Verificando opções..."; }
        }
        public string SelectFolderToDownloadCertificateFilesTo
        {
            get { return "Selecione uma pasta para onde baixar o(s) certificado(s)"; }
        }
        public string InvalidTermedLicenseCannotBeAppliedToTheDevice
        {
            get { return "Licença com termos inválidos não pode ser aplicada ao dispositivo."; }
        }
        public string ProblemSettingInstallDate
        {
            get { return "Houve um problema na definição da data de instalação."; }
        }
        public string ConnectingToInstrument
        {
            get { return "Conectando com o instrumento..."; }
        }
        public string ConfigurationState
        {
            get { return "Condição da configuração"; }
        }
        public string HorizontalAngularAccuracy
        {
            get { return "Precisão angular horizontal"; }
        }
        public string VerticalAngularAccuracy
        {
            get { return "Precisão angular vertical"; }
        }
        public string UnableToGenerateCertificateNoConfigurationApplied
        {
            // {0} holds the serial number of an instrument with no configuration applied. With
            // "12345" it reads "...para o número de série 12345, visto que...".
            get { return "Não foi possível gerar um certificado para o número de série {0}, visto que nenhuma configuração foi aplicada ao dispositivo."; }
        }
        public string SerialNumberIsLicensedForADifferentConfiguration
        {
            // {0} is the serial number, and a blank line separates the statement from the question
            // about generating the certificate. The text ends with a question mark, so it fits a
            // yes/no prompt.
            get { return "O número de série {0} está licenciado para uma configuração distinta que já foi aplicada ao dispositivo.\r\n\r\nDeseja prosseguir e gerar o certificado para a configuração que já foi aplicada ao instrumento?"; }
        }
        public string CheckingForConfigurationCertificate
        {
            get { return "Verificando certificado de configuração..."; }
        }
        public string CheckingForServiceCertificate
        {
            get { return "Verificando certificado de serviço..."; }
        }
        public string ErrorDownloadingConfigurationCertificate
        {
            // The two download errors and NoCertificatesAreAvailableForSerialNumber each take only
            // the serial number as {0}. They differ in which certificate was involved:
            // configuration, service, or none at all.
            get { return "Erro ao baixar o certificado de configuração para o número de série {0}"; }
        }
        public string ErrorDownloadingServiceCertificate
        {
            get { return "Erro ao baixar o certificado de serviço para o número de série {0}"; }
        }
        public string NoCertificatesAreAvailableForSerialNumber
        {
            get { return "Nenhum certificado está disponível para o número de série {0}"; }
        }
        public string Configured
        {
            get { return "Configurado"; }
        }
        public string NotConfigured
        {
            get { return "Sem configuração"; }
        }
        public string SoftkeyUninstall
        {
            get { return "Desinstalar"; }
        }
        /// <summary>
        /// {0} is the minimum firmware version for subscription licences, placed right before the
        /// final full stop, for example "A versão mínima exigida para o firmware é 5.40."
        /// </summary>
        public string FirmwareTooOldToSupportSubscriptionLicenses
        {
            get { return "Firmware antigo demais para suportar licenças de subscrição. A versão mínima exigida para o firmware é {0}."; }
        }
        public string ANewerFirmwareVersionIsRequiredToBeInstalled
        {
            get { return "É necessário instalar uma nova versão do firmware.\r\n\r\n\\nSelecione e instale uma versão posterior. Tentar instalar uma versão inferior ao limite de downgrade programado fará com que o receptor entre em modo de monitor.\r\n\r\n\r\nFale com seu revendedor autorizado se sua garantia tiver expirado e não houver uma versão de firmware mais recente disponível para ser selecionada para instalação."; }
        }
        public string ANewerFirmwareVersionIsRequiredToBeInstalledOnTheDevice
        {
            // {0} follows "no", so it takes a masculine device noun, for example "É necessário
            // instalar uma versão mais recente do firmware no Receptor."
            get { return "É necessário instalar uma versão mais recente do firmware no {0}."; }
        }
        public string EM130RadioModule
        {
            get { return "Módulo de rádio EM130"; }
        }
        public string ResettingReceiverToFactoryDefault
        {
            // The one-minute duration is written into the literal. The text ends with
            // "Aguarde...", so it is meant to stay on screen while the reset runs.
            get { return "Redefinindo o receptor ao padrão de fábrica. Isso pode levar até 1 minuto para ser concluído. Aguarde..."; }
        }
        public string ApplyingRadioConfiguration
        {
            get { return "Aplicando configuração de rádio..."; }
        }
        public string UnableToApplyRadioConfigurationToDevice
        {
            get { return "Não é possível aplicar a configuração de rádio ao dispositivo"; }
        }
        public string UnableToReadInformationFromInstrument
        {
            get { return "Não é possível ler informações do instrumento"; }
        }
        public string DisconnectedFromInstrument
        {
            get { return "Desconectado do instrumento"; }
        }
        public string RetrievingSystemInformationFromInstrument
        {
            get { return "Recuperando informações do sistema do instrumento..."; }
        }
        public string ConnectingToDevice
        {
            get { return "Conectando ao dispositivo..."; }
        }
        public string UpdateDeviceFirmwareWarningMessage
        {
            // The generic counterpart of the SX and Orion firmware warnings. It says "dispositivo"
            // instead of "instrumento" and has no time estimate, ending in the same yes/no
            // question.
            get { return "Você está prestes a atualizar o firmware. Não desligue ou desconecte o dispositivo durante a atualização.\r\n\r\nDeseja continuar?"; }
        }
        public string RetrievingDeviceInformation
        {
            get { return "Recuperando informações do dispositivo..."; }
        }
        public string FailedToSetTheDefaultSettings
        {
            get { return "Não foi possível definir as configurações padrão no perfil original."; }
        }
        public string ValidatingDeviceFirmware
        {
            get { return "Validando firmware do dispositivo..."; }
        }
        public string Radio
        {
            get { return "Rádio"; }
        }
        public string Accessories
        {
            get { return "Acessórios"; }
        }
        /// <summary>
        /// RTXStatus is the label, and RTXActive and RTXExpired are its two possible values. The
        /// value texts have no full stop, so they fit a label-and-value row.
        /// </summary>
        public string RTXStatus
        {
            get { return "Status RTX"; }
        }
        public string RTXActive
        {
            get { return "Ativo"; }
        }
        public string RTXExpired
        {
            get { return "Vencida"; }
        }
        /// <summary>
        /// A plain label with no placeholder. The date it describes has to be shown beside it
        /// rather than inside this text.
        /// </summary>
        public string LicenseExpiryDate
        {
            get { return "Data de validade da licença"; }
        }
    }
}
