/*
 * Builds radio configuration and query commands, sends them over a SerialPort and checks the
 * replies. There are two paths. RequestSendCommand sends text $PASHS,RDP sentences through
 * SendCommand, each wrapping a lowercase-hex binary frame. The SendGET*, SendCommandMode and
 * SendLeaveCommandMode helpers write raw binary frames directly: start byte 0x01, an opcode, data,
 * then a ComputeChecksum byte. Every send clears the answer length and sets the command status to
 * Sent, which makes Communication's DataReceived handler pass incoming bytes to this object's
 * ReadAnswer. GetAnswer then waits, and the public methods inspect myAnswer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO.Ports;

namespace CommonLoader
{
    /// <summary>
    /// myAnswer, myAnswerLength, myCommandStatus, myErrorMessage, MyAnswer, GetAnswer and
    /// ReadAnswer are inherited from Commands, since none is declared in this class.
    /// </summary>
    public class CommandsXDLRadio : Commands
    {
        /// <summary>
        /// Display labels only; the codes sent to the radio come from the enum-to-byte switches in
        /// SetCountryCode and RequestCountryCode.
        /// </summary>
        public static readonly Dictionary<CountryCodeEnum, string> CountryCodeString = new Dictionary<CountryCodeEnum, string>()
        {
            {CountryCodeEnum.RestOfWorld, "Rest of World"},
            {CountryCodeEnum.CanAustNZE, "Canada/Australia/New Zealand"},
            {CountryCodeEnum.Europe, "Europe"},
            {CountryCodeEnum.USA, "USA"},
        };

        /// <summary>
        /// Values 0-3 are local indices, not wire codes: SetCountryCode sends 0x01, 0x03, 0x09 and
        /// 0x0B for them, and RequestCountryCode maps the same bytes back.
        /// </summary>
        public enum CountryCodeEnum
        {
            RestOfWorld = 0,
            CanAustNZE = 1,
            Europe = 2,
            USA = 3,
        }

        public static readonly Dictionary<PowerLimitEnum, String> PowerLimitString = new Dictionary<PowerLimitEnum, string>()
        {
            {PowerLimitEnum.Watt_0_1, "0.1 W"},
            {PowerLimitEnum.Watt_0_5, "0.5 W"},
            {PowerLimitEnum.Watt_1, "1 W"},
            {PowerLimitEnum.Watt_2, "2 W"},
            {PowerLimitEnum.Watt_4, "4 W"},
            {PowerLimitEnum.Watt_8, "8 W"},
            {PowerLimitEnum.Watt_16, "16 W"},
            {PowerLimitEnum.Watt_25, "25 W"},
            {PowerLimitEnum.Watt_35, "35 W"},
        };

        public static readonly Dictionary<ChannelBandwidthEnum, String> ChannelBandwidthString = new Dictionary<ChannelBandwidthEnum, string>()
        {
            {ChannelBandwidthEnum.B_25_KHz, "25 KHz"},
            {ChannelBandwidthEnum.B_12_5_KHz, "12.5 KHz"},
            {ChannelBandwidthEnum.B_6_25_KHz, "6.25 KHz"},
        };

        /// <summary>
        /// Each value equals the byte SetPowerLimit sends, so Watt_25 (7) goes out as 0x07.
        /// </summary>
        public enum PowerLimitEnum
        {
            Watt_0_1 = 0,
            Watt_0_5 = 1,
            Watt_1 = 2,
            Watt_2 = 3,
            Watt_4 = 4,
            Watt_8 = 5,
            Watt_16 = 6,
            Watt_25 = 7,
            Watt_35 = 8,
        }

        /// <summary>
        /// Each value equals the byte SetChannelBandwidth sends, so B_6_25_KHz (2) goes out as
        /// 0x02.
        /// </summary>
        public enum ChannelBandwidthEnum
        { 
            B_25_KHz = 0,
            B_12_5_KHz = 1,
            B_6_25_KHz = 2,
        }

        /// <summary>
        /// Switches the radio into command mode, either through a $PASHS sentence or by writing raw
        /// bytes when isDirect is true.
        /// </summary>
        public CommandResultsEnum EnterCommandMode(SerialPort serialPort, bool isCancel, bool isDirect = false)
        {
            if (!isDirect)
            {
                // No expected answer is passed, so RequestSendCommand looks for its default
                // "$PASHR,ACK".
                return RequestSendCommand(serialPort, isCancel, "$PASHS,RDP,CMD,D\r\n");
            }
            else
            {
                // The direct path sends "+++" and reads no reply, so the fixed 2000 ms pause is
                // the only wait before OK is returned.
                if (!SendCommandMode(serialPort))
                    return CommandResultsEnum.SendFailed;
                else
                {
                    System.Threading.Thread.Sleep(2000);
                    return CommandResultsEnum.OK;
                }
            }
        }

        public CommandResultsEnum EnterDealerMode(SerialPort serialPort, bool isCancel)
        {
            // Fixed payload; success only needs "$PASHR,RDP" somewhere in the reply text.
            return RequestSendCommand(serialPort, isCancel, "$PASHS,RDP,PCC,D,XDL,c4,4,014401ba\r\n", "$PASHR,RDP");
        }

        /// <summary>
        /// Leaves command mode, optionally with a warm reset, either through $PASHS sentences or,
        /// when isDirect is true, with the raw frame from SendLeaveCommandMode.
        /// </summary>
        public CommandResultsEnum LeaveCommandMode(SerialPort serialPort, bool isCancel, bool isWarmReset, bool isDirect = false)
        {
            if (!isDirect)
            {
                CommandResultsEnum cr = CommandResultsEnum.OK;
                // The hex payloads below are the same bytes SendLeaveCommandMode writes directly:
                // 01 1D 01 E1 with a warm reset, 01 1D 00 E2 without.
                if (isWarmReset)
                {
                    // with warm reset
                    cr = RequestSendCommand(serialPort, isCancel, "$PASHS,RDP,PCC,D,XDL,9d,4,011d01e1\r\n", "$PASHR,RDP");

                }
                else
                {
                    // no warm reset
                    cr = RequestSendCommand(serialPort, isCancel, "$PASHS,RDP,PCC,D,XDL,9d,4,011d00e2\r\n", "$PASHR,RDP");
                }

                // The PAR query result replaces cr, so the value returned reflects only this query
                // and not the leave command sent before it.
                cr = RequestSendCommand(serialPort, isCancel, "$PASHQ,RDP,PAR,D\r\n", "$PASHR,RDP");
                return cr;
            }
            else
            {
                // The expected reply opcode 0x9D is the request opcode 0x1D plus 0x80. The same
                // pattern holds for 0x34→0xB4, 0x33→0xB3 and 0x45→0xC5 in the other binary
                // queries.
                if (!SendLeaveCommandMode(serialPort, isWarmReset))
                    return CommandResultsEnum.SendFailed;
                else if (!GetAnswer(isCancel, 40))
                    return CommandResultsEnum.NoAnswer;
                else if (myAnswer[0] != 0x01 || myAnswer[1] != 0x9D || myAnswer[2] != 0x00)
                    return CommandResultsEnum.BadAnswer;
                else
                {
                    // The 500 ms pause runs only after a good reply, before OK is returned.
                    System.Threading.Thread.Sleep(500);
                    return CommandResultsEnum.OK;
                }
            }
        }

        public CommandResultsEnum SaveConfiguration(SerialPort serialPort, bool isCancel)
        {
            // Fixed payload; as with the other PCC sentences, a reply containing "$PASHR,RDP"
            // counts as success.
            return RequestSendCommand(serialPort, isCancel, "$PASHS,RDP,PCC,D,XDL,9e,4,011ee1\r\n", "$PASHR,RDP");
        }
        
        /// <summary>
        /// Reads the country code. countryCode is written only when the reply parses to one of the
        /// four known codes; on every other outcome it keeps the caller's value.
        /// </summary>
        public CommandResultsEnum RequestCountryCode(SerialPort serialPort, bool isCancel, ref CountryCodeEnum countryCode)
        {
            CommandResultsEnum cr = RequestSendCommand(serialPort, isCancel, "$PASHS,RDP,PCC,D,XDL,f0,4,0170226d\r\n", "$PASHR,RDP");
            if (cr == CommandResultsEnum.OK)
            {
                // The whole answer buffer is decoded as text and split on both ',' and '*', so the
                // checksum suffix becomes a field of its own.
                string answer = System.Text.Encoding.UTF8.GetString(MyAnswer);
                string[] RDPfield = answer.Split(',', '*');
                // Field 6 holds a byte count and field 7 the hex payload, whose length must be
                // twice that count. For example, a count of "4" requires exactly 8 hex characters.
                // A non-numeric field 6 makes Convert.ToInt32 throw rather than return BadAnswer.
                if ((RDPfield.Length != 9) || (RDPfield[7].Length != System.Convert.ToInt32(RDPfield[6]) * 2))
                    return CommandResultsEnum.BadAnswer;
                byte[] binaryCommand = StringToByteArray(RDPfield[7]);
                // Byte 2 of the decoded payload carries the code, using the same four values that
                // SetCountryCode writes.
                switch (binaryCommand[2])
                {
                    case 0x01:
                        countryCode = CountryCodeEnum.RestOfWorld;
                        break;

                    case 0x03:
                        countryCode = CountryCodeEnum.CanAustNZE;
                        break;

                    case 0x09:
                        countryCode = CountryCodeEnum.Europe;
                        break;

                    case 0x0B:
                        countryCode = CountryCodeEnum.USA;
                        break;

                    default:
                        return CommandResultsEnum.BadAnswer;
                }

                return CommandResultsEnum.OK;
            }
            else
                return cr;
        }

        /// <summary>
        /// Sends a country code set frame. For Europe, SetCountryCode builds 01 70 21 09 with
        /// checksum 0xFF-(0x70+0x21+0x09)=0xFF-0x9A=0x65, giving the payload "0170210965".
        /// </summary>
        public CommandResultsEnum ConfigureCountryCode(SerialPort serialPort, bool isCancel, CountryCodeEnum countryCode)
        {
            byte[] binaryCommand = new byte[0];
            int intLength = 0;
            intLength = SetCountryCode(countryCode, ref binaryCommand);
            // BitConverter.ToString yields "01-70-21-09-65"; removing the dashes and lowercasing
            // gives the compact hex that the sentence carries.
            string command = String.Format("$PASHS,RDP,PCC,D,XDL,f0,4,{0}\r\n", BitConverter.ToString(binaryCommand).Replace("-", string.Empty).ToLower());
            return RequestSendCommand(serialPort, isCancel, command, "$PASHR,RDP");
        }

        /// <summary>
        /// Same sentence as ConfigureCountryCode with a power frame. Watt_2 gives 01 70 02 03,
        /// checksum 0xFF-0x75=0x8A, so the payload is "017002038a".
        /// </summary>
        public CommandResultsEnum ConfigurePowerLimitLevel(SerialPort serialPort, bool isCancel, PowerLimitEnum powerLimit)
        {
            byte[] binaryCommand = new byte[0];
            int intLength = 0;
            intLength = SetPowerLimit(powerLimit, ref binaryCommand);
            string command = String.Format("$PASHS,RDP,PCC,D,XDL,f0,4,{0}\r\n", BitConverter.ToString(binaryCommand).Replace("-", string.Empty).ToLower());
            return RequestSendCommand(serialPort, isCancel, command, "$PASHR,RDP");
        }

        /// <summary>
        /// Same wrapper with a bandwidth frame. B_12_5_KHz gives 01 70 04 01, checksum
        /// 0xFF-0x75=0x8A, so the payload is "017004018a".
        /// </summary>
        public CommandResultsEnum ConfigureChannekBandWidth(SerialPort serialPort, bool isCancel, ChannelBandwidthEnum channelBandwidth)
        {
            byte[] binaryCommand = new byte[0];
            int intLength = 0;
            intLength = SetChannelBandwidth(channelBandwidth, ref binaryCommand);
            string command = String.Format("$PASHS,RDP,PCC,D,XDL,f0,4,{0}\r\n", BitConverter.ToString(binaryCommand).Replace("-", string.Empty).ToLower());
            return RequestSendCommand(serialPort, isCancel, command, "$PASHR,RDP");
        }

        public CommandResultsEnum SetCurrentChannelTo1(SerialPort serialPort, bool isCancel)
        {
            // Fixed payload; success only needs "$PASHR,RDP" in the reply.
            return RequestSendCommand(serialPort, isCancel, "$PASHS,RDP,PCC,D,XDL,83,4,010301fb\r\n", "$PASHR,RDP");
        }

        public CommandResultsEnum DeleteFrequencyTable(SerialPort serialPort, bool isCancel)
        {
            // Fixed payload; success only needs "$PASHR,RDP" in the reply.
            return RequestSendCommand(serialPort, isCancel, "$PASHS,RDP,PCC,D,XDL,f0,4,017001ff8f\r\n", "$PASHR,RDP");
        }

        /// <summary>
        /// The 8-byte frame from SetTXFrequency becomes 16 hex characters in a sentence whose code
        /// field is b7; ConfigureRXFrequency uses b9.
        /// </summary>
        public CommandResultsEnum ConfigureTXFrequency(SerialPort serialPort, bool isCancel, byte channel, uint frequency)
        {
            byte[] binaryCommand = new byte[0];
            int intLength = 0;
            intLength = SetTXFrequency(channel, frequency, ref binaryCommand);
            string command = String.Format("$PASHS,RDP,PCC,D,XDL,b7,4,{0}\r\n", BitConverter.ToString(binaryCommand).Replace("-", string.Empty).ToLower());
            return RequestSendCommand(serialPort, isCancel, command, "$PASHR,RDP");
        }

        /// <summary>
        /// Mirrors ConfigureTXFrequency with the 0x39 frame from SetRXFrequency.
        /// </summary>
        public CommandResultsEnum ConfigureRXFrequency(SerialPort serialPort, bool isCancel, byte channel, uint frequency)
        {
            byte[] binaryCommand = new byte[0];
            int intLength = 0;
            intLength = SetRXFrequency(channel, frequency, ref binaryCommand);
            string command = String.Format("$PASHS,RDP,PCC,D,XDL,b9,4,{0}\r\n", BitConverter.ToString(binaryCommand).Replace("-", string.Empty).ToLower());
            return RequestSendCommand(serialPort, isCancel, command, "$PASHR,RDP");
        }

        /// <summary>
        /// Sends the same model ID request as GetModelId but does not check the length. It also
        /// requires byte 2 to equal 0x40, and it leaves MyRadioName unchanged.
        /// </summary>
        public CommandResultsEnum CheckXDLConnected(SerialPort serialPort, bool isCancel)
        {
            if (!SendGETModelID(serialPort))
                return CommandResultsEnum.SendFailed;
            else if (!GetAnswer(isCancel, 40))
                return CommandResultsEnum.NoAnswer;
            else if (myAnswer[0] != 0x01 || myAnswer[1] != 0xB4 || myAnswer[2] != 0x40)
                return CommandResultsEnum.BadAnswer;
            else
                return CommandResultsEnum.OK;
        }

        /// <summary>
        /// The radio's model name, as GetModelId read it ("XDL", "ADLV").
        /// </summary>
        public string MyRadioName { get; set; } = "";

        /// <summary>
        /// Direct binary model ID query (0x34); the reply 01 B4 carries the model name in ASCII,
        /// then its checksum.
        /// </summary>
        public CommandResultsEnum GetModelId(SerialPort serialPort, bool isCancel)
        {
            if (!SendGETModelID(serialPort))
                return CommandResultsEnum.SendFailed;
            else if (!GetAnswer(isCancel, 40))
                return CommandResultsEnum.NoAnswer;
            else if (myAnswerLength < 4 || myAnswer[0] != 0x01 || myAnswer[1] != 0xB4)
                return CommandResultsEnum.BadAnswer;

            // The length drops the two header bytes and the trailing checksum. A 6-byte reply 01
            // B4 'X' 'D' 'L' cs yields 6-3=3 characters, so "XDL".
            MyRadioName = Encoding.ASCII.GetString(myAnswer, 2, (int)myAnswerLength - 3);
            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// Builds version as three dot-separated hex groups read from the binary reply. The reply
        /// length is not checked before reading bytes 2-7.
        /// </summary>
        public CommandResultsEnum RequestVersion(SerialPort serialPort, bool isCancel, ref string version)
        {
            if (!SendGETVersion(serialPort))
                return CommandResultsEnum.SendFailed;
            else if (!GetAnswer(isCancel, 40))
                return CommandResultsEnum.NoAnswer;
            else if (myAnswer[0] != 0x01 || myAnswer[1] != 0xB3)
                return CommandResultsEnum.BadAnswer;

            // Bytes 2-3, 4-5 and 6-7 form the three groups.
            byte[] firmMajorByte = new byte[2];
            Array.Copy(myAnswer, 2, firmMajorByte, 0, 2);

            byte[] firmMinorByte = new byte[2];
            Array.Copy(myAnswer, 4, firmMinorByte, 0, 2);

            byte[] versionByte = new byte[2];
            Array.Copy(myAnswer, 6, versionByte, 0, 2);

            StringBuilder firmMajorString = new StringBuilder();
            for (int i = 0; i < firmMajorByte.Length; i++)
            {
                // "x1" means lowercase hex with at least one digit, so there is no padding. Reply
                // bytes 00 02 01 0A 00 03 give "02.1a.03".
                firmMajorString.Append(firmMajorByte[i].ToString("x1"));
            }

            StringBuilder firmMinorString = new StringBuilder();
            for (int i = 0; i < firmMinorByte.Length; i++)
            {
                firmMinorString.Append(firmMinorByte[i].ToString("x1"));
            }

            StringBuilder versionString = new StringBuilder();
            for (int i = 0; i < versionByte.Length; i++)
            {
                versionString.Append(versionByte[i].ToString("x1"));
            }

            version = String.Format("{0}.{1}.{2}", firmMajorString, firmMinorString, versionString);
            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// Reads a 10-byte serial and whether the unit is programmed. isProgrammed and serial are
        /// written only after the status byte checks out.
        /// </summary>
        public CommandResultsEnum RequestSerialNumber(SerialPort serialPort, bool isCancel, ref bool isProgrammed, ref string serial)
        {
            if (!SendGETSerialNumber(serialPort))
                return CommandResultsEnum.SendFailed;
            else if (!GetAnswer(isCancel, 40))
                return CommandResultsEnum.NoAnswer;
            else if (myAnswer[0] != 0x01 || myAnswer[1] != 0xC5)
                return CommandResultsEnum.BadAnswer;


            // Only status bytes 0x00 (programmed) and 0x02 (not programmed) are accepted; any
            // other value ends with BadAnswer.
            if (myAnswer[2] == 0x00)
                isProgrammed = true;
            else if (myAnswer[2] == 0x02)
                isProgrammed = false;
            else
                return CommandResultsEnum.BadAnswer;

            // Bytes 3-12 are decoded as UTF-8; any zero bytes among them become '\0' characters in
            // serial.
            byte[] serialByte = new byte[10];
            Array.Copy(myAnswer, 3, serialByte, 0, 10);
            serial = String.Format("{0}", System.Text.Encoding.UTF8.GetString(serialByte));

            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// Shared path for every text sentence. It sends, waits, then checks whether the reply text
        /// contains the expected marker, which defaults to "$PASHR,ACK".
        /// </summary>
        private CommandResultsEnum RequestSendCommand(SerialPort serialPort, bool isCancel, String command, String answer = "$PASHR,ACK")
        {
            // Zeroing the buffer first ensures that text left over from an earlier reply cannot
            // satisfy the Contains check below.
            for (int i = 0; i < myAnswer.Length; i++)
            {
                myAnswer[i] = 0;
            }

            // The timeout argument here is 400, against 40 for the binary queries.
            if (!SendCommand(serialPort, command))
                return CommandResultsEnum.SendFailed;
            else if (!GetAnswer(isCancel, 400))
                return CommandResultsEnum.NoAnswer;
            else
            {
                System.Text.Encoding enc = System.Text.Encoding.UTF8;
                // The whole buffer is decoded, zero padding included, and Contains accepts the
                // marker anywhere, so other text before it does not matter.
                String txtAnswer = enc.GetString(MyAnswer);

                if (!txtAnswer.Contains(answer))
                    return CommandResultsEnum.BadAnswer;
                else
                    return CommandResultsEnum.OK;
            }
        }

        /// <summary>
        /// Writes a text sentence. Setting the status to Sent is what makes Communication's
        /// DataReceived handler pass incoming bytes to this object's ReadAnswer. If the port is
        /// closed, nothing is written and the method returns false, which callers report as
        /// SendFailed.
        /// </summary>
        private bool SendCommand(SerialPort stream, String command)
        {
            if (stream.IsOpen)
            {
                stream.Write(command);

                MyErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;

                return true;
            }
            else
            {
                System.Diagnostics.Debug.WriteLine(String.Format("Send command {0} failed. COM is closed.", command));
                return false;
            }

        }

        /// <summary>
        /// Sums bytes 1..length-1, skipping the start byte, with byte wraparound, and returns 0xFF
        /// minus the sum. For 01 34 that is 0xFF-0x34=0xCB. For 01 37 01 1A 2B 3C 4D the sum 262
        /// wraps to 0x06, giving 0xF9.
        /// </summary>
        private byte ComputeChecksum(byte[] binaryCommand, int length)
        {
            byte chksum = 0;

            for (int i = 1; i < length; ++i)
            {
                chksum += binaryCommand[i];
            }

            return (byte)(0xFF - chksum);
        }

        /// <summary>
        /// Lowercase hex without separators, for example {0x01, 0x70} becomes "0170".
        /// </summary>
        private string ByteArrayToString(byte[] ba)
        {
            string hex = BitConverter.ToString(ba);
            return hex.Replace("-", string.Empty).ToLower();
        }

        /// <summary>
        /// Parses pairs of hex digits in either case, for example "0a1B" becomes {0x0A, 0x1B}. An
        /// odd length makes the last Substring throw ArgumentOutOfRangeException, and non-hex
        /// characters throw FormatException.
        /// </summary>
        private byte[] StringToByteArray(string hex)
        {
            int NumberChars = hex.Length;
            byte[] bytes = new byte[NumberChars / 2];
            for (int i = 0; i < NumberChars; i += 2)
                bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            return bytes;
        }

        /// <summary>
        /// Fills a 5-byte frame in binaryCommand and returns the number of bytes written, which is
        /// 5.
        /// </summary>
        private int SetCountryCode(CountryCodeEnum countryCode, ref byte[] binaryCommand)
        {
            binaryCommand = new byte[5];
            int j = 0;

            binaryCommand[j++] = 0x01; // Start Byte
            binaryCommand[j++] = 0x70; // Set value to configuration command
            binaryCommand[j++] = 0x21; // Country Code Tag

            // Values outside the enum fall through to the RestOfWorld code 0x01.
            switch (countryCode)
            {
                case CountryCodeEnum.CanAustNZE:
                    binaryCommand[j++] = 0x03;
                    break;

                case CountryCodeEnum.Europe:
                    binaryCommand[j++] = 0x09;
                    break;

                case CountryCodeEnum.USA:
                    binaryCommand[j++] = 0x0B;
                    break;

                case CountryCodeEnum.RestOfWorld:
                default:
                    binaryCommand[j++] = 0x01;
                    break;
            }

            // C# evaluates the index j++ before the call, so ComputeChecksum receives 5 and also
            // adds slot 4. That slot is still zero, so the sum is unchanged.
            binaryCommand[j++] = ComputeChecksum(binaryCommand, j); // Checksum

            return j;
        }

        /// <summary>
        /// Same layout as SetCountryCode with tag 0x02; the data byte equals the enum's numeric
        /// value.
        /// </summary>
        private int SetPowerLimit(PowerLimitEnum powerLimit, ref byte[] binaryCommand)
        {
            binaryCommand = new byte[5];
            int j = 0;

            binaryCommand[j++] = 0x01; // Start Byte
            binaryCommand[j++] = 0x70; // Set value to configuration command
            binaryCommand[j++] = 0x02; // Power Limit Tag

            switch (powerLimit)
            {
                case PowerLimitEnum.Watt_0_1:
                    binaryCommand[j++] = 0x00;
                    break;

                case PowerLimitEnum.Watt_0_5:
                    binaryCommand[j++] = 0x01;
                    break;

                case PowerLimitEnum.Watt_1:
                    binaryCommand[j++] = 0x02;
                    break;

                case PowerLimitEnum.Watt_2:
                    binaryCommand[j++] = 0x03;
                    break;

                case PowerLimitEnum.Watt_4:
                    binaryCommand[j++] = 0x04;
                    break;

                case PowerLimitEnum.Watt_8:
                    binaryCommand[j++] = 0x05;
                    break;

                case PowerLimitEnum.Watt_16:
                    binaryCommand[j++] = 0x06;
                    break;

                case PowerLimitEnum.Watt_25:
                    binaryCommand[j++] = 0x07;
                    break;

                case PowerLimitEnum.Watt_35:
                    binaryCommand[j++] = 0x08;
                    break;
            }

            binaryCommand[j++] = ComputeChecksum(binaryCommand, j); // Checksum

            return j;
        }

        /// <summary>
        /// Same layout with tag 0x04; the data byte equals the enum's numeric value.
        /// </summary>
        private int SetChannelBandwidth(ChannelBandwidthEnum bandwidth, ref byte[] binaryCommand)
        {
            binaryCommand = new byte[5];
            int j = 0;

            binaryCommand[j++] = 0x01; // Start Byte
            binaryCommand[j++] = 0x70; // Set value to configuration command
            binaryCommand[j++] = 0x04; // Channel Bandwidth Tag

            switch (bandwidth)
            {
                case ChannelBandwidthEnum.B_25_KHz:
                    binaryCommand[j++] = 0x00;
                    break;

                case ChannelBandwidthEnum.B_12_5_KHz:
                    binaryCommand[j++] = 0x01;
                    break;

                case ChannelBandwidthEnum.B_6_25_KHz:
                    binaryCommand[j++] = 0x02;
                    break;
            }

            binaryCommand[j++] = ComputeChecksum(binaryCommand, j); // Checksum

            return j;
        }

        /// <summary>
        /// Builds the 4-byte query 01 38 channel checksum. For channel 1 the checksum is
        /// 0xFF-(0x38+0x01)=0xC6.
        /// </summary>
        private int GetTXFrequency(byte channel, ref byte[] binaryCommand)
        {
            binaryCommand = new byte[4];
            int j = 0;

            binaryCommand[j++] = 0x01; // Start Byte
            binaryCommand[j++] = 0x38; // Get TX Frequency
            binaryCommand[j++] = channel;
            binaryCommand[j++] = ComputeChecksum(binaryCommand, j); // Checksum

            return j;
        }

        /// <summary>
        /// Stores frequency big-endian after the channel byte. 0x1A2B3C4D on channel 1 gives 01 37
        /// 01 1A 2B 3C 4D F9, and 8 is returned.
        /// </summary>
        private int SetTXFrequency(byte channel, uint frequency, ref byte[] binaryCommand)
        {
            binaryCommand = new byte[8];
            int j = 0;

            binaryCommand[j++] = 0x01; // Start Byte
            binaryCommand[j++] = 0x37; // Set TX Frequency
            binaryCommand[j++] = channel;
            binaryCommand[j++] = (byte)((frequency >> 24) & 0xFF);
            binaryCommand[j++] = (byte)((frequency >> 16) & 0xFF);
            binaryCommand[j++] = (byte)((frequency >> 8) & 0xFF);
            binaryCommand[j++] = (byte)(frequency & 0xFF);
            binaryCommand[j++] = ComputeChecksum(binaryCommand, j); // Checksum

            return j;
        }

        /// <summary>
        /// Same layout as GetTXFrequency with opcode 0x3A.
        /// </summary>
        private int GetRXFrequency(byte channel, ref byte[] binaryCommand)
        {
            binaryCommand = new byte[4];
            int j = 0;

            binaryCommand[j++] = 0x01; // Start Byte
            binaryCommand[j++] = 0x3A; // Get RX Frequency
            binaryCommand[j++] = channel;
            binaryCommand[j++] = ComputeChecksum(binaryCommand, j); // Checksum

            return j;
        }

        /// <summary>
        /// Same layout as SetTXFrequency with opcode 0x39.
        /// </summary>
        private int SetRXFrequency(byte channel, uint frequency, ref byte[] binaryCommand)
        {
            binaryCommand = new byte[8];
            int j = 0;

            binaryCommand[j++] = 0x01; // Start Byte
            binaryCommand[j++] = 0x39; // Set RX Frequency
            binaryCommand[j++] = channel;
            binaryCommand[j++] = (byte)((frequency >> 24) & 0xFF);
            binaryCommand[j++] = (byte)((frequency >> 16) & 0xFF);
            binaryCommand[j++] = (byte)((frequency >> 8) & 0xFF);
            binaryCommand[j++] = (byte)(frequency & 0xFF);
            binaryCommand[j++] = ComputeChecksum(binaryCommand, j); // Checksum

            return j;
        }

        /// <summary>
        /// Writes the 3-byte frame 01 34 CB, then does the same bookkeeping as SendCommand so the
        /// reply is routed to ReadAnswer.
        /// </summary>
        private Boolean SendGETModelID(SerialPort stream)
        {
            byte[] binaryCommand = new byte[3];
            int j = 0;

            binaryCommand[j++] = 0x01; // Start Byte
            binaryCommand[j++] = 0x34; // Get model ID
            binaryCommand[j++] = ComputeChecksum(binaryCommand, j); // Checksum

            if (stream.IsOpen)
            {
                stream.Write(binaryCommand, 0, binaryCommand.Length);

                myErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;


                return true;
            }
            else
            {
                System.Diagnostics.Debug.WriteLine("SendGETModelID failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// Writes 01 33 CC; the checksum is 0xFF-0x33.
        /// </summary>
        private Boolean SendGETVersion(SerialPort stream)
        {
            byte[] binaryCommand = new byte[3];
            int j = 0;

            binaryCommand[j++] = 0x01; // Start Byte
            binaryCommand[j++] = 0x33; // Get firmware version

            binaryCommand[j++] = ComputeChecksum(binaryCommand, j); // Checksum

            if (stream.IsOpen)
            {
                stream.Write(binaryCommand, 0, binaryCommand.Length);

                myErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;


                return true;
            }
            else
            {
                System.Diagnostics.Debug.WriteLine("SendGETVersion failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// Writes 01 45 BA; the checksum is 0xFF-0x45.
        /// </summary>
        private Boolean SendGETSerialNumber(SerialPort stream)
        {
            byte[] binaryCommand = new byte[3];
            int j = 0;

            binaryCommand[j++] = 0x01; // Start Byte
            binaryCommand[j++] = 0x45; // Get serial number
            binaryCommand[j++] = ComputeChecksum(binaryCommand, j); // Checksum

            if (stream.IsOpen)
            {
                stream.Write(binaryCommand, 0, binaryCommand.Length);

                myErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;


                return true;
            }
            else
            {
                System.Diagnostics.Debug.WriteLine("SendGETSerialNumber failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// Writes three '+' bytes with no start byte or checksum, unlike the other binary frames.
        /// </summary>
        private Boolean SendCommandMode(SerialPort stream)
        {
            byte[] binaryCommand = new byte[3];
            int j = 0;

            binaryCommand[j++] = 0x2B; // '+'
            binaryCommand[j++] = 0x2B; // '+'
            binaryCommand[j++] = 0x2B; // '+'

            if (stream.IsOpen)
            {
                stream.Write(binaryCommand, 0, binaryCommand.Length);

                myErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;


                return true;
            }
            else
            {
                System.Diagnostics.Debug.WriteLine("SendGETSerialNumber failed. COM is closed.");
                return false;
            }
        }

        /// <summary>
        /// The fixed checksums equal what ComputeChecksum would return: 0xFF-(0x1D+0x01)=0xE1 and
        /// 0xFF-0x1D=0xE2.
        /// </summary>
        private Boolean SendLeaveCommandMode(SerialPort stream, bool isWarmReset)
        {
            byte[] binaryCommand = new byte[4];
            int j = 0;

            binaryCommand[j++] = 0x01; // Start Byte
            binaryCommand[j++] = 0x1D; // Leave command mode

            if (isWarmReset)
            {
                binaryCommand[j++] = 0x01; // with warm reset
                binaryCommand[j++] = 0xE1; // check sum
            }
            else
            {
                binaryCommand[j++] = 0x00; // without warm reset
                binaryCommand[j++] = 0xE2; // check sum
            }

            if (stream.IsOpen)
            {
                stream.Write(binaryCommand, 0, binaryCommand.Length);

                myErrorMessage = "";
                myCommandStatus = CommandStatusEnum.Sent;
                myAnswerLength = 0;


                return true;
            }
            else
            {
                System.Diagnostics.Debug.WriteLine("SendGETSerialNumber failed. COM is closed.");
                return false;
            }
        }
    }
}
