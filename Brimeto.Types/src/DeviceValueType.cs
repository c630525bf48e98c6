using System.IO;

namespace Brimeto.Types
{
    /// <summary>
    /// A value in a device's binary form: a wrapped number or string, an array, a data type, a
    /// variable or a message. The layout is not self-describing, so the reader must know the type
    /// it reads.
    /// </summary>
    public abstract class DeviceValueType
    {
        /// <summary>
        /// The id of a data type. The value wrappers, messages and variables have none (0).
        /// </summary>
        public virtual ushort Type_Id
        {
            get { return 0; }
        }

        /// <summary>
        /// Whether the last ParseBinaryStream read the whole value. A new value is not parsed.
        /// </summary>
        public ParsedStatus Parsed { get; protected set; }

        /// <summary>
        /// Writes the value to the stream in the device's binary form.
        /// </summary>
        public abstract void ToBinaryStream(BinaryWriter writer);

        /// <summary>
        /// Reads the value from the stream in the form ToBinaryStream writes.
        /// </summary>
        /// <param name="reader">The reader to read from.</param>
        /// <param name="count">The number of values to read; the parsers read one.</param>
        public abstract void ParseBinaryStream(BinaryReader reader, int count);
    }
}
