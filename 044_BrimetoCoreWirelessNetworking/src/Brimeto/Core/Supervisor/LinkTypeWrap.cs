using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
    /// <summary>
    /// A type of link between client and instrument. LinkType_Any stands for every type that is
    /// active; LinkType_Invalid for none.
    /// </summary>
    public enum LinkType
    {
        LinkType_Invalid = 0,
        LinkType_Any = 1,
    }

    /// <summary>
    /// A link type as a device value.
    /// </summary>
    [Data]
    public class LinkTypeWrap : DeviceValueType
    {
        public LinkTypeWrap()
        {
            Value = LinkType.LinkType_Invalid;
        }

        public LinkTypeWrap(LinkType value)
        {
            Value = value;
        }

        public LinkType Value { get; set; }

        public override bool Equals(object obj)
        {
            return obj != null && obj.GetType() == typeof(LinkTypeWrap) && ((LinkTypeWrap)obj).Value == Value;
        }

        public override int GetHashCode()
        {
            return 0;
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            CalrivoSerializeRoot.WriteEnum<LinkType>(Value, writer);
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Value = reader.ReadEnum<LinkType>();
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
