/*
 * Managed wrapper for a COM coclass that answers capability queries: creating it instantiates the
 * COM object by its Guid. Each of the four IsSupportingFlagN methods takes its own
 * CalrivoIMSupportFlagN enum and returns a bool, so a flag can only be asked about through the
 * method whose type matches.
 */
namespace CalveVio {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ClassInterfaceType.None means members are reached through the implemented interfaces. The
    /// ComSourceInterfaces string is a double-null-terminated list that names one event interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("7E0046D0-826C-4578-B37D-08CF0FB137F1")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("CalveVio._IFIIMCapabilitiesEvents\0\0")]
    public class FIIMCapabilitiesClass : IFIIMCapabilities, FIIMCapabilities, _IFIIMCapabilitiesEvents_Event {
        
        /// <summary>
        /// The flag is sent as its enum integral value, and the bool return is marshalled from a
        /// VARIANT_BOOL. The four methods use consecutive dispatch ids from 56 to 59.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportingFlag1([System.Runtime.InteropServices.InAttribute()] CalrivoIMSupportFlag1 flag);
        
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportingFlag2([System.Runtime.InteropServices.InAttribute()] CalrivoIMSupportFlag2 flag);
        
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportingFlag3([System.Runtime.InteropServices.InAttribute()] CalrivoIMSupportFlag3 flag);
        
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportingFlag4([System.Runtime.InteropServices.InAttribute()] CalrivoIMSupportFlag4 flag);
    }
}
