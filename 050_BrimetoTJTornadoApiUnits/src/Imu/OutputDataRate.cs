/*
 * Invalid is 0, so default(OutputDataRate) is Invalid; the real rate codes run from 0x07 to 0x0B.
 */
namespace Brimeto.TJ.TornadoApi.Units.Imu
{
    public enum OutputDataRate : uint
    {
        Invalid = 0,
        ODR_200 = 0x07,
        ODR_100 = 0x08,
        ODR_50  = 0x09,
        ODR_25  = 0x0A,
        ODR_12_5 = 0x0B
    }
}
