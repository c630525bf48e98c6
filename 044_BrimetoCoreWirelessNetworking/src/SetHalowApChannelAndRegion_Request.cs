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
    /// The WirelessNetworking service request sent from the client to the instrument to configure the instrument AP channel in a region.
    /// </p>
    /// </summary>
    [Request]
    public class SetHalowApChannelAndRegion_Request : DeviceRequest<SetHalowApChannelAndRegion_Request>
    {
        /// <summary>
        /// The FunctionId associated with the SetHalowApChannelAndRegion_Request (21).
        /// </summary>
        public const byte Id = 21;
        /// <summary>
        /// The channel is written first and the region second, and parsing must read them in that
        /// same order.
        /// </summary>
        private TU32 channel;
        private RegulatoryDomain region;

        /// <summary>
        ///  Initializes a new instance of the <see cref="SetHalowApChannelAndRegion_Request"/> class.
        /// </summary>
        public SetHalowApChannelAndRegion_Request ()
            {
            this.channel = new TU32();
            // The region defaults to WorldWide, so a request that sets only a channel is sent with
            // that region.
            this.region = RegulatoryDomain.WorldWide;
            }

        /// <summary>
        ///  Initializes a new instance of the <see cref="SetHalowApChannelAndRegion_Request"/> class.
        /// </summary>
        /// <param name = "channel">Channel to start AP on</param>
        /// <param name = "region">Configure AP for this region</param>
        public SetHalowApChannelAndRegion_Request (TU32 channel, RegulatoryDomain region)
            {

            // Neither argument is checked here, so nothing ensures the channel is valid for the
            // chosen region.
            this.channel = channel;
            this.region = region;
            }
        /// <summary>
        ///  Get and set the Channel. Channel to start AP on
        /// </summary>
        [Description("Channel to start AP on")]
        public TU32 Channel
            {
            get { return channel; }
            set { channel = value; }
            }

        /// <summary>
        ///  Get and set the Region. Configure AP for this region
        /// </summary>
        [Description("Configure AP for this region")]
        public RegulatoryDomain Region
            {
            get { return region; }
            set { region = value; }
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
        public sealed override byte Func_Id { get { return 21; } }
        /// <summary>
        /// The message function name.
        /// </summary>
        [Browsable(false)]
        public sealed override string Func_Name { get { return "SetHalowApChannelAndRegion"; } }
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
            // Any failure is rethrown, and a channel already written stays in the stream.
            try
            {
              channel.ToBinaryStream(writer);
              // The region is written as an enum after the channel value.
              CalrivoSerializeRoot.WriteEnum<RegulatoryDomain>(region, writer);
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
            try
            {
              // The channel has to be read before the region so that the reading matches the write
              // order.
              Globals.UnPack(reader, out channel); // Channel
              // The region is read last with the enum encoding, and the result is cast to the
              // region type.
              region = (RegulatoryDomain)CalrivoSerializeRoot.ReadEnum<RegulatoryDomain>(reader);

              // The message is marked parsed after both fields have been read.
              Parsed = ParsedStatus.YesNoErrors;
            }
            catch (Exception)
            {
              // If the read fails after the channel but before the region, the channel field is
              // already updated while the message is marked as not parsed.
              Parsed = ParsedStatus.No;
              throw;
            }
          }
    }
}
