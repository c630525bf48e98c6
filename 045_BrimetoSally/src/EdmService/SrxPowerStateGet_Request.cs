#pragma warning disable 1591

namespace Brimeto.Sally.EdmService {
	using System;
	using System.IO;
	using System.ComponentModel;
	using Brimeto.Types;
	using Brimeto.Types.Devices;
	
	
	/// <summary>
	///  Read now active power state on SRX board.
	/// </summary>
	[Request]
	[Description("Read now active power state on SRX board.")]
	public class SrxPowerStateGet_Request : DeviceRequest<SrxPowerStateGet_Request> {
		
		/// <summary>
		///  Id of the SrxPowerStateGet request.
		/// </summary>
		public const byte Id = 5;
		/// <summary>
		///  Returns an instance of a <see cref="SrxPowerStateGet_Request"/> request.
		/// </summary>
		public SrxPowerStateGet_Request() {
		}
		
		/// <summary>
		///  Flag marks an internal requests.
		/// </summary>
		[DefaultValue(false)]
		public override Boolean IsInternal {
			get {
				return false;
			}
		}
		
		/// <summary>
		///  Function code ("5") of the SrxPowerStateGet request.
		/// </summary>
		[Browsable(false)]
		public override byte Func_Id {
			get {
				return 5;
			}
		}
		
		/// <summary>
		///  Function name ("SrxPowerStateGet") of the SrxPowerStateGet request.
		/// </summary>
		[Browsable(false)]
		public override String Func_Name {
			get {
				return "SrxPowerStateGet";
			}
		}
		
		/// <summary>
		///  Interface code ("44") of the SrxPowerStateGet request.
		/// </summary>
		[Browsable(false)]
		public override byte Func_InterfaceId {
			get {
				// Together with Func_Id 5, interface code 44 identifies this command to the
				// device.
				return 44;
			}
		}
		
		/// <summary>
		///  Value of default timeout (0 ms).
		/// </summary>
		[Browsable(false)]
		public override TU16 DefaultTimeOut {
			get {
				// Converting 0 to UInt16 and casting to TU16 gives a zero timeout.
				return ((TU16)(Convert.ToUInt16(0, System.Globalization.CultureInfo.InvariantCulture)));
			}
		}
		
		/// <summary>
		///  This method returns a request parameters as a byte array.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer) {
			// The request carries no parameters, so nothing is written and the request body on the
			// wire is empty.
			try {
			}
			catch (Exception) {
				throw;
			}
		}
		
		/// <summary>
		///  This method initiates a request parameters from a byte array.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count) {
			try {
				// Nothing is read from the reader and count is ignored, so any reply marks the
				// request as parsed successfully.
				Parsed = ParsedStatus.Ok;
			}
			catch (Exception) {
				// Unreachable with the current body, since setting Parsed alone cannot throw; it
				// marks the request failed before rethrowing.
				Parsed = ParsedStatus.Error;
				throw;
			}
		}
	}
}

#pragma warning restore 1591
