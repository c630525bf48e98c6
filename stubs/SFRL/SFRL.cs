// Stand-in for the native SFRL radio-link library (not the real one), which was linked into the
// C++/CLI proxy SFRLProxy: this file is compiled into SFRLProxy in its place. For each host it keeps
// the radio's records and the host limit it is given, checks settings against them, and talks to
// the radio through the host's callbacks with the frames below, which the stand-in radio
// (stubs/Receiver/SfrlRadio.cs) answers.
//
// Frame: 02 00 'x' <length, 2 bytes, high first> <payload> <checksum> 03; the checksum is the low
// byte of the sum of the bytes from the second to the last payload byte. The payload starts with
// its subtype: 0x10 load, 0x11 initialize, 0x12 set configuration, 0x13 metadata, 0x14 Bluetooth
// information, 0x15 Bluetooth off/on, 0x16 factory settings, 0x17 maximum TX power, 0x18 save as
// original profile, 0x1A remote host information, 0x1B-0x1D firmware begin/data/end; the radio
// answers with the subtype + 0x80 and a status byte. 0x02 and 0x03 carry host data (slot count,
// data) both ways, 0x20 an event code. SL text commands go to the radio in the system-domain frame
// 02 00 'w' <length> 81 <command> <checksum> 03.
using System;
using System.Collections.Generic;
using System.Text;
using SFRLProxy;

namespace Environment_900_SRadio
{
    internal static unsafe class SFRL
    {
        private const string Version = "1.0.0";
        /// <summary>Milliseconds that a request waits for the radio's answer.</summary>
        private const int AnswerTime = 3000;
        private const int FirmwareBlock = 1024;
        private const uint EnableTxOption = 1, DisableRadioOption = 128, Disable400MHzOption = 256, Disable900MHzOption = 512, Max1WTxPower900MHzOption = 32;
        private const ushort BandMask = 1, SpacingMask = 2, CountryCode400Mask = 4, CountryCode900Mask = 8, TxPowerMask = 16, OwnerNameMask = 32,
            OperatingModeMask = 64, ChannelMask = 128, WirelessModeMask = 256, CallSignMask = 512, NetworkIDMask = 1024, TimingMask = 2048,
            ResyncTimeoutMask = 4096, MaxTxPowerMask = 8192;

        private static readonly Dictionary<byte, string> WirelessModeNames = new Dictionary<byte, string>
        {
            { 0, "GMSK 4800 bps" }, { 1, "GMSK 9600 bps" }, { 2, "4FSK 9600 bps" }, { 3, "4FSK 19200 bps" }, { 4, "8FSK 19200 bps" },
        };

        /// <summary>The state of one host's link to its radio.</summary>
        private sealed class Link
        {
            public byte Host;
            public NativeWriteToRadioCallbackDelegate WriteToRadio;
            public NativeWriteToHostCallbackDelegate WriteToHost;
            public NativeSaveConfigurationCallbackDelegate SaveConfiguration;
            public NativeDelayCallbackDelegate Delay;
            public NativeTraceCallbackDelegate Trace;
            public NativeEventCallbackDelegate Event;
            public NativeFWSyncStatusCallbackDelegate FWSyncStatus;
            public SFRLWrapperModeEnum Mode = SFRLWrapperModeEnum.OFF;
            public SFRLWrapperPipeFlagEnum PipeFlag = SFRLWrapperPipeFlagEnum.Unwrap;
            public bool Loaded;
            public bool BootMode;
            public sRadioGlobalInfo Info;
            public sRadioConfiguration Configuration;
            public ushort CountryCodes400;
            public uint HostOption;
            public byte OutputSlotSubtype = 2;
            public byte DebugLevel;
            public byte[] Firmware;
            public byte FirmwareModel;
            public readonly List<byte> Pending = new List<byte>();
            public int PendingSlots;
            public readonly List<byte> Input = new List<byte>();
            public readonly object Sync = new object();
            public byte Awaited;
            public byte[] Answer;
        }

        private static readonly Dictionary<byte, Link> Links = new Dictionary<byte, Link>();

        private static Link Find(byte host)
        {
            lock (Links)
            {
                Link link;
                return Links.TryGetValue(host, out link) ? link : null;
            }
        }

        public static SFRLWrapperErrorCodeEnum Init(byte host, NativeWriteToRadioCallbackDelegate writeToRadio, NativeWriteToHostCallbackDelegate writeToHost,
            NativeSaveConfigurationCallbackDelegate saveConfiguration, NativeDelayCallbackDelegate delay, NativeTraceCallbackDelegate trace,
            NativeEventCallbackDelegate evt, NativeFWSyncStatusCallbackDelegate fwSyncStatus)
        {
            Link link = new Link
            {
                Host = host, WriteToRadio = writeToRadio, WriteToHost = writeToHost, SaveConfiguration = saveConfiguration, Delay = delay,
                Trace = trace, Event = evt, FWSyncStatus = fwSyncStatus,
            };
            lock (Links)
            {
                Links[host] = link;
            }
            return SFRLWrapperErrorCodeEnum.NoError;
        }

        public static SFRLWrapperErrorCodeEnum Finalize(byte host)
        {
            Link link = Find(host);
            if (link == null)
            {
                return SFRLWrapperErrorCodeEnum.ErrorInitFailed;
            }
            link.Mode = SFRLWrapperModeEnum.OFF;
            link.Loaded = false;
            lock (link.Sync)
            {
                link.Input.Clear();
            }
            return SFRLWrapperErrorCodeEnum.NoError;
        }

        #region Loading and settings

