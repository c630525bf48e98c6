/*
 * Wraps one SNPFIMsg for event handlers; the class does not derive from EventArgs.
 */
using SNPMasterMCPP;

namespace Brimeto.TJ.CommonApi.NetworkHandling
{
  public class SnpMessageEventArgs
  {
    public SNPFIMsg SnpMessage { get; private set; }

    public SnpMessageEventArgs(SNPFIMsg snpMessage)
    {
      SnpMessage = snpMessage;
    }
  }
}
