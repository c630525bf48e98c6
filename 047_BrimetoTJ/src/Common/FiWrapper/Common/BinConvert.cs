using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Brimeto.TJ.Common.FiWrapper.Common.Types;

namespace Brimeto.TJ.Common.FiWrapper.Common
{
    /// <summary>
    /// Conversions between values and the byte layout of FI messages: numbers little endian;
    /// String30/64/256/512 as fixed-size, zero-padded ASCII; an Orion string or array as a length
    /// byte that counts itself, followed by the content; an Orion long array likewise with a
    /// 16-bit length.
    /// </summary>
    public static class BinConvert
    {
        public static byte[] UInt16ToBytes(UInt16 value) => BitConverter.GetBytes(value);
        public static byte[] Int16ToBytes(Int16 value) => BitConverter.GetBytes(value);
        public static byte[] UInt32ToBytes(this UInt32 value) => BitConverter.GetBytes(value);
        public static byte[] Int32ToBytes(Int32 value) => BitConverter.GetBytes(value);
        public static byte[] FloatToBytes(float value) => BitConverter.GetBytes(value);
        public static byte[] DoubleToBytes(double value) => BitConverter.GetBytes(value);

        public static UInt16 BytesToUInt16(byte[] bytes, int offset) => BitConverter.ToUInt16(bytes, offset);
        public static Int16 BytesToInt16(byte[] bytes, int offset) => BitConverter.ToInt16(bytes, offset);
        public static UInt32 BytesToUInt32(byte[] bytes, int offset = 0) => BitConverter.ToUInt32(bytes, offset);
        public static Int32 BytesToInt32(byte[] bytes, int offset) => BitConverter.ToInt32(bytes, offset);
        public static UInt64 BytesToUInt64(byte[] bytes, int offset) => BitConverter.ToUInt64(bytes, offset);
        public static float BytesToFloat(byte[] bytes, int offset) => BitConverter.ToSingle(bytes, offset);
        public static double BytesToDouble(byte[] bytes, int offset) => BitConverter.ToDouble(bytes, offset);

        public static byte[] String30ToBytes(string value) => StringToFixedBytes(value, 30);
        public static byte[] String64ToBytes(string value) => StringToFixedBytes(value, 64);
        public static byte[] String256ToBytes(string value) => StringToFixedBytes(value, 256);
        public static byte[] String512ToBytes(string value) => StringToFixedBytes(value, 512);

        public static string BytesToString30(byte[] bytes, int offset) => FixedBytesToString(bytes, offset, 30);
        public static string BytesToString256(byte[] bytes, int offset) => FixedBytesToString(bytes, offset, 256);
        public static string BytesToString512(byte[] bytes, int offset) => FixedBytesToString(bytes, offset, 512);

        /// <summary>
        /// The zero-terminated text from offset to the end of the bytes.
        /// </summary>
        public static string BytesToString(byte[] bytes, int offset) => FixedBytesToString(bytes, offset, bytes.Length - offset);

        // Longer text is cut to the size.
        private static byte[] StringToFixedBytes(string value, int size)
        {
            byte[] bytes = new byte[size];
            Encoding.ASCII.GetBytes(value, 0, Math.Min(value.Length, size), bytes, 0);
            return bytes;
        }

        // Up to the first zero byte, at most size bytes and not past the end.
        private static string FixedBytesToString(byte[] bytes, int offset, int size)
        {
            int end = Math.Min(offset + size, bytes.Length);
            int zero = Array.IndexOf(bytes, (byte)0, offset, end - offset);
            return Encoding.ASCII.GetString(bytes, offset, ((zero < 0) ? end : zero) - offset);
        }

        public static byte[] StringToBytesOfOrionString(string value) => BytesToBytesOfOrionArray(Encoding.ASCII.GetBytes(value));

        public static string BytesOfOrionStringToString(byte[] bytes, int offset) => Encoding.ASCII.GetString(BytesOfOrionArrayToBytes(bytes, offset));

        public static byte[] BytesToBytesOfOrionArray(byte[] data)
        {
            byte[] bytes = new byte[data.Length + 1];
            bytes[0] = checked((byte)bytes.Length);
            data.CopyTo(bytes, 1);
            return bytes;
        }

