/*
 * Talks to a receiver over a SerialPort by pairing private Send methods, which build and write one
 * command, with public Request, Check and Configure methods that send, wait through the inherited
 * GetAnswer and then check or parse the shared myAnswer buffer. Most commands use one frame: 0x02,
 * a zero byte, a command type, a length at byte 3 equal to the count of bytes after it before the
 * checksum, an 8-bit sum of bytes 1 onward, then 0x03. Parsed identity (product, serial, part
 * number, firmware versions and dates, port, baud, monitor mode) is kept in fields that the
 * parsers only overwrite and never clear, so values persist across calls. Every exchange goes
 * through the same myAnswer buffer, so calls must run one at a time.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Text;

namespace CommonLoader
{
    //----------------------------------------------------------------------
    public class CommandsDCOL : Commands
    {
        //----------------------------------------------------------------------
        private bool myInMonitorMode;
        /// <summary>
        /// Set only by RequestSPARKBreakRets from the date token that follows the MSL version, and
        /// left at the DateTime default until such a parse succeeds.
        /// </summary>
        private DateTime myDateMSLFirmware;
        /// <summary>
        /// Set from the date in the second reply of RequestSPARKBreakRets; when that reply holds an
        /// EXPIRED token it is replaced by that date plus three months.
        /// </summary>
        private DateTime myDateBDFirmware;
        /// <summary>
        /// Filled only from the third field of a PORT record in RequestHardwareBreakRet; it stays 0
        /// until such a record is parsed.
        /// </summary>
        private int myBaudRate;
        /// <summary>
        /// Filled from the second field of a PORT record; Convert.ToByte limits it to 0..255, and a
        /// larger or non-numeric value throws inside that method's try.
        /// </summary>
        private byte my0BasedPortID;
        /// <summary>
        /// The string fields start empty, and no method here sets them back to "". An empty version
        /// therefore means no parse on this instance has found one yet, which is the case the
        /// "version is required" checks test.
        /// </summary>
        private string myProductName = "";
        private string myRadioName = "";
        private string mySerialNumber = "";
        private string myPartNumber = "";
        private string myVersionMSLFW = "";
        private string myVersionBDFW = "";

        //----------------------------------------------------------------------
        public string MyProductName { get { return myProductName; } set { myProductName = (value); } }
        public string MyRadioName { get { return myRadioName; } set { myRadioName = (value); } }
        public string MySerialNumber { get { return mySerialNumber; } set { mySerialNumber = (value); } }
        public string MyPartNumber { get { return myPartNumber; } set { myPartNumber = (value); } }
        public string MyVersionMSLFW { get { return myVersionMSLFW; } set { myVersionMSLFW = (value); } }
        public string MyVersionBDFW { get { return myVersionBDFW; } set { myVersionBDFW = (value); } }
        public bool MyInMonitorMode { get { return myInMonitorMode; } set { myInMonitorMode = (value); } }
        public DateTime MyDateMSLFirmware { get { return myDateMSLFirmware; } set { myDateMSLFirmware = (value); } }
        public DateTime MyDateBDFirmware { get { return myDateBDFirmware; } set { myDateBDFirmware = (value); } }
        public int MyBaudRate { get { return myBaudRate; } set { myBaudRate = (value); } }
        public byte My0BasedPortID { get { return my0BasedPortID; } set { my0BasedPortID = (value); } }


        //----------------------------------------------------------------------
        public CommandsDCOL()
        {
            // Monitor mode is only ever set to true by RequestSPARKBreakRets, so a fresh instance,
            // or the setter, is the only way it reads false again.
            myInMonitorMode = false;
            myVersionBDFW = "";
        }

        //----------------------------------------------------------------------
        public bool CheckIfSparkConnected(SerialPort serialPort, ref Receiver.ProductTypesEnum productTypes, bool isCancel)
        {
            // If the send or the answer fails, false is returned and productTypes keeps whatever
            // value the caller passed in.
            if (!SendGETID(serialPort))
            {
                return false;
            }
            if (!GetAnswer(isCancel))
            {
                return false;
            }

            // The receiver is treated as unknown when the answer matches neither expected name.
            // Any answer that passes this test returns true, with productTypes set from the
            // matching name below.
            if (!((myAnswer[6] == 'P') && (myAnswer[7] == 'r') && (myAnswer[8] == 'o') && (myAnswer[9] == 'M') && (myAnswer[10] == 'a') &&
                  (myAnswer[11] == 'r') && (myAnswer[12] == 'k') && (myAnswer[13] == '7') && (myAnswer[14] == '0') && (myAnswer[15] == '0')) &&
                  !((myAnswer[6] == 'M') && (myAnswer[7] == 'M') && (myAnswer[8] == '3') && (myAnswer[9] == '0') && (myAnswer[10] == '0')))
            {
                productTypes = Receiver.ProductTypesEnum.NONE;
                return false;
            }
            // The two names differ at byte 6, so at most one branch can match. The test above has
            // already ruled out a reply that matches neither.
            if ((myAnswer[6] == 'M') && (myAnswer[7] == 'M') && (myAnswer[8] == '3') && (myAnswer[9] == '0') && (myAnswer[10] == '0'))
            {
                productTypes = Receiver.ProductTypesEnum.MM300;
            }
            else if ((myAnswer[6] == 'P') && (myAnswer[7] == 'r') && (myAnswer[8] == 'o') && (myAnswer[9] == 'M') && (myAnswer[10] == 'a') &&
                  (myAnswer[11] == 'r') && (myAnswer[12] == 'k') && (myAnswer[13] == '7') && (myAnswer[14] == '0') && (myAnswer[15] == '0'))
            {
                productTypes = Receiver.ProductTypesEnum.PM700;
            }
            return true;
        }

        //----------------------------------------------------------------------
        public CommandResultsEnum RequestReset(SerialPort serialPort, bool isCancel)
        {
            // A reset counts as done only when the first reply byte is ACK (6); no other reply
            // byte is inspected.
            if (!SendReset(serialPort))
            {
                return CommandResultsEnum.SendFailed;
            }
            if (!GetAnswer(isCancel))
            {
                return CommandResultsEnum.NoAnswer;
            }
            if (myAnswer[0] != 6/*ACK*/)
            {
                return CommandResultsEnum.BadAnswer;
            }
            return CommandResultsEnum.OK;
        }
        //----------------------------------------------------------------------
        public CommandResultsEnum RequestAutoTest(SerialPort serialPort, bool isCancel)
        {
            // Asks for the self-test result and accepts any reply whose first six bytes form the
            // expected header.
            if (!SendGETAUTOTEST(serialPort))
            {
                return CommandResultsEnum.SendFailed;
            }
            if (!GetAnswer(isCancel))
            {
                return CommandResultsEnum.NoAnswer;
            }
            // Only the header is compared, with type 0x99, length 9 and code 0xB3; the result
            // bytes that follow are not read here.
            if ((myAnswer[0] != 0x02) || (myAnswer[1] != 0x00) || (myAnswer[2] != 0x99) || (myAnswer[3] != 0x09) || (myAnswer[4] != 0x0a) || (myAnswer[5] != 0xb3))
            {
                return CommandResultsEnum.BadAnswer;
            }
            return CommandResultsEnum.OK;
        }
        //----------------------------------------------------------------------
        public CommandResultsEnum RequestPowerTemp(SerialPort serialPort, bool isCancel)
        {
            if (!SendGETPOWERTEMP(serialPort))
            {
                return CommandResultsEnum.SendFailed;
            }
            if (!GetAnswer(isCancel))
            {
                return CommandResultsEnum.NoAnswer;
            }
            // Same header check as the auto-test, with length 8 and code 0xAB; the power and
            // temperature values themselves are left in myAnswer.
            if ((myAnswer[0] != 0x02) || (myAnswer[1] != 0x00) || (myAnswer[2] != 0x99) || (myAnswer[3] != 0x08) || (myAnswer[4] != 0x0a) || (myAnswer[5] != 0xab))
            {
                return CommandResultsEnum.BadAnswer;
            }
            return CommandResultsEnum.OK;
        }
        //----------------------------------------------------------------------
        public CommandResultsEnum SwitchOFFLeds(SerialPort serialPort, bool isCancel)
        {
            // Sends the LED-off command, which carries a one-second field, and treats an ACK in
            // byte 0 as success.
            if (!SendSwitchOFFLeds(serialPort))
            {
                return CommandResultsEnum.SendFailed;
            }
            if (!GetAnswer(isCancel))
            {
                return CommandResultsEnum.NoAnswer;
            }
            if (myAnswer[0] != 6/*ACK*/)
            {
                return CommandResultsEnum.BadAnswer;
            }
            return CommandResultsEnum.OK;
        }
        //----------------------------------------------------------------------
        public CommandResultsEnum RequestBreakRet(SerialPort serialPort, bool isCancel)
        {
            // Sends the short 0x6F query and parses its text reply into the product name, serial,
            // part number and board firmware version.
            if (!SendBREAKRET(serialPort))
            {
                return CommandResultsEnum.SendFailed;
            }
            if (!GetAnswer(isCancel))
            {
                return CommandResultsEnum.NoAnswer;
            }
            //VERSION
            string hex = System.Text.Encoding.UTF8.GetString(myAnswer);
            // The whole buffer is decoded, not just myAnswerLength bytes, so any bytes after the
            // reply become part of the last record. Records are split on ';' and fields on ','.
            string[] lineSplit = hex.Split(';');
            string mainVersion = "";
            string revisionVersion = "";
            // With five or fewer records the reply is rejected and no field is changed. With more
            // records, each key found overwrites its field, and missing keys leave earlier values
            // in place.
            if (lineSplit.Length > 5)
            {
                for (int i = 0; i < lineSplit.Length; i++)
                {
                    // PRODUCT is matched by Contains, so a key that has other bytes in front of it
                    // (such as the frame start in the first record) still matches. The other keys
                    // must match exactly. A matching record with no comma throws
                    // IndexOutOfRangeException, which this method does not catch.
                    string[] itemSplit = lineSplit[i].Split(',');

                    if (itemSplit[0].Contains("PRODUCT"))
                        myProductName = itemSplit[1];
                    else if (itemSplit[0] == "VERSION")
                        mainVersion = itemSplit[1];
                    else if (itemSplit[0] == "REFVER")
                        revisionVersion = itemSplit[1];
                    else if (itemSplit[0] == "SERIAL")
                        mySerialNumber = itemSplit[1];
                    else if (itemSplit[0] == "PN")
                    {
                        // Keeps only ASCII digits, letters and '-', packed to the front of newC.
                        // For example, "AB 12-x\r" becomes "AB12-x".
                        char[] c = itemSplit[1].ToCharArray();
                        char[] newC = new char[c.Length];

                        int index = 0;
                        for (int j = 0; j < c.Length; j++)
                        {
                            if (((c[j] >= '0') && (c[j] <= '9')) ||
                                ((c[j] >= 'a') && (c[j] <= 'z')) ||
                                ((c[j] >= 'A') && (c[j] <= 'Z')) ||
                                (c[j] == '-'))
                            {
                                newC[index] = c[j];
                                index++;
                            }
                        }
                        // The slots of newC that were never filled hold '\0' and are removed here,
                        // so the result's length equals the count of kept characters.
                        myPartNumber = new string(newC).Replace("\0", string.Empty);
                    }
                }
                //new Version is RREVSION.VERSIONE, that is MAjor.minor BD-FW
                //old version was VERSION.RREVSION, that is Major.Minor BD-FW
                if (revisionVersion == "")
                {
                    // Without a REFVER value, the board version is the VERSION value alone.
                    myVersionBDFW = (mainVersion);//we have an old Version
                }
                else
                {
                    // With REFVER "3" and VERSION "10", the stored version becomes "3.10".
                    myVersionBDFW = string.Format("{0}.{1}", revisionVersion, mainVersion);
                }

            }
            else
            {
                return CommandResultsEnum.BadAnswer;
            }
            return CommandResultsEnum.OK;
        }

        //----------------------------------------------------------------------
        public CommandResultsEnum RequestRadioBreakRet(SerialPort serialPort, bool isCancel)
        {
            // Sends the fixed radio query and takes only the product name from the reply.
            if (!SendRadioBREAKRET(serialPort))
            {
                return CommandResultsEnum.SendFailed;
            }
            // This reply is not tested for a record count or a header. The result is OK once an
            // answer arrives, even if no PRODUCT record is found and myRadioName keeps its old
            // value.
            if (!GetAnswer(isCancel, 20, false))
            {
                return CommandResultsEnum.NoAnswer;
            }
            //VERSION
            string hex = System.Text.Encoding.UTF8.GetString(myAnswer);
            string[] lineSplit = hex.Split(';');

            for (int i = 0; i < lineSplit.Length; i++)
            {
                string[] itemSplit = lineSplit[i].Split(',');
                if (itemSplit[0].Contains("PRODUCT"))
                {
                    myRadioName = itemSplit[1];
                    break;
                }
            }
            return CommandResultsEnum.OK;
        }

        //----------------------------------------------------------------------
        public CommandResultsEnum RequestHardwareBreakRet(SerialPort serialPort, bool isCancel)
        {
            // Any exception in the send, the parsing or a Convert call is turned into SendFailed.
            // Fields assigned before the exception keep their new values.
            try
            {
                // Instead of a frame, this request is a serial line break; the reply is parsed
                // like the one in RequestBreakRet, with an added PORT record.
                if (!SendHardBREAKRET(serialPort))
                {
                    return CommandResultsEnum.SendFailed;
                }
                if (!GetAnswer(isCancel, 20, false))
                {
                    return CommandResultsEnum.NoAnswer;
                }
                //VERSION
                string hex = System.Text.Encoding.UTF8.GetString(myAnswer);
                string[] lineSplit = hex.Split(';');
                string mainVersion = "";
                string revisionVersion = "";
                if (lineSplit.Length > 5)
                {
                    for (int i = 0; i < lineSplit.Length; i++)
                    {
                        string[] itemSplit = lineSplit[i].Split(',');

                        if (itemSplit[0].Contains("PRODUCT"))
                            myProductName = itemSplit[1];
                        else if (itemSplit[0] == "PORT")
                        {
                            // A PORT record has the form PORT,<port>,<baud>, and an empty field
                            // leaves its value unchanged. A record with fewer than three fields
                            // throws and ends in SendFailed.
                            if (itemSplit[1] != "")
                                my0BasedPortID = Convert.ToByte(itemSplit[1]);
                            if (itemSplit[2] != "")
                                myBaudRate = Convert.ToInt32(itemSplit[2]);
                        }
                        else if (itemSplit[0] == "VERSION")
                            mainVersion = itemSplit[1];
                        else if (itemSplit[0] == "REFVER")
                            revisionVersion = itemSplit[1];
                        else if (itemSplit[0] == "SERIAL")
                            mySerialNumber = itemSplit[1];
                        else if (itemSplit[0] == "PN")
                        {
                            char[] c = itemSplit[1].ToCharArray();
                            char[] newC = new char[c.Length];

                            int index = 0;
                            for (int j = 0; j < c.Length; j++)
                            {
                                if (((c[j] >= '0') && (c[j] <= '9')) ||
                                    ((c[j] >= 'a') && (c[j] <= 'z')) ||
                                    ((c[j] >= 'A') && (c[j] <= 'Z')) ||
                                    (c[j] == '-'))
                                {
                                    newC[index] = c[j];
                                    index++;
                                }
                            }

                            // Same part-number filter as in RequestBreakRet: only digits, letters
                            // and '-' survive, and the '\0' tail is removed.
                            myPartNumber = new string(newC).Replace("\0", string.Empty);
                        }
                    }
                    //new is RREVSION.VERSION, that is MAjor.minor BD-FW
                    //old was VERSION.RREVSION, that is Major.Minor BD-FW
                    if (revisionVersion == "")
                    {
                        myVersionBDFW = (mainVersion);//we have an old Version
                    }
                    else
                    {
                        // REFVER "3" with VERSION "10" gives "3.10"; without REFVER, the VERSION
                        // value is used alone.
                        myVersionBDFW = string.Format("{0}.{1}", revisionVersion, mainVersion);
                    }
                }
                else
                {
                    return CommandResultsEnum.BadAnswer;
                }
            }
            catch
            {
                return CommandResultsEnum.SendFailed;
            }
            return CommandResultsEnum.OK;
        }

        //----------------------------------------------------------------------
        public CommandResultsEnum RequestSPARKBreakRets(SerialPort serialPort, bool isCancel)
        {
            //send Monitor,start,BreakRet
            if (!SendBREAKRET(serialPort))
            {
                return CommandResultsEnum.SendFailed;
            }
            // The first reply is searched for monitor mode, the MSL firmware version, its date and
            // the serial number. A second command is sent only when not in monitor mode.
            if (!GetAnswer(isCancel, 40, false))
            {
                return CommandResultsEnum.NoAnswer;
            }
            //VERSION
            string hex = System.Text.Encoding.UTF8.GetString(myAnswer);
            // Splitting on both ';' and ',' gives one flat token list, so a key and its value
            // become neighbouring tokens, e.g. "SERIAL,123" gives "SERIAL" and "123".
            string[] itemSplit = hex.Split(new char[] { ';', ',' }, StringSplitOptions.None);

            // The first pass sets monitor mode only when the token right after the first PRODUCT
            // token contains MONITOR. It never sets the mode back to false.
            int searchLevel = 0;

            foreach (string item in itemSplit)
            {
                if (searchLevel == 0)
                {
                    if (item.Contains("PRODUCT"))
                    {
                        searchLevel = 1;
                    }
                }
                else if (searchLevel == 1)
                {
                    // Any other token after PRODUCT ends the search, and the mode keeps its
                    // earlier value.
                    if (!item.Contains("MONITOR"))
                    {
                        //error
                        break;
                    }
                    myInMonitorMode = true;
                    break;
                }
            }

            DateTime date = new DateTime();
            searchLevel = 0;

            // The second pass reads a fixed sequence: VERSION, then the version token, then a date
            // token, then any tokens up to SERIAL, then the serial token.
            foreach (string item in itemSplit)
            {
                // This test runs before the level checks, so any later token containing VERSION
                // restarts the sequence at level 1.
                if (item.Contains("VERSION"))
                {
                    searchLevel = 1;
                }
                else if (searchLevel == 1)
                {
                    myVersionMSLFW = item;
                    searchLevel = 2;
                }
                else if (searchLevel == 2)
                {
                    try
                    {
                        // The date is read as MM/DD/YY: month from characters 0-1, day from 3-4,
                        // and a two-digit year after position 6 with 2000 added.
                        date = new DateTime(Convert.ToInt32(item.Substring(6)) + 2000, Convert.ToInt32(item.Substring(0, 2)), Convert.ToInt32(item.Substring(3, 2)));
                        myDateMSLFirmware = date;
                    }
                    catch
                    {
                        // When the token is not such a date, it is kept in brackets after the
                        // version, e.g. "1.2 (beta)", and the MSL date is left unchanged.
                        myVersionMSLFW = myVersionMSLFW + " (" + item + ")";
                    }
                    searchLevel = 3;
                }
                else if (searchLevel == 3)
                {
                    if (item.Contains("SERIAL"))
                    {
                        searchLevel = 4;
                    }
                }
                else if (searchLevel == 4)
                {
                    mySerialNumber = item;
                    break;
                }
            }

            // The field is not cleared at the start, so a version kept from an earlier call also
            // passes this check.
            if (myVersionMSLFW.Length == 0)//version is required
            {
                return CommandResultsEnum.SendFailed;
            }
            // In monitor mode, the method returns here and the second query is never sent.
            if (myInMonitorMode)//if in monitor mode, the R&D position has fixed SN PN and Model.
            {
                return CommandResultsEnum.OK;
            }

            //R&D position we need to have the SN PN and Model information.
            if (!SendBDBREAKRET(serialPort))
            {
                return CommandResultsEnum.SendFailed;
            }

            if (!GetAnswer(isCancel, 40, false))
            {
                return CommandResultsEnum.NoAnswer;
            }
            //VERSION
            hex = System.Text.Encoding.UTF8.GetString(myAnswer);
            // The second reply is split into the same flat token list; date still holds the value
            // of the first pass, or the DateTime default.
            itemSplit = hex.Split(new char[] { ';', ',' }, StringSplitOptions.None);
            searchLevel = 0;
            string tempBDFW = "";
            foreach (string item in itemSplit)
            {
                // MONITOR is tested first on every token, so it can switch on monitor mode partway
                // through this reply and change how the version token below is handled.
                if (item.Contains("MONITOR"))
                {
                    myInMonitorMode = true;
                }
                else if (item.Contains("VERSION"))
                {
                    searchLevel = 1;
                }
                else if (searchLevel == 1)//BDFW
                {
                    // In monitor mode, the token after VERSION is taken as the full board version
                    // and parsing stops. Otherwise it is held in tempBDFW until a REFVER or
                    // CORE_VER token decides the format.
                    if (myInMonitorMode)
                    {
                        myVersionBDFW = item;
                        break;
                    }
                    else
                    {
                        tempBDFW = item;
                        searchLevel = 2;
                    }
                }
                else if (searchLevel == 2)//BDFW
                {
                    try
                    {
                        // Four layouts are accepted, told apart by where the slashes fall:
                        // MM/DD/YY, MM/D/YY, M/DD/YY and M/D/YY. In each, the year follows the
                        // second slash and has 2000 added.
                        if (item.Substring(2, 1) == "/")
                        {
                            if (item.Substring(5, 1) == "/")
                            {
                                date = new DateTime(Convert.ToInt32(item.Substring(6)) + 2000, Convert.ToInt32(item.Substring(0, 2)), Convert.ToInt32(item.Substring(3, 2)));
                            }
                            else
                            {
                                date = new DateTime(Convert.ToInt32(item.Substring(5)) + 2000, Convert.ToInt32(item.Substring(0, 2)), Convert.ToInt32(item.Substring(3, 1)));
                            }
                        }
                        else
                        {
                            if (item.Substring(4, 1) == "/")
                            {
                                // The month has one digit here, so the first slash is at position
                                // 1 and the day begins at position 2.
                                date = new DateTime(Convert.ToInt32(item.Substring(5)) + 2000, Convert.ToInt32(item.Substring(0, 1)), Convert.ToInt32(item.Substring(2, 2)));
                            }
                            else
                            {
                                date = new DateTime(Convert.ToInt32(item.Substring(4)) + 2000, Convert.ToInt32(item.Substring(0, 1)), Convert.ToInt32(item.Substring(2, 1)));
                            }
                        }
                        myDateBDFirmware = date;
                    }
                    catch
                    {
                        //ignore
                    }
                    // The level advances even when the date fails to parse. In that case date
                    // keeps its earlier value, which the EXPIRED step below would then shift.
                    searchLevel = 3;
                }
                else
                {
                    if (searchLevel == 3)
                    {
                        if (item.Contains("EXPIRED"))
                        {
                            // Sets the base-class flag and moves the stored board date three
                            // months past date.
                            myIsBetaBomb = true;
                            date = date.AddMonths(3);
                            myDateBDFirmware = date;
                            continue;
                        }
                        else if (item.Contains("REFVER"))
                        {
                            searchLevel = 4;
                            continue;
                        }
                        else if (item.Contains("CORE_VER"))
                        {
                            // CORE_VER means the version token alone is the board version.
                            myVersionBDFW = tempBDFW;
                            break;
                        }

                    }
                    else if (searchLevel == 4)
                    {
                        // The token after REFVER comes first, so REFVER "2" with version token
                        // "15" gives "2b15".
                        myVersionBDFW = item + "b" + tempBDFW;
                        break;
                    }

                }
            }
            // As with the MSL version, a value kept from an earlier call satisfies this check.
            if (myVersionBDFW.Length == 0)//version is required
            {
                return CommandResultsEnum.SendFailed;
            }
            return CommandResultsEnum.OK;
        }
        //----------------------------------------------------------------------
        public CommandResultsEnum RequestOptions(SerialPort serialPort, bool isCancel, int page)
        {
            // Asks for one page of options; the page number is truncated to a byte when the frame
            // is built.
            if (!SendGETOptions(serialPort, page))
            {
                return CommandResultsEnum.SendFailed;
            }
            if (!GetAnswer(isCancel))
            {
                return CommandResultsEnum.NoAnswer;
            }
            // Only byte 0 (frame start) and byte 2 ('K', which is 0x4B) are tested; the option
            // data is left in myAnswer for the caller.
            if ((myAnswer[0] != 0x02) || (myAnswer[2] != 'K'))
            {
                return CommandResultsEnum.BadAnswer;
            }
            return CommandResultsEnum.OK;
        }
        //----------------------------------------------------------------------
        public CommandResultsEnum RequestOptions(SerialPort serialPort, bool isCancel)
        {
            if (!SendGETOptions(serialPort))
                return CommandResultsEnum.SendFailed;

            // Same header test as the paged overload, because 'K' and 0x4B are the same byte.
            if (!GetAnswer(isCancel, 40))
                return CommandResultsEnum.NoAnswer;

            // The answer is rejected when byte 0 or byte 2 differs from the expected values.
            if (myAnswer[0] != 0x02 ||
                 myAnswer[2] != 0x4B)
                return CommandResultsEnum.BadAnswer;

            return CommandResultsEnum.OK;
        }
        //----------------------------------------------------------------------
        public CommandResultsEnum RequestStopAllOutput(SerialPort serialPort, int port, bool isCancel)
        {
            // Sends a stop-logs command for one port and treats an ACK in byte 0 as success.
            if (!SendStopAllOutput(serialPort, port))
            {
                return CommandResultsEnum.SendFailed;
            }
            if (!GetAnswer(isCancel))
            {
                return CommandResultsEnum.NoAnswer;
            }
            if (myAnswer[0] != 6/*ACK*/)
            {
                return CommandResultsEnum.BadAnswer;
            }
            return CommandResultsEnum.OK;
        }

        //----------------------------------------------------------------------
        public CommandResultsEnum ConfigurePipeMode(SerialPort serialPort, bool isCancel, bool state, byte portA, byte portB, byte highBits = 0x00)
        {
            // Zeroes every byte of myAnswer before sending, so any byte this reply does not
            // overwrite reads as 0 rather than a value from an earlier command.
            for (int i = 0; i < myAnswer.Length; i++)
            {
                myAnswer[i] = 0;
            }
            if (!SendSETPipe(serialPort, state, portA, portB, highBits))
            {
                return CommandResultsEnum.SendFailed;
            }
            if (!GetAnswer(isCancel, 20, false))
            {
                return CommandResultsEnum.NoAnswer;
            }
            // Success needs ACK in byte 0; because of the clearing above, a byte left from a
            // previous exchange cannot be mistaken for it.
            if (myAnswer[0] != 6/*ACK*/)
            {
                return CommandResultsEnum.BadAnswer;
            }
            return CommandResultsEnum.OK;
        }

        //----------------------------------------------------------------------

        //Receiver Control Commands from PC (REC_CONTROL_TYPE = 0x99)
        //----------------------------------------------------------------------
        private bool SendReset(SerialPort stream)
        {
            // Gives the eight bytes 02 00 99 02 0A B1 56 03: length 6-4 = 2, and the checksum
            // 0x00+0x99+0x02+0x0A+0xB1 = 342, which is 0x56 mod 256.
            byte[] buffer = new byte[8];

            int index = 0;
            buffer[index++] = 0x02;//start
            buffer[index++] = 0x00;//length
            buffer[index++] = 0x99;//REC_CONTROL_TYPE
            buffer[index++] = 0x00;//DEVICE_ADDRESS
            buffer[index++] = 0x0A;//DEVICE_ADDRESS
            buffer[index++] = 0xB1;//Reset Code
            // The length overwrites the byte written to index 3 above, so what ends up there is
            // always index-4, not the value written to it.
            buffer[3] = (byte)(index - 4);//Length

            byte checkSum = 0;	//add checksum - add every byte in datagram, starting with Length
            for (int i = 1; i < index; i++)
                checkSum = (byte)(checkSum + buffer[i]);
            buffer[index++] = checkSum;
            buffer[index++] = 0x03;//stop



            // False is returned only when the port is closed; an exception thrown by Write passes
            // to the caller.
            if (stream.IsOpen)
            {
                stream.Write(buffer, 0, buffer.Length);
                // After the write, the error text is cleared, the status set to Sent and the
                // answer length zeroed, ready for the caller's GetAnswer; every framed Send method
                // here does the same.
                myErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }

            return false;
        }
        //----------------------------------------------------------------------
        private bool SendGETID(SerialPort stream)//0xAE
        {
            // The frame is 02 00 99 02 0A AE, then the checksum 0x99+0x02+0x0A+0xAE = 339, which
            // is 0x53, then 03.
            byte[] buffer = new byte[8];

            int index = 0;
            buffer[index++] = 0x02;//start
            buffer[index++] = 0x00;//length
            buffer[index++] = 0x99;//REC_CONTROL_TYPE
            buffer[index++] = 0x00;//DEVICE_ADDRESS
            buffer[index++] = 0x0A;//DEVICE_ADDRESS
            buffer[index++] = 0xAE;//Request Address byte
            buffer[3] = (byte)(index - 4);//Length

            byte checkSum = 0;	//add checksum - add every byte in datagram, starting with Length
            for (int i = 1; i < index; i++)
                checkSum = (byte)(checkSum + buffer[i]);
            buffer[index++] = checkSum;
            buffer[index++] = 0x03;//stop


            if (stream.IsOpen)
            {
                stream.Write(buffer, 0, buffer.Length);
                myErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }

            return false;
        }
        //----------------------------------------------------------------------
        private bool SendGETAUTOTEST(SerialPort stream)//0xB2
        {
            // Same layout as the reset frame with code 0xB2, giving the checksum 0x57.
            byte[] buffer = new byte[8];

            int index = 0;
            buffer[index++] = 0x02;//start
            buffer[index++] = 0x00;//length
            buffer[index++] = 0x99;//REC_CONTROL_TYPE
            buffer[index++] = 0x00;//DEVICE_ADDRESS
            buffer[index++] = 0x0A;//DEVICE_ADDRESS
            buffer[index++] = 0xB2;
            buffer[3] = (byte)(index - 4);//Length

            byte checkSum = 0;	//add checksum - add every byte in datagram, starting with Length
            for (int i = 1; i < index; i++)
                checkSum = (byte)(checkSum + buffer[i]);
            buffer[index++] = checkSum;
            buffer[index++] = 0x03;//stop


            if (stream.IsOpen)
            {
                stream.Write(buffer, 0, buffer.Length);
                myErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }

            return false;
        }
        //----------------------------------------------------------------------
        private bool SendGETPOWERTEMP(SerialPort stream)//0xAA
        {
            // Code 0xAA gives the checksum 0x99+0x02+0x0A+0xAA = 335, which is 0x4F.
            byte[] buffer = new byte[8];

            int index = 0;
            buffer[index++] = 0x02;//start
            buffer[index++] = 0x00;//length
            buffer[index++] = 0x99;//REC_CONTROL_TYPE
            buffer[index++] = 0x00;//DEVICE_ADDRESS
            buffer[index++] = 0x0A;//DEVICE_ADDRESS
            buffer[index++] = 0xAA;
            buffer[3] = (byte)(index - 4);//Length

            byte checkSum = 0;	//add checksum - add every byte in datagram, starting with Length
            for (int i = 1; i < index; i++)
                checkSum = (byte)(checkSum + buffer[i]);
            buffer[index++] = checkSum;
            buffer[index++] = 0x03;//stop


            if (stream.IsOpen)
            {
                stream.Write(buffer, 0, buffer.Length);
                myErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }
            return false;
        }
        //----------------------------------------------------------------------
        private bool SendBREAKRET(SerialPort stream)
        {
            // The shortest frame: no payload after index 3, so the length is 0 and the checksum is
            // just 0x6F, giving 02 00 6F 00 6F 03.
            byte[] buffer = new byte[6];
            int index = 0;
            buffer[index++] = 0x02;//start
            buffer[index++] = 0x00;//length
            buffer[index++] = 0x6f;//code
            buffer[index++] = 0x00;//Subcode
            buffer[3] = (byte)(index - 4);//Length
            byte checkSum = 0;
            for (int i = 1; i < index; i++)
                checkSum = (byte)(checkSum + buffer[i]);
            buffer[index++] = checkSum;
            buffer[index++] = 0x03;//stop    

            if (stream.IsOpen)
            {
                stream.Write(buffer, 0, buffer.Length);
                myErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }

            return false;
        }
        //----------------------------------------------------------------------
        private bool SendRadioBREAKRET(SerialPort stream)
        {
            // The bytes are fixed rather than computed. 0xE7 is the sum 0x00+0x77+0x01+0x6F, and
            // 0x01 is also what the length rule gives for this body, so changing any byte means
            // changing the checksum by hand.
            byte[] buffer = new byte[7];

            int index = 0;
            buffer[index++] = 0x02;//start
            buffer[index++] = 0x00;//length
            buffer[index++] = 0x77;
            buffer[index++] = 0x01;//Port
            buffer[index++] = 0x6F;
            buffer[index++] = 0xE7;//CheckSum
            buffer[index++] = 0x03;//stop

            if (stream.IsOpen)
            {
                stream.Write(buffer, 0, buffer.Length);
                myErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }

            return false;
        }
        //----------------------------------------------------------------------
        private bool SendHardBREAKRET(SerialPort stream)
        {
            // No bytes are written: the line is held in break for 250 ms. Sleep blocks the calling
            // thread for that time, and the status fields are set before the break starts.
            if (stream.IsOpen)
            {
                myCommandStatus = CommandStatusEnum.Sent;
                myErrorMessage = "";
                myAnswerLength = 0;
                stream.BreakState = (true);
                Thread.Sleep(250);//1/4 of a second
                stream.BreakState = (false);
                return true;
            }

            return false;
        }
        //----------------------------------------------------------------------
        private bool SendBDBREAKRET(SerialPort stream)
        {
            // Same layout as GETID with code 0xB6. The 0x02 at index 3 equals the length written
            // over it, and the checksum is 347 mod 256 = 0x5B.
            byte[] buffer = new byte[8];

            int index = 0;
            buffer[index++] = 0x02;//start
            buffer[index++] = 0x00;//length
            buffer[index++] = 0x99;//REC_CONTROL_TYPE
            buffer[index++] = 0x02;//DEVICE_ADDRESS
            buffer[index++] = 0x0A;//DEVICE_ADDRESS
            buffer[index++] = 0xB6;
            buffer[3] = (byte)(index - 4);//Length

            byte checkSum = 0;	//add checksum - add every byte in datagram, starting with Length
            for (int i = 1; i < index; i++)
                checkSum = (byte)(checkSum + buffer[i]);
            buffer[index++] = checkSum;
            buffer[index++] = 0x03;//stop

            if (stream.IsOpen)
            {
                stream.Write(buffer, 0, buffer.Length);
                myErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }

            return false;
        }
        //----------------------------------------------------------------------
        private bool SendSwitchOFFLeds(SerialPort stream)
        {
            // The eight-byte body gives length 4, matching the 0x04 at index 3. The checksum is
            // 0x99+0x04+0x0A+0xB5+0x01 = 349, which is 0x5D.
            byte[] buffer = new byte[10];

            int index = 0;
            buffer[index++] = 0x02;//start
            buffer[index++] = 0x00;//length
            buffer[index++] = 0x99;//REC_CONTROL_TYPE
            buffer[index++] = 0x04;//DEVICE_ADDRESS
            buffer[index++] = 0x0A;//DEVICE_ADDRESS
            buffer[index++] = 0xB5;
            buffer[index++] = 0x01;//Seconds
            buffer[index++] = 0x00;
            buffer[3] = (byte)(index - 4);//Length

            byte checkSum = 0;	//add checksum - add every byte in datagram, starting with Length
            for (int i = 1; i < index; i++)
                checkSum = (byte)(checkSum + buffer[i]);
            buffer[index++] = checkSum;
            buffer[index++] = 0x03;//stop

            if (stream.IsOpen)
            {
                stream.Write(buffer, 0, buffer.Length);
                myErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }

            return false;
        }
        //----------------------------------------------------------------------
        private bool SendStopAllOutput(SerialPort stream, int port)
        {
            // The seventeen bytes before the checksum give length 13 and fill all 19 slots. The
            // checksum is (127 + port) mod 256, e.g. 0x80 for port 1; the port is truncated to a
            // byte, so 300 is sent as 44.
            byte[] buffer = new byte[19];

            int index = 0;
            buffer[index++] = 0x02; //start
            buffer[index++] = 0x00; //Length
            buffer[index++] = 0x64; //COMMAND_CONTROL_TYPE
            buffer[index++] = 0x00; //TX_PORT

            buffer[index++] = 0x00; //TIME_TO_SEND
            buffer[index++] = 0x00; //TIME_TO_SEND
            buffer[index++] = 0x00; //TIME_TO_SEND

            buffer[index++] = 0x03; //RETRY_CNT
            buffer[index++] = 0x00; //SEQ_NUM_0
            buffer[index++] = 0x01; //SEQ_NUM_1
            buffer[index++] = 0x00; //Options

            buffer[index++] = 0x07; //COMMAND_MSG_LENGTH

            buffer[index++] = 0x04; //Command ID
            buffer[index++] = 0xff; //Port Mask

            buffer[index++] = (byte)port; //Port Number

            buffer[index++] = 0x00; //Disable all logs
            buffer[index++] = 0x00; //Enable NO logs

            buffer[3] = (byte)(index - 4);//Length

            byte checkSum = 0;	//add checksum - add every byte in datagram, starting with Length
            for (int i = 1; i < index; i++)
                checkSum = (byte)(checkSum + buffer[i]);
            buffer[index++] = checkSum;
            buffer[index++] = 0x03;//stop

            if (stream.IsOpen)
            {
                stream.Write(buffer, 0, buffer.Length);
                myErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }

            return false;
        }
        //----------------------------------------------------------------------
        private bool SendGETOptions(SerialPort stream, int page)
        {
            // The page byte is the only payload, so the length is 1 and the checksum is
            // 0x4A+1+page, e.g. 0x4D for page 2.
            byte[] buffer = new byte[7];

            int index = 0;
            buffer[index++] = 0x02;//start
            buffer[index++] = 0x00;//length
            buffer[index++] = 0x4A;//command start
            buffer[index++] = 0x00;//subcommand start
            buffer[index++] = (byte)page;
            buffer[3] = (byte)(index - 4);//Length

            byte checkSum = 0;	//add checksum - add every byte in datagram, starting with Length
            for (int i = 1; i < index; i++)
                checkSum = (byte)(checkSum + buffer[i]);
            buffer[index++] = checkSum;
            buffer[index++] = 0x03;//stop

            if (stream.IsOpen)
            {
                stream.Write(buffer, 0, buffer.Length);
                myErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;
                return true;
            }

            return false;
        }
        //----------------------------------------------------------------------
        private bool SendGETOptions(SerialPort stream)
        {
            // Same as the paged frame without the page byte. length-3-1 equals the index-4 used
            // elsewhere, giving 0, and the checksum is 0x4A.
            byte[] _cmd = new byte[6];

            int length = 0;
            _cmd[length++] = 0x02;
            _cmd[length++] = 0x00;        // dispatch
            _cmd[length++] = 0x4A;
            _cmd[length++] = 0x00;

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
                // The closed-port case is also written to the debug output before false is
                // returned.
                System.Diagnostics.Debug.WriteLine("Send Get Option failed. COM is closed.");
                return false;
            }

        }
        //----------------------------------------------------------------------
        private bool SendSETPipe(SerialPort stream, bool state, byte portA, byte portB, byte highBits = 0)
        {
            // The body after the length holds two port bytes, each ORed with highBits, so the
            // length is 2, overwriting the 0x02 written to index 3 with the same value.
            byte[] buffer = new byte[8];

            int index = 0;
            buffer[index++] = 0x02;//start
            buffer[index++] = 0x00;//length
            buffer[index++] = 0x84;//command start
            buffer[index++] = 0x02;//subcommand start
            // Only the first port byte depends on state; the second is always portB. With state
            // true, portA 1, portB 2 and highBits 0x80, the bytes are 81 82 and the checksum is
            // 0x89.
            if (state)
            {
                buffer[index++] = (byte)(portA | highBits);
            }
            else
            {
                buffer[index++] = (byte)(portB | highBits);
            }
            buffer[index++] = (byte)(portB | highBits);
            buffer[3] = (byte)(index - 4);//Length

            byte checkSum = 0;	//add checksum - add every byte in datagram, starting with Length
            for (int i = 1; i < index; i++)
                checkSum = (byte)(checkSum + buffer[i]);
            buffer[index++] = checkSum;
            buffer[index++] = 0x03;//stop

            if (stream.IsOpen)
            {
                // Unlike the other Send methods, the status and answer length are set before
                // Write, so if Write throws they already read Sent and 0.
                myAnswerLength = 0;
                myCommandStatus = CommandStatusEnum.Sent;
                stream.Write(buffer, 0, buffer.Length);
                myErrorMessage = "";
                return true;
            }

            return false;
        }
    }
}
