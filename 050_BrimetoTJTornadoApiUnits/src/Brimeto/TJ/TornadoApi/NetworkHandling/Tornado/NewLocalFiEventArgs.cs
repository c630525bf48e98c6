/*
 * Event payload holding one IUnitInterface, set once by the constructor and read-only afterwards.
 */
using Brimeto.TJ.CommonApi.NetworkHandling;

namespace Brimeto.TJ.TornadoApi.NetworkHandling.Tornado
{
    public class NewLocalFiEventArgs
    {
        public IUnitInterface UnitInterface { get; private set; }

        public NewLocalFiEventArgs(IUnitInterface unitInterface)
        {
            UnitInterface = unitInterface;
        }
    }
}