        public static byte[] BytesOfOrionArrayToBytes(byte[] bytes, int offset)
        {
            byte[] data = new byte[bytes[offset] - 1];
            Array.Copy(bytes, offset + 1, data, 0, data.Length);
            return data;
        }

        public static byte[] BytesToBytesOfOrionLongArray(byte[] data)
        {
            byte[] bytes = new byte[data.Length + 2];
            UInt16ToBytes(checked((UInt16)bytes.Length)).CopyTo(bytes, 0);
            data.CopyTo(bytes, 2);
            return bytes;
        }

        public static byte[] BytesOfOrionLongArrayToBytes(byte[] bytes, int offset)
        {
            byte[] data = new byte[BytesToUInt16(bytes, offset) - 2];
            Array.Copy(bytes, offset + 2, data, 0, data.Length);
            return data;
        }

        public static byte[] Int32ArrayToBytesOfOrionLongArray(Int32[] values) => ListToOrionLongArray(values);

        public static Int32[] BytesOfOrionLongArrayToInt32(byte[] bytes, int offset) => OrionLongArrayToList<Int32>(bytes, offset).ToArray();

        public static byte[] ListToOrionArray<T>(IList<T> values) => BytesToBytesOfOrionArray(values.SelectMany(v => ObjectToBytes(v)).ToArray());

        public static byte[] ListToOrionLongArray<T>(IList<T> values) => BytesToBytesOfOrionLongArray(values.SelectMany(v => ObjectToBytes(v)).ToArray());

        public static IList<T> OrionArrayToList<T>(byte[] bytes) => BytesToList<T>(BytesOfOrionArrayToBytes(bytes, 0));

        public static IList<T> OrionLongArrayToList<T>(byte[] bytes) => OrionLongArrayToList<T>(bytes, 0);

        private static List<T> OrionLongArrayToList<T>(byte[] bytes, int offset) => BytesToList<T>(BytesOfOrionLongArrayToBytes(bytes, offset));

        private static List<T> BytesToList<T>(byte[] data)
        {
            int size = ObjectToBytes(default(T)).Length;
            List<T> values = new List<T>();
            for (int i = 0; i + size <= data.Length; i += size)
                values.Add(BytesToObject<T>(data, i));
            return values;
        }

        /// <summary>
        /// The bytes of a number, a String30 or a byte array (as it is).
        /// </summary>
        public static byte[] ObjectToBytes(object value)
        {
            switch (value)
            {
                case byte v: return new byte[] { v };
                case sbyte v: return new byte[] { unchecked((byte)v) };
                case UInt16 v: return UInt16ToBytes(v);
                case Int16 v: return Int16ToBytes(v);
                case UInt32 v: return UInt32ToBytes(v);
                case Int32 v: return Int32ToBytes(v);
                case UInt64 v: return BitConverter.GetBytes(v);
                case Int64 v: return BitConverter.GetBytes(v);
                case float v: return FloatToBytes(v);
                case double v: return DoubleToBytes(v);
                case String30 v: return String30.ToBytes(v);
                case byte[] v: return v;
                default: throw new ArgumentException("No byte form for " + ((value == null) ? "null" : value.GetType().Name));
            }
        }

        /// <summary>
        /// The value of type T at offset; a byte array takes the rest of the bytes.
        /// </summary>
        public static T BytesToObject<T>(byte[] bytes, int offset)
        {
            Type type = typeof(T);
            object value;
            if (type == typeof(byte)) value = bytes[offset];
            else if (type == typeof(sbyte)) value = unchecked((sbyte)bytes[offset]);
            else if (type == typeof(UInt16)) value = BytesToUInt16(bytes, offset);
            else if (type == typeof(Int16)) value = BytesToInt16(bytes, offset);
            else if (type == typeof(UInt32)) value = BytesToUInt32(bytes, offset);
            else if (type == typeof(Int32)) value = BytesToInt32(bytes, offset);
            else if (type == typeof(UInt64)) value = BytesToUInt64(bytes, offset);
            else if (type == typeof(Int64)) value = BitConverter.ToInt64(bytes, offset);
            else if (type == typeof(float)) value = BytesToFloat(bytes, offset);
            else if (type == typeof(double)) value = BytesToDouble(bytes, offset);
            else if (type == typeof(String30)) value = String30.FromBytes(bytes, offset);
            else if (type == typeof(byte[])) value = bytes.Skip(offset).ToArray();
            else throw new ArgumentException("No byte form for " + type.Name);
            return (T)value;
        }

