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
    /// The WirelessNetworking service response sent from the instrument to the client regarding the SetHalowApChannelAndRegion sent from the client.
    /// </p>
    /// </summary>
    [Response]
    public class SetHalowApChannelAndRegion_Response : DeviceResponse<SetHalowApChannelAndRegion_Response>
    {
        /// <summary>
        /// The FunctionId associated with the SetHalowApChannelAndRegion_Response (21).
        /// </summary>
        public const byte Id = 21;

        /// <summary>
        ///  Initializes a new instance of the <see cref="SetHalowApChannelAndRegion_Response"/> class.
        /// </summary>
        public SetHalowApChannelAndRegion_Response ()
            {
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
            // Only the status comes back, so nothing is written.
            try
            {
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
            // There is nothing to read, and the count is ignored.
            try
            {

              // An empty payload always parses without errors.
              Parsed = ParsedStatus.YesNoErrors;
            }
            catch (Exception)
            {
              // Any exception marks the message as not parsed and is then rethrown.
              Parsed = ParsedStatus.No;
              throw;
            }
          }
    }
}
