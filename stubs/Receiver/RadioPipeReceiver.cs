// Stand-in for a GNSS receiver with a radio-link radio on one of its ports (not the real device):
// besides the $PASH commands of StandInReceiver, it answers the binary frames that the radio tester
// sends it (break, options, stop output, pipe mode, radio power, SRL wrapping), and, once the pipe
// from the PC's port to the radio's port is open, hands every other byte to the radio.
using System;
using System.Linq;
using System.Text;
using System.Threading;

namespace ReceiverStandIn
{
    public class RadioPipeReceiver : StandInReceiver
    {
        private const byte Ack = 0x06, Nak = 0x15;

        public RadioPipeReceiver(string ridName, string partNumber, string serialNumber, string firmwareVersion)
            : base(ridName, partNumber, serialNumber, firmwareVersion)
        {
            RadioPort = 3;
            BaudRate = 115200;
        }

        /// <summary>The radio on the receiver's radio port, or null.</summary>
        public SfrlRadio SfrlRadio { get; set; }
        /// <summary>The number of the receiver's port that the radio is on.</summary>
        public byte RadioPort { get; set; }
        public int BaudRate { get; set; }
        /// <summary>The radio port is powered; the pipe to it opens only then.</summary>
        public bool RadioPowered { get; set; }
        public bool Piped { get; private set; }

        protected override int ConsumeBinary(byte[] input)
        {
            if (input[0] == 0x02)
            {
                if (input.Length < 5)
                {
                    return 0;
                }
                bool own = input[2] == 0x6F || input[2] == 0x4A || input[2] == 0x64 || input[2] == 0x84
                    || (input[2] == 0x77 && (input[4] == 0x86 || input[4] == 0x24 || input[4] == 0x25));
                if (own)
                {
                    int total = input[3] + 6;
                    if (input.Length < total)
                    {
                        return 0;
                    }
                    byte sum = 0;
                    for (int i = 1; i < total - 2; i++)
                    {
                        sum += input[i];
                    }
                    if (sum == input[total - 2] && input[total - 1] == 0x03)
                    {
                        Thread.Sleep(HandlingTime);
                        Command(input.Take(total).ToArray());
                        return total;
                    }
                    return 1;
                }
            }
            return Piped && SfrlRadio != null ? SfrlRadio.Consume(input, Write) : 1;
        }

        private void Command(byte[] frame)
        {
            switch (frame[2])
            {
                case 0x6F:
                    // BREAKRET: what the receiver is, and the port and rate the PC is on.
                    string text = string.Format("PRODUCT,{0};PORT,{1},{2};VERSION,{3};REFVER,0;SERIAL,{4};PN,{5};",
                        RidName, PortLetter - 'A', BaudRate, FirmwareVersion, SerialNumber, PartNumber);
                    Write(Frame(0x6F, Encoding.ASCII.GetBytes(text)));
                    break;
                case 0x4A:
                    // Options page: byte 33 of the answer flags a radio, byte 46 is its port.
                    byte[] options = new byte[44];
                    if (SfrlRadio != null)
                    {
                        options[29] = 0x40;
                        options[42] = RadioPort;
                    }
                    Write(Frame(0x4B, options));
                    break;
                case 0x64:
                    Write(new[] { Ack });
                    break;
                case 0x84:
                    // Pipe mode: the first port byte equals the second when the pipe closes.
                    if ((frame[4] & 0x3F) == (frame[5] & 0x3F))
                    {
                        Piped = false;
                        Write(new[] { Ack });
                    }
                    else if ((frame[5] & 0x3F) == RadioPort && RadioPowered && SfrlRadio != null)
                    {
                        Piped = true;
                        Write(new[] { Ack });
                    }
                    else
                    {
                        Write(new[] { Nak });
                    }
                    break;
                case 0x77:
                    if (frame[4] != 0x86)
                    {
                        RadioPowered = frame[4] == 0x25;
                        Piped &= RadioPowered;
                    }
                    Write(Frame(0x77, new byte[] { 0xA2, frame[4], 0x00 }));
                    break;
            }
        }

        private static byte[] Frame(byte type, byte[] data)
        {
            byte[] frame = new byte[data.Length + 6];
            frame[0] = 0x02;
            frame[2] = type;
            frame[3] = (byte)data.Length;
            Array.Copy(data, 0, frame, 4, data.Length);
            byte sum = 0;
            for (int i = 1; i < data.Length + 4; i++)
            {
                sum += frame[i];
            }
            frame[data.Length + 4] = sum;
            frame[data.Length + 5] = 0x03;
            return frame;
        }
    }
}
