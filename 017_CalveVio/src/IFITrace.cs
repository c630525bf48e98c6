/*
 * Declares a COM dual interface with StartTrace and StopTrace, passing the same 4160 flags through
 * TypeLibType's short overload; SerialNr is marked Optional, so C# callers may omit it.
 */
namespace CalveVio
{
    using System;
    using System.Runtime.InteropServices;
    
    [ComImport]
    [Guid("06324026-5760-4941-A62E-1BADBE37C641")]
    [TypeLibType(((short)(4160)))]
    public interface IFITrace
    {
        
        [DispId(1)]
        void StartTrace([In] [MarshalAs(UnmanagedType.Struct)] object NetworkSerialNr, [Optional, In] [MarshalAs(UnmanagedType.Struct)] object SerialNr);
        
        [DispId(2)]
        void StopTrace();
    }
}
