/*
 * Holds the STM32F7 user option settings: reset generation on entering standby and stop, the two
 * watchdog types, and the watchdog freeze options for stop and standby. All are settable, and
 * OptionBytesSTM32F7xx derives from this class to add the protection and brownout settings.
 */
using Brimeto.TJ.TornadoApi.Units.Common.OptionBytes.Common;

namespace Brimeto.TJ.TornadoApi.Units.Common.OptionBytes.STM32F7
{
    public class UserOptionBytesSTM32F7xx
    {
        public ResetGenerationEnabledState ResetOnEnterStandby { get; set; }
        public ResetGenerationEnabledState ResetOnEnterStop { get; set; }
        public WatchdogType WatchdogType { get; set; }
        public WatchdogType WindowWatchdogType { get; set; }
        public WatchdogFreezeOption WatchdogFreezeOnStop { get; set; }
        public WatchdogFreezeOption WatchdogFreezeOnStandby { get; set; }

        /// <summary>
        /// Leaves all six properties at their enum defaults, which is the zero value of each enum,
        /// until a caller sets them.
        /// </summary>
        public UserOptionBytesSTM32F7xx()
        {}

        public UserOptionBytesSTM32F7xx(ResetGenerationEnabledState resetOnEnterStandby,
        ResetGenerationEnabledState resetOnEnterStop,
        WatchdogType watchdogType, WatchdogType windowWatchdogType, WatchdogFreezeOption watchdogFreezeOnStop, WatchdogFreezeOption watchdogFreezeOnStandby)
        {
            ResetOnEnterStandby = resetOnEnterStandby;
            ResetOnEnterStop = resetOnEnterStop;
            WatchdogType = watchdogType;
            WindowWatchdogType = windowWatchdogType;
            WatchdogFreezeOnStop = watchdogFreezeOnStop;
            WatchdogFreezeOnStandby = watchdogFreezeOnStandby;
        }

        /// <summary>
        /// Output starts with the fixed User OptionBytes prefix, followed by two formatted pieces
        /// joined so the fields read as one comma-separated list.
        /// </summary>
        public override string ToString()
        {
            return "User OptionBytes STM32F7 - " +
            string.Format("ResetOnEnterStandby: {0}, ResetOnEnterStop: {1}, WatchdogType: {2}, WindowWatchdogType: {3}, ", ResetOnEnterStandby, ResetOnEnterStop, WatchdogType, WindowWatchdogType) +
            string.Format("WatchdogFreezeOnStop: {0}, WatchdogFreezeOnStandby: {1}", WatchdogFreezeOnStop, WatchdogFreezeOnStandby);
        }
    }
}
