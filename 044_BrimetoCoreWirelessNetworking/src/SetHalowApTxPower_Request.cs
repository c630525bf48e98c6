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
    /// The WirelessNetworking service request sent from the client to the instrument to configure the instrument access point transmit power.
    /// </p>
    /// </summary>
    [Request]
    public class SetHalowApTxPower_Request : DeviceRequest<SetHalowApTxPower_Request>
    {
        /// <summary>
        /// The FunctionId associated with the SetHalowApTxPower_Request (20).
        /// </summary>
        public const byte Id = 20;
        /// <summary>
        /// The transmit power value is the whole payload. This class does not check its range.
        /// </summary>
        private TU32 txPower;

        /// <summary>
        ///  Initializes a new instance of the <see cref="SetHalowApTxPower_Request"/> class.
        /// </summary>
        public SetHalowApTxPower_Request ()
            {
            // A default-constructed request sends the default TU32 value unless TxPower is set.
            this.txPower = new TU32();
            }

        /// <summary>
        ///  Initializes a new instance of the <see cref="SetHalowApTxPower_Request"/> class.
        /// </summary>
        /// <param name = "txPower">The Tx power to use for the Halow AP</param>
        public SetHalowApTxPower_Request (TU32 txPower)
            {

            // The value is stored as given, without being copied or validated.
            this.txPower = txPower;
            }
        /// <summary>
        ///  Get and set the TxPower. The Tx power to use for the Halow AP
        /// </summary>
        [Description("The Tx power to use for the Halow AP")]
        public TU32 TxPower
            {
            get { return txPower; }
            set { txPower = value; }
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
        public sealed override byte Func_Id { get { return 20; } }
        /// <summary>
        /// The message function name.
        /// </summary>
        [Browsable(false)]
        public sealed override string Func_Name { get { return "SetHalowApTxPower"; } }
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
              // Writes the single transmit power value.
              txPower.ToBinaryStream(writer);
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
              // Reads the transmit power value that ToBinaryStream writes.
              Globals.UnPack(reader, out txPower); // TxPower

              // The message is marked parsed only after the read succeeds.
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
