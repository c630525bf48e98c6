/*
 * Wraps one adapter link value as a numbered variable that can be written to and parsed from a
 * binary stream, compared by value and shown as an expandable property. ToBinaryStream and
 * ParseBinaryStream each handle only the adapter field, so the two must change together if a field
 * is added.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Core.Supervisor;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.WirelessNetworking
{
	[Description("")]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	[Variable]
	public class Var_ActiveAdapter : VariableType
	{
		public const ushort VariableId = 64772;
		/// <summary>
		/// The parameterless constructor sets this to a new instance, while the other constructor
		/// stores its argument as given; Equals and ToBinaryStream call into this field directly,
		/// so a null argument makes them throw.
		/// </summary>
		LinkTypeInstance adapter;  
		
		public Var_ActiveAdapter()
			: base() 
		{
			adapter = new LinkTypeInstance();
		}

		public Var_ActiveAdapter(LinkTypeInstance adapter)
			: base()
		{
			this.adapter = adapter;
		}

		[Description( @"" )]		
		public LinkTypeInstance Adapter
		{
			get { return adapter; }
			set { adapter = value; }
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
			// One constant for every instance keeps hashing consistent with Equals, whatever the
			// adapter holds.
			return 0;
		}

		public override bool Equals( object obj )
		{
			if( obj == null ) return false;

			// The type must match exactly, so a subclass instance skips the field comparison and
			// falls through to base.Equals.
			if( obj.GetType() == typeof(Var_ActiveAdapter) )
			{
				Var_ActiveAdapter type = (Var_ActiveAdapter)obj;

				if( !adapter.Equals( type.adapter ) ) return false;				


				return true;
			}
			else

			return base.Equals( obj );
		}

		public static bool operator==(Var_ActiveAdapter a,  Var_ActiveAdapter b )
		{
			if( ((object)a == null) && ((object)b == null) ) return true;

			if( (object)a == null ) return false;

			return a.Equals( b );
		}

		public static bool operator!=(Var_ActiveAdapter a,  Var_ActiveAdapter b )
		{
			return !(a==b);
		}

		// Serialization code
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				adapter.ToBinaryStream(writer);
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
				Globals.UnPack(reader, out adapter);

				Parsed = ParsedStatus.Ok;
			}
			catch (System.Exception e)
			{
				// The status is set before rethrowing, so a caller that catches the exception can
				// still read the failure from this instance.
				Parsed = ParsedStatus.ParsingError;
				throw;
			}
	 }
	}
}
