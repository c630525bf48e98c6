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
    /// The WirelessNetworking service request sent from the client to the instrument to query available instrument AP channels for a given region. An instrument AP should be configured using a channel in this list. Specifying a channel in the list does not guarantee the instrument AP connection will be successful.
    /// </p>
    /// </summary>
    [Request]
    public class GetHalowApChannelsForRegion_Request : DeviceRequest<GetHalowApChannelsForRegion_Request>
    {
        /// <summary>
        /// The FunctionId associated with the GetHalowApChannelsForRegion_Request (22).
        /// </summary>
        public const byte Id = 22;
        /// <summary>
        /// The region is the only field. It tells the instrument which regulatory domain to use
        /// when it builds the channel list.
        /// </summary>
        private RegulatoryDomain region;

        /// <summary>
        ///  Initializes a new instance of the <see cref="GetHalowApChannelsForRegion_Request"/> class.
        /// </summary>
        public GetHalowApChannelsForRegion_Request ()
            {
            // The default is WorldWide, so a request with no region set asks for the WorldWide
            // channel list.
            this.region = RegulatoryDomain.WorldWide;
            }

        /// <summary>
        ///  Initializes a new instance of the <see cref="GetHalowApChannelsForRegion_Request"/> class.
        /// </summary>
        /// <param name = "region">Regulatory region to use when fetching available channels</param>
        public GetHalowApChannelsForRegion_Request (RegulatoryDomain region)
            {

            // The region is stored as given and is not checked against the defined enum values.
            this.region = region;
            }
        /// <summary>
        ///  Get and set the Region. Regulatory region to use when fetching available channels
        /// </summary>
        [Description("Regulatory region to use when fetching available channels")]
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
        public sealed override byte Func_Id { get { return 22; } }
        /// <summary>
        /// The message function name.
        /// </summary>
        [Browsable(false)]
        public sealed override string Func_Name { get { return "GetHalowApChannelsForRegion"; } }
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
            // Any exception is rethrown unchanged.
            try
            {
              // The region is written with the same enum encoding as the region field in
              // SetHalowApChannelAndRegion.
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
            // The count argument is not used, because the enum encoding fixes how many bytes are
            // read.
            try
            {
              // ReadEnum returns the region value, and the cast keeps the assignment explicit.
              region = (RegulatoryDomain)CalrivoSerializeRoot.ReadEnum<RegulatoryDomain>(reader);

              // The message is marked parsed after the region has been read.
              Parsed = ParsedStatus.YesNoErrors;
            }
            catch (Exception)
            {
              // A failure marks the message as not parsed and then rethrows.
              Parsed = ParsedStatus.No;
              throw;
            }
          }
    }
}
