/*
 * Supplies the Turkish wording for the user interface of an install, update and licensing tool as
 * read-only string properties, and each getter returns one fixed literal. Nothing is stored and no
 * getter has side effects, so properties can be read in any order, any number of times, from any
 * instance. The texts take three shapes: plain labels and messages; templates with
 * composite-format items such as {0} and {1}, which string.Format fills; and templates holding a
 * literal $(ProductFullName) token, which string.Format leaves unchanged. Multi-paragraph messages
 * embed \r\n pairs as line breaks, and a doubled pair makes a blank line.
 */
namespace Brimeto.InstallManager.Installer
{
    /// <summary>
    /// The class has no access modifier, so it is internal to its assembly. It declares no
    /// constructor, so the implicit parameterless one is the only way to create an instance.
    /// Separate instances return identical text because no instance holds any data.
    /// </summary>
    class LocalisedTranslationManager
    {
        /// <summary>
        /// C# interns string literals, so every read returns the same string instance and allocates
        /// nothing. The == operator on strings compares contents, so two properties holding the
        /// same text compare equal whichever instance they come from.
        /// </summary>
        public string Yes
        {
            get 
            {
                return "Evet";
            }
        }

        public string No
        {
            get 
            {
                return "Hayır";
            }
        }

        public string SoftkeyCancel
        {
            get 
            {
                return "İptal";
            }
        }

        public string SoftkeyClose
        {
            get 
            {
                return "Kapat";
            }
        }

        public string SoftkeyFinish
        {
            get 
            {
                return "Son";
            }
        }

        public string SoftkeyOk
        {
            get 
            {
                return "OK";
            }
        }

        public string Error
        {
            get 
            {
                return "Hata";
            }
        }

        public string UnknownError
        {
            get 
            {
                return "Bilinmeyen hata";
            }
        }

        public string Offline
        {
            get 
            {
                return "Bağlantı yok";
            }
        }
        /// <summary>
        /// Returns the same English name as TranslatedLanguageEnglishName, so code that reads
        /// either property gets "Turkish".
        /// </summary>
        public string TranslatedLanguage
        {
            get 
            {
                return "Turkish";
            }
        }

        public string TranslatedLanguageEnglishName
        {
            get 
            {
                return "Turkish";
            }
        }

        /// <summary>
        /// A neutral culture name: a language code with no region part. A CultureInfo built from it
        /// applies Turkish language rules, including the dotted and dotless i in casing and
        /// comparison, without naming any particular country.
        /// </summary>
        public string TranslatedCulture
        {
            get 
            {
                return "tr";
            }
        }

        /// <summary>
        /// {0} appears twice, in the opening sentence and inside '{0}.log', so one argument fills
        /// both places. For example, "Setup" makes the second sentence name 'Setup.log'. In .NET
        /// composite formatting the single quotes are literal characters and do not escape the
        /// item. {1} sits directly between the two sentences with no space, so the value passed for
        /// it is the only separator. If string.Format gets fewer than two arguments, it throws
        /// FormatException.
        /// </summary>
        public string AppHasEncounteredAnError
        {
            get 
            {
                return "{0} bir hata oluşturdu.{1}Lütfen '{0}.log' dosyasını Brimeto temsilcisine, bu hatanın oluşmasına kadar olanları açıklıyan bir email ile gönderin.";
            }
        }

        public string ApplicationsWillBeUninstalled
        {
            get 
            {
                return "Yazılımı yüklemeye devam etmeden önce aşağıdaki uygulamalar kaldırılacaktır.";
            }
        }

        /// <summary>
        /// When formatted, {0} takes the charge value and the percent sign stays as literal text
        /// after it, so 85 gives "Güç 85%". An int prints plain digits in any culture. A double
        /// such as 85.5 uses the current culture's decimal separator, which gives 85,5% under
        /// Turkish.
        /// </summary>
        public string BatteryPercent
        {
            get 
            {
                return "Güç {0}%";
            }
        }

        public string Browse
        {
            get 
            {
                return "Göz at...";
            }
        }

        public string Completed
        {
            get 
            {
                return "Tamamlandı.";
            }
        }

        public string ComputerRestartRequired
        {
            get
            {
                return "Bilgisayarın yeniden başlatılması gerekli";
            }
        }

        public string ConnectedToNonSupportedDevice
        {
            get 
            {
                return "Desteklenmeyen cihaza bağlandı.";
            }
        }

        public string ConvertingFiles
        {
            get 
            {
                return "Dosyalar çevriliyor...";
            }
        }

        /// <summary>
        /// Reads like the two copy-to-device texts except for the word marking direction.
        /// CopyingDataFilesToDevice and CopyingToDevice below are word-for-word identical.
        /// </summary>
        public string CopyingDataFilesFromDevice
        {
            get 
            {
                return "Cihazdan kopyalanıyor...";
            }
        }

        public string CopyingDataFilesToDevice
        {
            get 
            {
                return "Cihaza kopyalanıyor...";
            }
        }

        /// <summary>
        /// Returns exactly the same literal as CopyingDataFilesToDevice. The two are independent
        /// properties, so editing one leaves the other's text unchanged.
        /// </summary>
        public string CopyingToDevice
        {
            get 
            {
                return "Cihaza kopyalanıyor...";
            }
        }

        public string CreateCustomDataFolder
        {
            get 
            {
                return "Özel veri klasörü oluştur";
            }
        }

        public string CreateFolder
        {
            get 
            {
                return "Klasör oluştur";
            }
        }

        /// <summary>
        /// The \r\n\r\n pair puts a blank line between the two paragraphs, and each \" is a literal
        /// double quote around an interface name. The second quoted name is identical to the text
        /// CustomDataFoldersToUpload returns, so renaming that label needs the same edit here to
        /// keep the instruction matching.
        /// </summary>
        public string CustomDataFolderInformation
        {
            get
            {
                return "Yazılım kurulumu ve yükseltme işleminin bir parçası olara ya da gerektiğinde kontrolöre aktarılacak özel veri dosyalarını içerecek bir klasör oluşturun.\r\n\r\n\"Güncellemeleri yükle\" sekmesindeki \"Yüklenecek özel veri klasörleri\" öğesinden dosyaların aktarılıp aktarılmayacağını, hangi klasörlerden aktarılacağını yönetin.";
            }
        }

        public string DeletingDataFilesOnDevice
        {
            get 
            {
                return "Cihaz veri dosyaları siliniyor...";
            }
        }

        /// <summary>
        /// {0} is used twice and {1} once, so both mentions of {0} receive the same argument. With
        /// "X" and "2.0", the first line reads "X sürümü 2.0 yüklenemez." Formatting with a single
        /// argument throws FormatException because {1} has no value. The three paragraphs are
        /// separated by blank lines.
        /// </summary>
        public string DowngradeInstructions
        {
            get 
            {
                return "{0} sürümü {1} yüklenemez.\r\n\r\nDaha yeni bir {0} sürümü kurulu durumda ve devam etmeden önce kaldırılması gerekiyor.\r\n\r\nYazılımın daha eski bir sürümünü yükleme hakkında talimatlar için 'Daha fazla bilgi'ye tıklayın.";
            }
        }

        /// <summary>
        /// Holds only {0}, so it can be formatted with the same argument list as the two-item
        /// downgrade text. string.Format ignores extra arguments, so passing ("X", "2.0") still
        /// gives a valid result that uses "X".
        /// </summary>
        public string ANewerVersionIsAlreadyInstalled
        {
    	    get
    	    {
    		    return "Daha yeni bir {0} sürümü, herhangi bir dil dosyası ile, kurulu durumda ve devam etmeden önce kaldırılması gerekiyor.";
    	    }
        }

        public string Domain
        {
            get 
            {
                return "Domain";
            }
        }

        public string DoNotShowDialogAgain
        {
            get 
            {
                return "Bu pencereyi bir daha gösterme.";
            }
        }

        public string Download
        {
            get 
            {
                return "İndir";
            }
        }

        public string DownloadComplete
        {
            get 
            {
                return "İndirme işlemi tamamlandı.";
            }
        }

        public string DownloadingInProgress
        {
            get 
            {
                return "İndiriyor...";
            }
        }

        public string DownloadingJobConverters
        {
            get 
            {
                return "İş dönüştürücüler indiriliyor...";
            }
        }

        public string DoYouWantToContinue
        {
            get 
            {
                return "Devam edilecek mi?";
            }
        }

        /// <summary>
        /// $(ProductFullName) is not a composite-format item because it contains no braces.
        /// string.Format passes it through unchanged, and formatting this text needs no arguments
        /// at all. It turns into a name only through a plain text substitution, for example
        /// Replace("$(ProductFullName)", name).
        /// </summary>
        public string EnsuringTAIMUpToDate
        {
            get 
            {
                return "$(ProductFullName)'ın güncel olduğundan emin olun.";
            }
        }

        /// <summary>
        /// {0} follows a colon and a space, so "3.2" gives "Mevcut sürüm: 3.2". A null argument
        /// value formats as an empty string, which leaves the text ending in the colon and the
        /// space.
        /// </summary>
        public string ExistingVersion1
        {
            get 
            {
                return "Mevcut sürüm: {0}";
            }
        }

        public string FailedToContactUpdatesServer
        {
            get 
            {
                return "Güncelleme sunucusuna bağlanılamıyor.";
            }
        }

        public string FailedToCopyLicenseToDevice
        {
            get 
            {
                return "Lisans dosyası cihaza kopyalanamıyor.";
            }
        }

        /// <summary>
        /// {0} is followed immediately by an apostrophe and the Turkish suffix 'a, so the inserted
        /// value is joined to the suffix with no space. An argument of "D:" yields "D:'a" at the
        /// start of the message.
        /// </summary>
        public string FailedToCopyBrimetoDataFilesCheckYourSettings
        {
            get 
            {
                return "{0}'a Brimeto Veri dosyaları kopyalanamadı. Ayarlarınızı kontrol edin.";
            }
        }

        public string GettingLicenseFile
        {
            get 
            {
                return "Cihazınız için lisans dosyası alınıyor...";
            }
        }

        public string GettingListOfAvailableProducts
        {
            get 
            {
                return "Mevcut ürünlerin listesi alınıyor...";
            }
        }

        public string GettingListOfAvailableVersions
        {
            get 
            {
                return "Mevcut kaynakların listesi alınıyor...";
            }
        }

        public string GettingListOfUpdates
        {
            get 
            {
                return "Güncelleme listesi alınıyor...";
            }
        }

        public string GettingServerInformation
        {
            get 
            {
                return "Sunucu bilgisi alınıyor...";
            }
        }

        public string InstallationAborted
        {
            get 
            {
                return "Yükleme iptal edildi.";
            }
        }

        public string InstallationComplete
        {
            get 
            {
                return "Yükleme bitti.";
            }
        }

        public string Installing
        {
            get 
            {
                return "Yükleniyor...";
            }
        }

        /// <summary>
        /// The $(ProductFullName) token comes after the verb and its ellipsis. Like the other texts
        /// that hold this token, it contains no format items, so string.Format returns it
        /// unchanged.
        /// </summary>
        public string InstallingProduct
        {
            get 
            {
                return "Yükleniyor $(ProductFullName)...";
            }
        }

        public string InvalidSoftwareConfiguration
        {
            get 
            {
                return "Sunucu geçersiz bir yazılım yapılandırma dosyası üretti. Lütfen Brimeto destek ile irtibata geçin.";
            }
        }

