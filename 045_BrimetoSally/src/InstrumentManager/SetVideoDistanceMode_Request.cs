using System;

using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.InstrumentManager
{
	/// <summary>
	/// Sets the mode in which the slope distances are streamed to the Ccb cameras and exposed with images and frames.
	/// </summary>
	[Request()]
	[Description("Sets the mode in which the slope distances are streamed to the Ccb cameras and exposed with images and frames.")]
	public class SetVideoDistanceMode_Request : 
        DeviceRequest<SetVideoDistanceMode_Request>
	{	
		#region Constants

		/// <summary>
		/// The function id of Sally.SetVideoDistanceMode
		/// </summary>
        public const byte Id = 0x27; 
		
		#endregion

		#region Private Members

		/// <summary>
		/// The only field, and it alone is serialized; a new field needs matching changes in both
		/// stream methods.
		/// </summary>
		VideoDistanceMode mode;

		#endregion

		#region Constructors

		public SetVideoDistanceMode_Request() 
		{
		
            // Without an argument the request asks for PointsDistance, so a default-built request
            // is still valid to send.
            mode = VideoDistanceMode.PointsDistance;

		}
		
        public SetVideoDistanceMode_Request(VideoDistanceMode mode)
		{
		
            this.mode = mode;
		}

		#endregion

		#region Public Members

		/// <summary>
		/// The mode for video distances
		/// </summary>
        [Description("The mode for video distances")]
        public VideoDistanceMode Mode
		{
            get { return this.mode; }
            // No range check here; any enum value, including one outside the defined members, is
            // written as given.
            set { this.mode = value; }
        }
		/// <summary>
		/// Always returns false.
		/// </summary>
        [DefaultValue(false)]
		override public bool IsInternal { get { return false; } }
		/// <summary>
		/// The function id of Sally.SetVideoDistanceMode
		/// </summary>
        [Browsable(false)]
		override public byte Func_Id { get { return 0x27; } }
		/// <summary>
		/// The name of the function Sally.SetVideoDistanceMode
		/// </summary>
        [Browsable(false)]
		override public string Func_Name { get { return "SetVideoDistanceMode"; } }
		/// <summary>
		/// The interface id the function Sally.SetVideoDistanceMode belongs to
		/// </summary>
        [Browsable(false)]
        override public byte Func_InterfaceId { get { return 0x0E; } }
		/// <summary>
		/// Returns the default instrument function time out in milliseconds.
		/// </summary>
        [Browsable(false)]
        override public TU16 DefaultTimeOut { get { return (TU16)(ushort)0; } }
         
		#endregion

		#region Public Methods         
        
		/// <summary>
		/// Serializes the request into the binary Writer
		/// </summary>
		/// <param name="writer">The target data stream for serialization</param>
		override public void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			// The catch only rethrows, so serialization errors reach the caller unchanged.
			try
			{
				// The mode is the whole payload, so the reader on the other side must read exactly
				// one enum with the same encoding and nothing else.
				CalrivoSerializeRoot.WriteEnum<VideoDistanceMode>(this.mode, writer);
			}
			catch (Exception) { throw; }
		}

		/// <summary>
		/// Parses the request out of the binary reader
		/// </summary>
		/// <param name="reader">The binarty data stream containing the serialized message</param>
		/// <param name="count">The number of bytes avaliable as data</param>
		override public void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
                // Only one enum is read, whatever count says; surplus bytes are left in the
                // reader.
                this.mode = (VideoDistanceMode)CalrivoSerializeRoot.ReadEnum<VideoDistanceMode>(reader);
				// Set only after the read succeeds, so a throwing read never leaves the request
				// marked as parsed.
				this.Parsed = ParsedStatus.Success;
			}
			catch (Exception) {this.Parsed = ParsedStatus.ParseError; throw;} 
		}
 		

		#endregion
	}
}
