// Stand-in for a radio-link radio (TR49B, TR4+ or Typhoon; not the real device) behind a receiver's
// port: it keeps its identity, what it supports, its configuration and firmware, and answers the
// frames of the radio-link library (see stubs/SFRL/SFRL.cs for their layout), the SL text
// commands (bare, or wrapped in 02 00 'w' length 81 ... frames), its command mode ("+++", "ATO")
// and, on a Typhoon, the component upgrade frames 0x90 to 0x93.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;

namespace ReceiverStandIn
{
    public class SfrlChannel
    {
        public uint Tx;
        public uint Rx;
    }

    /// <summary>
    /// A radio configuration. TxPower is 0 for none, else the power level (0 = 100 mW ... 6 =
    /// 35 W) plus one; Band 0 is 400 MHz, 1 is 900 MHz; Channel counts from 0.
    /// </summary>
    public class SfrlRadioConfiguration
    {
        public string OwnerName = "";
        public byte Band;
        public byte Spacing = 1;
        public byte CountryCode400 = 3;
        public byte CountryCode900;
        public byte OperatingMode = 1;
        public byte TxPower = 2;
        public byte WirelessMode;
        public byte Channel;
        public string CallSign = "";
        public byte CallSignState;
        public ushort NetworkId = 1;
        public byte TimingMode;
        public byte ResyncTimeout;
        public List<SfrlChannel> Channels = new List<SfrlChannel>();

        public SfrlRadioConfiguration Clone()
        {
            SfrlRadioConfiguration copy = (SfrlRadioConfiguration)MemberwiseClone();
            copy.Channels = Channels.Select(c => new SfrlChannel { Tx = c.Tx, Rx = c.Rx }).ToList();
            return copy;
        }

        internal void Write(List<byte> data)
        {
            SfrlRadio.Text(data, OwnerName);
            data.AddRange(new[] { Band, Spacing, CountryCode400, CountryCode900, OperatingMode, TxPower, WirelessMode, Channel });
            SfrlRadio.Text(data, CallSign);
            data.Add(CallSignState);
            data.AddRange(BitConverter.GetBytes(NetworkId));
            data.Add(TimingMode);
            data.Add(ResyncTimeout);
            data.Add((byte)Channels.Count);
            foreach (SfrlChannel channel in Channels)
            {
                data.AddRange(BitConverter.GetBytes(channel.Tx));
                data.AddRange(BitConverter.GetBytes(channel.Rx));
            }
        }

        internal static SfrlRadioConfiguration Read(byte[] data, ref int index)
        {
            SfrlRadioConfiguration c = new SfrlRadioConfiguration();
            c.OwnerName = SfrlRadio.ReadText(data, ref index);
            c.Band = data[index++];
            c.Spacing = data[index++];
            c.CountryCode400 = data[index++];
            c.CountryCode900 = data[index++];
            c.OperatingMode = data[index++];
            c.TxPower = data[index++];
            c.WirelessMode = data[index++];
            c.Channel = data[index++];
            c.CallSign = SfrlRadio.ReadText(data, ref index);
            c.CallSignState = data[index++];
            c.NetworkId = BitConverter.ToUInt16(data, index);
            index += 2;
            c.TimingMode = data[index++];
            c.ResyncTimeout = data[index++];
            int count = data[index++];
            for (int i = 0; i < count; i++, index += 8)
            {
                c.Channels.Add(new SfrlChannel { Tx = BitConverter.ToUInt32(data, index), Rx = BitConverter.ToUInt32(data, index + 4) });
            }
            return c;
        }
    }

    public class SfrlRadio
    {
        private static readonly Encoding Latin1 = Encoding.Latin1;
        private readonly Stopwatch _upTime = Stopwatch.StartNew();
        private byte[] _loading;
        private string _component;
        private string _componentVersion;
        private readonly Dictionary<string, DateTime> _programming = new Dictionary<string, DateTime>();

        /// <summary>model: 1 TR49B, 2 TR4+, 3 Typhoon (other codes are models unknown to the library).</summary>
        public SfrlRadio(byte model, string serialNumber, string firmwareVersion)
        {
            Model = model;
            SerialNumber = serialNumber;
            FirmwareVersion = firmwareVersion;
            HardwareVersion = "1.0";
            Family = 1;
            FrequencyBands = 0x03;
            ChannelSpacings = 0x03;
            OperatingModes400 = 0x7F;
            OperatingModes900 = 0x7B;
            CountryCodes400 = 0x003F;
            CountryCodes900 = 0x07;
            TxPowers400 = 0x07;
            TxPowers900 = 0x07;
            LowerFrequency = 410000000;
            UpperFrequency = 473000000;
            MaxNetworkId = 255;
            WirelessModes = new List<byte> { 0, 1, 2, 3 };
            Configuration = new SfrlRadioConfiguration();
            Factory = Configuration.Clone();
            Temperature = 38;
            Voltage = 12100;
            BluetoothName = "RADIO_" + serialNumber;
            BluetoothVersion = "2.1";
            BluetoothMac = "00:1B:DC:00:10:01";
            ProgrammingTime = TimeSpan.FromMilliseconds(300);
            SlCommands = new List<string>();
        }