        public string LicenseNotFoundContinueQuestion
        {
            get 
            {
                return "Bu cihaz için lisans bulunamadı. Eğer devam ederseniz yazılımı cihaza yükleyebilirsiniz, ancak geçerli bir lisans yükleyene kadar program doğru çalışmayacaktır.";
            }
        }

        public string LicenseUnavailable
        {
            get 
            {
                return "Lisans mevcut değil";
            }
        }

        public string LogFile
        {
            get 
            {
                return "Kayıt dosyası";
            }
        }

        public string MoreInformation                
        {
            get 
            {
                return "Ek bilgiler";
            }
        }

        public string NoSoftwareConfiguration
        {
            get 
            {
                return "Sunucu cihazınız için yazılım yapılandırma dosyası üretmedi. Lütfen Brimeto destek ile irtibata geçin.";
            }
        }

        public string NotConnected
        {
            get 
            {
                return "Bağlı değil";
            }
        }

        public string NotInstalled
        {
            get 
            {
                return "Yüklü değil.";
            }
        }

        public string NoUpdatesAvailable
        {
            get 
            {
                return "Güncelleme bulunamadı.";
            }
        }

        public string NoUpdatesAvailableYourDevice
        {
            get 
            {
                return "Güncelleme bulunamadı. Cihazınız güncel.";
            }
        }

        public string Online
        {
            get 
            {
                return "Bağlı";
            }
        }

        public string Open
        {
            get 
            {
                return "Aç...";
            }
        }

        public string OverwriteExistingFiles
        {
            get 
            {
                return "Mevcut dosyaların üzerine yaz";
            }
        }

        public string Password
        {
            get 
            {
                return "Şifre";
            }
        }

        public string Product
        {
            get 
            {
                return "Ürün";
            }
        }

        public string ProxyServerRequiresAuthentication
        {
            get 
            {
                return "Proxy sunucusu kimlik doğrulaması istiyor";
            }
        }

        /// <summary>
        /// Each of the five Ready-to texts holds the $(ProductFullName) token plus one \r\n. The
        /// \r\n splits the readiness sentence from the selection prompt, so they show as two lines.
        /// None has a {n} item, so only a text substitution changes the token.
        /// </summary>
        public string ReadyToDownloadFirmware
        {
            get 
            {
                return "$(ProductFullName) aygıt yazılımı indirilmeye hazır.\r\nİndirilecek aygıt yazılımını seçin:";
            }
        }

        public string ReadyToInstallSoftware
        {
            get
            {
                return "$(ProductFullName) yazılımı kuruluma hazır.\r\nKurulacak uygulamaları seçin:";
            }
        }

        public string ReadyToInstallFirmware
        {
            get 
            {
                return "$(ProductFullName) aygıt yazılımı kuruluma hazır.\r\nKurulum için aygıt yazılımını seçin:";
            }
        }

        public string ReadyToInstallLicenses
        {
            get 
            {
                return "$(ProductFullName) lisansları yüklenmeye hazır. \r\nYüklenecek lisansları seçin.";
            }
        }

        public string ReadyToInstallOptions
        {
            get 
            {
                return "$(ProductFullName) seçenekleri yüklemeye hazır .\r\nYüklenecek seçenekleri belirleyin:";
            }
        }

        public string ReleaseNotes
        {
            get 
            {
                return "Sürüm notları";
            }
        }

        public string ResettingDevice
        {
            get 
            {
                return "Cihaz yeniden başlıyor.";
            }
        }
        /// <summary>
        /// {0} and {1} are each followed by an apostrophe and a Turkish suffix ('a and 'e) with no
        /// space. With "A" and "B" the message reads "...Şimdi yeniden başlatmak için A'a tıklayın.
        /// ... B'e tıklayın." Both arguments are needed, or string.Format throws FormatException.
        /// </summary>
        public string RestartRequired
        {
            get 
            {
                return "Yüklemenin tamamlanması için bilgisayarınızın yeniden başlatılması gerekiyor. Şimdi yeniden başlatmak için {0}'a tıklayın. Eğer daha sonra yeniden başlatacaksanız {1}'e tıklayın.";
            }
        }

        public string SelectAppsToInstall
        {
            get 
            {
                return "Yüklenecek uygulamaları seçin.";
            }
        }

        public string SelectFolderToDownloadInstallFilesTo
        {
            get 
            {
                return "Kurulum dosyalarının indirileceği klasörü seçin";
            }
        }

        /// <summary>
        /// {0} comes first, so the value leads the phrase: "X" gives "X ürünü seçiliyor". The text
        /// has no trailing ellipsis, unlike most in-progress texts here.
        /// </summary>
        public string SelectingProduct
        {
            get 
            {
                return "{0} ürünü seçiliyor";
            }
        }

        /// <summary>
        /// Ends with the single ellipsis character U+2026, whereas the other progress texts here
        /// end with three period characters. A test such as EndsWith("...") is false for this text,
        /// and its length is two characters shorter than the three-dot form.
        /// </summary>
        public string SelectingVersion
        {
            get 
            {
                return "Sürüm seçiliyor…";
            }
        }

        public string ServerIsCurrentlyDown
        {
            get 
            {
                return "Sunucu bakım çalışmasında. Lütfen daha sonra tekrar deneyin.";
            }
        }

        public string SoftkeyHelp
        {
            get 
            {
                return "Yardım";
            }
        }

        public string Controller
        {
            get 
            {
                return "Kontrol ünitesi";
            }
        }

        public string SourceLocation
        {
            get 
            {
                return "Kaynak konumu";
            }
        }

        public string Receiver
        {
            get 
            {
                return "Alıcı";
            }
        }

        public string NewFolder
        {
            get 
            {
                return "Yeni klasör";
            }
        }

        public string ThereWasAProblemDownloading
        {
            get 
            {
                return "Güncellemeniz indirilirken bir hata oluştu Lütfen internet bağlantınızı kontrol edin.";
            }
        }

        public string ThereWasAProblemEstablishingTrustedConnection
        {
            get 
            {
                return "Güncelleme sunucusuna bağlanmak için güvenilir bağlantı oluşturulamıyor. Lütfen cihazdaki tarih ve saatin doğru olduğunu kontrol edin.";
            }
        }

        public string ThisDeviceNotRegistered
        {
            get 
            {
                return "Bu cihaz bur kululuşa kayıtlı değil. Lütfen Brimeto temsilcinizle irtibata geçiniz.";
            }
        }

        /// <summary>
        /// {0} follows a colon and a space, in the same layout as ExistingVersion1. Formatting the
        /// pair with the same kind of value, such as "3.2" and "3.3", gives two lines that line up
        /// on the colon.
        /// </summary>
        public string ToInstall1
        {
            get 
            {
                return "Yüklenecek: {0}";
            }
        }

        public string UnableToDisplayHelp
        {
            get 
            {
                return "Yardım gösterilemiyor";
            }
        }

        public string UnableToFindOfflineInstallFiles
        {
            get 
            {
                return "Bu aygıt için kurulum bilgisi bulunamadı.  Bu aygıt için çevrim dışı paketin yaratıldığından emin olun.";
            }
        }

        public string UnableToRetrieveLicenseFile
        {
            get 
            {
                return "Cihazınız için lisans dosyası alınamıyor. Lütfen Brimeto temsilcinizle irtibata geçin.";
            }
        }

        public string Unavailable
        {
            get 
            {
                return "Mevcut değil";
            }
        }

        public string UninstallApplications
        {
            get 
            {
                return "Uygulamaları kaldır";
            }
        }

        public string UninstallInstructions
        {
            get 
            {
                return "Devam etmeden önce tüm uygulamaların kapatıldığından emin olunuz. Kaldırma işlemi sırasında cihazdaki mesajları kontrol edin.";
            }
        }

        public string Uninstalling
        {
            get 
            {
                return "Kaldırılıyor...";
            }
        }

        public string UpdateCanceled
        {
            get 
            {
                return "Güncelleme iptal edildi.";
            }
        }

        public string UpdateOfYourDeviceFailed
        {
            get 
            {
                return "Cihaz güncellemesi başarısız.";
            }
        }

        public string Username
        {
            get 
            {
                return "Kullanıcı adı";
            }
        }

        /// <summary>
        /// {0} appears twice, so one argument names the item in both sentences. With "Launcher",
        /// both the "cannot continue until closed" clause and the "waiting for it to exit" clause
        /// show "Launcher öğesini".
        /// </summary>
        public string WaitingForBrimetoLauncherClose
        {
            get 
            {
                return "{0} öğesini kapatıncaya kadar yüklemeye devam edilemez. Çıkmak için {0} öğesini bekliyor...";
            }
        }

        public string YourDeviceIsUpToDate
        {
            get 
            {
                return "Cihazınız güncel ve kullanıma hazır.";
            }
        }

        /// <summary>
        /// {0} ends the second sentence just before the final period, so "6.5" gives
        /// "...Kullanılabilir en düşük sürüm 6.5.". A value that already ends in a period produces
        /// two periods in a row.
        /// </summary>
        public string YourDeviceOSTooOldMinimumVersion1
        {
            get 
            {
                return "Cihazınızın işletim sistemi çok eski. Kullanılabilir en düşük sürüm {0}.";
            }
        }

        public string YourSoftwareInstalled
        {
            get 
            {
                return "Yazılımınız başarıyla yüklendi ancak geçerli bir lisans alabilmek için kontrol ünitenizin etkinleştirilmesi gerekli. Brimeto satıcınızla irtibata geçin.";
            }
        }

        public string Warning
        {
            get 
            {
                return "Uyarı";
            }
        }

        public string MenuAbout
        {
            get 
            {
                return "Hakkında";
            }
        }

        /// <summary>
        /// Holds the $(ProductFullName) token ahead of the word for "about". It contains no braces,
        /// so it is returned unchanged by string.Format and changes only through a text replacement
        /// of the token.
        /// </summary>
        public string AboutProduct
        {
            get 
            {
                return "$(ProductFullName) hakkinda";
            }
        }

        public string Version
        {
            get 
            {
                return "Sürüm";
            }
        }

        public string ComputerUniqueID
        {
            get 
            {
                return "Bilgisayar eşsiz kimliği";
            }
        }

        public string SerialNumber
        {
            get 
            {
                return "Seri No";
            }
        }

        public string Computer
        {
            get 
            {
                return "Bilgisayar";
            }
        }

        public string ThirdPartyWindowsComputer
        {
            get
            {
                return "Windows Bilgisayarı";
            }
        }

        public string Install
        {
            get 
            {
                return "Yükle";
            }
        }

        public string Register
        {
            get 
            {
                return "Kayıt ol";
            }
        }

        /// <summary>
        /// {0} and {1} are each followed directly by "Mb" with no space, so 120 and 500 give
        /// "...disk alanı 120Mb. Önerilen minimum miktar 500Mb.". Blank lines separate three
        /// paragraphs, and the last paragraph asks whether to continue. Integer arguments print
        /// without group separators in any culture.
        /// </summary>
        public string LowDeviceDiskSpaceMessage
        {
            get
            {
                return "Cihazdaki kullanılabilir disk alanı {0}Mb. Önerilen minimum miktar {1}Mb.\r\n\r\nCihazda yeterli disk alanı yoksa bazı bileşenler yüklenmeyebilir ve mevcut veriler cihaza geri kopyalanmayabilir.\r\n\r\nYine de devam etmek istiyor musunuz?";
            }
        }

