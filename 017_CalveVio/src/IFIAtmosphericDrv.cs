/*
 * Declares a dual COM interface with two atmospheric calls. Both go by vtable slot or DispId to
 * the COM object behind the reference.
 */
namespace CalveVio
{
    
    [System.Runtime.InteropServices.GuidAttribute("55487F6B-A09C-4C07-95AF-173233BF709E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.ComImport()]
    public interface IFIAtmosphericDrv
    {
        
        /// <summary>
        /// The mode is sent as an integer and ATEventTime as a VARIANT. The method returns nothing
        /// to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void GetAtmospheric([System.Runtime.InteropServices.InAttribute()] CalveVio.AtmosphericGetATEventMode ATEventMode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ATEventTime);
        
        /// <summary>
        /// Takes only an AtmosphericDataMode value, sent as its integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void SetAtmospheric([System.Runtime.InteropServices.InAttribute()] CalveVio.AtmosphericDataMode data);
    }
}
