/*
 * Declares, for managed callers, a dual COM interface of parameterless commands, of variable
 * access keyed by FIAVRBaseVars, and of a sector read that hands back three VARIANTs. Every call
 * is forwarded to the COM object behind the reference. The declaration order fixes the vtable
 * slots and the DispIds fix late binding, so both must match the COM type.
 */
namespace CalveVio
{
    
    /// <summary>
    /// The IID checked when a COM object is cast to this interface. The 4160 flags describe it as
    /// dual and dispatchable, as in the other driver interfaces.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("4C7C9220-628C-47A0-8736-79103C84101C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.ComImport()]
    public interface IFIAVRBaseDrv
    {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void RunColdStart();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void UpdateFirstSector();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void UpdateLastSector();
        
        /// <summary>
        /// VarID is sent as its integer value, and the result is a VARIANT unboxed to whatever .NET
        /// type its variant type maps to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        object GetVariable([System.Runtime.InteropServices.InAttribute()] CalveVio.FIAVRBaseVars VarID);

        /// <summary>
        /// SetVariable and StoreVariable have identical signatures and differ only by DispId (5 and
        /// 6) and vtable slot. Swapping their declaration order would make early-bound calls to
        /// each name reach the other COM method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void SetVariable([System.Runtime.InteropServices.InAttribute()] CalveVio.FIAVRBaseVars VarID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void StoreVariable([System.Runtime.InteropServices.InAttribute()] CalveVio.FIAVRBaseVars VarID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void StartUpdateEEPROM();
        
        /// <summary>
        /// All three are in/out VARIANTs passed by reference, so the caller must pass assigned
        /// variables. Each one is sent to the COM object and then replaced with whatever the object
        /// writes back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void ReadEEPROMSector([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object LastBlockFlag, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object BlockSequence, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object FirstBlockData);
    }
}
