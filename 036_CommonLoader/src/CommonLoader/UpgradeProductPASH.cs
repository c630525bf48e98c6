/*
 * Drives a firmware upgrade of a receiver over the shared Communication.MySerialPort, mixing PASH
 * text commands with a separate file-transfer session that opens the same port name.
 * UploadTarFileToSP must put the tar file on the receiver's drive 0 before StartUpgrade can launch
 * it, and StartUpgrade leaves the port closed for WaitAndRequestRID to reopen once the receiver
 * has rebooted. Failures are not thrown but recorded in MyError and MyMessage for the caller to
 * read. MyCancel is polled by the copy and port-wait loops, and MyProgress is advanced by the copy
 * and by a timer during the reboot wait.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Timers;
using FileTransfer;
using static CommonLoader.Receiver;

namespace CommonLoader
{
    public class UpgradeProductPASH
    {
        /// <summary>
        /// Polled by the copy loops, the USB port-wait loops and the launch wait, and passed to
        /// most PASH command calls. Setting it makes a running copy loop cancel the transfer and
        /// close its connection.
        /// </summary>
        private bool myCancel = false;
        public bool MyCancel
        {
            get { return myCancel; }
            set{ myCancel = value; }
        }

        /// <summary>
        /// Text of the last failure, read back by the caller through MyMessage. Methods overwrite
        /// it, and the error path after the reboot wait appends an exception message to it.
        /// </summary>
        private string myMessage = "";
        public string MyMessage
        {
            get { return myMessage; }
            set{ myMessage = value; }
       }

       /// <summary>
       /// Set on failure but cleared only inside WaitAndRequestRID, so a true value left by one
       /// call stays visible to later calls that test it, such as GetPowerSupply and
       /// UploadTarFileToSP.
       /// </summary>
       private bool myError = false;
       public bool MyError
       {
           get { return myError; }
           set { myError = value; }
       }

       /// <summary>
       /// Tells remoteFileCopyOperation_Completed which transfer finished: true for the tar upload,
       /// where failure and progress are evaluated; false for the log download in GetUploadLog,
       /// where completion only releases the wait loop.
       /// </summary>
       private bool myIsUploadTransfer = true;

       /// <summary>
       /// Created anew by each WaitAndRequestRID call. Its period in milliseconds is 1000 times
       /// myTimerUpgradeInterval, and each tick advances progress and may end the reboot wait.
       /// </summary>
       private System.Timers.Timer timer_upgrade = null;
       /// <summary>
       /// Shared between the timer thread and WaitAndRequestRID. It is set by the timer once the
       /// model's duration is exceeded, or by the reopen loop when RID answers, and it stops both
       /// the USB port-wait loops and the reopen loop.
       /// </summary>
       private bool myTimerUpgradeEnd = false;
       /// <summary>
       /// Ticks since the current WaitAndRequestRID call started. Multiplied by
       /// myTimerUpgradeInterval, it approximates the elapsed seconds.
       /// </summary>
       private int myCounterTimerUpgradeCounter = 0;
       /// <summary>
       /// Tick interval and total allowed duration, both in seconds, for the current model. They
       /// must agree with the timer's millisecond period for the tick arithmetic in
       /// timer_upgrade_Elapsed to track real time.
       /// </summary>
       private int myTimerUpgradeInterval = 0;
       private int myTimerUpgradeDuration = 0;

       /// <summary>
       /// Percentage shown to the caller through OnReportProgress. It starts at 1, gains 50 points
       /// over the tar copy, then one point per timer tick, and the handlers report it only while
       /// it is below 100.
       /// </summary>
       private int myProgress = 1;
       public int MyProgress
       {
           get { return myProgress; }
           set { myProgress = value; }
       }
       /// <summary>
       /// Progress value captured when the tar copy starts. Together with myProgressEnd, it bounds
       /// the range that the copy's own percentages are mapped into.
       /// </summary>
       private int myProgressStart = 0;
       private int myProgressEnd = 0; //Value of myProgress at the end of RemoteFileCopyOperation
       /// <summary>
       /// Raised from the copy progress handler and from the timer handler. The timer handler runs
       /// on a thread-pool thread, so subscribers can be called away from the caller's thread.
       /// </summary>
       public event OnReportProgressCallback OnReportProgress;

       /// <summary>
       /// File-transfer session objects. UploadTarFileToSP and GetUploadLog create new instances
       /// for each copy and disconnect the device in their finally blocks.
       /// </summary>
       private Device mySp4Device = null;
       private AsyncConnection myReceiverConnection = null;
       private RemoteFileOperation myRemoteFileCopyOperation = null;
       /// <summary>
       /// Set only by remoteFileCopyOperation_Completed and spun on by the copy loops. GetUploadLog
       /// resets it before starting its download.
       /// </summary>
       private bool myRemoteCopyFileComplete = false;

       /// <summary>
       /// Tar file name and folder given to the constructor. The name is also the default
       /// destination name on the receiver and the text that CheckVersion searches for the
       /// receiver's version.
       /// </summary>
       private string myTarFileNameToTransfer = "";
       private string myTarPathNameToTransfer = "";
       private string myUploadLogToTransfer = "uploading";

       /// <summary>
       /// Stores only the location. The file is not checked until UploadTarFileToSP or
       /// PrepareMemory uses it.
       /// </summary>
       public UpgradeProductPASH(string firmwarePath, string firmwareFile)
       {
           myTarPathNameToTransfer = firmwarePath;
           myTarFileNameToTransfer = firmwareFile;
       }

        /// <summary>
        /// Get the Capacity
        /// </summary>
        /// <param name="isExternalDC"></param>
        /// <param name="capacity"></param>
        /// <returns></returns>
        public bool GetPowerSupply(ref bool isExternalDC, ref double capacity)
        {
            // Reads the power status with a PWR request and fills the ref parameters. The result
            // is false whenever myError is true, including a true left by an earlier call, because
            // this method sets the flag but never clears it.
            if (Communication.MySerialPort.IsOpen == true)
            {
                CultureInfo oldCI = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;

                try
                {
                    if (Communication.MyPASHCommands.RequestPowerParameters(Communication.MySerialPort, myCancel) != Commands.CommandResultsEnum.OK)
                    {
                        myMessage = "PWR request failed.";
                        myError = true;
                    }
                    else
                    {
                        string res = Encoding.UTF8.GetString(Communication.MyPASHCommands.MyAnswer);
                        string[] powerFields = res.Split(',');

                        // Field 2 selects the power source. For "2", the capacity is field 7
                        // alone. A value other than "0", "1" or "2" leaves both ref parameters as
                        // the caller passed them, and the call still returns true unless myError
                        // was already set.
                        if (powerFields[2] == "2")
                        {
                            isExternalDC = true;
                            capacity = Convert.ToDouble(powerFields[7]);
                        }
                        else if ((powerFields[2] == "1") || (powerFields[2] == "0"))
                        {
                            isExternalDC = false;
                            capacity = 0.0;
                            if (powerFields[5] != "")
                            {
                                capacity += Convert.ToDouble(powerFields[5]);
                            }
                            // Only for SP80 is field 6 added to field 5. For example, fields 5 and
                            // 6 of 60 and 55 sum to 115, which the clamp below reduces to 100.
                            if (Communication.MyDetectingSettings.ModelName == ProductTypesEnum.SP80)
                            {
                                if (powerFields[6] != "")
                                {
                                    capacity += Convert.ToDouble(powerFields[6]);
                                }
                            }
                            if (capacity > 100)
                            {
                                capacity = 100;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    myMessage = ex.Message;
                    myError = true;
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = oldCI;
                }
            }
            else
            {
                myMessage = "COM Closed.";
                myError = true;
            }

            if (myError == true)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Upload the Tar file.
        /// </summary>
        /// <returns>true : No Error, false : An error occured</returns>
        public bool UploadTarFileToSP(string currentFirmwareVersion, string destinationTarFileName = "")
        {
            // The destination is always on drive 0 of the receiver, the same drive number later
            // passed to RequestFilesList. Only its name can differ from the local file, which is
            // always read from the constructor's path and name.
            string destinationDriveAndTarFileToTransfer = "0\\" + myTarFileNameToTransfer;
            if (destinationTarFileName != "")
            {
                destinationDriveAndTarFileToTransfer = "0\\" + destinationTarFileName;
            }
            else
            {
                // Filled in with the local name so that the file-list search below looks for the
                // same name the copy wrote.
                destinationTarFileName = myTarFileNameToTransfer;
            }

            long sourceTarFileSize = 0;
            myIsUploadTransfer = true;

            // A missing local file fails before the serial port is touched, so the port's open
            // state is unchanged.
            if (!File.Exists(Path.Combine(myTarPathNameToTransfer, myTarFileNameToTransfer)))
            {
                myError = true;
                myMessage = String.Format("Upgrade file is not present: {0}.", Path.Combine(myTarPathNameToTransfer, myTarFileNameToTransfer));
                return false;
            }

            // Progress report scenario
            myProgressStart = myProgress;
            // The copy is given 50 progress points. Starting from 1, it maps to 1..51, and both
            // copy handlers scale into that range.
            myProgressEnd = myProgressStart + 50;

            // SerialConnection opens the same port name and baud rate, so the shared port is
            // closed first. It is reopened after the copy for the size check.
            if (Communication.MySerialPort.IsOpen == true)
            {
                Communication.MySerialPort.Close();
            }

            try
            {
                myReceiverConnection = new SerialConnection(Communication.MySerialPort.PortName, Communication.MySerialPort.BaudRate);

                FileInfo file = new FileInfo(Path.Combine(myTarPathNameToTransfer, myTarFileNameToTransfer));
                sourceTarFileSize = file.Length;

                mySp4Device = new Sp4Device(myReceiverConnection);
                mySp4Device.Connect();

                RemoteFileInfo remoteFileInfoDestination = new RemoteFileInfo(mySp4Device, RemoteFileTypeEnum.File, destinationDriveAndTarFileToTransfer, sourceTarFileSize, new DateTime());
                myRemoteFileCopyOperation = new RemoteFileCopy(file, remoteFileInfoDestination);
                myRemoteFileCopyOperation.Completed += new EventHandler<RemoteFileOperationCompletedEventArgs>(remoteFileCopyOperation_Completed);
                myRemoteFileCopyOperation.ProgressChanged += new EventHandler<RemoteFileOperationProgressEventArgs>(remoteFileCopyOperation_ProgressChanged);

                // Only the first dot-separated part of currentFirmwareVersion is used. A major
                // version below 3, such as "2.7", limits transfer blocks to 2048; otherwise the
                // operation's own block length applies. A non-numeric first part throws and is
                // reported through myMessage.
                string[] versionNumber = currentFirmwareVersion.Split('.');
                if (Convert.ToInt32(versionNumber[0]) < 3)
                {
                    myRemoteFileCopyOperation.DesiredBlockLength = 2048;
                }

                // Start returns while the copy runs. Completion is signalled only by the Completed
                // handler setting myRemoteCopyFileComplete.
                myRemoteFileCopyOperation.Start();

                // Spins until the Completed handler sets the flag. On cancel, the transfer is
                // cancelled and its connection closed, but the loop still waits for Completed to
                // fire, repeating the cancel every 500 ms until then.
                do
                {
                    if (myCancel == true)
                    {
                        myRemoteFileCopyOperation.Cancel();
                        myReceiverConnection.Close();
                        Thread.Sleep(500);
                    }
                }
                while (myRemoteCopyFileComplete == false);

                Thread.Sleep(500);
            }
            catch (Exception ex)
            {
                myError = true;
                myMessage = ex.Message;
            }
            finally
            {
                // Disconnect runs on success and on failure, before the shared port is reopened
                // below.
                if (mySp4Device != null)
                {
                    mySp4Device.Disconnect();
                }
            }
            // A copy failure reported by the Completed handler sets myError, so it stops the
            // method here before any verification.
            if ((myError == true) || (myCancel == true))
            {
                return false;
            }

            // The shared port is reopened for the file-list request. The receiver's listed size
            // for the destination name is then compared with the local file length, so a copy that
            // reported success but left a different size still fails.
            if (Communication.MySerialPort.IsOpen == false)
            {
                Communication.MySerialPort.Open();
                Thread.Sleep(200);
            }
            // Check file size
            if (Communication.MyPASHCommands.RequestFilesList(Communication.MySerialPort, myCancel, 0) != Commands.CommandResultsEnum.OK)
            {
                myMessage = "Request FIL,LST failed.";
                myError = true;
            }
            else
            {
                // The answer is split into lines, and each line is split into comma fields. Lines
                // whose field count is neither 5 nor 9 are ignored.
                string answer = Encoding.UTF8.GetString(Communication.MyPASHCommands.MyAnswer);
                string[] answerLines = answer.Split(new string[] { "\r\n" }, StringSplitOptions.None);

                // isFilNotFound is reset on every line and set true only by a five-field line
                // whose field 3 is "0". After the loop, it therefore means the receiver reported
                // an empty list.
                bool isFilNotFound = true;
                string fileSize = "";
                // Search the file
                foreach (string answerLine in answerLines)
                {
                    string[] answerParameters = answerLine.Split(',');
                    isFilNotFound = false;
                    // Nine-field lines are file entries, with the name in field 5 and the size in
                    // field 6.
                    if ((answerParameters.Length == 5) && (answerParameters[3] == "0"))
                    {
                        //$PASHR,FIL,LST,N*34 (No files)
                        isFilNotFound = true;
                        break;
                    }
                    else if (answerParameters.Length == 9)
                    {
                        // Exact, case-sensitive name match. The first matching line wins.
                        if (answerParameters[5] == destinationTarFileName)
                        {
                            fileSize = answerParameters[6];
                            break;
                        }
                    }
                }

                // Check size
                if (isFilNotFound == true)
                {
                    myMessage = "Copy failed. No upgrade file in the receiver.";
                    myError = true;
                }
                else if (fileSize == string.Empty)
                {
                    myMessage = "Copy failed. Fail to get the upgrade file size in the receiver.";
                    myError = true;
                }
                else if (fileSize != sourceTarFileSize.ToString())
                {
                    // Sizes are compared as decimal strings, so "1048576" matches a 1048576-byte
                    // file. Any padding or other formatting in the answer's size field counts as a
                    // mismatch.
                    myMessage = string.Format("Copy failed. Wrong upgrade file size in the receiver ({0} bytes instead of {1}).", fileSize, sourceTarFileSize.ToString());
                    myError = true;
                }
            }
            if ((myError == true) || (myCancel == true))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Start the firmware upgrade process.
        /// </summary>
        /// <returns></returns>
        public bool StartUpgrade(string destinationTarFileName = "")
        {
            // Sends the launch commands and waits for the receiver to confirm the reboot. The
            // named tar file must already be on the receiver's internal memory. On success, the
            // shared port is left closed.
            if (destinationTarFileName == "")
            {
                destinationTarFileName = myTarFileNameToTransfer;
            }

            try
            {
                // Open failures get their own message, so the caller can tell a port problem from
                // a receiver that rejected a command.
                if (Communication.MySerialPort.IsOpen == false)
                {
                    Communication.MySerialPort.Open();
                    Thread.Sleep(200);
                }
            }
            catch(Exception ex)
            {
                myMessage = "Fail to open COM: " + ex.Message;
                myError = true;
                return false;
            }

            try
            {
                // Configure upgrade mode as Internal
                if (Communication.MyPASHCommands.ConfigureUpgrade(Communication.MySerialPort, myCancel) != Commands.CommandResultsEnum.OK)
                {
                    myMessage = "Fail to configure upgrade mode as Internal.";
                    myError = true;
                    return false;
                }

                // The name must be the one the tar was written under in UploadTarFileToSP, since
                // the receiver answers with a failure when it cannot find that file.
                if (Communication.MyPASHCommands.RequestUpgrade(Communication.MySerialPort, myCancel, destinationTarFileName) != Commands.CommandResultsEnum.OK)
                {
                    myMessage = "Request upgrade failed";
                    myError = true;
                    return false;
                }

                // counter counts only GetAnswer calls that returned nothing, in total rather than
                // in a row, and three end the wait. Answers that match neither pattern are ignored
                // without counting, so the loop keeps going for as long as the receiver sends
                // other lines.
                int counter = 0;
                // Wait answer.
                do
                {
                    if (Communication.MyPASHCommands.GetAnswer(myCancel, 20, false) == false)
                    {
                        counter++;
                    }
                    else
                    {
                        // The reboot confirmation must name the same tar file. A confirmation for
                        // another name is treated like any other unrelated answer.
                        string answer = Encoding.UTF8.GetString(Communication.MyPASHCommands.MyAnswer);

                        //$PASHR,UPL,REBOOT,tar (new version (3.8 or over)), $PASHS,POW,CYC (old version (less than 3.8))
                        if (answer.Contains(string.Format("$PASHR,UPL,REBOOT,{0}", destinationTarFileName)) == true)
                        {
                            break;
                        }
                        else if (answer.Contains("$PASHR,UPL,FAIL") == true)
                        {
                            MyMessage = "Fail to launch upgrade. File not found on internal memory";
                            myError = true;
                            return false;
                        }
                    }
                }
                while ((counter < 3) && (myCancel == false));

                // Cancellation is checked before the timeout, so a cancelled wait returns false
                // without setting myError.
                if (myCancel == true)
                {
                    return false;
                }
                if (counter >= 3)
                {
                    myError = true;
                    MyMessage = "No answer to launch upgrade (time out).";
                    return false;
                }

                Debug.WriteLine("COM CLOSE");
                // The receiver reboots after confirming, so the port is closed here.
                // WaitAndRequestRID reopens it once the receiver answers again.
                Communication.MySerialPort.Close();
            }
            catch (Exception ex)
            {
                myMessage = "Request upgrade failed: " + ex.Message;
                myError = true;
                return false;
            }
            return true;
        }

        /// <summary>
        /// During the upgrade process, receiver reboots several times.
        /// This method checks with timer if the RID command is no answering.
        /// </summary>
        /// <param name="RIDElements"></param>
        /// <returns></returns>
        public bool WaitAndRequestRID(ref string[] RIDElements)
        {
            // Waits through the reboots in two phases. First, a model-specific fixed sleep or USB
            // port watch runs while a timer advances progress, followed by a loop that reopens the
            // port until RID answers or the timer runs out. Second, a loop suspends output and
            // reads RID into RIDElements. Both markers are reset first because the timer handler
            // sets them.
            myTimerUpgradeEnd = false;
            myCounterTimerUpgradeCounter = 0;
            
            // Check if the RID command is answered.

            Debug.WriteLine("WaitAndRequestRID");

            // Each model group picks a tick period and a total duration, and the timer ends the
            // wait when ticks times interval exceed the duration. With 3 s and 270 s, that happens
            // on tick 91, about 273 s after the start. Models not listed return false at once,
            // before any timer exists.
            switch (Communication.MyDetectingSettings.ModelName)
            {
                case ProductTypesEnum.MBOne:
                case ProductTypesEnum.MBTwo:
                case ProductTypesEnum.SP20:
                case ProductTypesEnum.TDC150:
                    myTimerUpgradeInterval = 3;
                    myTimerUpgradeDuration = 270; // 4m30s

                    // The timer is started before the blocking sleeps, so progress keeps moving
                    // while this thread sleeps.
                    timer_upgrade = new System.Timers.Timer(3000);
                    timer_upgrade.Enabled = true;
                    timer_upgrade.Elapsed += new ElapsedEventHandler(timer_upgrade_Elapsed);
                    timer_upgrade.Start();

                    // Only MBTwo watches the USB port. The other models in this group, and MBTwo
                    // on non-USB ports, sleep a fixed 100 s.
                    if (Communication.MyDetectingSettings.ModelName == ProductTypesEnum.MBTwo)
                    {
                        if (Communication.MySerialPortType == SerialPortTypesEnum.Unknown)
                        {
                            Thread.Sleep(100000);
                        }
                        else if (Communication.MySerialPortType == SerialPortTypesEnum.USB) //USB port
                        {
                            // After an initial 30 s, three loops wait in turn for the port name to
                            // be listed, then to disappear as the receiver reboots, then to
                            // reappear. Each loop also stops on cancel or when the timer ends, so
                            // a port that never returns cannot hold the wait past the model's
                            // duration.
                            Thread.Sleep(30000);

                            //Bug 26427
                            do
                            {
                                Thread.Sleep(500);
                            } while (!IsUSBPortAvailable() && !myCancel && !myTimerUpgradeEnd);
                            Debug.WriteLine("Port is available.");
                            do
                            {
                                Thread.Sleep(200);
                            } while (IsUSBPortAvailable() && !myCancel && !myTimerUpgradeEnd);
                            Debug.WriteLine("Port NOT available.");
                            do
                            {
                                Thread.Sleep(500);
                            } while (!IsUSBPortAvailable() && !myCancel && !myTimerUpgradeEnd);
                            Debug.WriteLine("Port is available.");
                        }
                        else // Ethernet port
                        {
                            Thread.Sleep(100000);
                        }
                    }
                    else
                    {
                        Thread.Sleep(100000);
                    }
                    break;
                case ProductTypesEnum.SP60:
                case ProductTypesEnum.SMAXGEO:
                case ProductTypesEnum.R4s:
                case ProductTypesEnum.SPS785:
                case ProductTypesEnum.SP85:
                case ProductTypesEnum.R4sLE:
                    // 180 s at 4 s ticks ends on tick 46, about 184 s. An unknown port type sleeps
                    // the whole 180 s, and other non-USB types only 50 s.
                    myTimerUpgradeInterval = 4;
                    myTimerUpgradeDuration = 180; // 3m

                    timer_upgrade = new System.Timers.Timer(4000);
                    timer_upgrade.Enabled = true;
                    timer_upgrade.Elapsed += new ElapsedEventHandler(timer_upgrade_Elapsed);
                    timer_upgrade.Start();

                    if (Communication.MySerialPortType == SerialPortTypesEnum.Unknown)
                    {
                        Thread.Sleep(180000);
                    }
                    else if (Communication.MySerialPortType == SerialPortTypesEnum.USB) //USB port
                    {
                        Thread.Sleep(30000);

                        //Bug 26427
                        do
                        {
                            Thread.Sleep(500);
                        } while (!IsUSBPortAvailable() && !myCancel && !myTimerUpgradeEnd);
                        Debug.WriteLine("Port is available.");
                        do
                        {
                            Thread.Sleep(200);
                        } while (IsUSBPortAvailable() && !myCancel && !myTimerUpgradeEnd);
                        Debug.WriteLine("Port NOT available.");
                        do
                        {
                            Thread.Sleep(500);
                        } while (!IsUSBPortAvailable() && !myCancel && !myTimerUpgradeEnd);
                        Debug.WriteLine("Port is available.");
                    }
                    else // Ethernet port
                    {
                        Thread.Sleep(50000);
                    }

                    break;

                case ProductTypesEnum.SP80:
                    // 780 s at 12 s ticks ends on tick 66, about 792 s. The 510 s sleep applies on
                    // every port type, and the reopen loop below adds 15 s before each attempt for
                    // this model.
                    myTimerUpgradeInterval = 12;
                    myTimerUpgradeDuration = 780; // 13m

                    timer_upgrade = new System.Timers.Timer(12000);
                    timer_upgrade.Enabled = true;
                    timer_upgrade.Elapsed += new ElapsedEventHandler(timer_upgrade_Elapsed);
                    timer_upgrade.Start();
                    Thread.Sleep(510000);
                    break;

                case ProductTypesEnum.BP4:
                case ProductTypesEnum.FAZA2:
                case ProductTypesEnum.MPS865:                
                    // 360 s at 6 s ticks ends on tick 61, about 366 s. Non-USB ports sleep 240 s,
                    // while USB ports get a 40 s start followed by the port watch.
                    myTimerUpgradeInterval = 6;
                    myTimerUpgradeDuration = 360; // 6m

                    timer_upgrade = new System.Timers.Timer(6000);
                    timer_upgrade.Enabled = true;
                    timer_upgrade.Elapsed += new ElapsedEventHandler(timer_upgrade_Elapsed);
                    timer_upgrade.Start();

                    if (Communication.MySerialPortType != SerialPortTypesEnum.USB)
                    {
                        Thread.Sleep(240000);
                    }
                    else if (Communication.MySerialPortType == SerialPortTypesEnum.USB) //USB port
                    {
                        Thread.Sleep(40000);

                        //Bug 26427
                        do
                        {
                            Thread.Sleep(500);
                        } while (!IsUSBPortAvailable() && !myCancel && !myTimerUpgradeEnd);
                        Debug.WriteLine("Port is available.");
                        do
                        {
                            Thread.Sleep(200);
                        } while (IsUSBPortAvailable() && !myCancel && !myTimerUpgradeEnd);
                        Debug.WriteLine("Port NOT available.");
                        do
                        {
                            Thread.Sleep(500);
                        } while (!IsUSBPortAvailable() && !myCancel && !myTimerUpgradeEnd);
                        Debug.WriteLine("Port is available.");
                    }
                    else
                    {
                        Thread.Sleep(60000);
                    }

                    break;

                default:
                    return false;
            }

            // Retries opening the port and requesting RID until RID answers or the timer marks the
            // end. myError is cleared at the top of each pass, so only the last pass's outcome
            // counts when the loop exits.
            do
            {
                myError = false;

                //For USB, Sleep here to wait before trying to open the SerialPort
                //  and also for SP80 because after the launch of the upgrade, the port COM is NOT available anymore.
                if (Communication.MySerialPortType == SerialPortTypesEnum.USB || Communication.MyDetectingSettings.ModelName == ProductTypesEnum.SP80)
                {
                    Thread.Sleep(15000);
                }

                // On ports other than USB, and on models other than SP80, attempts follow each
                // other with only the 200 ms settle delay, plus 1.5 s after an exception.
                try
                {
                    // Opening an already open SerialPort throws InvalidOperationException, so the
                    // port is closed before every attempt.
                    if (Communication.MySerialPort.IsOpen == true)
                    {
                        Debug.WriteLine("COM CLOSE???");
                        Communication.MySerialPort.Close();
                    }

                    Debug.WriteLine("COM OPEN");
                    Communication.MySerialPort.Open();
                    Thread.Sleep(200);

                    if (Communication.MySerialPort.IsOpen == true)
                    {
                        Debug.WriteLine("REQUEST RID");
                        // A successful RID ends the wait at once, through the same marker the
                        // timer uses. A failed request closes the port so the next pass starts
                        // from a closed port.
                        if (Communication.MyPASHCommands.RequestRID(Communication.MySerialPort, myCancel, false) == Commands.CommandResultsEnum.OK)
                        {
                            myTimerUpgradeEnd = true;
                            myError = false; // Needs to re-assign to false
                            myMessage = "";
                        }
                        else
                        {
                            Communication.MySerialPort.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    myError = true;
                    MyMessage = ex.Message;
                    Debug.WriteLine(ex.Message);
                    Thread.Sleep(1500);
                }
            } 
            while (myTimerUpgradeEnd == false);

            // Stopping the timer freezes the tick-driven progress before the second phase begins.
            timer_upgrade.Stop();

            // If the last pass threw before the timer ended the wait, the port is closed and the
            // call fails with that exception's message. A timeout whose last pass failed without
            // an exception goes on to the second phase.
            if (myError == true)
            {
                try
                {
                    if (Communication.MySerialPort.IsOpen == true)
                    {
                        Communication.MySerialPort.Close();
                    }
                }
                catch(Exception ex)
                {
                    MyMessage += ex.Message;
                }
                return false;
            }
            else
            {
                try
                {                   
                    // Allows up to ten attempts, each at least 15 s long (12 s before suspending
                    // output and 3 s after). The second phase can therefore take about 150 s plus
                    // command time before it times out.
                    int counter = 0;
                    do
                    {
                        if (Communication.MySerialPort.IsOpen == false)
                        {
                            Communication.MySerialPort.Open();
                        }

                        Debug.WriteLine("Request RID again");
                        Thread.Sleep(12000);
                        // Port name '0' suspends output on ports 'U', 'B', 'A' and 'C' in turn.
                        // Any other name suspends only that port, and the log line is written only
                        // when MyLog exists.
                        if (Communication.MyDetectingSettings.PortName == '0') // Suspend all messages on all port
                        {
                            if (Communication.MyLog != null)
                            {
                                Communication.MyLog.WriteLine("Suspending all the output...");
                            }

                            Communication.MyPASHCommands.SuspendOutput(Communication.MySerialPort, myCancel, 'U');
                            Communication.MyPASHCommands.SuspendOutput(Communication.MySerialPort, myCancel, 'B');
                            Communication.MyPASHCommands.SuspendOutput(Communication.MySerialPort, myCancel, 'A');
                            Communication.MyPASHCommands.SuspendOutput(Communication.MySerialPort, myCancel, 'C');
                        }
                        else
                        {
                            if (Communication.MyLog != null)
                            {
                                Communication.MyLog.WriteLine(string.Format("Suspending output on port {0}...", Communication.MyDetectingSettings.PortName));
                            }
                            Communication.MyPASHCommands.SuspendOutput(Communication.MySerialPort, myCancel, Communication.MyDetectingSettings.PortName); // Suspend logs
                        }
                        Thread.Sleep(3000);
                        Communication.MyPASHCommands.Initialize();

                            // Request RID                            
                            if (Communication.MyPASHCommands.RequestRID(Communication.MySerialPort, myCancel, false) != Commands.CommandResultsEnum.OK)
                            {
                                // A missing answer closes the port and counts one attempt. The
                                // next pass reopens the port at the top.
                                Debug.WriteLine("No answer");
                                Communication.MySerialPort.Close();
                                counter++;
                            }
                            else
                            {
                                // In SP20, RID answer was sent even when the Receiver was in progress
                                // So we need to check if the PASHR,RID,... is at the beginning.
                                string answer = Encoding.UTF8.GetString(Communication.MyPASHCommands.MyAnswer);

                                if(answer.Contains("$PASHR,RID,"))
                                {
                                    // Anything before the first "$PASHR,RID" is dropped, and the
                                    // rest is split on commas. At least nine fields are required,
                                    // so "$PASHR,RID" plus eight values passes. RIDElements is
                                    // assigned before the length check, so the caller also
                                    // receives a short array.
                                    answer = answer.Substring(answer.IndexOf("$PASHR,RID"));
                                    RIDElements = answer.Split(',');
                                    Debug.WriteLine(String.Format("RID length {0}.", RIDElements.Length));
                                    if (RIDElements.Length < 9)
                                    {
                                        myError = true;
                                        MyMessage = String.Format("Receiver answers after upgrade with bad number of RID element ({0}).", RIDElements.Length);
                                        return false;
                                    }
                                }
                                else
                                {
                                    Debug.WriteLine("No $PASHR,RID,");
                                    myError = true;
                                    MyMessage = "Receiver answers after upgrade with bad RID.";
                                    return false;
                                }
                                // A valid RID leaves the loop without incrementing counter, so the
                                // cancel and timeout checks below pass unless cancel was set
                                // meanwhile.
                                break;
                            }
                    }
                    while ((counter < 10) && (myCancel == false));

                    if (myCancel == true)
                    {
                        return false;
                    }
                    if (counter >= 10)
                    {
                        myError = true;
                        MyMessage = "Receiver doesn't answer after upgrade (time out).";
                        return false;
                    }
                    
                }
                catch (Exception ex)
                {
                    myError = true;
                    MyMessage = "Receiver doesn't answer after upgrade:" + ex.Message;
                    return false;
                }

                return true;
            }
        }

        public bool RequestAlarms()
        {
            // Fails with a message naming the command result. Otherwise, the alarm list is scanned
            // for the two upgrade-failure alarms; any other alarm is ignored and the method
            // returns true.
            try
            {
                switch (Communication.MyPASHCommands.RequestAlarms(Communication.MySerialPort, myCancel, 2))
                {
                    case Commands.CommandResultsEnum.OK:
                        // OK case, no exception
                        break;
                    case Commands.CommandResultsEnum.BadAnswer:
                        myError = true;
                        myMessage = "Request Alarms failed (bad answer)";
                        return false;
                    case Commands.CommandResultsEnum.NoAnswer: 
                        myError = true;
                        myMessage = "Request Alarms failed (No answer)";
                        return false;
                    case Commands.CommandResultsEnum.SendFailed:
                        myError = true;
                        myMessage = "Request Alarms failed (Send failed)";
                    return false;
                    default:
                        myError = true;
                        myMessage = "Request Alarms failed";
                        return false;
                }

                string answer = Encoding.UTF8.GetString(Communication.MyPASHCommands.MyAnswer);
                // An answer containing "$PASHR,ALR,NONE" anywhere skips the scan entirely.
                if (answer.Contains("$PASHR,ALR,NONE") == false)
                {
                    string[] answerLines = answer.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                    foreach (string answerLine in answerLines)
                    {
                        // Contains also matches lines that carry a checksum suffix, such as
                        // "$PASHR,ALR,139*30". The first matching line decides the message.
                        if ((answerLine.Contains("$PASHR,ALR,104") == true) || (answerLine.Contains("$PASHR,ALR,139") == true))
                        {
                            myError = true;
                            string alarmNumber = "";
                            if (answerLine.Contains("$PASHR,ALR,104"))
                            {
                                alarmNumber = "Alarm \"Upgrade Failed (104)\"";
                            }
                            else // $PASHR,ALR,139 or $PASHR,ALR,139*30
                            {
                                alarmNumber = "Alarm \"Upgrade Serial failed (139)\"";
                            }
                            myMessage = alarmNumber + " raised on the unit.";
                            // Progress is set to 100 so that the timer and copy handlers, which
                            // report only values below 100, stop reporting.
                            myProgress = 100;
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                myError = true;
                MyMessage = "Request Alarms failed:" + ex.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Check that the upgrade is correct.
        /// </summary>
        /// <param name="currentVersion"></param>
        /// <returns></returns>
        public bool CheckVersion(string currentVersion)
        {
            // A plain substring test of the receiver's version in the tar file name, so a version
            // "4.10" is also found in a name containing "4.10.2".
            if (myTarFileNameToTransfer.Contains(currentVersion) == false)
            {
                myError = true;
                myMessage = String.Format("Upgrade file version is {0}. Receiver version is {1}.", myTarFileNameToTransfer, currentVersion);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Check the version of the specified special firmware
        /// </summary>
        /// <param name="versionName"></param>
        /// <param name="versionNumber"></param>
        /// <returns></returns>
        public bool CheckSpecialVersion(string versionName, string versionNumber)
        {
            // Holds one entry per VERSION answer line that names versionName and carries a dotted
            // value after ':'. An entry is true when that value contains the searched version.
            System.Collections.Generic.List<bool> booleanList = new System.Collections.Generic.List<bool>();
            string versionNotMatch = "";
            try
            {
                if (Communication.MyPASHCommands.RequestVERSIONS(Communication.MySerialPort, myCancel) != Commands.CommandResultsEnum.OK)
                {
                    myMessage = "Fail to request VERSION";
                    myError = true;
                    return false;
                }
                else
                {
                    string answer = Encoding.UTF8.GetString(Communication.MyPASHCommands.MyAnswer);
                    string[] answerLines = answer.Split(new string[] { "\r\n" }, StringSplitOptions.None);

                    // With more than two dotted parts, only major.minor is searched, so "4.10.2"
                    // becomes "4.10". A version with one or two parts is searched as given.
                    string[] versionsNumber = versionNumber.Split('.');
                    string versionToFind = versionNumber;
                    if (versionsNumber.Length > 2)
                    {
                        versionToFind = String.Format("{0}.{1}", versionsNumber[0], versionsNumber[1]);
                    }

                    foreach (string answerLine in answerLines)
                    {
                        // versionName is upper-cased before matching but the answer line is not,
                        // so only upper-case names in the answer match.
                        if (answerLine.Contains(versionName.ToUpper()))
                        {
                            string[] versions = answerLine.Split(':');
                            // Lines without ':' carry no value and are skipped. Only the text
                            // between the first and second ':' is examined, and values without a
                            // dot add no entry.
                            if (versions.Length == 1)
                            {
                                continue;
                            }
                            if (versions[1].Contains("."))
                            {
                                if (versions[1].Contains(versionToFind))
                                {
                                    booleanList.Add(true);
                                }
                                else
                                {
                                    versionNotMatch += String.Format("{0}:{1}", versions[0], versions[1]);
                                    booleanList.Add(false);
                                }
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                myError = true;
                MyMessage = "Fail to check the version:" + ex.Message;
                return false;
            }

            // No entry means no matching line with a dotted value was found, which gets its own
            // message rather than being treated as a mismatch.
            if (booleanList.Count == 0)
            {
                myError = true;
                MyMessage = "Unable to read the version.";
                return false;
            }
            else
            {
                // Every entry must be true, so one mismatch among several matches still fails. The
                // message then lists each mismatching name:value pair back to back.
                int count = 0;
                foreach (bool b in booleanList)
                {
                    if (b == true)
                    {
                        count++;
                    }
                }

                if (booleanList.Count != count)//false is in the list
                {
                    myError = true;
                    MyMessage = "Incorrectly upgrade: " + versionNotMatch;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Upload the log file uploading.log if it is present in the receiver.
        /// </summary>
        public void GetUploadLog(string workingFolderPath, string serialNumber)
        {
            // Downloads the receiver's upload log into the working folder over its own
            // file-transfer session. Resetting the completion flag and clearing myIsUploadTransfer
            // makes the shared Completed handler only release the wait loop. Nothing is returned,
            // and failures appear only in MyError and MyMessage.
            myRemoteCopyFileComplete = false;
            myIsUploadTransfer = false;
            string destinationPathAndFileName = "";

            try
            {
                // Closed for the same reason as in UploadTarFileToSP. Unlike there, it is not
                // reopened afterwards, so later PASH calls must reopen it.
                if (Communication.MySerialPort.IsOpen == true)
                {
                    Communication.MySerialPort.Close();
                }

                AsyncConnection connection = new SerialConnection(Communication.MySerialPort.PortName, Communication.MySerialPort.BaudRate);
                mySp4Device = new Sp4Device(connection);
                mySp4Device.Connect();

                destinationPathAndFileName = Path.Combine(workingFolderPath, String.Format("SN{0}_{1}.log", serialNumber, myUploadLogToTransfer));
                FileInfo file = new FileInfo(destinationPathAndFileName);
                // The remote size is passed as 0, and the copy runs from the receiver to the local
                // file. For serial "123", the local file is SN123_uploading.log.
                RemoteFileInfo remoteFileInfoSource = new RemoteFileInfo(mySp4Device, RemoteFileTypeEnum.File, "0\\" + myUploadLogToTransfer + ".log", 0, new DateTime());
                myRemoteFileCopyOperation = new RemoteFileCopy(remoteFileInfoSource, file);
                // Only Completed is subscribed, so this download reports no progress.
                myRemoteFileCopyOperation.Completed += new EventHandler<RemoteFileOperationCompletedEventArgs>(remoteFileCopyOperation_Completed);
                myRemoteFileCopyOperation.Start();

                do
                {
                    if (myCancel == true)
                    {
                        myRemoteFileCopyOperation.Cancel();
                        connection.Close();
                        Thread.Sleep(500);
                    }
                }
                while (myRemoteCopyFileComplete == false);

                Thread.Sleep(500);
            }
            catch (Exception ex)
            {
                myError = true;
                // The message ends with the local path, so a failure can be traced to the target
                // folder.
                myMessage = ex.Message + String.Format(" ({0})", destinationPathAndFileName);
            }
            finally
            {
                if (mySp4Device != null)
                {
                    mySp4Device.Disconnect();
                }
            }
        }

        public bool CheckingSerialCommunication(ref string message)
        {
            // Tests the link with one RID request. On success, the shared port stays open for the
            // next command. On any failure, it is closed and message names the port and baud rate.
            // message is written only on failure, and myError is not touched.
            bool isOk = true;

            try
            {
                if (Communication.MySerialPort.IsOpen == false)
                {
                    Communication.MySerialPort.Open();
                    Thread.Sleep(200);
                }

                if (Communication.MyPASHCommands.RequestRID(Communication.MySerialPort, myCancel, false) != Commands.CommandResultsEnum.OK)
                {
                    message = String.Format("Fail to communicate with the receiver on port {0} ({1}Bds).", Communication.MySerialPort.PortName, Communication.MySerialPort.BaudRate);
                    isOk = false;
                }
            }
            catch(Exception ex)
            {
                message = String.Format("Fail to communicate with the receiver {0} ({1}Bds).", Communication.MySerialPort.PortName, Communication.MySerialPort.BaudRate) + ex.Message;
                isOk = false;
            }
            finally
            {
                if(isOk == false)
                {
                    if (Communication.MySerialPort.IsOpen == true)
                    {
                        Communication.MySerialPort.Close();
                    }
                }
            }

            return isOk;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="portName"></param>
        /// <param name="baudRate"></param>
        /// <returns></returns>
        public bool ChangeBaudRate(char portName, int baudRate)
        {
            try
            {
                if (Communication.MySerialPort.IsOpen == false)
                {
                    Communication.MySerialPort.Open();
                    Thread.Sleep(200);
                }

                // Only 115200 and 921600 are accepted, each mapped to the speed code passed to
                // ConfigurePortBaudRate along with the rate itself. Any other rate fails before a
                // command is sent, though the port has already been opened.
                int speed = 0;
                switch (baudRate)
                {
                    case 115200:
                        speed = 9;
                        break;
                    case 921600:
                        speed = 12;
                        break;
                    default:
                        myMessage = String.Format("Baud rate not supported: {0}", baudRate);
                        myError = true;
                        return false;
                }

                Communication.MyPASHCommands.ConfigurePortBaudRate(Communication.MySerialPort, myCancel, portName, baudRate, speed);
            }
            catch (Exception ex)
            {
                myMessage = "Change baud rate failed: " + ex.Message;
                myError = true;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Delete some files before upgrade.
        /// </summary>
        /// <returns></returns>
        public bool PrepareMemory()
        {
            try
            {
                if (Communication.MySerialPort.IsOpen == false)
                {
                    Communication.MySerialPort.Open();
                    Thread.Sleep(200);
                }

                // Deletes the tar files on drive 0 before the new one is copied; the pattern is
                // sent with its quotes. When the command fails, MyIsBetaBomb selects a message
                // telling the user to upgrade without this loader.
                if (Communication.MyPASHCommands.RequestFileDelete(Communication.MySerialPort, myCancel, 0, "\"*.tar\"") != Commands.CommandResultsEnum.OK)
                {
                    if (Communication.MyPASHCommands.MyIsBetaBomb == false)
                    {
                        myMessage = "Request FIL,DEL,*.tar failed.";
                    }
                    else
                    {
                        myMessage = "Request FIL,DEL,*.tar failed. BetaBomb was detected on your receiver and this command is not supported with your current receiver version.\n\nPlease upgrade your unit without this loader.";
                    }
                    myError = true;
                    return false;
                }

                //Remove uploading.log from receiver
                if (Communication.MyPASHCommands.RequestFileDelete(Communication.MySerialPort, myCancel, 0, "uploading.log") != Commands.CommandResultsEnum.OK)
                {
                    Communication.MyPASHCommands.RequestAlarmsReset(Communication.MySerialPort, false); //Just to reset the alarm that any SP displayed, we don't care about the receiver's answer
                }

                //Check available memory and space
                if (Communication.MyPASHCommands.RequestMemoryStatus(Communication.MySerialPort, myCancel, 0) != Commands.CommandResultsEnum.OK)
                {
                    if (Communication.MyPASHCommands.MyIsBetaBomb == false)
                    {
                        myMessage = "Fail to get memory status.";
                    }
                    else
                    {
                        myMessage = "Fail to get memory status. BetaBomb was detected on your receiver and this command is not supported with your current receiver version.\n\nPlease upgrade your unit without this loader.";
                    }
                }
                else
                {
                    string answer = Encoding.UTF8.GetString(Communication.MyPASHCommands.MyAnswer);
                    // The status answer is split on ',' and '*' and must give exactly seven
                    // fields. Field 5 is the free space in bytes.
                    string[] valueFields = answer.Split(new char[] { ',', '*' });

                    if (valueFields.Length != 7)
                    {
                        myMessage = String.Format("Get memory status not enough fields ({0}).", valueFields.Length);
                        myError = true;
                        return false;
                    }
                    // Free space must cover the tar size plus a fixed 85,000,000-byte margin, so a
                    // 40,000,000-byte tar needs at least 125,000,000 bytes free. If the local file
                    // is missing, FileInfo.Length throws and the failure is reported as a prepare
                    // failure.
                    double memorySize = new FileInfo(Path.Combine(myTarPathNameToTransfer, myTarFileNameToTransfer)).Length + 85000000.0;
                    if (Convert.ToDouble(valueFields[5]) < memorySize)
                    {
                        myMessage = String.Format("There is not enough space available on the internal memory of your receiver to upgrade it (memory left: {0} bytes).\r\n\r\nPlease, delete one or more files to free memory space, and then try again.", valueFields[5]);
                        myError = true;
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                myMessage = "Prepare memory failed: " + ex.Message;
                myError = true;
                return false;
            }
            return true;
        }

        private void remoteFileCopyOperation_Completed(object sender, RemoteFileOperationCompletedEventArgs e)
        {
            // Releases the waiting copy loop for every outcome, including a cancelled transfer.
            myRemoteCopyFileComplete = true;
            string errorNumber = "";

            // Only the tar upload is evaluated. On failure, a non-zero FilWriteError from the
            // operation's request is added to the message, for example " (error 5)".
            if (myIsUploadTransfer == true)
            {
                if (e.Status == RemoteFileOperationStatusEnum.Failed)
                {
                    if (myRemoteFileCopyOperation != null)
                    {
                        int error = myRemoteFileCopyOperation.Request.FilWriteError;
                        if (error != 0)
                        {
                            errorNumber = String.Format(" (error {0})",error);
                        }
                    }
                    myMessage = "Fail to copy tar file" + errorNumber + String.Format(" ({0})", myTarFileNameToTransfer);
                    myError = true;
                }
                else
                {
                    // A successful copy moves progress to the end of its range, even if the last
                    // percentage event was below 100.
                    myProgress = myProgressEnd;
                }
            }
        }
        private void remoteFileCopyOperation_ProgressChanged(object sender, RemoteFileOperationProgressEventArgs e)
        {
            // Zero percentages are ignored. With start 1 and end 51, 40 percent gives 1 + 50 * 40
            // / 100 = 21 in integer arithmetic.
            if (e.Percent != 0)
            {
                myProgress = myProgressStart + ((myProgressEnd - myProgressStart) * e.Percent / 100);

                if (myProgress < 100)
                {
                    OnReportProgress(myProgress);
                }
            }
        }

        private void timer_upgrade_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Runs on a thread-pool thread and adds one progress point per tick, so a long wait
            // can carry progress past 100. For example, 91 ticks after a copy ending at 51 reach
            // 142, and reports stop once 100 is reached.
            myCounterTimerUpgradeCounter++;
            myProgress += 1;
            if (myProgress < 100)
            {
                OnReportProgress(myProgress);
            }            

            // Ends the wait once ticks times interval exceed the duration. With a 6 s interval and
            // a 360 s duration, tick 60 gives exactly 360 and does not end it, while tick 61 gives
            // 366 and does.
            if (myCounterTimerUpgradeCounter * myTimerUpgradeInterval > myTimerUpgradeDuration)
            {
                myTimerUpgradeEnd = true;
            }
        }

        private bool IsUSBPortAvailable()
        {

            // Collects port names from ScanCommPorts and from SerialPort.GetPortNames. A failure
            // in either source is logged and ignored, so the check still works with the other.
            // Duplicate names do not matter because only membership is tested.
            List<string> commPortNamesDetected = new List<string>();

            //try to list serial ports with WinAPI
            try
            {
                kernel32.ScanCommPorts(100, ref commPortNamesDetected);
            }
            catch(Exception ex)
            {
                Debug.WriteLine(string.Format("ScanCommPorts {0}: Do nothing.", ex.Message));
            }

            //try to add serial ports with .NET API
            try
            {
                for (int i = 0; i < System.IO.Ports.SerialPort.GetPortNames().Length; i++ )
                {
                    commPortNamesDetected.Add(System.IO.Ports.SerialPort.GetPortNames()[i]);
                }
            }
            catch(Exception ex)
            {
                Debug.WriteLine(string.Format("SerialPort.GetPortNames() {0}: Do nothing.", ex.Message));
            }

            foreach(string commPortName in commPortNamesDetected)
            {
                // The comparison is exact and case-sensitive against the shared port's name, so
                // "COM5" does not match "com5".
                if (commPortName == Communication.MySerialPort.PortName)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
