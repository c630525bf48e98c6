/*
 * Declares, for managed callers, a dual COM interface that starts and stops angle measurement,
 * finds offsets and reads or writes error values, modes and variables. Most values come in Get and
 * Set pairs: a Set takes ints by value, and the matching Get takes the same number of ints by
 * reference and fills them in. Object parameters are sent as VARIANTs, and enum parameters as
 * their integer values. Calls reach the COM object through vtable slots in declaration order or
 * through the DispIds, so neither may change.
 */
namespace CalveVio
{
    
    /// <summary>
    /// Casting a COM object to this interface asks for this IID; an object without it makes the
    /// cast fail. The 4160 flags mark the interface as dual and dispatchable.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("BACA8C82-EFD4-42BB-8AE6-20F19C07785A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.ComImport()]
    public interface IFIAngleDrv
    {
        
        /// <summary>
        /// The four times and Handle are each turned into a VARIANT from their boxed runtime type,
        /// and mode is sent as an integer. The method returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void AngleStart([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object TrigTime, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object StartTime, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object StopTime, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object NextTime, [System.Runtime.InteropServices.InAttribute()] CalveVio.FIAngleStartMode mode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Handle);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Restart();
        
        /// <summary>
        /// HorizontalError is passed in and copied back out, so the caller must assign it first.
        /// After the call it holds whatever the COM object wrote.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void GetProductionCollErr([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int HorizontalError);
        
        /// <summary>
        /// Takes a single int by value, in the same form that GetProductionCollErr fills in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void SetProductionCollErr([System.Runtime.InteropServices.InAttribute()] int HorizontalError);

        /// <summary>
        /// The parameters carry no In attribute. By-value arguments are only sent inward anyway, so
        /// this makes no difference to how they are marshalled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void FindTiltOffset(CalveVio.FIAngleNumberOfPos NrOfPositions, CalveVio.FIAngleCheckMode CheckMode);

        /// <summary>
        /// Returns nothing and has no by-reference parameters, so no data comes back to the caller
        /// through this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void GetSensorLine([System.Runtime.InteropServices.InAttribute()] CalveVio.AngleSensor Sensor, [System.Runtime.InteropServices.InAttribute()] CalveVio.AngleLine Line);
        
        /// <summary>
        /// Tracker collimation error has one horizontal component here, while the user variants
        /// below take a horizontal and a vertical one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void SetProductionTrackerCollErr([System.Runtime.InteropServices.InAttribute()] int HorizontalError);
        
        /// <summary>
        /// Reads back the single value written by SetProductionTrackerCollErr, through an in/out
        /// ref that the caller must assign first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void GetProductionTrackerCollErr([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int HorizontalError);
        
        /// <summary>
        /// Both offsets are in/out refs, so the caller must assign them before the call and reads
        /// the COM object's values afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void GetTiltOffset([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int XOffset, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int YOffset);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void AngleStop();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void FindSensorOffset([System.Runtime.InteropServices.InAttribute()] CalveVio.FIAngleSensorOffsetAxis soAxis);
        
        /// <summary>
        /// Has the same variable-access shape as IFIAVRBaseDrv but is keyed by FIAngleVars. Because
        /// the two enums are separate types, the compiler rejects an ID of the wrong interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        object GetVariable([System.Runtime.InteropServices.InAttribute()] CalveVio.FIAngleVars VarID);

        /// <summary>
        /// SetVariable and StoreVariable share one signature and are told apart only by DispId (18
        /// and 19) and vtable slot, so their order must be kept.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        void SetVariable([System.Runtime.InteropServices.InAttribute()] CalveVio.FIAngleVars VarID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void StoreVariable([System.Runtime.InteropServices.InAttribute()] CalveVio.FIAngleVars VarID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// Both components are in/out refs and come back in the same order as the arguments to
        /// SetUserCollErr.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void GetUserCollErr([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int HorizontalError, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int VerticalError);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        void SetUserCollErr([System.Runtime.InteropServices.InAttribute()] int HorizontalError, [System.Runtime.InteropServices.InAttribute()] int VerticalError);
        
        /// <summary>
        /// The trunnion axis error is a single int, with a production pair and a user pair declared
        /// next to each other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void GetProductionTrunnAxisErr([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int TrunnAxisError);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void SetProductionTrunnAxisErr([System.Runtime.InteropServices.InAttribute()] int TrunnAxisError);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        void GetUserTrunnAxisErr([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int TrunnAxisError);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        void SetUserTrunnAxisErr([System.Runtime.InteropServices.InAttribute()] int TrunnAxisError);
        
        /// <summary>
        /// In this pair Set is declared before Get, unlike most pairs above. The vtable follows
        /// declaration order, not names, so this order must stay as it is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        void SetUserTrackerCollErr([System.Runtime.InteropServices.InAttribute()] int HorizontalError, [System.Runtime.InteropServices.InAttribute()] int VerticalError);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        void GetUserTrackerCollErr([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int HorizontalError, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int VerticalError);
        
        /// <summary>
        /// The four components XX, XY, YX and YY are passed in the same order as
        /// GetTiltDirectionErr returns them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        void SetTiltDirectionErr([System.Runtime.InteropServices.InAttribute()] int XX, [System.Runtime.InteropServices.InAttribute()] int XY, [System.Runtime.InteropServices.InAttribute()] int YX, [System.Runtime.InteropServices.InAttribute()] int YY);
        
        /// <summary>
        /// All four are in/out refs, so the caller must assign each one before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        void GetTiltDirectionErr([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int XX, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int XY, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int YX, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int YY);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void SetVerticalTrackerRefAngle([System.Runtime.InteropServices.InAttribute()] int Angle);
        
        /// <summary>
        /// Reads through an in/out ref that the caller must assign first; after the call it holds
        /// the value set by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        void GetVerticalTrackerRefAngle([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Angle);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void ClearEventQueue();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        void SetCompensationMode([System.Runtime.InteropServices.InAttribute()] CalveVio.FIAngleCompensationMode mode);
        
        /// <summary>
        /// Both arguments are passed by reference, so the caller must supply assigned variables of
        /// FIStatus and FIAngleCompensationMode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        void GetCompensationMode([System.Runtime.InteropServices.InAttribute()] ref CalveVio.FIStatus status, [System.Runtime.InteropServices.InAttribute()] ref CalveVio.FIAngleCompensationMode mode);
        
        /// <summary>
        /// Action is sent as the integer value of its FIAngleTiltDriverAction member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        void LoadTiltDriver([System.Runtime.InteropServices.InAttribute()] CalveVio.FIAngleTiltDriverAction Action);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        void SetCUAttachedCUType([System.Runtime.InteropServices.InAttribute()] CalveVio.FIAngleCUType CUType);
        
        /// <summary>
        /// Each accuracy is turned into a VARIANT from its boxed runtime type, so callers may box
        /// any type the COM object accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        void SetAccuracy([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object HAccuracy, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object VAccuracy);
    }
}
