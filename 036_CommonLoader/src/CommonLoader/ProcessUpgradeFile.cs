/*
 * Checks a chosen upgrade file and copies its version, date and beta flag into the shared
 * Communication.MyDetectingSettings. Process picks a handler by the detected model. Two models get
 * a compressed binary image, which ProcessUpgradeFileBin unpacks into the temporary folder. Every
 * other model gets a tar archive, which ProcessUpgradeFileTar checks by name and can unpack to
 * read a date. Results come back through MyError and MyMessage. In the binary case, the ref
 * selectedPath is changed to the temporary folder that holds the extracted files.
 */
using System;
using System.IO;

namespace CommonLoader
{
    class ProcessUpgradeFile
    {
        #region Products specification

        /// <summary>
        /// Text of the last failure, also written to the log when one is given.
        /// </summary>
        private String myMessage = "";
        public String MyMessage
        {
            get { return myMessage; }
            set { myMessage = value; }
        }

        /// <summary>
        /// Set on any failure. Process never resets it, so on one instance the flag keeps its value
        /// across calls.
        /// </summary>
        private Boolean myError = false;
        public Boolean MyError
        {
            get { return myError; }
            set { myError = value; }
        }

        private ProcessUpgradeFileBin myProcessBinFile = null;
        private ProcessUpgradeFileTar myProcessTarFile = null;

        private Boolean myIsBetaVersion = false;
        public Boolean MyIsBetaVersion
        {
            get { return myIsBetaVersion; }
            set { myIsBetaVersion = value; }
        }

        /// <summary>
        /// Copied from the binary parser only on success. The tar path leaves it at Failed.
        /// </summary>
        private Constants.DCOLUpgradeType myDCOLUpgradeType = Constants.DCOLUpgradeType.Failed;
        public Constants.DCOLUpgradeType MyDCOLUpgradeType
        {
            get { return myDCOLUpgradeType; }
            set { myDCOLUpgradeType = value; }
        }
        #endregion
        /// <summary>
        /// Returns true when the file exists and its handler accepts it. An empty path or name, or
        /// a missing file, fails before any handler runs. Exceptions from either handler are turned
        /// into the message.
        /// </summary>
        public Boolean Process(System.IO.TextWriter log, ref String selectedPath, String selectedFile, String temporaryFolder)
        {
            if ((selectedPath == String.Empty) || (selectedFile == String.Empty))
            {
                myError = true;
                myMessage = "No upgrade file selected";
                if (log != null)
                    log.WriteLine(myMessage);
                return false;
            }
            else if (System.IO.File.Exists(Path.Combine(selectedPath, selectedFile)) == false)
            {
                myError = true;
                myMessage = String.Format("Upgrade file is not present: {0}.", Path.Combine(selectedPath, selectedFile));
                if (log != null)
                    log.WriteLine(myMessage);
                return false;
            }

            if (log != null)
                log.WriteLine(String.Format("File selected: {0}\\{1}", selectedPath, selectedFile));

            try
            {
                if (Communication.MyDetectingSettings.ModelName == Receiver.ProductTypesEnum.MM300 || Communication.MyDetectingSettings.ModelName == Receiver.ProductTypesEnum.PM700)
                {
                    myProcessBinFile = new ProcessUpgradeFileBin();

                    // Only the two failure states set an error. OK falls through to copying the
                    // parsed results.
                    switch (myProcessBinFile.ProcessSPARKFirmware(selectedPath, selectedFile, temporaryFolder))
                    {
                        case ProcessUpgradeFileBin.SPARKFirmwareState.DecompressFailed:
                            myMessage = "Fail to decompress upgrade file";
                            myError = true;
                            if (log != null)
                                log.WriteLine(myMessage);
                            break;

                        case ProcessUpgradeFileBin.SPARKFirmwareState.ParseFailed:
                            myMessage = "Fail to parse upgrade file";
                            myError = true;
                            if (log != null)
                                log.WriteLine(myMessage);
                            break;
                    }
                    if (myError == false)
                    {
                        // The date is the file's own last-write time. The binary version is empty
                        // when the package has no BD section, and the MSL version is empty when
                        // the package has no MSL section.
                        Communication.MyDetectingSettings.UpgradeFileDate = File.GetLastWriteTime(Path.Combine(selectedPath, selectedFile));
                        Communication.MyDetectingSettings.UpgradeFileVersion = myProcessBinFile.MyVersionMSLFW;
                        Communication.MyDetectingSettings.UpgradeFileBDVersion = myProcessBinFile.MyVersionBDFW;
                        myDCOLUpgradeType = myProcessBinFile.MyUpgradeType;
                        // The extracted FWMSL.bin and FWBD.timg files are in the temporary folder,
                        // so the caller's path is pointed there.
                        selectedPath = temporaryFolder;
                        if (myProcessBinFile.MyIsBetaVersion)
                            MyIsBetaVersion = true;
                        if (log != null)
                            log.WriteLine("Parsing OK.");
                    }
                }
                else
                {
                    myProcessTarFile = new ProcessUpgradeFileTar();
                    if (myProcessTarFile.CheckFileName(selectedPath, selectedFile))
                    {
                        Communication.MyDetectingSettings.UpgradeFileVersion = myProcessTarFile.MyVersionToUpgrade;

                        if (myProcessTarFile.MyIsBetaVersion)
                            myIsBetaVersion = true;

                        // With no temporary folder, or when reading the date from inside the
                        // archive fails, the archive's own last-write time is used instead.
                        if (temporaryFolder == String.Empty)
                        {

                            Communication.MyDetectingSettings.UpgradeFileDate = File.GetLastWriteTime(Path.Combine(selectedPath, selectedFile));
                        }
                        else
                        {
                            DateTime myDate = new DateTime();
                            if (myProcessTarFile.GetFirmwareDate(selectedPath, selectedFile, temporaryFolder, ref myDate))
                            {
                                Communication.MyDetectingSettings.UpgradeFileDate = myDate;
                            }
                            else
                            {
                                if (log != null)
                                    log.WriteLine("Get Firmware Date:" + myProcessTarFile.MyMessage);

                                Communication.MyDetectingSettings.UpgradeFileDate = File.GetLastWriteTime(Path.Combine(selectedPath, selectedFile));
                            }
                        }

                    }
                    else
                    {
                        myError = true;
                        myMessage = myProcessTarFile.MyMessage;
                        if (log != null)
                            log.WriteLine(myMessage);
                    }
                }
            }
            catch (System.Exception E)
            {
                myError = true;
                myMessage = E.Message;
                if (log != null)
                    log.WriteLine(myMessage);
            }
            // This line is logged even after a failure, and it then shows whatever date the shared
            // settings already held.
            if (log != null)
                log.WriteLine(String.Format("File date: {0}", Communication.MyDetectingSettings.UpgradeFileDate.ToString("dd/MM/yyyy")));

            if (myError == true)
                return false;
            return true;
        }
    }
}
