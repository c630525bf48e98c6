/*
 * Stores a wide-string port name as a numbered variable that round-trips through a binary stream
 * and compares by value. That single field is the whole payload: ToBinaryStream writes it, and
 * ParseBinaryStream reads it back with the shared unpack helper. ParseBinaryStream sets the parse
 * status to Ok on success or ParsingError on failure.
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
	public class Var_CirronetAdapter : VariableType
	{
		public const ushort VariableId = 64775;
		TStringW comPortName;  
		
		public Var_CirronetAdapter()
			: base() 
		{
			// A fresh TStringW, not null, so Equals and ToBinaryStream work on an instance that
			// has never been parsed.
			comPortName = new TStringW();
		}

		public Var_CirronetAdapter(TStringW comPortName)
			: base()
		{
			this.comPortName = comPortName;
		}

		[Description( @"" )]		
		public TStringW ComPortName
		{
			get { return comPortName; }
			set { comPortName = value; }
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

			if( obj.GetType() == typeof(Var_CirronetAdapter) )
			{
				Var_CirronetAdapter type = (Var_CirronetAdapter)obj;

				// Whether two port names count as the same, including any case handling, is
				// decided by TStringW.Equals.
				if( !comPortName.Equals( type.comPortName ) ) return false;				


				return true;
			}
			else

			return base.Equals( obj );
		}

		public static bool operator==(Var_CirronetAdapter a,  Var_CirronetAdapter b )
		{
			// Two null references are equal.
			if( ((object)a == null) && ((object)b == null) ) return true;

			// A null left side with a non-null right side is unequal; a null right side is handled
			// by Equals returning false.
			if( (object)a == null ) return false;

			return a.Equals( b );
		}

		public static bool operator!=(Var_CirronetAdapter a,  Var_CirronetAdapter b )
		{
			return !(a==b);
		}

		// Serialization code
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				comPortName.ToBinaryStream(writer);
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
				Globals.UnPack(reader, out comPortName);

				Parsed = ParsedStatus.Ok;
			}
			catch (System.Exception e)
			{
				// The instance is marked as failed before the exception leaves, so the status
				// reflects the last parse attempt.
				Parsed = ParsedStatus.ParsingError;
				throw;
			}
	 }
	}
}
