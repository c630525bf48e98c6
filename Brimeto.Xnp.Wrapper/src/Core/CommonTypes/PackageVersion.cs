using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.CommonTypes
{
    /// <summary>
    /// A firmware package version: a tag (such as "S") and major.minor.revision.
    /// </summary>
    [Data]
    public class PackageVersion : DeviceValueType
    {
        private TStringA tag = new TStringA();
        private TU8 major = new TU8();
        private TU8 minor = new TU8();
        private TU16 revision = new TU16();

        public PackageVersion() { }

        public PackageVersion(TStringA tag, TU8 major, TU8 minor, TU16 revision)
        {
            this.tag = tag;
            this.major = major;
            this.minor = minor;
            this.revision = revision;
        }

        public TStringA Tag { get { return tag; } set { tag = value; } }
        public TU8 Major { get { return major; } set { major = value; } }
        public TU8 Minor { get { return minor; } set { minor = value; } }
        public TU16 Revision { get { return revision; } set { revision = value; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            tag.ToBinaryStream(writer);
            major.ToBinaryStream(writer);
            minor.ToBinaryStream(writer);
            revision.ToBinaryStream(writer);
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out tag);
                Globals.UnPack(reader, out major);
                Globals.UnPack(reader, out minor);
                Globals.UnPack(reader, out revision);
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
