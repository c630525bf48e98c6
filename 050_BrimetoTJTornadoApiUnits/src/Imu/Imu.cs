/*
 * Drives an IMU unit over the network through typed request methods and raises three .NET events
 * from the unit's event stream. The constructor registers one typed event per wrapper event id; a
 * converter class turns each incoming wrapper event into a public EventArgs type, which is passed
 * to the matching public event. Every request method locks AccessLock, builds a FunctionCall from
 * a request and response wrapper type with a "Imu.<method name>" label, fills it through Setup,
 * runs Execute and then copies or casts response fields into public types. CalibrateOrientation
 * also waits for a completion event and reads its result from that event.
 */
using System;

using Brimeto.TJ.CommonApi.Common;
using Brimeto.TJ.CommonApi.FIEvents;
using Brimeto.TJ.CommonApi.FiNames;
using Brimeto.TJ.CommonApi.NetworkHandling;
using Brimeto.TJ.THFiWrapper.Imu;
using UnitInterfaceBase = Brimeto.TJ.CommonApi.NetworkHandling.UnitInterfaceBase<Brimeto.TJ.THFiWrapper.Imu.FIImu>;

namespace Brimeto.TJ.TornadoApi.Units.Imu
{
    /// <summary>
    /// All request methods lock the inherited AccessLock, so two calls made on it at once, for
    /// example ReadRegister and WriteRegister, run one after the other instead of interleaving
    /// their requests.
    /// </summary>
    public class Imu : UnitInterfaceBase, IImu
    {
        public event EventHandler<ImuReading> ImuReading;
        public event EventHandler<ImuOrientation> ImuOrientation;
        public event EventHandler<ImuTiltEventData> ImuTilt;

        public Imu(INetwork network, FIWrapper.FIWrapper masterFiWrapper, ulong deviceSerialNumber, uint deviceLocalAddress)
            : base(network, FiName.Imu, deviceSerialNumber, deviceLocalAddress, masterFiWrapper, true)
        {
            // Each registration ties a wrapper event id (cast to ushort) to a wrapper event type,
            // a converter to the public type and a handler that forwards to the public event. The
            // ?. invoke means an event with no subscribers is dropped rather than throwing, so
            // registering here before anyone subscribes is harmless.
            AddTypedEvent(new TypedSnpEvent<THFiWrapper.Imu.ImuReading_Evt, ImuReading>(this, (ushort)THFiWrapper.Imu.FEventId.IMU_READING, (sender, imuReadingEventArgs) =>
            {
                ImuReading?.Invoke(sender, imuReadingEventArgs);
            }, new ImuReadingTypeConverter()));

            AddTypedEvent(new TypedSnpEvent<ImuOrientation_Evt, ImuOrientation>(this, (ushort)THFiWrapper.Imu.FEventId.TLT_IMU_ORIENTATION, (sender, imuOrientationEventArgs) =>
            {
                ImuOrientation?.Invoke(sender, imuOrientationEventArgs);
            }, new ImuOrientationTypeConverter()));

            AddTypedEvent(new TypedSnpEvent<ImuTilt_Evt, ImuTiltEventData>(this, (ushort)THFiWrapper.Imu.FEventId.TLT_IMU_TILT, (sender, imuTiltEventArgs) =>
            {
                ImuTilt?.Invoke(sender, imuTiltEventArgs);
            }, new ImuTiltTypeConverter()));
        }

        public I2COperationResult I2CWriteRaw( byte i2cAddress7bit, byte[] data )
        {
            lock ( AccessLock )
            {
                // The label built from GetCurrentMethod evaluates to "Imu.I2CWriteRaw"; every
                // method repeats this pattern, so renaming a method changes its label. The unit's
                // status is cast numerically to the public I2COperationResult, so both enums must
                // keep the same numeric values.
                return (I2COperationResult)new FunctionCall<FI2CWriteRaw_Req, FI2CWriteRaw_Res>(this, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + @"." + System.Reflection.MethodBase.GetCurrentMethod().Name)
                    .Setup(i2cAddress7bit, data)
                    .Execute()
                    .I2COperationResult;
            }
        }

