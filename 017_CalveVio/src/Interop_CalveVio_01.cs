/*
 * Declares the enums shared by the driver interfaces and a COM IDisposable interface. Enum values
 * cross COM as plain integers, so their numbering must match the COM type library.
 */
namespace CalveVio
{
    
    public enum FIVariableStorage
    {
        
        FIVolatileStorage = 0,
        
        FIPersistentStorage = 1,
    }
    
    /// <summary>
    /// Its four members run from 0 to 3 and are sent as those integers.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("E0C5F31E-8EC1-4D92-B867-CAC2D9A143F4")]
    public enum FI_IMTEST_GENERATE_ERROR_TYPE
    {
        
        FI_IMTEST_GE_INFORMATION_ERROR = 0,
        
        FI_IMTEST_GE_SILENT_ERROR = 1,
        
        FI_IMTEST_GE_NORMAL_ERROR = 2,
        
        FI_IMTEST_GE_CRITICAL_ERROR = 3,
    }
    
    public enum GainLock
    {
        
        GainLockOff = 0,
        
        GainLockOn = 1,
    }
    
    /// <summary>
    /// The members start at 1, so default(GplDataMemoryAddress), as in any new field or array
    /// element, is 0. That value matches no member until a value is assigned.
    /// </summary>
    public enum GplDataMemoryAddress
    {
        
        GplDataMemoryAddress1 = 1,
        
        GplDataMemoryAddress2 = 2,
        
        GplDataMemoryAddress3 = 3,
        
        GplDataMemoryAddress4 = 4,
        
        GplDataMemoryAddress5 = 5,
        
        GplDataMemoryAddress6 = 6,
        
        GplDataMemoryAddress7 = 7,
        
        GplDataMemoryAddress8 = 8,
        
        GplDataMemoryAddress9 = 9,
    }
    
    /// <summary>
    /// Also starts at 1, so a zero-initialised value matches neither member.
    /// </summary>
    public enum GplDataMemoryDevice
    {
        
        GplDataMemoryDevice1 = 1,
        
        GplDataMemoryDevice2 = 2,
    }
    
    /// <summary>
    /// Starts at 1, so its default of 0 is not a named level.
    /// </summary>
    public enum GplLevelLevel
    {
        
        GplLevelHighLevel = 1,
        
        GplLevelLowLevel = 2,
    }
    
    public enum GplPotMemory
    {
        
        GplPotMemoryWiper = 0,
        
        GplPotMemoryEeprom = 1,
    }
    
    public enum GplPotPot
    {
        
        GplPotPotHighLevel = 0,
        
        GplPotPotLowLevel = 1,
        
        GplPotPotRef = 2,
        
        GplPotPotLaserSafety = 3,
    }
    
    /// <summary>
    /// Eleven members numbered 0 to 10 without gaps.
    /// </summary>
    public enum HolderPSMProductionVars
    {
        
        HolderPSMProdLengthOfProdData = 0,
        
        HolderPSMProdVersOfProdData = 1,
        
        HolderPSMProdSerialNumber = 2,
        
        HolderPSMProdVersHardWare = 3,
        
        HolderPSMProdLoadOnDuration = 4,
        
        HolderPSMProdSwitchOffDelay = 5,
        
        HolderPSMProdIThreshold = 6,
        
        HolderPSMProdEThreshold = 7,
        
        HolderPSMProdInternalVolRef = 8,
        
        HolderPSMProdUnregPowerDown = 9,
        
        HolderPSMProdSuspendPwrDown = 10,
    }
    
    /// <summary>
    /// Inside namespace CalveVio, an unqualified IDisposable resolves to this interface rather than
    /// System.IDisposable. A type that implements only this one cannot be used in a using
    /// statement. Being IUnknown-only, it has no IDispatch slots and no DispIds.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("E0466BDA-F00D-45D0-94D4-53BF25559369")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IDisposable
    {
        
        /// <summary>
        /// The only method, taking the first vtable slot after the three slots of IUnknown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Dispose();
    }
}
