// Stand-in for a GNSS receiver on a serial port (not the real device): it answers, on a
// pseudo-terminal, the $PASHQ/$PASHS commands that CommonLoader and FileTransfer send (queries,
// settings, file transfer, firmware upgrade, an XDL radio behind the receiver), from the model,
// serial number, options, files and radio that its caller gives it. It cannot check option
// passcodes, so it refuses every one it is sent.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace ReceiverStandIn
{
    /// <summary>
    /// An option installed in the receiver: its id letter, name and unlock code.
    /// </summary>
    public class ReceiverOption
    {
        public ReceiverOption(string id, string name, string code)
        {
            Id = id;
            Name = name;
            Code = code;
        }

        public string Id { get; private set; }
        public string Name { get; private set; }
        public string Code { get; private set; }
    }

    /// <summary>
    /// The XDL UHF radio module behind the receiver, reached through $PASHS,RDP,PCC frames.
    /// Country, power limit and bandwidth hold the radio's own codes.
    /// </summary>
    public class XdlRadio
    {
        public string FirmwareVersion = "V02.10";
        public bool IsOn;
        public byte CountryCode = 0x01;
        public byte PowerLimit = 0x03;
        public byte Bandwidth = 0x00;
        public int CurrentChannel = 1;
        /// <summary>RX and TX frequencies in Hz, indexed by channel (1 to 32).</summary>
        public readonly uint[] RxFrequency = new uint[33];
        public readonly uint[] TxFrequency = new uint[33];
    }

    public class StandInReceiver : IDisposable
    {
        private static readonly Encoding Latin1 = Encoding.Latin1;
        /// <summary>Milliseconds that the receiver takes to handle a command before it answers (text and
        /// binary); the loader sets a command's status to Sent only after writing it.</summary>
        protected const int HandlingTime = 50;
        private const string DatPrefix = "$PASHS,FIL,WRT,DAT,";

        private readonly Pty _pty = new Pty();
        private readonly Thread _thread;
        private volatile bool _stop;
        private readonly List<byte> _input = new List<byte>();
        private readonly object _sync = new object();
        private readonly Dictionary<string, Dictionary<string, byte[]>> _drives = new Dictionary<string, Dictionary<string, byte[]>>();
        private readonly List<string> _alarms = new List<string>();
        private readonly List<string> _received = new List<string>();
        private string _openDrive;
        private string _openFile;
        private DateTime _rebootEnd = DateTime.MinValue;

        public StandInReceiver(string ridName, string partNumber, string serialNumber, string firmwareVersion)
        {
            RidName = ridName;
            PartNumber = partNumber;
            SerialNumber = serialNumber;
            FirmwareVersion = firmwareVersion;
            FirmwareDate = DateTime.Today.AddMonths(-6);
            ExpirationDate = DateTime.Today.AddYears(1);
            PortLetter = 'A';
            PowerSource = 2;
            BatteryLevel = 80;
            BluetoothAddress = "00:1B:DC:00:00:01";
            BluetoothName = "RECEIVER_" + serialNumber;
            HardwareId = "HID" + serialNumber;
            MemorySize = 256L * 1024 * 1024;
            RebootTime = TimeSpan.FromSeconds(5);
            Options = new List<ReceiverOption>();
            _drives["0"] = new Dictionary<string, byte[]>();
            _drives["3"] = new Dictionary<string, byte[]>();
            _thread = new Thread(Run) { IsBackground = true };
            _thread.Start();
        }

        /// <summary>The serial port to open (/dev/pts/N).</summary>
        public string PortName { get { return _pty.SlaveName; } }

        public string RidName { get; set; }
        public string PartNumber { get; set; }
        public string SerialNumber { get; set; }
        public string FirmwareVersion { get; set; }
        public DateTime FirmwareDate { get; set; }
        /// <summary>End of the warranty (and of a beta firmware's validity).</summary>
        public DateTime ExpirationDate { get; set; }
        /// <summary>The receiver port that the PC is connected to.</summary>
        public char PortLetter { get; set; }
        /// <summary>0 or 1: battery, 2: external power.</summary>
        public int PowerSource { get; set; }
        public int BatteryLevel { get; set; }
        public string BluetoothAddress { get; set; }
        public string BluetoothName { get; set; }
        public string HardwareId { get; set; }
        /// <summary>Size in bytes of each drive.</summary>
        public long MemorySize { get; set; }
        public List<ReceiverOption> Options { get; private set; }
        /// <summary>The radio module, or null when the receiver has none.</summary>
        public XdlRadio Radio { get; set; }
        /// <summary>How long the receiver stays silent while it installs a firmware.</summary>
        public TimeSpan RebootTime { get; set; }
        /// <summary>When true the receiver answers nothing, as if switched off.</summary>
        public bool Mute { get; set; }

        /// <summary>The command lines received so far (binary data blocks as their prefix).</summary>
        public List<string> Received
        {
            get { lock (_received) { return new List<string>(_received); } }
        }

        public void AddFile(string drive, string name, byte[] data)
        {
            lock (_sync)
            {
                if (!_drives.ContainsKey(drive))
                {
                    _drives[drive] = new Dictionary<string, byte[]>();
                }
                _drives[drive][name] = data;
            }
        }

        /// <summary>The file's content, or null when the drive has no such file.</summary>
        public byte[] GetFile(string drive, string name)
        {
            lock (_sync)
            {
                byte[] data;
                return _drives.ContainsKey(drive) && _drives[drive].TryGetValue(name, out data) ? data : null;
            }
        }

        public List<string> GetFileNames(string drive)
        {
            lock (_sync)
            {
                return _drives.ContainsKey(drive) ? _drives[drive].Keys.ToList() : new List<string>();
            }
        }

        public void Dispose()
        {
            _stop = true;
            _thread.Join(2000);
            _pty.Dispose();
        }

        #region Line and frame handling

        /// <summary>
        /// Sends one $PASHR reply line: its checksum is the XOR of the characters between '$' and
        /// '*'.
        /// </summary>
        protected void Reply(string body)
        {
            Write(Latin1.GetBytes(Sentence(body)));
        }

        protected static string Sentence(string body)
        {
            byte checksum = 0;
            foreach (char c in body.Substring(1))
            {
                checksum ^= (byte)c;
            }
            return string.Format("{0}*{1:X2}\r\n", body, checksum);
        }

        protected void Write(byte[] data)
        {
            _pty.Write(data);
        }

        private void Run()
        {
            byte[] buffer = new byte[65536];
            while (!_stop)
            {
                int n = _pty.Read(buffer, 100);
                if (n == 0 || Mute || DateTime.Now < _rebootEnd)
                {
                    if (n > 0)
                    {
                        _input.Clear();
                    }
                    continue;
                }
                _input.AddRange(buffer.Take(n));
                try
                {
                    while (ProcessInput())
                    {
                    }
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("Stand-in receiver: " + e.Message);
                    _input.Clear();
                }
            }
        }

        /// <summary>
        /// Handles the first whole command in the input; false when more bytes are needed.
        /// </summary>
        private bool ProcessInput()
        {
            if (_input.Count == 0)
            {
                return false;
            }
            if (_input[0] != (byte)'$')
            {
                int consumed = ConsumeBinary(_input.ToArray());
                if (consumed == 0)
                {
                    return false;
                }
                _input.RemoveRange(0, consumed);
                return true;
            }
            if (StartsWith(_input, DatPrefix))
            {
                int header = DatPrefix.Length + 7;
                if (_input.Count < header)
                {
                    return false;
                }
                int length = _input[DatPrefix.Length] * 256 + _input[DatPrefix.Length + 1];
                int total = header + length + 3;
                if (_input.Count < total)
                {
                    return false;
                }
                byte[] frame = _input.Take(total).ToArray();
                _input.RemoveRange(0, total);
                Log(DatPrefix);
                Thread.Sleep(HandlingTime);
                WriteDataBlock(frame, length);
                return true;
            }
            int end = _input.IndexOf((byte)'\n');
            if (end == -1)
            {
                return false;
            }
            string line = Latin1.GetString(_input.Take(end + 1).ToArray()).TrimEnd('\r', '\n');
            _input.RemoveRange(0, end + 1);
            Log(line);
            Thread.Sleep(HandlingTime);
            if (!Answer(line))
            {
                Reply("$PASHR,NAK");
            }
            return true;
        }

        /// <summary>
        /// Bytes that start no $ command (binary frames of other protocols); returns how many it
        /// used, 0 when it waits for more. This receiver ignores them one byte at a time.
        /// </summary>
        protected virtual int ConsumeBinary(byte[] input)
        {
            return 1;
        }

        private static bool StartsWith(List<byte> data, string prefix)
        {
            if (data.Count < prefix.Length)
            {
                return false;
            }
            for (int i = 0; i < prefix.Length; i++)
            {
                if (data[i] != (byte)prefix[i])
                {
                    return false;
                }
            }
            return true;
        }

        private void Log(string line)
        {
            lock (_received)
            {
                _received.Add(line);
            }
        }

        #endregion

        /// <summary>
        /// Answers one command line; false makes the receiver answer NAK.
        /// </summary>
        protected virtual bool Answer(string line)
        {
            string[] f = line.Split(',');
            string command = f.Length > 1 ? f[0] + "," + f[1] : f[0];
            switch (command)
            {
                case "$PASHQ,PRT":
                    Reply(string.Format("$PASHR,PRT,{0},9", PortLetter));
                    return true;
                case "$PASHS,OUT":
                case "$PASHS,BKL":
                case "$PASHS,RST":
                    Reply("$PASHR,ACK");
                    return true;
                case "$PASHQ,RID":
                    Reply(string.Format("$PASHR,RID,{0},{1},{2},{3},{4},{5},{6}", RidName, FirmwareVersion,
                        FirmwareDate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture),
                        ExpirationDate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture),
                        "----------" + string.Concat(Options.Select(o => o.Id)), PartNumber, SerialNumber));
                    return true;
                case "$PASHQ,ATH":
                    Reply("$PASHR,ATH,OFF");
                    return true;
                case "$PASHQ,LCK":
                    Reply("$PASHR,LCK,OFF,0");
                    return true;
                case "$PASHQ,VLP":
                    Reply(string.Format("$PASHR,VLP,{0},{1}", DateTime.Today > ExpirationDate ? 0 : 1,
                        ExpirationDate.ToString("ddMMyyyy", CultureInfo.InvariantCulture)));
                    return true;
                case "$PASHQ,VERSION":
                    Write(Latin1.GetBytes(string.Format("RECEIVER VERSION:\r\nFW: {0}\r\nBOOT: 1.00\r\nBT: 2.10\r\n", FirmwareVersion)));
                    return true;
                case "$PASHQ,PWR":
                    Reply(string.Format("$PASHR,PWR,{0},12.0,,{1},,{2}", PowerSource, BatteryLevel, PowerSource == 2 ? 100 : 0));
                    return true;
                case "$PASHQ,OPTION":
                    StringBuilder options = new StringBuilder(Sentence("$PASHR,OPTION,0,SERIAL NUMBER," + SerialNumber));
                    foreach (ReceiverOption option in Options)
                    {
                        options.Append(Sentence(string.Format("$PASHR,OPTION,{0},{1},{2}", option.Id, option.Name, option.Code)));
                    }
                    Write(Latin1.GetBytes(options.ToString()));
                    return true;
                case "$PASHQ,OPT":
                    // $PASHQ,OPT,CHK,code: installed only when the code is one of the receiver's.
                    ReceiverOption installed = Options.FirstOrDefault(o => f.Length > 3 && o.Code == f[3]);
                    Reply(string.Format("$PASHR,OPT,CHK,{0},{1},{2}", f.Length > 3 ? f[3] : "", installed == null ? "" : installed.Id, installed == null ? 0 : 1));
                    return true;
                case "$PASHS,OPTION":
                    // The receiver cannot check a passcode here, so it refuses it.
                    return false;
                case "$PASHQ,BTH":
                    Reply(string.Format("$PASHR,BTH,{0},{1},0000", BluetoothAddress, BluetoothName));
                    return true;
                case "$PASHQ,TST":
                    if (line == "$PASHQ,TST,HID")
                    {
                        Reply("$PASHR,TST,HID," + HardwareId);
                        return true;
                    }
                    if (line == "$PASHQ,TST,EXP")
                    {
                        Reply("$PASHR,TST,EXP," + ExpirationDate.ToString("ddMMyyyy", CultureInfo.InvariantCulture));
                        return true;
                    }
                    return false;
                case "$PASHS,ALR":
                    lock (_sync)
                    {
                        _alarms.Clear();
                    }
                    Reply("$PASHR,ACK");
                    return true;
                case "$PASHQ,ALR":
                    lock (_sync)
                    {
                        Write(Latin1.GetBytes(_alarms.Count == 0 ? Sentence("$PASHR,ALR,NONE") : string.Concat(_alarms.Select(Sentence))));
                    }
                    return true;
                case "$PASHS,PRT":
                    // The receiver changes its rate, then acknowledges at the new rate once the PC
                    // has reopened its port.
                    new Thread(() => { Thread.Sleep(500); Reply("$PASHR,ACK"); }) { IsBackground = true }.Start();
                    return true;
                case "$PASHS,RDP":
                case "$PASHQ,RDP":
                    return AnswerRadio(line, f);
                case "$PASHS,FIL":
                case "$PASHQ,FIL":
                    return AnswerFile(line, f);
                case "$PASHS,UPL":
                    if (line.StartsWith("$PASHS,UPL,PAR", StringComparison.Ordinal))
                    {
                        Reply("$PASHR,ACK");
                        return true;
                    }
                    if (line.StartsWith("$PASHS,UPL,UPG,", StringComparison.Ordinal))
                    {
                        Upgrade(f[3]);
                        return true;
                    }
                    return false;
                default:
                    return false;
            }
        }

        #region Radio

        private bool AnswerRadio(string line, string[] f)
        {
            if (line == "$PASHS,RDP,ON" || line == "$PASHS,RDP,OFF")
            {
                if (Radio == null)
                {
                    return false;
                }
                Radio.IsOn = line.EndsWith("ON", StringComparison.Ordinal);
                Reply("$PASHR,ACK");
                return true;
            }
            if (line == "$PASHQ,RDP,PAR,D")
            {
                string[] p = Enumerable.Repeat("", 25).ToArray();
                p[0] = "$PASHR";
                p[1] = "RDP";
                p[2] = "PAR";
                p[3] = "D";
                p[4] = "NONE";
                if (Radio != null)
                {
                    p[4] = "XDL";
                    p[5] = Radio.IsOn ? "ON" : "OFF";
                    p[6] = Radio.CurrentChannel.ToString(CultureInfo.InvariantCulture);
                    p[13] = Radio.Bandwidth == 0 ? "25.0" : Radio.Bandwidth == 1 ? "12.5" : "6.25";
                    p[14] = "403-473";
                    p[15] = Radio.FirmwareVersion;
                    p[19] = "2W";
                    p[20] = new[] { "100", "500", "1000", "2000", "4000" }[Math.Min((int)Radio.PowerLimit, 4)];
                }
                Reply(string.Join(",", p));
                return true;
            }
            if (Radio == null)
            {
                return false;
            }
            if (line == "$PASHQ,RDP,CHT,D")
            {
                int count = Enumerable.Range(1, 32).LastOrDefault(i => Radio.RxFrequency[i] != 0 || Radio.TxFrequency[i] != 0);
                StringBuilder table = new StringBuilder(string.Format("$PASHR,RDP,CHT,{0},{1}", count > 0 ? 1 : 0, count));
                for (int i = 1; i <= count; i++)
                {
                    table.AppendFormat(CultureInfo.InvariantCulture, ",{0},{1:0.000000},{2:0.000000}", i, Radio.RxFrequency[i] / 1e6, Radio.TxFrequency[i] / 1e6);
                }
                Reply(table.ToString());
                return true;
            }
            if (line == "$PASHS,RDP,CMD,D" || line.StartsWith("$PASHS,RDP,PAR,", StringComparison.Ordinal))
            {
                Reply("$PASHR,ACK");
                return true;
            }
            if (line.StartsWith("$PASHS,RDP,PCC,D,XDL,", StringComparison.Ordinal) && f.Length == 8)
            {
                byte[] frame = Enumerable.Range(0, f[7].Length / 2).Select(i => Convert.ToByte(f[7].Substring(i * 2, 2), 16)).ToArray();
                byte sum = 0;
                for (int i = 1; i < frame.Length - 1; i++)
                {
                    sum += frame[i];
                }
                if (frame.Length < 3 || frame[0] != 0x01 || frame[frame.Length - 1] != (byte)(0xFF - sum))
                {
                    return false;
                }
                byte value = RadioCommand(frame);
                byte[] answer = { 0x01, frame[1], value, 0 };
                answer[3] = (byte)(0xFF - (byte)(answer[1] + answer[2]));
                Reply(string.Format("$PASHR,RDP,PCC,D,XDL,{0},{1},{2}", f[5], answer.Length, BitConverter.ToString(answer).Replace("-", "").ToLowerInvariant()));
                return true;
            }
            return false;
        }

        /// <summary>
        /// Applies one XDL frame (start byte, command, arguments, checksum); returns the value
        /// that the answer carries.
        /// </summary>
        private byte RadioCommand(byte[] frame)
        {
            switch (frame[1])
            {
                case 0x70:
                    switch (frame[2])
                    {
                        case 0x21: Radio.CountryCode = frame[3]; break;
                        case 0x22: return Radio.CountryCode;
                        case 0x02: Radio.PowerLimit = frame[3]; break;
                        case 0x04: Radio.Bandwidth = frame[3]; break;
                        case 0x01:
                            Array.Clear(Radio.RxFrequency, 0, Radio.RxFrequency.Length);
                            Array.Clear(Radio.TxFrequency, 0, Radio.TxFrequency.Length);
                            break;
                    }
                    return 0;
                case 0x37:
                case 0x39:
                    uint frequency = (uint)(frame[3] << 24 | frame[4] << 16 | frame[5] << 8 | frame[6]);
                    (frame[1] == 0x37 ? Radio.TxFrequency : Radio.RxFrequency)[frame[2]] = frequency;
                    return 0;
                case 0x03:
                    Radio.CurrentChannel = frame[2];
                    return 0;
                default:
                    return 0;
            }
        }

        #endregion

        #region Files

        private bool AnswerFile(string line, string[] f)
        {
            string verb = f.Length > 2 ? f[2] : "";
            lock (_sync)
            {
                if (line.StartsWith("$PASHQ,FIL,STS,", StringComparison.Ordinal))
                {
                    if (!_drives.ContainsKey(f[3]))
                    {
                        Reply("$PASHR,FIL,STS,0,0,0");
                        return true;
                    }
                    long used = _drives[f[3]].Values.Sum(d => (long)d.Length);
                    Reply(string.Format("$PASHR,FIL,STS,1,{0},{1}", MemorySize, MemorySize - used));
                    return true;
                }
                if (line.StartsWith("$PASHQ,FIL,LST,", StringComparison.Ordinal))
                {
                    if (!_drives.ContainsKey(f[3]))
                    {
                        return false;
                    }
                    string folder = f.Length > 4 ? f[4] + "/" : "";
                    List<string> names = _drives[f[3]].Keys.Where(k => k.StartsWith(folder, StringComparison.Ordinal)).OrderBy(k => k, StringComparer.Ordinal).ToList();
                    if (names.Count == 0)
                    {
                        Reply("$PASHR,FIL,LST,0,0");
                        return true;
                    }
                    StringBuilder list = new StringBuilder();
                    string date = DateTime.Now.ToString("ddMMyyyy,HHmmss", CultureInfo.InvariantCulture);
                    for (int i = 0; i < names.Count; i++)
                    {
                        list.Append(Sentence(string.Format("$PASHR,FIL,LST,{0},{1},{2},{3},{4}", names.Count, i, names[i].Substring(folder.Length), _drives[f[3]][names[i]].Length, date)));
                    }
                    Write(Latin1.GetBytes(list.ToString()));
                    return true;
                }
                if (line.StartsWith("$PASHS,FIL,DEL,", StringComparison.Ordinal) && f.Length == 6)
                {
                    if (!_drives.ContainsKey(f[3]))
                    {
                        return false;
                    }
                    string pattern = f[5].Trim('"');
                    string path = f[4] == "" ? pattern : f[4] + "/" + pattern;
                    Regex match = new Regex("^" + Regex.Escape(path).Replace("\\*", ".*").Replace("\\?", ".") + "$");
                    List<string> doomed = _drives[f[3]].Keys.Where(k => match.IsMatch(k)).ToList();
                    if (doomed.Count == 0 && !pattern.Contains("*"))
                    {
                        return false;
                    }
                    doomed.ForEach(k => _drives[f[3]].Remove(k));
                    Reply("$PASHR,ACK");
                    return true;
                }
                if (line.StartsWith("$PASHS,FIL,WRT,OPN,", StringComparison.Ordinal) && f.Length == 7)
                {
                    if (!_drives.ContainsKey(f[4]))
                    {
                        Reply("$PASHR,FIL,WRT,2");
                        return true;
                    }
                    _openDrive = f[4];
                    _openFile = f[5];
                    if (f[6] == "0" || !_drives[f[4]].ContainsKey(f[5]))
                    {
                        _drives[f[4]][f[5]] = new byte[0];
                    }
                    Reply("$PASHR,FIL,WRT,0");
                    return true;
                }
                if (line.StartsWith("$PASHS,FIL,GET,", StringComparison.Ordinal) && f.Length == 8)
                {
                    byte[] data;
                    if (!_drives.ContainsKey(f[4]) || !_drives[f[4]].TryGetValue(f[3], out data))
                    {
                        return false;
                    }
                    long start = long.Parse(f[5], CultureInfo.InvariantCulture);
                    int length = (int)Math.Max(0, Math.Min(int.Parse(f[6], CultureInfo.InvariantCulture), data.Length - start));
                    bool last = start + length >= data.Length;
                    List<byte> block = new List<byte>(Latin1.GetBytes(Sentence("$PASHR,ACK") + "$PASHR,FIL,GET,"));
                    int sumFrom = block.Count;
                    block.AddRange(new[] { (byte)(length >> 8), (byte)length, (byte)(last ? 0 : 1),
                        (byte)(start >> 24), (byte)(start >> 16), (byte)(start >> 8), (byte)start });
                    block.AddRange(data.Skip((int)start).Take(length));
                    byte sum = 0;
                    for (int i = sumFrom; i < block.Count; i++)
                    {
                        sum += block[i];
                    }
                    block.Add(sum);
                    block.Add(13);
                    block.Add(10);
                    Write(block.ToArray());
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A DAT block: 2 length bytes, the end-of-file flag (0 on the last block), 4 offset
        /// bytes, the data, then their byte sum. The receiver writes it into the open file.
        /// </summary>
        private void WriteDataBlock(byte[] frame, int length)
        {
            int p = DatPrefix.Length;
            byte sum = 0;
            for (int i = p; i < p + 7 + length; i++)
            {
                sum += frame[i];
            }
            bool last = frame[p + 2] == 0;
            long offset = (long)frame[p + 3] << 24 | (long)frame[p + 4] << 16 | (long)frame[p + 5] << 8 | frame[p + 6];
            lock (_sync)
            {
                if (_openFile == null)
                {
                    Reply("$PASHR,FIL,WRT,3");
                    return;
                }
                if (sum != frame[p + 7 + length])
                {
                    Reply("$PASHR,FIL,WRT,4");
                    return;
                }
                byte[] file = _drives[_openDrive][_openFile];
                long used = _drives[_openDrive].Values.Sum(d => (long)d.Length);
                if (used - file.Length + offset + length > MemorySize)
                {
                    Reply("$PASHR,FIL,WRT,8");
                    return;
                }
                byte[] grown = new byte[Math.Max(file.Length, offset + length)];
                Array.Copy(file, grown, file.Length);
                Array.Copy(frame, p + 7, grown, offset, length);
                _drives[_openDrive][_openFile] = grown;
                if (last)
                {
                    _openFile = null;
                }
            }
            Reply("$PASHR,FIL,WRT,0");
        }

        #endregion

        #region Firmware upgrade

        /// <summary>
        /// Installs the firmware of a tar in the internal memory: its productVersion.txt gives the
        /// new version. The receiver announces its reboot, stays silent for RebootTime, and keeps
        /// the story in uploading.log; a tar it cannot use raises alarm 104.
        /// </summary>
        private void Upgrade(string tarName)
        {
            byte[] tar = GetFile("0", tarName);
            if (tar == null)
            {
                Write(Latin1.GetBytes(Sentence("$PASHR,ACK") + Sentence("$PASHR,UPL,FAIL")));
                return;
            }
            Write(Latin1.GetBytes(Sentence("$PASHR,ACK") + Sentence("$PASHR,UPL,REBOOT," + tarName)));
            string version = ReadTarEntry(tar, "productVersion.txt");
            StringBuilder log = new StringBuilder(string.Format("Upgrade from {0}: {1}\r\n", tarName, FirmwareVersion));
            if (version == null)
            {
                log.Append("productVersion.txt not found: upgrade failed\r\n");
                lock (_sync)
                {
                    _alarms.Add("$PASHR,ALR,104,3,1,0,0,Upgrade Failed");
                }
            }
            else
            {
                FirmwareVersion = version.Trim();
                FirmwareDate = DateTime.Today;
                log.AppendFormat("Installed version {0}\r\n", FirmwareVersion);
            }
            AddFile("0", "uploading.log", Latin1.GetBytes(log.ToString()));
            _rebootEnd = DateTime.Now + RebootTime;
        }

        /// <summary>
        /// The text of a tar entry, or null: each entry is a 512-byte header (name at 0, octal
        /// size at 124) followed by its data padded to 512 bytes.
        /// </summary>
        private static string ReadTarEntry(byte[] tar, string name)
        {
            int position = 0;
            while (position + 512 <= tar.Length && tar[position] != 0)
            {
                string entryName = Latin1.GetString(tar, position, 100).TrimEnd('\0');
                long size;
                try
                {
                    size = Convert.ToInt64(Latin1.GetString(tar, position + 124, 12).Trim('\0', ' '), 8);
                }
                catch (FormatException)
                {
                    return null;
                }
                if (Path.GetFileName(entryName) == name && position + 512 + size <= tar.Length)
                {
                    return Latin1.GetString(tar, position + 512, (int)size);
                }
                position += 512 + (int)((size + 511) / 512 * 512);
            }
            return null;
        }

        #endregion
    }
}