        /// <summary>
        /// Setup takes bytesToRead before command, unlike this method's own parameter order. result
        /// receives the response data only when the status is I2C_OP_OK and is null for any other
        /// status, so callers must check the returned status before touching result.
        /// </summary>
        public I2COperationResult I2CReadRaw( byte i2cAddress7bit, byte[] command, byte bytesToRead, out byte[] result )
        {
            lock ( AccessLock )
            {
                var response = new FunctionCall<FI2CReadRaw_Req, FI2CReadRaw_Res>(this, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + @"." + System.Reflection.MethodBase.GetCurrentMethod().Name)
                    .Setup(i2cAddress7bit, bytesToRead, command)
                    .Execute();

                if ( response.I2COperationResult == F_IMU_I2C_READ_RAW_I2C_OPERATION_RESULT.I2C_OP_OK )
                {
                    result = response.Data;
                }
                else
                {
                    result = null;
                }

                return (I2COperationResult)response.I2COperationResult;
            }
        }

        public void SetImuDefaultConfiguration()
        {
            lock ( AccessLock )
            {
                new FunctionCall<FImuSetDefaultConfiguration_Req, FImuSetDefaultConfiguration_Res>(this, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + @"." + System.Reflection.MethodBase.GetCurrentMethod().Name)
                    .Setup()
                    .Execute();
            }
        }

        /// <summary>
        /// Only sends the start request; nothing here records whether the reader runs, so calling
        /// it twice sends two requests. StopFiFoReader works the same way.
        /// </summary>
        public void StartFiFoReader()
        {
            lock ( AccessLock )
            {
                new FunctionCall<FImuStartFiFoReader_Req, FImuStartFiFoReader_Res>(this, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + @"." + System.Reflection.MethodBase.GetCurrentMethod().Name)
                    .Setup()
                    .Execute();
            }
        }

        public void StopFiFoReader()
        {
            lock ( AccessLock )
            {
                new FunctionCall<FImuStopFiFoReader_Req, FImuStopFiFoReader_Res>(this, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + @"." + System.Reflection.MethodBase.GetCurrentMethod().Name)
                    .Setup()
                    .Execute();
            }
        }

        /// <summary>
        /// Sends the reset request to the unit; an ImuStatistics object already returned is a
        /// separate snapshot with private setters and keeps its old counts.
        /// </summary>
        public void ClearImuStatistics()
        {
            lock ( AccessLock )
            {
                new FunctionCall<FImuResetStatistics_Req, FImuResetStatistics_Res>(this, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + @"." + System.Reflection.MethodBase.GetCurrentMethod().Name)
                    .Setup()
                    .Execute();
            }
        }

        public ImuStatistics GetImuStatistics()
        {
            lock ( AccessLock )
            {
                // The ten counters are copied into ImuStatistics in its constructor order; all are
                // uint, so a swapped argument would still compile and must be checked by name.
                var response = new FunctionCall<FImuGetStatistics_Req, FImuGetStatistics_Res>(this, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + @"." + System.Reflection.MethodBase.GetCurrentMethod().Name)
                    .Setup()
                    .Execute();

                // The eighth argument passes response.RegAccessError into the RegAccessError slot.
                return new ImuStatistics(response.ReadingsSuccess, response.ReadingsTimeout, response.ReadingsError, response.ReadingsBusy, response.ReadingsScrambled, response.RegAccessSuccess, response.RegAccessTimeout, response.RegAccessError, response.RegAccessBusy, response.FiFoEmptyCount);
            }
        }

        /// <summary>
        /// Sends only the enable flag; the ImuReading registration made in the constructor stays
        /// attached, so subscribers remain when readings are turned off.
        /// </summary>
        public void EnableImuReadingEvents( bool enable )
        {
            lock ( AccessLock )
            {
                new FunctionCall<FImuEnableReadingEvents_Req, FImuEnableReadingEvents_Res>(this, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + @"." + System.Reflection.MethodBase.GetCurrentMethod().Name)
                    .Setup(enable)
                    .Execute();
            }
        }

        public void WriteRegister( byte bank, byte register, byte value )
        {
            lock ( AccessLock )
            {
                new FunctionCall<FWriteRegister_Req, FWriteRegister_Res>(this, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + @"." + System.Reflection.MethodBase.GetCurrentMethod().Name)
                    .Setup(bank, register, value)
                    .Execute();
            }
        }

