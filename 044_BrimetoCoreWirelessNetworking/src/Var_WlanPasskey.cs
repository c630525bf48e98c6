/*
 * Stores one wide-string key as a numbered variable with binary serialization and value equality.
 * Writing and parsing touch only that field. The parse status records whether the last read
 * succeeded, and a failure is marked before the exception is rethrown.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.WirelessNetworking
{
	[Description("Depracaated")]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	[Variable]
	public class Var_WlanPasskey : VariableType
	{
		public const ushort VariableId = 64779;
		TStringW key;  
		
		public Var_WlanPasskey()
			: base() 
		{
			// A new TStringW, not null, so that Equals and ToBinaryStream work before the key is
			// set.
			key = new TStringW();
		}

		public Var_WlanPasskey(TStringW key)
			: base()
		{
			this.key = key;
		}

		[Description( @"Depracated due to upgrade reasons" )]		
		public TStringW Key
		{
			get { return key; }
			set { key = value; }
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

			if( obj.GetType() == typeof(Var_WlanPasskey) )
			{
				Var_WlanPasskey type = (Var_WlanPasskey)obj;

				// Equality depends solely on TStringW.Equals applied to the two keys.
				if( !key.Equals( type.key ) ) return false;				


				return true;
			}
			else

			return base.Equals( obj );
		}

		public static bool operator==(Var_WlanPasskey a,  Var_WlanPasskey b )
		{
			if( ((object)a == null) && ((object)b == null) ) return true;

			// Reached only when b is not null; a null b is handled inside Equals.
			if( (object)a == null ) return false;

			return a.Equals( b );
		}

		public static bool operator!=(Var_WlanPasskey a,  Var_WlanPasskey b )
		{
			return !(a==b);
		}

		// Serialization code
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				key.ToBinaryStream(writer);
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
				Globals.UnPack(reader, out key);

				Parsed = ParsedStatus.Ok;
			}
			catch (System.Exception e)
			{
				// Marked before rethrowing so the failure stays visible on this instance.
				Parsed = ParsedStatus.ParsingError;
				throw;
			}
	 }
	}
}
