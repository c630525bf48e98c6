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
    /// <em>Does the same thing as ApplyWirelessChanges, but if request was done over usb linklayer (rndis)  event WirelessChangesApplied will be sent telling requester that processing of the radiochanges now is complete</em> 
    /// 
    /// The WirelessNetworking service response sent from the instrument to the client regarding the ApplyWirelessChanges2 sent from the client.
    /// </p>
    /// <remarks>
    /// This function does not have any return parameters except for the Status. The Status may be :
    /// Status.Status_Success
    /// 
    ///      Status.HalowError
    /// 
    ///      Status.HalowBusy
    /// 
    ///      Status.UnspecifiedError
    /// 
    /// </remarks>
    /// </summary>
    [Response]
    [Description("Does the same thing as ApplyWirelessChanges, but if request was done over usb linklayer (rndis)  event WirelessChangesApplied will be sent telling requester that processing of the radiochanges now is complete")]
    public class ApplyWirelessChanges2_Response : DeviceResponse<ApplyWirelessChanges2_Response>
    {
        /// <summary>
        /// The FunctionId associated with the ApplyWirelessChanges2_Response (16).
        /// </summary>
        public const byte Id = 16;

        /// <summary>
        ///  Initializes a new instance of the <see cref="ApplyWirelessChanges2_Response"/> class.
        /// </summary>
        public ApplyWirelessChanges2_Response ()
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
        public sealed override byte Func_Id { get { return 16; } }
        /// <summary>
        /// The message function name.
        /// </summary>
        [Browsable(false)]
        public sealed override string Func_Name { get { return "ApplyWirelessChanges2"; } }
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
            // Only the status is returned, so the body is empty and nothing is written.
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
            // There are no fields, so nothing is read and the count is ignored.
            try
            {

              // An empty payload always counts as a successful parse.
              Parsed = ParsedStatus.YesNoErrors;
            }
            catch (Exception)
            {
              // This path is reached only if an exception is thrown, and it marks the message as
              // not parsed.
              Parsed = ParsedStatus.No;
              throw;
            }
          }
    }
}