        /// <summary>
        /// Reads the radio's records. A radio in its boot loader gives only what it is, and the
        /// boot mode error.
        /// </summary>
        public static SFRLWrapperErrorCodeEnum InitializeAndLoad(byte host, byte family, sRadioConfiguration* configuration, uint* hostLimit, sRadioGlobalInfo* info)
        {
            Link link = Find(host);
            if (link == null)
            {
                return SFRLWrapperErrorCodeEnum.ErrorInitFailed;
            }
            link.Mode = SFRLWrapperModeEnum.OFF;
            link.Loaded = false;
            byte[] answer;
            SFRLWrapperErrorCodeEnum status = Request(link, 0x10, new byte[0], out answer);
            if (status == SFRLWrapperErrorCodeEnum.ErrorTimeOut)
            {
                return SFRLWrapperErrorCodeEnum.ErrorNotDetected;
            }
            if (status != SFRLWrapperErrorCodeEnum.NoError)
            {
                return status;
            }
            Reader reader = new Reader(answer, 2);
            if (reader.Byte() != family)
            {
                return SFRLWrapperErrorCodeEnum.ErrorNotDetected;
            }
            sRadioGlobalInfo read = new sRadioGlobalInfo();
            read.RadioFamily = family;
            Copy(read.SFRLVersion, 10, Version);
            read.Model = reader.Byte();
            Copy(read.HardwareVersion, 30, reader.Text());
            Copy(read.FirmwareVersion, 30, reader.Text());
            Copy(read.SerialNumber, 33, reader.Text());
            bool bootMode = reader.Byte() != 0;
            read.FrequencyBandsSupported = reader.Byte();
            read.ChannelSpacingSupported = reader.Byte();
            read.OperatingMode400Supported = reader.Byte();
            read.OperatingMode900Supported = reader.Byte();
            ushort countryCodes400 = reader.UInt16();
            read.CountryCode400Supported = (byte)countryCodes400;
            read.CountryCodes400High = (byte)(countryCodes400 >> 8);
            read.CountryCode900Supported = reader.Byte();
            read.TxPower400Supported = reader.Byte();
            read.TxPower900Supported = reader.Byte();
            read.MaxTxPower400 = reader.Byte();
            read.MaxTxPower900 = reader.Byte();
            read.LowerFrequency = (int)reader.UInt32();
            read.UpperFrequency = (int)reader.UInt32();
            read.MaxNetworkID = reader.Byte();
            int modes = reader.Byte();
            for (int i = 0; i < 50; i++)
            {
                read.WirelessModeList[i] = i < modes ? reader.Byte() : (byte)255;
            }
            link.Info = read;
            link.CountryCodes400 = countryCodes400;
            link.BootMode = bootMode;
            *info = read;
            if (bootMode)
            {
                return SFRLWrapperErrorCodeEnum.ErrorRadioInBootMode;
            }
            uint limit = reader.UInt32();
            link.Configuration = reader.Configuration();
            link.HostOption = limit;
            *hostLimit = limit;
            *configuration = link.Configuration;
            link.Loaded = true;
            return SFRLWrapperErrorCodeEnum.NoError;
        }

        /// <summary>
        /// Starts the link with the host option (what the host's licence allows: TX on or off, the
        /// highest power of each band, a band or the whole radio off) and the configuration, whose
        /// TX power is brought down to that limit.
        /// </summary>
        public static SFRLWrapperErrorCodeEnum Initialize(byte host, byte family, uint hostOption, sRadioConfiguration* configuration, sRadioGlobalInfo* info)
        {
            Link link = Find(host);
            if (link == null || !link.Loaded)
            {
                return link != null && link.BootMode ? SFRLWrapperErrorCodeEnum.ErrorRadioInBootMode : SFRLWrapperErrorCodeEnum.ErrorNotAllowed;
            }
            if (family != link.Info.RadioFamily)
            {
                return SFRLWrapperErrorCodeEnum.ErrorBadParameter;
            }
            sRadioConfiguration applied = *configuration;
            int highest = HighestTxPower(hostOption, applied.FrequencyBand);
            if (applied.TxPower - 1 > highest)
            {
                applied.TxPower = highest + 1;
            }
            Writer writer = new Writer();
            writer.UInt32(hostOption);
            writer.Configuration(&applied);
            byte[] answer;
            SFRLWrapperErrorCodeEnum status = Request(link, 0x11, writer.ToArray(), out answer);
            if (status != SFRLWrapperErrorCodeEnum.NoError)
            {
                return status;
            }
            link.HostOption = hostOption;
            link.Configuration = applied;
            link.Mode = (hostOption & DisableRadioOption) != 0 ? SFRLWrapperModeEnum.Disabled : SFRLWrapperModeEnum.ON;
            *configuration = applied;
            *info = link.Info;
            return SFRLWrapperErrorCodeEnum.NoError;
        }

