/*
 * Stores one regulatory-domain enum as a numbered variable. Unlike the other fields here, the enum
 * goes through the shared enum write and read helpers rather than its own ToBinaryStream, and the
 * read result is cast back to RegulatoryDomain. Equality compares only that value.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.WirelessNetworking
{
	[Description("Region determines which channels are available")]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	[Variable]
	public class Var_HaLowRegion : VariableType
	{
		public const ushort VariableId = 64778;
		RegulatoryDomain region;  
		
		public Var_HaLowRegion()
			: base() 
		{
			// Without arguments the region starts at Fcc, whereas the allowed-channels variable
			// defaults its domain to WorldWide.
			region = RegulatoryDomain.Fcc;
		}

		public Var_HaLowRegion(RegulatoryDomain region)
			: base()
		{
			this.region = region;
		}

		[Description( @"" )]		
		public RegulatoryDomain Region
		{
			get { return region; }
			set { region = value; }
		} 
	
		public override ushort Variable_Id
		{
			get { return VariableId; }
		}

		public override ushort Category 
		{
			get { return 16; }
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

			if( obj.GetType() == typeof(Var_HaLowRegion) )
			{
				Var_HaLowRegion type = (Var_HaLowRegion)obj;

				// Enum Equals compares the underlying values, so two instances holding the same
				// region are equal.
				if( !region.Equals( type.region ) ) return false;				


				return true;
			}
			else

			return base.Equals( obj );
		}

		public static bool operator==(Var_HaLowRegion a,  Var_HaLowRegion b )
		{
			if( ((object)a == null) && ((object)b == null) ) return true;

			if( (object)a == null ) return false;

			return a.Equals( b );
		}

		public static bool operator!=(Var_HaLowRegion a,  Var_HaLowRegion b )
		{
			return !(a==b);
		}

		// Serialization code
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				CalrivoSerializeRoot.WriteEnum<RegulatoryDomain>(region, writer);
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
				// This must use the same helper and type argument as ToBinaryStream, or the stored
				// value will not be read back correctly.
				region = (RegulatoryDomain)CalrivoSerializeRoot.ReadEnum<RegulatoryDomain>(reader);


				Parsed = ParsedStatus.Ok;
			}
			catch (System.Exception e)
			{
				// The failure is recorded before the exception propagates, so callers that catch
				// it can still check Parsed.
				Parsed = ParsedStatus.ParsingError;
				throw;
			}
	 }
	}
}
