using System;

namespace Brimeto.TJ.TornadoApi.Units.TAMTool.TMC2130
{
    /// <summary>
    /// Configuration registers of the TMC2130 motor driver of one axis.
    /// </summary>
    public class TMC2130Configuration
    {
        public uint GlobalConfig { get; private set; }
        public uint IHoldIRunConfig { get; private set; }
        public uint ChopperConfig { get; private set; }
        public uint CoolConfig { get; private set; }
        public uint PWMConfig { get; private set; }
        public uint THigh { get; private set; }
        public uint PwmThreshold { get; private set; }
        public uint CoolThreshold { get; private set; }

        public TMC2130Configuration(uint globalConfig, uint iHoldIRunConfig, uint chopperConfig, uint coolConfig, uint pWMConfig, uint tHigh, uint pwmThreshold, uint coolThreshold)
        {
            GlobalConfig = globalConfig;
            IHoldIRunConfig = iHoldIRunConfig;
            ChopperConfig = chopperConfig;
            CoolConfig = coolConfig;
            PWMConfig = pWMConfig;
            THigh = tHigh;
            PwmThreshold = pwmThreshold;
            CoolThreshold = coolThreshold;
        }
    }

    /// <summary>
    /// State registers of the TMC2130 motor driver of one axis, as read at one call.
    /// </summary>
    public class TMC2130State
    {
        public uint GlobalStatus { get; private set; }
        public uint MicrostepCounter { get; private set; }
        public int CurrentA { get; private set; }
        public int CurrentB { get; private set; }
        public uint DriverStatus { get; private set; }
        public uint TStep { get; private set; }
        public uint ChopperConfig { get; private set; }

        public TMC2130State(uint globalStatus, uint microstepCounter, int currentA, int currentB, uint driverStatus, uint tStep, uint chopperConfig)
        {
            GlobalStatus = globalStatus;
            MicrostepCounter = microstepCounter;
            CurrentA = currentA;
            CurrentB = currentB;
            DriverStatus = driverStatus;
            TStep = tStep;
            ChopperConfig = chopperConfig;
        }
    }
}
