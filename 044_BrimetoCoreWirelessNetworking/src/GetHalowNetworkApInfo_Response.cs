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
    /// The WirelessNetworking service response sent from the instrument to the client regarding the GetHalowNetworkApInfo sent from the client.
    /// </p>
    /// </summary>
    [Response]
    public class GetHalowNetworkApInfo_Response : DeviceResponse<GetHalowNetworkApInfo_Response>
    {
        /// <summary>
        /// The FunctionId associated with the GetHalowNetworkApInfo_Response (17).
        /// </summary>
        public const byte Id = 17;
        /// <summary>
        /// On the wire the fields appear in this order: ssid, channel, txPower, regulatoryDomain,
        /// authentication. Writing and parsing both use that order.
        /// </summary>
        private TStringA ssid;
        private TU32 channel;
        private TU32 txPower;
        private TStringA regulatoryDomain;
        private HalowAuthenticationMode authentication;

        /// <summary>
        ///  Initializes a new instance of the <see cref="GetHalowNetworkApInfo_Response"/> class.
        /// </summary>
        public GetHalowNetworkApInfo_Response ()
            {
            // Each field starts as an empty value object so that a default response can be
            // serialized without null checks.
            this.ssid = new TStringA();
            this.channel = new TU32();
            this.txPower = new TU32();
            this.regulatoryDomain = new TStringA();
            // Authentication defaults to Invalid until the instrument's reply has been parsed.
            this.authentication = HalowAuthenticationMode.Invalid;
            }

        /// <summary>
        ///  Initializes a new instance of the <see cref="GetHalowNetworkApInfo_Response"/> class.
        /// </summary>
        /// <param name = "ssid">SSID to configured instrument AP on.</param>
        /// <param name = "channel">Channel to use when connection to the instrument.</param>
        /// <param name = "txPower">The configured transmit power.</param>
        /// <param name = "regulatoryDomain"></param>
        /// <param name = "authentication"></param>
        public GetHalowNetworkApInfo_Response (TStringA ssid, TU32 channel, TU32 txPower, TStringA regulatoryDomain, HalowAuthenticationMode authentication)
            {

            // The references are stored as given and are not cloned.
            this.ssid = ssid;
            this.channel = channel;
            this.txPower = txPower;
            this.regulatoryDomain = regulatoryDomain;
            this.authentication = authentication;
            }
        /// <summary>
        ///  Get and set the Ssid. SSID to configured instrument AP on.
        /// </summary>
        [Description("SSID to configured instrument AP on.")]
        public TStringA Ssid
            {
            get { return ssid; }
            set { ssid = value; }
            }

        /// <summary>
        ///  Get and set the Channel. Channel to use when connection to the instrument.
        /// </summary>
        [Description("Channel to use when connection to the instrument.")]
        public TU32 Channel
            {
            get { return channel; }
            set { channel = value; }
            }

        /// <summary>
        ///  Get and set the TxPower. The configured transmit power.
        /// </summary>
        [Description("The configured transmit power.")]
        public TU32 TxPower
            {
            get { return txPower; }
            set { txPower = value; }
            }

        /// <summary>
        ///  Get and set the RegulatoryDomain.
        /// </summary>
        [Description(null)]
        public TStringA RegulatoryDomain
            {
            get { return regulatoryDomain; }
            set { regulatoryDomain = value; }
            }

        /// <summary>
        ///  Get and set the Authentication.
        /// </summary>
        [Description(null)]
        public HalowAuthenticationMode Authentication
            {
            get { return authentication; }
            set { authentication = value; }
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
        public sealed override byte Func_Id { get { return 17; } }
        /// <summary>
        /// The message function name.
        /// </summary>
        [Browsable(false)]
        public sealed override string Func_Name { get { return "GetHalowNetworkApInfo"; } }
        /// <summary>
        /// The message function interface id.
        /// </summary>
        [Browsable(false)]
        public sealed override byte Func_InterfaceId { get { return 253; } }
        /// <summary>
        /// The default Message timeout in seconds.
        /// </summary>
        [Browsable(false)]
        public sealed override TU16 DefaultTimeOut { get { return 2; } }


        /// <summary>
        /// Writes a binary representation of this to specified stream.
        /// <para><b>Notice:</b> Serialization order is by structural index. Written data layout is not self-describing and require equal flow in <see cref="ParseBinaryStream"/>; otherwise data loss.</para>
        /// </summary>
        /// <param name="writer">The writer to write the binary data to.</param>
        public override void ToBinaryStream(BinaryWriter writer)
          {
            // Any failure is rethrown, and the bytes already written stay in the stream.
            try
            {
              // The order of these writes is the wire contract, so moving a line changes which
              // field the receiver reads.
              ssid.ToBinaryStream(writer);
              channel.ToBinaryStream(writer);
              txPower.ToBinaryStream(writer);
              regulatoryDomain.ToBinaryStream(writer);
              // Authentication is written last and uses the enum encoding, not a value-type
              // wrapper.
              CalrivoSerializeRoot.WriteEnum<HalowAuthenticationMode>(authentication, writer);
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
            // Parsing follows the write order exactly; reading the two TStringA fields out of
            // order would put the SSID and region text in the wrong fields.
            try
            {
              Globals.UnPack(reader, out ssid); // Ssid
              Globals.UnPack(reader, out channel); // Channel
              Globals.UnPack(reader, out txPower); // TxPower
              Globals.UnPack(reader, out regulatoryDomain); // RegulatoryDomain
              // The authentication field is read last, matching its position on the write side.
              authentication = (HalowAuthenticationMode)CalrivoSerializeRoot.ReadEnum<HalowAuthenticationMode>(reader);

              // The message is marked parsed only once all five fields have been read.
              Parsed = ParsedStatus.YesNoErrors;
            }
            catch (Exception)
            {
              // If a read fails partway through, some fields may already hold new values while the
              // message is marked as not parsed.
              Parsed = ParsedStatus.No;
              throw;
            }
          }
    }
}
