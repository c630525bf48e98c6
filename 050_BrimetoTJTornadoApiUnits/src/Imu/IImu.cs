/*
 * Defines the IMU unit contract on top of IBaseUnitInterface. Three events carry readings,
 * orientation and tilt data, and the methods cover raw I2C and register access, measurement range
 * setup, orientation tuning and EEPROM storage. OrientationParameterSource picks whether
 * orientation parameters are read from Ram (0x01) or EEProm (0x02).
 */
using System;
using Brimeto.TJ.CommonApi.NetworkHandling;

namespace Brimeto.TJ.TornadoApi.Units.Imu
{
    public enum OrientationParameterSource
    {
        Ram    = 0x01,
        EEProm = 0x02
    }

    public interface IImu : IBaseUnitInterface
    {
        event EventHandler<ImuReading> ImuReading;
        event EventHandler<ImuOrientation> ImuOrientation;
        event EventHandler<ImuTiltEventData> ImuTilt;

        I2COperationResult I2CWriteRaw(byte i2cAddress7bit, byte[] data);
        /// <summary>
        /// Because bytesToRead is a byte, one I2CReadRaw call asks for at most 255 bytes; both raw
        /// calls take the address in 7-bit form and return an I2COperationResult.
        /// </summary>
        I2COperationResult I2CReadRaw(byte i2cAddress7bit, byte[] command, byte bytesToRead, out byte[] result);

        void SetImuDefaultConfiguration();
        void StartFiFoReader();
        void StopFiFoReader();
        void ClearImuStatistics();
        ImuStatistics GetImuStatistics();
        void EnableImuReadingEvents(bool enable);
        /// <summary>
        /// Registers are addressed by a bank byte and a register byte, so each ranges from 0 to
        /// 255.
        /// </summary>
        void WriteRegister(byte bank, byte register, byte value);
        byte ReadRegister(byte bank, byte register);
        void SetMeasurementRanges(OutputDataRate odr, GyroRange gyroRange, AccelerometerRange accelerometerRange);
        /// <summary>
        /// Returns, through out parameters, the same three settings that SetMeasurementRanges
        /// takes.
        /// </summary>
        void GetMeasurementRanges(out OutputDataRate odr, out GyroRange gyroRange, out AccelerometerRange accelerometerRange);
        ImuCalibration CalibrateOrientation(uint numSamples);
        void EnableOrientation(bool enable, uint interval);
        void SetOrientation(float q0, float q1, float q2, float q3);
        void ResetOrientation();
        void SetOrientationParameters(float gain, float zeta, float gyroGainX, float gyroGainY, float gyroGainZ, bool storeValues);
        void EnableTilt(bool enable, uint interval);
        /// <summary>
        /// source must be one of the two OrientationParameterSource members, Ram or EEProm.
        /// </summary>
        void GetOrientationParameters(OrientationParameterSource source, out float gain, out float zeta, out float gyroGainX, out float gyroGainY, out float gyroGainZ);
        void StoreTim2UnitId(uint serialNumber, uint hardwareVersion);
        void GetTim2UnitId(out uint serialNumber, out uint hardwareVersion);
        void GetEEPromData(out byte[] data, out bool isChecksumValid);
        void StoreEEPromData(byte[] data);
        void GetEEPromState(out EEPromState state, out EEPromState bootState);
    }
}
