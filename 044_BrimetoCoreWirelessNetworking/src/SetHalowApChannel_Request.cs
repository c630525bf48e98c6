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
    /// The WirelessNetworking service request sent from the client to the instrument to configure the instrument AP channel.
    /// 
    /// The channel the AP should be established on is configured. The channel must be within the valid channel list given by <see cref="WirelessNetworking_Service.GetHalowApChannels"/>. The instrument must be restarted using <see cref="Base_Service.RestartInstrumentNow"/> for the channel to apply. The reason a restart is needed is that the channel configuration is part of the generated Halow configuration. For more details refer to WirelessNetworking_Service.SetActiveRadio. This function should only be used when the instrument is configured in WLAN/AP mode. i.e. used with WirelessNetworking_Service SetActiveRadio. Refer to <see cref="WirelessNetworking_Service.SetActiveRadio"/> for more information. At the moment there is no way to configure all of the AP configurations that the supplicant takes as a startup parameter. Only the channel can be configured.
    /// </p>
    /// </summary>
    [Request]
    public class SetHalowApChannel_Request : DeviceRequest<SetHalowApChannel_Request>
    {
        /// <summary>
        /// The FunctionId associated with the SetHalowApChannel_Request (19).
        /// </summary>
        public const byte Id = 19;
        /// <summary>
        /// A single channel number is the whole payload. It should come from the list returned by
        /// GetHalowApChannels.
        /// </summary>
        private TU32 channel;

        /// <summary>
        ///  Initializes a new instance of the <see cref="SetHalowApChannel_Request"/> class.
        /// </summary>
        public SetHalowApChannel_Request ()
            {
            // Unless the caller sets a channel, the default value is what gets sent.
            this.channel = new TU32();
            }

        /// <summary>
        ///  Initializes a new instance of the <see cref="SetHalowApChannel_Request"/> class.
        /// </summary>
        /// <param name = "channel">The channel the instrument should be configured on. Must be an regulatory ok halow channel see GetHalowApChannels.</param>
        public SetHalowApChannel_Request (TU32 channel)
            {

            // The value is stored as given, and this class does not check it against the allowed
            // channel list.
            this.channel = channel;
            }
        /// <summary>
        ///  Get and set the Channel. The channel the instrument should be configured on. Must be an regulatory ok halow channel see GetHalowApChannels.
        /// </summary>
        [Description("The channel the instrument should be configured on. Must be an regulatory ok halow channel see GetHalowApChannels.")]
        public TU32 Channel
            {
            get { return channel; }
            set { channel = value; }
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
        public sealed override byte Func_Id { get { return 19; } }
        /// <summary>
        /// The message function name.
        /// </summary>
        [Browsable(false)]
        public sealed override string Func_Name { get { return "SetHalowApChannel"; } }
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
              // Writes the single channel value.
              channel.ToBinaryStream(writer);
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
              // Reads back the single channel value that ToBinaryStream writes.
              Globals.UnPack(reader, out channel); // Channel

              // The message is marked parsed after the channel has been read.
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
