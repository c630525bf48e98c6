/*
 * Describes one wireless network by name, signal strength, authentication mode and encryption
 * type, and converts it to and from a binary stream. The two wrapper fields go through their own
 * ToBinaryStream and Globals.UnPack, while the two enum fields are written and read through
 * CalrivoSerializeRoot. All four use the same order: ssid, signal strength, authentication,
 * encryption. Parsing sets Parsed after all four reads, or Fail before rethrowing. Equality
 * compares the four fields only against an exact WirelessNetworkId.
 */
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.IO;

namespace Brimeto.Core.WirelessNetworking
{
    //-------------------------------------------------------------------------
	#region WirelessNetworkId

	[Data()]
	[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class WirelessNetworkId : DeviceValueType
	{
		/// <summary>
		/// Type_Id returns this same number as its own literal.
		/// </summary>
		public const UInt16 TypeId = 64769;
		
		private TStringW ssid;
		private TU32 signalStrength;
		/// <summary>
		/// These two are plain enum fields rather than wrappers, which is why serialization handles
		/// them apart from the other fields.
		/// </summary>
		private AuthenticationMode authentication;
		private EncryptionType encryption;

		/// <summary>
		/// The wrappers start as parameterless instances and both enums start at their Invalid
		/// members, so a fresh instance has no mode or encryption set.
		/// </summary>
		public WirelessNetworkId()
		{
			this.ssid = new TStringW();
			this.signalStrength = new TU32();
			this.authentication = AuthenticationMode.Invalid;
			this.encryption = EncryptionType.Invalid;
		}
		/// <summary>
		/// The wrapper arguments must be non-null, because Equals and ToBinaryStream call methods
		/// on them. The enum arguments are stored without a range check.
		/// </summary>
		public WirelessNetworkId(TStringW ssid, TU32 signalStrength, AuthenticationMode authentication, EncryptionType encryption)
		{
			this.ssid = ssid;
			this.signalStrength = signalStrength;
			this.authentication = authentication;
			this.encryption = encryption;
		}

		[System.ComponentModel.Description(null)]
        public TStringW Ssid
        {
            get { return ssid; }
            set { ssid = value; }
        }

		[System.ComponentModel.Description("Value between 0 and 100 indicating signal strength of the network.")]
        public TU32 SignalStrength
        {
            get { return signalStrength; }
            set { signalStrength = value; }
        }

		[System.ComponentModel.Description(null)]
        public AuthenticationMode Authentication
        {
            get { return authentication; }
            set { authentication = value; }
        }

		[System.ComponentModel.Description(null)]
        public EncryptionType Encryption
        {
            get { return encryption; }
            set { encryption = value; }
        }


		
		public override UInt16 Type_Id
		{
			get { return 64769; }
		}

        /// <summary>
        /// A constant hash, consistent with Equals but shared by every instance.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }
        /// <summary>
        /// Requires an exact runtime-type match. The enums are compared by value through
        /// Enum.Equals, in field order, and the first mismatch returns false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (obj.GetType() == typeof(WirelessNetworkId))
		    {
				WirelessNetworkId value = (WirelessNetworkId)obj;
            
                if (!this.ssid.Equals(value.ssid))
				    return false;

				if (!this.signalStrength.Equals(value.signalStrength))
				    return false;

				if (!this.authentication.Equals(value.authentication))
				    return false;

				if (!this.encryption.Equals(value.encryption))
				    return false;

			    return true;
		    }
		    return base.Equals(obj);
        }
        /// <summary>
        /// The object casts avoid recursion. Two nulls are equal, and a null left side is unequal
        /// to any instance.
        /// </summary>
        public static bool operator==(WirelessNetworkId a, WirelessNetworkId b)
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
        public static bool operator !=(WirelessNetworkId a, WirelessNetworkId b)
        {
            return !(a == b);
        }


		
		/// <summary>
		/// The enums are written through CalrivoSerializeRoot.WriteEnum rather than a packer. The
		/// parse side must call ReadEnum with the same type argument at the same position.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
				this.ssid.ToBinaryStream(writer);
				this.signalStrength.ToBinaryStream(writer);
				CalrivoSerializeRoot.WriteEnum<AuthenticationMode>(this.authentication, writer);
				CalrivoSerializeRoot.WriteEnum<EncryptionType>(this.encryption, writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Reads ssid and signal strength with UnPack, then the two enums, matching the write
        /// order. The casts convert each ReadEnum result back to its field's enum type.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
				Globals.UnPack(reader, out this.ssid);
				Globals.UnPack(reader, out this.signalStrength);
				this.authentication = (AuthenticationMode)CalrivoSerializeRoot.ReadEnum<AuthenticationMode>(reader);
				this.encryption = (EncryptionType)CalrivoSerializeRoot.ReadEnum<EncryptionType>(reader);

                // Set only after all four values have been read.
                base.Parsed = ParsedStatus.Parsed;
            }
            catch (Exception)
            {
                // A failed read sets the status to Fail and rethrows the original exception.
                base.Parsed = ParsedStatus.Fail;
                throw;
            }
        }
	}

	
    #endregion
}
