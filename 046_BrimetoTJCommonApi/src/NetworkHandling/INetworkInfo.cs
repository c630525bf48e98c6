/*
 * Identifying data of a network: production, serial and part numbers, one also formatted.
 */
namespace Brimeto.TJ.CommonApi.NetworkHandling
{
    public interface INetworkInfo
    {
        string ProductionNumber { get; }
        ulong SerialNumber { get; }
        string PartNumber { get; }
        string FormattedPartNumber { get; }
    }
}
