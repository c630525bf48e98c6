namespace CalveVio;

/// <summary>
/// Enumeration of Angle data variables that are identified by their ID number.
/// </summary>
public enum FIAngleVars
{

    /// <summary>
    /// First horizontal value for the incremental start algorithm.
    /// </summary>
    IncrementalStartLineH1 = 103,

    /// <summary>
    /// Second horizontal value for the incremental start algorithm.
    /// </summary>
    IncrementalStartLineH2 = 104,

    /// <summary>
    /// First vertical value for the incremental start algorithm.
    /// </summary>
    IncrementalStartLineV1 = 105,

    /// <summary>
    /// Second vertical value for the incremental start algorithm.
    /// </summary>
    IncrementalStartLineV2 = 106,
    /// <summary>
    /// The IDs are not contiguous; gaps such as 125, 127, 131, 137 and 157 carry no member, so do
    /// not iterate numerically.
    /// </summary>
    CSMPeriod = 116,
    SensorDiffH = 117,
    SensorDiffSinAmpH = 118,
    SensorDiffSinPhaseH = 119,
    SensorDiffV = 120,
    SensorDiffSinAmpV = 121,
    SensorDiffSinPhaseV = 122,
    VerticalReferenceAngle = 123,
    /// <summary>
    /// Production and user calibration values here mirror the Get and Set methods on
    /// FIAngleDrvClass for the same quantities.
    /// </summary>
    ProdCollimationErrorH = 124,
    ProdTrackerCollimationErrorH = 126,
    ProdTrunnionAxisError = 128,
    tiltOffsetX = 129,
    tiltOffsetY = 130,
    AbsPeakThresholdH1 = 132,
    AbsPeakThresholdH2 = 133,
    AbsPeakThresholdV1 = 134,
    AbsPeakThresholdV2 = 135,
    ReinitStatus = 136,
    SensorDiffSet = 138,
    UserCollimationErrorH = 139,
    UserCollimationErrorV = 140,
    UserTrackerCollimationErrorH = 141,
    UserTrackerCollimationErrorV = 142,
    UserTrunnionAxisError = 143,
    TiltDirectionErrorXX = 144,
    TiltDirectionErrorXY = 145,
    TiltDirectionErrorYX = 146,
    TiltDirectionErrorYY = 147,
    VerticalTrackerReferenceAngle = 148,
    TrunnAxisArrayValues = 149,
    MSBHHWVersion = 150,
    SensorRotH1 = 151,
    SensorRotH2 = 152,
    SensorRotV1 = 153,
    SensorRotV2 = 154,
    MSBVHWVersion = 155,
    S1S2NotTilt = 156,
    AccuracyCompensationH = 158,
    AccuracyCompensationV = 159,
    MaxAllowedTiltOffset = 160,
    AccuracyDestructionH = 161,
    AccuracyDestructionV = 162,
    RawAccuracyH = 163,
    RawAccuracyV = 164,
    LatestAccuracyH = 165,
    /// <summary>
    /// The value jumps from 165 to 167, so 166 is not a valid LatestAccuracy ID.
    /// </summary>
    LatestAccuracyV = 167,
    CompensationTableAccuracyH = 168,
    CompensationTableAccuracyV = 169,
    IncrementalStartLineH1G2 = 170,
    IncrementalStartLineH2G2 = 171,
    IncrementalStartLineV1G2 = 172,
    IncrementalStartLineV2G2 = 173,
    /// <summary>
    /// From this member on, names use upper snake case with the ANGLE_VAR prefix, while their
    /// values continue the same numbering.
    /// </summary>
    ANGLE_VAR_USE_H_MSB_ONLY = 174,
    ANGLE_VAR_START_DESPITE_ERRORS = 175,
    ANGLE_VAR_DESTRUCTION_TABLE_ACCURACY_H = 176,
    ANGLE_VAR_DESTRUCTION_TABLE_ACCURACY_V = 177,
    ANGLE_VAR_CORRECTION_TIME_TRC = 178,
    ANGLE_VAR_CORRECTION_TIME_OPC = 179,
    ANGLE_VAR_CORRECTION_TIME_TEC = 180,
    ANGLE_VAR_EXPOSURE_TIME = 181,
    ANGLE_VAR_HORIZONTAL_REFERENCE_ANGLE = 182,
    ANGLE_VAR_PROD_EDM_COLLIMATION_ERROR_H = 183,
    ANGLE_VAR_VERTICAL_EDM_REFERENCE_ANGLE = 184,
    ANGLE_VAR_USER_EDM_COLLIMATION_ERROR_H = 185,
    ANGLE_VAR_USER_EDM_COLLIMATION_ERROR_V = 186,
    ANGLE_VAR_CORRECTION_TIME_EDM = 187,
}
