/*
 * Keeps a narrow-string version text as a numbered variable that is written to and parsed from a
 * binary stream. The only payload is the TStringA field. ParseBinaryStream replaces that field
 * with the unpacked value and records whether parsing succeeded.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.WirelessNetworking
{
	[Description("Fw Version of the halow module the last time it was used")]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	[Variable]
	public class Var_HalowFwVersion : VariableType
	{
		public const ushort VariableId = 64781;
		TStringA version;  
		
		public Var_HalowFwVersion()
			: base() 
		{
			// Starts as a fresh TStringA so that a never-parsed instance can still be written and
			// compared.
			version = new TStringA();
		}

		public Var_HalowFwVersion(TStringA version)
			: base()
		{
			this.version = version;
		}

		[Description( @"Fw Version of the halow module the last time it was used" )]		
		public TStringA Version
		{
			get { return version; }
			set { version = value; }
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

			if( obj.GetType() == typeof(Var_HalowFwVersion) )
			{
				Var_HalowFwVersion type = (Var_HalowFwVersion)obj;

				// String comparison rules, such as case, come from TStringA.Equals.
				if( !version.Equals( type.version ) ) return false;				


				return true;
			}
			else

			return base.Equals( obj );
		}

		public static bool operator==(Var_HalowFwVersion a,  Var_HalowFwVersion b )
		{
			if( ((object)a == null) && ((object)b == null) ) return true;

			// A null left operand is equal only to null, which the line above already covered.
			if( (object)a == null ) return false;

			return a.Equals( b );
		}

		public static bool operator!=(Var_HalowFwVersion a,  Var_HalowFwVersion b )
		{
			return !(a==b);
		}

		// Serialization code
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				version.ToBinaryStream(writer);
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
				// If unpacking throws, the catch below marks the failure and lets the exception
				// propagate.
				Globals.UnPack(reader, out version);

				Parsed = ParsedStatus.Ok;
			}
			catch (System.Exception e)
			{
				// Set before rethrowing so callers can inspect the result after catching.
				Parsed = ParsedStatus.ParsingError;
				throw;
			}
	 }
	}
}
