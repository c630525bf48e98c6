/*
 * Managed wrapper for a COM coclass built like FIDistVenusDrvClass: creating it instantiates the
 * COM object by its Guid, and every extern method forwards to that object. Values go through two
 * Get/Set/Store families. One is keyed by HolderPSMProductionVars and uses ids 4 to 6, and the
 * other is keyed by FIHolderPSMVars and uses ids 7 to 9. Each Get returns a VARIANT, and each Set
 * or Store sends one. Capabilities takes no key and returns a VARIANT, and Dispose forwards to the
 * COM object so a using block can end the wrapper's use.
 */
namespace CalveVio {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ClassInterfaceType.None means members are reached through the implemented interfaces.
    /// TypeLibType value 2 is TypeLibTypeFlags.FCanCreate, and the ComSourceInterfaces string is a
    /// double-null-terminated list with one event interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("6736E923-3EDE-4BCD-BE71-8F12A1CE7F10")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("CalveVio._IFIHolderPSMDrvEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    public class FIHolderPSMDrvClass : IFIHolderPSMDrv, FIHolderPSMDrv, _IFIHolderPSMDrvEvents_Event, IDisposable {
        
        /// <summary>
        /// The return is a VARIANT unboxed to object, so callers cast it to the type the COM side
        /// stored.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetProductionData([System.Runtime.InteropServices.InAttribute()] HolderPSMProductionVars VarID);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetProductionData([System.Runtime.InteropServices.InAttribute()] HolderPSMProductionVars VarID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StoreProductionData([System.Runtime.InteropServices.InAttribute()] HolderPSMProductionVars VarID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// VarID is sent as its explicit FIHolderPSMVars value. For example, HolderPSMPowerSource
        /// goes out as 128.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetVariable([System.Runtime.InteropServices.InAttribute()] FIHolderPSMVars VarID);
        
        /// <summary>
        /// SetVariable (id 8) and StoreVariable (id 9) have the same signature, and nothing on the
        /// managed side tells them apart.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetVariable([System.Runtime.InteropServices.InAttribute()] FIHolderPSMVars VarID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StoreVariable([System.Runtime.InteropServices.InAttribute()] FIHolderPSMVars VarID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// This method takes no key and returns a single VARIANT, which is the only way this class
        /// exposes capability data.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Capabilities();
        
        /// <summary>
        /// Dispose has no DispId. It comes from IDisposable and runs as an InternalCall on the COM
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Dispose();
    }
}