        /// <summary>
        /// Checks each field of changeMask against what the radio supports and what the host
        /// limit allows; refused gets those it cannot take, and then nothing is applied.
        /// </summary>
        public static SFRLWrapperErrorCodeEnum SetRadioConfig(byte host, ushort changeMask, sRadioConfiguration* configuration, sRadioGlobalInfo* info, ushort* refused)
        {
            *refused = 0;
            Link link = Started(host);
            if (link == null)
            {
                return SFRLWrapperErrorCodeEnum.ErrorNotAllowed;
            }
            sRadioConfiguration next = link.Configuration;
            sRadioConfiguration* given = configuration;
            bool overHostLimit = false;
            ushort wrong = 0;
            if ((changeMask & BandMask) != 0)
            {
                if (!Supported(link.Info.FrequencyBandsSupported, given->FrequencyBand)) wrong |= BandMask;
                else if (BandDisabled(link.HostOption, given->FrequencyBand)) { wrong |= BandMask; overHostLimit = true; }
                else next.FrequencyBand = given->FrequencyBand;
            }
            if ((changeMask & SpacingMask) != 0)
            {
                if (Supported(link.Info.ChannelSpacingSupported, (int)given->ChannelSpacing)) next.ChannelSpacing = given->ChannelSpacing;
                else wrong |= SpacingMask;
            }
            if ((changeMask & CountryCode400Mask) != 0)
            {
                if (CountryAllowed(link, 0, (int)given->CountryCode400)) next.CountryCode400 = given->CountryCode400;
                else wrong |= CountryCode400Mask;
            }
            if ((changeMask & CountryCode900Mask) != 0)
            {
                if (CountryAllowed(link, 1, (int)given->CountryCode900)) next.CountryCode900 = given->CountryCode900;
                else wrong |= CountryCode900Mask;
            }
            if ((changeMask & OwnerNameMask) != 0)
            {
                Module1.strcpy_s(next.OwnerName, 26, given->OwnerName);
            }
            if ((changeMask & OperatingModeMask) != 0)
            {
                byte modes = next.FrequencyBand == 0 ? link.Info.OperatingMode400Supported : link.Info.OperatingMode900Supported;
                if (Supported(modes, given->OperatingMode)) next.OperatingMode = given->OperatingMode;
                else wrong |= OperatingModeMask;
            }
            if ((changeMask & TxPowerMask) != 0)
            {
                int level = given->TxPower - 1;
                byte levels = next.FrequencyBand == 0 ? link.Info.TxPower400Supported : link.Info.TxPower900Supported;
                int radioMaximum = (next.FrequencyBand == 0 ? link.Info.MaxTxPower400 : link.Info.MaxTxPower900) - 1;
                if (level >= 0 && !Supported(levels, level)) wrong |= TxPowerMask;
                else if (level > HighestTxPower(link.HostOption, next.FrequencyBand)) { wrong |= TxPowerMask; overHostLimit = true; }
                else if ((changeMask & MaxTxPowerMask) != 0 && radioMaximum >= 0 && level > radioMaximum) wrong |= TxPowerMask;
                else next.TxPower = given->TxPower;
            }
            if ((changeMask & ChannelMask) != 0)
            {
                if (given->Channel >= 0 && given->Channel < ChannelCount(&next)) next.Channel = given->Channel;
                else wrong |= ChannelMask;
            }
            if ((changeMask & WirelessModeMask) != 0)
            {
                bool listed = false;
                for (int i = 0; i < 50; i++)
                {
                    listed |= link.Info.WirelessModeList[i] != 255 && link.Info.WirelessModeList[i] == given->WirelessMode;
                }
                if (listed) next.WirelessMode = given->WirelessMode;
                else wrong |= WirelessModeMask;
            }
            if ((changeMask & CallSignMask) != 0)
            {
                Module1.strcpy_s(next.CallSign, 16, given->CallSign);
                next.CallSignState = given->CallSignState;
            }
            if ((changeMask & NetworkIDMask) != 0)
            {
                if (given->NetworkID >= 1 && given->NetworkID <= link.Info.MaxNetworkID) next.NetworkID = given->NetworkID;
                else wrong |= NetworkIDMask;
            }
            if ((changeMask & TimingMask) != 0)
            {
                if (given->TimingMode <= 1) next.TimingMode = given->TimingMode;
                else wrong |= TimingMask;
            }
            if ((changeMask & ResyncTimeoutMask) != 0)
            {
                next.ResyncTimeout = given->ResyncTimeout;
            }
            if (wrong != 0)
            {
                *refused = wrong;
                return overHostLimit ? SFRLWrapperErrorCodeEnum.ErrorNotAllowedHostConfig : SFRLWrapperErrorCodeEnum.ErrorWrongHostConfig;
            }
            SFRLWrapperErrorCodeEnum status = Apply(link, &next);
            if (status == SFRLWrapperErrorCodeEnum.NoError)
            {
                *configuration = next;
                *info = link.Info;
            }
            return status;
        }

        /// <summary>
        /// table holds count channels as TX then RX frequency. Each frequency must lie in the
        /// radio's band and on the 6.25 kHz grid, and no two channels may share an RX frequency.
        /// </summary>
        public static SFRLWrapperErrorCodeEnum SetRadioChannelTable(byte host, uint* table, int count)
        {
            Link link = Started(host);
            if (link == null)
            {
                return SFRLWrapperErrorCodeEnum.ErrorNotAllowed;
            }
            if (count > 40)
            {
                return SFRLWrapperErrorCodeEnum.ErrorRXNoSpaceLeft;
            }
            if (count == 0)
            {
                return SFRLWrapperErrorCodeEnum.ErrorRXNotAllowed;
            }
            for (int i = 0; i < count * 2; i++)
            {
                uint frequency = table[i];
                if (frequency != 0 && (frequency < (uint)link.Info.LowerFrequency || frequency > (uint)link.Info.UpperFrequency || frequency % 6250 != 0))
                {
                    return SFRLWrapperErrorCodeEnum.ErrorRXBadFrequency;
                }
                // An RX frequency (odd slot) may stand once only.
                for (int j = 1; j < i && i % 2 == 1; j += 2)
                {
                    if (frequency != 0 && table[j] == frequency)
                    {
                        return SFRLWrapperErrorCodeEnum.ErrorRXNotAllowed;
                    }
                }
            }
            sRadioConfiguration next = link.Configuration;
            for (int i = 0; i < 80; i++)
            {
                next.ChannelTableList[i] = i < count * 2 ? table[i] : 0;
            }
            next.NumberChannelsRXTX = 0;
            next.NumberChannelsRXOnly = 0;
            for (int i = 0; i < count; i++)
            {
                if (table[i * 2] != 0 && table[i * 2 + 1] != 0) next.NumberChannelsRXTX++;
                else if (table[i * 2 + 1] != 0) next.NumberChannelsRXOnly++;
            }
            next.NumberChannelsMax = (sbyte)(next.NumberChannelsRXTX + next.NumberChannelsRXOnly);
            if (next.Channel >= ChannelCount(&next))
            {
                next.Channel = 0;
            }
            return Apply(link, &next);
        }

