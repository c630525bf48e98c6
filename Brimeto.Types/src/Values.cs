using System.IO;
using System.Linq;
using System.Text;

namespace Brimeto.Types
{
    // The device's binary form of each value: numbers little-endian in their own width, TBool
    // one byte (0 or 1), TSyncTime eight bytes, and TStringA, TStringW and TBlob a four-byte
    // length (characters or bytes) followed by one byte a character (ISO-8859-1), two bytes a
    // character (UTF-16LE) or the bytes.

    public class TU8 : TValue<byte>
    {
        public TU8() : this(0) { }
        public TU8(byte value) : base(value) { }
        protected override void Write(BinaryWriter writer) { writer.Write(Value); }
        protected override byte Read(BinaryReader reader) { return reader.ReadByte(); }
        public static implicit operator TU8(byte value) { return new TU8(value); }
        public static explicit operator byte(TU8 value) { return value.Value; }
    }

    public class TU16 : TValue<ushort>
    {
        public TU16() : this(0) { }
        public TU16(ushort value) : base(value) { }
        protected override void Write(BinaryWriter writer) { writer.Write(Value); }
        protected override ushort Read(BinaryReader reader) { return reader.ReadUInt16(); }
        public static implicit operator TU16(ushort value) { return new TU16(value); }
        public static explicit operator ushort(TU16 value) { return value.Value; }
    }

    public class TU32 : TValue<uint>
    {
        public TU32() : this(0) { }
        public TU32(uint value) : base(value) { }
        protected override void Write(BinaryWriter writer) { writer.Write(Value); }
        protected override uint Read(BinaryReader reader) { return reader.ReadUInt32(); }
    }

    public class TU64 : TValue<ulong>
    {
        public TU64() : this(0) { }
        public TU64(ulong value) : base(value) { }
        protected override void Write(BinaryWriter writer) { writer.Write(Value); }
        protected override ulong Read(BinaryReader reader) { return reader.ReadUInt64(); }
        public static implicit operator TU64(ulong value) { return new TU64(value); }
    }

    public class TS8 : TValue<sbyte>
    {
        public TS8() : this(0) { }
        public TS8(sbyte value) : base(value) { }
        protected override void Write(BinaryWriter writer) { writer.Write(Value); }
        protected override sbyte Read(BinaryReader reader) { return reader.ReadSByte(); }
    }

    public class TS16 : TValue<short>
    {
        public TS16() : this(0) { }
        public TS16(short value) : base(value) { }
        protected override void Write(BinaryWriter writer) { writer.Write(Value); }
        protected override short Read(BinaryReader reader) { return reader.ReadInt16(); }
    }

    public class TS32 : TValue<int>
    {
        public TS32() : this(0) { }
        public TS32(int value) : base(value) { }
        protected override void Write(BinaryWriter writer) { writer.Write(Value); }
        protected override int Read(BinaryReader reader) { return reader.ReadInt32(); }
        public static implicit operator int(TS32 value) { return value.Value; }
    }

    public class TD32 : TValue<float>
    {
        public TD32() : this(0) { }
        public TD32(float value) : base(value) { }
        protected override void Write(BinaryWriter writer) { writer.Write(Value); }
        protected override float Read(BinaryReader reader) { return reader.ReadSingle(); }
    }

    public class TD64 : TValue<double>
    {
        public TD64() : this(0) { }
        public TD64(double value) : base(value) { }
        protected override void Write(BinaryWriter writer) { writer.Write(Value); }
        protected override double Read(BinaryReader reader) { return reader.ReadDouble(); }
    }

    public class TBool : TValue<bool>
    {
        public TBool() : this(false) { }
        public TBool(bool value) : base(value) { }
        protected override void Write(BinaryWriter writer) { writer.Write(Value); }
        protected override bool Read(BinaryReader reader) { return reader.ReadBoolean(); }
        public static implicit operator TBool(bool value) { return new TBool(value); }
        public static implicit operator bool(TBool value) { return value.Value; }
    }

    /// <summary>
    /// A device time stamp, carried as its eight-byte count.
    /// </summary>
    public class TSyncTime : TValue<ulong>
    {
        public TSyncTime() : this(0) { }
        public TSyncTime(ulong value) : base(value) { }
        protected override void Write(BinaryWriter writer) { writer.Write(Value); }
        protected override ulong Read(BinaryReader reader) { return reader.ReadUInt64(); }
    }

    /// <summary>
    /// A string of one-byte characters (ISO-8859-1).
    /// </summary>
    public class TStringA : TValue<string>
    {
        static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        public TStringA() : this("") { }
        public TStringA(string value) : base(value) { }

        protected override void Write(BinaryWriter writer)
        {
            writer.Write((uint)Value.Length);
            writer.Write(Latin1.GetBytes(Value));
        }

        protected override string Read(BinaryReader reader)
        {
            return Latin1.GetString(Globals.ReadCounted(reader, 1));
        }

        public static implicit operator string(TStringA value) { return value == null ? null : value.Value; }
    }

    /// <summary>
    /// A string of two-byte characters (UTF-16LE).
    /// </summary>
    public class TStringW : TValue<string>
    {
        public TStringW() : this("") { }
        public TStringW(string value) : base(value) { }

        protected override void Write(BinaryWriter writer)
        {
            writer.Write((uint)Value.Length);
            writer.Write(Encoding.Unicode.GetBytes(Value));
        }

        protected override string Read(BinaryReader reader)
        {
            return Encoding.Unicode.GetString(Globals.ReadCounted(reader, 2));
        }
    }

    public class TBlob : TValue<byte[]>
    {
        public TBlob() : this(new byte[0]) { }
        public TBlob(byte[] value) : base(value) { }

        protected override void Write(BinaryWriter writer)
        {
            writer.Write((uint)Value.Length);
            writer.Write(Value);
        }

        protected override byte[] Read(BinaryReader reader)
        {
            return Globals.ReadCounted(reader, 1);
        }

        protected override bool ValueEquals(byte[] other)
        {
            return Value.SequenceEqual(other);
        }

        public override string ToString()
        {
            return System.BitConverter.ToString(Value);
        }
    }
}
