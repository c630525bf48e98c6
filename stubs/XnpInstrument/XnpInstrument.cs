// Stand-in for an instrument's XNP service (TCP, port 5555) and its answers to discovery (SSDP),
// on 127.0.0.1: the instrument is a device that can't be had here. It answers the supervisor
// requests with the instrument data that its caller gives, and keeps the variables that are
// stored. It keeps the instrument's key checks: it can't check the key that answers its access
// challenge, so it grants a level above its open one only once its caller unlocks it; it takes
// only the option keys that its caller gave it; and it refuses every PIN while its PIN/PUK lock
// holds.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Brimeto.Core.Battery;
using Brimeto.Core.Supervisor;
using Brimeto.Core.SupervisorManagement;
using Brimeto.Core.Variables;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Xnp.Wrapper;

namespace XnpInstrumentStandIn
{
    public sealed class XnpInstrument : IDisposable
    {
        private static readonly DeviceFunction[] Requests =
        {
            new Connect_Request(), new GetState_Request(), new SetState_Request(), new GetInstrumentInfo_Request(),
            new GetCapabilitiesV2_Request(), new GetCapabilitiesEx_Request(), new PVarGet_Request(),
            new PVarSet_Request(), new BatteryStatus_Request(),
        };

        private readonly TcpListener _listener;
        private readonly UdpClient _discovery;
        private readonly List<TcpClient> _clients = new List<TcpClient>();
        private readonly Dictionary<ushort, byte[]> _variables = new Dictionary<ushort, byte[]>();
        private readonly Dictionary<string, ushort> _optionKeys = new Dictionary<string, ushort>();
        private byte _openAccessLevel;
        private StateId _state;

        /// <param name="port">The TCP port of the XNP service; discovery answers on any free UDP port.</param>
        public XnpInstrument(int port = 5555)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            _discovery = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
        }

        public string InstrumentName { get; set; } = "SX10";
        public string ModelName { get; set; } = "SX";
        public int ModelNumber { get; set; }
        public int SerialNumber { get; set; }
        public string FirmwareVersion { get; set; } = "S1.0.0";
        public Ac AcLine { get; set; }
        public byte BatteryLifePercent { get; set; }
        public PinPukStatus PinPukStatus { get; set; }
        public byte PinTriesRemaining { get; set; } = 3;

        /// <summary>
        /// The protocol that the service speaks.
        /// </summary>
        public string Protocol { get; set; } = "A";

        /// <summary>
        /// The device types that discovery answers for.
        /// </summary>
        public List<string> DeviceTypes { get; } = new List<string> { "urn:brimeto-com:device:survey" };

        /// <summary>
        /// The variables the instrument holds and the options installed on it.
        /// </summary>
        public List<Capability> Capabilities { get; } = new List<Capability>();

        /// <summary>
        /// The UDP port on 127.0.0.1 where the instrument answers discovery.
        /// </summary>
        public int DiscoveryPort
        {
            get { return ((IPEndPoint)_discovery.Client.LocalEndPoint).Port; }
        }

        /// <summary>
        /// Gives the instrument a variable's value.
        /// </summary>
        public void Store(VariableType variable)
        {
            using (var stream = new MemoryStream())
            {
                variable.ToBinaryStream(new BinaryWriter(stream));
                lock (_variables) _variables[variable.Variable_Id] = stream.ToArray();
            }
        }

        /// <summary>
        /// A key that the instrument can check: it installs the option with this capability id.
        /// </summary>
        public void AddOptionKey(string key, ushort optionCapabilityId)
        {
            _optionKeys[key] = optionCapabilityId;
        }

