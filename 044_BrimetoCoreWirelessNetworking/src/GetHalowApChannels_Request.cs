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
    /// The WirelessNetworking service request sent from the client to the instrument to query available instrument AP channels.
    /// 
    /// An instrument AP should be configured using a channel in this list. Specifying a channel in the list does not guarantee the instrument AP connection will be successful.
    /// </p>
    /// </summary>
    [Request]
    public class GetHalowApChannels_Request : DeviceRequest<GetHalowApChannels_Request>
    {
        /// <summary>
        /// The FunctionId associated with the GetHalowApChannels_Request (18).
        /// </summary>
        public const byte Id = 18;

        /// <summary>
        ///  Initializes a new instance of the <see cref="GetHalowApChannels_Request"/> class.
        /// </summary>
        public GetHalowApChannels_Request ()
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
            // The request has no parameters, so nothing is written.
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
            // Nothing is read here, and the count is not used.
            try
            {

              // An empty payload always parses successfully.
              Parsed = ParsedStatus.YesNoErrors;
            }
            catch (Exception)
            {
              // An exception marks the message as not parsed before it is rethrown.
              Parsed = ParsedStatus.No;
              throw;
            }
          }
    }
}
