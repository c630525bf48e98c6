// Stand-in for the instrument driver manager, the COM server behind CalveVio's DriverManagerClass,
// which cannot run here: there is no COM. It is only the connection-point side of that server: it
// hands out the connection point of _IDriverManagerEvents, keeps the sinks advised on it and calls
// them when it is told to raise an event.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using CalveVio;

namespace DriverManagerStandIn
{
    public sealed class StandInDriverManager : IConnectionPointContainer
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly StandInConnectionPoint events = new StandInConnectionPoint();

        /// <summary>
        /// Builds the event provider that the runtime builds when a handler is added to a coclass's
        /// event: the type named by the ComEventInterface attribute of TEvents, on the given
        /// connection-point container.
        /// </summary>
        public static TEvents EventsOf<TEvents>(object connectionPointContainer)
        {
            var source = (ComEventInterfaceAttribute)typeof(TEvents).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false).Single();
            return (TEvents)Activator.CreateInstance(source.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { connectionPointContainer }, null);
        }

        public int AdvisedSinks => events.Sinks.Count;

        /// <summary>The references held on the connection point; none once the last user released it.</summary>
        public int ConnectionReferences => events.References;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_IDriverManagerEvents).GUID)
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            ppCP = (IConnectionPoint)Marshal.GetObjectForIUnknown(events.Pointer);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        public void RaiseEvSNPNetworkEvent(SNPNetworkEventType a, object b, object c, object d, SNPMasterType e)
        {
            foreach (var sink in Sinks()) sink.EvSNPNetworkEvent(a, b, c, d, e);
        }

        public void RaiseEvSNPMessage(object a, bool b, object c, object d)
        {
            foreach (var sink in Sinks()) sink.EvSNPMessage(a, b, c, d);
        }

        public void RaiseEvUserCmd(object a)
        {
            foreach (var sink in Sinks()) sink.EvUserCmd(a);
        }

        public void RaiseEvError(object a, object b, object c)
        {
            foreach (var sink in Sinks()) sink.EvError(a, b, c);
        }

        // A copy, so that a handler may subscribe or unsubscribe while the event is raised.
        private _IDriverManagerEvents[] Sinks() => events.Sinks.Values.Cast<_IDriverManagerEvents>().ToArray();
    }
}