        /// <summary>
        /// Grants the access levels up to this one without a key.
        /// </summary>
        public void Unlock(InstrumentAccessLevel accessLevel)
        {
            _openAccessLevel = (byte)accessLevel;
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Accept) { IsBackground = true, Name = "XNP instrument" }.Start();
            new Thread(AnswerDiscovery) { IsBackground = true, Name = "XNP instrument discovery" }.Start();
        }

        public void Dispose()
        {
            _listener.Stop();
            _discovery.Close();
            lock (_clients) _clients.ForEach(c => c.Close());
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = _listener.AcceptTcpClient();
                    lock (_clients) _clients.Add(client);
                    new Thread(() => Serve(client)) { IsBackground = true, Name = "XNP instrument session" }.Start();
                }
            }
            catch (Exception)
            {
                // stopped by Dispose
            }
        }

        private void AnswerDiscovery()
        {
            try
            {
                while (true)
                {
                    IPEndPoint from = null;
                    string[] lines = Encoding.ASCII.GetString(_discovery.Receive(ref from)).Split(new[] { "\r\n" }, StringSplitOptions.None);
                    string searchTarget = lines.Where(l => l.StartsWith("ST:", StringComparison.OrdinalIgnoreCase))
                        .Select(l => l.Substring(3).Trim()).FirstOrDefault();
                    if (lines[0].StartsWith("M-SEARCH ") && searchTarget != null && (DeviceTypes.Contains(searchTarget) || searchTarget == "ssdp:all"))
                    {
                        byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nST: " + searchTarget + "\r\nUSN: uuid:"
                            + SerialNumber + "::" + searchTarget + "\r\nLOCATION: xnp://127.0.0.1:"
                            + ((IPEndPoint)_listener.LocalEndpoint).Port + "\r\nNAME: " + InstrumentName + "\r\n\r\n");
                        _discovery.Send(answer, answer.Length, from);
                    }
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        /// <summary>
        /// Answers one client's request frames (see XnpClientHandler for their layout) until it
        /// closes the link. A session is open once its Connect was granted and no lock holds.
        /// </summary>
        private void Serve(TcpClient client)
        {
            bool open = false;
            try
            {
                using (client)
                {
                    NetworkStream stream = client.GetStream();
                    while (true)
                    {
                        byte[] length = ReadExactly(stream, 4);
                        var reader = new BinaryReader(new MemoryStream(ReadExactly(stream, BitConverter.ToInt32(length, 0))));
                        ushort sequence = reader.ReadUInt16();
                        byte interfaceId = reader.ReadByte();
                        byte functionId = reader.ReadByte();

                        DeviceFunction response = null;
                        XnpResult result = XnpResult.UnknownRequest;
                        DeviceFunction known = Requests.FirstOrDefault(r => r.Func_InterfaceId == interfaceId && r.Func_Id == functionId);
                        if (known != null)
                        {
                            var request = (DeviceFunction)Activator.CreateInstance(known.GetType());
                            try
                            {
                                request.ParseBinaryStream(reader, 1);
                                result = request is Connect_Request connect ? Connect(connect, out open, out response)
                                    : open ? Answer(request, out response) : XnpResult.Refused;
                            }
                            catch (EndOfStreamException)
                            {
                                result = XnpResult.Failed;
                            }
                        }

                        var frame = new MemoryStream();
                        var writer = new BinaryWriter(frame);
                        writer.Write(0u);
                        writer.Write(sequence);
                        writer.Write(interfaceId);
                        writer.Write(functionId);
                        writer.Write((byte)result);
                        if (result == XnpResult.Ok)
                        {
                            response.ToBinaryStream(writer);
                        }
                        writer.Seek(0, SeekOrigin.Begin);
                        writer.Write((uint)(frame.Length - 4));
                        stream.Write(frame.GetBuffer(), 0, (int)frame.Length);
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            finally
            {
                lock (_clients) _clients.Remove(client);
            }
        }

        private XnpResult Connect(Connect_Request request, out bool open, out DeviceFunction response)
        {
            open = false;
            bool granted = request.Protocol.Value == Protocol && (byte)request.AccessLevel <= _openAccessLevel;
            var challenge = new byte[0];
            if (!granted && request.Protocol.Value == Protocol && request.Key.Value.Length == 0)
            {
                challenge = Guid.NewGuid().ToByteArray();
            }
            else if (granted && PinPukStatus == PinPukStatus.InstrumentLockedNeedsUnlocking && request.Pin.Value.Length > 0)
            {
                // The PIN can't be checked here: every one counts as a wrong try.
                PinTriesRemaining = (byte)Math.Max(0, PinTriesRemaining - 1);
                if (PinTriesRemaining == 0)
                {
                    PinPukStatus = PinPukStatus.InstrumentLockedMaxTriesExceeded;
                }
            }

            open = granted && PinPukStatus == PinPukStatus.InstrumentUnlocked;
            response = new Connect_Response(granted, new TBlob(challenge), PinPukStatus, PinTriesRemaining);
            return XnpResult.Ok;
        }

        private XnpResult Answer(DeviceFunction request, out DeviceFunction response)
        {
            response = null;
            switch (request)
            {
                case GetState_Request _:
                    response = new GetState_Response(_state);
                    break;
                case SetState_Request set:
                    _state = set.State;
                    response = new SetState_Response();
                    break;
                case GetInstrumentInfo_Request _:
                    response = new GetInstrumentInfo_Response(new TStringA(InstrumentName), new TStringA(ModelName),
                        new TS32(ModelNumber), new TS32(SerialNumber), new TStringA(FirmwareVersion));
                    break;
                case GetCapabilitiesV2_Request _:
                    lock (Capabilities) response = new GetCapabilitiesV2_Response { ActualCapabilities = Capabilities.ToArray() };
                    break;
                case GetCapabilitiesEx_Request asked:
                    lock (Capabilities)
                    {
                        response = new GetCapabilitiesEx_Response
                        {
                            Caps = Capabilities.Where(c => c.Type == asked.Type && asked.CapIds.Contains(c.Id)).ToArray()
                        };
                    }
                    break;
                case PVarGet_Request get:
                    lock (_variables)
                    {
                        if (!_variables.TryGetValue((ushort)get.VariableId, out byte[] value))
                        {
                            return XnpResult.Failed;
                        }
                        response = new PVarGet_Response(new TVariable(0, (ushort)get.VariableId, new TBlob(value)));
                    }
                    break;
                case PVarSet_Request set:
                    return StoreAll(set.Items, out response);
                case BatteryStatus_Request _:
                    response = new BatteryStatus_Response(new BatteryStatus(AcLine, BatteryLifePercent));
                    break;
            }
            return XnpResult.Ok;
        }

        /// <summary>
        /// Stores the items, all or none: option keys install their options, and a key that the
        /// instrument can't check refuses the whole request.
        /// </summary>
        private XnpResult StoreAll(TArray<VariableItem> items, out DeviceFunction response)
        {
            response = null;
            var options = new List<ushort>();
            foreach (VariableItem item in items.Where(i => i.Id == ConfigurationKeys.VariableId))
            {
                var keys = new ConfigurationKeys();
                keys.ParseBinaryStream(new BinaryReader(new MemoryStream(item.Data)), 1);
                foreach (TStringA key in keys.KeyArray)
                {
                    if (!_optionKeys.TryGetValue(key.Value, out ushort option))
                    {
                        return XnpResult.Refused;
                    }
                    options.Add(option);
                }
            }

            lock (Capabilities)
            {
                Capabilities.AddRange(options.Where(o => !Capabilities.Any(c => c.Type == CapabilityType.CapabilityTypeOption && (ushort)c.Id == o))
                    .Distinct().Select(o => new Capability(CapabilityType.CapabilityTypeOption, o)));
            }
            lock (_variables)
            {
                foreach (VariableItem item in items)
                {
                    _variables[item.Id] = item.Data;
                }
            }
            response = new PVarSet_Response();
            return XnpResult.Ok;
        }

        private static byte[] ReadExactly(Stream stream, int count)
        {
            var bytes = new byte[count];
            for (int read = 0, n; read < count; read += n)
            {
                n = stream.Read(bytes, read, count - read);
                if (n == 0)
                {
                    throw new EndOfStreamException();
                }
            }
            return bytes;
        }
    }
}
