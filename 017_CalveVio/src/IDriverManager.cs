/*
 * Declares, for managed callers, a dual COM interface for working with networks, FIs, masters,
 * link layers and SNP traffic logging; it holds no logic of its own. Each call is forwarded by the
 * runtime's COM interop to whichever COM object is behind the reference. Parameters and results
 * typed object are sent as VARIANTs, and string results arrive as BSTRs. Early-bound calls find
 * each method by its position in the declaration, and late-bound calls find it by its DispId, so
 * both must match the COM type exactly.
 */
namespace CalveVio
{
    
    /// <summary>
    /// Casting a COM object to this interface makes the runtime ask the object for this IID through
    /// QueryInterface. If the object does not support it, the cast throws InvalidCastException, so
    /// the GUID must not change.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("5B739EBA-4C38-4CA4-A5D0-1BA4248B6E80")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.ComImport()]
    public interface IDriverManager
    {
        
        /// <summary>
        /// The boxed serial number is turned into a VARIANT whose type follows its runtime type;
        /// for example, a boxed int becomes VT_I4. Nothing is returned to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void EnumerateFIs([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object NetworkSerialNr);
        
        /// <summary>
        /// C# writes the default values into each call site at compile time. A caller that omits
        /// the last two arguments sends hexOutput false and parseOutput true, and changing these
        /// defaults affects only callers that are recompiled. filterFI travels as the integer value
        /// of its FINames member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void SetEvSNPMsgParam([System.Runtime.InteropServices.InAttribute()] bool SNPMonitorEnabled, [System.Runtime.InteropServices.InAttribute()] CalveVio.FINames filterFI, [System.Runtime.InteropServices.InAttribute()] bool hexOutput = false, [System.Runtime.InteropServices.InAttribute()] bool parseOutput = true);
        
        /// <summary>
        /// Takes a single flag by value and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void TurnOnUserCmdEv([System.Runtime.InteropServices.InAttribute()] bool turnOn);
        
        /// <summary>
        /// The integer returned by the COM object is converted to SNPMasterType without any check.
        /// A value that has no named member therefore still arrives, as an unnamed enum value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        CalveVio.SNPMasterType GetMasterType([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object NetworkSerialNr);
        
        /// <summary>
        /// The result is unboxed from a VARIANT, so its .NET type depends on the variant type the
        /// COM object sets. A VT_EMPTY result comes back as null, so callers must test the type
        /// before they cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        object GetMasterName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object NetworkSerialNr);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void EnumerateNetworks();

        /// <summary>
        /// Uses the same VARIANT-in, VARIANT-out shape as GetMasterName, so the same type checks
        /// apply to its result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        object GetRemoteMasterPortID([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object NetworkSerialNr);
        
        /// <summary>
        /// LinkLayerNames and SNPMode are sent as their integer values. Their numbering must
        /// therefore stay the same as the COM type library's for the right layer and mode to be
        /// chosen.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void EnableLinkLayer([System.Runtime.InteropServices.InAttribute()] CalveVio.LinkLayerNames Name, [System.Runtime.InteropServices.InAttribute()] CalveVio.SNPMode mode);
        
        /// <summary>
        /// Has the same parameter list as EnableLinkLayer. Only its DispId and its vtable position
        /// tell the two apart, so the declaration order must be kept.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void DisableLinkLayer([System.Runtime.InteropServices.InAttribute()] CalveVio.LinkLayerNames Name, [System.Runtime.InteropServices.InAttribute()] CalveVio.SNPMode mode);
        
        /// <summary>
        /// If the COM object puts a SAFEARRAY in the returned VARIANT, it arrives as a managed
        /// array that the caller has to cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        object EnumerateLinkLayerNames([System.Runtime.InteropServices.InAttribute()] CalveVio.SNPMode mode);
        
        /// <summary>
        /// The caller may leave out fi and FISerial because they are marked Optional. C# then
        /// passes Type.Missing, which reaches the COM object as VT_ERROR with DISP_E_PARAMNOTFOUND,
        /// the COM way of marking an absent argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void StartSNPTrafficLogging([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object networkSerial, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object fi, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object FISerial);
        
        /// <summary>
        /// Has the same parameter shape as StartSNPTrafficLogging, including the two optional
        /// VARIANTs that C# callers may omit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void StopSNPTrafficLogging([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object networkSerial, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object fi, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object FISerial);
        
        /// <summary>
        /// Unlike the two logging methods, all three VARIANT arguments are required here, so every
        /// call must supply fi and FISerial.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        object GetFIPortID([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object NetworkSerialNr, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object fi, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object FISerial);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void EngageSNP();
        
        /// <summary>
        /// The three ints are passed by value and the BSTR result is copied into a managed string.
        /// A null BSTR gives a null string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        string GetPhysicalPort([System.Runtime.InteropServices.InAttribute()] int nNetworkId, [System.Runtime.InteropServices.InAttribute()] int nFI, [System.Runtime.InteropServices.InAttribute()] int nSerial);
        
        /// <summary>
        /// Takes the same integer triple as GetPhysicalPort, so callers can pass one set of
        /// identifiers to both.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        string GetPortName([System.Runtime.InteropServices.InAttribute()] int nNetworkId, [System.Runtime.InteropServices.InAttribute()] int nFI, [System.Runtime.InteropServices.InAttribute()] int nSerial);

    }
}
