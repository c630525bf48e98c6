/*
 * Identifies the receiver on the shared serial port and fills Communication.MyDetectingSettings
 * with its model, serial number, firmware and expiry data. It first uses PASH commands: it asks
 * which port the receiver is connected to, suspends output there (or on every port when that is
 * unknown), then requests RID. Only when RID fails does it fall back to DCOL commands and BREAKRET
 * answers. On the PASH path it then stops at the first blocking condition: expired beta firmware,
 * anti-theft, lock mode or an expired validity period. Otherwise it reads the expiration date and
 * asks GetWarrantybyInternet for a newer one. Results reach the caller only through MyMessage and
 * MyError, which also receive any thrown exception, so the caller checks MyError after Detect
 * returns.
 */
using System;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.IO;
using System.Threading;
using GarviRo.Diagnostics;

namespace CommonLoader
{
    /// <summary>
    /// Detect the current product identification and settings like ANTI-THEFT, LOCK MODE, Validity Period, Expiration date, ...
    /// </summary>
    /// 
    internal class ProductDetection
    {
        #region VARIABLES
        
        /// <summary>
        /// Text reported to the caller when detection stops; it is set together with myError on the
        /// failure branches and on the blocking checks.
        /// </summary>
        private string myMessage = "";
        /// <summary>
        /// Detect only ever sets this to true and never clears it, so it is read after the call to
        /// decide whether MyMessage holds an error.
        /// </summary>
        private bool myError = false;
        /// <summary>
        /// Its current value is passed to each command request; after RID fails, a true value also
        /// skips the whole DCOL fallback.
        /// </summary>
        private bool myCancel = false;
        #endregion

        #region PROPERTIES
        public string MyMessage
        {
            get { return myMessage; }
            set { myMessage = value; }
        }

        public bool MyError
        {
            get { return myError; }
            set { myError = value; }
        }

        public bool MyCancel
        {
            get { return myCancel; }
            set { myCancel = value; }
        }
        #endregion

