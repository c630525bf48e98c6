/*
 * A single lock object shared by every caller in this assembly that takes AccessLock.
 */
namespace Brimeto.TJ.CommonApi.NetworkHandling
{
  internal static class UnitInterfaceBaseLockHolder
  {
    public static object AccessLock { get { return _accessLock; } }
    private static readonly object _accessLock = new object();
  }
}
