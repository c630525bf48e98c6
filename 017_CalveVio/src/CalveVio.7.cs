/*
 * Declares .NET views of existing COM interfaces, so managed code can call display drawing, target
 * measurement, search, speed selection, device test and power-source operations on COM objects
 * that implement them. None of the types hold state or code of their own. Each call is forwarded
 * by the runtime's COM interop layer, which converts arguments according to the MarshalAs and In
 * attributes and turns a failing HRESULT into an exception. Every interface is marked dual, so a
 * member is reached either by its vtable slot, which comes from declaration order, or late-bound
 * through IDispatch by its DispId, and both must keep matching the COM definition.
 */
namespace CalveVio {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid makes the runtime ask the COM object for this interface ID rather
    /// than define a new interface. The flags value 4160 is TypeLibTypeFlags.FDispatchable (4096)
    /// plus FDual (64). Members must stay in this order, because early-bound calls use each
    /// member's position as its vtable slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E94708D9-67A5-47E9-B8E3-1B126729984F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IFIIMLocalDisplay {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void UpdateDisplay();
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void ClearDisplay();
        
        /// <summary>
        /// An object parameter marshaled as UnmanagedType.Struct travels as a VARIANT, so the COM
        /// side receives whatever type the caller boxes. The coordinates are shorts, so values
        /// outside -32768..32767 cannot be passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void DrawString([System.Runtime.InteropServices.In()] short x, [System.Runtime.InteropServices.In()] short y, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object text);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void DrawLine([System.Runtime.InteropServices.In()] short x1, [System.Runtime.InteropServices.In()] short y1, [System.Runtime.InteropServices.In()] short x2, [System.Runtime.InteropServices.In()] short y2);
        
        /// <summary>
        /// The bitmap travels as a VARIANT in the same way as text in DrawString, while clear
        /// passes an IMDisplayClearState value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void DrawBitmap([System.Runtime.InteropServices.In()] short x, [System.Runtime.InteropServices.In()] short y, [System.Runtime.InteropServices.In()] short width, [System.Runtime.InteropServices.In()] short height, [System.Runtime.InteropServices.In()] IMDisplayClearState clear, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object bitmap);
        
