/*
 * Image transfer protocols, with Ftp as 0 and Snp as 1.
 */
namespace Brimeto.TJ.TornadoApi.Units.InstrumentManager.Cameras
{
    public enum ImageTransferProtocol
    {
        Ftp,
        Snp
    }
}
