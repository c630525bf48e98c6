using System;

using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.InstrumentManager
{
	/// <summary>
	/// Gets the mode in which the slope distances are streamed to the Ccb cameras and exposed with images and frames.
	/// </summary>
	[Response()]
	[Description("Gets the mode in which the slope distances are streamed to the Ccb cameras and exposed with images and frames.")]
	public class GetVideoDistanceMode_Response : 
        DeviceResponse<GetVideoDistanceMode_Response>
	{	
		#region Constants

		/// <summary>
		/// The function id of Sally.GetVideoDistanceMode
		/// </summary>
        public const byte Id = 0x28; 
		
		#endregion

		#region Private Members

		/// <summary>
		/// Sole serialized field; adding one requires updating ToBinaryStream and ParseBinaryStream
		/// together.
		/// </summary>
		VideoDistanceMode mode;

		#endregion

		#region Constructors

		public GetVideoDistanceMode_Response() 
		{
		
            // PointsDistance is what an unparsed response reports, so check Parsed before trusting
            // Mode.
            mode = VideoDistanceMode.PointsDistance;

		}
		
        public GetVideoDistanceMode_Response(VideoDistanceMode mode)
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
            // Accepts any enum value without validation; it is serialized as is.
            set { this.mode = value; }
        }
		/// <summary>
		/// Always returns false.
		/// </summary>
        [DefaultValue(false)]
		override public bool IsInternal { get { return false; } }
		/// <summary>
		/// The function id of Sally.GetVideoDistanceMode
		/// </summary>
        [Browsable(false)]
		override public byte Func_Id { get { return 0x28; } }
		/// <summary>
		/// The name of the function Sally.GetVideoDistanceMode
		/// </summary>
        [Browsable(false)]
		override public string Func_Name { get { return "GetVideoDistanceMode"; } }
		/// <summary>
		/// The interface id the function Sally.GetVideoDistanceMode belongs to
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
		/// Serializes the response into the binary Writer
		/// </summary>
		/// <param name="writer">The target data stream for serialization</param>
		override public void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			// The catch rethrows unchanged, so write failures propagate with their original stack.
			try
			{
				// Must use the same enum encoding as SetVideoDistanceMode, since both messages
				// carry a single VideoDistanceMode.
				CalrivoSerializeRoot.WriteEnum<VideoDistanceMode>(this.mode, writer);
			}
			catch (Exception) { throw; }
		}

		/// <summary>
		/// Parses the response out of the binary reader
		/// </summary>
		/// <param name="reader">The binarty data stream containing the serialized message</param>
		/// <param name="count">The number of bytes avaliable as data</param>
		override public void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
                // Reads exactly one enum regardless of count; bytes beyond it stay unread in the
                // stream.
                this.mode = (VideoDistanceMode)CalrivoSerializeRoot.ReadEnum<VideoDistanceMode>(reader);
				// Reached only when the read did not throw; a failed read marks ParseError and
				// rethrows to the caller.
				this.Parsed = ParsedStatus.Success;
			}
			catch (Exception) {this.Parsed = ParsedStatus.ParseError; throw;} 
		}
 		
		#endregion
	}
}
