/*
 * Holds a network's serial, part and production numbers. FormattedPartNumber returns the raw part
 * number unless a subclass overrides it, and ToString dumps the public state.
 */
using Brimeto.TJ.CommonApi.Tools;

namespace Brimeto.TJ.CommonApi.NetworkHandling
{
  public class NetworkInfoBase : INetworkInfo
  {
    public ulong SerialNumber { get; protected set; }
    public string PartNumber { get; protected set; }
    public string ProductionNumber { get; protected set; }

    public virtual string FormattedPartNumber
    { 
        get { return PartNumber; }
    }

    public NetworkInfoBase(ulong serialNumber, string partNumber, string productionNumber)
    {
      SerialNumber = serialNumber;
      PartNumber = partNumber;
      ProductionNumber = productionNumber;
    }

    /// <summary>
    /// Used when only the production number is known: ulong.MaxValue and "&lt;not set&gt;" fill the
    /// serial and part number.
    /// </summary>
    public NetworkInfoBase(string productionNumber)
    {
        SerialNumber = ulong.MaxValue;
        PartNumber = "<not set>";
        ProductionNumber = productionNumber;
    }

      public override string ToString()
      {
          return ObjectDumpHelper.PublicStateToString(this);
      }
  }
}
