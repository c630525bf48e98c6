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
    /// The WirelessNetworking service request sent from the client to the instrument to apply currently uncommitted wireless radio changes. 
    /// 
    /// This function makes the  <see cref="WirelessNetworking_Service"/> start applying radio settings changes as requested from the client using the <see cref="WirelessNetworking_Service"/> SetXXX functions. See <see cref="WirelessNetworking_Service"/> for more information. 
    /// 
    /// <i>Notice:</i> 
    /// 
    ///  Always specify the ShowProgress flag since third party wireless radios might not support this flag since it was introduced with firmware 4.30. If the underlying radio does not support the ShowProgress flag then it will remain enabled. 
    /// 
    /// It will also receive the <see cref="WirelessChangesApplied_Event"/> event sent from the instrument when the application has been completed. 
    /// </p>
    /// </summary>
    [Request]
    [Description("Does the same thing as ApplyWirelessChanges, but if request was done over usb linklayer (rndis)  event WirelessChangesApplied will be sent telling requester that processing of the radiochanges now is complete")]
    public class ApplyWirelessChanges2_Request : DeviceRequest<ApplyWirelessChanges2_Request>
    {
        /// <summary>
        /// The FunctionId associated with the ApplyWirelessChanges2_Request (16).
        /// </summary>
        public const byte Id = 16;
        /// <summary>
        /// Timeframe is the only field, and it is written as an enum using the serializer's enum
        /// encoding.
        /// </summary>
        private ApplyChangesTimeframe timeframe;

        /// <summary>
        ///  Initializes a new instance of the <see cref="ApplyWirelessChanges2_Request"/> class.
        /// </summary>
        public ApplyWirelessChanges2_Request ()
            {
            // The default is to apply changes immediately, which suits a wired connection; over a
            // radio link, callers need to set the timeframe so the current connection can close
            // cleanly.
            this.timeframe = ApplyChangesTimeframe.Immediate;
            }

        /// <summary>
        ///  Initializes a new instance of the <see cref="ApplyWirelessChanges2_Request"/> class.
        /// </summary>
        /// <param name = "timeframe">Specifies when changes should be applied. Typically if connected over a radio then the CurrentConnectionClose is used so the current connection can be closed cleanly. If connected over physical media then Immediately can be used.</param>
        public ApplyWirelessChanges2_Request (ApplyChangesTimeframe timeframe)
            {

            this.timeframe = timeframe;
            }
        /// <summary>
        ///  Get and set the Timeframe. Specifies when changes should be applied. Typically if connected over a radio then the CurrentConnectionClose is used so the current connection can be closed cleanly. If connected over physical media then Immediately can be used.
        /// </summary>
        [Description("Specifies when changes should be applied. Typically if connected over a radio then the CurrentConnectionClose is used so the current connection can be closed cleanly. If connected over physical media then Immediately can be used.")]
        public ApplyChangesTimeframe Timeframe
            {
            get { return timeframe; }
            set { timeframe = value; }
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
            // Any error is rethrown unchanged.
            try
            {
              // The enum is written through the shared enum serializer, so its size on the wire
              // follows that encoding and not the field type as written here.
              CalrivoSerializeRoot.WriteEnum<ApplyChangesTimeframe>(timeframe, writer);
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
            // If a read fails, the timeframe keeps its earlier value, because the assignment only
            // happens after the read succeeds.
            try
            {
              // ReadEnum already returns the enum value, and the cast keeps the assignment
              // explicit.
              timeframe = (ApplyChangesTimeframe)CalrivoSerializeRoot.ReadEnum<ApplyChangesTimeframe>(reader);

              // The message is marked parsed only after the timeframe has been read.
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
