using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
    /// <summary>
    /// The interface id of the instrument's supervisor service, whose messages and variables 039
    /// reaches through XnpClientHandler.SupervisorHandler.
    /// </summary>
    public static class SupervisorInterface
    {
        public const byte Id = 1;
    }

    /// <summary>
    /// A request of the instrument's supervisor service. Each request writes its
    /// fields in the order it declares them and reads them back in the same order.
    /// </summary>
    public abstract class SupervisorRequest<TSelf> : DeviceRequest<TSelf>
    {
        public override bool IsInternal { get { return false; } }

        public override byte Func_InterfaceId { get { return SupervisorInterface.Id; } }

        public override TU16 DefaultTimeOut { get { return 0; } }

        public override void ToBinaryStream(BinaryWriter writer) { }

        public sealed override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Read(reader);
                Parsed = ParsedStatus.Parsed;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Fail;
                throw;
            }
        }

        protected virtual void Read(BinaryReader reader) { }
    }

    /// <summary>
    /// The supervisor's response to the request of the same function id.
    /// </summary>
    public abstract class SupervisorResponse<TSelf> : DeviceResponse<TSelf>
    {
        public override bool IsInternal { get { return false; } }

        public override byte Func_InterfaceId { get { return SupervisorInterface.Id; } }

        public override TU16 DefaultTimeOut { get { return 0; } }

        public override void ToBinaryStream(BinaryWriter writer) { }

        public sealed override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Read(reader);
                Parsed = ParsedStatus.Parsed;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Fail;
                throw;
            }
        }

        protected virtual void Read(BinaryReader reader) { }
    }

    /// <summary>
    /// The access level that a client asks for when it connects; the instrument grants a level
    /// above its open one only for the key that answers its challenge.
    /// </summary>
    public enum InstrumentAccessLevel : byte
    {
    }

    /// <summary>
    /// The instrument's state as the supervisor reports and sets it.
    /// </summary>
    public enum StateId : byte
    {
    }

    /// <summary>
    /// Whether the instrument's PIN/PUK lock holds it.
    /// </summary>
    public enum PinPukStatus : byte
    {
        InstrumentUnlocked = 0,
        InstrumentLockedNeedsUnlocking = 1,
        InstrumentLockedMaxTriesExceeded = 2,
    }
}
