using System.IO;

namespace Brimeto.Types
{
    /// <summary>
    /// Reading values from a device's binary form.
    /// </summary>
    public static class Globals
    {
        /// <summary>
        /// Reads one value of type T. The value is handed out only when it was read whole, so on
        /// an exception the caller's variable keeps what it held.
        /// </summary>
        public static void UnPack<T>(this BinaryReader reader, out T value) where T : DeviceValueType, new()
        {
            T read = new T();
            read.ParseBinaryStream(reader, 1);
            value = read;
        }

        /// <summary>
        /// Reads a four-byte length and then that many items of bytesPerItem bytes; a stream that
        /// ends first throws.
        /// </summary>
        internal static byte[] ReadCounted(BinaryReader reader, int bytesPerItem)
        {
            int length = checked((int)reader.ReadUInt32() * bytesPerItem);
            byte[] bytes = reader.ReadBytes(length);
            if (bytes.Length != length)
                throw new EndOfStreamException();
            return bytes;
        }
    }
}