        /// <summary>
        /// The bytes of a value as a variable of the given type holds it.
        /// </summary>
        public static byte[] ObjectOfTypeToBytes(object value, VarTypeID type)
        {
            switch (type)
            {
                case VarTypeID.ID_U8: return new byte[] { Convert.ToByte(value) };
                case VarTypeID.ID_S8: return new byte[] { unchecked((byte)Convert.ToSByte(value)) };
                case VarTypeID.ID_U16: return UInt16ToBytes(Convert.ToUInt16(value));
                case VarTypeID.ID_S16: return Int16ToBytes(Convert.ToInt16(value));
                case VarTypeID.ID_U32: return UInt32ToBytes(Convert.ToUInt32(value));
                case VarTypeID.ID_S32: return Int32ToBytes(Convert.ToInt32(value));
                case VarTypeID.ID_FLOAT: return FloatToBytes(Convert.ToSingle(value));
                case VarTypeID.ID_DOUBLE: return DoubleToBytes(Convert.ToDouble(value));
                case VarTypeID.ID_ORION_VERSION: return VersInfoToBytes((VersionInfo)value);
                case VarTypeID.ID_STRING_30: return String30ToBytes(value.ToString());
                case VarTypeID.ID_STRING_256: return String256ToBytes(value.ToString());
                case VarTypeID.ID_ORION_STRING: return StringToBytesOfOrionString(value.ToString());
                case VarTypeID.ID_ORION_ARRAY: return BytesToBytesOfOrionArray((byte[])value);
                case VarTypeID.ID_ORION_LONG_STRING: return BytesToBytesOfOrionLongArray(Encoding.ASCII.GetBytes(value.ToString()));
                case VarTypeID.ID_ORION_LONG_ARRAY: return BytesToBytesOfOrionLongArray((byte[])value);
                case VarTypeID.ID_I2C_SECTOR:
                case VarTypeID.ID_I2C_ERRORLOG: return (byte[])value;
                default: throw new ArgumentException("Unknown variable type " + type);
            }
        }

        /// <summary>
        /// The value of a variable of the given type from its bytes.
        /// </summary>
        public static object BytesToObjectOfType(byte[] bytes, VarTypeID type)
        {
            switch (type)
            {
                case VarTypeID.ID_U8: return bytes[0];
                case VarTypeID.ID_S8: return unchecked((sbyte)bytes[0]);
                case VarTypeID.ID_U16: return BytesToUInt16(bytes, 0);
                case VarTypeID.ID_S16: return BytesToInt16(bytes, 0);
                case VarTypeID.ID_U32: return BytesToUInt32(bytes, 0);
                case VarTypeID.ID_S32: return BytesToInt32(bytes, 0);
                case VarTypeID.ID_FLOAT: return BytesToFloat(bytes, 0);
                case VarTypeID.ID_DOUBLE: return BytesToDouble(bytes, 0);
                case VarTypeID.ID_ORION_VERSION: return Bytes2VersInfo(bytes, 0);
                case VarTypeID.ID_STRING_30: return BytesToString30(bytes, 0);
                case VarTypeID.ID_STRING_256: return BytesToString256(bytes, 0);
                case VarTypeID.ID_ORION_STRING: return BytesOfOrionStringToString(bytes, 0);
                case VarTypeID.ID_ORION_ARRAY: return BytesOfOrionArrayToBytes(bytes, 0);
                case VarTypeID.ID_ORION_LONG_STRING: return Encoding.ASCII.GetString(BytesOfOrionLongArrayToBytes(bytes, 0));
                case VarTypeID.ID_ORION_LONG_ARRAY: return BytesOfOrionLongArrayToBytes(bytes, 0);
                case VarTypeID.ID_I2C_SECTOR:
                case VarTypeID.ID_I2C_ERRORLOG: return bytes;
                default: throw new ArgumentException("Unknown variable type " + type);
            }
        }

