using System;
using System.IO;

namespace Brimeto.Types
{
    /// <summary>
    /// Enums in a device's binary form: an enum is written as its underlying integer type,
    /// little-endian (an enum declared without a type takes four bytes).
    /// </summary>
    public static class CalrivoSerializeRoot
    {
        public static void WriteEnum<E>(E value, BinaryWriter writer) where E : struct, Enum
        {
            switch (Type.GetTypeCode(typeof(E)))
            {
                case TypeCode.Byte: writer.Write(Convert.ToByte(value)); break;
                case TypeCode.SByte: writer.Write(Convert.ToSByte(value)); break;
                case TypeCode.Int16: writer.Write(Convert.ToInt16(value)); break;
                case TypeCode.UInt16: writer.Write(Convert.ToUInt16(value)); break;
                case TypeCode.Int32: writer.Write(Convert.ToInt32(value)); break;
                case TypeCode.UInt32: writer.Write(Convert.ToUInt32(value)); break;
                case TypeCode.Int64: writer.Write(Convert.ToInt64(value)); break;
                default: writer.Write(Convert.ToUInt64(value)); break;
            }
        }

        public static E ReadEnum<E>(this BinaryReader reader) where E : struct, Enum
        {
            object raw;
            switch (Type.GetTypeCode(typeof(E)))
            {
                case TypeCode.Byte: raw = reader.ReadByte(); break;
                case TypeCode.SByte: raw = reader.ReadSByte(); break;
                case TypeCode.Int16: raw = reader.ReadInt16(); break;
                case TypeCode.UInt16: raw = reader.ReadUInt16(); break;
                case TypeCode.Int32: raw = reader.ReadInt32(); break;
                case TypeCode.UInt32: raw = reader.ReadUInt32(); break;
                case TypeCode.Int64: raw = reader.ReadInt64(); break;
                default: raw = reader.ReadUInt64(); break;
            }
            return (E)Enum.ToObject(typeof(E), raw);
        }
    }
}
