using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Edm
{
    /// <summary>
    /// An address and its data. For the interleave level start offsets the address is the level
    /// (1 - 8) and the data the offset (0 - 3750, in 10 ns).
    /// </summary>
    [Data]
    public class AddressData : DeviceValueType
    {
        private TU8 address;
        private TU16 data;

        public AddressData()
        {
            this.address = new TU8();
            this.data = new TU16();
        }

        public AddressData(TU8 address, TU16 data)
        {
            this.address = address;
            this.data = data;
        }

        public TU8 Address
        {
            get { return address; }
            set { address = value; }
        }

        public TU16 Data
        {
            get { return data; }
            set { data = value; }
        }

        public override int GetHashCode()
        {
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || obj.GetType() != typeof(AddressData))
                return false;
            AddressData value = (AddressData)obj;
            return this.address.Equals(value.address) && this.data.Equals(value.data);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            this.address.ToBinaryStream(writer);
            this.data.ToBinaryStream(writer);
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out this.address);
                Globals.UnPack(reader, out this.data);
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