        /// <summary>
        /// {0} is followed by a space and "GB". A double argument uses the current culture's
        /// decimal separator, so 2.5 under a Turkish culture gives "2,5 GB". The first sentence is
        /// followed by two spaces, and the yes/no question comes after a blank line.
        /// </summary>
        public string LowHostDiskSpaceWarning
        {
            get
            {
                return "Kullanılabilir disk alanı şu an azalıyor.  Kurulum yaparken en az {0} GB kullanılabilir disk alanı bulunmasını tavsiye ediyoruz.\r\n\r\nDevam etmek istiyor musunuz?";
            }
        }

        /// <summary>
        /// Contains no format items, so it can be shown as it is. The \r\n\r\n keeps the question
        /// apart from the statement that the help file will be left out.
        /// </summary>
        public string NoLanguageSelectedWarning
        {
            get
            {
                return "Dil seçimi yapılmadı. Yazılım yardım dosyası olmadan yüklenecek.\r\n\r\nDevam etmek istiyor musunuz?";
            }
        }

        /// <summary>
        /// {0} comes first, so the value heads the title: "X" gives "X Veri Yükseltme".
        /// </summary>
        public string IMDataUpgradeTitle
        {
    	    get
    	    {
    		    return "{0} Veri Yükseltme";
    	    }
        }

        /// <summary>
        /// {0} carries the suffix 'da with no space. {1} sits between the two sentences with no
        /// spaces around it, so the value passed for it is the only break between them. Two
        /// arguments are required.
        /// </summary>
        public string IMDataUpgradeMessage
        {
    	    get
    	    {
    		    return "Bağlı denetleyicinin bu bilgisayardan yükseltilmesi {0}'da iptal edildi.{1}Önceden indirilen veri dosyalarının yükseltilmesini ve kurulmasını istiyor musunuz?";
    	    }
        }

        /// <summary>
        /// {0} takes the file name straight after "Dosya: ", so "a.cab" gives "Dosya: a.cab dosya
        /// setinde değil.".
        /// </summary>
        public string File1NotInFileSet
        {
    	    get
    	    {
    		    return "Dosya: {0} dosya setinde değil.";
    	    }
        }

        /// <summary>
        /// The file name is placed between the colon and the final period: "a.cab" gives "Dosya
        /// indirilemedi: a.cab.". Any braces inside the argument value are printed as they are,
        /// because only the template's braces are parsed.
        /// </summary>
        public string FailedToDownloadFile1
        {
    	    get
    	    {
    		    return "Dosya indirilemedi: {0}.";
    	    }
        }

        public string UnableToSetRequestedVersion
        {
    	    get
    	    {
    		    return "İstenen sürüm için güncellemeler alınamadı.  Lütfen, yardım için Brimeto temsilcinize başvurun.";
    	    }
        }

        public string Settings
        {
            get
            {
                return "Ayarlar";
            }
        }

        /// <summary>
        /// {0} is joined to the possessive suffix 'ın, so the value reads as the owner of the
        /// earlier demo version: "X" gives "X'ın önceki bir demo sürümü...".
        /// </summary>
        public string APreviousDemoVersionIsAlreadyInstalled
        {
            get
            {
                return "{0}'ın önceki bir demo sürümü hâlihazırda kurulu. Devam etmeden önce bunu kaldırmanız tavsiye ediliyor.";
            }
        }

        public string UnableToCreateDemonstration
        {
            get
            {
                return "{0} için sunum oluşturulamadı";
            }
        }

        public string CreateDemoLicenses
        {
            get
            {
                return "Demo lisansları oluştur";
            }
        }

        public string NoDemonstrationsAvailableToClaimForThisDevice
        {
            get
            {
                return "Bu cihaz için alınacak herhangi bir sunum sürümü bulunmuyor.";
            }
        }

        /// <summary>
        /// {0} appears twice across the first two paragraphs, so one argument fills both. The
        /// escaped quotes surround two button names, and the first of them, "Kaldır", is the exact
        /// text SoftkeyUninstall returns. Changing that label without changing this text makes the
        /// instruction name a button that does not exist.
        /// </summary>
        public string ThereIsAlreadyADemoVersionInstalled
        {
            get
            {
                return "Hâlihazırda {0} demo sürümü bulunuyor.\r\n\r\nLisanslı bir {0} sürümü yüklemek üzeresiniz bu yüzden devam etmeden önce demo sürümünün kaldırılmasını tavsiye ediyoruz.\r\n\r\nYazılımın demo sürümünü kaldırmak için ilk önce \"Kaldır\" öğesine tıklayın ya da kaldırmadan kurmak için \"Tamam\" öğesine tıklayın.";
            }
        }

        /// <summary>
        /// {0} appears three times and {1} once, so two arguments are needed. The quoted "Kaldır"
        /// matches SoftkeyUninstall, as it does in the demo-version message. The final paragraph
        /// begins with an upper-case word for "warning" and is separated by a blank line.
        /// </summary>
        public string DowngradeInstructionsWithAutomaticUninstall
        {
            get
            {
                return "{0} sürümü {1} yüklenemiyor\r\n\r\nHâlihazırda {0}'ın yeni bir sürümü kurulu ve devam etmeden önce bunun kaldırılması gerekiyor.\r\n\r\nYazılımın mevcut sürümünü otomatik olarak kaldırmak için \"Kaldır\" öğesine tıklayın.\r\n\r\nUYARI: Brimeto Veri klasöründeki veriler alt sürüme indirilecektir ve kurulacak olan sürümle uyumlu olmayabilir.";
            }
        }

        public string CreateDemo
        {
            get 
            {
                return "Demo oluştur";
            }
        }

        /// <summary>
        /// {0} is placed between the word for "device" and "için", so "X" gives "Bu cihaz X için
        /// lisanslı değil.".
        /// </summary>
        public string ThisDeviceIsNotLicensedForProduct
        {
            get 
            {
                return "Bu cihaz {0} için lisanslı değil.";
            }
        }

        /// <summary>
        /// {0} sits inside the sentence followed by "için", so the same argument used for
        /// ThisDeviceIsNotLicensedForProduct gives a matching follow-up line.
        /// </summary>
        public string IfYouExpectThisDeviceToAlreadyBeLicensedForProductContactBrimetoDistributor
        {
            get 
            {
                return "Bu cihazın hâlihazırda {0} için lisanslı olduğunu düşünüyorsanız lütfen Dağıtımcınızla iletişime geçin.";
            }
        }

        /// <summary>
        /// {0} carries the suffix 'ın at the start of the first sentence. The second sentence has
        /// no format item, so only one argument is needed.
        /// </summary>
        public string IfYouWantToInstallADemonstrationVersionOfProduct
        {
            get 
            {
                return "{0}'ın bir sunum sürümünü kurmak istiyorsanız Brimeto kimliğinizi kullanarak giriş yapmak için lütfen aşağıdaki Giriş tuşunu kullanın. Bir Brimeto kimliğine sahip değilseniz Giriş ekranından bir tane oluşturun.";
            }
        }

        /// <summary>
        /// {0} appears twice, so one argument names both the demo license and the software to be
        /// installed.
        /// </summary>
        public string OnceYouAreSignedInYouCanCreateADemoLicense
        {
            get 
            {
                return "Giriş yaptıktan sonra bir {0} demo lisansı oluşturup {0} yazılımını yükleyebilirsiniz.";
            }
        }

        /// <summary>
        /// The minimum version is written into the literal instead of being passed as {0}, so it
        /// cannot be supplied at run time. Changing it means editing this text.
        /// </summary>
        public string DemoLicenseOnlySupportsTA201810OrLater
        {
            get
            {
                return "Bu demo lisansı sadece Brimeto Access 2018.10 ve daha sonraki sürümlerin yüklenmesini desteklemektedir.";
            }
        }

        /// <summary>
        /// The day count and the observation limit are literal digits, not format items, so they
        /// are shown as written whatever limits apply elsewhere. The escaped quotes produce literal
        /// double quotes around the word for "connect".
        /// </summary>
        public string DemoLicensesAreFullyFunctional
        {
            get 
            {
                return "Demo lisansları tam olarak çalışır durumdadır ve ilk 30 gün boyunca GNSS alıcılarına ve total station'lara bağlantıya izin verir. 30 gün sonrasında sadece GNSS simülatörüne ve Manüel cihazlara \"bağlanabilirsiniz.\" Ayrıca, bir iş için sadece 30 gözlem saklayabilmenize rağmen başka bir yerde oluşturulan daha büyük işler açılıp incelenebilir.";
            }
        }

        public string CreateLicense
        {
            get 
            {
                return "Lisans oluştur";
            }
        }

        public string EnableApplication
        {
            get
            {
                return "Etkinleştir";
            }
        }

        public string EnableInstall
        {
            get 
            {
                return "İndirmeyi etkinleştir";
            }
        }

        public string GettingListOfAdditionalApplications
        {
            get 
            {
                return "Ek uygulamaların listesi alınıyor...";
            }
        }

        /// <summary>
        /// The count is fixed at 1 in this text, whereas NDaysRemaining takes it as {0}. A value of
        /// 7 formatted into that other text gives "7 gün kaldı".
        /// </summary>
        public string OneDayRemaining
        {
            get 
            {
                return "1 gün kaldı";
            }
        }

        /// <summary>
        /// {0} takes the remaining count. Any int prints as plain digits, so 0 gives "0 gün kaldı"
        /// and a negative count gives a leading minus sign.
        /// </summary>
        public string NDaysRemaining
        {
            get 
            {
                return "{0} gün kaldı";
            }
        }

        /// <summary>
        /// Same layout as NDaysRemaining but without the "remaining" word, so 30 gives "30 gün".
        /// </summary>
        public string NDays
        {
            get 
            {
                return "{0} gün";
            }
        }

        /// <summary>
        /// Starts with a lower-case letter. RTXExpired returns a different word for an expired
        /// state, so the two properties are not interchangeable text.
        /// </summary>
        public string Expired
        {
            get 
            {
                return "süresi geçmiş";
            }
        }

        public string CreatingLicenses
        {
            get 
            {
                return "Ek uygulamalar için lisanslar oluşturuluyor";
            }
        }

        public string SelectAdditionalApplications
        {
            get 
            {
                return "Lisansları oluşturulacak ek uygulamaları seçin:";
            }
        }

        public string SelectApplicationsToEnableForInstalling
        {
            get 
            {
                return "İndirmenin etkinleştirileceği uygulamaları seçin:";
            }
        }

        public string UnableToCreateLicense
        {
            get 
            {
                return "Ek uygulama için lisans oluşturulamıyor. Lütfen Brimeto destek ile irtiba kurun.";
            }
        }

        public string Trials
        {
            get 
            {
                return "Denemeler";
            }
        }

        public string Partners
        {
            get
            {
                return "Ortaklar";
            }
        }

        public string SupportingApplications
        {
            get 
            {
                return "Destekleyici uygulamalar";
            }
        }

        /// <summary>
        /// Two spaces separate the sentences and the text ends with a trailing space. Anything
        /// appended directly after it is therefore separated by that space.
        /// </summary>
        public string DeviceNotLicensedForUpdates
        {
            get 
            {
                return "Bu aygıt herhangi bir yazılım güncellemesi için lisanslı görünmemektedir.  Lütfen Brimeto desteği ile irtibat kurun. ";
            }
        }

        /// <summary>
        /// The quoted 'Tümünü göster' is the exact text ShowAll returns, so the instruction matches
        /// that label only while both literals stay the same.
        /// </summary>
        public string DeviceNotLicensedShowAllProducts
        {
            get 
            {
                return "Bu cihaz hiçbir ürün için lisanslı değil.  Tüm ürünleri görüntülemek için 'Tümünü göster' öğesine tıklayın.";
            }
        }