        /// <summary>
        /// bank and register are passed on unchecked; the result is the single Value byte of the
        /// response.
        /// </summary>
        public byte ReadRegister( byte bank, byte register )
        {
            lock ( AccessLock )
            {
                return new FunctionCall<FReadRegister_Req, FReadRegister_Res>(this, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + @"." + System.Reflection.MethodBase.GetCurrentMethod().Name)
                    .Setup(bank, register)
                    .Execute()
                    .Value;
            }
        }

        public void SetMeasurementRanges( OutputDataRate odr, GyroRange gyroRange, AccelerometerRange accelerometerRange )
        {
            lock ( AccessLock )
            {
                // Each public enum is cast numerically to its wrapper enum, so a value with no
                // defined member is sent as a raw number rather than rejected here; public and
                // wrapper enums must keep matching numeric values.
                new FunctionCall<FSetMeasurementRanges_Req, FSetMeasurementRanges_Res>(this, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + @"." + System.Reflection.MethodBase.GetCurrentMethod().Name)
                    .Setup((IMU_OUTPUT_DATA_RATE)odr, (IMU_GYRO_RANGE)gyroRange, (IMU_ACCEL_RANGE)accelerometerRange)
                    .Execute();
            }
        }

        public void GetMeasurementRanges( out OutputDataRate odr, out GyroRange gyroRange, out AccelerometerRange accelerometerRange )
        {
            lock ( AccessLock )
            {
                var response = new FunctionCall<FGetMeasurementRanges_Req, FGetMeasurementRanges_Res>(this, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + @"." + System.Reflection.MethodBase.GetCurrentMethod().Name)
                    .Setup()
                    .Execute();

                // Reverse casts of the same kind: a wrapper value with no public member comes back
                // as an undefined enum number.
                odr = (OutputDataRate)response.OutputDataRate;

                gyroRange = (GyroRange)response.GyroRange;
                accelerometerRange = (AccelerometerRange)response.AccelerometerRange;
            }
        }

        public ImuCalibration CalibrateOrientation( uint numSamples )
        {
            lock ( AccessLock )
            {
                // This FunctionCall also waits for the TLT_IMU_CALIBRATE_ORIENTATION event, and
                // the result is taken from that event, not from the response. The event timeout
                // grows with numSamples in uint integer math, 3000 + numSamples*1000/200: 200
                // samples give 3000 + 1000 = 4000, one sample gives 3000 + 5 = 3005.
                new FunctionCall<FCalibrateOrientation_Req, FCalibrateOrientation_Res, ImuCalibrateOrientation_Evt>(this, (ushort)THFiWrapper.Imu.FEventId.TLT_IMU_CALIBRATE_ORIENTATION, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + @"." + System.Reflection.MethodBase.GetCurrentMethod().Name)
                    .Setup(numSamples)
                    .UseEventTimeoutOf(3000 + (numSamples * 1000) / 200)
                    .DontThrowOnFiStateNotOk()
                    .Execute( out ImuCalibrateOrientation_Evt response );
                // Offsets are copied in X, Y, Z order; ImuCalibration treats them as rad/s when it
                // converts them.
                return new ImuCalibration(response.OffsetGyroX, response.OffsetGyroY, response.OffsetGyroZ);
            }
        }

        public void EnableOrientation( bool enable, uint interval )
        {
            lock ( AccessLock )
            {
                // enable and interval go to the unit unchecked; results come back through the
                // TLT_IMU_ORIENTATION registration that raises ImuOrientation.
                new FunctionCall<FEnableOrientation_Req, FEnableOrientation_Res>(this, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + @"." + System.Reflection.MethodBase.GetCurrentMethod().Name)
                    .Setup(enable, interval)
                    .Execute();
            }
        }

        public void SetOrientation( float q0, float q1, float q2, float q3 )
        {
            lock ( AccessLock )
            {
                // The four values are sent in q0 to q3 order without any normalising or range
                // check here.
                new FunctionCall<FSetOrientation_Req, FSetOrientation_Res>(this, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + @"." + System.Reflection.MethodBase.GetCurrentMethod().Name)
                    .Setup(q0, q1, q2, q3)
                    .Execute();
            }
        }

        public void ResetOrientation()
        {
            lock ( AccessLock )
            {
                new FunctionCall<FResetOrientation_Req, FResetOrientation_Res>(this, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + @"." + System.Reflection.MethodBase.GetCurrentMethod().Name)
                    .Setup()
                    .Execute();
            }
        }


