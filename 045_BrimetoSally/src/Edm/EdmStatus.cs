using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Edm
{
    /// <summary>
    /// The overall status of the EDM (Status_Response). No file names its fields, so it carries none: it
    /// writes no bytes, and all instances are equal.
    /// </summary>
    [Data]
    public class EdmStatus : DeviceValueType
    {
        public override bool Equals(object obj)
        {
            return obj != null && obj.GetType() == typeof(EdmStatus);
        }

        public override int GetHashCode()
        {
            return 0;
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            Parsed = ParsedStatus.Parsed;
        }
    }
}
