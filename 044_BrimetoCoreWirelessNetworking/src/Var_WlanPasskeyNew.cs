/*
 * Stores one wide-string key under its own variable id. It has the same field type and wire layout
 * as Var_WlanPasskey but a different VariableId. Equality needs the exact type to match, so a key
 * in one of these two variables never matches the other through the field comparison.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.WirelessNetworking
{
	[Description("Used to store the passkey for wlan and halow")]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	[Variable]
	public class Var_WlanPasskeyNew : VariableType
	{
		public const ushort VariableId = 64782;
		TStringW key;  
		
		public Var_WlanPasskeyNew()
			: base() 
		{
			// A fresh TStringW so that a new instance can be written and compared before any key
			// is assigned.
			key = new TStringW();
		}

		public Var_WlanPasskeyNew(TStringW key)
			: base()
		{
			this.key = key;
		}

		[Description( @"Key or challenge phrase for WiFi network (will not be returned by get functions)" )]		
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

			if( obj.GetType() == typeof(Var_WlanPasskeyNew) )
			{
				Var_WlanPasskeyNew type = (Var_WlanPasskeyNew)obj;

				// The comparison is delegated to TStringW.Equals on the stored keys.
				if( !key.Equals( type.key ) ) return false;				


				return true;
			}
			else

			return base.Equals( obj );
		}

		public static bool operator==(Var_WlanPasskeyNew a,  Var_WlanPasskeyNew b )
		{
			if( ((object)a == null) && ((object)b == null) ) return true;

			// A null left side is equal only when the right side is also null, as checked above.
			if( (object)a == null ) return false;

			return a.Equals( b );
		}

		public static bool operator!=(Var_WlanPasskeyNew a,  Var_WlanPasskeyNew b )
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
				// Recorded before the exception propagates, so callers can see that the last parse
				// failed.
				Parsed = ParsedStatus.ParsingError;
				throw;
			}
	 }
	}
}
