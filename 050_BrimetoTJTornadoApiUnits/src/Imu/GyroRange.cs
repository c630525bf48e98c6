/*
 * Gyro range codes as uint from GR_2000_Dps at 0x00 to GR_16_125_Dps at 0x07, where larger codes
 * name smaller ranges.
 */
namespace Brimeto.TJ.TornadoApi.Units.Imu
{
    public enum GyroRange : uint
    {
        GR_2000_Dps  = 0x00,
        GR_1000_Dps = 0x01,
        GR_500_Dps  = 0x02,
        GR_250_Dps  = 0x03,
        GR_125_Dps  = 0x04,
        GR_62_5_Dps  = 0x05,
        GR_31_25_Dps  = 0x06,
        GR_16_125_Dps  = 0x07
    }
}
