/*
 * Wraps a single HalowConfiguration object as a numbered variable. Serialization delegates
 * entirely to that object: ToBinaryStream asks it to write itself, and ParseBinaryStream unpacks a
 * new one from the stream. Value equality likewise defers to HalowConfiguration.Equals, so what
 * makes two configurations equal is decided there.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.WirelessNetworking
{
	[Description("Configuration to use for the HalowModule")]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	[Variable]
	public class Var_HalowConfiguration : VariableType
	{
		public const ushort VariableId = 64780;
		HalowConfiguration configuration;  
		
		public Var_HalowConfiguration()
			: base() 
		{
			// Defaults to a new configuration so that the field is never null unless the other
			// constructor or the setter passes null.
			configuration = new HalowConfiguration();
		}

		public Var_HalowConfiguration(HalowConfiguration configuration)
			: base()
		{
			this.configuration = configuration;
		}

		[Description( @"CountryCode to use for the HalowModule" )]		
		public HalowConfiguration Configuration
		{
			get { return configuration; }
			set { configuration = value; }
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

			if( obj.GetType() == typeof(Var_HalowConfiguration) )
			{
				Var_HalowConfiguration type = (Var_HalowConfiguration)obj;

				// Any field-level comparison happens inside HalowConfiguration.Equals; a null
				// configuration here would make this call throw.
				if( !configuration.Equals( type.configuration ) ) return false;				


				return true;
			}
			else

			return base.Equals( obj );
		}

		public static bool operator==(Var_HalowConfiguration a,  Var_HalowConfiguration b )
		{
			if( ((object)a == null) && ((object)b == null) ) return true;

			if( (object)a == null ) return false;

			return a.Equals( b );
		}

		public static bool operator!=(Var_HalowConfiguration a,  Var_HalowConfiguration b )
		{
			return !(a==b);
		}

		// Serialization code
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// The layout of the written bytes is whatever the configuration type produces, and
				// the unpack helper must read that same layout back.
				configuration.ToBinaryStream(writer);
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
				Globals.UnPack(reader, out configuration);

				Parsed = ParsedStatus.Ok;
			}
			catch (System.Exception e)
			{
				// The status is set before rethrowing, so a failed parse is visible on the
				// instance afterwards.
				Parsed = ParsedStatus.ParsingError;
				throw;
			}
	 }
	}
}
