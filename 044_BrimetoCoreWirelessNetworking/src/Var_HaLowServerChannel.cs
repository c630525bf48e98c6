/*
 * Wraps one TU16 channel value as a numbered variable with value equality and a binary round trip.
 * The parameterless constructor supplies a fresh TU16 so that the field is usable at once.
 * ParseBinaryStream then replaces that field with the value unpacked from the stream and records
 * Ok or ParsingError in Parsed.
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
	public class Var_HaLowServerChannel : VariableType
	{
		public const ushort VariableId = 64776;
		TU16 serverChannel;  
		
		public Var_HaLowServerChannel()
			: base() 
		{
			// Not null by default, so Equals and ToBinaryStream can be called on a new instance.
			serverChannel = new TU16();
		}

		public Var_HaLowServerChannel(TU16 serverChannel)
			: base()
		{
			this.serverChannel = serverChannel;
		}

		[Description( @"Channel to use for AP" )]		
		public TU16 ServerChannel
		{
			get { return serverChannel; }
			set { serverChannel = value; }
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

			if( obj.GetType() == typeof(Var_HaLowServerChannel) )
			{
				Var_HaLowServerChannel type = (Var_HaLowServerChannel)obj;

				// The result rests entirely on TU16.Equals for the single channel field.
				if( !serverChannel.Equals( type.serverChannel ) ) return false;				


				return true;
			}
			else

			return base.Equals( obj );
		}

		public static bool operator==(Var_HaLowServerChannel a,  Var_HaLowServerChannel b )
		{
			// Two nulls compare equal; otherwise the left side must be non-null and the decision
			// moves to Equals.
			if( ((object)a == null) && ((object)b == null) ) return true;

			if( (object)a == null ) return false;

			return a.Equals( b );
		}

		public static bool operator!=(Var_HaLowServerChannel a,  Var_HaLowServerChannel b )
		{
			return !(a==b);
		}

		// Serialization code
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				serverChannel.ToBinaryStream(writer);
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
				Globals.UnPack(reader, out serverChannel);

				Parsed = ParsedStatus.Ok;
			}
			catch (System.Exception e)
			{
				// Marked before rethrowing, so the instance records that its last parse failed.
				Parsed = ParsedStatus.ParsingError;
				throw;
			}
	 }
	}
}
