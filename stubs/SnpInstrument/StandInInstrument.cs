// Stand-in for an instrument's units on its SNP network (not the real device): it listens on
// 127.0.0.1 (UDP) for the frames of the master's link (SNPMasterMCPP.CSNPDll, whose comment
// gives the frame layout) and answers as the units that its caller gives it.
//
// API:
//   new StandInInstrument()           listens on a free port; Port tells which. Point the link at
//                                     it with the settings SNP_USB_ADDRESS=127.0.0.1 and
//                                     SNP_UDP_PORT=Port (environment), or open it as
//                                     SNP_DRVT_UDP with 127.0.0.1 as EDrvParam (host byte order).
//   AddUnit(fiId, driverId, serialNumber, type = 0 (direct), localAddress = 1) -> StandInUnit
//                                     announces the unit to a connected master; the master's
//                                     enumeration finds it too. RemoveUnit(fiId) announces it gone.
//   unit.KeyFunctId = 161             the unit's try-key function: answered TS_ACCESS_DENIED
//                                     (0x58) for every key while unit.Unlocked is false. Only a
//                                     test's own call sets Unlocked; no key opens the lock.
//   unit.RegisteredEventId            the event (status TS_OK) the unit sends to a driver that has
//                                     registered for it, as an IM unit reports it is ready.
//   SetVariable(fiId, varId, bytes) / GetVariable(fiId, varId)
//                                     the unit's variables, which F_GET/SET/STORE_VARIABLE use.
//   SetResponse(fiId, functId, status, data, eventId, eventPayload, localAddress)
//                                     what the unit answers to that function from now on, and
//                                     the event it sends after the response, if any; localAddress
//                                     picks the unit of that device where two hold the FI id.
//   AddError(fiId, error, info)       an entry of the unit's error log (F_GET_ERROR, F_CLEAR_ERROR_LOG).
//   InitUnit(fiId)                    the unit reports it has initialised and opened
//                                     (SNP_INT_MSG_FIINIT, SNP_INT_MSG_OPEN).
//   SendEvent(fiId, functId, payload) the unit sends an event to the master.
//   SendEventEvery(fiId, functId, periodMs, payload) -> IDisposable
//                                     the unit sends the event every periodMs, with the payload
//                                     that the function gives at that moment, until disposed.
//   AfterRequest(fiId, functId, action)
//                                     runs the action with the request's payload each time the
//                                     unit has answered that function (and sent its event).
//   Requests                          the FI requests received so far (FI id, function id, payload).
//
// Every other request of a unit is answered with a response of the same function id: status
// TS_OK and 1024 zero bytes. A request for an FI it does not hold gets no answer. Driver
// registration and GetFI succeed for a unit it holds; GetFI fails while another driver serial
// number holds the unit, GiveFI while it is not held by that serial number.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SnpInstrumentStandIn
{
    public class StandInUnit
    {
        public byte FIID;
        public byte DriverId;
        public uint SerialNumber;
        public byte Type;
        public uint LocalAddress;
        public ushort? KeyFunctId;
        public bool Unlocked;
        public ushort? RegisteredEventId;
        public byte PowerState;
        internal uint? HeldBy;
        internal readonly Dictionary<ushort, byte[]> Variables = new Dictionary<ushort, byte[]>();
        internal readonly Dictionary<ushort, Tuple<byte, byte[], ushort?, byte[]>> Responses = new Dictionary<ushort, Tuple<byte, byte[], ushort?, byte[]>>();
        internal readonly List<Tuple<ushort, string>> ErrorLog = new List<Tuple<ushort, string>>();
        internal readonly Dictionary<ushort, Action<byte[]>> AfterRequests = new Dictionary<ushort, Action<byte[]>>();
    }

    public class StandInInstrument : IDisposable
    {
        // Frame layout and numbers of the master's link.
        private const byte SNPINTERN = 8;
        private const byte Flags = 0x12;
        private const ushort Response = 0x8000, Event = 0x4080;
        private const byte FIREG = 1, FIUNREG = 3, OPEN = 5, ENUMERATE = 7, NETQUERY = 9, NETQUERYRESP = 10, FIINIT = 11, DRVREQ = 13, DRVREQACK = 14;
        private const byte DRV_REG = 0, DRV_UNREG = 1, DRV_GETFI = 2, DRV_GIVEFI = 3;
        // The base FI functions and events.
        private const ushort F_GET_VARIABLE = 99, F_SET_VARIABLE = 98, F_STORE_VARIABLE = 97, F_GET_ERROR = 95, F_CLEAR_ERROR_LOG = 94, F_SET_POWER_STATE = 93;
        private const ushort EV_LONG_ERROR = 98, EV_STORE_VARIABLE = 93, EV_CLEAR_ERROR_LOG = 89;
        private const byte TS_OK = 0x00, TS_VARIABLE_ID_NOT_FOUND = 0x5E, TS_ACCESS_DENIED = 0x58;

        private readonly UdpClient _udp;
        private readonly List<StandInUnit> _units = new List<StandInUnit>();
        private readonly List<Tuple<byte, ushort, byte[]>> _requests = new List<Tuple<byte, ushort, byte[]>>();
        private readonly List<Timer> _timers = new List<Timer>();
        private IPEndPoint _master;

        public int Port { get; private set; }

        /// <summary>The network id the instrument reports (1: USB).</summary>
        public byte NetworkId { get; set; } = 1;

        public StandInInstrument()
        {
            _udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            Port = ((IPEndPoint)_udp.Client.LocalEndPoint).Port;
            new Thread(Receive) { IsBackground = true, Name = "SNP instrument stand-in" }.Start();
        }

        public void Dispose()
        {
            lock (_timers)
                _timers.ForEach(t => t.Dispose());
            _udp.Close();
        }

        public IList<Tuple<byte, ushort, byte[]>> Requests
        {
            get { lock (_requests) return _requests.ToList(); }
        }

        public StandInUnit AddUnit(byte fiId, byte driverId, uint serialNumber, byte type = 0, uint localAddress = 1)
        {
            StandInUnit unit = new StandInUnit { FIID = fiId, DriverId = driverId, SerialNumber = serialNumber, Type = type, LocalAddress = localAddress };
            lock (_units) _units.Add(unit);
            if (_master != null)
                Announce(unit, FIREG);
            return unit;
        }

        public void RemoveUnit(byte fiId)
        {
            StandInUnit unit = Unit(fiId);
            lock (_units) _units.Remove(unit);
            if (_master != null)
                Announce(unit, FIUNREG);
        }

        public void SetVariable(byte fiId, ushort varId, byte[] value)
        {
            StandInUnit unit = Unit(fiId);
            lock (unit) unit.Variables[varId] = value;
        }

        public byte[] GetVariable(byte fiId, ushort varId)
        {
            StandInUnit unit = Unit(fiId);
            lock (unit) return unit.Variables.TryGetValue(varId, out byte[] value) ? value : null;
        }

        public void SetResponse(byte fiId, ushort functId, byte status, byte[] data = null, ushort? eventId = null, byte[] eventPayload = null, uint? localAddress = null)
        {
            StandInUnit unit = (localAddress == null) ? Unit(fiId) : Find(fiId, localAddress.Value);
            lock (unit) unit.Responses[functId] = Tuple.Create(status, data ?? new byte[0], eventId, eventPayload ?? new byte[0]);
        }

        public void AddError(byte fiId, ushort error, string info)
        {
            StandInUnit unit = Unit(fiId);
            lock (unit) unit.ErrorLog.Add(Tuple.Create(error, info));
        }

        public void InitUnit(byte fiId)
        {
            StandInUnit unit = Unit(fiId);
            SendFrame(unit.LocalAddress, (byte)(Flags | SNPINTERN), unit.DriverId, unit.FIID, new byte[] { FIINIT, unit.FIID });
            SendFrame(unit.LocalAddress, (byte)(Flags | SNPINTERN), unit.DriverId, unit.FIID, new byte[] { OPEN });
        }

        public void SendEvent(byte fiId, ushort functId, byte[] payload)
        {
            StandInUnit unit = Unit(fiId);
            SendFrame(unit.LocalAddress, Flags, unit.DriverId, unit.FIID, FIData(Event, functId, payload));
        }

        public IDisposable SendEventEvery(byte fiId, ushort functId, int periodMs, Func<byte[]> payload)
        {
            Timer timer = new Timer(state =>
            {
                if (_master == null)
                    return;
                try
                {
                    SendEvent(fiId, functId, payload());
                }
                catch (ObjectDisposedException)
                {
                }
            }, null, periodMs, periodMs);
            lock (_timers) _timers.Add(timer);
            return timer;
        }

        public void AfterRequest(byte fiId, ushort functId, Action<byte[]> action)
        {
            StandInUnit unit = Unit(fiId);
            lock (unit) unit.AfterRequests[functId] = action;
        }

        private StandInUnit Unit(byte fiId)
        {
            lock (_units) return _units.First(u => u.FIID == fiId);
        }

        private void Receive()
        {
            IPEndPoint remote = null;
            while (true)
            {
                byte[] frame;
                try
                {
                    frame = _udp.Receive(ref remote);
                }
                catch (SocketException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                if (frame.Length < 9 || BitConverter.ToUInt16(frame, 7) != frame.Length - 4)
                    continue;
                _master = remote;
                uint devId = BitConverter.ToUInt32(frame, 0);
                byte[] data = frame.Skip(9).ToArray();
                if ((frame[4] & SNPINTERN) != 0)
                    Internal(devId, data);
                else
                    Request(devId, frame[5], frame[6], data);
            }
        }

        // The unit FIID on device devId (0xFFFFFFFF: any device), or null.
        private StandInUnit Find(byte fiId, uint devId)
        {
            lock (_units) return _units.FirstOrDefault(u => u.FIID == fiId && (devId == uint.MaxValue || u.LocalAddress == devId));
        }

        private void Internal(uint devId, byte[] data)
        {
            switch (data[0])
            {
                case NETQUERY:
                    SendFrame(uint.MaxValue, (byte)(Flags | SNPINTERN), 0, 0, new byte[] { NETQUERYRESP, NetworkId });
                    break;
                case ENUMERATE:
                    List<StandInUnit> units;
                    lock (_units) units = _units.ToList();
                    foreach (StandInUnit u in units)
                        Announce(u, FIREG);
                    break;
                case DRVREQ:
                    byte operation = data[1], fiId = data[2], drvId = data[3];
                    uint serial = BitConverter.ToUInt32(data, 4);
                    StandInUnit unit = Find(fiId, devId);
                    bool done = unit != null;
                    if (done)
                    {
                        lock (unit)
                        {
                            if (operation == DRV_GETFI)
                                done = unit.HeldBy == null || unit.HeldBy == serial;
                            else if (operation == DRV_GIVEFI)
                                done = unit.HeldBy == serial;
                            if (done && (operation == DRV_GETFI || operation == DRV_GIVEFI))
                                unit.HeldBy = (operation == DRV_GETFI) ? serial : (uint?)null;
                        }
                    }
                    SendFrame((unit != null) ? unit.LocalAddress : devId, (byte)(Flags | SNPINTERN), drvId, fiId, new byte[] { DRVREQACK, operation, fiId, (byte)(done ? 1 : 0) });
                    if (done && operation == DRV_REG && unit.RegisteredEventId != null)
                        SendFrame(unit.LocalAddress, Flags, drvId, fiId, FIData(Event, unit.RegisteredEventId.Value, new[] { TS_OK }));
                    break;
            }
        }

        private void Request(uint devId, byte fiId, byte sender, byte[] data)
        {
            StandInUnit unit = Find(fiId, devId);
            if (unit == null || data.Length < 4)
                return;
            ushort functId = BitConverter.ToUInt16(data, 2);
            byte[] payload = data.Skip(4).ToArray();
            lock (_requests) _requests.Add(Tuple.Create(fiId, functId, payload));

            byte[] answer;
            ushort? eventId = null;
            byte[] eventPayload = null;
            Action<byte[]> after;
            lock (unit)
            {
                unit.AfterRequests.TryGetValue(functId, out after);
                ushort varId = (payload.Length >= 2) ? BitConverter.ToUInt16(payload, 0) : (ushort)0;
                byte[] varIdBytes = BitConverter.GetBytes(varId);
                if (functId == unit.KeyFunctId)
                {
                    answer = new byte[] { unit.Unlocked ? TS_OK : TS_ACCESS_DENIED };
                }
                else if (unit.Responses.TryGetValue(functId, out var held))
                {
                    answer = new[] { held.Item1 }.Concat(held.Item2).ToArray();
                    eventId = held.Item3;
                    eventPayload = held.Item4;
                }
                else if (functId == F_GET_VARIABLE)
                {
                    answer = unit.Variables.TryGetValue(varId, out byte[] value)
                        ? new[] { TS_OK }.Concat(varIdBytes).Concat(value).ToArray()
                        : new[] { TS_VARIABLE_ID_NOT_FOUND }.Concat(varIdBytes).ToArray();
                }
                else if (functId == F_SET_VARIABLE || functId == F_STORE_VARIABLE)
                {
                    unit.Variables[varId] = payload.Skip(2).ToArray();
                    answer = new[] { TS_OK }.Concat(varIdBytes).ToArray();
                    if (functId == F_STORE_VARIABLE)
                    {
                        eventId = EV_STORE_VARIABLE;
                        eventPayload = answer;
                    }
                }
                else if (functId == F_GET_ERROR)
                {
                    answer = null;
                }
                else if (functId == F_CLEAR_ERROR_LOG)
                {
                    unit.ErrorLog.Clear();
                    answer = new[] { TS_OK };
                    eventId = EV_CLEAR_ERROR_LOG;
                    eventPayload = answer;
                }
                else
                {
                    if (functId == F_SET_POWER_STATE)
                        unit.PowerState = payload[0];
                    answer = new byte[1025];
                }
            }

            if (answer == null)
            {
                // The error log: all entries, or the entries First to Last.
                List<Tuple<ushort, string>> entries;
                lock (unit)
                {
                    int first = (payload.Length >= 4) ? BitConverter.ToUInt16(payload, 0) : 0;
                    int last = (payload.Length >= 4) ? BitConverter.ToUInt16(payload, 2) : int.MaxValue;
                    entries = unit.ErrorLog.Where((e, i) => i >= first && i <= last).ToList();
                }
                SendFrame(unit.LocalAddress, Flags, sender, fiId, FIData(Response, functId, new[] { TS_OK }.Concat(BitConverter.GetBytes((ushort)entries.Count)).ToArray()));
                foreach (var e in entries)
                {
                    byte[] error = new byte[] { TS_OK, fiId }.Concat(BitConverter.GetBytes(e.Item1)).Concat(Encoding.ASCII.GetBytes(e.Item2)).Concat(new byte[1]).ToArray();
                    SendFrame(unit.LocalAddress, Flags, sender, fiId, FIData(Event, EV_LONG_ERROR, error));
                }
                return;
            }
            SendFrame(unit.LocalAddress, Flags, sender, fiId, FIData(Response, functId, answer));
            if (eventId != null)
                SendFrame(unit.LocalAddress, Flags, sender, fiId, FIData(Event, eventId.Value, eventPayload));
            after?.Invoke(payload);
        }

        private void Announce(StandInUnit unit, byte type)
        {
            byte[] data = new byte[] { type, unit.FIID, unit.Type }.Concat(BitConverter.GetBytes(unit.SerialNumber)).Concat(BitConverter.GetBytes(unit.LocalAddress)).ToArray();
            SendFrame(unit.LocalAddress, (byte)(Flags | SNPINTERN), unit.DriverId, unit.FIID, data);
        }

        private static byte[] FIData(ushort msgType, ushort functId, byte[] payload)
        {
            return BitConverter.GetBytes(msgType).Concat(BitConverter.GetBytes(functId)).Concat(payload).ToArray();
        }

        private void SendFrame(uint devId, byte flags, byte addressee, byte sender, byte[] data)
        {
            IPEndPoint master = _master ?? throw new InvalidOperationException("No master has connected yet");
            byte[] frame = BitConverter.GetBytes(devId).Concat(new byte[] { flags, addressee, sender }).Concat(BitConverter.GetBytes((ushort)(data.Length + 5))).Concat(data).ToArray();
            _udp.Send(frame, frame.Length, master);
        }
    }
}
