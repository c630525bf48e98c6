/*
 * Drives a radio over a serial port with a framed binary request and reply protocol. Each public
 * Request or Configure method zeroes the inherited myAnswer buffer and calls a private Send
 * builder. The builder writes a frame of STX, the domain bytes 0x00 0x77, a data length, the
 * command and argument bytes, a checksum and ETX. The method then waits through the inherited
 * GetAnswer and checks the reply header before reading fields at fixed positions. All methods
 * share myAnswer, myAnswerLength, myCommandStatus and myErrorMessage with the base class, so one
 * exchange should finish before the next starts on the same instance. Reset is the exception: it
 * sends, then sleeps instead of reading a reply.
 */
using System;
using System.Runtime.CompilerServices;
namespace CommonLoader
{
    public class CommandsTRIMCOMM : Commands
    {
        /// <summary>
        /// Values 0 to 4 are exactly the range RequestRadioCapabity accepts at reply byte 6; any
        /// other byte there gives BadAnswer.
        /// </summary>
        public enum RadioTypesEnum
        {
            B450 = 0,
            B900 = 1,
            B2400 = 2,
            WFI = 3,
            B220 = 4
        }
        /// <summary>
        /// SendSETCountryCode sends these with bit 0x80 set, so USA (3) goes out as 0x83.
        /// RequestCountryCode casts the raw reply byte back with no range check.
        /// </summary>
        public enum CountryCodeEnum
        {
            Invalid = 0,
            RestOfWorld = 1,
            Australia = 2,
            USA = 3,
            NewZeland = 4,
            Canada = 5,
            China = 6,
            Korea = 7,
            Japan = 8,
            Europe = 9,
            France = 10,
            US_2013 = 11
        }
        /// <summary>
        /// Sent with bit 0x80 set, so Spacing_12_5 (2) goes out as 0x82. The GET reply byte is cast
        /// back unmasked.
        /// </summary>
        public enum ChannelSpacingEnum
        {
            Spacing_25 = 1,
            Spacing_12_5 = 2
        }
        /// <summary>
        /// Base variants occupy only the low byte, while Rover and the repeaters occupy only the
        /// high byte. For example, Rover 768 is 0x0300, Repeater3 1280 is 0x0500 and Base2Repeater
        /// is 0x0002. The high byte is sent first and reassembled in the same order.
        /// </summary>
        public enum RadioModeEnum
        {
            Base = 0,
            Base1Repeater = 1,
            Base2Repeater = 2,
            Base3Repeater = 3,
            Base4Repeater = 4,
            Rover = 768,
            Repeater1 = 256,
            Repeater2 = 512,
            Repeater3 = 1280,
            Repeater4 = 1536
        }
        /// <summary>
        /// Sent as a single raw byte with no bit set, so mW100 goes out as 0x32. The reply byte is
        /// cast back unchecked.
        /// </summary>
        public enum RFPowerLevelEnum
        {
            mW500 = 1,
            W_2 = 2,
            W_1 = 3,
            mW100 = 50
        }
        /// <summary>
        /// Sent as a raw byte after command 0x53; the value 2 has no name here.
        /// </summary>
        public enum ProtocolEnum
        {
            Unknow = 0,
            KEA = 1,
            ATS = 3,
            KEA2 = 4,
            IP = 5,
            UTS = 6
        }