        /// <summary>
        /// DispId 6 is skipped between DrawBitmap and WrapString, so a late-bound caller must use
        /// the declared IDs rather than counting members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void WrapString([System.Runtime.InteropServices.In()] short x, [System.Runtime.InteropServices.In()] short y, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object text);
    }
    
    
    /// <summary>
    /// This interface uses the same dual ComImport layout as the display interface. Its Set and
    /// Measure members match IFIIMTarget by name but not always by DispId: Track10Hz is 15 here and
    /// 11 there, so dispatch IDs cannot be reused across the two interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("4333F976-2C2A-46ED-919A-39A2A7C8B00C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IFIIMLockableTarget {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void Set();
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void MeasureSingle();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void MeasureContinuous();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void MeasureTracking();
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void MeasureSingleAngles();
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void MeasureContinuousAngles();
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void MeasureTrackingAngles();
        
        /// <summary>
        /// The IDs jump from 7 to 12 and then skip 14, so they are fixed values taken from the COM
        /// definition and are not sequential.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void MeasureATS10Hz();
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void MeasureATS20Hz();
        
        /// <summary>
        /// A bool declared without MarshalAs on a COM interface method is marshaled by default as a
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void Track10Hz(bool bCalibrate);
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void Track20Hz(bool bCalibrate);
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void MeasureSingleHighPrecision();
    }
    
    
    /// <summary>
    /// Both members return a COM interface pointer, marshaled as UnmanagedType.Interface, which is
    /// wrapped as FIIMLockableTarget so the caller can make further calls on the result.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("19D9D96C-061D-4E53-A8A8-0A8CDB863546")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IFIIMSearchLock {
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        FIIMLockableTarget get_TargetID([System.Runtime.InteropServices.In()] IMSearchMode mode = IMSearchMode.SearchModeSingle);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        FIIMLockableTarget get_IDOnly([System.Runtime.InteropServices.In()] IMSearchMode mode = IMSearchMode.SearchModeSingle);
    }
    
    
    /// <summary>
    /// All three methods take no arguments and return nothing, so the only sign of failure is an
    /// exception raised from a failing HRESULT.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("70A293DE-F8F2-4D6D-9B84-F977438123EA")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IFIIMSearchSpeed {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void FastSpeed();
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void SlowSpeed();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void FastSlowSpeed();
    }
    
    
    /// <summary>
    /// This interface holds the same single, continuous, tracking and angle measurements as
    /// IFIIMLockableTarget and adds the scan methods. DispId 10 is skipped, and the later IDs
    /// differ from the lockable variant.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("186A5835-0E0E-4CDF-A591-FC8F73BF3FEE")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IFIIMTarget {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void Set();
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void MeasureSingle();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void MeasureContinuous();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void MeasureTracking();
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void MeasureSingleAngles();
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void MeasureContinuousAngles();
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void MeasureTrackingAngles();
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void MeasureStopAndGoScanning();
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void MeasureScanContinuous();
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void Track10Hz(bool bCalibrate);
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void Track20Hz(bool bCalibrate);
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void ScanPoints();
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void MeasureSingleHighPrecision();
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void ScanPoints3Hz();
    }
    
    
    /// <summary>
    /// Some methods here return FIStatus and some return nothing. Because PreserveSig is not set,
    /// the declared FIStatus is the method's retval, and the HRESULT itself is checked separately
    /// and thrown on failure.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("BA7A8079-4940-40C7-8BCC-912E01FFF6BD")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IFIIMTestDrv {
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void TestHorizontalMotor();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void TestVerticalMotor();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void TestKnobs([System.Runtime.InteropServices.In()] IMTestKnobsTestNr TestNr);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void TestVa();
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void EraseVa();
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void TestErrlog([System.Runtime.InteropServices.In()] IMTestCase TestCase);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void GetSatSwVer();
        
        /// <summary>
        /// question has no In attribute, but a by-value parameter is marshaled inward by default
        /// anyway. pid travels as a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void GetKernelData(IMTestKernelQuestion question, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pid);
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void TestUsb([System.Runtime.InteropServices.In()] IMTestUsbTestNr TestNr);
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void LogSNP([System.Runtime.InteropServices.In()] IMLogSNPType type);
        
        /// <summary>
        /// HubNo and PortNo are VARIANTs, so the caller chooses the boxed numeric type, and the COM
        /// side must be able to read that type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void TestHub([System.Runtime.InteropServices.In()] IMTestHub TestNo, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object HubNo, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object PortNo);
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        FIStatus UpdateVariableAreaR4();
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        FIStatus UpdateVariableAreaR5();
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void SetSateliteTraceSettings([System.Runtime.InteropServices.In()] FINames fi, [System.Runtime.InteropServices.In()] short level, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CalrivoIMTraceBits pMask);
        
        /// <summary>
        /// sMessage is converted to a BSTR for the call, and a null string arrives as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        FIStatus GenerateErrorLogEntry([System.Runtime.InteropServices.In()] FI_IMTEST_GENERATE_ERROR_TYPE eType, [System.Runtime.InteropServices.In()] bool bUseNonDefaultText, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sMessage);
        
        /// <summary>
        /// The IDs jump from 16 to 142 here, so this group's dispatch IDs follow a different
        /// numbering from the members above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(142)]
        FIStatus TestVaEx([System.Runtime.InteropServices.In()] IMTestVaExTestNumber TestNumber);
        
        /// <summary>
        /// The COM side fills all four out ints. They hold meaningful values only when the call
        /// returns without throwing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(144)]
        FIStatus GetOsStatistics(out int totalSignalCount, out int totalSignalMemory, out int virtualMemoryUsed, out int processes);
        
        /// <summary>
        /// The date and time parts are separate shorts, and nothing on the managed side checks
        /// their ranges. For example, a month of 13 is forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(145)]
        FIStatus SetRTCSystemTime([System.Runtime.InteropServices.In()] short year, [System.Runtime.InteropServices.In()] short month, [System.Runtime.InteropServices.In()] short day, [System.Runtime.InteropServices.In()] short hour, [System.Runtime.InteropServices.In()] short minute, [System.Runtime.InteropServices.In()] short second);
        
        /// <summary>
        /// The six out shorts follow the same order as the parameters of SetRTCSystemTime, so
        /// values read here can be passed straight back to it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(146)]
        FIStatus GetRTCSystemTime(out short year, out short month, out short day, out short hour, out short minute, out short second);
        
        [System.Runtime.InteropServices.DispIdAttribute(147)]
        FIStatus GetTraceLogFile();
        
        [System.Runtime.InteropServices.DispIdAttribute(148)]
        FIStatus SetTraceLogFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object save);
        
        [System.Runtime.InteropServices.DispIdAttribute(149)]
        FIStatus EraseTraceLogFile();
        
        /// <summary>
        /// ListId is a ushort in the range 0..65535. TimeList is an out VARIANT, so its managed
        /// type depends on what the COM object stores in it; a SAFEARRAY, for example, arrives as a
        /// managed array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(150)]
        FIStatus GetATSTimes([System.Runtime.InteropServices.In()] ushort ListId, out uint TotalList, out uint Sampletime, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object TimeList);
        
        [System.Runtime.InteropServices.DispIdAttribute(151)]
        FIStatus AdjustSampleTime([System.Runtime.InteropServices.In()] int Time);
        
        [System.Runtime.InteropServices.DispIdAttribute(152)]
        FIStatus TestLaserSecurity([System.Runtime.InteropServices.In()] IMTestLaserSecurityNumber TestNumber);
    }
    
    
    /// <summary>
    /// This power interface has four data-request methods that each take a PSMGetDataRepeatMode and
    /// a VARIANT Time, plus setters for battery state and power source. It uses the same dual
    /// ComImport layout, so member order and DispIds must match the COM definition.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0431CD49-B936-4B9A-851E-D632721F3F02")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IFIPSMBaseDrv {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void GetIntbattRawdata([System.Runtime.InteropServices.In()] PSMGetDataRepeatMode mode, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Time);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void GetExtbattRawdata([System.Runtime.InteropServices.In()] PSMGetDataRepeatMode mode, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Time);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void GetIntvbusRawdata([System.Runtime.InteropServices.In()] PSMGetDataRepeatMode mode, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Time);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void GetBatteryState([System.Runtime.InteropServices.In()] PSMGetDataRepeatMode mode, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Time);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void SetBatteryState([System.Runtime.InteropServices.In()] PSMBatteryStateDataMode data);
        
        /// <summary>
        /// The PSMPowerSource value is the method's retval. It is the same enum that SetPowerSource
        /// accepts, so a value read here can be written back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        PSMPowerSource GetPowerSource();
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void SetPowerSource([System.Runtime.InteropServices.In()] PSMPowerSource Source);
        
        /// <summary>
        /// Command is passed as a VARIANT, so any boxed type can be sent, and the COM object
        /// decides how to read it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void ExecuteCommand([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Command);
    }
}
