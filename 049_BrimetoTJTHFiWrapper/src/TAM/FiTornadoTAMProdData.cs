/*
 * Mirrors a binary record byte for byte for interop marshaling. The record holds a short header of
 * length, version, serial and hardware fields, then ADC, battery and tracker settings, then two
 * parameter blocks. In those blocks every field ending in Hz has a twin ending in V, declared in
 * the same order with the same types and array sizes. Sequential layout with Pack = 1 places each
 * field directly after the previous one, so any field's offset is the sum of the sizes declared
 * above it. The fields take 1496 bytes in all.
 */
namespace Brimeto.TJ.THFiWrapper.TAM
{
    using Brimeto.TJ.Common.FiWrapper;
    using Brimeto.TJ.Common.FiWrapper.Common;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Pack = 1 forbids padding, so the layout is exactly the field sizes in declaration order.
    /// Inserting, removing, reordering or resizing any field shifts every later offset. With these
    /// members (two bytes, a ushort, then only 4-byte scalars and float arrays) each field also
    /// lands on its natural boundary.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 8)]
    public struct FiTornadoTAMProdData
    {
        /// <summary>
        /// Bytes 0 and 1 hold the one-byte length and version fields.
        /// </summary>
        public byte ucLengthOfProdData;
        public byte ucVersProdData;
        /// <summary>
        /// Two-byte field at offsets 2 and 3, so the first uint starts at offset 4.
        /// </summary>
        public ushort ucLengthOfProdData16;
        /// <summary>
        /// ulSerialNumber occupies bytes 4 to 7 and ucVersHardWare bytes 8 to 11. The
        /// IgnoreOnImport marks do not alter the marshaled layout, and both still take their four
        /// bytes.
        /// </summary>
        [IgnoreOnImport]
        public uint ulSerialNumber;
        [IgnoreOnImport]
        public uint ucVersHardWare;
        /// <summary>
        /// DataModel starts at offset 12. The ADC, battery and tracker fields that follow run
        /// through AxisSetup at offset 84.
        /// </summary>
        public uint DataModel;
        public float AdcInternalReferenceVoltage;
        public float EltezaBatteryPowerDownThreshold;
        public float BrimetoBatteryPowerDownThreshold;
        public float AdcCalibSupplyVoltage;
        public float AdcBatiDivider;
        public float AdcBatiOffset;
        public float AdcExtDivider;
        public float AdcExtOffset;
        public uint AdcCalibState;
        public uint AdcCalibRequirements;
        public uint MechanicalModel;
        public uint AngleCommunicationSpeed;
        public uint AutoCalculateSampleTime;
        public uint DebugFlags0;
        public uint DebugFlags1;
        public float TrackerAiMinProbability;
        public uint TrackerAiSwitchDelay;
        public uint AxisSetup;
        /// <summary>
        /// The Hz block starts here at offset 88 and is 704 bytes long. It ends just before
        /// AnglePerStep256V at 792; for example, TSampleHz sits at 92.
        /// </summary>
        public float AnglePerStep256Hz;
        public float TSampleHz;
        public float MaxSpeedHz;
        public float MaxAccelerationHz;
        public float GainController0Hz;
        public float TiController0Hz;
        public float TdController0Hz;
        /// <summary>
        /// Int count beside two fixed nine-element arrays. The arrays always marshal as nine floats
        /// whatever this count holds.
        /// </summary>
        public int NcoeffFilter0Hz;
        /// <summary>
        /// ByValArray with SizeConst = 9 embeds the array inline as 36 bytes, here at offsets 120
        /// to 155, rather than as a pointer. A default instance leaves this reference null.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public float[] CoefficentsAFilter0Hz;
        /// <summary>
        /// B coefficients follow the A coefficients directly, at offsets 156 to 191.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public float[] CoefficentsBFilter0Hz;
        public float AxisOrientationHz;
        public float HysteresisCompensationHz;
        public float SwitchoffThresholdHz;
        public float SwitchoffFilterConstantHz;
        public float DefaultAccuracyHz;
        public float DeviationFilterConstantHz;
        public float AngleStdevFilterConstantHz;
        public float AwGainController0Hz;
        public float SlopeLimiterSpeedThresholdHz;
        public float TrackerExtrapolFilterConstHz;
        /// <summary>
        /// NcoeffFilter1Hz sits at offset 232, and its two arrays cover 236 to 307.
        /// </summary>
        public int NcoeffFilter1Hz;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public float[] CoefficentsAFilter1Hz;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public float[] CoefficentsBFilter1Hz;
        public float FfwdGainController0Hz;
        public float CcpMinAccelerationHz;
        public float CcpMaxAccelerationHz;
        public uint CcpMinCurrentHz;
        public uint CcpMaxCurrentHz;
        public float CcpSpeedThresholdHz;
        public uint CcpVsenseEnabledHz;
        public uint CcpSeMinHz;
        public uint CcpSeMaxHz;
        public uint CoilPowerOffDelayHz;
        /// <summary>
        /// NcoeffFilter2Hz sits at offset 348, and its two arrays cover 352 to 423.
        /// </summary>
        public int NcoeffFilter2Hz;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public float[] CoefficentsAFilter2Hz;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public float[] CoefficentsBFilter2Hz;
        public float ControllerInputOffsetHz;
        public float MaxJerkHz;
        public float JerkLimiterAccThresholdHz;
        public int DutyCycleShiftHz;
        /// <summary>
        /// Sixteen floats inline, 64 bytes at offsets 440 to 503.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public float[] DutyCycleRandomFactorsHz;
        public float NoiseAmplitudeHz;
        /// <summary>
        /// Eight floats inline, 32 bytes at offsets 508 to 539. The remaining 63 four-byte fields
        /// of the Hz block run from 540 to 791.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public float[] NoiseVariationFactorsHz;
        public float TrackerLatency11Hz;
        public float TrackerLatency12Hz;
        public float TrackerLatency14Hz;
        public float TrackerKalmanQHz;
        public float TrackerKalmanRHz;
        public float AvgTargetSpeedFilterConstHz;
        public float TrackerFilterLagHz;
        public float AvgTargetAccFilterConstHz;
        /// <summary>
        /// IsInverseDirectionHz and CcpSgThresholdHz are signed ints among floats. Each still takes
        /// four bytes, so changing either to float would keep every offset but reinterpret its
        /// bits.
        /// </summary>
        public int IsInverseDirectionHz;
        public int CcpSgThresholdHz;
        public float TestParam1Hz;
        public float TestParam2Hz;
        public float TestParam3Hz;
        public float GainController1Hz;
        public float TiController1Hz;
        public float TdController1Hz;
        public float AwGainController1Hz;
        public float GainController1P2Hz;
        public float TiController1P2Hz;
        public float TdController1P2Hz;
        public float AwGainController1P2Hz;
        public float GainController1P3Hz;
        public float TiController1P3Hz;
        public float TdController1P3Hz;
        public float AwGainController1P3Hz;
        public float GainController1P4Hz;
        public float TiController1P4Hz;
        public float TdController1P4Hz;
        public float AwGainController1P4Hz;
        public float GainController0P2Hz;
        public float TiController0P2Hz;
        public float TdController0P2Hz;
        public float AwGainController0P2Hz;
        public float MsCorrectionKp1Hz;
        public float MsCorrectionKi1Hz;
        public float MsCorrectionKp3Hz;
        public float MsCorrectionKi3Hz;
        public float MsCorrectionFilterLength1Hz;
        public float MsCorrectionFilterLength3Hz;
        public float MaxPositionStdevHz;
        public float HoldingModeSwitchoffThresholdHz;
        public uint HoldingModeCurrentHz;
        public uint HoldingModeCurrent2Hz;
        public float PosOpenloopThresholdHz;
        public float AngleEstimatorVarianceHz;
        public float SpeedEstimatorVarianceHz;
        public float MaxStdevStandingStillHz;
        public float LowTempMaxAccelerationHz;
        public float LowTempAccelerationT0Hz;
        public float LowTempAccelerationT1Hz;
        public float LowTempMaxSpeedHz;
        public float FilterLagPoscontrollerHz;
        public float UnreachableRangeSizeHz;
        public float TamTargetSpeedGainHz;
        public float FcPredictedTgtAngleHz;
        public float FcModelledTgtSpeedHz;
        public float FcModelledVecTgtSpeedHz;
        public uint SamplingPointsHz;
        public float StandingStillThreshold1Hz;
        public float RegulatingRangeHz;
        public float MaxTargetFollowingLinSpeedHz;
        public float MaxTaPlausibilityLinRangeHz;
        public float MeasuredTargetAngleStdevFcHz;
        /// <summary>
        /// The V block begins at offset 792 and repeats the Hz block's declarations one for one, so
        /// each V field lies exactly 704 bytes after its Hz twin. For example, TSampleHz is at 92
        /// and TSampleV is at 796.
        /// </summary>
        public float AnglePerStep256V;
        public float TSampleV;
        public float MaxSpeedV;
        public float MaxAccelerationV;
        public float GainController0V;
        public float TiController0V;
        public float TdController0V;
        public int NcoeffFilter0V;
        /// <summary>
        /// Nine floats at offsets 824 to 859, 704 bytes after CoefficentsAFilter0Hz.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public float[] CoefficentsAFilter0V;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public float[] CoefficentsBFilter0V;
        public float AxisOrientationV;
        public float HysteresisCompensationV;
        public float SwitchoffThresholdV;
        public float SwitchoffFilterConstantV;
        public float DefaultAccuracyV;
        public float DeviationFilterConstantV;
        public float AngleStdevFilterConstantV;
        public float AwGainController0V;
        public float SlopeLimiterSpeedThresholdV;
        public float TrackerExtrapolFilterConstV;
        public int NcoeffFilter1V;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public float[] CoefficentsAFilter1V;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public float[] CoefficentsBFilter1V;
        public float FfwdGainController0V;
        public float CcpMinAccelerationV;
        public float CcpMaxAccelerationV;
        public uint CcpMinCurrentV;
        public uint CcpMaxCurrentV;
        public float CcpSpeedThresholdV;
        public uint CcpVsenseEnabledV;
        public uint CcpSeMinV;
        public uint CcpSeMaxV;
        public uint CoilPowerOffDelayV;
        public int NcoeffFilter2V;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public float[] CoefficentsAFilter2V;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public float[] CoefficentsBFilter2V;
        public float ControllerInputOffsetV;
        public float MaxJerkV;
        public float JerkLimiterAccThresholdV;
        public int DutyCycleShiftV;
        /// <summary>
        /// Sixteen floats at offsets 1144 to 1207, mirroring DutyCycleRandomFactorsHz.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public float[] DutyCycleRandomFactorsV;
        public float NoiseAmplitudeV;
        /// <summary>
        /// Eight floats at offsets 1212 to 1243, mirroring NoiseVariationFactorsHz.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public float[] NoiseVariationFactorsV;
        public float TrackerLatency11V;
        public float TrackerLatency12V;
        public float TrackerLatency14V;
        public float TrackerKalmanQV;
        public float TrackerKalmanRV;
        public float AvgTargetSpeedFilterConstV;
        public float TrackerFilterLagV;
        public float AvgTargetAccFilterConstV;
        /// <summary>
        /// Signed ints like their Hz twins, so the same four-byte reinterpretation applies if their
        /// types change.
        /// </summary>
        public int IsInverseDirectionV;
        public int CcpSgThresholdV;
        public float TestParam1V;
        public float TestParam2V;
        public float TestParam3V;
        public float GainController1V;
        public float TiController1V;
        public float TdController1V;
        public float AwGainController1V;
        public float GainController1P2V;
        public float TiController1P2V;
        public float TdController1P2V;
        public float AwGainController1P2V;
        public float GainController1P3V;
        public float TiController1P3V;
        public float TdController1P3V;
        public float AwGainController1P3V;
        public float GainController1P4V;
        public float TiController1P4V;
        public float TdController1P4V;
        public float AwGainController1P4V;
        public float GainController0P2V;
        public float TiController0P2V;
        public float TdController0P2V;
        public float AwGainController0P2V;
        public float MsCorrectionKp1V;
        public float MsCorrectionKi1V;
        public float MsCorrectionKp3V;
        public float MsCorrectionKi3V;
        public float MsCorrectionFilterLength1V;
        public float MsCorrectionFilterLength3V;
        public float MaxPositionStdevV;
        public float HoldingModeSwitchoffThresholdV;
        public uint HoldingModeCurrentV;
        public uint HoldingModeCurrent2V;
        public float PosOpenloopThresholdV;
        public float AngleEstimatorVarianceV;
        public float SpeedEstimatorVarianceV;
        public float MaxStdevStandingStillV;
        public float LowTempMaxAccelerationV;
        public float LowTempAccelerationT0V;
        public float LowTempAccelerationT1V;
        public float LowTempMaxSpeedV;
        public float FilterLagPoscontrollerV;
        public float UnreachableRangeSizeV;
        public float TamTargetSpeedGainV;
        public float FcPredictedTgtAngleV;
        public float FcModelledTgtSpeedV;
        public float FcModelledVecTgtSpeedV;
        public uint SamplingPointsV;
        public float StandingStillThreshold1V;
        public float RegulatingRangeV;
        public float MaxTargetFollowingLinSpeedV;
        public float MaxTaPlausibilityLinRangeV;
        /// <summary>
        /// Last field, at offsets 1492 to 1495. Any field appended after it grows the layout past
        /// 1496 bytes.
        /// </summary>
        public float MeasuredTargetAngleStdevFcV;
    }
}
