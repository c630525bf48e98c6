/*
 * Declares a COM dual interface for a tilt device object: a measurement call, mode and unit setup,
 * Cis calls that write and read registers, switch power and clock, read lines or frames and reset,
 * regulation enable and disable, LED and exposure settings, and variable and production-data
 * access keyed by enums. As with the other driver interfaces, DispIds and declaration order must
 * match the COM type library. Most arguments and results are VARIANTs.
 */
#pragma warning disable CS1591

namespace CalveVio
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("4D0785BB-1A56-4EA2-886A-E30C6159A83A")]
    [TypeLibType(((System.Runtime.InteropServices.TypeLibTypeFlags)(4160)))]
    public interface IFITiltDrv
    {
        
        [DispId(2)]
        void Measure();
        
        [DispId(3)]
        void SetMode([In] [MarshalAs(UnmanagedType.Struct)] object ucTiltParam0, [In] [MarshalAs(UnmanagedType.Struct)] object ucTiltParam1, [In] [MarshalAs(UnmanagedType.Struct)] object ucTiltParam2);
        
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object TempMeasure();
        
        [DispId(5)]
        void Puttocis([In] [MarshalAs(UnmanagedType.Struct)] object RegAdd, [In] [MarshalAs(UnmanagedType.Struct)] object RegData);
        
        /// <summary>
        /// Getfromcis sends inRegAdd as a VARIANT and passes RegData by reference, so it both
        /// returns a VARIANT and can overwrite RegData.
        /// </summary>
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Getfromcis([In] [MarshalAs(UnmanagedType.Struct)] object inRegAdd, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object RegData);
        
        [DispId(7)]
        void CisSleep();
        
        [DispId(8)]
        void CisStart();
        
        [DispId(9)]
        void CisOn();
        
        [DispId(10)]
        void CisOff();
        
        [DispId(11)]
        void CisClkon();
        
        [DispId(12)]
        void CisClkoff();
        
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object CisReadline([In] [MarshalAs(UnmanagedType.Struct)] object LineNumber);
        
        [DispId(14)]
        void CisReadframe();
        
        [DispId(15)]
        void RegulEnable();
        
        [DispId(16)]
        void RegulDisable();
        
        /// <summary>
        /// Unlike most setters here, SetUnit takes the TiltSetUnitMode enum rather than a VARIANT,
        /// so only that enum type compiles at the call site.
        /// </summary>
        [DispId(17)]
        void SetUnit([In] TiltSetUnitMode ucTiltUnit);
        
        [DispId(18)]
        void SetLed([In] [MarshalAs(UnmanagedType.Struct)] object LEDCurrent);
        
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetProductionData([In] TiltProductionVars VarID);
        
        [DispId(20)]
        void SetProductionData([In] TiltProductionVars VarID, [In] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        [DispId(21)]
        void StoreProductionData([In] TiltProductionVars VarID, [In] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// DispIds jump from 21 to 23 here; the numbers are fixed by the COM object, so they must
        /// not be renumbered to close the gap.
        /// </summary>
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetVariable([In] TiltVars VarID);
        
        [DispId(24)]
        void SetVariable([In] TiltVars VarID, [In] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        [DispId(25)]
        void StoreVariable([In] TiltVars VarID, [In] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        [DispId(26)]
        void ClearEventQueue();
        
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Capabilities();
        
        [DispId(28)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object CisFullFrame();
        
        [DispId(29)]
        void CisReset();
        
        [DispId(30)]
        void SetExp([In] [MarshalAs(UnmanagedType.Struct)] object ExpTime);
    }
}

#pragma warning restore CS1591