        /// <summary>
        /// Moves the radio to a band, with the channel spacing (400 MHz) and a country code that
        /// the band allows.
        /// </summary>
        public static SFRLWrapperErrorCodeEnum PresetRadioConfig(byte host, byte band, eSFRLChannelSpacing spacing, byte country, sRadioGlobalInfo* info, sRadioConfiguration* configuration)
        {
            Link link = Started(host);
            if (link == null)
            {
                return SFRLWrapperErrorCodeEnum.ErrorNotAllowed;
            }
            if (!Supported(link.Info.FrequencyBandsSupported, band) || BandDisabled(link.HostOption, band) || !CountryAllowed(link, band, country)
                || (band == 0 && !Supported(link.Info.ChannelSpacingSupported, (int)spacing)))
            {
                return SFRLWrapperErrorCodeEnum.ErrorBadParameter;
            }
            sRadioConfiguration next = link.Configuration;
            next.FrequencyBand = band;
            if (band == 0)
            {
                next.ChannelSpacing = spacing;
                next.CountryCode400 = (eSFRLCountryCode400)country;
            }
            else
            {
                next.CountryCode900 = (eSFRLCountryCode900)country;
            }
            int highest = HighestTxPower(link.HostOption, band);
            if (next.TxPower - 1 > highest)
            {
                next.TxPower = highest + 1;
            }
            SFRLWrapperErrorCodeEnum status = Apply(link, &next);
            if (status == SFRLWrapperErrorCodeEnum.NoError)
            {
                *configuration = next;
                *info = link.Info;
            }
            return status;
        }

        /// <summary>
        /// Stores in the radio the highest TX power of the current band, which the radio must
        /// support and the host limit allow; the TX power is brought down to it.
        /// </summary>
        public static SFRLWrapperErrorCodeEnum SetMaxTxPower(byte host, int level, sRadioGlobalInfo* info, sRadioConfiguration* configuration)
        {
            Link link = Started(host);
            if (link == null)
            {
                return SFRLWrapperErrorCodeEnum.ErrorNotAllowed;
            }
            byte band = link.Configuration.FrequencyBand;
            if (level < 0 || level > 6)
            {
                return SFRLWrapperErrorCodeEnum.ErrorBadParameter;
            }
            if (!Supported(band == 0 ? link.Info.TxPower400Supported : link.Info.TxPower900Supported, level))
            {
                return SFRLWrapperErrorCodeEnum.ErrorWrongHostConfig;
            }
            if (level > HighestTxPower(link.HostOption, band))
            {
                return SFRLWrapperErrorCodeEnum.ErrorNotAllowedHostConfig;
            }
            sRadioConfiguration next = link.Configuration;
            if (next.TxPower - 1 > level)
            {
                next.TxPower = level + 1;
            }
            Writer writer = new Writer();
            writer.Byte(band);
            writer.Byte((byte)level);
            writer.Configuration(&next);
            byte[] answer;
            SFRLWrapperErrorCodeEnum status = Request(link, 0x17, writer.ToArray(), out answer);
            if (status != SFRLWrapperErrorCodeEnum.NoError)
            {
                return status;
            }
            if (band == 0)
            {
                link.Info.MaxTxPower400 = level + 1;
            }
            else
            {
                link.Info.MaxTxPower900 = level + 1;
            }
            link.Configuration = next;
            *info = link.Info;
            *configuration = next;
            Save(link);
            return SFRLWrapperErrorCodeEnum.NoError;
        }

        public static SFRLWrapperErrorCodeEnum GetRadioConfig(byte host, sRadioConfiguration* configuration)
        {
            Link link = Find(host);
            if (link == null || !link.Loaded)
            {
                return SFRLWrapperErrorCodeEnum.ErrorNotAllowed;
            }
            *configuration = link.Configuration;
            return SFRLWrapperErrorCodeEnum.NoError;
        }

        /// <summary>
        /// Sets the radio back to its original profile; the link must then be loaded again.
        /// </summary>
        public static SFRLWrapperErrorCodeEnum RestoreToFactory(byte host)
        {
            Link link = Started(host);
            if (link == null)
            {
                return SFRLWrapperErrorCodeEnum.ErrorNotAllowed;
            }
            byte[] answer;
            SFRLWrapperErrorCodeEnum status = Request(link, 0x16, new byte[0], out answer);
            if (status == SFRLWrapperErrorCodeEnum.NoError)
            {
                link.Loaded = false;
                link.Mode = SFRLWrapperModeEnum.OFF;
            }
            return status;
        }

        public static SFRLWrapperErrorCodeEnum SaveDefaultInOriginalProfile(byte host)
        {
            Link link = Started(host);
            byte[] answer;
            return link == null ? SFRLWrapperErrorCodeEnum.ErrorNotAllowed : Request(link, 0x18, new byte[0], out answer);
        }

        #endregion

        #region Radio information

        public static SFRLWrapperErrorCodeEnum GetMetadata(byte host, sRadioMetadata* metadata)
        {
            Link link = Started(host);
            if (link == null)
            {
                return SFRLWrapperErrorCodeEnum.ErrorNotAllowed;
            }
            byte[] answer;
            SFRLWrapperErrorCodeEnum status = Request(link, 0x13, new byte[0], out answer);
            if (status == SFRLWrapperErrorCodeEnum.NoError)
            {
                Reader reader = new Reader(answer, 2);
                metadata->SFRLState = (byte)link.Mode;
                metadata->Temperature = (sbyte)reader.Byte();
                metadata->NoiseLevel = (short)reader.UInt16();
                metadata->RSSILevel = (short)reader.UInt16();
                metadata->UpTime = (int)reader.UInt32();
                metadata->RebootCounter = (int)reader.UInt32();
                metadata->ErrorCounter = (int)reader.UInt32();
                metadata->Voltage = (int)reader.UInt32();
                metadata->Mask = 1 | 2 | 4 | 8 | 16 | 32 | 64 | 128;
            }
            return status;
        }

        public static SFRLWrapperErrorCodeEnum GetBluetoothInfo(byte host, sBluetoothInfo* bluetoothInfo)
        {
            Link link = Started(host);
            if (link == null)
            {
                return SFRLWrapperErrorCodeEnum.ErrorNotAllowed;
            }
            byte[] answer;
            SFRLWrapperErrorCodeEnum status = Request(link, 0x14, new byte[0], out answer);
            if (status == SFRLWrapperErrorCodeEnum.NoError)
            {
                Reader reader = new Reader(answer, 2);
                bluetoothInfo->Mode = reader.Byte();
                bluetoothInfo->Timeout = reader.UInt16();
                Copy(bluetoothInfo->Name, 27, reader.Text());
                Copy(bluetoothInfo->Version, 16, reader.Text());
                Copy(bluetoothInfo->MAC, 18, reader.Text());
            }
            return status;
        }

