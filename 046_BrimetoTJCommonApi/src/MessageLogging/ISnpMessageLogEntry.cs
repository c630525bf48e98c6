/*
 * Read-only view of one logged message: sender and addressee, header, flags, index, length,
 * timestamp and leading data bytes.
 */
namespace Brimeto.TJ.CommonApi.MessageLogging
{
    public interface ISnpMessageLogEntry
    {
        uint Addressee{ get; }
        ushort FiHeader{ get; }
        byte[] FirstData{ get; }
        uint Flags{ get; }
        uint Index{ get; }
        uint Length{ get; }
        uint Sender{ get; }
        uint Timestamp{ get; }
    }
}
