using System;

namespace Brimeto.TJ.TornadoApi.Units.TAM.PowerManagement
{
    /// <summary>
    /// The TAM is about to power off, in TimeToPowerOff.
    /// </summary>
    public class PowerDownEventArgs : EventArgs
    {
        public uint TimeToPowerOff { get; private set; }

        public PowerDownEventArgs(uint timeToPowerOff)
        {
            TimeToPowerOff = timeToPowerOff;
        }
    }

    /// <summary>
    /// Power management data of the TAM: the active source, the remaining capacity, the voltages
    /// and the temperatures.
    /// </summary>
    public class PowerManagementDataEventArgs : EventArgs
    {
        public TamPowerSource ActivePowerSource { get; private set; }
        public uint RemainingCapacity { get; private set; }
        public uint InternalVoltage { get; private set; }
        public uint ExternalVoltage { get; private set; }
        public float TemperatureADC { get; private set; }
        public float TemperatureExternalSensor { get; private set; }

        public PowerManagementDataEventArgs(TamPowerSource activePowerSource, uint remainingCapacity, uint internalVoltage, uint externalVoltage,
            float temperatureADC, float temperatureExternalSensor)
        {
            ActivePowerSource = activePowerSource;
            RemainingCapacity = remainingCapacity;
            InternalVoltage = internalVoltage;
            ExternalVoltage = externalVoltage;
            TemperatureADC = temperatureADC;
            TemperatureExternalSensor = temperatureExternalSensor;
        }
    }
}