        #region METHODS
        /// <summary>
        /// Start detection process
        /// </summary>
        public void Detect(TextWriter log)
        {
            // Any exception from port access, answer parsing or date construction lands in the
            // catch at the end, so callers see failures through MyError rather than as an
            // exception.
            try
            {
                // Initialize communication
                if (!Communication.MySerialPort.IsOpen)
                {
                    Communication.MySerialPort.Open();
                    // The short pause after opening gives the port time before the first command
                    // is written; an already open port skips both the open and the wait.
                    Thread.Sleep(200);
                }

                // Both command helpers are initialized before the first request, whichever of the
                // two paths is taken later.
                Communication.MyPASHCommands.Initialize();
                Communication.MyDCOLCommands.Initialize();

                // Every log write is guarded because log may be null, in which case Detect runs
                // without logging.
                if (log != null) log.WriteLine("Detecting receiver with PASH commands...");
                // get port name with PRT command
                if (log != null) log.WriteLine("Getting connected port name...");
                // index doubles as a flag: it stays -1 unless a valid port letter was found, and
                // -1 later triggers suspending output on every port.
                int index = -1;
                // '0' marks the port as unknown; it is kept when PRT fails, when the answer lacks
                // the prefix, or when the character after the prefix is not an uppercase letter.
                Communication.MyDetectingSettings.PortName = '0'; // 0 --> I dont know the port name
                if (Communication.MyPASHCommands.RequestPRT(Communication.MySerialPort, myCancel, '0') == Commands.CommandResultsEnum.OK)
                {
                    // The raw answer bytes are decoded as UTF-8 so the reply prefix can be
                    // searched as text.
                    string answer = Encoding.UTF8.GetString(Communication.MyPASHCommands.MyAnswer);
                    string str = "$PASHR,PRT,";
                    index = answer.IndexOf(str);
                    if (index != -1)
                    {
                        // The port name is the single character right after the prefix; an answer
                        // containing "$PASHR,PRT,A" gives 'A'.
                        Communication.MyDetectingSettings.PortName = answer[index + str.Length];
                        // Only the letters A to Z are accepted as port names; any other character
                        // falls to the reset below.
                        if (Communication.MyDetectingSettings.PortName >= 'A' && Communication.MyDetectingSettings.PortName <= 'Z')
                        {
                            // suspend output only on this port
                            if (log != null) log.WriteLine(string.Format("Suspending output on port {0}...", Communication.MyDetectingSettings.PortName));
                            Communication.MyPASHCommands.SuspendOutput(Communication.MySerialPort, myCancel, Communication.MyDetectingSettings.PortName);
                        }
                        else
                        {
                            // Resetting index sends execution into the suspend-everything block
                            // below, exactly as if PRT had failed.
                            index = -1; // reset the value because character is unknown
                            Communication.MyDetectingSettings.PortName = '0';
                        }
                    }
                }

                // suspend all output because port name is unknown
                if (index == -1)
                {
                    if (log != null) log.WriteLine("Suspending all the output...");
                    // With no known port, suspension is sent for each of the four port letters in
                    // turn, so output stops whichever one is connected.
                    Communication.MyPASHCommands.SuspendOutput(Communication.MySerialPort, myCancel, 'U'); // USB
                    Communication.MyPASHCommands.SuspendOutput(Communication.MySerialPort, myCancel, 'B'); // BOTH PORTS
                    Communication.MyPASHCommands.SuspendOutput(Communication.MySerialPort, myCancel, 'A'); // PORT A
                    Communication.MyPASHCommands.SuspendOutput(Communication.MySerialPort, myCancel, 'C'); // PORT C
                }

                // A fixed three-second pause separates the suspend commands from the RID request,
                // giving the receiver time to stop its output before it is identified.
                Thread.Sleep(3000);
                Communication.MyPASHCommands.Initialize();
                // REQUEST RID : Get product identification
                if (Communication.MyPASHCommands.RequestRID(Communication.MySerialPort, myCancel, false) != Commands.CommandResultsEnum.OK)
                {
                    // stop process if CANCEL button was clicked
                    if (!myCancel)
                    {
                        // Reached only when RID failed and cancel was not requested; the DCOL path
                        // below fills the same settings from DCOL values instead of RID fields.
                        Communication.MyPASHCommands.Initialize();
                        // TRY TO FIND SPARK BD PRODUCTS
                        if (log != null) log.WriteLine("Detecting receiver with DCOL commands...");

                        // NONE is the value CheckIfSparkConnected must replace; if it is still
                        // NONE after a successful check, detection fails with the communication
                        // message.
                        Receiver.ProductTypesEnum modelnameSPARK = Receiver.ProductTypesEnum.NONE;

                        // request BREAKRET to have information about the module
                        if (Communication.MyDCOLCommands.RequestSPARKBreakRets(Communication.MySerialPort, myCancel)
                            != Commands.CommandResultsEnum.OK)
                        {
                            // if don't get BREAKRET msgs, test if receive is in monitor mode
                            Communication.MyDCOLCommands.RequestStopAllOutput(Communication.MySerialPort, 0, myCancel);
                            // When no BREAKRET answer arrives, stop-all-output is sent with 0 and
                            // then 1 before the connection check.
                            Communication.MyDCOLCommands.RequestStopAllOutput(Communication.MySerialPort, 1, myCancel);
                        }
                        else
                        {
                            // In monitor mode, output is left untouched and only logged; otherwise
                            // it is stopped with 0 and 1 and the DCOL helper is initialized again.
                            // Monitor mode also suppresses the options request further down.
                            if (Communication.MyDCOLCommands.MyInMonitorMode)
                            {
                                if (log != null) log.WriteLine("BD is in monitor mode");
                            }
                            else
                            {
                                Communication.MyDCOLCommands.RequestStopAllOutput(Communication.MySerialPort, 0, myCancel);
                                Communication.MyDCOLCommands.RequestStopAllOutput(Communication.MySerialPort, 1, myCancel);
                                Communication.MyDCOLCommands.Initialize();
                            }
                        }

                        // TEST IF SPARK BD IS AVAILABLE
                        if (Communication.MyDCOLCommands.CheckIfSparkConnected(Communication.MySerialPort, ref modelnameSPARK, myCancel))
                        {
                            // if SPARK BD was found
                            if (modelnameSPARK != Receiver.ProductTypesEnum.NONE)
                            {
                                // BREAKRET is requested a second time after the connection check,
                                // and its answer supplies the serial number, firmware versions and
                                // dates copied below.
                                if (Communication.MyDCOLCommands.RequestSPARKBreakRets(Communication.MySerialPort, myCancel) != Commands.CommandResultsEnum.OK)
                                {
                                    // The connection was confirmed, but this BREAKRET failed, so
                                    // no settings are copied.
                                    myMessage = "Request BREAKRET failed";
                                    myError = true;
                                }
                                else
                                {
                                    // INIT MyDetectingSettings
                                    Communication.MyDetectingSettings.ModelName = modelnameSPARK;
                                    // All identity fields come from values held by MyDCOLCommands
                                    // after the successful BREAKRET request just above.
                                    Communication.MyDetectingSettings.SerialNumber = Communication.MyDCOLCommands.MySerialNumber;
                                    Communication.MyDetectingSettings.FirmwareVersion = Communication.MyDCOLCommands.MyVersionMSLFW;
                                    Communication.MyDetectingSettings.FirmwareBDVersion = Communication.MyDCOLCommands.MyVersionBDFW;
                                    Communication.MyDetectingSettings.FirmwareDate = Communication.MyDCOLCommands.MyDateMSLFirmware;
                                    Communication.MyDetectingSettings.FirmwareBDDate = Communication.MyDCOLCommands.MyDateBDFirmware;

                                    // The log application name embeds the serial number, so serial
                                    // 12345 gives "SN12345_Loader"; the PASH path sets it the same
                                    // way.
                                    LogFile.Settings.ApplicationName = string.Format("SN{0}_{1}", Communication.MyDetectingSettings.SerialNumber, "Loader");

                                    // Expired beta firmware stops detection with instructions for
                                    // the user, and the options request is then skipped.
                                    if (Communication.MyDCOLCommands.MyIsBetaBomb)
                                    {
                                        // The firmware end date is formatted as day, abbreviated
                                        // month and four-digit year, for example "5 Mar 2021".
                                        myMessage = string.Format("Beta-Bomb has expired (firmware end date: {0}).\r\nYou can't upgrade your unit in this state.\r\n\r\nPlease, stop the GNSS reception (ex: go to an office without GNSS reception or stop the radiated signals in your office).\r\n\r\nRestart you unit by pressing the power ON/OFF button.\r\n\r\nAnd run again GarviRo Loader.", Communication.MyDCOLCommands.MyDateBDFirmware.ToString("d MMM yyyy"));
                                        myError = true;
                                    }
                                    else
                                    {
                                        
                                        // GET OPTIONS BITS, to know if expiration is defined by date or by months
                                        if (!Communication.MyDCOLCommands.MyInMonitorMode)
                                        {
                                            // Options are requested only outside monitor mode; in
                                            // monitor mode ExpirationDate is left unchanged.
                                            if (Communication.MyDCOLCommands.RequestOptions(Communication.MySerialPort, myCancel)
                                            != Commands.CommandResultsEnum.OK)
                                            {
                                                myMessage = "Request options failed";
                                                myError = true;
                                            }
                                            else
                                            {
                                                // The expiration is set only when byte 3 of the
                                                // answer is 0x33 or 0x31 and byte 51 is non-zero;
                                                // otherwise ExpirationDate keeps whatever value it
                                                // had.
                                                if ((Communication.MyDCOLCommands.MyAnswer[3] == 0x33 || Communication.MyDCOLCommands.MyAnswer[3] == 0x31) && Communication.MyDCOLCommands.MyAnswer[51] != 0)
                                                {
                                                    DateTime start_date = new DateTime(2010, 1, 1);
                                                    // Byte 51 counts months from 1 January 2010, so a
                                                    // value of 30 gives 1 July 2012.
                                                    DateTime result = start_date.AddMonths(Communication.MyDCOLCommands.MyAnswer[51]);
                                                    Communication.MyDetectingSettings.ExpirationDate = result;
                                                }
                                            }
                                        }
                                    }
                                }

                            }
                            else
                            {
                                // CheckIfSparkConnected returned true but identified no model,
                                // which is treated the same as no connection.
                                myMessage = "Fail to communicate with the receiver.";
                                myError = true;
                            }
                        }
                        else
                        {
                            // The connection check itself failed.
                            myMessage = "Fail to communicate with the receiver.";
                            myError = true;
                        }
                    }
                }
                else
                {
                    // The answer is cut to start at the reply prefix, so earlier bytes in the
                    // buffer do not shift the field positions.
                    string answer = Encoding.UTF8.GetString(Communication.MyPASHCommands.MyAnswer);
                    answer = answer.Substring(answer.IndexOf("$PASHR,RID"));
                    // Splitting on both commas and the asterisk yields ten pieces for a complete
                    // reply. The ones used are fields[2] name, [3] firmware version, [4] firmware
                    // date, [5] a second date, [6] geofence plus options, [7] part number and [8]
                    // serial number.
                    string[] fields = answer.Split(new char[] { ',', '*' });
                    // A reply with any other field count is an error; it is first searched for the
                    // restricted-region text so that case gets its own message.
                    if (fields.Length != 10)
                    {
                        // find restricted region
                        foreach (string str in fields)
                        {
                            if (str.Contains("REGION RESTRICTED"))
                            {
                                myMessage = "Be careful, you are in a restricted area!\n\nPlease, disconnect the GNSS antenna or block satellites reception, in one way or another.\n\nThen restart the Loader program.";
                                myError = true;
                                break;
                            }
                        }

                        // The generic field-count message is used only when no restricted-region
                        // text was found.
                        if (!myError)
                        {
                            myMessage = string.Format("Answer RID not enough fields ({0}).", fields.Length);
                            myError = true;
                        }
                    }
                    else
                    {
                        // MyDetectingSettings INIT
                        Communication.MyDetectingSettings.PartNumber = fields[7];
                        // Model detection needs both the RID name and the part number, so
                        // PartNumber is assigned first.
                        Communication.MyDetectingSettings.SerialNumber = fields[8];
                        Communication.MyDetectingSettings.ModelName = Receiver.GetProductEnumWithRIDName(fields[2], Communication.MyDetectingSettings.PartNumber);
                        Communication.MyDetectingSettings.FirmwareVersion = fields[3];
                        // Dates are read as a two-digit day, a two-digit month and the year from
                        // index 6 on, so "15/03/2021" gives 15 March 2021. The characters at
                        // indexes 2 and 5 are ignored, and a non-numeric part makes Convert throw,
                        // ending detection through the outer catch.
                        Communication.MyDetectingSettings.FirmwareDate = new DateTime(Convert.ToInt32(fields[4].Substring(6)), Convert.ToInt32(fields[4].Substring(3, 2)), Convert.ToInt32(fields[4].Substring(0, 2)));
                        // fields[6] packs two lists: its first ten characters form the geofence
                        // list and the remainder forms the options list.
                        Communication.MyDetectingSettings.OptionsList = fields[6].Substring(10);
                        Communication.MyDetectingSettings.GeofenceList = fields[6].Substring(0, 10);

                        // workaround to bypass a bug in SP20 and TDC150 with old firmware that return invalid serial number
                        if (!Communication.IsManufacturingTest
                            && (Communication.MyDetectingSettings.ModelName == Receiver.ProductTypesEnum.SP20
                            || Communication.MyDetectingSettings.ModelName == Receiver.ProductTypesEnum.TDC150))
                        {
                            // For the two models in the condition, and only outside manufacturing
                            // test, RID is requested again with true, and only the serial number
                            // is taken from the second answer. A failed request just logs and
                            // keeps the first serial number.
                            if (Communication.MyPASHCommands.RequestRID(Communication.MySerialPort, myCancel, true) != Commands.CommandResultsEnum.OK)
                            {
                                if (log != null) log.WriteLine("Request Product Serial Number failed");
                            }
                            else
                            {
                                answer = Encoding.UTF8.GetString(Communication.MyPASHCommands.MyAnswer);
                                answer = answer.Substring(answer.IndexOf("$PASHR,RID"));
                                fields = answer.Split(new char[] { ',', '*' });
                                // On a malformed second answer, the serial number from the first
                                // RID answer is kept and myError is set.
                                if (fields.Length != 10)
                                {
                                    myMessage = string.Format("Answer RID not enough fields ({0}).", fields.Length);
                                    myError = true;
                                }
                                else
                                {
                                    // update serial number
                                    Communication.MyDetectingSettings.SerialNumber = fields[8];
                                }
                            }
                        }

                        // must disable backlight because TDC150 glitch with RENTADEX receivers
                        Communication.MyPASHCommands.ConfigureBacklight(Communication.MySerialPort, myCancel, 0);

                        // The serial number used here may come from the second RID request above.
                        LogFile.Settings.ApplicationName = string.Format("SN{0}_{1}", Communication.MyDetectingSettings.SerialNumber, "Loader");


                        // test if firmware version of PASH unit has three field (meaning Beta-Bomb present on it)
                        bool is_beta = false;
                        int nb_dot = 0;
                        foreach (char c in Communication.MyDetectingSettings.FirmwareVersion)
                        {
                            if (c == '.') nb_dot++;
                        }
                        if (nb_dot == 2)
                        {
                            is_beta = true;
                        }

                        // Normal mode with Beta-Bomb present
                        if (is_beta)
                        {
                            // Find expiration date
                            if (fields[4] != string.Empty && fields[4].Length == 10 && fields[5] != string.Empty && fields[5].Length == 10)
                            {
                                DateTime expiredate_BB;

                                expiredate_BB = new DateTime();
                                // FW BB v1.0.26 and later return firmware date and expiration date of BB
                                try
                                {
                                    // The date in fields[5] is used when it parses; otherwise the
                                    // catch falls back to the firmware date in fields[4] plus
                                    // three months, so 10 January 2021 becomes 10 April 2021.
                                    expiredate_BB = new DateTime(Convert.ToInt32(fields[5].Substring(6)), Convert.ToInt32(fields[5].Substring(3, 2)), Convert.ToInt32(fields[5].Substring(0, 2)));
                                }
                                // Prior to BB FW v1.0.26, expiration date is firmware date + 3 months
                                catch
                                {
                                    expiredate_BB = new DateTime(Convert.ToInt32(fields[4].Substring(6)), Convert.ToInt32(fields[4].Substring(3, 2)), Convert.ToInt32(fields[4].Substring(0, 2)));
                                    expiredate_BB = expiredate_BB.AddMonths(3);
                                }

                                // Before the expiry date, beta firmware is handled like normal
                                // firmware and the checks below run. On or after that date,
                                // detection returns here without the anti-theft, lock or validity
                                // checks.
                                if (DateTime.Now >= expiredate_BB)
                                {
                                    if (log != null) log.WriteLine("BetaBomb was detected on this receiver.");

                                    // The flag on MyPASHCommands marks beta mode for later steps.
                                    // The files-list request tests whether upgrading works in this
                                    // mode, and only its failure becomes an error.
                                    Communication.MyPASHCommands.MyIsBetaBomb = true;

                                    if (Communication.MyPASHCommands.RequestFilesList(Communication.MySerialPort, myCancel, 0) != Commands.CommandResultsEnum.OK)
                                    {
                                        myMessage = "BetaBomb was detected on your receiver.\r\n\r\nYour firmware version doesn't support upgrade in this mode with this tool.\r\nIt is strongly required to update your receiver firmware with the *.tar file copied to SD card or USB.";
                                        myError = true;
                                    }

                                    // Returning here skips every remaining check, including the
                                    // expiration date lookup.
                                    return;
                                }
                            }
                            else
                            {
                                // An unreadable expiry is handled the same way as an expired one.
                                if (log != null) log.WriteLine("BetaBomb was detected on this receiver but the expiration date cannot be read.");

                                Communication.MyPASHCommands.MyIsBetaBomb = true;
                                if (Communication.MyPASHCommands.RequestFilesList(Communication.MySerialPort, myCancel, 0) != Commands.CommandResultsEnum.OK)
                                {
                                    myMessage = "Your firmware version doesn't support upgrade in Beta-Bomb mode with this tool. It is strongly required to update your receiver firmware with the *.tar file copied to SD card or USB";
                                    myError = true;
                                }

                                return;
                            }
                        }

                        // TEST ANTI-THEFT
                        bool anti_theft_on = false;
                        // Each flag stops detection right after its own check, so the checks run
                        // in this order and the first one that hits returns.
                        bool expired_on = false;
                        bool lock_on = false;

                        // OEM boards skip the anti-theft request altogether; a failed request is
                        // only logged, and detection continues.
                        if (!Receiver.IsOEMBoard(Communication.MyDetectingSettings.ModelName))
                        {
                            if (Communication.MyPASHCommands.RequestAntiTheftSettings(Communication.MySerialPort, myCancel)
                                != Commands.CommandResultsEnum.OK)
                            {
                                if (log != null) log.WriteLine("Request ANTI-THEFT failed");
                            }
                            else
                            {
                                string answer1 = Encoding.UTF8.GetString(Communication.MyPASHCommands.MyAnswer);
                                string[] fields1 = answer1.Split(new char[] { ',' });
                                // The third comma-separated field carries the state; any value
                                // containing "ON" counts as enabled, while the lock check below
                                // requires exactly "ON".
                                if (fields1[2].Contains("ON"))
                                {
                                    if (log != null) log.WriteLine("Anti-Theft is enabled");

                                    anti_theft_on = true;
                                    myMessage = "Process is stopped because ANTI-THEFT is enabled.";
                                    myError = true;
                                }
                            }
                        }
                        if (anti_theft_on)
                        {
                            return;
                        }



                        // TEST LOCK MODE
                        // only if not an MB-One or SP80, or an MB-One or SP80 with firmware major version above 1
                        if (!(Communication.MyDetectingSettings.ModelName == Receiver.ProductTypesEnum.MBOne
                            || Communication.MyDetectingSettings.ModelName == Receiver.ProductTypesEnum.SP80)
                            || ((Communication.MyDetectingSettings.ModelName == Receiver.ProductTypesEnum.MBOne
                            || Communication.MyDetectingSettings.ModelName == Receiver.ProductTypesEnum.SP80)
                            && Communication.MyDetectingSettings.FirmwareVersion[0]-0x30 > 1))
                        {
                            // The condition lets every other model through, but lets these two
                            // models through only when the first firmware character minus 0x30
                            // exceeds 1. Subtracting 0x30 turns the ASCII digit into its value, so
                            // version "2.x" is checked and "1.x" is skipped.
                            if (Communication.MyPASHCommands.RequestLockModeSettings(Communication.MySerialPort, myCancel)
                                != Commands.CommandResultsEnum.OK)
                            {
                                if (log != null) log.WriteLine("Request Lock Mode failed");
                            }
                            else
                            {
                                string answer2 = Encoding.UTF8.GetString(Communication.MyPASHCommands.MyAnswer);
                                string[] fields2 = answer2.Split(new char[] { ',' });
                                // The locked state requires the third field to be exactly "ON"; a
                                // failed request above is only logged.
                                if (fields2[2] == "ON")
                                {
                                    if (log != null) log.WriteLine("Receiver is locked");

                                    lock_on = true;
                                    myMessage = "Process is stopped because your receiver is locked.";
                                    myError = true;
                                }
                            }
                        }
                        if (lock_on)
                        {
                            return;
                        }


                        // TEST VALIDITY PERIOD
                        // only if not an MB-One or SP80, or an MB-One or SP80 with firmware major version above 1
                        if (!(Communication.MyDetectingSettings.ModelName == Receiver.ProductTypesEnum.MBOne
                            || Communication.MyDetectingSettings.ModelName == Receiver.ProductTypesEnum.SP80)
                            || ((Communication.MyDetectingSettings.ModelName == Receiver.ProductTypesEnum.MBOne
                            || Communication.MyDetectingSettings.ModelName == Receiver.ProductTypesEnum.SP80)
                            && Communication.MyDetectingSettings.FirmwareVersion[0]-0x30 > 1))
                        {
                            // Uses the same model and firmware gate as the lock check.
                            if (Communication.MyPASHCommands.RequestValidityPeriodSettings(Communication.MySerialPort, myCancel)
                                != Commands.CommandResultsEnum.OK)
                            {
                                if (log != null) log.WriteLine("Request Validity Period failed");
                            }
                            else
                            {
                                string answer3 = Encoding.UTF8.GetString(Communication.MyPASHCommands.MyAnswer);
                                string[] fields3 = answer3.Split(new char[] { ',' });
                                // A third field of "0" is treated as expired; any other value lets
                                // detection continue.
                                if (fields3[2] == "0")
                                {
                                    expired_on = true;

                                    myMessage = "Process is stopped because the Validity Period has expired on your receiver. Communication is limited.";
                                    myError = true;
                                }
                            }
                        }
                        if (expired_on)
                        {
                            return;
                        }

                        // get expiration date from receiver
                        if (Communication.MyPASHCommands.RequestTST_EXP(Communication.MySerialPort, myCancel)
                             != Commands.CommandResultsEnum.OK)
                        {
                            // A failed expiration request is only logged, and only when a log
                            // writer exists. The answer text separates a stock product from other
                            // failures, and detection ends normally without an expiration date.
                            string answerdecoded = Encoding.UTF8.GetString(Communication.MyPASHCommands.MyAnswer);
                            if (log != null)
                            {
                                // Detect STOCK SX product
                                if (answerdecoded.Contains("This is a STOCK product"))
                                {
                                    log.WriteLine("This is a STOCK product, to enable GNSS tracking and data you must purchase activation code");
                                }
                                else
                                // Other problem with $PASHQ,EXP
                                {
                                    log.WriteLine("Request expiration date failed");
                                }
                            }
                        }
                        else
                        {
                            string answer5 = Encoding.UTF8.GetString(Communication.MyPASHCommands.MyAnswer);
                            // The date sits in the fourth comma-separated field, before the
                            // asterisk, as eight digits for day, month and year, so "31122025"
                            // gives 31 December 2025. Any other length leaves ExpirationDate
                            // unchanged.
                            string[] fields6 = answer5.Split(new char[] { ',' });
                            string[] fields7 = fields6[3].Split(new char[] { '*' });

                            if (fields7[0] != string.Empty && fields7[0].Length == 8)
                            {
                                Communication.MyDetectingSettings.ExpirationDate = new DateTime(Convert.ToInt32(fields7[0].Substring(4)), Convert.ToInt32(fields7[0].Substring(2, 2)), Convert.ToInt32(fields7[0].Substring(0, 2)));
                            }

                            // only if not an MB-One or SP80, or an MB-One or SP80 with firmware major version above 1
                            if (!(Communication.MyDetectingSettings.ModelName == Receiver.ProductTypesEnum.MBOne
                            || Communication.MyDetectingSettings.ModelName == Receiver.ProductTypesEnum.SP80)
                            || ((Communication.MyDetectingSettings.ModelName == Receiver.ProductTypesEnum.MBOne
                            || Communication.MyDetectingSettings.ModelName == Receiver.ProductTypesEnum.SP80)
                            && Communication.MyDetectingSettings.FirmwareVersion[0] - 0x30 > 1))
                            {
                                // TEST NEW EXPIRATION DATE AVAILABILITY
                                if (log != null) log.WriteLine("Check new expiration date available...");

                                // The online lookup runs under the same model and firmware gate;
                                // only the year, month and day returned by reference are used, and
                                // the part number and log text filled by Get are not read here.
                                GetWarrantybyInternet gwbi = new GetWarrantybyInternet();

                                string partnumber = "";
                                int year = 0;
                                int month = 0;
                                int day = 0;
                                string log_text = "";
                                // NewExpirationDate is reset to the default DateTime first, so it
                                // stays at that value whenever Get returns false.
                                Communication.MyDetectingSettings.NewExpirationDate = new DateTime();
                                if (gwbi.Get(log, Communication.MyDetectingSettings.ModelName, Communication.MyDetectingSettings.SerialNumber, ref log_text, ref year, ref month, ref day, ref partnumber))
                                {
                                    // A returned date that is out of range makes the DateTime
                                    // constructor throw, which ends in the outer catch with its
                                    // message.
                                    Communication.MyDetectingSettings.NewExpirationDate = new DateTime(year, month, day);
                                }

                            }
                        }


                    }

                }

            }
            catch (Exception exc)
            {
                // The exception text replaces any earlier MyMessage; settings already written to
                // MyDetectingSettings before the exception are not rolled back.
                myMessage = exc.Message;
                myError = true;
            }
        }
        #endregion
    }
}
