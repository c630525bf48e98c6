/*
 * Ushort IDs of CDMC trace variables, from 109 up to 143. The three PID blocks each hold Kp and Ki
 * for mode 5 and mode 6 and start six apart (110, 116, 122), which leaves 114–115, 120–121 and
 * 126–127 unassigned. From 128 on, the IDs run without gaps.
 */
namespace Brimeto.TJ.THFiWrapper.CdmcTrace
{
    /// <remarks>
    /// Merged 2021-01-21
    ///  - CdmcException.h
    ///  - F_TORNADO_CDMC_TRACE_SET_PROD_SERVICE_MODE.hpp
    ///  - OSMGR_ApplicationError.hpp
    /// </remarks>
    public enum FiTornadoCdmcTraceVariableId : ushort
    {
        DataModelRevision = 109,
        Pid1KpMode5 = 110,
        Pid1KiMode5 = 111,
        Pid1KpMode6 = 112,
        Pid1KiMode6 = 113,
        Pid2KpMode5 = 116,
        Pid2KiMode5 = 117,
        Pid2KpMode6 = 118,
        Pid2KiMode6 = 119,
		Pid3KpMode5 = 122,
        Pid3KiMode5 = 123,
        Pid3KpMode6 = 124,
        Pid3KiMode6 = 125,
        AngleIncrementCount = 128,
        VoltageScaler = 129,
        SpeedRange0Acceleration = 130,
        SpeedRange1Acceleration = 131,
        SpeedRange1Start = 132,
        ParkingPositionS1 = 133,
        MaxSpeedDeviation = 134,
        MotorSupplyVoltage = 135,
        IqSpeedFactor = 136,
        MotorSupplyVoltage1 = 137,
        MotorSupplyVoltageAccelerate = 138,
        VoltageSpeedRange1Start = 139,
        SwitchOffSensor2OnHold = 140,
        IdWarmup = 141,
        AutoInitFlags = 142,
        AutoInitSpeed = 143,
    }
}
