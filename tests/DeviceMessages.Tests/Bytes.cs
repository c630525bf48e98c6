using System;
using System.IO;
using Brimeto.Types;

namespace DeviceMessages.Tests
{
    internal static class Bytes
    {
        public static byte[] Of(DeviceValueType value)
        {
            var stream = new MemoryStream();
            value.ToBinaryStream(new BinaryWriter(stream));
            return stream.ToArray();
        }

        public static string Hex(DeviceValueType value)
        {
            return BitConverter.ToString(Of(value));
        }

        /// <summary>
        /// Parses the bytes into a new T and checks that every byte was read.
        /// </summary>
        public static T Parse<T>(byte[] bytes) where T : DeviceValueType, new()
        {
            var stream = new MemoryStream(bytes);
            var value = new T();
            value.ParseBinaryStream(new BinaryReader(stream), 1);
            if (stream.Position != bytes.Length)
                throw new InvalidDataException($"{bytes.Length - stream.Position} bytes left unread");
            return value;
        }
    }
}