        public static SFRLWrapperErrorCodeEnum DisableBluetooth(byte host, byte disable)
        {
            Link link = Started(host);
            byte[] answer;
            return link == null ? SFRLWrapperErrorCodeEnum.ErrorNotAllowed : Request(link, 0x15, new[] { disable }, out answer);
        }

        /// <summary>
        /// What the radio knows of the remote host that it hears; ErrorNotDetected when it hears
        /// none.
        /// </summary>
        public static SFRLWrapperErrorCodeEnum GetRemoteHostInfo(byte host, byte* buffer, int length)
        {
            Link link = Started(host);
            if (link == null)
            {
                return SFRLWrapperErrorCodeEnum.ErrorNotAllowed;
            }
            byte[] answer;
            SFRLWrapperErrorCodeEnum status = Request(link, 0x1A, new byte[0], out answer);
            for (int i = 2; status == SFRLWrapperErrorCodeEnum.NoError && i < answer.Length && i - 2 < length; i++)
            {
                buffer[i - 2] = answer[i];
            }
            return status;
        }

        public static SFRLWrapperErrorCodeEnum GetWirelessName(byte wirelessMode, sbyte* name, int size)
        {
            string text;
            if (!WirelessModeNames.TryGetValue(wirelessMode, out text))
            {
                name[0] = 0;
                return SFRLWrapperErrorCodeEnum.ErrorBadParameter;
            }
            Copy(name, size, text);
            return SFRLWrapperErrorCodeEnum.NoError;
        }

        #endregion

        #region Data, commands and modes

        /// <summary>
        /// Collects the radio's bytes into frames: answers go to the request that waits for them,
        /// host data to the host, events to the event callback.
        /// </summary>
        public static SFRLWrapperErrorCodeEnum IncomeData(byte host, byte* data, int length)
        {
            Link link = Find(host);
            if (link == null)
            {
                return SFRLWrapperErrorCodeEnum.ErrorInitFailed;
            }
            List<byte[]> frames = new List<byte[]>();
            lock (link.Sync)
            {
                for (int i = 0; i < length; i++)
                {
                    link.Input.Add(data[i]);
                }
                byte[] frame;
                while ((frame = TakeFrame(link.Input)) != null)
                {
                    frames.Add(frame);
                }
            }
            foreach (byte[] frame in frames)
            {
                if (frame[2] != (byte)'x' || frame.Length < 8)
                {
                    continue;
                }
                byte[] payload = new byte[frame.Length - 7];
                Array.Copy(frame, 5, payload, 0, payload.Length);
                byte subtype = payload[0];
                lock (link.Sync)
                {
                    if (subtype == link.Awaited && link.Awaited != 0)
                    {
                        link.Answer = payload;
                        continue;
                    }
                }
                if ((subtype == 2 || subtype == 3) && payload.Length > 2 && link.WriteToHost != null)
                {
                    fixed (byte* p = payload)
                    {
                        link.WriteToHost(host, p + 2, (uint)(payload.Length - 2));
                    }
                }
                else if (subtype == 0x20 && payload.Length > 1 && link.Event != null)
                {
                    link.Event(host, payload[1]);
                }
            }
            return SFRLWrapperErrorCodeEnum.NoError;
        }

        /// <summary>
        /// Host data for the radio: Save keeps it for the next transmission, Flush drops what was
        /// kept, Transmit sends what was kept and the data, in one frame of that many slots.
        /// </summary>
        public static SFRLWrapperErrorCodeEnum OutcomeData(byte host, byte* data, int length, SFRLWrapperOutcomeFlagEnum flag)
        {
            Link link = Started(host);
            if (link == null)
            {
                return SFRLWrapperErrorCodeEnum.ErrorNotAllowed;
            }
            if (flag == SFRLWrapperOutcomeFlagEnum.FlushAndSave || flag == SFRLWrapperOutcomeFlagEnum.FlushAndTransmit)
            {
                link.Pending.Clear();
                link.PendingSlots = 0;
            }
            for (int i = 0; i < length; i++)
            {
                link.Pending.Add(data[i]);
            }
            link.PendingSlots++;
            if (flag == SFRLWrapperOutcomeFlagEnum.Save || flag == SFRLWrapperOutcomeFlagEnum.FlushAndSave)
            {
                return SFRLWrapperErrorCodeEnum.NoError;
            }
            List<byte> payload = new List<byte> { link.OutputSlotSubtype, (byte)link.PendingSlots };
            payload.AddRange(link.Pending);
            link.Pending.Clear();
            link.PendingSlots = 0;
            return Send(link, Frame(payload.ToArray()));
        }

        /// <summary>
        /// Sends an SL command to the radio, wrapped; the radio's answer comes back wrapped too.
        /// </summary>
        public static SFRLWrapperErrorCodeEnum OutcomeCmd(byte host, byte* command, int length)
        {
            Link link = Find(host);
            if (link == null || (link.Mode != SFRLWrapperModeEnum.ON && link.Mode != SFRLWrapperModeEnum.Pipe))
            {
                return SFRLWrapperErrorCodeEnum.ErrorNotAllowed;
            }
            byte[] frame = new byte[length + 7];
            frame[0] = 0x02;
            frame[2] = 0x77;
            frame[3] = (byte)(length + 1);
            frame[4] = 0x81;
            for (int i = 0; i < length; i++)
            {
                frame[5 + i] = command[i];
            }
            frame[length + 5] = Checksum(frame, 1, length + 5);
            frame[length + 6] = 0x03;
            return Send(link, frame);
        }

