// Stand-in for the driver manager's connection point of _IDriverManagerEvents. It is a COM object
// made in this process, a table of IConnectionPoint's functions over delegates, so that the interop
// layer's event provider handles it as it handles the server's own: through a runtime callable
// wrapper that it finally releases with Marshal.ReleaseComObject.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace DriverManagerStandIn
{
    internal sealed class StandInConnectionPoint
    {
        private delegate int QueryInterfaceFunction(IntPtr self, ref Guid iid, out IntPtr ppv);
        private delegate int ReferenceFunction(IntPtr self);
        private delegate int AdviseFunction(IntPtr self, IntPtr pUnkSink, out int pdwCookie);
        private delegate int UnadviseFunction(IntPtr self, int dwCookie);
        private delegate int NotCalledFunction(IntPtr self, IntPtr argument);

        private const int E_NOINTERFACE = unchecked((int)0x80004002);
        private const int E_NOTIMPL = unchecked((int)0x80004001);
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");

        // A wrapper may release the object from the finalizer thread up to the end of the process,
        // so every object, with the delegates its table points at, stays referenced until then.
        private static readonly List<StandInConnectionPoint> kept = new List<StandInConnectionPoint>();
        private readonly Delegate[] functions;
        private int lastCookie;

        /// <summary>The references that the object's users hold.</summary>
        public int References { get; private set; }

        /// <summary>The advised sinks by cookie.</summary>
        public readonly SortedDictionary<int, object> Sinks = new SortedDictionary<int, object>();

        /// <summary>The object's IUnknown. Table and object are kept for the life of the process.</summary>
        public readonly IntPtr Pointer;

        public StandInConnectionPoint()
        {
            // IUnknown's three, then IConnectionPoint's GetConnectionInterface,
            // GetConnectionPointContainer, Advise, Unadvise and EnumConnections.
            NotCalledFunction notCalled = (self, argument) => E_NOTIMPL;
            functions = new Delegate[]
            {
                new QueryInterfaceFunction(QueryInterface),
                new ReferenceFunction(self => ++References),
                new ReferenceFunction(self => --References),
                notCalled,
                notCalled,
                new AdviseFunction(Advise),
                new UnadviseFunction(Unadvise),
                notCalled,
            };
            IntPtr table = Marshal.AllocHGlobal(IntPtr.Size * functions.Length);
            for (int i = 0; i < functions.Length; i++)
                Marshal.WriteIntPtr(table, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(functions[i]));
            Pointer = Marshal.AllocHGlobal(IntPtr.Size);
            Marshal.WriteIntPtr(Pointer, table);
            lock (kept) kept.Add(this);
        }

        private int QueryInterface(IntPtr self, ref Guid iid, out IntPtr ppv)
        {
            if (iid != IID_IUnknown && iid != typeof(IConnectionPoint).GUID)
            {
                ppv = IntPtr.Zero;
                return E_NOINTERFACE;
            }
            References++;
            ppv = self;
            return 0;
        }

        private int Advise(IntPtr self, IntPtr pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            Sinks.Add(pdwCookie, Marshal.GetObjectForIUnknown(pUnkSink));
            return 0;
        }

        private int Unadvise(IntPtr self, int dwCookie) => Sinks.Remove(dwCookie) ? 0 : CONNECT_E_NOCONNECTION;
    }
}