        public void SetOrientationParameters( float gain, float zeta, float gyroGainX, float gyroGainY, float gyroGainZ, bool storeValues )
        {
            lock ( AccessLock )
            {
                // storeValues is forwarded as given; GetOrientationParameters reads these five
                // values back, with a source selector.
                new FunctionCall<FSetOrientationParameters_Req, FSetOrientationParameters_Res>(this, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + @"." + System.Reflection.MethodBase.GetCurrentMethod().Name)
                    .Setup(gain, zeta, gyroGainX, gyroGainY, gyroGainZ, storeValues)
                    .Execute();
            }
        }

        public void EnableTilt( bool enable, uint interval )
        {
            lock ( AccessLock )
            {
                // Same pattern as EnableOrientation; tilt results arrive through the TLT_IMU_TILT
                // registration that raises ImuTilt.
                new FunctionCall<FEnableTilt_Req, FEnableTilt_Res>(this,
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + @"." + System.Reflection.MethodBase.GetCurrentMethod().Name)
                    .Setup(enable, interval)
                    .Execute();
            }
        }

        public void GetOrientationParameters( OrientationParameterSource source, out float gain, out float zeta, out float gyroGainX, out float gyroGainY, out float gyroGainZ )
        {
            lock ( AccessLock )
            {
                // source is cast numerically to the wrapper enum, and the five outputs copy the
                // response fields one to one.
                var response = new FunctionCall<FGetOrientationParameters_Req, FGetOrientationParameters_Res>(this, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + @"." + System.Reflection.MethodBase.GetCurrentMethod().Name)
                    .Setup((F_IMU_GET_ORIENTATION_PARAMETERS_SOURCE)source)
                    .Execute();
                gain = response.Gain;
                zeta = response.Zeta;
                gyroGainX = response.GyroGainX;
                gyroGainY = response.GyroGainY;
                gyroGainZ = response.GyroGainZ;
            }
        }

        public void StoreTim2UnitId( uint serialNumber, uint hardwareVersion )
        {
            lock ( AccessLock )
            {
                // Sends both values in one request; GetTim2UnitId reads the same pair back from
                // its response.
                new FunctionCall<FStoreTim2UnitId_Req, FStoreTim2UnitId_Res>(this, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + @"." + System.Reflection.MethodBase.GetCurrentMethod().Name)
                    .Setup(serialNumber, hardwareVersion)
                    .Execute();
            }
        }

        public void GetTim2UnitId( out uint serialNumber, out uint hardwareVersion )
        {
            lock ( AccessLock )
            {
                var response = new FunctionCall<FGetTim2UnitId_Req, FGetTim2UnitId_Res>(this, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + @"." + System.Reflection.MethodBase.GetCurrentMethod().Name)
                    .Setup()
                    .Execute();

                serialNumber = response.SerialNumber;
                hardwareVersion = response.HardwareVersion;
            }
        }

        public void GetEEPromData( out byte[] data, out bool isChecksumValid )
        {
            lock ( AccessLock )
            {
                var response = new FunctionCall<FGetEEPROMData_Req, FGetEEPROMData_Res>(this, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + @"." + System.Reflection.MethodBase.GetCurrentMethod().Name)
                    .Setup()
                    .Execute();

                // data is returned whatever the checksum flag says, unlike I2CReadRaw, which nulls
                // its output on failure, so callers must test isChecksumValid themselves.
                isChecksumValid = response.IsChecksumValid;
                data = response.Data;
            }
        }

        public void StoreEEPromData( byte[] data )
        {
            lock ( AccessLock )
            {
                // data goes to Setup unchanged, with no length or null check here.
                new FunctionCall<FStoreEEPROMData_Req, FStoreEEPROMData_Res>(this, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + @"." + System.Reflection.MethodBase.GetCurrentMethod().Name)
                    .Setup(data)
                    .Execute();
            }
        }
        public void GetEEPromState( out EEPromState state, out EEPromState bootState )
        {
            lock ( AccessLock )
            {
                var response = new FunctionCall<FGetEEPromState_Req, FGetEEPromState_Res>(this, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + @"." + System.Reflection.MethodBase.GetCurrentMethod().Name)
                    .Setup()
                    .Execute();

                // Both states come from the one response and are cast numerically to the public
                // EEPromState enum.
                state = (EEPromState)response.EEPromState;
                bootState = (EEPromState)response.EEPromBootState;
            }
        }
    }
}
