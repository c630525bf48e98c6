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
    /// The WirelessNetworking service request sent from the client to the instrument to fetch the configured instrument AP.
    /// 
    /// This function is primarily intended as indication to setup the connection properties the client needs to use to connect to the instrument. It indicates the instrument AP SSID and the operating channel. This function should only be used when the instrument is configured in WLAN/AP mode. i.e. used with <see cref="WirelessNetworking_Service.SetActiveRadio"/>. Refer to WirelessNetworking_Service.SetActiveRadio for more information.
    /// </p>
    /// </summary>
    [Request]
    public class GetHalowNetworkApInfo_Request : DeviceRequest<GetHalowNetworkApInfo_Request>
    {
        /// <summary>
        /// The FunctionId associated with the GetHalowNetworkApInfo_Request (17).
        /// </summary>
        public const byte Id = 17;

        /// <summary>
        ///  Initializes a new instance of the <see cref="GetHalowNetworkApInfo_Request"/> class.
        /// </summary>
        public GetHalowNetworkApInfo_Request ()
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
            // The request has no parameters, so it writes no bytes.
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
            // There are no parameters to read.
            try
            {

              // An empty request always parses without errors.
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
