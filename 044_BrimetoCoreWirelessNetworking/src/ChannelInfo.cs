/*
 * Describes one channel by its number, bandwidth and frequency, and converts it to and from a
 * binary stream. ToBinaryStream writes channel, bandwidth and frequency in that order, and
 * ParseBinaryStream reads them back in the same order before setting Parsed, or Fail before
 * rethrowing. Equals compares the three fields only against another instance of exactly this type.
 */
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.IO;

namespace Brimeto.Core.WirelessNetworking
{
    //-------------------------------------------------------------------------
	#region ChannelInfo

	[Data()]
	[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class ChannelInfo : DeviceValueType
	{
		/// <summary>
		/// Type_Id returns the same number as a separate literal. Keep both in step.
		/// </summary>
		public const UInt16 TypeId = 64771;
		
		private TU16 channel;
		private TU16 channelBandwidth;
		private TU64 frequencyHz;

		/// <summary>
		/// Every field starts as a parameterless wrapper instance, so Equals and ToBinaryStream
		/// have non-null fields to call.
		/// </summary>
		public ChannelInfo()
		{
			this.channel = new TU16();
			this.channelBandwidth = new TU16();
			this.frequencyHz = new TU64();
		}
		/// <summary>
		/// The wrappers are stored without validation. All three need to be non-null for Equals and
		/// serialization.
		/// </summary>
		public ChannelInfo(TU16 channel, TU16 channelBandwidth, TU64 frequencyHz)
		{
			this.channel = channel;
			this.channelBandwidth = channelBandwidth;
			this.frequencyHz = frequencyHz;
		}

		[System.ComponentModel.Description("Channel number")]
        public TU16 Channel
        {
            get { return channel; }
            set { channel = value; }
        }

		[System.ComponentModel.Description("Bandwidth in MHz")]
        public TU16 ChannelBandwidth
        {
            get { return channelBandwidth; }
            set { channelBandwidth = value; }
        }

		[System.ComponentModel.Description("The frequency of the channel")]
        public TU64 FrequencyHz
        {
            get { return frequencyHz; }
            set { frequencyHz = value; }
        }


		
		public override UInt16 Type_Id
		{
			get { return 64771; }
		}

        /// <summary>
        /// A constant hash stays consistent with Equals, but every instance shares one hash bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }
        /// <summary>
        /// Requires an exact runtime-type match. The fields are compared in serialization order and
        /// the first difference returns false; any other type goes to base.Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (obj.GetType() == typeof(ChannelInfo))
		    {
				ChannelInfo value = (ChannelInfo)obj;
            
                if (!this.channel.Equals(value.channel))
				    return false;

				if (!this.channelBandwidth.Equals(value.channelBandwidth))
				    return false;

				if (!this.frequencyHz.Equals(value.frequencyHz))
				    return false;

			    return true;
		    }
		    return base.Equals(obj);
        }
        /// <summary>
        /// The object casts avoid recursion. A null on the left is equal only to another null.
        /// </summary>
        public static bool operator==(ChannelInfo a, ChannelInfo b)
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
        public static bool operator !=(ChannelInfo a, ChannelInfo b)
        {
            return !(a == b);
        }


		
		/// <summary>
		/// The wire order is channel, bandwidth, then frequency, and must mirror the reads in
		/// ParseBinaryStream.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
				this.channel.ToBinaryStream(writer);
				this.channelBandwidth.ToBinaryStream(writer);
				this.frequencyHz.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Reads the three fields in write order. Parsed is set only after all three succeed; any
        /// failure sets Fail and rethrows.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
				Globals.UnPack(reader, out this.channel);
				Globals.UnPack(reader, out this.channelBandwidth);
				Globals.UnPack(reader, out this.frequencyHz);

                base.Parsed = ParsedStatus.Parsed;
            }
            catch (Exception)
            {
                base.Parsed = ParsedStatus.Fail;
                throw;
            }
        }
	}

	
    #endregion
}
