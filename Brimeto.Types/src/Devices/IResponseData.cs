using System.IO;

namespace Brimeto.Types.Devices
{
    /// <summary>
    /// A device's response as a client reads it back: the ids that name it and its parser. Every
    /// DeviceResponse is one, so a client can read a response whose class it learns from the ids.
    /// </summary>
    public interface IResponseData
    {
        byte Func_InterfaceId { get; }

        byte Func_Id { get; }

        void ParseBinaryStream(BinaryReader reader, int count);
    }
}