        public string RequiresExtendedWarranty
        {
            get 
            {
                return "Uzatılmış garanti gerektirmektedir";
            }
        }

        public string CreateAnAccount
        {
            get 
            {
                return "Bir hesap oluşturun";
            }
        }
        public string UsernameEmail
        {
            get 
            {
                return "Eposta";
            }
        }
        /// <summary>
        /// Ends with a trailing space after the question mark, so text concatenated directly after
        /// it, such as a link label, keeps a separating space.
        /// </summary>
        public string ForgotPassword
        {
            get 
            {
                return "Parolayı unuttunuz mu? ";
            }
        }
        public string SoftkeySignIn
        {
            get 
            {
                return "Giriş yap";
            }
        }

        public string BrimetoCentralAuthenticationService
        {
            get 
            {
                return "Brimeto Merkezi Kimlik Doğrulama Hizmeti";
            }
        }

        /// <summary>
        /// {0} appears twice, once in each paragraph. The second paragraph ends without a period,
        /// and the paragraphs are separated by a blank line.
        /// </summary>
        public string TAIMWillCloseToCompleteLicensing
        {
            get 
            {
                return "Lisanslamayı tamamlamak için {0} kapatılacaktır.\r\n\r\nDaha sonra lütfen {0} programını yeniden başlatın";
            }
        }

        /// <summary>
        /// The sentences are separated by two spaces and the text ends with a space, like
        /// PleaseEnterEmailAndPassword.
        /// </summary>
        public string UserValidationFailed
        {
            get 
            {
                return "Kullanıcı doğrulaması başarısız oldu.  Lütfen girilen bilgileri kontrol edin veya bir hesap oluşturun. ";
            }
        }

        /// <summary>
        /// Ends with a space after the final period.
        /// </summary>
        public string PleaseEnterEmailAndPassword
        {
            get
            {
                return "Lütfen eposta ve parola girin. ";
            }
        }

        public string LoginScreenInformation
        {
            get 
            {
                return "Yazılımı indirmek için aşağıya giriş bilgilerinizi girin.";
            }
        }

        public string EnterYourLoginDetails
        {
            get
            {
                return "Aşağıda giriş bilgilerinizi girin.";
            }
        }

        public string LicenseCreated
        {
            get 
            {
                return "Lisans oluşturuldu";
            }
        }

        public string LicenseCreationSucceeded
        {
            get 
            {
                return "Lisans oluşturuldu ve uygulamaları artık yüklenebilir.";
            }
        }

        public string BrimetoPrivacyStatement
        {
            get 
            {
                return "Brimeto gizlilik bildirimi";
            }
        }

        public string UnableToGetSerialNumberForDevice
        {
            get 
            {
                return "Cihaz için seri numarası alınamıyor. Lütfen cihazı açıp kapayın ve yeniden deneyin veya Brimeto destek ekibi ile iletişime geçin.";
            }
        }

        public string LicenseAssignedSuccessfully
        {
            get 
            {
                return "Lisans cihaza atandı ve artık yüklenebilir.";
            }
        }

        public string LicenseAssigned
        {
            get 
            {
                return "Lisans atandı";
            }
        }

        public string AssignLicense
        {
            get
            {
                return "Lisans Ata";
            }
        }

        public string UnassignedLicenses
        {
            get 
            {
                return "Atanmamış lisanslar";
            }
        }

        public string AssigningLicenses
        {
            get 
            {
                return "Bağlı cihazlara lisanslar atanıyor...";
            }
        }

        public string LoginToListUnassignedLicenses
        {
            get 
            {
                return "Atanmamış lisans listesini almak için giriş yapın";
            }
        }

        public string SelectUnassignedLicense
        {
            get 
            {
                return "Bağlı cihaza uygulanması için atanmamış lisansı seçin";
            }
        }

        public string UnassignedLicensesNotSupported
        {
            get 
            {
                return "Atanmamış lisanslar bu sürümle beraber desteklenmemiştir.";
            }
        }

        /// <summary>
        /// The required version is literal text, not a format item, so this message always names
        /// the same release.
        /// </summary>
        public string ToAssignUnassignedLicensesNeedLaterTAVersion
        {
            get 
            {
                return "Atanmamış lisansları atamak için Brimeto Access sürümü 2013.40 veya daha yenisini yüklemeniz gerekli.";
            }
        }

        public string CheckingLicensingComponent
        {
            get 
            {
                return "Lisans bileşenleri kontrol ediliyor...";
            }
        }

        public string NoUnassignedLicensesAvailable
        {
            get 
            {
                return "Bağlı cihaz için atanmamış herhangi bir herhangi bir lisans bulunmuyor";
            }
        }

        public string HASPDevice
        {
            get 
            {
                return "HASP cihazı";
            }
        }

        /// <summary>
        /// {0} takes the name of the device kind, so "alıcı" gives "Hiç bir alıcı algılanmadı.".
        /// </summary>
        public string NoDevicesDetected
        {
            get 
            {
                return "Hiç bir {0} algılanmadı.";
            }
        }
        /// <summary>
        /// {0} is joined to the suffix 'dan, and the same device-kind argument fits this text and
        /// NoDevicesDetected.
        /// </summary>
        public string MoreThanOneDeviceDetected
        {
            get 
            {
                return "Bir {0}'dan fazla algılandı. Lütfen yalnızca birinin bağlı olduğundan emin olun.";
            }
        }

        public string Connect
        {
            get 
            {
                return "Bağlan";
            }
        }

        public string CheckingForNewLicenses
        {
            get 
            {
                return "Yeni lisanslar kontrol ediliyor...";
            }
        }

        public string ProcessingNewLicenses
        {
            get 
            {
                return "Yeni lisanslar işleniyor...";
            }
        }

        public string ApplyingNewLicenses
        {
            get 
            {
                return "Yeni lisanslar uygulanıyor...";
            }
        }

        /// <summary>
        /// {0} comes just before the final period, so "X" gives "Unable to update X.".
        /// </summary>
        public string UnableToUpdateDevice
        {
    	    get
    	    {
    		    return "Unable to update {0}.";
    	    }
        }

        /// <summary>
        /// {0} leads the sentence, and the text has no closing period.
        /// </summary>
        public string DeviceIsNoLongerAttached
        {
    	    get
    	    {
    		    return "{0} artık ekli değil";
    	    }
        }

        public string ConnectingToHASPDevices
        {
    	    get
    	    {
    		    return "HASP cihazlarına bağlanılıyor...";
    	    }
        }

        public string LanguageAndHelpFiles
        {
    	    get
    	    {
    		    return "Dil ve Yardım Dosyaları";
    	    }
        }

    	public string BrimetoReceiver
    	{
    		get
    		{
    			return "Brimeto alıcısı";
    		}
    	}

        /// <summary>
        /// {0} and {1} are separated by one space, so "A" and "B" give "A B desteklenmemektedir.".
        /// Both arguments are required.
        /// </summary>
        public string DeviceModelIsNotSupported
        {
        	get
        	{
        		return "{0} {1} desteklenmemektedir.";
        	}
        }

        public string FailedToInstallCabFile
        {
        	get
        	{
                return "cab dosyası yüklenemedi";
        	}
        }

        public string FailedToCopyFileToDevice
        {
            get
            {
                return "Dosya cihaza kopyalanamadı";
            }
        }

        public string NotEnoughSpaceToInstallOnDevice
        {
            get
            {
                return "Cihaz üzerine yüklemek için yeterli alan yok";
            }
        }

        public string InstallingReceiverFirmware
        {
            get
            {
                return "Alıcı firmware yükleniyor...";
            }
        }

        public string ApplyingReceiverRadioConfiguration
        {
            get
            {
                return "Alıcı telsiz konfigürasyonu uygulanıyor...";
            }
        }

        public string TransmitFrequencies
        {
            get
            {
                return "Frekansları ilet ve al";
            }
        }

        public string ReceiveFrequencies
        {
            get
            {
                return "Yalnızca frekansları al";
            }
        }

        public string UnableToApplyOptionKeyToReceiver
        {
            get
            {
                return "Seçenek anahtarı alıcıya uygulanamıyor";
            }
        }

        public string UnableToUploadFirmwareToReceiver
        {
            get
            {
                return "Firmware alıcıya yüklenemiyor.";
            }
        }

        public string UnableToApplyRadioConfigurationToReceiver
        {
            get
            {
                return "Radyo konfigürasyonu, alıcıya uygulanamıyor.";
            }
        }

        public string UnableToResetReceiverToFactoryDefault
        {
            get
            {
                return "Alıcı fabrika varsayılanına sıfırlanamıyor.";
            }
        }

    	/// <summary>
    	/// {0} names the component right after "Bileşen". A blank line separates the statement from
    	/// the yes/no question about forcing the install.
    	/// </summary>
    	public string ForceReinstallOfUpToDateComponent
    	{
    		get
    		{
                return "Bileşen {0} halihazırda güncel veya yeni bir sürüm yüklenmiş. \r\n\r\nBu sürümü zorla yüklemek istiyor musunuz?";
    		}
    	}

        public string ChangingDeviceType
        {
            get
            {
                return "Cihaz tipi değiştiriliyor...";
            }
        }

        public string ContactResellerToPurchaseAdditionalOptions
        {
            get 
            {
				return "Cihazınız için ilave seçenekler satın almak amacıyla lütfen yetkili satıcınızla iletişime geçin."; 
            }
        }
  
        public string UnableToGetValidLicenseFileForDevice 
    	{
    		get
    		{
                return "Cihaz için geçerli lisans dosyası alınamıyor.";
    		}
    	}

        public string UnableToGetValidLicenseFileForDeviceContactBrimetoDealer 
		{
            get
    		{
                return "Cihaz için geçerli bir lisans dosyası alınamıyor.  Yeni bir lisans satın almak için lütfen Brimeto bayinizle iletişime geçin.";
    		}
    	}

        /// <summary>
        /// {0} is joined to the suffix 'in and comes directly before the word for "connected". The
        /// text ends with three periods.
        /// </summary>
        public string EnsureASingleDeviceIsConnectedAndSelectConnect
        {
            get
            {
                return "Tekli, desteklenen bir {0}'in bağlı olduğundan emin olun ve bağlan öğesini seçin...";
            }
        }

        /// <summary>
        /// Holds one {0} like EnsureASingleDeviceIsConnectedAndSelectConnect, so the same argument
        /// works with both. This version adds the supplied-cable wording.
        /// </summary>
        public string EnsureASingleDeviceIsConnectedUsingDeliveredUSBCableAndSelectConnect
        {
            get
            {
                return "Verilen USB iletişim kablosuyla desteklenen tek bir {0} bağlandığından emin olun ve bağlan öğesini seçin...";
            }
        }

        public string ConnectReceiver
        {
            get
            {
                return "Alıcıya bağlan";
            }
        }

        public string ConnectingToReceiver
        {
            get
            {
                return "Alıcıya bağlanıyor...";
            }
        }

        public string UpdateReceiverFirmwareWarningMessage
        {
            get
            {
                return "Alıcı firmware'ini almak üzeresiniz.\r\n\r\nAlıcıyı harici bir güç kaynağına bağlayın ve güncelllemeye başlamadan önce girişi yapılan dosyaların indirildiğinden ve bütün özel konfigürasyonların kaydedildiğinden emin olun.\r\n\r\nDevam etmek istiyor musunuz?";
            }
        }

