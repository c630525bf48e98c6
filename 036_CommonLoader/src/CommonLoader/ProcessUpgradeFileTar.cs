/*
 * Checks a tar upgrade file's name against the detected model and derives the target version and
 * beta flag from that name. It can also unpack the archive to date it. CheckFileName looks only at
 * the name. GetFirmwareDate copies tar.exe and the archive into the temporary folder, extracts the
 * archive there and takes the date of productVersion.txt. Both methods report problems through
 * MyMessage and a false result.
 */
using System;
using System.Linq;
using System.IO;

using System.Diagnostics;
using System.Reflection;

namespace CommonLoader
{
    class ProcessUpgradeFileTar
    {
        private String myMessage = "";
        public String MyMessage
        {
            get { return myMessage; }
            set { myMessage = value; }
        }

        private Boolean myIsBetaVersion = false;
        public Boolean MyIsBetaVersion
        {
            get { return myIsBetaVersion; }
            set { myIsBetaVersion = value; }
        }

        private String myVersionToUpgrade = "";
        public String MyVersionToUpgrade
        {
            get { return myVersionToUpgrade; }
            set { myVersionToUpgrade = value; }
        }


        /// <summary>
        /// The name must contain the model's tar prefix and .tar, with no spaces, and the text
        /// between them is the version. For a prefix P, P1.2.3.tar gives 1.2.3, which has two dots
        /// and no underscore and so is flagged beta; P1.2.tar gives 1.2, which is not. An empty
        /// prefix returns false with no message.
        /// </summary>
        public Boolean CheckFileName(String selectedPath, String selectedFile)
        {
            String modelname = Receiver.GetTarFileName(Communication.MyDetectingSettings.ModelName);
            if (modelname == String.Empty)
                return false;

            if (selectedFile.Contains(" "))
            {
                myMessage = "Wrong tar file name. There is at least one space character in the file name";
                return false;
            }
            
             if ((selectedFile.Contains(modelname) == true) && (selectedFile.Contains(".tar")))
            {
                int i = selectedFile.IndexOf(modelname) + modelname.Length;
                int j = selectedFile.IndexOf(".tar");
                myVersionToUpgrade = selectedFile.Substring(i, j - i);
                int count = 0;
                // A version containing an underscore keeps the dot count at 0, so it is never
                // flagged beta.
                if (myVersionToUpgrade.Contains("_") == false)
                {
                    foreach (char c in myVersionToUpgrade)
                        if (c == '.') count++;
                }
                if (count == 2)
                    MyIsBetaVersion = true;
            }
            else
            {
                myMessage = String.Format("Wrong tar file name. Model name should be {0}...", modelname);
                return false;
            }

            // A name like P.tar passes the earlier test but gives an empty version, which is
            // rejected here.
            if (myVersionToUpgrade == String.Empty)
            {
                myMessage = "Empty version of upgrade file name";
                return false;
            }

            return true;
        }
        /// <summary>
        /// File.Copy does not overwrite, so if either file already exists in the temporary folder
        /// the copy throws and the method returns false with the exception text. ProcessUpgradeFile
        /// then falls back to the archive's own last-write time.
        /// </summary>
        public Boolean GetFirmwareDate(String selectedPath, String selectedFile, String temporaryFolder, ref DateTime firmwareDate)
        {
            //#875
            try
            {
                File.Copy(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "tar.exe"), Path.Combine(temporaryFolder, "tar.exe"));
                File.Copy(Path.Combine(selectedPath, selectedFile), Path.Combine(temporaryFolder, selectedFile));

                string filepath = Path.Combine(temporaryFolder, "tar.exe");
                FileInfo fileinfo = new FileInfo(filepath);
                // Sets the copied tar.exe's attributes to Normal, which clears any read-only or
                // other flags that came along in the copy.
                fileinfo.Attributes = FileAttributes.Normal;

                ProcessStartInfo startInfo = new ProcessStartInfo("tar.exe", String.Format("-xf \"{0}\"", selectedFile));
                startInfo.WorkingDirectory = temporaryFolder;
                startInfo.CreateNoWindow = true;
                startInfo.UseShellExecute = false;

                Process p = new Process();
                p.StartInfo = startInfo;
                if (p.Start() == false)
                {
                    myMessage = "Process does not start";
                    return false;
                }

                // Waits at most three seconds for extraction, and any non-zero exit code fails
                // with that code in the message.
                p.WaitForExit(3000);
                if (p.ExitCode != 0)
                {
                    myMessage = String.Format("Tar failed. Exit code is {0}.", p.ExitCode);
                    return false;
                }

                if (File.Exists(Path.Combine(temporaryFolder, "productVersion.txt")) == false)
                {
                    myMessage = "productVersion.txt does not exist";
                    return false;
                }

                // The firmware date is the last-write time of productVersion.txt as extracted into
                // the temporary folder.
                firmwareDate = File.GetLastWriteTime(Path.Combine(temporaryFolder, "productVersion.txt"));
            }
            catch (System.Exception E)
            {
                myMessage = E.Message;
                return false;
            }
            return true;
        }
    }
}
