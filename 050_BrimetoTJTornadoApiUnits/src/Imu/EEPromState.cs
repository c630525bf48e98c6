/*
 * EEPROM states, where ChecksumError is 0x63 rather than the next value after 0x02.
 */
namespace Brimeto.TJ.TornadoApi.Units.Imu
{
    public enum EEPromState
    {
        Unknown = 0x00,
        EmptyDevice = 0x01,
        ChecksumOk = 0x02,
        ChecksumError = 0x63,
    }
}
