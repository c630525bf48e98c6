using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Xnp.Wrapper
{
    /// <summary>
    /// A variable as the instrument carries it: its type (the variable's category), its id and
    /// its value in the variable's own binary form.
    /// </summary>
    [Data]
    public class TVariable : DeviceValueType
    {
        private TU8 type = new TU8();
        private TU16 id = new TU16();
        private TBlob data = new TBlob();

        public TVariable() { }

        public TVariable(byte type, ushort id, TBlob data)
        {
            this.type = type;
            this.id = id;
            this.data = data;
        }

        public byte[] Data { get { return data.Value; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            type.ToBinaryStream(writer);
            id.ToBinaryStream(writer);
            data.ToBinaryStream(writer);
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out type);
                Globals.UnPack(reader, out id);
                Globals.UnPack(reader, out data);
                Parsed = ParsedStatus.Parsed;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Fail;
                throw;
            }
        }
    }

    /// <summary>
    /// A variable to store on the instrument: its id, its name and its value in the variable's
    /// own binary form.
    /// </summary>
    [Data]
    public class VariableItem : DeviceValueType
    {
        private TU16 id = new TU16();
        private TStringA name = new TStringA();
        private TBlob data = new TBlob();

        public VariableItem() { }

        public VariableItem(ushort id, string name, VariableType variable)
        {
            this.id = id;
            this.name = new TStringA(name);
            using (var stream = new MemoryStream())
            {
                variable.ToBinaryStream(new BinaryWriter(stream));
                data = new TBlob(stream.ToArray());
            }
        }

        public ushort Id { get { return id.Value; } }
        public string Name { get { return name; } }
        public byte[] Data { get { return data.Value; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            id.ToBinaryStream(writer);
            name.ToBinaryStream(writer);
            data.ToBinaryStream(writer);
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out id);
                Globals.UnPack(reader, out name);
                Globals.UnPack(reader, out data);
                Parsed = ParsedStatus.Parsed;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Fail;
                throw;
            }
        }
    }
}
