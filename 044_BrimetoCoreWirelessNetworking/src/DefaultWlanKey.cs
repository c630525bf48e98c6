/*
 * Wraps a single string value under a fixed type id and converts it to and from a binary stream.
 * Equality is decided by that string alone, and only against another instance of exactly this
 * type.
 */
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.IO;

namespace Brimeto.Core.WirelessNetworking
{
    //-------------------------------------------------------------------------
	#region DefaultWlanKey

	[Data()]
	[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class DefaultWlanKey : DeviceValueType
	{
		/// <summary>
		/// Type_Id returns this same number as its own literal, so the two must change together.
		/// </summary>
		public const UInt16 TypeId = 64770;
		
		private TStringA hexNibbleValue;

		/// <summary>
		/// Parameterless construction seeds a fixed, non-empty string literal instead of an empty
		/// wrapper.
		/// </summary>
		public DefaultWlanKey()
		{
			this.hexNibbleValue = new TStringA("1234567890");
		}
		/// <summary>
		/// The argument is stored without validation and must be non-null, because Equals and
		/// ToBinaryStream call methods on it.
		/// </summary>
		public DefaultWlanKey(TStringA hexNibbleValue)
		{
			this.hexNibbleValue = hexNibbleValue;
		}

		[System.ComponentModel.Description(null)]
        public TStringA HexNibbleValue
        {
            get { return hexNibbleValue; }
            set { hexNibbleValue = value; }
        }


		
		public override UInt16 Type_Id
		{
			get { return 64770; }
		}

        /// <summary>
        /// A constant hash, consistent with Equals but shared by every instance.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }
        /// <summary>
        /// Requires an exact runtime-type match, then delegates entirely to TStringA.Equals. Other
        /// types go to base.Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (obj.GetType() == typeof(DefaultWlanKey))
		    {
				DefaultWlanKey value = (DefaultWlanKey)obj;
            
                if (!this.hexNibbleValue.Equals(value.hexNibbleValue))
				    return false;

			    return true;
		    }
		    return base.Equals(obj);
        }
        /// <summary>
        /// Two nulls are equal; a null left side is unequal to any instance.
        /// </summary>
        public static bool operator==(DefaultWlanKey a, DefaultWlanKey b)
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
        public static bool operator !=(DefaultWlanKey a, DefaultWlanKey b)
        {
            return !(a == b);
        }


		
		/// <summary>
		/// The stream holds only this string, in whatever format TStringA writes. ParseBinaryStream
		/// reads it back with a single UnPack.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
				this.hexNibbleValue.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Sets Parsed after the single read, or sets Fail and rethrows if that read throws.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
				Globals.UnPack(reader, out this.hexNibbleValue);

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
