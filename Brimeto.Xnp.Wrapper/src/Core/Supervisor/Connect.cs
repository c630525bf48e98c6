using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
    /// <summary>
    /// Opens a session: the client names itself, its protocol and the access level it asks for.
    /// The first request carries no key and no PIN; the client sends it again with the key that
    /// answers the instrument's challenge, then with the PIN when the instrument is locked.
    /// </summary>
    [Request]
    public class Connect_Request : SupervisorRequest<Connect_Request>
    {
        public const byte Id = 1;
        private TStringA clientName = new TStringA();
        private TStringA protocol = new TStringA();
        private TU8 protocolVersion = new TU8();
        private InstrumentAccessLevel accessLevel;
        private TBlob key = new TBlob();
        private TStringA pin = new TStringA();

        public Connect_Request() { }

        public Connect_Request(TStringA clientName, TStringA protocol, TU8 protocolVersion, InstrumentAccessLevel accessLevel)
        {
            this.clientName = clientName;
            this.protocol = protocol;
            this.protocolVersion = protocolVersion;
            this.accessLevel = accessLevel;
        }

        public TStringA ClientName { get { return clientName; } set { clientName = value; } }
        public TStringA Protocol { get { return protocol; } set { protocol = value; } }
        public TU8 ProtocolVersion { get { return protocolVersion; } set { protocolVersion = value; } }
        public InstrumentAccessLevel AccessLevel { get { return accessLevel; } set { accessLevel = value; } }
        public TBlob Key { get { return key; } set { key = value; } }
        public TStringA Pin { get { return pin; } set { pin = value; } }

        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "Connect"; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            clientName.ToBinaryStream(writer);
            protocol.ToBinaryStream(writer);
            protocolVersion.ToBinaryStream(writer);
            CalrivoSerializeRoot.WriteEnum(accessLevel, writer);
            key.ToBinaryStream(writer);
            pin.ToBinaryStream(writer);
        }

        protected override void Read(BinaryReader reader)
        {
            Globals.UnPack(reader, out clientName);
            Globals.UnPack(reader, out protocol);
            Globals.UnPack(reader, out protocolVersion);
            accessLevel = reader.ReadEnum<InstrumentAccessLevel>();
            Globals.UnPack(reader, out key);
            Globals.UnPack(reader, out pin);
        }
    }

    /// <summary>
    /// Whether the access level is granted, else the challenge that a key must answer (empty when
    /// the level is refused outright), and the PIN/PUK lock with the tries it leaves.
    /// </summary>
    [Response]
    public class Connect_Response : SupervisorResponse<Connect_Response>
    {
        private TBool accessGranted = new TBool();
        private TBlob challenge = new TBlob();
        private PinPukStatus pinPukStatus;
        private TU8 triesRemaining = new TU8();

        public Connect_Response() { }

        public Connect_Response(TBool accessGranted, TBlob challenge, PinPukStatus pinPukStatus, TU8 triesRemaining)
        {
            this.accessGranted = accessGranted;
            this.challenge = challenge;
            this.pinPukStatus = pinPukStatus;
            this.triesRemaining = triesRemaining;
        }

        public TBool AccessGranted { get { return accessGranted; } set { accessGranted = value; } }
        public TBlob Challenge { get { return challenge; } set { challenge = value; } }
        public PinPukStatus PinPukStatus { get { return pinPukStatus; } set { pinPukStatus = value; } }
        public TU8 TriesRemaining { get { return triesRemaining; } set { triesRemaining = value; } }

        public override byte Func_Id { get { return Connect_Request.Id; } }
        public override string Func_Name { get { return "Connect"; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            accessGranted.ToBinaryStream(writer);
            challenge.ToBinaryStream(writer);
            CalrivoSerializeRoot.WriteEnum(pinPukStatus, writer);
            triesRemaining.ToBinaryStream(writer);
        }

        protected override void Read(BinaryReader reader)
        {
            Globals.UnPack(reader, out accessGranted);
            Globals.UnPack(reader, out challenge);
            pinPukStatus = reader.ReadEnum<PinPukStatus>();
            Globals.UnPack(reader, out triesRemaining);
        }
    }

    [Request]
    public class GetState_Request : SupervisorRequest<GetState_Request>
    {
        public const byte Id = 2;
        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "GetState"; } }
    }

    [Response]
    public class GetState_Response : SupervisorResponse<GetState_Response>
    {
        public GetState_Response() { }
        public GetState_Response(StateId state) { State = state; }

        public StateId State { get; set; }

        public override byte Func_Id { get { return GetState_Request.Id; } }
        public override string Func_Name { get { return "GetState"; } }

        public override void ToBinaryStream(BinaryWriter writer) { CalrivoSerializeRoot.WriteEnum(State, writer); }
        protected override void Read(BinaryReader reader) { State = reader.ReadEnum<StateId>(); }
    }

    [Request]
    public class SetState_Request : SupervisorRequest<SetState_Request>
    {
        public const byte Id = 3;

        public SetState_Request() { }
        public SetState_Request(StateId state) { State = state; }

        public StateId State { get; set; }

        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "SetState"; } }

        public override void ToBinaryStream(BinaryWriter writer) { CalrivoSerializeRoot.WriteEnum(State, writer); }
        protected override void Read(BinaryReader reader) { State = reader.ReadEnum<StateId>(); }
    }

    [Response]
    public class SetState_Response : SupervisorResponse<SetState_Response>
    {
        public override byte Func_Id { get { return SetState_Request.Id; } }
        public override string Func_Name { get { return "SetState"; } }
    }
}