        /// <summary>
        /// The duration is literal text, so it cannot change per device at run time. The paragraphs
        /// are separated by blank lines and end in a yes/no question.
        /// </summary>
        public string UpdateSXSeriesFirmwareWarningMessage
        {
            get
            {
                return "Aygıt yazılımını güncellemek üzeresiniz.Güncelleme sırasında lütfen cihazı kapatmayın veya fişini çekmeyin.\r\n\r\nBu güncelleme işlemi 20 dakika kadar sürebilir.\r\n\r\nDevam etmek istiyor musunuz?";
            }
        }

        public string UpdateOrionSeriesFirmwareWarningMessage
        {
            get
            {
                return "Aygıt yazılımını güncellemek üzeresiniz.Güncelleme sırasında lütfen cihazı kapatmayın veya fişini çekmeyin.\r\n\r\nDevam etmek istiyor musunuz?";
            }
        }

        public string FailedToDownloadDataFilesFromDevice
        {
            get
            {
                return "Cihazdan veri dosyaları indirilemedi.";
            }
        }

        public string AboutToActivateWarrantiesWarning
        {
            get
            {
                return "Bu cihaz için bütün garantileri etkinleştirmek üzeresiniz.\r\n\r\nDevam etmek istiyor musunuz?";
            }
        }

        public string ProblemCheckingLicensesAndWarranties
        {
            get
            {
                return "Lisansların ve garantilerin kontrolünde bir sorun oluştu. Lütfen Brimeto destek bölümüyle iletişime geçin.";
            }
        }

        public string ProblemActivatingLicensesAndWarranties
        {
            get
            {
                return "Lisansları ve garantileri etkinleştirirken bir sorun oluştu. Lütfen birkaç dakika sonra tekrar deneyin ve sorun devam ederse lütfen Brimeto destek bölümüyle iletişime geçin.";
            }
        }

        public string ActivatingLicensesAndWarranties
        {
            get
            {
                return "Lisanslar ve garantiler etkinleştiriliyor...";
            }
        }

        public string IMCurrentlySupportsFullUpdateOfFollowingReceiverTypes
        {
            get
            {
                return "Installation Manager (Brimeto Kurulum Yöneticisi) şu anda aşağıdaki alıcı tiplerinde alıcı aygıt yazılımı güncellemesi, seçenekler ve telsiz ayarlarını desteklemektedir:";
            }
        }

        public string IMCurrentlySupportsFirmwareUpdateOfFollowingReceiverTypes
        {
            get
            {
                return "Installation Manager şu anda aşağıdaki alıcı tiplerinde alıcı aygıt yazılımı güncellemesini destekliyor:";
            }
        }

        public string IMCurrentlySupportsQueryDeviceInfoOfFollowingReceiverTypes
        {
            get
            {
                return "Installation Manager şu anda şu alıcı tiplerinden gelen bağlantı ve okuma cihazı bilgilerini destekliyor:";
            }
        }

        public string FailedToCopyAdditionalDataFilesForDevice
        {
            get
            {
                return "Cihaz için ek veri dosyaları kopyalanamadı.";
            }
        }

        public string CustomDataFoldersToUpload
        {
            get
            {
                return "Yüklenecek özel veri klasörleri";
            }
        }

        public string ToDownloadFirmwareForLaterUse
        {
            get
            {
                return "Not: Daha sonra kullanmak ya da alıcının web arayüzü aracılığıyla kurulum amacıyla aygıt yazılımını indirmek için, sağ üstteki indir düğmesine tıklayın.";
            }
        }

        public string SoftkeyRelinquish
        {
            get
            {
                return "Vazgeç";
            }
        }

        public string LoginToListLicensesToRelinquish
        {
            get
            {
                return "Vazgeçilecek lisans listesini almak için giriş yapın";
            }
        }

        public string LoginToListSubscriptionsToRelinquish
        {
            get
            {
                return "Çıkılacak aboneliklerin listesini almak için oturum açın";
            }
        }

        public string SignInToCreateADemo
        {
            get
            {
                return "Bir demo oluşturmak için giriş yapın";
            }
        }

        /// <summary>
        /// {0} is placed before "için", and the sentence goes on to say the licenses can be
        /// assigned to another device.
        /// </summary>
        public string SoftwareLicensesHaveBeenRelinquished
        {
            get
            {
                return "{0} için yazılım lisanslarından vazgeçilmiştir ve bunlar başka bir cihaza atanabilir.";
            }
        }

        /// <summary>
        /// {0} leads the sentence, so the same argument as in the license text above gives a
        /// parallel message for subscriptions.
        /// </summary>
        public string SubscriptionsHaveBeenRelinquished
        {
            get
            {
                return "{0} aboneliklerinden çıkıldı ve başka bir cihaza atanabilir.";
            }
        }

        /// <summary>
        /// {0} is joined to the suffix 'a, so an address "x" gives "x'a gönderilecektir".
        /// </summary>
        public string RelinquishEmailWithDetailsSentTo
        {
            get
            {
                return "Ayrıntılara sahip bir e-posta {0}'a gönderilecektir. Distribütörünüzün sizin için yeni lisanslar atayabilmesi için lütfen bunu, ilave diğer bilgilerle beraber distribütörünüze gönderin.";
            }
        }

        /// <summary>
        /// {0} is followed by the word "tarihinde" ("on the date"). A DateTime argument formats
        /// with the current culture's general "G" pattern, which includes the time of day. Under
        /// tr-TR that is day.month.year followed by hours, minutes and seconds. A string argument
        /// is inserted as it stands.
        /// </summary>
        public string SoftwareMaintenanceAggreementOnDeviceExpired
        {
            get
            {
                return "Bu cihaza ilişkin yazılm bakım sözleşmesi {0} tarihinde sonlanmıştır.";
            }
        }

        public string DeviceMustHaveCurrentSoftwareWarrantyToRelinquishLicenses
        {
            get
            {
                return "Lisanslardan vazgeçebilmek için cihazın mevcut yazılım bakım sözleşmesine sahip olması gereklidir.";
            }
        }

        /// <summary>
        /// The three-month period is part of the literal text, so the message does not change with
        /// any other value.
        /// </summary>
        public string LicensesCannotBeRelinquishedWithin3MonthsOfActivation
        {
            get
            {
                return "Cihaz etkinleştirmesi yapıldıktan sonra 3 aylık süre içerisinde lisanslardan vazgeçilemez.";
            }
        }

        public string ContactYourDistributerForAdditionalInformation
        {
            get
            {
                return "Daha fazla bilgi için distribütörünüzle iletişime geçin.";
            }
        }

        public string SelectLicensesToRelinquish
        {
            get
            {
                return "Vazgeçmek istediğiniz lisansları seçin";
            }
        }

        public string SelectSubscriptionsToRelinquish
        {
            get
            {
                return "Çıkılacak abonelikleri seçin";
            }
        }

        public string NoLicensesAreAbleToBeRelinquishedViaTIM
        {
            get
            {
                return "Kurulum Yöneticisi içerisinden vazgeçme işlemi yapılabilecek herhangi bir lisans yok.";
            }
        }

        public string NoSubscriptionsAreAbleToBeRelinquishedViaTIM
        {
            get
            {
                return "Installation Manager aracılığıyla hiçbir abonelikten çıkılamaz";
            }
        }

        public string GettingListOfLicenses
        {
            get
            {
                return "Lisans listesi alınıyor...";
            }
        }

        /// <summary>
        /// {0} leads the phrase, and three periods follow: "X" gives "X kaldırılıyor...".
        /// </summary>
        public string UninstallingProduct
        {
            get
            {
                return "{0} kaldırılıyor...";
            }
        }

        public string RelinquishingLicenses
        {
            get
            {
                return "Lisanslardan vazgeçiliyor...";
            }
        }

        public string RelinquishingSubscriptions
        {
            get
            {
                return "Aboneliklerden çıkılıyor...";
            }
        }

        /// <summary>
        /// {0} is joined to the suffix 'nın, so "X" gives "X'nın önceki sürümü kaldırılıyor...".
        /// </summary>
        public string UninstallingPreviousVersionOfProduct
        {
            get
            {
                return "{0}'nın önceki sürümü kaldırılıyor...";
            }
        }

        public string RelinquishLicenses
        {
            get
            {
                return "Lisanslardan vazgeç";
            }
        }

        public string RelinquishSubscription
        {
            get
            {
                return "Abonelikten çık";
            }
        }

        public string UnableToRelinquishLicenses
        {
            get
            {
                return "Lisanslardan vazgeçilemiyor. Lütfen Brimeto destek bölümüyle irtibata geçin.";
            }
        }

        /// <summary>
        /// {0} sits inside escaped double quotes followed by the suffix da, so a folder path shows
        /// quoted. For example, C:\B gives "C:\B"da. Braces inside the path are not parsed, and a
        /// blank line comes before the question.
        /// </summary>
        public string YouAreAboutToRelinquishLicensesForThisDeviceConfirmation
        {
            get
            {
                return "Bu cihaz için lisanslardan vazgeçmek üzeresiniz. Yazılımı artık bu cihaz üzerinde çalıştıramayacaksınız. Brimeto Data klasöründeki bütün veriler \"{0}\"da yedeklenecektir ve başka bir cihaza aktarılmak için mevcut olacaktır.\r\n\r\nDevam etmek istiyor musunuz?";
            }
        }

        /// <summary>
        /// Has no {0}, so formatting it with the folder argument that the other confirmation needs
        /// simply drops that argument.
        /// </summary>
        public string GenericYouAreAboutToRelinquishLicensesForThisDeviceConfirmation
        {
            get
            {
                return "Bu cihaz için lisanslarınızdan vazgeçmek üzeresiniz. Yazılımı bu cihazda çalıştırmayacaksınız. \r\n\r\nDevam etmek istiyor musunuz?";
            }
        }

        /// <summary>
        /// Contains no format items. The double spaces between sentences and the trailing space
        /// before \r\n\r\n are part of the literal.
        /// </summary>
        public string YouAreAboutToRelinquishSubscriptionsForThisDeviceConfirmation
        {
            get
            {
                return "Bu cihaz için aboneliklerden çıkmak üzeresiniz.  Bu abonelikleri artık bu cihazda kullanamayacaksınız.  \r\n\r\nDevam etmek istiyor musunuz?";
            }
        }

        /// <summary>
        /// {0} is joined to the suffix 'dan, so "X" gives "X'dan çıkmak istiyor musunuz?".
        /// </summary>
        public string DoYouWantToExitApplication
        {
            get
            {
                return "{0}'dan çıkmak istiyor musunuz?";
            }
        }

        public string DownloadUpdates
        {
            get
            {
                return "Güncellemeleri indir";
            }
        }

        public string InstallUpdates
        {
            get
            {
                return "Güncellemeri yükle";
            }
        }

        public string TrySoftware
        {
            get
            {
                return "Yazılımı dene";
            }
        }

        public string AssignLicenses
        {
            get
            {
                return "Lisansları ata";
            }
        }

        public string DeviceInformation
        {
            get
            {
                return "Cihaz bilgisi";
            }
        }

        public string UpgradeOptions
        {
            get
            {
                return "Yükseltme seçenekleri";
            }
        }

        public string COMPortSelection
        {
            get
            {
                return "COM Portu Seçimi";
            }
        }

        public string SelectPCSerialPort
        {
            get
            {
                return "Cihaza Bağlı PC Seri Portunu Seç";
            }
        }

        public string AvailableConnectionPorts
        {
            get
            {
                return "Mevcut Bağlantı Portları";
            }
        }

        public string ReceiverReleaseNotes 
        {
            get
            {
                return "Alıcı Sürüm Notları";
            }
        }

        public string Select
        {
            get
            {
                return "Seç";
            }
        }

