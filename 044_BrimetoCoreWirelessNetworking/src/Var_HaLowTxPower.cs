/*
 * Holds one TU16 transmit power setting as a numbered variable. ToBinaryStream writes just that
 * value, and ParseBinaryStream reads it back and sets Parsed to Ok, or to ParsingError before
 * rethrowing on failure. Two instances are equal only when their exact types match and the values
 * compare equal.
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
	public class Var_HaLowTxPower : VariableType
	{
		public const ushort VariableId = 64777;
		TU16 txPower;  
		
		public Var_HaLowTxPower()
			: base() 
		{
			// A fresh TU16 rather than null, so that writing and comparing work before any value
			// is assigned.
			txPower = new TU16();
		}

		public Var_HaLowTxPower(TU16 txPower)
			: base()
		{
			this.txPower = txPower;
		}

		[Description( @"Variable to hold the TxPower setting for HaLow" )]		
		public TU16 TxPower
		{
			get { return txPower; }
			set { txPower = value; }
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

			if( obj.GetType() == typeof(Var_HaLowTxPower) )
			{
				Var_HaLowTxPower type = (Var_HaLowTxPower)obj;

				// Delegates to TU16.Equals; there is only one field to check.
				if( !txPower.Equals( type.txPower ) ) return false;				


				return true;
			}
			else

			return base.Equals( obj );
		}

		public static bool operator==(Var_HaLowTxPower a,  Var_HaLowTxPower b )
		{
			if( ((object)a == null) && ((object)b == null) ) return true;

			// Reached only when b is not null, since both-null returned true above.
			if( (object)a == null ) return false;

			return a.Equals( b );
		}

		public static bool operator!=(Var_HaLowTxPower a,  Var_HaLowTxPower b )
		{
			return !(a==b);
		}

		// Serialization code
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				txPower.ToBinaryStream(writer);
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
				Globals.UnPack(reader, out txPower);

				Parsed = ParsedStatus.Ok;
			}
			catch (System.Exception e)
			{
				// Recorded before the exception leaves, so a caller that catches it can still
				// inspect the instance.
				Parsed = ParsedStatus.ParsingError;
				throw;
			}
	 }
	}
}
