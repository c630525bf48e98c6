/*
 * Value-type event argument that carries the IUnitInterface that connected or disconnected; a
 * default instance holds null.
 */
namespace Brimeto.TJ.CommonApi.NetworkHandling
{
  public struct UnitInterfaceConnectEventArgs
  {
    private IUnitInterface _unitInterface;

    public IUnitInterface UnitInterface
    {
      get { return _unitInterface; }
    }

    public UnitInterfaceConnectEventArgs(IUnitInterface unitInterface)
    {
      _unitInterface = unitInterface;
    }
  }
}
