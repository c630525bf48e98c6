/*
 * Carries a signed network number and an unsigned lockout key as one numbered variable. Both
 * values are serialized back to back, network number first, and parsing reads them in that same
 * order. Reordering the lines in only one of the two methods would misread the stream. Equality
 * needs both fields to match, and a failed parse marks the instance before the exception
 * propagates.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.WirelessNetworking
{
	[Description("")]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	[Variable]
	public class Var_CirronetNetwork : VariableType
	{
		public const ushort VariableId = 64774;
		TS8 networkNumber;  
		TU8 lockoutKey;  
		
		public Var_CirronetNetwork()
			: base() 
		{
			networkNumber = new TS8();
			// Both fields start as fresh objects so that comparison and writing work before any
			// parse.
			lockoutKey = new TU8();
		}

		public Var_CirronetNetwork(TS8 networkNumber, TU8 lockoutKey)
			: base()
		{
			this.networkNumber = networkNumber;
			this.lockoutKey = lockoutKey;
		}

		[Description( @"In Cirronet documentation known as Network Number or Hop Pattern. In Brimeto Access known as Channel." )]		
		public TS8 NetworkNumber
		{
			get { return networkNumber; }
			set { networkNumber = value; }
		} 

		[Description( @"In Cirronet documentation known as Lockout Key. In Brimeto Access known as Network ID." )]		
		public TU8 LockoutKey
		{
			get { return lockoutKey; }
			set { lockoutKey = value; }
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

			if( obj.GetType() == typeof(Var_CirronetNetwork) )
			{
				Var_CirronetNetwork type = (Var_CirronetNetwork)obj;

				// The network number is checked first; a mismatch there returns false without
				// looking at the lockout key.
				if( !networkNumber.Equals( type.networkNumber ) ) return false;				

				if( !lockoutKey.Equals( type.lockoutKey ) ) return false;				


				return true;
			}
			else

			return base.Equals( obj );
		}

		public static bool operator==(Var_CirronetNetwork a,  Var_CirronetNetwork b )
		{
			if( ((object)a == null) && ((object)b == null) ) return true;

			// A null left side is equal only to another null, which was already handled above.
			if( (object)a == null ) return false;

			return a.Equals( b );
		}

		public static bool operator!=(Var_CirronetNetwork a,  Var_CirronetNetwork b )
		{
			return !(a==b);
		}

		// Serialization code
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				networkNumber.ToBinaryStream(writer);
				lockoutKey.ToBinaryStream(writer);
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
				// If reading the key then fails, networkNumber has already been replaced by the
				// value read here.
				Globals.UnPack(reader, out networkNumber);
				Globals.UnPack(reader, out lockoutKey);

				Parsed = ParsedStatus.Ok;
			}
			catch (System.Exception e)
			{
				// Set before rethrowing so callers can see the failure on this instance after
				// catching.
				Parsed = ParsedStatus.ParsingError;
				throw;
			}
	 }
	}
}