        public static byte GetMode(byte host, uint* flag)
        {
            Link link = Find(host);
            *flag = link == null ? 0 : (uint)link.PipeFlag;
            return link == null ? (byte)SFRLWrapperModeEnum.OFF : (byte)link.Mode;
        }

        /// <summary>
        /// A started link goes into pipe mode and back.
        /// </summary>
        public static SFRLWrapperErrorCodeEnum SetMode(byte host, SFRLWrapperModeEnum mode, SFRLWrapperPipeFlagEnum flag)
        {
            Link link = Find(host);
            if (link == null || !link.Loaded || (link.Mode != SFRLWrapperModeEnum.ON && link.Mode != SFRLWrapperModeEnum.Pipe)
                || (mode != SFRLWrapperModeEnum.ON && mode != SFRLWrapperModeEnum.Pipe))
            {
                return SFRLWrapperErrorCodeEnum.ErrorNotAllowed;
            }
            link.Mode = mode;
            link.PipeFlag = flag;
            return SFRLWrapperErrorCodeEnum.NoError;
        }

        public static SFRLWrapperErrorCodeEnum SetOutputSlotSubtype(byte host, byte subtype)
        {
            Link link = Find(host);
            if (link == null || (subtype != 2 && subtype != 3))
            {
                return SFRLWrapperErrorCodeEnum.ErrorBadParameter;
            }
            link.OutputSlotSubtype = subtype;
            return SFRLWrapperErrorCodeEnum.NoError;
        }

        public static SFRLWrapperErrorCodeEnum SetDebugLevel(byte host, byte level)
        {
            Link link = Find(host);
            if (link == null)
            {
                return SFRLWrapperErrorCodeEnum.ErrorInitFailed;
            }
            link.DebugLevel = level;
            return SFRLWrapperErrorCodeEnum.NoError;
        }

        #endregion

        #region Radio firmware

        public static SFRLWrapperErrorCodeEnum SetRadioFW(byte host, byte model, byte* image, uint length)
        {
            Link link = Find(host);
            if (link == null)
            {
                return SFRLWrapperErrorCodeEnum.ErrorInitFailed;
            }
            link.Firmware = new byte[length];
            for (uint i = 0; i < length; i++)
            {
                link.Firmware[i] = image[i];
            }
            link.FirmwareModel = model;
            return SFRLWrapperErrorCodeEnum.NoError;
        }

        /// <summary>
        /// Loads the firmware of SetRadioFW into the started radio, which must be of its model.
        /// </summary>
        public static SFRLWrapperErrorCodeEnum UpgradeRadioFW(byte host)
        {
            Link link = Started(host);
            if (link == null)
            {
                return SFRLWrapperErrorCodeEnum.ErrorNotAllowed;
            }
            if (link.Firmware == null)
            {
                return SFRLWrapperErrorCodeEnum.ErrorNoUpgFile;
            }
            if (link.FirmwareModel != link.Info.Model)
            {
                return SFRLWrapperErrorCodeEnum.ErrorWrongUpgFile;
            }
            return LoadFirmware(link, false);
        }

        /// <summary>
        /// Loads the firmware of SetRadioFW into a radio of the model given, started or not (a
        /// radio left in its boot loader).
        /// </summary>
        public static SFRLWrapperErrorCodeEnum RecoveryRadioFW(byte host, byte model)
        {
            Link link = Find(host);
            if (link == null)
            {
                return SFRLWrapperErrorCodeEnum.ErrorInitFailed;
            }
            if (link.Firmware == null)
            {
                return SFRLWrapperErrorCodeEnum.ErrorNoUpgFile;
            }
            if (link.FirmwareModel != model)
            {
                return SFRLWrapperErrorCodeEnum.ErrorWrongUpgFile;
            }
            return LoadFirmware(link, true);
        }

        /// <summary>
        /// Begin (model, size, recovery), the data in blocks, then end (byte sum); the radio then
        /// restarts, and the link must be loaded again. Progress goes to the FW sync callback.
        /// </summary>
        private static SFRLWrapperErrorCodeEnum LoadFirmware(Link link, bool recovery)
        {
            Writer begin = new Writer();
            begin.Byte(link.FirmwareModel);
            begin.UInt32((uint)link.Firmware.Length);
            begin.Byte((byte)(recovery ? 1 : 0));
            byte[] answer;
            SFRLWrapperErrorCodeEnum status = Request(link, 0x1B, begin.ToArray(), out answer);
            uint sum = 0;
            for (int offset = 0; status == SFRLWrapperErrorCodeEnum.NoError && offset < link.Firmware.Length; offset += FirmwareBlock)
            {
                Writer block = new Writer();
                block.UInt32((uint)offset);
                for (int i = offset; i < Math.Min(offset + FirmwareBlock, link.Firmware.Length); i++)
                {
                    block.Byte(link.Firmware[i]);
                    sum += link.Firmware[i];
                }
                status = Request(link, 0x1C, block.ToArray(), out answer);
                Progress(link, SFRLWrapperFWSyncStatusEnum.InProgress, (offset + FirmwareBlock) * 100L / link.Firmware.Length);
            }
            if (status == SFRLWrapperErrorCodeEnum.NoError)
            {
                Writer end = new Writer();
                end.UInt32(sum);
                status = Request(link, 0x1D, end.ToArray(), out answer);
            }
            Progress(link, status == SFRLWrapperErrorCodeEnum.NoError ? SFRLWrapperFWSyncStatusEnum.Complete : SFRLWrapperFWSyncStatusEnum.Failed, 100);
            if (status == SFRLWrapperErrorCodeEnum.NoError)
            {
                link.Loaded = false;
                link.Mode = SFRLWrapperModeEnum.OFF;
            }
            return status;
        }

        private static void Progress(Link link, SFRLWrapperFWSyncStatusEnum status, long percent)
        {
            if (link.FWSyncStatus != null)
            {
                link.FWSyncStatus(link.Host, (byte)status, (byte)Math.Min(percent, 100));
            }
        }

        #endregion

        #region Helpers

        private static Link Started(byte host)
        {
            Link link = Find(host);
            return link != null && link.Loaded && link.Mode != SFRLWrapperModeEnum.OFF ? link : null;
        }

