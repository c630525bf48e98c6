/*
 * I2C results as uint: Success is 0, then Timeout is 1, Error is 2 and BusBusy is 3.
 */
namespace Brimeto.TJ.TornadoApi.Units.Imu
{
    public enum I2COperationResult : uint
    {
        Success = 0x0,
        Timeout,
        Error,
        BusBusy
    }
}
