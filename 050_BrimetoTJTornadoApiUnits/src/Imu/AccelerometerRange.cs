/*
 * Accelerometer range codes as uint; codes rise as the range falls, from 0x00 (16 g) to 0x03 (2
 * g).
 */
namespace Brimeto.TJ.TornadoApi.Units.Imu
{
    public enum AccelerometerRange : uint
    {
        AR_16_G = 0x00,
        AR_8_G  = 0x01,
        AR_4_G  = 0x02,
        AR_2_G  = 0x03,
    }
}