        public byte Family { get; set; }
        public byte Model { get; set; }
        public string SerialNumber { get; set; }
        public string FirmwareVersion { get; set; }
        public string HardwareVersion { get; set; }
        /// <summary>The radio lost its firmware and runs its boot loader, which takes only a new firmware.</summary>
        public bool InBootloader { get; set; }
        /// <summary>The boot loader is too old to take a firmware from the radio link.</summary>
        public bool OldBootloader { get; set; }
        // Supported values, bit n for the value n.
        public byte FrequencyBands { get; set; }
        public byte ChannelSpacings { get; set; }
        public byte OperatingModes400 { get; set; }
        public byte OperatingModes900 { get; set; }
        public ushort CountryCodes400 { get; set; }
        public byte CountryCodes900 { get; set; }
        public byte TxPowers400 { get; set; }
        public byte TxPowers900 { get; set; }
        /// <summary>The highest TX power stored in the radio: 0 for none, else the level plus one.</summary>
        public byte MaxTxPower400 { get; set; }
        public byte MaxTxPower900 { get; set; }
        public uint LowerFrequency { get; set; }
        public uint UpperFrequency { get; set; }
        public byte MaxNetworkId { get; set; }
        public List<byte> WirelessModes { get; set; }
        /// <summary>The host option last given by the radio link.</summary>
        public uint HostLimit { get; set; }
        public SfrlRadioConfiguration Configuration { get; set; }
        /// <summary>The original profile, which factory settings restore.</summary>
        public SfrlRadioConfiguration Factory { get; set; }
        public bool BluetoothDisabled { get; set; }
        public string BluetoothName { get; set; }
        public string BluetoothVersion { get; set; }
        public string BluetoothMac { get; set; }
        public sbyte Temperature { get; set; }
        public uint Voltage { get; set; }
        public uint RebootCount { get; private set; }
        /// <summary>What the radio knows of the remote host it hears, or null.</summary>
        public byte[] RemoteHostInfo { get; set; }
        /// <summary>The last firmware image loaded through the radio link.</summary>
        public byte[] FirmwareImage { get; private set; }
        /// <summary>The Typhoon components loaded, by name.</summary>
        public Dictionary<string, byte[]> Components { get; } = new Dictionary<string, byte[]>();
        /// <summary>How long a Typhoon takes to program its Bluetooth module or radio unit.</summary>
        public TimeSpan ProgrammingTime { get; set; }
        public bool CommandMode { get; private set; }
        public int BaudRate { get; private set; } = 115200;
        public uint TestFrequency { get; private set; }
        public int TestMode { get; private set; }
        public List<string> SlCommands { get; private set; }

        /// <summary>
        /// Handles the first whole command of the input and returns its length; 0 when the
        /// command is not whole yet.
        /// </summary>
        public int Consume(byte[] input, Action<byte[]> write)
        {
            if (input[0] == (byte)'+')
            {
                int plus = input.TakeWhile(b => b == (byte)'+').Count();
                if (plus < 3)
                {
                    return plus == input.Length ? 0 : plus;
                }
                CommandMode = true;
                write(Latin1.GetBytes("OK\r\n"));
                return 3;
            }
            if (input[0] == (byte)'S' || input[0] == (byte)'A')
            {
                int end = Array.IndexOf(input, (byte)'\r');
                if (end < 0)
                {
                    return input.Length < 100 ? 0 : 1;
                }
                write(Latin1.GetBytes(Command(Latin1.GetString(input, 0, end))));
                return end + 1;
            }
            if (input[0] != 0x02)
            {
                return 1;
            }
            if (input.Length < 5)
            {
                return 0;
            }
            int total = input[2] == (byte)'x' ? (input[3] << 8 | input[4]) + 7 : input[2] == 0x77 ? input[3] + 6 : 0;
            if (total == 0)
            {
                return 1;
            }
            if (input.Length < total)
            {
                return 0;
            }
            byte sum = 0;
            for (int i = 1; i < total - 2; i++)
            {
                sum += input[i];
            }
            if (sum != input[total - 2] || input[total - 1] != 0x03)
            {
                return 1;
            }
            if (input[2] == (byte)'x')
            {
                byte[] answer = Management(input[5], input.Skip(6).Take(total - 8).ToArray());
                if (answer != null)
                {
                    write(Frame((byte)'x', answer));
                }
            }
            else
            {
                byte[] data = input.Skip(5).Take(total - 7).ToArray();
                write(Frame(0x77, input[4] == 0x81
                    ? new byte[] { 0xA0, 0x81 }.Concat(Latin1.GetBytes(Command(Latin1.GetString(data)))).ToArray()
                    : Typhoon(input[4], data)));
            }
            return total;
        }