        public string WarrantyDetails 
        {
            get
            {
                return "Garanti ayrıntıları";
            }
        }

        public string FirmwareMaintenanceExpiry
        {
            get
            {
                return "Firmware bakım süresi dolumu";
            }
        }

        public string HardwareWarrantyExpiry
        {
            get 
            {
                return "Donanım garanti süresi dolumu";
            }
        }

        public string NotActivated
        {
            get 
            {
                return "Etkin değil";
            }
        }

        public string DeviceProperties
        {
            get
            {
                return "Cihaz özellikleri";
            }
        }

        public string Brand
        {
            get
            {
                return "Marka";
            }
        }

        public string ReceiverType
        {
            get
            {
                return "Alıcı tipi";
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
                return "Firmware sürümü";
            }
        }

        /// <summary>
        /// A short label, while FirmwareDowngradeLimit is the full sentence for a rejected install,
        /// so each is used in a different place.
        /// </summary>
        public string DowngradeLimit
        {
            get
            {
                return "Sürüm düşürme limiti";
            }
        }

        public string HardwareVersion
        {
            get
            {
                return "Aygıt yazılımı sürümü";
            }
        }

        public string MonitorVersion
        {
            get
            {
                return "Monitör sürümü";
            }
        }

        public string PCBSerialNumber
        {
            get
            {
                return "PCB seri numarası";
            }
        }

        public string IMEISerialNumber
        {
            get
            {
                return "IMEI seri numarası";
            }
        }

        public string BluetoothModel
        {
            get
            {
                return "Bluetooth modeli";
            }
        }

        public string BluetoothHardwareFirmwareRevision
        {
            get
            {
                return "Bluetooth donanım  / firmware revizyonu";
            }
        }

        public string RadioConfigurationTitle
        {
    	    get
    	    {
    		    return "Telsiz yapılandırması";
    	    }
        }

        public string RadioClass
        {
            get
            {
                return "Sınıf";
            }
        }

        public string CountryCode
        {
            get
            {
                return "Ülke kodu";
            }
        }

        public string ChannelSpacing
        {
            get
            {
                return "Kanal aralığı";
            }
        }

        public string Frequency
        {
            get
            {
                return "Frekans";
            }
        }

        public string ShowAll
        {
            get
            {
                return "Tümünü göster";
            }
        }

        public string GettingListOfUpgradeOptions
        {
            get
            {
                return "Yükseltme seçenekleri listesi alınıyor...";
            }
        }

        public string GettingListOfUnassignedLicenses
        {
            get
            {
                return "Atanmamış lisanslar listesi alınıyor...";
            }
        }