        /// <summary>
        /// Sends the new configuration to the radio; once it took it, it is kept and handed to the
        /// host to save.
        /// </summary>
        private static SFRLWrapperErrorCodeEnum Apply(Link link, sRadioConfiguration* next)
        {
            Writer writer = new Writer();
            writer.Configuration(next);
            byte[] answer;
            SFRLWrapperErrorCodeEnum status = Request(link, 0x12, writer.ToArray(), out answer);
            if (status == SFRLWrapperErrorCodeEnum.NoError)
            {
                link.Configuration = *next;
                Save(link);
            }
            return status;
        }

        private static void Save(Link link)
        {
            if (link.SaveConfiguration != null)
            {
                link.SaveConfiguration(link.Host, link.Configuration);
            }
        }

        private static bool Supported(byte bits, int value)
        {
            return value >= 0 && value < 8 && (bits & (1 << value)) != 0;
        }

        /// <summary>
        /// band 0 is 400 MHz, whose country codes are the radio's 16-bit list; 1 is 900 MHz.
        /// </summary>
        private static bool CountryAllowed(Link link, int band, int country)
        {
            if (band == 0)
            {
                return country >= 0 && country < 16 && (link.CountryCodes400 & (1 << country)) != 0;
            }
            return Supported(link.Info.CountryCode900Supported, country);
        }

        private static bool BandDisabled(uint hostOption, int band)
        {
            return (hostOption & (band == 0 ? Disable400MHzOption : Disable900MHzOption)) != 0;
        }

        /// <summary>
        /// The highest power level (0 is 100 mW) that the host option allows on a band, -1 when
        /// it allows no transmission: bits 1 to 3 hold the 400 MHz level, bit 5 raises 900 MHz
        /// from 500 mW to 1 W.
        /// </summary>
        private static int HighestTxPower(uint hostOption, int band)
        {
            if ((hostOption & EnableTxOption) == 0 || BandDisabled(hostOption, band))
            {
                return -1;
            }
            return band == 0 ? (int)((hostOption >> 1) & 7) : ((hostOption & Max1WTxPower900MHzOption) != 0 ? 2 : 1);
        }

        private static int ChannelCount(sRadioConfiguration* configuration)
        {
            int count = 0;
            for (int i = 0; i < 40; i++)
            {
                if (configuration->ChannelTableList[i * 2] != 0 || configuration->ChannelTableList[i * 2 + 1] != 0)
                {
                    count++;
                }
            }
            return count;
        }

        private static void Copy(sbyte* field, int size, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            int length = Math.Min(bytes.Length, size - 1);
            for (int i = 0; i < length; i++)
            {
                field[i] = (sbyte)bytes[i];
            }
            field[length] = 0;
        }

        private static byte Checksum(byte[] frame, int from, int to)
        {
            byte sum = 0;
            for (int i = from; i < to; i++)
            {
                sum += frame[i];
            }
            return sum;
        }

        private static byte[] Frame(byte[] payload)
        {
            byte[] frame = new byte[payload.Length + 7];
            frame[0] = 0x02;
            frame[2] = (byte)'x';
            frame[3] = (byte)(payload.Length >> 8);
            frame[4] = (byte)payload.Length;
            Array.Copy(payload, 0, frame, 5, payload.Length);
            frame[payload.Length + 5] = Checksum(frame, 1, payload.Length + 5);
            frame[payload.Length + 6] = 0x03;
            return frame;
        }

        /// <summary>
        /// The first whole frame of the input, removed from it, or null; bytes that start no
        /// valid frame are dropped.
        /// </summary>
        private static byte[] TakeFrame(List<byte> input)
        {
            while (input.Count > 0)
            {
                int start = input.IndexOf(0x02);
                if (start < 0)
                {
                    input.Clear();
                    return null;
                }
                input.RemoveRange(0, start);
                if (input.Count < 5)
                {
                    return null;
                }
                int total = input[2] == (byte)'x' ? (input[3] << 8 | input[4]) + 7 : input[2] == 0x77 ? input[3] + 6 : 0;
                if (total == 0)
                {
                    input.RemoveAt(0);
                    continue;
                }
                if (input.Count < total)
                {
                    return null;
                }
                byte[] frame = input.GetRange(0, total).ToArray();
                if (frame[total - 1] == 0x03 && Checksum(frame, 1, total - 2) == frame[total - 2])
                {
                    input.RemoveRange(0, total);
                    return frame;
                }
                input.RemoveAt(0);
            }
            return null;
        }

        private static SFRLWrapperErrorCodeEnum Send(Link link, byte[] frame)
        {
            if (link.WriteToRadio == null)
            {
                return SFRLWrapperErrorCodeEnum.ErrorCallbackNotDefined;
            }
            Trace(link, string.Format("to radio: {0} bytes", frame.Length));
            fixed (byte* p = frame)
            {
                return link.WriteToRadio(link.Host, p, (uint)frame.Length) < 0 ? SFRLWrapperErrorCodeEnum.ErrorWriteToRadio : SFRLWrapperErrorCodeEnum.NoError;
            }
        }

        /// <summary>
        /// Sends a request and waits, through the delay callback, for the radio's answer; the
        /// answer's status byte gives the result.
        /// </summary>
        private static SFRLWrapperErrorCodeEnum Request(Link link, byte subtype, byte[] data, out byte[] answer)
        {
            answer = null;
            if (link.Delay == null)
            {
                return SFRLWrapperErrorCodeEnum.ErrorCallbackNotDefined;
            }
            byte[] payload = new byte[data.Length + 1];
            payload[0] = subtype;
            Array.Copy(data, 0, payload, 1, data.Length);
            lock (link.Sync)
            {
                link.Awaited = (byte)(subtype | 0x80);
                link.Answer = null;
            }
            SFRLWrapperErrorCodeEnum status = Send(link, Frame(payload));
            for (int waited = 0; status == SFRLWrapperErrorCodeEnum.NoError && waited < AnswerTime; waited += 10)
            {
                lock (link.Sync)
                {
                    if (link.Answer != null)
                    {
                        answer = link.Answer;
                        link.Awaited = 0;
                        return RadioStatus(answer.Length > 1 ? answer[1] : (byte)0xFF);
                    }
                }
                link.Delay(link.Host, 10);
            }
            lock (link.Sync)
            {
                link.Awaited = 0;
            }
            return status == SFRLWrapperErrorCodeEnum.NoError ? SFRLWrapperErrorCodeEnum.ErrorTimeOut : status;
        }

