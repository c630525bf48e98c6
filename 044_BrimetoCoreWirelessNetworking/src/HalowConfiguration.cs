/*
 * Groups a list of channel descriptions with three single-value settings and converts them to and
 * from a binary stream. ToBinaryStream writes the channel array first, then countryCode, imHwId
 * and maxPowerLevelDbm. ParseBinaryStream reads them in that order before setting Parsed, or Fail
 * before rethrowing. Equality compares the array through TArray<ChannelInfo>.Equals and the other
 * three fields one by one, only against an exact HalowConfiguration.
 */
using System;
using System.Collections.Generic;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.IO;

namespace Brimeto.Core.WirelessNetworking
{
    //-------------------------------------------------------------------------
	#region HalowConfiguration

	[Data()]
	[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class HalowConfiguration : DeviceValueType
	{
		/// <summary>
		/// Type_Id returns the same number as a separate literal.
		/// </summary>
		public const UInt16 TypeId = 64772;
		
		/// <summary>
		/// The array is the only variable-length field and comes first on the wire. Reading it
		/// correctly therefore decides where the three values after it are read from.
		/// </summary>
		private TArray<ChannelInfo> channels;
		private TU8 countryCode;
		private TU8 imHwId;
		private TU8 maxPowerLevelDbm;

		/// <summary>
		/// Every field starts non-null, because Equals and ToBinaryStream call a method on each
		/// one.
		/// </summary>
		public HalowConfiguration()
		{
			this.channels = new TArray<ChannelInfo>();
			this.countryCode = new TU8();
			this.imHwId = new TU8();
			this.maxPowerLevelDbm = new TU8();
		}
		/// <summary>
		/// The arguments are stored without validation. All four must be non-null for Equals and
		/// serialization.
		/// </summary>
		public HalowConfiguration(TArray<ChannelInfo> channels, TU8 countryCode, TU8 imHwId, TU8 maxPowerLevelDbm)
		{
			this.channels = channels;
			this.countryCode = countryCode;
			this.imHwId = imHwId;
			this.maxPowerLevelDbm = maxPowerLevelDbm;
		}

		/// <summary>
		/// Exposed as ChannelInfo[] but stored as TArray&lt;ChannelInfo&gt;, so the getter and
		/// setter rely on conversions between the two types in both directions.
		/// </summary>
		[System.ComponentModel.Description("List of allowed channels")]
        public ChannelInfo[] Channels
        {
            get { return channels; }
            set { channels = value; }
        }

		[System.ComponentModel.Description("CountryCode")]
        public TU8 CountryCode
        {
            get { return countryCode; }
            set { countryCode = value; }
        }

		[System.ComponentModel.Description("Identify HW version of the IM module")]
        public TU8 ImHwId
        {
            get { return imHwId; }
            set { imHwId = value; }
        }

		[System.ComponentModel.Description("Maximum power level allowed for halow.")]
        public TU8 MaxPowerLevelDbm
        {
            get { return maxPowerLevelDbm; }
            set { maxPowerLevelDbm = value; }
        }


		
		public override UInt16 Type_Id
		{
			get { return 64772; }
		}

        /// <summary>
        /// A constant hash stays consistent with Equals, whatever the channel list holds.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }
        /// <summary>
        /// Requires an exact runtime-type match. The channel array is compared first, then the
        /// three values in field order, and the first mismatch returns false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (obj.GetType() == typeof(HalowConfiguration))
		    {
				HalowConfiguration value = (HalowConfiguration)obj;
            
                if (!this.channels.Equals(value.channels))
				    return false;

				if (!this.countryCode.Equals(value.countryCode))
				    return false;

				if (!this.imHwId.Equals(value.imHwId))
				    return false;

				if (!this.maxPowerLevelDbm.Equals(value.maxPowerLevelDbm))
				    return false;

			    return true;
		    }
		    return base.Equals(obj);
        }
        /// <summary>
        /// The object casts avoid recursion. A null left side is equal only to a null right side.
        /// </summary>
        public static bool operator==(HalowConfiguration a, HalowConfiguration b)
        {
            // If both are null, return true.
            if (((object)a == null) && ((object)b == null))
                return true;

            // If one is null, but not both, return false.
            if (((object)a == null))
            {
                return false;
            }

            return a.Equals(b);
        }
        public static bool operator !=(HalowConfiguration a, HalowConfiguration b)
        {
            return !(a == b);
        }


		
		/// <summary>
		/// Writes the array, then the three values. The order must stay identical to the reads in
		/// ParseBinaryStream, or every field after a change is misread.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
				this.channels.ToBinaryStream(writer);
				this.countryCode.ToBinaryStream(writer);
				this.imHwId.ToBinaryStream(writer);
				this.maxPowerLevelDbm.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Reads the array, then the three values, in write order. Parsed is set only after all
        /// four reads succeed.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
				Globals.UnPack(reader, out this.channels);
				Globals.UnPack(reader, out this.countryCode);
				Globals.UnPack(reader, out this.imHwId);
				Globals.UnPack(reader, out this.maxPowerLevelDbm);

                base.Parsed = ParsedStatus.Parsed;
            }
            catch (Exception)
            {
                // Any exception from a read sets Fail and is rethrown unchanged.
                base.Parsed = ParsedStatus.Fail;
                throw;
            }
        }
	}

	
    #endregion
}