        /// <summary>
        /// Contains no braces, so string.Format returns it unchanged; the slash is an ordinary
        /// character.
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
                return "Maks. telsiz aktarım gücü";
            }
        }

        public string OperationSuccess
        {
            get
            {
                return "Operasyon başarılı bir şekilde tamamlandı.";
            }
        }

        public string OperationAborted
        {
            get
            {
                return "İşlem kesildi";
            }
        }

        public string OperationTimedOut
        {
            get
            {
                return "İşlem zaman aşımına uğradı";
            }
        }

        public string ConnectingToDeviceFailed
        {
            get
            {
                return "Cihaza bağlanılamadı.";
            }
        }

        public string TheConnectedDeviceIsNotSupported
        {
            get
            {
                return "Bağlı cihaz desteklenmiyor.";
            }
        }

        public string HWAndFWMismatch
        {
            get
            {
                return "Seçilen firmware, bağlı alıcı donanımı için uygun değil.";
            }
        }

        public string FirmwareDowngradeLimit
        {
            get
            {
                return "Sürüm düşürme sınırı sebebiyle firmware alıcıya yüklenemiyor.";
            }
        }

        public string FirmwareWarrantyExpired
        {
            get
            {
                return "Firmware, garanti süresi dolduğu için alıcıya yüklenemiyor.";
            }
        }

        public string OpenFWFileFailed
        {
            get
            {
                return "Belirtilen firmware açılamıyor.";
            }
        }

        public string FirmwareAlreadyInstalled
        {
            get
            {
                return "Firmware, halihazırda yüklü olduğu için alıcıya yüklenemiyor.";
            }
        }

        public string FirmwareInvalidOrCorrupted
        {
            get
            {
                return "Firmware dosyası geçerli değil ya da bozulmuş.";
            }
        }

        public string ReceiverCommunicationError
        {
            get
            {
                return "Alıcı ile bir iletişim hatası oluştu.";
            }
        }

        public string ReceiverMissingSerialNumber
        {
            get
            {
                return "Bağlı alıcının bir seri numarası yok.";
            }
        }

        public string ReceiverIsInMonitorMode
        {
            get
            {
                return "Alıcı, izleme modunda.";
            }
        }

        public string ReceiverRejectedOptionKey
        {
            get
            {
                return "Alıcı, seçenek anahtarını reddetti.";
            }
        }

        public string CannotOpenRadioConfigurationFile
        {
            get
            {
                return "Radyo yapılandırma dosyası açılamıyor.";
            }
        }

        public string RadioConfigurationInsideReceiverIsCorrupted
        {
            get
            {
                return "Alıcı içerisindeki telsiz konfigürasyonu bozuk.";
            }
        }

        public string InvalidRadioConfigFile
        {
            get
            {
                return "Radyo konfigürasyon dosyası geçersiz veya bozulmuş.";
            }
        }

        public string InvalidChannelSpacing
        {
            get
            {
                return "Konfigürasyon dosyasında belirtilen kanal aralığı geçerli değil.";
            }
        }

        public string InvalidCountryCode
        {
            get
            {
                return "Konfigürasyon dosyasında belirtilen ülke kodu geçerli değildir.";
            }
        }

        public string UHFTransmitDisabled
        {
            get
            {
                return "Radyo UHF iletme seçeneği açık değil.";
            }
        }

        public string WrongRadioType
        {
            get
            {
                return "Radyo tipi yanlış olduğu için radyo yapılandırılamıyor.";
            }
        }

        public string BandLimitViolation
        {
            get
            {
                return "Radyo konfigürasyon dosyasında belirtilen bant sınırı yalnış.";
            }
        }

        public string ChannelSpacingViolation
        {
            get
            {
                return "Konfigürasyon dosyasında belirtilen kanal genişliği yalnış.";
            }
        }

        public string WrongFrequencyInConfigFile
        {
            get
            {
                return "Konfigürasyon dosyasında yalnış frekans(lar) belirtilmiş.";
            }
        }

        public string SerialNumbersMismatch
        {
            get
            {
                return "Konfigürasyon dosyasında belirtilmiş seri numarası bağlı cihazla eşleşmiyor.";
            }
        }

        public string NoReceiverRadioInstalled
        {
            get
            {
                return "Bağlı cihaz için herhangi bir radyo modülü algılanmadı.";
            }
        }

        public string EnsureRadioIsTurnedOn
        {
            get
            {
                return "Radyonun açık olduğundan emin olun.";
            }
        }

        public string FailedToResetReceiverRadioFrequencyTable
        {
            get
            {
                return "Bağlı cihaz için frekans tablosu sıfırlanamadı.";
            }
        }
        
        public string FailedToSetReceiverFrequency
        {
            get
            {
                return "Bağlı cihazda telsiz frekansı ayarlanamadı.";
            }
        }

        public string FailedToSetReceiverCountryCode
        {
            get
            {
                return "Bağlı cihazın ülke kodu ayarlanamadı.";
            }
        }

        public string FailedToSetRadioFrequencyBandLimit
        {
            get
            {
                return "Bağlı cihazda, minimum veya maksimum radyo frekansı ayarlanamadı.";
            }
        }

        public string FailedToSetRadioChannelSpacing
        {
            get
            {
                return "Bağlı cihazda telsiz kanalı aralığı ayarlanamadı.";
            }
        }

        public string FailedToSetRadioNetworkId
        {
            get
            {
                return "Bağlı cihazda ağ kimliği oluşturulamadı.";
            }
        }

        public string WrongReceiverTypeInOptionKey
        {
            get
            {
                return "Seçenek anahtarında kodlanmış alıcı tipi, bağlı cihaz tipiyle eşleşmiyor.";
            }
        }

        public string WrongOptionKey
        {
            get
            {
                return "Seçenek anahtarı yanlış veya bozuk.";
            }
        }

        public string OpenSerialPortFailed
        {
            get
            {
                return "İletişim portu açılamıyor.";
            }
        }

        public string FailedToOpenRadioConnection
        {
            get
            {
                return "Alıcı üzerindeki telsiz modülüyle iletişime geçilemiyor.";
            }
        }

        public string FailedToReadRadioConfiguration
        {
            get
            {
                return "Alıcıdan telsiz ayarları alınamıyor.";
            }
        }

        public string FailedToTurnOffTheRadio
        {
            get
            {
                return "Telsiz kapatılamadı.";
            }
        }

        public string FailedToTurnOnTheRadio
        {
            get
            {
                return "Telsiz açılamadı.";
            }
        }

        public string RadioFirmwareAutoSynchronizationFailed
        {
            get
            {
                return "Telsiz aygıt yazılımı otomatik senkronizasyonu başarısız.";
            }
        }

        public string RadioFirmwareOutOfSynchronizationWithGNSSFirmware
        {
            get
            {
                return "Telsiz aygıt yazılımı GNSS aygıt yazılımı senkronizasyonu kapsamında değil.";
            }
        }

        public string RebootReceiverAndLeavePowerOnForFiveMinutes
        {
            get
            {
                return "Lütfen telsizi kullanmadan önce alıcıyı yeniden başlatın ve gücü beş dakika süreyle açık bırakın. Güncellenen telsiz ayarlarının alıcıya uygulanmasını sağlamak için Installation Manager'ı (Kurulum Yöneticisi) da tekrar çalıştırmanız gerekebilir.";
            }
        }

        public string FailedToRetrieveRadioPowerLevel
        {
            get
            {
                return "Telsiz modülünden güç seviyesi alınamıyor.";
            }
        }
        
        public string FailedToSetRadioPowerLevel
        {
            get
            {
                return "Telsiz modülüne güç seviyesi ayarlanamıyor.";
            }
        }

        public string EstablishingCommunicationWithReceiver
        {
            get
            {
                return "Bağlı GNSS cihazı ile iletişim kuruluyor...";
            }
        }

        public string RetrievingReceiverSystemInformation
        {
            get
            {
                return "Alıcı sistem bilgisi toplanıyor...";
            }
        }

        public string ValidatingReceiverFirmware
        {
            get
            {
                return "Alıcı firmware'i onaylanıyor...";
            }
        }

        /// <summary>
        /// Ends with three periods, the form used here for a step still running.
        /// FirmwareUploadCompleted reports the finish of this step and also ends in three periods,
        /// because the reboot follows it.
        /// </summary>
        public string UploadingFirmwareToReceiver
        {
            get
            {
                return "Firmware alıcıya yükleniyor...";
            }
        }

        public string SwappingFirmwareInFlash
        {
            get
            {
                return "Flaşta firmware değiştiriliyor...";
            }
        }

        public string RebootingReceiver
        {
            get
            {
                return "Alıcı yeniden başlatılıyor...";
            }
        }

        public string ErasingFlashMemory
        {
            get
            {
                return "Flash bellek siliniyor...";
            }
        }

        /// <summary>
        /// Two clauses in one literal: the finished upload and the reboot now under way. The
        /// trailing three periods belong to the reboot clause.
        /// </summary>
        public string FirmwareUploadCompleted
        {
            get
            {
                return "Firmware karşı yüklemesi tamamlandı. Alıcı yeniden başlatılıyor...";
            }
        }

        public string UpdatingReceiverOptions
        {
            get
            {
                return "Alıcı seçenekleri güncelleniyor...";
            }
        }

        public string UpdatingReceiverWarranty
        {
            get
            {
                return "Alıcı garantisi güncelleniyor...";
            }
        }

        public string UpdatingRadioConfiguration
        {
            get
            {
                return "Radyo konfigürasyonu güncelleniyor...";
            }
        }

        public string UpdatingRadioConfigCompleted
        {
            get
            {
                return "Radyo konfigrürasyon güncellemesi tamamlandı.";
            }
        }

        public string UpdatingOptionCompleted
        {
            get
            {
                return "Alıcı seçenek güncellemesi tamamlandı.";
            }
        }

        public string RetrievingSysInfoCompleted
        {
            get
            {
                return "Alıcı sistem bilgisinin alımı tamamlandı";
            }
        }

        /// <summary>
        /// UploadingFirmware is the bare stage text. The next four texts repeat "Firmware karşıya
        /// yükleniyor - " before a sub-stage, so changing that shared lead means editing all four
        /// literals to keep them alike.
        /// </summary>
        public string UploadingFirmware
        {
            get
            {
                return "Firmware karşıya yükleniyor...";
            }
        }

        public string UploadingFirmwareCopyingData
        {
            get
            {
                return "Firmware karşıya yükleniyor - Veri kopyalanıyor...";
            }
        }
        
        public string UploadingFirmwareErasingData
        {
            get
            {
                return "Firmware karşıya yükleniyor - Veri siliniyor...";
            }
        }
        
        public string UploadingFirmwareFormattingData
        {
            get
            {
                return "Firmware karşıya yükleniyor - Veri biçimlendiriliyor..";
            }
        }
        
        public string UploadingFirmwareFailed
        {
            get
            {
                return "Firmware karşıya yükleniyor - Firmware'in karşıya yüklemesi başarısız oldu.";
            }
        }

        public string SwitchingBaudRate
        {
            get
            {
                return "Baud rate'i değiştiriliyor...";
            }
        }

        /// <summary>
        /// Paired with RetrievingRadioConfigurationCompleted: this one ends in three periods for
        /// the running step, and the completed text ends in a single period.
        /// </summary>
        public string RetrievingRadioConfiguration
        {
            get
            {
                return "Telsiz konfigürasyon bilgisi alınıyor...";
            }
        }

        public string RetrievingRadioConfigurationCompleted
        {
            get
            {
                return "Telsiz konfigürasyon bilgisi alındı.";
            }
        }

        /// <summary>
        /// The in-progress form of the synchronization texts. The completed form below has no final
        /// punctuation, and the failed form appears earlier as
        /// RadioFirmwareAutoSynchronizationFailed.
        /// </summary>
        public string RadioFirmwareAutoSynchronizationInProgress
        {
            get
            {
                return "Telsiz aygıt yazılımı otomatik senkronizasyonu devam ediyor...";
            }
        }

        public string RadioFirmwareAutoSynchronizationCompleted
        {
            get
            {
                return "Telsiz aygıt yazılımı otomatik senkronizasyonu tamamlandı";
            }
        }

        public string PleaseUpdateOS
        {
            get
            {
                return "Bir OS güncellemesi indirmek için lütfen Brimeto web sitesini ziyaret edin.";
            }
        }

        public string MicrosoftDepricateSHA1InFavorOfSHA2
        {
            get
            {
                return "Microsoft, SSL ve kod imza sertifikalarında SHA1 algoritması kullanımını SHA2 ile değiştiren Certificate Authority'ler (CA'lar) için ilkeleri duyurdu.";
            }
        }

        /// <summary>
        /// {0} names the device before "üzerindeki" and appears once. The rest is fixed text over
        /// two sentences.
        /// </summary>
        public string UnfortunatelyDeviceOnlySupportsSHA1
        {
            get
            {
                return "Ne yazık ki, {0} üzerindeki işletim sistemi yalnızca SHA-1 güvenlik algoritmasını desteklemektedir. Bu, sunucularımızla ieltişim kurmak için bu cihazlar için güvenli bir yöntem sunamayacağımız anlamına gelmektedir.";
            }
        }

        /// <summary>
        /// {0} appears once, in the second sentence. The cut-off stated in the text is part of the
        /// literal and is not passed in as an argument.
        /// </summary>
        public string BrimetoTakesSecurityOfCommunicationsSeriously
        {
            get
            {
                return "Brimeto, iletişimlerinizin ve verilerinizin güvenliğini ciddiye almaktadır. 7 Temmuz 2016'dan sonra {0} üzerinde AccessSync veya Equipment Manager'ı artık destekleyemeyeceğiz. Bu değişiklikler ayrıca, güvenli bir bağlantı üzerinde gönderilen sayfaların Internet Explorer içerisinde görüntülenemeyeceği anlamına gelmektedir.";
            }
        }

        public string WarningSSLSecurityCertificatesWillExpire
        {
            get
            {
                return "Uyarı: SSL güvenlik sertifikaları 7 Temmuz 2016'da sonlanacaktır.";
            }
        }

        /// <summary>
        /// {0} is joined to the suffix 'iniz and {1} to 'e, so "X" and "6.5" give "X'iniz şu anda
        /// işletim sürümü 6.5'e sahip.".
        /// </summary>
        public string YourDeviceCurrentlyHasOperatingSystemVersionInstalled
        {
            get
            {
                return "{0}'iniz şu anda işletim sürümü {1}'e sahip.";
            }
        }

        /// <summary>
        /// {0} names the device and {1} the minimum version, in that order. Swapping the arguments
        /// swaps their places in the sentence.
        /// </summary>
        public string WeRecommendYouUpdateYouDeviceOperatingSystem
        {
            get
            {
                return "{0} işletim sisteminizi sürüm {1} veya daha yenisine yükseltmenizi tavsiye ediyoruz.";
            }
        }

        /// <summary>
        /// {0} follows the word for "version" at the start, so "6.5" gives "Sürüm 6.5,
        /// SHA-2/SHA-256...".
        /// </summary>
        public string VersionAddsSupportForSHA2
        {
            get
            {
                return "Sürüm {0}, SHA-2/SHA-256 algoritmasını kullanan imzalı SSL sertifikaları için destek sunmaktadır.";
            }
        }

        public string IndustryOlderVersionSHA1Insecure
        {
            get
            {
                return "Endüstrideki eski sürüm [SHA-1] güvensiz olarak biliniyor ve Geospatial cihazlar için bağlantı desteği 7 Temmuz 2016'da sonlanıyor.";
            }
        }

        public string ApplicationsWillStopWorking
        {
            get
            {
                return "İşletim sistemi güncellenmezse, AccessSync ve Equipment Manager gibi uygulamalar ve Internet Explorer üzerinden güvenli web sitelerine erişim çalışmayacaktır.";
            }
        }

        public string ToAvoidIssuesUpdateASAP
        {
            get
            {
                return "Cihazınızla bağlantı sorunları yaşamamanız için bu güncellemenin en kısa süre içerisinde yapılması tavsiye edilir.";
            }
        }

        public string ClickMoreInformationForInstructionsOnInstallNewerOS
        {
            get
            {
                return "İşletim sisteminin daha yeni sürümünü yüklemeye ilişkin talimatlar için 'Daha Fazla Bilgi' öğesini seçin.";
            }
        }

        public string IAgree
        {
            get
            {
                return "Kabul ediyorum";
            }
        }

        /// <summary>
        /// {0} is placed between "Bu" and "sürümü", so the argument is read as the name of the
        /// thing whose version is unsupported.
        /// </summary>
        public string ThisVersionIsNotSupportedOn32BitWindows
        {
            get
            {
                return "Bu {0} sürümü, 32 bitlik Windows işletim sisteminde desteklenmiyor.";
            }
        }

        public string TechnicalAssuranceExpiry
        {
            get
            {
                return "Teknik garanti sonu";
            }
        }

        public string AccidentalDamageExpiry
        {
            get
            {
                return "Kazaen oluşan hasar garantisi sonu";
            }
        }

        public string UnableToSetHardwareWarrantyDate
        {
            get
            {
                return "Donanım garanti tarihi oluşturulamıyor";
            }
        }

        public string UnableToSetNextServiceDate
        {
            get
            {
                return "Bir sonraki servis tarihi oluşturulamıyor";
            }
        }

        public string UnableToUpdateFirmware
        {
            get
            {
                return "Aygıt yazılımı güncellenemiyor";
            }
        }
        
        /// <summary>
        /// A complete status phrase, while BatteryLevel is a bare label and BatteryPercent carries
        /// the value through {0}.
        /// </summary>
        public string BatteryStatusOk
        {
            get
            {
                return "Pil durumu uygun";
            }
        }

        public string BatteryLevel
        {
            get
            {
                return "Pil seviyesi";
            }
        }

        public string NextServiceDate
        {
            get
            {
                return "Bir sonraki servis tarihi";
            }
        }

        public string BatteryLevelTooLowToInstallFirmware
        {
            get
            {
                return "Pil seviyesi, aygıt yazılımını yüklemek için çok düşük. Pili değiştirin ve tekrar deneyin.";
            }
        }

        public string ConfiguringThisReceiverRequiresTwoIterations
        {
            get
            {
                return "Bu alıcının yapılandırılması iki defa tekrarlama gerektiriyor. Aygıt yazılımı yükseltildikten sonra, tekrar yükleme seçimini yapmanız gerekecektir.\r\n\r\nDevam etmek istiyor musunuz?";
            }
        }

        public string UnsupportedInstrument
        {
            get
            {
                return "Desteklenmeyen cihaz";
            }
        }
        
        public string NoInstrumentDetected
        {
            get
            {
                return "Hiçbir cihaz algılanmadı";
            }
        }
        
        public string UnableToApplyOptionKeyToSXSeriesInstrument
        {
            get
            {
                return "SX Serisi cihaza seçenek tuşu uygulanamıyor.";
            }
        }

        public string ErrorCheckingOptions
        {
            get
            {
                return "Seçenek kontrol hatası";
            }
        }

        public string CancelIsNotPermittedAtThisTime
        {
            get
            {
                return "Bu defa iptal etme izni yok";
            }
        }

        public string TheInstrumentIsCurrentlyBusy
        {
            get
            {
                return "Cihaz şu anda meşgul";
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
                return "Cihazı bağlayın";
            }
        }
        
        public string IMCurrentlySupportsUpdateOfOptionsOfFollowingDevices
        {
            get
            {
                return "Installation Manager şu anda aşağıdaki cihazlarda seçeneklerin güncelleştirilmesini desteklemektedir:";
            }
        }
        
        public string IMCurrentlySupportsFullUpdateOfFollowingDevices
        {
            get
            {
                return "Kurulum Yöneticisi şu anda aşağıdaki cihazlar için aygıt yazılımı güncellemesini ve seçenekleri destekliyor:";
            }
        }

        public string IMCurrentlySupportsFirmwareUpdateOfFollowingDevices
        {
            get
            {
                return "Kurulum Yöneticisi şu anda aşağıdaki cihazlar için aygıt yazılımı güncellemesini destekliyor:";
            }
        }

        public string ToDownloadDeviceFirmwareForLaterUse
        {
            get
            {
                return "Not: Aygıt yazılımını daha sonra ullanmak üzere indirmek için, sağ üstteki indir düğmesine tıklayın.";
            }
        }

        public string ConnectingToSXSeriesInstrument
        {
            get
            {
                return "SX Serisi cihaza bağlanılıyor...";
            }
        }

        public string InstrumentName
        {
            get
            {
                return "Cihaz adı";
            }
        }

        public string UpdatingNextSeriveDate
        {
            get
            {
                return "Bir sonraki servis tarihi güncelleniyor...";
            }
        }

        public string UpdatingHardwareWarrantyDate
        {
            get
            {
                return "Donanım garanti tarihi güncelleniyor...";
            }
        }

        public string UpdatingInstrumentOptions
        {
            get
            {
                return "Cihaz seçenekleri güncelleniyor...";
            }
        }

        public string SearchingForInstrument
        {
            get
            {
                return "Cihaz aranıyor...";
            }
        }

        public string ConnectedToInstrument
        {
            get
            {
                return "Cihaza bağlandı";
            }
        }

        public string Started
        {
            get
            {
                return "Başlatıldı";
            }
        }

        public string Canceling
        {
            get
            {
                return "İptal ediliyor...";
            }
        }

        public string UpdatingFirmware
        {
            get
            {
                return "Aygıt yazılımı güncelleniyor...";
            }
        }

        /// <summary>
        /// {0} is the current step and {1} the total, separated by " / ". Passing 2 and 5 gives
        /// "Ürün yazılımı güncelleniyor - Adım 2 / 5...". Both arguments are required.
        /// </summary>
        public string UpdatingFirmwareStep
        {
            get
            {
                return "Ürün yazılımı güncelleniyor - Adım {0} / {1}...";
            }
        }
        
        public string InternalRadio
        {
            get
            {
                return "Dahili telsiz";
            }
        }
        
        public string NetworkID
        {
            get
            {
                return "Ağ ID";
            }
        }
        
        public string OpticalAndScanning
        {
            get
            {
                return "Optik-Tarama";
            }
        }

        public string CheckingForUpdatedDeviceDrivers
        {
            get
            {
                return "Güncellenen cihaz sürücüleri kontrol ediliyor...";
            }
        }

        public string MadeInChina
        {
            get 
            {
                return "Çin Malı";
            }
        }

        public string LicenseAgreement
        {
            get 
            {
                return "Lisans Sözleşmesi";
            }
        }

        public string PleaseReviewLicenseTermsBeforeInstalling
        {
            get 
            {
                return "Lütfen yüklemeden önce lisans şartlarını inceleyin";
            }
        }
        
        public string IAcceptTermsOfLicenseAgreement
        {
            get 
            {
                return "Lisans Sözleşmesinin şartlarını kabul ediyorum";
            }
        }
        
        public string Certificates
        {
            get
            {
                return "Sertifika(lar)";
            }
        }
        public string InstallingFirmware
        {
            get
            {
                return "Ürün yazılımı yükleniyor...";
            }
        }

        public string UnableToApplyOptionKeyToInstrument
        {
            get
            {
                return "Seçenek anahtarı cihaza uygulanamıyor";
            }
        }
        
        public string UnableToSetVariableOnInstrument
        {
            get
            {
                return "Cihazda değişken ayarlanamıyor";
            }
        }

        public string InstrumentCommunicationsDriverNotInstalled
        {
            get
            {
                return "Cihaz iletişim sürücüsü yüklenmedi";
            }
        }

        public string Disconnecting
        {
            get
            {
                return "Bağlantı kesiliyor";
            }
        }

        public string InstallingOptions
        {
            get
            {
                return "Seçenekler yükleniyor...";
            }
        }
        
        public string CheckingOptions
        {
            get
            {
                return "Seçenekler kontrol ediliyor...";
            }
        }
        
        public string SelectFolderToDownloadCertificateFilesTo
        {
            get
            {
                return "Sertifikaların indirileceği klasörü seçin";
            }
        }
        
        public string InvalidTermedLicenseCannotBeAppliedToTheDevice
        {
            get
            {
                return "Bu ciahza geçersiz süreli lisans uygulanamaz.";
            }
        }
        public string ProblemSettingInstallDate
        {
            get
            {
                return "Yükleme tarihi ayarlanırken bir sorun oluştu.";
            }
        }
                
        public string ConnectingToInstrument
        {
            get
            {
                return "Cihaza bağlanıyor...";
            }
        }
                
        public string ConfigurationState
        {
            get
            {
                return "Yapılandırma durumu";
            }
        }
        
        public string HorizontalAngularAccuracy
        {
            get
            {
                return "Yatay açısal doğruluk";
            }
        }
        
        public string VerticalAngularAccuracy
        {
            get
            {
                return "Dikey açısal doğruluk";
            }
        }

        /// <summary>
        /// {0} takes the serial number before "seri numarası". The text is a single sentence ending
        /// with a period.
        /// </summary>
        public string UnableToGenerateCertificateNoConfigurationApplied
        {
            get
            {
                return "Cihaza hiçbir yapılandırma uygulanmadığından, {0} seri numarası için sertifika oluşturulamıyor.";
            }
        }

        /// <summary>
        /// {0} takes the serial number in the first paragraph. A blank line comes before the
        /// question about creating the certificate for the configuration already applied.
        /// </summary>
        public string SerialNumberIsLicensedForADifferentConfiguration
        {
            get
            {
                return "{0} seri numarası, cihaza halihazırda uygulanmış olandan farklı bir yapılandırma için lisanslanmıştır.\r\n\r\nDevam etmek ve cihaza uygulanmış olan yapılandırma için sertifika oluşturmak istiyor musunuz?";
            }
        }
        
        public string CheckingForConfigurationCertificate
        {
            get
            {
                return "Yapılandırma sertifikası kontrol ediliyor...";
            }
        }
        
        public string CheckingForServiceCertificate
        {
            get
            {
                return "Servis sertifikası kontrol ediliyor...";
            }
        }
        
        /// <summary>
        /// {0} is the serial number, and the text has no closing period. The service-certificate
        /// counterpart below uses the same layout.
        /// </summary>
        public string ErrorDownloadingConfigurationCertificate
        {
            get
            {
                return "{0} seri numarası için yapılandırma sertifikası indirilirken hata oluştu";
            }
        }
        
        /// <summary>
        /// Uses the same structure as ErrorDownloadingConfigurationCertificate, so the same
        /// serial-number argument fits both.
        /// </summary>
        public string ErrorDownloadingServiceCertificate
        {
            get
            {
                return "{0} seri numarası için hizmet sertifikası indirilirken hata oluştu";
            }
        }
        
        /// <summary>
        /// {0} is the serial number, placed before "seri numarası için", so "123" gives "123 seri
        /// numarası için sertifika yok".
        /// </summary>
        public string NoCertificatesAreAvailableForSerialNumber
        {
            get
            {
                return "{0} seri numarası için sertifika yok";
            }
        }
        
        public string Configured
        {
            get
            {
                return "Yapılandırıldı";
            }
        }

        public string NotConfigured
        {
            get
            {
                return "Yapılandırılmadı";
            }
        }

        public string SoftkeyUninstall
        {
            get
            {
                return "Kaldır";
            }
        }

        /// <summary>
        /// {0} is the minimum firmware version after the colon, followed by a period, so "5.0"
        /// gives "...sürümü: 5.0.".
        /// </summary>
        public string FirmwareTooOldToSupportSubscriptionLicenses
        {
            get
            {
                return "Aygıt yazılımı, abonelik lisanslarını desteklemek için çok eski. Gerekli minimum aygıt yazılımı sürümü: {0}.";
            }
        }

        /// <summary>
        /// The literal holds one single blank line and, later, three \r\n pairs in a row, which
        /// leaves two blank lines before the last paragraph. The text has no format items.
        /// </summary>
        public string ANewerFirmwareVersionIsRequiredToBeInstalled
        {
            get
            {
                return "Daha yeni bir ürün yazılımı sürümünün yüklenmesi gerekiyor.\r\n\r\nLütfen daha sonraki bir sürümü seçin ve yükleyin. Programlanan sürüm düşürme sınırından daha düşük bir sürümü yüklemeye çalışmak, alıcının Monitör moduna geçmesine neden olur.\r\n\r\n\r\nGaranti süreniz dolduysa ve yüklemek için daha yeni bir ürün yazılımı sürümü seçilemiyorsa, lütfen yetkili satıcınızla iletişime geçin.";
            }
        }

        /// <summary>
        /// {0} carries the suffix için and names the device, so "X" gives "X için daha yeni bir
        /// ürün yazılımı sürümü yüklenmesi gerekiyor.".
        /// </summary>
        public string ANewerFirmwareVersionIsRequiredToBeInstalledOnTheDevice
        {
            get
            {
                return "{0} için daha yeni bir ürün yazılımı sürümü yüklenmesi gerekiyor.";
            }
        }

        public string EM130RadioModule
        {
            get
            {
                return "EM130 Telsiz Modülü";
            }
        }

        /// <summary>
        /// The one-minute duration is literal text. The three sentences describe the wait and end
        /// with three periods.
        /// </summary>
        public string ResettingReceiverToFactoryDefault
        {
            get
            {
                return "Alıcı fabrika varsayılanına sıfırlanıyor. Bu işlemin tamamlanması 1 dakika kadar sürebilir. Lütfen bekleyin...";
            }
        }

        public string ApplyingRadioConfiguration
        {
            get
            {
                return "Telsiz yapılandırması uygulanıyor...";
            }
        }

        public string UnableToApplyRadioConfigurationToDevice
        {
            get
            {
                return "Telsiz yapılandırması cihaza uygulanamıyor";
            }
        }

        public string UnableToReadInformationFromInstrument
        {
            get
            {
                return "Cihazdan bilgiler okunamıyor";
            }
        }

        public string DisconnectedFromInstrument
        {
            get
            {
                return "Cihaz bağlantısı kesildi";
            }
        }

        public string RetrievingSystemInformationFromInstrument
        {
            get
            {
                return "Cihazdan sistem bilgileri alınıyor...";
            }
        }

        public string ConnectingToDevice
        {
            get
            {
                return "Cihaza bağlanılıyor...";
            }
        }

        public string UpdateDeviceFirmwareWarningMessage
        {
            get
            {
                return "Ürün yazılımını güncellemek üzeresiniz. Güncelleme sırasında lütfen cihazı kapatmayın veya fişini çekmeyin.\r\n\r\nDevam etmek istiyor musunuz?";
            }
        }

        public string RetrievingDeviceInformation
        {
            get
            {
                return "Cihaz bilgileri alınıyor...";
            }
        }

        public string FailedToSetTheDefaultSettings
        {
            get
            {
                return "Orijinal profilde varsayılan ayarlar yapılamadı.";
            }
        }

        public string ValidatingDeviceFirmware
        {
            get
            {
                return "Cihaz ürün yazılımı doğrulanıyor...";
            }
        }

        public string Radio
        {
            get
            {
                return "Telsiz";
            }
        }

        public string Accessories
        {
            get
            {
                return "Aksesuarlar";
            }
        }

        public string RTXStatus
        {
            get
            {
                return "RTX Durumu";
            }
        }

        public string RTXActive
        {
            get
            {
                return "Etkin";
            }
        }

        /// <summary>
        /// Returns a different word from Expired, which is lower-case. RTXActive and RTXExpired
        /// form a pair of status values of their own.
        /// </summary>
        public string RTXExpired
        {
            get
            {
                return "Sona erdi";
            }
        }

        public string LicenseExpiryDate
        {
            get
            {
                return "Lisans bitiş tarihi";
            }
        }
    }
}
