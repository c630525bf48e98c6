namespace Brimeto.Sally.EdmTest
{
	using System;
	using System.ComponentModel;
	using System.Linq;
	using System.IO;
	using Brimeto.Types;
	using Brimeto.Types.Devices;

	/// <summary>
	/// <para>OPTO Laser: Sets the wanted power in the boost amplifier pump laser.</para>
	/// <para>The pump laser supervisor process will adjust current according to temperature and try to keep a constant power in the boost amplifier pump laser. The wanted power is set with this request.</para>
	/// </summary>
	/// <accessLevel>Service</accessLevel>
	[Description("The pump laser supervisor process will adjust current according to temperature and try to\nkeep a constant power in the boost amplifier pump laser.\nThe wanted power is set with this request.")]
	[Response()]
	public class SetBoostAmpWantedPower_Response : DeviceResponse<SetBoostAmpWantedPower_Response>
	{
		/// <summary>
		/// <c>DeviceRequest</c>/<c>DeviceResponse</c> Id = <c>123</c>.
		/// </summary>
		public const byte	Id	= 123;
		#region -- Constructor(s) --
		public SetBoostAmpWantedPower_Response() : base() {}
		#endregion
		
		#region	-- DeviceResponse<T> Members --
		/// <summary>
		/// 	Only used for internal requests created bythe Brimeto Management Layer (TrmbTmc).<br/>
		/// 	Not for partner usage.
		/// </summary>
		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		[Browsable(false)]
		public override byte Func_Id { get { return Id; } }
		[Browsable(false)]
		public override string Func_Name { get { return "SetBoostAmpWantedPower"; } }
		[Browsable(false)]
		public override byte Func_InterfaceId { get { return 0x15; } }
		[Browsable(false)]
		public override TU16 DefaultTimeOut { get { return (ushort) 0; } }
		
		/// <summary>
		/// Method used for converting a T class to a BinaryStream defined by the Sally PDU 
		/// protocol.
		/// </summary>
		/// <param name="writer">BinaryWriter object.</param>
		/// <returns>Returns a BinaryStream representing the PDU data.</returns>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				#if DEBUG
				// No parameters. Nothing to do... ;o)
				#endif
			}
			catch(Exception)
			{
	
				throw;
			}
		}
	
		/// <summary>
		/// Method used for converting a BinaryStream defined by the Sally PDU protocol to a ///class.
		/// </summary>
		/// <param name="reader">
		/// BinaryReader object.</param>
		/// <param name="count">
		/// Total number of bytes to parse from reader.
		/// </param>
		/// <returns>
		/// Returns the class T on success.
		/// </returns>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				#if DEBUG
				// No parameters. Nothing to do... ;o)
				#endif
				
				Parsed = ParsedStatus.ParseIsOK;
			}
			catch(Exception)
			{
				Parsed = ParsedStatus.ParseFailed;
				throw;
			}
		}
		#endregion
	}
}
