using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
    /// <summary>
    /// The link that the instrument uses (Var_ActiveAdapter). No file names its fields, so it
    /// carries none: it writes no bytes, and all instances are equal.
    /// </summary>
    [Data]
    public class LinkTypeInstance : DeviceValueType
    {
        public override bool Equals(object obj)
        {
            return obj != null && obj.GetType() == typeof(LinkTypeInstance);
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
