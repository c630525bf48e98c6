/*
 * Gives ushort codes 100 to 104 to five real-time-clock operations: get time, set time, get state,
 * reset and enable charging.
 */
namespace Brimeto.TJ.THFiWrapper.Rtc
{
    public enum FIRtcFuncionId : ushort
    {
        F_RTC_GET_TIME = 100, // 0x0064
        F_RTC_SET_TIME = 101, // 0x0065
        F_RTC_GET_STATE = 102, // 0x0066
        F_RTC_RESET = 103, // 0x0067
        F_RTC_ENABLE_CHARGING = 104, // 0x0068
    }
}
