using System;
using System.IO;
using System.Net.Sockets;
using Brimeto.Core.Supervisor;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Xnp.Wrapper
{
    /// <summary>
    /// Gives the key that answers the instrument's challenge for an access level.
    /// </summary>
    public delegate byte[] AccessKeyCallback(InstrumentAccessLevel accessLevel, byte[] challenge);

    /// <summary>
    /// Gives the PIN (or PUK) for an instrument that its PIN/PUK lock holds.
    /// </summary>
    public delegate string PinPukCallback(PinPukStatus pinPukStatus, byte triesRemaining);

    public enum XnpConnectionState
    {
        Disconnected,
        Connected,
    }

    /// <summary>
    /// The outcome that a response frame carries: success, or why the instrument gives no answer.
    /// </summary>
    public enum XnpResult : byte
    {
        Ok = 0,
        Refused = 1,
        UnknownRequest = 2,
        Failed = 3,
    }

    /// <summary>
    /// A client of an instrument's XNP service over TCP. Each request goes out as one frame and
    /// waits for the response frame with its sequence number (little-endian; the length counts
    /// the bytes after it):
    ///   request:  u32 length | u16 sequence | u8 interface id | u8 function id | message
    ///   response: u32 length | u16 sequence | u8 interface id | u8 function id | u8 XnpResult | message
    /// A response that is not Ok carries no message.
    /// </summary>
    public class XnpClientHandler
    {
        public const int ConnectTimeout = 5000;
        public const int ResponseTimeout = 10000;
        private readonly string _name;
        private readonly object _link = new object();
        private string _protocol = "";
        private byte _protocolVersion;
        private TcpClient _tcp;
        private NetworkStream _stream;
        private ushort _sequence;

        /// <param name="name">The client's name, which it gives the instrument when it connects.</param>
        public XnpClientHandler(string name)
        {
            _name = name;
            SupervisorHandler = new XnpSupervisorHandler(this);
        }

        /// <summary>
        /// Sends the requests of the instrument's supervisor service.
        /// </summary>
        public XnpSupervisorHandler SupervisorHandler { get; }

        public XnpConnectionState ConnectionState { get; private set; }

        public bool IsConnected
        {
            get { return ConnectionState == XnpConnectionState.Connected && _tcp != null && _tcp.Connected; }
        }

        /// <summary>
        /// Chooses the protocol and version that Connect offers; the instrument refuses one that it
        /// doesn't speak.
        /// </summary>
        public void LoadProtocol(string protocol, int version)
        {
            _protocol = protocol;
            _protocolVersion = checked((byte)version);
        }

        /// <summary>
        /// Opens the link and a session at the access level. When the instrument answers with a
        /// challenge, the key that getKey gives for it is sent; when its PIN/PUK lock holds it, the
        /// PIN that pinPukCallback gives. The reply is not Ok when the link can't be opened or the
        /// instrument refuses the level, the key or the PIN; the link is then closed.
        /// </summary>
        public IRequestInfo Connect(XnpLinkInfo linkInfo, InstrumentAccessLevel accessLevel,
            AccessKeyCallback getKey, PinPukCallback pinPukCallback)
        {
            Disconnect();
            var tcpLink = (XnpTcpLinkInfo)linkInfo;
            var tcp = new TcpClient(tcpLink.LocalEndPoint);
            try
            {
                if (!tcp.ConnectAsync(tcpLink.RemoteEndPoint.Address, tcpLink.RemoteEndPoint.Port).Wait(ConnectTimeout))
                {
                    tcp.Close();
                    return new RequestInfo(false, "No answer from " + tcpLink.RemoteEndPoint);
                }
            }
            catch (AggregateException e)
            {
                tcp.Close();
                return new RequestInfo(false, e.InnerException.Message);
            }

            lock (_link)
            {
                _tcp = tcp;
                _stream = tcp.GetStream();
                _stream.ReadTimeout = ResponseTimeout;
            }

            try
            {
                var request = new Connect_Request(new TStringA(_name), new TStringA(_protocol), _protocolVersion, accessLevel);
                IRequestInfo reply = SupervisorHandler.SendRequest(request, out Connect_Response response);
                if (reply.IsOk && !response.AccessGranted && response.Challenge.Value.Length > 0)
                {
                    request.Key = new TBlob(getKey(accessLevel, response.Challenge.Value) ?? new byte[0]);
                    reply = SupervisorHandler.SendRequest(request, out response);
                }

                if (reply.IsOk && response.AccessGranted && response.PinPukStatus != PinPukStatus.InstrumentUnlocked)
                {
                    request.Pin = new TStringA(pinPukCallback(response.PinPukStatus, (byte)response.TriesRemaining) ?? "");
                    reply = SupervisorHandler.SendRequest(request, out response);
                }

                if (reply.IsOk && !response.AccessGranted)
                {
                    reply = new RequestInfo(false, "The instrument refused access level " + (byte)accessLevel);
                }
                else if (reply.IsOk && response.PinPukStatus != PinPukStatus.InstrumentUnlocked)
                {
                    reply = new RequestInfo(false, "The instrument is locked: " + response.PinPukStatus);
                }

                if (!reply.IsOk)
                {
                    Disconnect();
                    return reply;
                }
            }
            catch (Exception)
            {
                Disconnect();
                throw;
            }

            ConnectionState = XnpConnectionState.Connected;
            return new RequestInfo(true, "Connected to " + tcpLink.RemoteEndPoint);
        }

        public void Disconnect()
        {
            lock (_link)
            {
                ConnectionState = XnpConnectionState.Disconnected;
                _stream?.Close();
                _tcp?.Close();
                _stream = null;
                _tcp = null;
            }
        }

        /// <summary>
        /// Sends the request and reads its response frame: its ids and its message. A link that
        /// fails or gives no answer in time is closed.
        /// </summary>
        internal IRequestInfo Exchange(DeviceFunction request, out byte interfaceId, out byte functionId, out byte[] message)
        {
            interfaceId = 0;
            functionId = 0;
            message = null;
            lock (_link)
            {
                if (_stream == null)
                {
                    return new RequestInfo(false, request.Func_Name + ": not connected");
                }

                try
                {
                    ushort sequence = ++_sequence;
                    var frame = new MemoryStream();
                    var writer = new BinaryWriter(frame);
                    writer.Write(0u);
                    writer.Write(sequence);
                    writer.Write(request.Func_InterfaceId);
                    writer.Write(request.Func_Id);
                    request.ToBinaryStream(writer);
                    writer.Seek(0, SeekOrigin.Begin);
                    writer.Write((uint)(frame.Length - 4));
                    _stream.Write(frame.GetBuffer(), 0, (int)frame.Length);

                    while (true)
                    {
                        var reader = new BinaryReader(new MemoryStream(ReadFrame(_stream)));
                        if (reader.ReadUInt16() != sequence)
                        {
                            continue; // a late answer to an earlier request
                        }

                        interfaceId = reader.ReadByte();
                        functionId = reader.ReadByte();
                        var result = (XnpResult)reader.ReadByte();
                        if (result != XnpResult.Ok)
                        {
                            return new RequestInfo(false, request.Func_Name + ": " + result);
                        }

                        message = reader.ReadBytes((int)(reader.BaseStream.Length - reader.BaseStream.Position));
                        return new RequestInfo(true, request.Func_Name);
                    }
                }
                catch (IOException e)
                {
                    Disconnect();
                    return new RequestInfo(false, request.Func_Name + ": " + e.Message);
                }
            }
        }

        private static byte[] ReadFrame(Stream stream)
        {
            byte[] length = ReadExactly(stream, 4);
            return ReadExactly(stream, checked((int)BitConverter.ToUInt32(length, 0)));
        }

        private static byte[] ReadExactly(Stream stream, int count)
        {
            var bytes = new byte[count];
            for (int read = 0, n; read < count; read += n)
            {
                n = stream.Read(bytes, read, count - read);
                if (n == 0)
                {
                    throw new EndOfStreamException("The instrument closed the link");
                }
            }
            return bytes;
        }
    }
}
