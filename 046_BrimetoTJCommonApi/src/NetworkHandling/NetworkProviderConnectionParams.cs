/*
 * Driver settings for a network provider. Default picks auto-detection with parameter 0 and leaves
 * the two extra parameters at their 0xFFFFFF initial value.
 */
using SNPMasterMCPP;

namespace Brimeto.TJ.CommonApi.NetworkHandling
{
  public class NetworkProviderConnectionParams
  {
    public EDrvType DriverType { get; set; }
    public uint DriverParameter { get; set; }
    public uint DriverParameter2 { get; set; } = 0xFFFFFF;
    public uint DriverParameter3 { get; set; } = 0xFFFFFF;
        public static NetworkProviderConnectionParams Default
        {
            get { return new NetworkProviderConnectionParams{DriverType = EDrvType.SNP_DRVT_AUTODET, DriverParameter = 0 }; }
            
        }
    }
}
