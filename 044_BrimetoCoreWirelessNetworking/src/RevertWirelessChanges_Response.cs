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
using Brimeto.Core.Supervisor;

namespace Brimeto.Core.WirelessNetworking
{
    /// <summary>
    ///  <p class="nutshell">
    /// The WirelessNetworking service response sent from the instrument to the client regarding the RevertWirelessChanges sent from the client.
    /// </p>
    /// <remarks>
    /// This function does not have any return parameters except for the Status.
    /// The Status may be :
    ///      Status.Status_Success
    ///
    ///      Status.HalowError
    ///
    ///      Status.HalowBusy
    ///
    ///      Status.UnspecifiedError
    /// </remarks>
    /// </summary>
    [Response]
    public class RevertWirelessChanges_Response : DeviceResponse<RevertWirelessChanges_Response>
    {
        /// <summary>
        /// The FunctionId associated with the RevertWirelessChanges_Response (15).
        /// </summary>
        public const byte Id = 15;

        /// <summary>
        ///  Initializes a new instance of the <see cref="RevertWirelessChanges_Response"/> class.
        /// </summary>
        public RevertWirelessChanges_Response ()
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
        public sealed override byte Func_Id { get { return 15; } }
        /// <summary>
        /// The message function name.
        /// </summary>
        [Browsable(false)]
        public sealed override string Func_Name { get { return "RevertWirelessChanges"; } }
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
            // This response carries no fields, so its body is empty and writing it adds no bytes
            // to the stream.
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
            // There is nothing to read here, and the count argument is not used.
            try
            {

              // An empty body is always treated as a successful parse.
              Parsed = ParsedStatus.YesNoErrors;
            }
            catch (Exception)
            {
              // Only an exception from outside this body could reach this point, and it marks the
              // message as not parsed.
              Parsed = ParsedStatus.No;
              throw;
            }
          }
    }
}
