/*
 * Holds the channel lists allowed in two frequency bands, plus a regulatory domain, as one
 * numbered variable with binary serialization and value equality. Fields go out and come back in a
 * fixed order: the 2.4 GHz list, then the 5 GHz list, then the domain enum through the shared enum
 * helpers. Any new field must sit at the same position in both methods. Equality requires all
 * three fields to match, and a failed parse marks the instance before the exception propagates.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.WirelessNetworking
{
	[Description("Which channels are allowed to be used. Typically set according to the region the instrument will be used in.")]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	[Variable]
	public class Var_AllowedChannels : VariableType
	{
		public const ushort VariableId = 64773;
		TArray<TU16> band24GHz;  
		TArray<TU16> band5GHz;  
		RegulatoryDomain regulatoryDomain;  
		
		public Var_AllowedChannels()
			: base() 
		{
			band24GHz = new TArray<TU16>();
			band5GHz = new TArray<TU16>();
			// Without arguments, the variable starts with two empty lists and the WorldWide domain
			// until it is set or parsed.
			regulatoryDomain = WirelessNetworking.RegulatoryDomain.WorldWide;
		}

		public Var_AllowedChannels(TArray<TU16> band24GHz, TArray<TU16> band5GHz, RegulatoryDomain regulatoryDomain)
			: base()
		{
			this.band24GHz = band24GHz;
			this.band5GHz = band5GHz;
			this.regulatoryDomain = regulatoryDomain;
		}

		[Description( @"Which channels in the 2.4 GHz band are allowed to be used. Typically set according to the region the instrument will be used in." )]		
		public TU16[] Band24GHz
		{
			// The getter and setter rely on implicit conversions between the stored TArray<TU16>
			// and TU16[]; the field keeps the TArray type that serialization calls into.
			get { return band24GHz; }
			set { band24GHz = value; }
		} 

		[Description( @"Which channels in the 5 GHz band are allowed to be used. Typically set according to the region the instrument will be used in." )]		
		public TU16[] Band5GHz
		{
			get { return band5GHz; }
			set { band5GHz = value; }
		} 

		[Description( @"" )]		
		public RegulatoryDomain RegulatoryDomain
		{
			get { return regulatoryDomain; }
			set { regulatoryDomain = value; }
		} 
	
		public override ushort Variable_Id
		{
			get { return VariableId; }
		}

		public override ushort Category 
		{
			get { return 2; }
		}

		public override byte Func_InterfaceId
		{
			get { return 253; }
		}

		public override int GetHashCode()
		{
			return 0;
		}

		public override bool Equals( object obj )
		{
			if( obj == null ) return false;

			if( obj.GetType() == typeof(Var_AllowedChannels) )
			{
				Var_AllowedChannels type = (Var_AllowedChannels)obj;

				// The comparison stops at the first field that differs, and each list is compared
				// with the TArray's own Equals.
				if( !band24GHz.Equals( type.band24GHz ) ) return false;				

				if( !band5GHz.Equals( type.band5GHz ) ) return false;				

				if( !regulatoryDomain.Equals( type.regulatoryDomain ) ) return false;				


				return true;
			}
			else

			return base.Equals( obj );
		}

		public static bool operator==(Var_AllowedChannels a,  Var_AllowedChannels b )
		{
			if( ((object)a == null) && ((object)b == null) ) return true;

			if( (object)a == null ) return false;

			return a.Equals( b );
		}

		public static bool operator!=(Var_AllowedChannels a,  Var_AllowedChannels b )
		{
			return !(a==b);
		}

		// Serialization code
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				band24GHz.ToBinaryStream(writer);
				band5GHz.ToBinaryStream(writer);
				// The enum has to be read back with the same helper and type argument used here,
				// or the parse will not line up.
				CalrivoSerializeRoot.WriteEnum<RegulatoryDomain>(regulatoryDomain, writer);
			}
			catch (System.Exception e)
			{
				throw;
			}
		}

		// Serialization code
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// If a later read throws, this field already holds the newly read list, so a
				// failed parse can leave the instance partly updated.
				Globals.UnPack(reader, out band24GHz);
				Globals.UnPack(reader, out band5GHz);
				regulatoryDomain = (RegulatoryDomain)CalrivoSerializeRoot.ReadEnum<RegulatoryDomain>(reader);


				Parsed = ParsedStatus.Ok;
			}
			catch (System.Exception e)
			{
				Parsed = ParsedStatus.ParsingError;
				throw;
			}
	 }
	}
}