        /// <summary>SL and AT text commands; the answer has no line end.</summary>
        private string Command(string line)
        {
            line = line.TrimEnd('\r');
            SlCommands.Add(line);
            if (line == "ATO")
            {
                CommandMode = false;
                return "OK";
            }
            string[] f = line.Split('=');
            double value;
            switch (f[0])
            {
                case "SL+C?":
                    return Temperature.ToString(CultureInfo.InvariantCulture);
                case "SL&F":
                    if (f.Length == 2 && double.TryParse(f[1], NumberStyles.Float, CultureInfo.InvariantCulture, out value)
                        && value * 1e6 >= LowerFrequency && value * 1e6 <= UpperFrequency)
                    {
                        TestFrequency = (uint)Math.Round(value * 1e6);
                        return "OK";
                    }
                    return "ERROR";
                case "SL+T":
                    int mode;
                    if (f.Length == 2 && int.TryParse(f[1], out mode))
                    {
                        TestMode = mode;
                        return "OK";
                    }
                    return "ERROR";
                case "SL@X":
                    if (line == "SL@X=9")
                    {
                        RebootCount++;
                        TestMode = 0;
                        return "OK";
                    }
                    return "ERROR";
                case "SL%M":
                    return line == "SL%M=0" || line == "SL%M=1" ? "OK" : "ERROR";
                case "SL%B":
                    int rate;
                    string[] p = f.Length == 2 ? f[1].Split(',') : new string[0];
                    if (p.Length == 4 && int.TryParse(p[0], out rate) && new[] { 9600, 19200, 38400, 57600, 115200 }.Contains(rate))
                    {
                        BaudRate = rate;
                        return "OK";
                    }
                    return "ERROR";
                default:
                    return "ERROR";
            }
        }

        /// <summary>The radio-link library's requests; the answer is the subtype + 0x80, a status, data.</summary>
        private byte[] Management(byte subtype, byte[] data)
        {
            List<byte> answer = new List<byte> { (byte)(subtype | 0x80), 0 };
            if (subtype == 2 || subtype == 3)
            {
                return null;
            }
            if (InBootloader && subtype != 0x10 && subtype < 0x1B)
            {
                answer[1] = 2;
                return answer.ToArray();
            }
            int index = 0;
            switch (subtype)
            {
                case 0x10:
                    answer.Add(Family);
                    answer.Add(Model);
                    Text(answer, HardwareVersion);
                    Text(answer, FirmwareVersion);
                    Text(answer, SerialNumber);
                    answer.AddRange(new byte[] { (byte)(InBootloader ? 1 : 0), FrequencyBands, ChannelSpacings, OperatingModes400, OperatingModes900 });
                    answer.AddRange(BitConverter.GetBytes(CountryCodes400));
                    answer.AddRange(new[] { CountryCodes900, TxPowers400, TxPowers900, MaxTxPower400, MaxTxPower900 });
                    answer.AddRange(BitConverter.GetBytes(LowerFrequency));
                    answer.AddRange(BitConverter.GetBytes(UpperFrequency));
                    answer.Add(MaxNetworkId);
                    answer.Add((byte)WirelessModes.Count);
                    answer.AddRange(WirelessModes);
                    if (!InBootloader)
                    {
                        answer.AddRange(BitConverter.GetBytes(HostLimit));
                        Configuration.Write(answer);
                    }
                    break;
                case 0x11:
                    HostLimit = BitConverter.ToUInt32(data, 0);
                    index = 4;
                    Configuration = SfrlRadioConfiguration.Read(data, ref index);
                    break;
                case 0x12:
                    Configuration = SfrlRadioConfiguration.Read(data, ref index);
                    break;
                case 0x13:
                    answer.Add((byte)Temperature);
                    answer.AddRange(BitConverter.GetBytes((short)-110));
                    answer.AddRange(BitConverter.GetBytes((short)-70));
                    answer.AddRange(BitConverter.GetBytes((uint)_upTime.Elapsed.TotalSeconds));
                    answer.AddRange(BitConverter.GetBytes(RebootCount));
                    answer.AddRange(BitConverter.GetBytes(0u));
                    answer.AddRange(BitConverter.GetBytes(Voltage));
                    break;
                case 0x14:
                    answer.Add((byte)(BluetoothDisabled ? 5 : 2));
                    answer.AddRange(BitConverter.GetBytes((ushort)0));
                    Text(answer, BluetoothName);
                    Text(answer, BluetoothVersion);
                    Text(answer, BluetoothMac);
                    break;
                case 0x15:
                    BluetoothDisabled = data[0] == 1;
                    break;
                case 0x16:
                    Configuration = Factory.Clone();
                    RebootCount++;
                    break;
                case 0x17:
                    if (data[0] == 0)
                    {
                        MaxTxPower400 = (byte)(data[1] + 1);
                    }
                    else
                    {
                        MaxTxPower900 = (byte)(data[1] + 1);
                    }
                    index = 2;
                    Configuration = SfrlRadioConfiguration.Read(data, ref index);
                    break;
                case 0x18:
                    Factory = Configuration.Clone();
                    break;
                case 0x1A:
                    if (RemoteHostInfo == null)
                    {
                        answer[1] = 6;
                    }
                    else
                    {
                        answer.AddRange(RemoteHostInfo);
                    }
                    break;
                case 0x1B:
                    answer[1] = (byte)(data[0] != Model ? 3 : OldBootloader ? 4 : 0);
                    _loading = answer[1] == 0 ? new byte[BitConverter.ToUInt32(data, 1)] : null;
                    break;
                case 0x1C:
                    uint offset = BitConverter.ToUInt32(data, 0);
                    if (_loading == null || offset + data.Length - 4 > _loading.Length)
                    {
                        answer[1] = 1;
                        break;
                    }
                    Array.Copy(data, 4, _loading, offset, data.Length - 4);
                    break;
                case 0x1D:
                    if (_loading == null || (uint)_loading.Sum(b => (long)b) != BitConverter.ToUInt32(data, 0))
                    {
                        answer[1] = 5;
                        break;
                    }
                    FirmwareImage = _loading;
                    _loading = null;
                    InBootloader = false;
                    RebootCount++;
                    break;
                default:
                    answer[1] = 1;
                    break;
            }
            return answer.ToArray();
        }

