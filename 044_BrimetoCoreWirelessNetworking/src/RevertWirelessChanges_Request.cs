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
    /// The WirelessNetworking service request sent from the client to the instrument to revert the wireless radio changes. 
    /// 
    /// This function is for reverting any changes to the wireless radio interfaces that have been carried out via the <see cref="WirelessNetworking_Service"/> SetXXX functions but have not yet been applied. 
    ///  
    /// If the changes have been applied using the <see cref="ApplyWirelessChanges2_Request"/> function or the <see cref="ApplyWirelessChanges_Request"/> function then this function will not be able to revert the changes and so an error code will be returned. 
    /// </p>
    /// </summary>
    [Request]
    public class RevertWirelessChanges_Request : DeviceRequest<RevertWirelessChanges_Request>
    {
        /// <summary>
        /// The FunctionId associated with the RevertWirelessChanges_Request (15).
        /// </summary>
        public const byte Id = 15;
        /// <summary>
        /// The two fields go on the wire in declaration order, link type first and then the flag,
        /// and parsing reads them back in that same order.
        /// </summary>
        private LinkTypeWrap linkType;
        private TBool revertUnspecificWirelessData;

        /// <summary>
        ///  Initializes a new instance of the <see cref="RevertWirelessChanges_Request"/> class.
        /// </summary>
        public RevertWirelessChanges_Request ()
            {
            // A bare constructor still fills every field, so serializing a default request never
            // touches a null field.
            this.linkType = new LinkTypeWrap();
            this.revertUnspecificWirelessData = new TBool();
            }

        /// <summary>
        ///  Initializes a new instance of the <see cref="RevertWirelessChanges_Request"/> class.
        /// </summary>
        /// <param name = "linkType">The type of link to revert settings for. LinkType_Any is wildcard for all currently active types. LinkType_Invalid will revert no link specific data.</param>
        /// <param name = "revertUnspecificWirelessData">Flag indicating to only revert unspecific wireless data, e.g. ActiveRadio data.</param>
        public RevertWirelessChanges_Request (LinkTypeWrap linkType, TBool revertUnspecificWirelessData)
            {

            // The arguments are stored as given and are not copied, so the caller and this request
            // share the same objects.
            this.linkType = linkType;
            this.revertUnspecificWirelessData = revertUnspecificWirelessData;
            }
        /// <summary>
        ///  Get and set the LinkType. The type of link to revert settings for. LinkType_Any is wildcard for all currently active types. LinkType_Invalid will revert no link specific data.
        /// </summary>
        [Description("The type of link to revert settings for. LinkType_Any is wildcard for all currently active types. LinkType_Invalid will revert no link specific data.")]
        public LinkTypeWrap LinkType
            {
            get { return linkType; }
            set { linkType = value; }
            }

        /// <summary>
        ///  Get and set the RevertUnspecificWirelessData. Flag indicating to only revert unspecific wireless data, e.g. ActiveRadio data.
        /// </summary>
        [Description("Flag indicating to only revert unspecific wireless data, e.g. ActiveRadio data.")]
        public TBool RevertUnspecificWirelessData
            {
            get { return revertUnspecificWirelessData; }
            set { revertUnspecificWirelessData = value; }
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
            // Each exception is rethrown unchanged; a failure partway through leaves the bytes
            // already written in the stream.
            try
            {
              // The link type must be written before the flag because the reader has no tags to
              // tell the two fields apart.
              linkType.ToBinaryStream(writer);
              revertUnspecificWirelessData.ToBinaryStream(writer);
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
              // Each field is read in the same order it is written, so swapping the link type and
              // the flag would give the receiver the wrong values.
              Globals.UnPack(reader, out linkType); // LinkType
              Globals.UnPack(reader, out revertUnspecificWirelessData); // RevertUnspecificWirelessData

              // The message is marked as parsed only after every field has been read.
              Parsed = ParsedStatus.YesNoErrors;
            }
            catch (Exception)
            {
              // A failed read marks the message as not parsed before rethrowing, so callers can
              // see that the message holds only part of its fields.
              Parsed = ParsedStatus.No;
              throw;
            }
          }
    }
}