        /// <summary>
        /// These equal the 0x02 and 0x03 bytes that every Send method writes literally at the start
        /// and end of a frame.
        /// </summary>
        private const int STX = 2;
        private const int ETX = 3;
        private bool myRadioSetON = false;
        public bool MyRadioSetON
        {
            get
            {
                return myRadioSetON;
            }
            set
            {
                myRadioSetON = value;
            }
        }
        /// <summary>
        /// Asks for the radio type with command 0x54. The result is written to type only when the
        /// reply passes the header and range checks; on any other outcome type keeps the caller's
        /// value.
        /// </summary>
        public CommandResultsEnum RequestRadioCapabity(System.IO.Ports.SerialPort serialPort, bool isCancel, ref CommandsTRIMCOMM.RadioTypesEnum type)
        {
            // Clear the buffer
            for (int i = 0; i <= myAnswer.Length - 1; i++)
            {
                // Zeroing first means bytes left over from an earlier reply cannot pass the header
                // check: a short or missing reply leaves byte 0 as 0, not 2, and gives BadAnswer.
                myAnswer[i] = 0;
            }
            // Send the command
            if (!SendGETCommandFocus(serialPort))
            {
                return CommandResultsEnum.SendFailed;
            }
            //Wait for the answer
            if (!GetAnswer(isCancel))
            {
                return CommandResultsEnum.NoAnswer;
            }
            // Verify the header
            if (myAnswer[0] != 2 || myAnswer[1] != 0 || myAnswer[2] != 119 || myAnswer[4] != 160 || myAnswer[5] != 84 || myAnswer[6] < 0 || myAnswer[6] > 4)
            {
                // Bytes 0 to 2 must be STX and domain 0x00 0x77. Byte 4 must be 0xA0 (160), which
                // marks a GET reply, and byte 5 must echo the command 0x54 (84). Byte 3 is not
                // checked. Byte 6 must also fall within the five RadioTypesEnum values.
                return CommandResultsEnum.BadAnswer;
            }           
            // Byte 6 is a single byte holding the type, already range-checked above.
            type = (CommandsTRIMCOMM.RadioTypesEnum)(myAnswer[6]);           
            return CommandResultsEnum.OK;
        }
        /// <summary>
        /// Sends GET country code (0x3A) and expects 0xA0 at byte 4 and 0x3A (58) echoed at byte 5.
        /// </summary>
        public CommandResultsEnum RequestCountryCode(System.IO.Ports.SerialPort serialPort, bool isCancel, ref CommandsTRIMCOMM.CountryCodeEnum countryCode)
        {
            // Clear the buffer
            for (int i = 0; i <= myAnswer.Length - 1; i++)
            {
                myAnswer[i] = 0;
            }
            // Send the command
            if (!SendGETCountryCode(serialPort))
            {
                return CommandResultsEnum.SendFailed;
            }
            //Wait for the answer
            if (!GetAnswer(isCancel))
            {
                return CommandResultsEnum.NoAnswer;
            }
            // Verify the header
            if (myAnswer[0] != 2 || myAnswer[1] != 0 || myAnswer[2] != 119 || myAnswer[4] != 160 || myAnswer[5] != 58)
            {
                // The header matches, but no range check is made on the value, so a byte such as
                // 200 becomes an unnamed enum value.
                return CommandResultsEnum.BadAnswer;
            }
            // The code is read from byte 7, not 6, following the SET layout, which puts 0x00
            // before the code byte.
            countryCode = (CommandsTRIMCOMM.CountryCodeEnum)(myAnswer[7]);
            return CommandResultsEnum.OK;
        }
        /// <summary>
        /// Set-style exchange: the reply is accepted on STX, domain and 0xA2 at byte 4 alone. Byte
        /// 5 is not compared, so any 0xA2 reply counts as an acknowledgement of this command.
        /// </summary>
        public CommandResultsEnum ConfigureCountryCode(System.IO.Ports.SerialPort serialPort, bool isCancel, CommandsTRIMCOMM.CountryCodeEnum countryCode)
        {
            // Clear the buffer
            for (int i = 0; i <= myAnswer.Length - 1; i++)
            {
                myAnswer[i] = 0;
            }
            // Send the command
            if (!SendSETCountryCode(serialPort, countryCode))
            {
                return CommandResultsEnum.SendFailed;
            }
            //Wait for the answer
            if (!GetAnswer(isCancel))
            {
                return CommandResultsEnum.NoAnswer;
            }
            // Verify the header
            if (myAnswer[0] != 2 || myAnswer[1] != 0 || myAnswer[2] != 119 || myAnswer[4] != 162)
            {
                return CommandResultsEnum.BadAnswer;
            }
            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// Sends GET channel spacing (0x3C) and expects 0x3C (60) echoed at byte 5 of an 0xA0
        /// reply.
        /// </summary>
        public CommandResultsEnum RequestChannelSpacing(System.IO.Ports.SerialPort serialPort, bool isCancel, ref CommandsTRIMCOMM.ChannelSpacingEnum channelSpacing)
        {
            // Clear the buffer
            for (int i = 0; i <= myAnswer.Length - 1; i++)
            {
                myAnswer[i] = 0;
            }
            // Send the command
            if (!SendGETChannelSpacing(serialPort))
            {
                return CommandResultsEnum.SendFailed;
            }
            //Wait for the answer
            if (!GetAnswer(isCancel))
            {
                return CommandResultsEnum.NoAnswer;
            }
            // Verify the header
            if (myAnswer[0] != 2 || myAnswer[1] != 0 || myAnswer[2] != 119 || myAnswer[4] != 160 || myAnswer[5] != 60)
            {
                return CommandResultsEnum.BadAnswer;
            }        
            // Byte 6 is cast directly. A reply with bit 0x80 set, such as 0x81, does not equal
            // Spacing_25 after the cast.
            channelSpacing =  (CommandsTRIMCOMM.ChannelSpacingEnum) (myAnswer[6]);            
            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// Sends SET channel spacing with the 0x80 flag on the value and accepts any 0xA2
        /// acknowledgement.
        /// </summary>
        public CommandResultsEnum ConfigureChannelSpacing(System.IO.Ports.SerialPort serialPort, bool isCancel, CommandsTRIMCOMM.ChannelSpacingEnum channelSpacing)
        {
            // Clear the buffer
            for (int i = 0; i <= myAnswer.Length - 1; i++)
            {
                myAnswer[i] = 0;
            }
            // Send the command
            if (!SendSETChannelSpacing(serialPort, channelSpacing))
            {
                return CommandResultsEnum.SendFailed;
            }
            //Wait for the answer
            if (!GetAnswer(isCancel))
            {
                return CommandResultsEnum.NoAnswer;
            }
            // Verify the header
            if (myAnswer[0] != 2 || myAnswer[1] != 0 || myAnswer[2] != 119 || myAnswer[4] != 162)
            {
                return CommandResultsEnum.BadAnswer;
            }
            return CommandResultsEnum.OK;
        }
        /// <summary>
        /// Sends GET network ID (0x35) and expects 0x35 (53) echoed at byte 5.
        /// </summary>
        public CommandResultsEnum RequestNetworkID(System.IO.Ports.SerialPort serialPort, bool isCancel, ref int networkID)
        {
            // Clear the buffer
            for (int i = 0; i <= myAnswer.Length - 1; i++)
            {
                myAnswer[i] = 0;
            }
            // Send the command
            if (!SendGETNetworkID(serialPort))
            {
                return CommandResultsEnum.SendFailed;
            }
            //Wait for the answer
            if (!GetAnswer(isCancel))
            {
                return CommandResultsEnum.NoAnswer;
            }
            // Verify the header
            if (myAnswer[0] != 2 || myAnswer[1] != 0 || myAnswer[2] != 119 || myAnswer[4] != 160 || myAnswer[5] != 53)
            {
                return CommandResultsEnum.BadAnswer;
            }
            // Only one byte is read, so the ID reported is always 0 to 255.
            networkID = myAnswer[6];
            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// Sends SET network ID with only the low byte of networkID, then waits longer than most
        /// other exchanges.
        /// </summary>
        public CommandResultsEnum ConfigureNetworkID(System.IO.Ports.SerialPort serialPort, bool isCancel, int networkID)
        {
            // Clear the buffer
            for (int i = 0; i <= myAnswer.Length - 1; i++)
            {
                myAnswer[i] = 0;
            }
            // Send the command
            if (!SendSETNetworkID(serialPort, networkID))
            {
                return CommandResultsEnum.SendFailed;
            }
            //Wait for the answer. this might take a while
            if (!GetAnswer(isCancel, 180))
            {
                // The explicit count of 180 is larger than the 120 and 90 given elsewhere; the
                // other methods rely on GetAnswer's default.
                return CommandResultsEnum.NoAnswer;
            }
            // Verify the header
            if (myAnswer[0] != 2 || myAnswer[1] != 0 || myAnswer[2] != 119 || myAnswer[4] != 162)
            {
                return CommandResultsEnum.BadAnswer;
            }
            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// Sends GET RF power level (0x2C) and expects 0x2C (44) echoed at byte 5.
        /// </summary>
        public CommandResultsEnum RequesRFPowerLevel(System.IO.Ports.SerialPort serialPort, bool isCancel, ref CommandsTRIMCOMM.RFPowerLevelEnum power)
        {
            // Clear the buffer
            for (int i = 0; i <= myAnswer.Length - 1; i++)
            {
                myAnswer[i] = 0;
            }
            // Send the command
            if (!SendGETRFPowerLevel(serialPort))
            {
                return CommandResultsEnum.SendFailed;
            }
            //Wait for the answer
            if (!GetAnswer(isCancel))
            {
                return CommandResultsEnum.NoAnswer;
            }
            // Verify the header
            if (myAnswer[0] != 2 || myAnswer[1] != 0 || myAnswer[2] != 119 || myAnswer[4] != 160 || myAnswer[5] != 44)
            {
                return CommandResultsEnum.BadAnswer;
            }            
            // The single byte is cast unchecked, so 0x32 reads back as mW100, and a value like 4
            // becomes an unnamed enum value.
            power = (CommandsTRIMCOMM.RFPowerLevelEnum)(myAnswer[6]);            
            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// Sends the power value as one raw byte after command 0x2D, then accepts any 0xA2
        /// acknowledgement.
        /// </summary>
        public CommandResultsEnum ConfigureRFPowerLevel(System.IO.Ports.SerialPort serialPort, bool isCancel, CommandsTRIMCOMM.RFPowerLevelEnum power)
        {
            // Clear the buffer
            for (int i = 0; i <= myAnswer.Length - 1; i++)
            {
                myAnswer[i] = 0;
            }
            // Send the command
            if (!SendSETRFPowerLevel(serialPort, power))
            {
                return CommandResultsEnum.SendFailed;
            }
            //Wait for the answer
            if (!GetAnswer(isCancel))
            {
                return CommandResultsEnum.NoAnswer;
            }
            // Verify the header
            if (myAnswer[0] != 2 || myAnswer[1] != 0 || myAnswer[2] != 119 || myAnswer[4] != 162)
            {
                return CommandResultsEnum.BadAnswer;
            }
            return CommandResultsEnum.OK;
        }
        /// <summary>
        /// Sends the 16-bit mode as two bytes, high byte first, after command 0x29.
        /// </summary>
        public CommandResultsEnum ConfigureRadioMode(System.IO.Ports.SerialPort serialPort, bool isCancel, CommandsTRIMCOMM.RadioModeEnum mode)
        {
            // Clear the buffer
            for (int i = 0; i <= myAnswer.Length - 1; i++)
            {
                myAnswer[i] = 0;
            }
            // Send the command
            if (!SendSETRadioMode(serialPort, mode))
            {
                return CommandResultsEnum.SendFailed;
            }
            //Wait for the answer
            if (!GetAnswer(isCancel))
            {
                return CommandResultsEnum.NoAnswer;
            }
            // Verify the header
            if (myAnswer[0] != 2 || myAnswer[1] != 0 || myAnswer[2] != 119 || myAnswer[4] != 162)
            {
                return CommandResultsEnum.BadAnswer;
            }
            return CommandResultsEnum.OK;
        }
        /// <summary>
        /// Sends GET radio mode (0x28) and expects 0x28 (40) echoed at byte 5.
        /// </summary>
        public CommandResultsEnum RequestRadioMode(System.IO.Ports.SerialPort serialPort, bool isCancel, ref CommandsTRIMCOMM.RadioModeEnum mode)
        {
            // Clear the buffer
            for (int i = 0; i <= myAnswer.Length - 1; i++)
            {
                myAnswer[i] = 0;
            }
            // Send the command
            if (!SendGETRadioMode(serialPort))
            {
                return CommandResultsEnum.SendFailed;
            }
            //Wait for the answer
            if (!GetAnswer(isCancel))
            {
                return CommandResultsEnum.NoAnswer;
            }
            // Verify the header
            if (myAnswer[0] != 2 || myAnswer[1] != 0 || myAnswer[2] != 119 || myAnswer[4] != 160 || myAnswer[5] != 40)
            {
                return CommandResultsEnum.BadAnswer;
            }
            // Bytes 6 and 7 are rebuilt big-endian. For example, 0x03 0x00 gives 768 (Rover) and
            // 0x00 0x02 gives Base2Repeater. The shift binds tighter than the OR, so no extra
            // parentheses are needed.
            mode = (CommandsTRIMCOMM.RadioModeEnum)(myAnswer[6] << 8 | myAnswer[7]);
            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// Sends GET current channel and frequency (0x0D) and expects 0x0D (13) echoed at byte 5.
        /// Channel, frequency and total channels are written only after the header passes.
        /// </summary>
        public CommandResultsEnum RequestCurrentChannelAndFrequency(System.IO.Ports.SerialPort serialPort, bool isCancel,ref int channel, ref int frequency,ref int totalChannels)
        {
            // Clear the buffer
            for (int i = 0; i <= myAnswer.Length - 1; i++)
            {
                myAnswer[i] = 0;
            }
            // Send the command
            if (!SendGETCurrentChannelFrequency(serialPort))
            {
                return CommandResultsEnum.SendFailed;
            }
            //Wait for the answer
            if (!GetAnswer(isCancel))
            {
                return CommandResultsEnum.NoAnswer;
            }
            // Verify the header
            if (myAnswer[0] != 2 || myAnswer[1] != 0 || myAnswer[2] != 119 || myAnswer[4] != 160 || myAnswer[5] != 13)
            {
                return CommandResultsEnum.BadAnswer;
            }            
            // Reply layout: byte 6 is the channel, bytes 7 to 10 are a big-endian 32-bit
            // frequency, and byte 11 is the channel count.
            channel = myAnswer[6];
            // Bytes 00 06 C8 1C give 6·65536 + 200·256 + 28 = 444444. If byte 7 is 0x80 or above,
            // the shift into bit 31 makes the int negative.
            frequency = (int) myAnswer[7] << 24;
            frequency = frequency + ( (int) myAnswer[8] << 16);
            frequency = frequency + ( (int) myAnswer[9] << 8);
            frequency = frequency +  (int) myAnswer[10];
            // The total is one byte, so at most 255 channels can be reported.
            totalChannels = myAnswer[11];
            return CommandResultsEnum.OK;
        }
        /// <summary>
        /// Only the low 8 bits of mode are sent, so 0x1234 goes out as 0x34.
        /// </summary>
        public CommandResultsEnum ConfigureRadioWirelessMode(System.IO.Ports.SerialPort serialPort, bool isCancel, int mode)
        {
            // Clear the buffer
            for (int i = 0; i <= myAnswer.Length - 1; i++)
            {
                myAnswer[i] = 0;
            }
            // Send the command
            if (!SendSETRadioWirelessMode(serialPort, mode))
            {
                return CommandResultsEnum.SendFailed;
            }
            //Wait for the answer
            if (!GetAnswer(isCancel))
            {
                return CommandResultsEnum.NoAnswer;
            }
            // Verify the header
            if (myAnswer[0] != 2 || myAnswer[1] != 0 || myAnswer[2] != 119 || myAnswer[4] != 162)
            {
                return CommandResultsEnum.BadAnswer;
            }
            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// Sends SET protocol (0x53) with the enum value as a raw byte.
        /// </summary>
        public CommandResultsEnum ConfigureProtocol(System.IO.Ports.SerialPort serialPort, bool isCancel, CommandsTRIMCOMM.ProtocolEnum protocol)
        {
            // Clear the buffer
            for (int i = 0; i <= myAnswer.Length - 1; i++)
            {
                myAnswer[i] = 0;
            }
            // Send the command
            if (!SendSETProtocol(serialPort, protocol))
            {
                return CommandResultsEnum.SendFailed;
            }
            //Wait for the answer
            if (!GetAnswer(isCancel))
            {
                return CommandResultsEnum.NoAnswer;
            }
            // Verify the header
            if (myAnswer[0] != 2 || myAnswer[1] != 0 || myAnswer[2] != 119 || myAnswer[4] != 162)
            {
                return CommandResultsEnum.BadAnswer;
            }
            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// Sends command 0x86 with packetTo and packetFrom as raw bytes, in that order, then waits
        /// with a count of 120.
        /// </summary>
        public CommandResultsEnum ConfigureSRLWrappingSettings(System.IO.Ports.SerialPort serialPort, bool isCancel, byte packetTo,byte packetFrom)
        {
            // Clear the buffer
            for (int i = 0; i <= myAnswer.Length - 1; i++)
            {
                myAnswer[i] = 0;
            }
            // Send the command
            if (!SendSETWrappingSettings(serialPort, packetTo,packetFrom ))
            {
                return CommandResultsEnum.SendFailed;
            }
            //Wait for the answer
            if (!GetAnswer(isCancel, 120))
            {
                return CommandResultsEnum.NoAnswer;
            }
            // Verify the header
            if (myAnswer[0] != 2 || myAnswer[1] != 0 || myAnswer[2] != 119 || myAnswer[4] != 162)
            {
                return CommandResultsEnum.BadAnswer;
            }
            return CommandResultsEnum.OK;
        }
        /// <summary>
        /// No reply is read: the result is OK whenever the frame was written, and isCancel has no
        /// effect here.
        /// </summary>
        public CommandResultsEnum Reset(System.IO.Ports.SerialPort serialPort, bool isCancel)
        {
            // Clear the buffer
            for (int i = 0; i <= myAnswer.Length - 1; i++)
            {
                myAnswer[i] = 0;
            }
            // Send the command
            if (!SendReset(serialPort))
            {
                return CommandResultsEnum.SendFailed;
            }
            // Blocks the calling thread for 10000 ms after sending, so the method takes at least
            // ten seconds when the write succeeds.
            System.Threading.Thread.Sleep(10000);
            return CommandResultsEnum.OK;
        }
        /// <summary>
        /// State comes before isCancel here, unlike the other methods, so swapping the two bool
        /// arguments still compiles. True sends 0x25 and false sends 0x24, and a count of 90 is
        /// passed to GetAnswer.
        /// </summary>
        public CommandResultsEnum ConfigureRadioState(System.IO.Ports.SerialPort serialPort, bool state, bool isCancel)
        {
            // Clear the buffer
            for (int i = 0; i <= myAnswer.Length - 1; i++)
            {
                myAnswer[i] = 0;
            }
            // Send the command
            if (!SendSETRadioState(serialPort, state))
            {
                return CommandResultsEnum.SendFailed;
            }
            //Wait for the answer
            if (!GetAnswer(isCancel, 90))
            {
                return CommandResultsEnum.NoAnswer;
            }
            // Verify the header
            if (myAnswer[0] != 2 || myAnswer[1] != 0 || myAnswer[2] != 119 || myAnswer[4] != 162)
            {
                return CommandResultsEnum.BadAnswer;
            }
            return CommandResultsEnum.OK;
        }

        /// <summary>
        /// Builds the 7-byte GET frame for command 0x54. Every one-command frame is 6 bytes plus
        /// the data length, which counts the command and argument bytes (here 1).
        /// </summary>
        private bool SendGETCommandFocus(System.IO.Ports.SerialPort stream)
        {
            // The command to send
            byte[] binaryCommand = new byte[7];
            int index = 0;
            // 0: 02: STX
            binaryCommand[index++] = 0x02;
            // 1-2: 00 77: Domain: System
            binaryCommand[index++] = 0;
            binaryCommand[index++] = 0x77;
            // 3: 01: Data length
            binaryCommand[index++] = 0x01;
            // 4: 54 : GET Commande focus (Radio type)
            binaryCommand[index++] = 0x54;
            // 5: Check sum
            binaryCommand[index++] = ComputeChecksum(binaryCommand, index);
            // 6: ETX
            binaryCommand[index++] = 0x03;

            // When the port is closed nothing is written and no shared field changes; the caller
            // turns false into SendFailed.
            if (stream.IsOpen)
            {
                // The answer length and the Sent status are set before Write, so both are in place
                // as bytes leave. The error message is cleared only after Write returns, so an
                // exception from Write leaves the previous message.
                myAnswerLength = 0L;
                myCommandStatus = CommandStatusEnum.Sent;
                stream.Write(binaryCommand, 0, 7);
                myErrorMessage = "";
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Same 7-byte GET layout with command 0x3A. The checksum works out to 0x77 + 0x01 + 0x3A =
        /// 0xB2.
        /// </summary>
        private bool SendGETCountryCode(System.IO.Ports.SerialPort stream)
        {
            // The command to send
            byte[] binaryCommand = new byte[7];
            int index = 0;
            // 0: 02: STX
            binaryCommand[index++] = 0x02;
            // 1-2: 00 77: Domain: System
            binaryCommand[index++] = 0;
            binaryCommand[index++] = 0x77;
            // 3: 01: Data length
            binaryCommand[index++] = 0x01;
            // 4: 3A : GET Country code
            binaryCommand[index++] = 0x3A;
            // 5: Check sum
            binaryCommand[index++] = ComputeChecksum(binaryCommand, index);
            // 6: ETX
            binaryCommand[index++] = 0x03;

            if (stream.IsOpen)
            {
                myAnswerLength = 0L;
                myCommandStatus = CommandStatusEnum.Sent;
                stream.Write(binaryCommand, 0, 7);
                myErrorMessage = "";
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// A 9-byte frame: data length 3 covers the command 0x3B, a fixed 0x00 and the flagged
        /// country code.
        /// </summary>
        private bool SendSETCountryCode(System.IO.Ports.SerialPort stream, CommandsTRIMCOMM.CountryCodeEnum countryCode)
        {
            // The command to send
            byte[] binaryCommand = new byte[9];
            int index = 0;
            // 0: 02: STX
            binaryCommand[index++] = 0x02;
            // 1-2: 00 77: Domain: System
            binaryCommand[index++] = 0;
            binaryCommand[index++] = 0x77;
            // 3: 03: Data length
            binaryCommand[index++] = 3;
            // 4-6: 3B : SET Country code
            binaryCommand[index++] = 0x3B;
            binaryCommand[index++] = 0x00;
            // Setting bit 0x80 turns Europe (9) into 0x89. A code above 0x7F would be sent
            // unchanged in its low byte.
            binaryCommand[index++] = (byte)(((int)countryCode | 0x80));
            // 7: Check sum
            binaryCommand[index++] = ComputeChecksum(binaryCommand, index);
            // 8: ETX
            binaryCommand[index++] = 0x03;

            if (stream.IsOpen)
            {
                myAnswerLength = 0L;
                myCommandStatus = CommandStatusEnum.Sent;
                // The count passed to Write must match the array size. Adding an argument byte
                // means updating the array, the data length byte and this count together.
                stream.Write(binaryCommand, 0, 9);
                myErrorMessage = "";
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// A 7-byte GET frame with command 0x3C.
        /// </summary>
        private bool SendGETChannelSpacing(System.IO.Ports.SerialPort stream)
        {
            // The command to send
            byte[] binaryCommand = new byte[7];
            int index = 0;
            // 0: 02: STX
            binaryCommand[index++] = 0x02;
            // 1-2: 00 77: Domain: System
            binaryCommand[index++] = 0;
            binaryCommand[index++] = 0x77;
            // 3: 01: Data length
            binaryCommand[index++] = 0x01;
            // 4: 3C : GET Channel spacing
            binaryCommand[index++] = 0x3C;
            // 5: Check sum
            binaryCommand[index++] = ComputeChecksum(binaryCommand, index);
            // 6: ETX
            binaryCommand[index++] = 0x03;

            if (stream.IsOpen)
            {
                myAnswerLength = 0L;
                myCommandStatus = CommandStatusEnum.Sent;
                stream.Write(binaryCommand, 0, 7);
                myErrorMessage = "";
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// An 8-byte frame: data length 2 covers the command 0x3D and one flagged spacing byte.
        /// </summary>
        private bool SendSETChannelSpacing(System.IO.Ports.SerialPort stream, CommandsTRIMCOMM.ChannelSpacingEnum channelSpacing)
        {
            // The command to send
            byte[] binaryCommand = new byte[8];
            int index = 0;
            // 0: 02: STX
            binaryCommand[index++] = 0x02;
            // 1-2: 00 77: Domain: System
            binaryCommand[index++] = 0;
            binaryCommand[index++] = 0x77;
            // 3: 02: Data length
            binaryCommand[index++] = 0x02;
            // 4-5: 3D : SET Channel spacing
            binaryCommand[index++] = 0x3D;
            // Spacing_25 (1) becomes 0x81 and Spacing_12_5 (2) becomes 0x82.
            binaryCommand[index++] = (byte)(((int)channelSpacing | 0x80));
            // 6: Check sum
            binaryCommand[index++] = ComputeChecksum(binaryCommand, index);
            // 7: ETX
            binaryCommand[index++] = 0x03;

            if (stream.IsOpen)
            {
                myAnswerLength = 0L;
                myCommandStatus = CommandStatusEnum.Sent;
                stream.Write(binaryCommand, 0, 8);
                myErrorMessage = "";
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// A 7-byte GET frame with command 0x35.
        /// </summary>
        private bool SendGETNetworkID(System.IO.Ports.SerialPort stream)
        {
            // The command to send
            byte[] binaryCommand = new byte[7];
            int index = 0;
            // 0: 02: STX
            binaryCommand[index++] = 0x02;
            // 1-2: 00 77: Domain: System
            binaryCommand[index++] = 0;
            binaryCommand[index++] = 0x77;
            // 3: 01: Data length
            binaryCommand[index++] = 0x01;
            // 4: 35 : GET Network ID
            binaryCommand[index++] = 0x35;
            // 5: Check sum
            binaryCommand[index++] = ComputeChecksum(binaryCommand, index);
            // 6: ETX
            binaryCommand[index++] = 0x03;

            if (stream.IsOpen)
            {
                myAnswerLength = 0L;
                myCommandStatus = CommandStatusEnum.Sent;
                stream.Write(binaryCommand, 0, 7);
                myErrorMessage = "";
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// A 9-byte frame: data length 3 covers the command 0x34, the ID byte and a constant 1.
        /// </summary>
        private bool SendSETNetworkID(System.IO.Ports.SerialPort stream, int id)
        {
            // The command to send
            byte[] binaryCommand = new byte[9];
            int index = 0;
            // 0: 02: STX
            binaryCommand[index++] = 0x02;
            // 1-2: 00 77: Domain: System
            binaryCommand[index++] = 0;
            binaryCommand[index++] = 0x77;
            // 3: 03: Data length
            binaryCommand[index++] = 0x03;
            // 4-6: 34 : SET Network ID
            binaryCommand[index++] = 0x34;
            // The cast keeps only the low 8 bits, so id 300 is sent as 44.
            binaryCommand[index++] = (byte)(id);
            // The third data byte is always 1 regardless of id.
            binaryCommand[index++] = (byte)1;
            // 7: Check sum
            binaryCommand[index++] = ComputeChecksum(binaryCommand, index);
            // 8: ETX
            binaryCommand[index++] = 0x03;

            if (stream.IsOpen)
            {
                myAnswerLength = 0L;
                myCommandStatus = CommandStatusEnum.Sent;
                stream.Write(binaryCommand, 0, 9);
                myErrorMessage = "";
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// A 7-byte GET frame with command 0x2C.
        /// </summary>
        private bool SendGETRFPowerLevel(System.IO.Ports.SerialPort stream)
        {
            // The command to send
            byte[] binaryCommand = new byte[7];
            int index = 0;
            // 0: 02: STX
            binaryCommand[index++] = 0x02;
            // 1-2: 00 77: Domain: System
            binaryCommand[index++] = 0;
            binaryCommand[index++] = 0x77;
            // 3: 01: Data length
            binaryCommand[index++] = 0x01;
            // 4: 2C : GET RF power level
            binaryCommand[index++] = 0x2C;
            // 5: Check sum
            binaryCommand[index++] = ComputeChecksum(binaryCommand, index);
            // 6: ETX
            binaryCommand[index++] = 0x03;

            if (stream.IsOpen)
            {
                myAnswerLength = 0L;
                myCommandStatus = CommandStatusEnum.Sent;
                stream.Write(binaryCommand, 0, 7);
                myErrorMessage = "";
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// An 8-byte frame: the command 0x2D and one raw power byte.
        /// </summary>
        private bool SendSETRFPowerLevel(System.IO.Ports.SerialPort stream, CommandsTRIMCOMM.RFPowerLevelEnum power)
        {
            // The command to send
            byte[] binaryCommand = new byte[8];
            int index = 0;
            // 0: 02: STX
            binaryCommand[index++] = 0x02;
            // 1-2: 00 77: Domain: System
            binaryCommand[index++] = 0;
            binaryCommand[index++] = 0x77;
            // 3: 02: Data length
            binaryCommand[index++] = 0x02;
            // 4-5: 2D : SET RF power level
            binaryCommand[index++] = 0x2D;
            // The enum value goes out unflagged, unlike country code and channel spacing.
            binaryCommand[index++] = (byte)((int)power);
            // 6: Check sum
            binaryCommand[index++] = ComputeChecksum(binaryCommand, index);
            // 7: ETX
            binaryCommand[index++] = 0x03;

            if (stream.IsOpen)
            {
                myAnswerLength = 0L;
                myCommandStatus = CommandStatusEnum.Sent;
                stream.Write(binaryCommand, 0, 8);
                myErrorMessage = "";
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// A 7-byte GET frame with command 0x28.
        /// </summary>
        private bool SendGETRadioMode(System.IO.Ports.SerialPort stream)
        {
            // The command to send
            byte[] binaryCommand = new byte[7];
            int index = 0;
            // 0: 02: STX
            binaryCommand[index++] = 0x02;
            // 1-2: 00 77: Domain: System
            binaryCommand[index++] = 0;
            binaryCommand[index++] = 0x77;
            // 3: 01: Data length
            binaryCommand[index++] = 0x01;
            // 4: 28 : GET Radio mode
            binaryCommand[index++] = 0x28;
            // 5: Check sum
            binaryCommand[index++] = ComputeChecksum(binaryCommand, index);
            // 6: ETX
            binaryCommand[index++] = 0x03;

            if (stream.IsOpen)
            {
                myAnswerLength = 0L;
                myCommandStatus = CommandStatusEnum.Sent;
                stream.Write(binaryCommand, 0, 7);
                myErrorMessage = "";
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// A 9-byte frame: the command 0x29, then the mode high byte and low byte.
        /// </summary>
        private bool SendSETRadioMode(System.IO.Ports.SerialPort stream, CommandsTRIMCOMM.RadioModeEnum mode)
        {
            // The command to send
            byte[] binaryCommand = new byte[9];
            int index = 0;
            // 0: 02: STX
            binaryCommand[index++] = 0x02;
            // 1-2: 00 77: Domain: System
            binaryCommand[index++] = 0;
            binaryCommand[index++] = 0x77;
            // 3: 03: Data length
            binaryCommand[index++] = 0x03;
            // 4-6: 29 : SET Radio mode
            binaryCommand[index++] = 0x29;
            // Repeater4 (1536 = 0x0600) gives 0x06 here and 0x00 in the next byte; any bits above
            // 16 are dropped.
            binaryCommand[index++] = (byte)(((int) mode & 0xFF00) >> 8);
            binaryCommand[index++] = (byte)((int)mode & 0xFF);
            // 7: Check sum
            binaryCommand[index++] = ComputeChecksum(binaryCommand, index);
            // 8: ETX
            binaryCommand[index++] = 0x03;

            if (stream.IsOpen)
            {
                myAnswerLength = 0L;
                myCommandStatus = CommandStatusEnum.Sent;
                stream.Write(binaryCommand, 0, 9);
                myErrorMessage = "";
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// A 7-byte GET frame with command 0x26. Nothing in this class reads a reply for it.
        /// </summary>
        private bool SendGETRadioWirelessMode(System.IO.Ports.SerialPort stream)
        {
            // The command to send
            byte[] binaryCommand = new byte[7];
            int index = 0;
            // 0: 02: STX
            binaryCommand[index++] = 0x02;
            // 1-2: 00 77: Domain: System
            binaryCommand[index++] = 0;
            binaryCommand[index++] = 0x77;
            // 3: 01: Data length
            binaryCommand[index++] = 0x01;
            // 4: 26 : GET Radio wireless mode
            binaryCommand[index++] = 0x26;
            // 5: Check sum
            binaryCommand[index++] = ComputeChecksum(binaryCommand, index);
            // 6: ETX
            binaryCommand[index++] = 0x03;

            if (stream.IsOpen)
            {
                myAnswerLength = 0L;
                myCommandStatus = CommandStatusEnum.Sent;
                stream.Write(binaryCommand, 0, 7);
                myErrorMessage = "";
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// An 8-byte frame: the command 0x27 and the low byte of mode.
        /// </summary>
        private bool SendSETRadioWirelessMode(System.IO.Ports.SerialPort stream,int mode)
        {
            // The command to send
            byte[] binaryCommand = new byte[8];
            int index = 0;
            // 0: 02: STX
            binaryCommand[index++] = 0x02;
            // 1-2: 00 77: Domain: System
            binaryCommand[index++] = 0;
            binaryCommand[index++] = 0x77;
            // 3: 02: Data length
            binaryCommand[index++] = 0x02;
            // 4-5: 27 : SET Radio wireless mode
            binaryCommand[index++] = 0x27;
            // The mask keeps the low 8 bits; the byte cast alone would give the same result.
            binaryCommand[index++] = (byte)(mode & 0xFF);
            // 6: Check sum
            binaryCommand[index++] = ComputeChecksum(binaryCommand, index);
            // 7: ETX
            binaryCommand[index++] = 0x03;

            if (stream.IsOpen)
            {
                myAnswerLength = 0L;
                myCommandStatus = CommandStatusEnum.Sent;
                stream.Write(binaryCommand, 0, 8);
                myErrorMessage = "";
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// A 7-byte GET frame with command 0x0D. The reply carries channel, frequency and total
        /// channels.
        /// </summary>
        private bool SendGETCurrentChannelFrequency(System.IO.Ports.SerialPort stream)
        {
            // The command to send
            byte[] binaryCommand = new byte[7];
            int index = 0;
            // 0: 02: STX
            binaryCommand[index++] = 0x02;
            // 1-2: 00 77: Domain: System
            binaryCommand[index++] = 0;
            binaryCommand[index++] = 0x77;
            // 3: 01: Data length
            binaryCommand[index++] = 0x01;
            // 4: 0D : GET Current channel and frequency
            binaryCommand[index++] = 0x0D;
            // 5: Check sum
            binaryCommand[index++] = ComputeChecksum(binaryCommand, index);
            // 6: ETX
            binaryCommand[index++] = 0x03;

            if (stream.IsOpen)
            {
                myAnswerLength = 0L;
                myCommandStatus = CommandStatusEnum.Sent;
                stream.Write(binaryCommand, 0, 7);
                myErrorMessage = "";
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// An 8-byte frame: the command 0x53 and the protocol value as one byte.
        /// </summary>
        private bool SendSETProtocol(System.IO.Ports.SerialPort stream, CommandsTRIMCOMM.ProtocolEnum protocol)
        {
            // The command to send
            byte[] binaryCommand = new byte[8];
            int index = 0;
           // 0: 02: STX
            binaryCommand[index++] = 0x02;
            // 1-2: 00 77: Domain: System
            binaryCommand[index++] = 0;
            binaryCommand[index++] = 0x77;
            // 3: 02: Data length
            binaryCommand[index++] = 0x02;
            // 4-5: Set protocol
            binaryCommand[index++] = 0x53;
            // UTS (6) is sent as 0x06 with no flag bit.
            binaryCommand[index++] = (byte)protocol;
            // 6: checksum
            binaryCommand[index++] = ComputeChecksum(binaryCommand, index);
            // 7: ETX
            binaryCommand[index++] = 0x03;

            if (stream.IsOpen)
            {
                myAnswerLength = 0L;
                myCommandStatus = CommandStatusEnum.Sent;
                stream.Write(binaryCommand, 0, 8);
                myErrorMessage = "";
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// A 9-byte frame: the command 0x86 followed by packetTo and packetFrom.
        /// </summary>
        private bool SendSETWrappingSettings(System.IO.Ports.SerialPort stream,byte packetTo, byte packetFrom)
        {
            // The command to send
            byte[] binaryCommand = new byte[9];
            int index = 0;
            // 0: 02: STX
            binaryCommand[index++] = 0x02;
            // 1-2: 00 77: Domain: System
            binaryCommand[index++] = 0;
            binaryCommand[index++] = 0x77;
            // 3: 03: Data length
            binaryCommand[index++] = 0x03;
            // 4-6: Set wrapping settings
            binaryCommand[index++] = 0x86;
            // The argument order on the wire is packetTo then packetFrom, matching the parameter
            // order.
            binaryCommand[index++] = packetTo;
            binaryCommand[index++] = packetFrom;
            // 7: checksum
            binaryCommand[index++] = ComputeChecksum(binaryCommand, index);
            // 8: ETX
            binaryCommand[index++] = 0x03;

            if (stream.IsOpen)
            {
                myAnswerLength = 0L;
                myCommandStatus = CommandStatusEnum.Sent;
                stream.Write(binaryCommand, 0, 9);
                myErrorMessage = "";
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// A 7-byte frame with command 0x09. The checksum is 0x77 + 0x01 + 0x09 = 0x81.
        /// </summary>
        private bool SendReset(System.IO.Ports.SerialPort stream)
        {
            // The command to send
            byte[] binaryCommand = new byte[7];
            int index = 0;
            // 0: 02: STX
            binaryCommand[index++] = 0x02;
            // 1-2: 00 77: Domain: System
            binaryCommand[index++] = 0;
            binaryCommand[index++] = 0x77;
            // 3: 01: Data length
            binaryCommand[index++] = 0x01;
            // 4: 09: Reset
            binaryCommand[index++] = 0x09;
            // 5: checksum
            binaryCommand[index++] = ComputeChecksum(binaryCommand, index);
            // 6: ETX
            binaryCommand[index++] = 0x03;

            if (stream.IsOpen)
            {
                myAnswerLength = 0L;
                myCommandStatus = CommandStatusEnum.Sent;
                stream.Write(binaryCommand, 0, 7);
                myErrorMessage = "";
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Callers pass the index of the checksum slot as length. The loop includes that slot,
        /// which is still 0, so the result is the low 8 bits of the domain, length, command and
        /// argument bytes.
        /// </summary>
        private byte ComputeChecksum(byte[] binaryCommand, int length)
        {
            int index;
            // Masking after every addition keeps sum at or below 0xFF before each add, so the
            // ushort never overflows.
            System.UInt16 sum = 0;
            // Checksum = 8 least significant bits of the binary sum
            // We start at index 1, right after the STX
            for (index = 1; index <= length; index++)
            {
                sum += (byte)binaryCommand[index];
                // For example, the wrapping frame's 0x77 + 0x03 + 0x86 reaches 0x100, and the mask
                // brings it to 0x00 before packetTo is added.
                sum = (ushort)((sum & 0xFF));
            }
            return (byte)sum;
        }


        /// <summary>
        /// A 7-byte frame whose single command byte carries the state itself, so no argument byte
        /// follows.
        /// </summary>
        private bool SendSETRadioState(System.IO.Ports.SerialPort stream, bool state)
        {
            // The command to send
            byte[] binaryCommand = new byte[7];
            int index = 0;
            // 0: 02: STX
            binaryCommand[index++] = 0x02;
            // 1-2: 00 77: Domain: System
            binaryCommand[index++] = 0;
            binaryCommand[index++] = 0x77;
            // 3: 01: Data length
            binaryCommand[index++] = 0x01;
            // 4: 25: Radio on, 24: Radio off
            if (state == true)
            {
                // The checksum for 0x25 is 0x77 + 0x01 + 0x25 = 0x9D, and for 0x24 it is 0x9C.
                binaryCommand[index++] = 0x25;
            }
            else
            {
                binaryCommand[index++] = 0x24;
            }
            // 5: checksum
            binaryCommand[index++] = ComputeChecksum(binaryCommand, index);
            // 6: ETX
            binaryCommand[index++] = 0x03;

            if (stream.IsOpen)
            {
                myAnswerLength = 0L;
                myCommandStatus = CommandStatusEnum.Sent;
                stream.Write(binaryCommand, 0, 7);
                myErrorMessage = "";
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