        /// <summary>
        /// The Typhoon's component upgrade: begin (name, version, size), block (offset, data), end
        /// (byte sum); a Bluetooth or RU component is then programmed, whose progress 0x93 gives.
        /// </summary>
        private byte[] Typhoon(byte command, byte[] data)
        {
            byte status = 0;
            int index = 0;
            if (Model != 3)
            {
                status = 1;
            }
            else if (command == 0x90)
            {
                _component = ReadText(data, ref index);
                _componentVersion = ReadText(data, ref index);
                _loading = new byte[BitConverter.ToUInt32(data, index)];
            }
            else if (command == 0x91)
            {
                uint offset = BitConverter.ToUInt32(data, 0);
                if (_loading == null || offset + data.Length - 4 > _loading.Length)
                {
                    status = 1;
                }
                else
                {
                    Array.Copy(data, 4, _loading, offset, data.Length - 4);
                }
            }
            else if (command == 0x92)
            {
                if (_loading == null || (uint)_loading.Sum(b => (long)b) != BitConverter.ToUInt32(data, 0))
                {
                    status = 5;
                }
                else
                {
                    Components[_component] = _loading;
                    _programming[_component] = DateTime.Now;
                    if (_component == "CUFirmware")
                    {
                        FirmwareVersion = _componentVersion;
                    }
                    _loading = null;
                }
            }
            else if (command == 0x93)
            {
                // The progress of the component programmed last.
                DateTime start = _programming.Count == 0 ? DateTime.MinValue : _programming[_component];
                status = (byte)Math.Min(100, (DateTime.Now - start).TotalMilliseconds * 100 / ProgrammingTime.TotalMilliseconds);
                return new byte[] { 0xA0, command, status };
            }
            else
            {
                status = 1;
            }
            return new byte[] { 0xA2, command, status };
        }

        internal static void Text(List<byte> data, string text)
        {
            data.AddRange(Latin1.GetBytes(text));
            data.Add(0);
        }

        internal static string ReadText(byte[] data, ref int index)
        {
            int end = Array.IndexOf(data, (byte)0, index);
            string text = Latin1.GetString(data, index, end - index);
            index = end + 1;
            return text;
        }

        /// <summary>
        /// 'x' frames carry a two-byte length, 'w' (0x77) frames one byte.
        /// </summary>
        private static byte[] Frame(byte type, byte[] payload)
        {
            int header = type == (byte)'x' ? 5 : 4;
            byte[] frame = new byte[payload.Length + header + 2];
            frame[0] = 0x02;
            frame[2] = type;
            if (type == (byte)'x')
            {
                frame[3] = (byte)(payload.Length >> 8);
                frame[4] = (byte)payload.Length;
            }
            else
            {
                frame[3] = (byte)payload.Length;
            }
            Array.Copy(payload, 0, frame, header, payload.Length);
            byte sum = 0;
            for (int i = 1; i < header + payload.Length; i++)
            {
                sum += frame[i];
            }
            frame[header + payload.Length] = sum;
            frame[header + payload.Length + 1] = 0x03;
            return frame;
        }
    }
}
