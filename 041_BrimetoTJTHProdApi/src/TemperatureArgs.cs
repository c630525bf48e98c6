using Brimeto.TJ.THFiWrapper.IM;
using System;

namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// Temperature event caught from instrument complete or failed
    /// </summary>
    public class TemperatureArgs
        : EventArgs
    {
        private double _temperature, _x, _y, _cpu;
        /// <summary>
        /// Temperature of sensor (not mems), whichever available (CPU,XMems,YMems)
        /// </summary>
        public double Temperature
        { get { return _temperature; } set { _temperature = value; } }
        /// <summary>
        /// Temperature of X-Mems sensor
        /// </summary>
        public double TemperatureX
        { get { return _x; } set { _x = value; } }
        /// <summary>
        /// Temperature of Y-Mems sensor
        /// </summary>
        public double TemperatureY
        { get { return _y; } set { _y = value; } }
        /// <summary>
        /// Temperature of CPU
        /// </summary>
        public double TemperatureCPU
        { get { return _cpu; } set { _cpu = value; } }
        public FI_MEMS_ID SensorSource { get; set; }

        /// <summary>
        /// Used when only one reading is known; SensorSource records which sensor it came from.
        /// </summary>
        public TemperatureArgs(FI_MEMS_ID pSensor, double pTemp)
        {
            // All four readings carry the same value, so a consumer reading any property gets the
            // single temperature passed in.
            _x = _y = _cpu = _temperature = pTemp;
            SensorSource = pSensor;
        }
        public TemperatureArgs(FI_MEMS_ID pSensor, FMemsGetTemp_Res msg)
        {
            // Temperature mirrors the X-Mems reading here; the CPU reading is kept only in
            // TemperatureCPU.
            _temperature = _x = msg.XTempMems;
            _y = msg.YTempMems;
            _cpu = msg.CPUTemp;
            SensorSource = pSensor;
        }
    }
}
