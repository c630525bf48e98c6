using System;
using System.IO;

using Brimeto.Avenir.Interfaces;
using Brimeto.Serialization;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Types.Geodetics;
using Brimeto.Types.Serialization;
using Brimeto.Types.Services;
using System.ComponentModel;

namespace Brimeto.Core.WirelessNetworking
{
    /// <summary>
    ///  <p class="nutshell">
    /// The WirelessNetworking service response sent from the client to the instrument to query instrument AP available channels.
    /// </p>
    /// </summary>
    [Response]
    public class GetHalowApChannels_Response : DeviceResponse<GetHalowApChannels_Response>
    {
        /// <summary>
        /// The FunctionId associated with the GetHalowApChannels_Response (18).
        /// </summary>
        public const byte Id = 18;
        /// <summary>
        /// The list of channels is the only field, so it makes up the whole payload.
        /// </summary>
        private TArray<TU32> channels;

        /// <summary>
        ///  Initializes a new instance of the <see cref="GetHalowApChannels_Response"/> class.
        /// </summary>
        public GetHalowApChannels_Response ()
            {
            // It starts as an empty array, so a default response serializes as an empty channel
            // list.
            this.channels = new TArray<TU32>();
            }

        /// <summary>
        ///  Initializes a new instance of the <see cref="GetHalowApChannels_Response"/> class.
        /// </summary>
        /// <param name = "channels">Allowed channels in the current region.</param>
        public GetHalowApChannels_Response (TArray<TU32> channels)
            {

            // The array is stored by reference and is not copied.
            this.channels = channels;
            }
        /// <summary>
        ///  Get and set the Channels. Allowed channels in the current region.
        /// </summary>
        [Description("Allowed channels in the current region.")]
        public TU32[] Channels
            {
            // The property converts between TArray and a plain array in both directions through
            // explicit casts, so each get and set passes through that conversion.
            get { return (TU32[])channels; }
            set { channels = (TArray<TU32>)value; }
            }

        /// <summary>
        /// A flag indicating if the message is internally defined.
        /// </summary>
        [DefaultValue(false)]
        public sealed override bool IsInternal { get { return false; } }
        /// <summary>
        /// The message function Id.
        /// </summary>
        [Browsable(false)]
        public sealed override byte Func_Id { get { return 18; } }
        /// <summary>
        /// The message function name.
        /// </summary>
        [Browsable(false)]
        public sealed override string Func_Name { get { return "GetHalowApChannels"; } }
        /// <summary>
        /// The message function interface id.
        /// </summary>
        [Browsable(false)]
        public sealed override byte Func_InterfaceId { get { return 253; } }
        /// <summary>
        /// The default Message timeout in seconds.
        /// </summary>
        [Browsable(false)]
        public sealed override TU16 DefaultTimeOut { get { return 0; } }


        /// <summary>
        /// Writes a binary representation of this to specified stream.
        /// <para><b>Notice:</b> Serialization order is by structural index. Written data layout is not self-describing and require equal flow in <see cref="ParseBinaryStream"/>; otherwise data loss.</para>
        /// </summary>
        /// <param name="writer">The writer to write the binary data to.</param>
        public override void ToBinaryStream(BinaryWriter writer)
          {
            // Any failure is rethrown unchanged.
            try
            {
              // TArray writes its own layout, so the receiver must unpack it as a TArray of the
              // same element type.
              channels.ToBinaryStream(writer);
            }
            catch (Exception)
            {
              throw;
            }
          }

        /// <summary>
        /// Parses the specified binary stream to update the state of data.
        /// <para><b>Notice:</b> Serialization order is by structural index. Written data layout is not self-describing and require equal flow in <see cref="ParseBinaryStream"/>; otherwise data loss.</para>
        /// </summary>
        /// <param name="reader">The reader to read the binary data from.</param>
        /// <param name="count">The number of bytes in the stream.</param>
        public override void ParseBinaryStream(BinaryReader reader, int count)
          {
            // The count argument is not used, so how many channels are read is decided by the
            // array's own encoding.
            try
            {
              // The channel list is unpacked into the array field that backs the Channels
              // property.
              Globals.UnPack(reader, out channels); // Channels

              // The message is marked parsed after the whole array has been read.
              Parsed = ParsedStatus.YesNoErrors;
            }
            catch (Exception)
            {
              // A failed read marks the message as not parsed and then rethrows.
              Parsed = ParsedStatus.No;
              throw;
            }
          }
    }
}
