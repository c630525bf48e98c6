/*
 * Builds binary command frames, writes them to a serial port, waits for the reply through the base
 * class, and then checks the reply bytes or parses them into device identity fields. Each public
 * request method follows the same order: a private Send method writes the frame and sets the
 * status to Sent with the answer length at 0, GetAnswer waits about 2 s, and the method then tests
 * fixed bytes of myAnswer or splits it as text. The parsed product name, serial and part numbers,
 * firmware versions and dates, the monitor-mode flag and the inherited beta flag stay in instance
 * fields. A later request can therefore overwrite or keep values left by an earlier one.
 */
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Text;

namespace CommonLoader
{
    // The methods in this file call methods defined in Commands.cs 

    public class CommandsDCOL : Commands
    {
        public String MyProductName
        {
            get { return myProductName; }
            set { myProductName = value; }
        }
        private String myProductName = "";                 // e.g. mpDGPS
        // serial number
        public String MySerialNumber
        {
            get { return mySerialNumber; }
            set { mySerialNumber = value; }
        }
        private String mySerialNumber = "";                // e.g. 00078110
        // part number
        public String MyPartNumber
        {
            get { return myPartNumber; }
            set { myPartNumber = value; }
        }
        private String myPartNumber = "";                  // e.g. 50-0002-30-0010
        // MSL version
        public String MyVersionMSLFW
        {
            get { return myVersionMSLFW; }
            set { myVersionMSLFW = value; }
        }
        private String myVersionMSLFW = "";                // e.g. 1.3

        // BD version
        public String MyVersionBDFW
        {
            get { return myVersionBDFW; }
            set { myVersionBDFW = value; }
        }
        private String myVersionBDFW = "";                // e.g. 1.3

        public bool MyInMonitorMode
        {
            get { return myInMonitorMode; }
            set { myInMonitorMode = value; }
        }
        /// <summary>
        /// Only the constructor sets this false; RequestSPARKBreakRets only ever sets it true, so
        /// once seen it stays true for this instance.
        /// </summary>
        private bool myInMonitorMode = false;

        public DateTime MyDateMSLFirmware
        {
            get { return myDateMSLFirmware; }
            set { myDateMSLFirmware = value; }
        }
        /// <summary>
        /// Stays the default DateTime, year 1, until a date parses.
        /// </summary>
        private DateTime myDateMSLFirmware = new DateTime();

        public DateTime MyDateBDFirmware
        {
            get { return myDateBDFirmware; }
            set { myDateBDFirmware = value; }
        }
        private DateTime myDateBDFirmware = new DateTime();

        public CommandsDCOL()
        {
            myInMonitorMode = false;
            myVersionBDFW = "";
        }

        /// <summary>
        /// Sends the ID request and matches fixed text starting at byte 6 of the reply.
        /// productTypes is left untouched when the send or the wait fails, and is set to NONE when
        /// the text matches neither product.
        /// </summary>
        public bool CheckIfSparkConnected(SerialPort serialPort, ref Receiver.ProductTypesEnum productTypes, bool isCancel)
        {
            if (!SendGETID(serialPort))
                return false;

            if (!GetAnswer(isCancel, 40))
                return false;

            // If product is MM300 or is PM700 continue or return false
            if (((myAnswer[6] == 'P' && myAnswer[7] == 'r' && myAnswer[8] == 'o' && myAnswer[9] == 'M') &&
                (myAnswer[10] == 'a' && myAnswer[11] == 'r' && myAnswer[12] == 'k') &&
                (myAnswer[13] == '7' && myAnswer[14] == '0' && myAnswer[15] == '0')) ||
                ((myAnswer[6] == 'M' && myAnswer[7] == 'M') &&
                (myAnswer[8] == '3' && myAnswer[9] == '0' && myAnswer[10] == '0')))
            {
                if ((myAnswer[6] == 'M' && myAnswer[7] == 'M') &&
                    (myAnswer[8] == '3' && myAnswer[9] == '0' && myAnswer[10] == '0'))
                {
                    productTypes = Receiver.ProductTypesEnum.MM300;
                }
                else if ((myAnswer[6] == 'P' && myAnswer[7] == 'r' && myAnswer[8] == 'o' && myAnswer[9] == 'M') &&
                         (myAnswer[10] == 'a' && myAnswer[11] == 'r' && myAnswer[12] == 'k') &&
                         (myAnswer[13] == '7' && myAnswer[14] == '0' && myAnswer[15] == '0'))
                {
                    productTypes = Receiver.ProductTypesEnum.PM700;
                }
                return true;
            }

            productTypes = Receiver.ProductTypesEnum.NONE;

            return false;
        }

