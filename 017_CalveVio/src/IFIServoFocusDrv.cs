#pragma warning disable CS1591

namespace CalveVio
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid binds the interface to an existing COM IID rather than a new one;
    /// the flags value 4160 combines FDual (0x40) and FDispatchable (0x1000), so calls can go
    /// through the vtable in declaration order or through IDispatch by DispId.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("3965A045-90B7-4649-A03D-67971FEE320F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Runtime.InteropServices.TypeLibTypeFlags)(4160)))]
    public interface IFIServoFocusDrv
    {
        
        /// <summary>
        /// steps and speed_hz are marshaled as VARIANTs, so a boxed integer or double can be
        /// passed; used_des_pos, used_speed_hz and used_temp are In/Out, so the caller's values are
        /// sent and the COM object's values replace them on return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void StpMoveSteps([System.Runtime.InteropServices.InAttribute()] ServoFocusDirection Direction, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object steps, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object speed_hz, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short used_des_pos, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object used_speed_hz, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short used_temp);
        
        /// <summary>
        /// Same by-reference reporting as StpMoveSteps, but with no step count, only a direction
        /// and speed_hz.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void StpMoveUntil([System.Runtime.InteropServices.InAttribute()] ServoFocusDirection Direction, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object speed_hz, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short used_des_pos, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object used_speed_hz, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short used_temp);
        
        /// <summary>
        /// Takes an absolute short Position in place of a direction, which limits it to
        /// -32768..32767.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void StpMoveTo([System.Runtime.InteropServices.InAttribute()] short Position, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object speed_hz, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short used_des_pos, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object used_speed_hz, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short used_temp);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void StpAdjust([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short used_temp);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void StpStop();
        
        /// <summary>
        /// The result is a VARIANT whose runtime type depends on the COM object, so callers must
        /// check or convert it before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetVariable([System.Runtime.InteropServices.InAttribute()] ServoFocusVars VarID);
        
        /// <summary>
        /// SetVariable and StoreVariable take identical arguments and differ only in DispId 9
        /// versus 10, so swapping their declaration order or DispIds would route calls to the other
        /// method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void SetVariable([System.Runtime.InteropServices.InAttribute()] ServoFocusVars VarID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void StoreVariable([System.Runtime.InteropServices.InAttribute()] ServoFocusVars VarID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// Production data uses its own enum, ServoFocusProductionVars, separate from
        /// ServoFocusVars, so an ID of one type cannot be passed here without a cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetProductionData([System.Runtime.InteropServices.InAttribute()] ServoFocusProductionVars VarID);
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void SetProductionData([System.Runtime.InteropServices.InAttribute()] ServoFocusProductionVars VarID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void StoreProductionData([System.Runtime.InteropServices.InAttribute()] ServoFocusProductionVars VarID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Capabilities();
    }
}

#pragma warning restore CS1591
