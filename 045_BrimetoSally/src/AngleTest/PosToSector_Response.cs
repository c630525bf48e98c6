using System;
using System.IO;
using Brimeto.Types.Devices;
using System.ComponentModel;
using Brimeto.Types;

namespace Brimeto.Sally.AngleTest
{
    /// <summary>
    /// Reply to the PosToSector command; Func_Id and Func_InterfaceId both return Id (12), and the
    /// message stays visible to external tools.
    /// </summary>
    [Response]
    public class PosToSector_Response : DeviceResponse<PosToSector_Response>
    {
        /// <summary>
        /// default Id 
        /// </summary>
        public const byte Id = 12;


        /// <summary>
        /// Internal message property.<br />
        	/// True if message is internal. Internal messages can not be sent by external tools.<br />
        	/// This will also hide the message from the Define and Construct Message UI.
        /// </summary>
        /// <value>Default value is: false</value>
        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        /// <summary>
        /// Message Func_Id property
        /// </summary>
        [Browsable(false)]
        public override byte Func_Id { get { return Id; } }

        /// <summary>
        /// Message Func_Name property
        /// </summary>
        [Browsable(false)]
        public override string Func_Name { get { return "PosToSector"; } }

        /// <summary>
        /// Message Func_InterfaceId property
        /// </summary>
        [Browsable(false)]
        public override byte Func_InterfaceId { get { return Id; } }

        /// <summary>
        /// Message DefaultTimeOut property
        /// </summary>
        [Browsable(false)]
        public override TU16 DefaultTimeOut
        {
            get
            {
                // Zero means this reply sets no default timeout of its own.
                return 0;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PosToSector_Response() { }

        /// <summary>
        /// Writes the message to a stream.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // The reply has no payload, so nothing is written to the stream.
            try
            {

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Parses a message from a stream.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // The reply carries no payload, so nothing is read from the stream and count is
                // not checked; reaching this line is enough to count as a successful parse.
                Parsed = ParsedStatus.Ok;
            }
            catch (Exception)
            {
                // Marks the reply as invalid before rethrowing, so the status never stays unset or
                // shows a stale value after a failed parse.
                Parsed = ParsedStatus.Invalid;
                throw;
            }
        }
    }
}