        private static SFRLWrapperErrorCodeEnum RadioStatus(byte status)
        {
            switch (status)
            {
                case 0: return SFRLWrapperErrorCodeEnum.NoError;
                case 2: return SFRLWrapperErrorCodeEnum.ErrorRadioInBootMode;
                case 3: return SFRLWrapperErrorCodeEnum.ErrorWrongUpgFile;
                case 4: return SFRLWrapperErrorCodeEnum.ErrorNewBootloderMissing;
                case 5: return SFRLWrapperErrorCodeEnum.ErrorFWSyncFailed;
                case 6: return SFRLWrapperErrorCodeEnum.ErrorNotDetected;
                default: return SFRLWrapperErrorCodeEnum.ErrorBadParameter;
            }
        }

        private static void Trace(Link link, string text)
        {
            if (link.DebugLevel != 0 && link.Trace != null)
            {
                byte[] bytes = Encoding.ASCII.GetBytes(text + "\0");
                fixed (byte* p = bytes)
                {
                    link.Trace(link.Host, p);
                }
            }
        }

        /// <summary>Reads the fields of a payload: bytes, little-endian integers, zero-terminated text.</summary>
        private sealed class Reader
        {
            private readonly byte[] myData;
            private int myIndex;

            public Reader(byte[] data, int index)
            {
                myData = data;
                myIndex = index;
            }

            public byte Byte()
            {
                return myIndex < myData.Length ? myData[myIndex++] : (byte)0;
            }

            public ushort UInt16()
            {
                return (ushort)(Byte() | Byte() << 8);
            }

            public uint UInt32()
            {
                return UInt16() | (uint)UInt16() << 16;
            }

            public string Text()
            {
                int end = Array.IndexOf(myData, (byte)0, myIndex);
                end = end < 0 ? myData.Length : end;
                string text = Encoding.ASCII.GetString(myData, myIndex, end - myIndex);
                myIndex = end + 1;
                return text;
            }

            /// <summary>
            /// Owner, band, spacing, country codes 400 and 900, operating mode, TX power, wireless
            /// mode, channel, call sign, its state, network ID, timing, resync timeout, then the
            /// channel count and each channel's TX and RX frequency.
            /// </summary>
            public sRadioConfiguration Configuration()
            {
                sRadioConfiguration configuration = new sRadioConfiguration();
                Copy(configuration.OwnerName, 26, Text());
                configuration.FrequencyBand = Byte();
                configuration.ChannelSpacing = (eSFRLChannelSpacing)Byte();
                configuration.CountryCode400 = (eSFRLCountryCode400)Byte();
                configuration.CountryCode900 = (eSFRLCountryCode900)Byte();
                configuration.OperatingMode = Byte();
                configuration.TxPower = Byte();
                configuration.WirelessMode = Byte();
                configuration.Channel = (sbyte)Byte();
                Copy(configuration.CallSign, 16, Text());
                configuration.CallSignState = Byte();
                configuration.NetworkID = UInt16();
                configuration.TimingMode = Byte();
                configuration.ResyncTimeout = Byte();
                int count = Math.Min((int)Byte(), 40);
                for (int i = 0; i < count * 2; i++)
                {
                    configuration.ChannelTableList[i] = UInt32();
                }
                for (int i = 0; i < count; i++)
                {
                    if (configuration.ChannelTableList[i * 2] != 0 && configuration.ChannelTableList[i * 2 + 1] != 0) configuration.NumberChannelsRXTX++;
                    else if (configuration.ChannelTableList[i * 2 + 1] != 0) configuration.NumberChannelsRXOnly++;
                }
                configuration.NumberChannelsMax = (sbyte)(configuration.NumberChannelsRXTX + configuration.NumberChannelsRXOnly);
                return configuration;
            }
        }

        private sealed class Writer
        {
            private readonly List<byte> myData = new List<byte>();

            public void Byte(byte value)
            {
                myData.Add(value);
            }

            public void UInt32(uint value)
            {
                myData.AddRange(BitConverter.GetBytes(value));
            }

            public void Text(sbyte* text)
            {
                for (int i = 0; text[i] != 0; i++)
                {
                    myData.Add((byte)text[i]);
                }
                myData.Add(0);
            }

            public void Configuration(sRadioConfiguration* configuration)
            {
                Text(configuration->OwnerName);
                Byte(configuration->FrequencyBand);
                Byte((byte)configuration->ChannelSpacing);
                Byte((byte)configuration->CountryCode400);
                Byte((byte)configuration->CountryCode900);
                Byte(configuration->OperatingMode);
                Byte((byte)configuration->TxPower);
                Byte(configuration->WirelessMode);
                Byte((byte)configuration->Channel);
                Text(configuration->CallSign);
                Byte(configuration->CallSignState);
                myData.AddRange(BitConverter.GetBytes(configuration->NetworkID));
                Byte(configuration->TimingMode);
                Byte(configuration->ResyncTimeout);
                int last = 0;
                for (int i = 0; i < 40; i++)
                {
                    if (configuration->ChannelTableList[i * 2] != 0 || configuration->ChannelTableList[i * 2 + 1] != 0)
                    {
                        last = i + 1;
                    }
                }
                Byte((byte)last);
                for (int i = 0; i < last * 2; i++)
                {
                    UInt32(configuration->ChannelTableList[i]);
                }
            }

            public byte[] ToArray()
            {
                return myData.ToArray();
            }
        }

        #endregion
    }
}