        /// <summary>
        /// The text of a variable's value: numbers in the invariant culture, arrays as hex numbers,
        /// a version as type.major.sub.steps.
        /// </summary>
        public static string ObjectOfTypeToString(object value, VarTypeID type)
        {
            if (value is byte[] bytes)
                return BytesToStringOfHexNumbers(bytes);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The value of a variable of the given type from the text ObjectOfTypeToString writes;
        /// a decimal comma is read as a point.
        /// </summary>
        public static object StringToObjectOfType(string text, VarTypeID type)
        {
            switch (type)
            {
                case VarTypeID.ID_U8: return byte.Parse(text, CultureInfo.InvariantCulture);
                case VarTypeID.ID_S8: return sbyte.Parse(text, CultureInfo.InvariantCulture);
                case VarTypeID.ID_U16: return UInt16.Parse(text, CultureInfo.InvariantCulture);
                case VarTypeID.ID_S16: return Int16.Parse(text, CultureInfo.InvariantCulture);
                case VarTypeID.ID_U32: return UInt32.Parse(text, CultureInfo.InvariantCulture);
                case VarTypeID.ID_S32: return Int32.Parse(text, CultureInfo.InvariantCulture);
                case VarTypeID.ID_FLOAT: return float.Parse(text.Replace(",", "."), CultureInfo.InvariantCulture);
                case VarTypeID.ID_DOUBLE: return double.Parse(text.Replace(",", "."), CultureInfo.InvariantCulture);
                case VarTypeID.ID_ORION_VERSION:
                    UInt16[] parts = text.Split('.').Select(p => UInt16.Parse(p, CultureInfo.InvariantCulture)).ToArray();
                    return new VersionInfo { Type = (byte)parts[0], Major = (byte)parts[1], Sub = (byte)parts[2], Steps = parts[3] };
                case VarTypeID.ID_STRING_30:
                case VarTypeID.ID_STRING_256:
                case VarTypeID.ID_ORION_STRING:
                case VarTypeID.ID_ORION_LONG_STRING: return text;
                case VarTypeID.ID_ORION_ARRAY:
                case VarTypeID.ID_ORION_LONG_ARRAY:
                case VarTypeID.ID_I2C_SECTOR:
                case VarTypeID.ID_I2C_ERRORLOG:
                    return text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(h => byte.Parse(h, NumberStyles.HexNumber)).ToArray();
                default: throw new ArgumentException("Unknown variable type " + type);
            }
        }

        /// <summary>
        /// "01 A2 FF" for { 0x01, 0xA2, 0xFF }.
        /// </summary>
        public static string BytesToStringOfHexNumbers(this byte[] bytes) => string.Join(" ", bytes.Select(b => b.ToString("X2")));

        /// <summary>
        /// A firmware version: type, major, sub, steps (16 bit).
        /// </summary>
        public static VersionInfo Bytes2VersInfo(byte[] bytes, int offset = 0)
        {
            return new VersionInfo { Type = bytes[offset], Major = bytes[offset + 1], Sub = bytes[offset + 2], Steps = BytesToUInt16(bytes, offset + 3) };
        }

        /// <summary>
        /// The version of a module's main firmware, in the same layout.
        /// </summary>
        public static VersionInfo Bytes2MainVersInfo(byte[] bytes, int offset) => Bytes2VersInfo(bytes, offset);

        public static VersionInfo2 Bytes2MainVersInfo2(byte[] bytes, int offset)
        {
            VersionInfo v = Bytes2VersInfo(bytes, offset);
            return new VersionInfo2 { Type = v.Type, Major = v.Major, Sub = v.Sub, Steps = v.Steps };
        }

        private static byte[] VersInfoToBytes(VersionInfo version)
        {
            return new byte[] { version.Type, version.Major, version.Sub }.Concat(UInt16ToBytes(version.Steps)).ToArray();
        }
    }
}