        public CommandResultsEnum RequestReset(SerialPort serialPort, bool isCancel)
        {
            if (!SendReset(serialPort))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 40))
                return CommandResultsEnum.NoAnswer;

            // Only byte 0 of the reply is checked; neither its length nor its other bytes are.
            if (myAnswer[0] != 0x06)
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        public CommandResultsEnum RequestAutoTest(SerialPort serialPort, bool isCancel)
        {
            if (!SendGETAUTOTEST(serialPort))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 40))
                return CommandResultsEnum.NoAnswer;

            // The first six reply bytes must equal a fixed header. Bytes 0, 1, 2 and 4 repeat the
            // request's own bytes, byte 3 differs, and byte 5 is one more than the request's 0xB2.
            // The rest of the reply is not examined here.
            if ((myAnswer[0] != 0x02) ||
                 (myAnswer[1] != 0x00) ||
                 (myAnswer[2] != 0x99) ||
                 (myAnswer[3] != 0x09) ||
                 (myAnswer[4] != 0x0A) ||
                 (myAnswer[5] != 0xB3))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        public CommandResultsEnum RequestPowerTemp(SerialPort serialPort, bool isCancel)
        {
            if (!SendGETPOWERTEMP(serialPort))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 40))
                return CommandResultsEnum.NoAnswer;

            // Same header test as the auto-test reply, but with byte 3 equal to 0x08 and byte 5
            // one more than the request's 0xAA.
            if ((myAnswer[0] != 0x02) ||
                 (myAnswer[1] != 0x00) ||
                 (myAnswer[2] != 0x99) ||
                 (myAnswer[3] != 0x08) ||
                 (myAnswer[4] != 0x0A) ||
                 (myAnswer[5] != 0xAB))
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        public CommandResultsEnum SwitchOFFLeds(SerialPort serialPort, bool isCancel)
        {
            if (!SendSwitchOFFLeds(serialPort))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 40))
                return CommandResultsEnum.NoAnswer;

            if (myAnswer[0] != 0x06)
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// Parses a key,value text reply into product name, serial number, part number and BD
        /// version. Keys that do not appear leave their fields as they were, apart from the BD
        /// version, which is always rewritten.
        /// </summary>
        public CommandResultsEnum RequestBreakRet(SerialPort serialPort, bool isCancel)
        {
            // Send BreakRet cmd
            if (!SendBREAKRET(serialPort))
                return CommandResultsEnum.SendFailed;

            // Wait answer
            if (!GetAnswer(isCancel, 40))
                return CommandResultsEnum.NoAnswer;

            // The whole 65535-byte buffer is decoded, not only the first myAnswerLength bytes, so
            // the last field also carries the bytes that follow the reply.
            string mystr = System.Text.Encoding.UTF8.GetString(myAnswer);
            // Fields are separated by ';', and each field is split on ',' into key and value; for
            // example, "SERIAL,00078110;PN,50-0002-30-0010" sets the serial and part numbers.
            string[] paramsStr = mystr.Split(new string[] { ";" }, StringSplitOptions.None);

            string version = "";
            string refVersion = "";

            foreach (string param in paramsStr)
            {
                string[] data = param.Split(new string[] { "," }, StringSplitOptions.None);

                // PRODUCT is matched with Contains, so extra characters around the key still
                // match; the other keys must equal the text exactly.
                if (data[0].Contains("PRODUCT"))
                {
                    myProductName = data[1];
                }
                else if (data[0] == "VERSION")
                {
                    version = data[1];
                }
                else if (data[0] == "REFVER")
                {
                    refVersion = data[1];
                }
                else if (data[0] == "SERIAL")
                {
                    mySerialNumber = data[1];
                }
                else if (data[0] == "PN")
                {
                    string filterPN = data[1];
                    // remove null and forbidden chars
                    char[] charToFilter = filterPN.ToCharArray();
                    char[] result = new char[charToFilter.Length];
                    int n = 0;
                    for (int c = 0; c != charToFilter.Length; ++c)
                    {
                        // Accepted chars are a-z, A-Z, 0-9 and -
                        if ((charToFilter[c] >= '0' && charToFilter[c] <= '9') ||
                            (charToFilter[c] >= 'a' && charToFilter[c] <= 'z') ||
                            (charToFilter[c] >= 'A' && charToFilter[c] <= 'Z') ||
                            charToFilter[c] == '-')
                        {
                            result[n] = charToFilter[c];
                            n++;
                        }
                    }

                    // Kept characters are packed to the front of result, and its unused tail stays
                    // '\0', which Replace removes. For example, "50-0002\r\0\0" keeps 7 of 10
                    // characters, leaves 3 NULs, and gives "50-0002".
                    myPartNumber = new string(result).Replace("\0", string.Empty);
                }
            }

            // Combine version with ref verison
            if (refVersion == "")
            {
                myVersionBDFW = version;
            }
            else
            {
                // REFVER "2" with VERSION "15" gives "2.15"; without REFVER the bare VERSION is
                // used, which is "" if neither key came.
                myVersionBDFW = String.Format("{0}.{1}", refVersion, version);
            }
            // OK is returned even when no key was found.
            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// Runs up to two exchanges. The first reply gives monitor mode, MSL version and date, and
        /// serial number. Unless the device is in monitor mode, a second request gives the BD
        /// version, BD date and beta flag. Both replies are split on ';' and ',' together, so keys
        /// and values form one flat list. Each pass then walks that list as a small state machine
        /// in which a key field switches the state and the next field is the value.
        /// </summary>
        public CommandResultsEnum RequestSPARKBreakRets(SerialPort serialPort, bool isCancel)
        {
            // Send BreakRet cmd
            if (!SendBREAKRET(serialPort))
                return CommandResultsEnum.SendFailed;

            // Wait answer
            if (!GetAnswer(isCancel, 40))
                return CommandResultsEnum.NoAnswer;

            string mystr = System.Text.Encoding.UTF8.GetString(myAnswer);
            string[] charseparators = { ";", "," };
            string[] paramsStr = mystr.Split(charseparators, StringSplitOptions.None);

            int state = 0;
            foreach (string param in paramsStr)
            {
                // First pass: only the field right after the first field containing PRODUCT is
                // tested. If it contains MONITOR, monitor mode is set, and either way the loop
                // stops there.
                if ((state == 0) && param.Contains("PRODUCT"))
                {
                    state = 1;
                }
                else if (state == 1)
                {
                    if (param.Contains("MONITOR"))
                    {
                        myInMonitorMode = true;
                    }
                    break;
                }
            }

            DateTime _data = new DateTime();

            state = 0;
            foreach (string param in paramsStr)
            {
                // The VERSION test comes first, so any later field containing VERSION restarts the
                // sequence. After it, the order is version, date, then a skip to the field
                // containing SERIAL, whose next field is the serial number.
                if (param.Contains("VERSION"))
                {
                    state = 1;
                }
                else if (state == 1)
                {
                    myVersionMSLFW = param;
                    state = 2;
                }
                else if (state == 2)
                {
                    try
                    {
                        // Reads the date as MM?DD?YY with a two-digit year from index 6, so
                        // "07/15/21" gives 2021-07-15. A shorter, non-numeric or out-of-range date
                        // throws, and the catch appends the raw text, so version "1.3" with date
                        // "7/5/21" becomes "1.3 (7/5/21)".
                        _data = new DateTime(Convert.ToInt32(param.Substring(6)) + 2000,
                                            Convert.ToInt32(param.Substring(0, 2)),
                                            Convert.ToInt32(param.Substring(3, 2)));
                        myDateMSLFirmware = _data;
                    }
                    catch { myVersionMSLFW = myVersionMSLFW + " (" + param + ")"; }

                    state = 3;
                }
                else if (state == 3)
                {
                    if (param.Contains("SERIAL"))
                    {
                        state = 4;
                    }
                }
                else if (state == 4)
                {
                    mySerialNumber = param;
                    break;
                }
            }

            // An empty MSL version means no VERSION sequence was found, and this is reported as
            // SendFailed.
            if(myVersionMSLFW.Length == 0)
                return CommandResultsEnum.SendFailed;
            
            // In monitor mode the second exchange is skipped, so the BD version, BD date and beta
            // flag keep their earlier values.
            if(myInMonitorMode)
                return CommandResultsEnum.OK;

            // Send session command, for BetaBomb
            if (!SendBDBREAKRET(serialPort))
                return CommandResultsEnum.SendFailed;

            // Wait answer
            if (!GetAnswer(isCancel, 40))
                return CommandResultsEnum.NoAnswer;
            mystr = System.Text.Encoding.UTF8.GetString(myAnswer);

            paramsStr = mystr.Split(charseparators, StringSplitOptions.None);

            state = 0;
            String mVersion = "";

            // MONITOR is tested before VERSION, so a field containing both only sets monitor mode.
            // If monitor mode was met before the version value, that value becomes the BD version
            // at once; otherwise it is held in mVersion until a later key decides its final form.
            foreach (string param in paramsStr)
            {
                if (param.Contains("MONITOR"))
                {
                    myInMonitorMode = true;
                }
                else if (param.Contains("VERSION"))
                {
                    state = 1;
                }
                else if (state == 1)
                {
                    if (myInMonitorMode)
                    {
                        myVersionBDFW = param;
                        break;
                    }
                    mVersion = param;
                    state = 2;
                }
                else if (state == 2)
                {
                    try
                    {
                        // Month and day may each have one or two digits, and the '/' positions
                        // pick the substrings. "07/15/21" gives 2021-07-15, "07/5/21" gives
                        // 2021-07-05, "7/15/21" gives 2021-07-15 and "7/5/21" gives 2021-07-05. On
                        // a failed parse, myDateBDFirmware keeps its value, and _data still holds
                        // the MSL date from the first pass, or the default if that parse failed
                        // too.
                        if (param.Substring(2, 1) == "/")
                        {
                            if (param.Substring(5, 1) == "/")
                            {
                                _data = new DateTime(Convert.ToInt32(param.Substring(6)) + 2000,
                                                    Convert.ToInt32(param.Substring(0, 2)),
                                                    Convert.ToInt32(param.Substring(3, 2)));
                            }
                            else
                            {
                                _data = new DateTime(Convert.ToInt32(param.Substring(5)) + 2000,
                                                    Convert.ToInt32(param.Substring(0, 2)),
                                                    Convert.ToInt32(param.Substring(3, 1)));
                            }
                        }
                        else
                        {
                            if (param.Substring(4, 1) == "/")
                            {
                                _data = new DateTime(Convert.ToInt32(param.Substring(5)) + 2000,
                                                    Convert.ToInt32(param.Substring(0, 1)),
                                                    Convert.ToInt32(param.Substring(2, 2)));
                            }
                            else
                            {
                                _data = new DateTime(Convert.ToInt32(param.Substring(4)) + 2000,
                                                    Convert.ToInt32(param.Substring(0, 1)),
                                                    Convert.ToInt32(param.Substring(2, 1)));
                            }
                        }
                        myDateBDFirmware = _data;
                    }
                    catch { }

                    state = 3;
                }
                else if (state == 3)
                {
                    if (param.Contains("EXPIRED"))
                    {
                        // If Beta Bomb, add 3 months to firmware date
                        myIsBetaBomb = true;
                        // Adds to whatever the last successful parse left in _data, so a BD date
                        // of 2021-07-15 becomes 2021-10-15; each further EXPIRED field adds
                        // another three months.
                        _data = _data.AddMonths(3);
                        myDateBDFirmware = _data;
                    }
                    else if(param.Contains("REFVER"))
                    {
                        // The next field becomes a prefix, so REFVER value "2" with version "15"
                        // gives "2b15".
                        state = 4;
                    }
                    else if (param.Contains("CORE_VER"))
                    {
                        // CORE_VER keeps mVersion unchanged; whichever of REFVER or CORE_VER comes
                        // first decides the form, because both paths end the loop.
                        myVersionBDFW = mVersion;
                        break;
                    }
                }
                else if (state == 4)
                {
                    myVersionBDFW = param + "b" + mVersion;
                    break;
                }
            }

            // if problem on reading version
            if (myVersionBDFW.Length == 0)
                return CommandResultsEnum.SendFailed;

            return CommandResultsEnum.OK;
        }

        public CommandResultsEnum RequestOptions(SerialPort serialPort, bool isCancel)
        {
            if (!SendGETOptions(serialPort))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 40))
                return CommandResultsEnum.NoAnswer;

            // The answer is rejected when byte 0 or byte 2 differs from the expected values.
            if (myAnswer[0] != 0x02 ||
                 myAnswer[2] != 0x4B)
                return CommandResultsEnum.BadAnswer;

            // The rest of the reply, including byte 1, is neither checked nor parsed here; it
            // stays in myAnswer for the caller.
            return CommandResultsEnum.OK;
        }

        public CommandResultsEnum RequestStopAllOutput(SerialPort serialPort, int port, bool isCancel)
        {
            if (!SendStopAllOutput(serialPort, port))
                return CommandResultsEnum.SendFailed;

            if (!GetAnswer(isCancel, 40))
                return CommandResultsEnum.NoAnswer;

            // As with reset, only byte 0 of the reply is checked.
            if (myAnswer[0] != 0x06)
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }

        private bool SendReset(SerialPort stream)
        {
            byte[] _cmd = new byte[8];

            // Every Send method builds its frame the same way: payload bytes from index 0, then
            // byte 3 overwritten with length minus 4, then a checksum byte and 0x03 appended. Each
            // array is sized exactly payload plus 2, so adding a payload byte needs a larger
            // array.
            int length = 0;
            _cmd[length++] = 0x02;
            _cmd[length++] = 0x00;
            _cmd[length++] = 0x99;
            _cmd[length++] = 0x00;
            _cmd[length++] = 0x0A;
            _cmd[length++] = 0xB1;

            // The payload length is 6 here, so byte 3 becomes 2, replacing the 0x00 written above.
            _cmd[3] = (byte)(length - 3 - 1);

            // The checksum is the byte-wrapped sum of indices 1 to length-1, with byte 0 left out:
            // 0x00+0x99+0x02+0x0A+0xB1 = 342, which wraps to 86 (0x56).
            byte checksum = 0;
            for (int i = 1; i < length; ++i)
                checksum += (byte)_cmd[i];

            _cmd[length++] = checksum;
            _cmd[length++] = 0x03;

            // Write command to stream
            if (stream.IsOpen)
            {
                stream.Write(_cmd, 0, _cmd.Length);

                // The error text is cleared, the status becomes Sent and the answer length returns
                // to 0, so GetAnswer has a Sent status to wait on and the next reply is stored
                // from the buffer start.
                myErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;

                return true;
            }
            else
            {
                // With a closed port nothing is written, and the status, error text and answer
                // length are left as they were.
                Debug.WriteLine("SendReset failed. COM is closed.");
                return false;
            }
        }

        private bool SendGETID(SerialPort stream)
        {
            byte[] _cmd = new byte[8];

            int length = 0;
            _cmd[length++] = 0x02;
            _cmd[length++] = 0x00;
            _cmd[length++] = 0x99;
            _cmd[length++] = 0x00;
            _cmd[length++] = 0x0A;
            _cmd[length++] = 0xAE;

            _cmd[3] = (byte)(length - 3 - 1);

            byte checksum = 0;
            // Byte 3 becomes 2, and the sum 0x00+0x99+0x02+0x0A+0xAE = 339 wraps to 83 (0x53).
            for (int i = 1; i < length; ++i)
                checksum += (byte)_cmd[i];

            _cmd[length++] = checksum;
            _cmd[length++] = 0x03;

            // Write command to stream
            if (stream.IsOpen)
            {
                stream.Write(_cmd, 0, _cmd.Length);

                myErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;

                return true;
            }
            else
            {
                Debug.WriteLine("SendGETID failed. COM is closed.");
                return false;
            }
        }

        private bool SendGETAUTOTEST(SerialPort stream)
        {
            byte[] _cmd = new byte[8];

            int length = 0;
            _cmd[length++] = 0x02;
            _cmd[length++] = 0x00;
            _cmd[length++] = 0x99;
            _cmd[length++] = 0x00;
            _cmd[length++] = 0x0A;
            _cmd[length++] = 0xB2;

            _cmd[3] = (byte)(length - 3 - 1);

            byte checksum = 0;
            // Byte 3 becomes 2, and the sum 339 plus 4 = 343 wraps to 87 (0x57).
            for (int i = 1; i < length; ++i)
                checksum += (byte)_cmd[i];

            _cmd[length++] = checksum;
            _cmd[length++] = 0x03;

            // write command to stream
            if (stream.IsOpen)
            {
                stream.Write(_cmd, 0, _cmd.Length);

                myErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;

                return true;
            }
            else
            {
                Debug.WriteLine("SendGETAUTOTEST failed. COM is closed.");
                return false;
            }
        }

        private bool SendGETPOWERTEMP(SerialPort stream)
        {
            byte[] _cmd = new byte[8];

            int length = 0;
            _cmd[length++] = 0x02;
            _cmd[length++] = 0x00;
            _cmd[length++] = 0x99;
            _cmd[length++] = 0x00;
            _cmd[length++] = 0x0A;
            _cmd[length++] = 0xAA;

            _cmd[3] = (byte)(length - 3 - 1);

            byte checksum = 0;
            // Byte 3 becomes 2, and the sum 0x00+0x99+0x02+0x0A+0xAA = 335 wraps to 79 (0x4F).
            for (int i = 1; i < length; ++i)
                checksum += (byte)_cmd[i];

            _cmd[length++] = checksum;
            _cmd[length++] = 0x03;

            // write command to stream
            if (stream.IsOpen)
            {
                stream.Write(_cmd, 0, _cmd.Length);

                myErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;

                return true;
            }
            else
            {
                Debug.WriteLine("SendGETPOWERTEMP failed. COM is closed.");
                return false;
            }
        }

        private bool SendBREAKRET(SerialPort stream)
        {
            byte[] _cmd = new byte[6];

            int length = 0;
            _cmd[length++] = 0x02;
            _cmd[length++] = 0x00;
            _cmd[length++] = 0x6F;
            _cmd[length++] = 0x00;

            // With only four payload bytes, byte 3 becomes 0, the checksum is 0x6F, and the frame
            // is 6 bytes.
            _cmd[3] = (byte)(length - 3 - 1);

            byte checksum = 0;
            for (int i = 1; i < length; ++i)
                checksum += (byte)_cmd[i];

            _cmd[length++] = checksum;
            _cmd[length++] = 0x03;

            // write command to stream
            if (stream.IsOpen)
            {
                stream.Write(_cmd, 0, _cmd.Length);

                myErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;

                return true;
            }
            else
            {
                Debug.WriteLine("SendSPARKBREAKRET failed. COM is closed.");
                return false;
            }
        }

        private bool SendBDBREAKRET(SerialPort stream)
        {
            byte[] _cmd = new byte[8];

            int length = 0;
            _cmd[length++] = 0x02;
            _cmd[length++] = 0x00;
            _cmd[length++] = 0x99;
            _cmd[length++] = 0x02;
            _cmd[length++] = 0x0A;
            _cmd[length++] = 0xB6;

            // The computed length field is 2, matching the literal written above; the checksum sum
            // 347 wraps to 91 (0x5B).
            _cmd[3] = (byte)(length - 3 - 1);

            byte checksum = 0;
            for (int i = 1; i < length; ++i)
                checksum += (byte)_cmd[i];

            _cmd[length++] = checksum;
            _cmd[length++] = 0x03;

            // write command to stream
            if (stream.IsOpen)
            {
                stream.Write(_cmd, 0, _cmd.Length);

                myErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;

                return true;
            }
            else
            {
                Debug.WriteLine("SendSPARKBREAKRET failed. COM is closed.");
                return false;
            }
        }

        private bool SendSwitchOFFLeds(SerialPort stream)
        {
            byte[] _cmd = new byte[10];

            int length = 0;
            _cmd[length++] = 0x02;
            _cmd[length++] = 0x00;
            _cmd[length++] = 0x99;
            _cmd[length++] = 0x04;
            _cmd[length++] = 0x0A;
            _cmd[length++] = 0xB5;
            _cmd[length++] = 1;     // OFF LED        
            _cmd[length++] = 0;

            // The payload length is 8, so byte 3 becomes 4, matching the literal; the checksum sum
            // 349 wraps to 93 (0x5D).
            _cmd[3] = (byte)(length - 3 - 1);

            byte checksum = 0;
            for (int i = 1; i < length; ++i)
                checksum += (byte)_cmd[i];

            _cmd[length++] = checksum;
            _cmd[length++] = 0x03;

            // write command to stream
            if (stream.IsOpen)
            {
                stream.Write(_cmd, 0, _cmd.Length);

                myErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;

                return true;
            }
            else
            {
                Debug.WriteLine("SendSwitchOFFLeds failed. COM is closed.");
                return false;
            }

        }

        private bool SendGETOptions(SerialPort stream)
        {
            byte[] _cmd = new byte[6];

            int length = 0;
            _cmd[length++] = 0x02;
            _cmd[length++] = 0x00;        // dispatch
            _cmd[length++] = 0x4A;
            _cmd[length++] = 0x00;

            // Byte 3 becomes 0, and the checksum is just 0x4A.
            _cmd[3] = (byte)(length - 3 - 1);

            byte checksum = 0;
            for (int i = 1; i < length; ++i)
                checksum += (byte)_cmd[i];

            _cmd[length++] = checksum;
            _cmd[length++] = 0x03;

            // write command to stream
            if (stream.IsOpen)
            {
                stream.Write(_cmd, 0, _cmd.Length);

                myErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;

                return true;
            }
            else
            {
                Debug.WriteLine("Send Get Option failed. COM is closed.");
                return false;
            }

        }

        private bool SendStopAllOutput(SerialPort stream, int port)
        {
            byte[] _cmd = new byte[19];

            int length = 0;
            _cmd[length++] = 0x02;
            _cmd[length++] = 0x00;
            _cmd[length++] = 0x64;
            _cmd[length++] = 0x00;
            _cmd[length++] = 0x00;
            _cmd[length++] = 0x00;
            _cmd[length++] = 0x00;
            _cmd[length++] = 0x03;
            _cmd[length++] = 0x00;
            _cmd[length++] = 0x01;
            _cmd[length++] = 0x00;
            _cmd[length++] = 0x07;
            _cmd[length++] = 0x04;
            _cmd[length++] = 0x00;
            // (byte)port keeps only the low 8 bits in the default unchecked context, so 258 is
            // sent as 2.
            _cmd[length++] = (byte)port;
            _cmd[length++] = 0x00;
            _cmd[length++] = 0x00;

            // The payload length is 17, so byte 3 becomes 13.
            _cmd[3] = (byte)(length - 3 - 1);

            // Indices 1 to 16 sum to 128 plus the port byte, so port 1 gives 0x81 and port 200
            // gives 328, which wraps to 72.
            byte checksum = 0;
            for (int i = 1; i < length; ++i)
                checksum += (byte)_cmd[i];

            _cmd[length++] = checksum;
            _cmd[length++] = 0x03;

            // write command to stream
            if (stream.IsOpen)
            {
                stream.Write(_cmd, 0, _cmd.Length);

                myErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;

                return true;
            }
            else
            {
                Debug.WriteLine("Send STOP NMEA failed. COM is closed.");
                return false;
            }

        }
    }
}
