/*
 * Extends the STM32F7 user option bytes with a write protection mask, a read protection level and
 * a brownout reset level, giving a full option byte set as mutable properties. The long
 * constructor hands the six user options to the base constructor and sets the three added ones
 * itself. The empty constructor leaves every property at its default.
 */
using Brimeto.TJ.TornadoApi.Units.Common.OptionBytes.Common;

namespace Brimeto.TJ.TornadoApi.Units.Common.OptionBytes.STM32F7
{
    public class OptionBytesSTM32F7xx : UserOptionBytesSTM32F7xx
    {
        public uint WriteProtectionMask { get; set; }
        public ReadProtectionLevel ReadProtectionLevel { get; set; }
        public BrownoutResetLevel BrownoutResetLevel { get; set; }

        public OptionBytesSTM32F7xx()
        {}

        public OptionBytesSTM32F7xx(uint writeProtectionMask, ReadProtectionLevel readProtectionLevel, BrownoutResetLevel brownoutResetLevel,
            ResetGenerationEnabledState resetOnEnterStandby,
            ResetGenerationEnabledState resetOnEnterStop,
            WatchdogType watchdogType, WatchdogType windowWatchdogType, WatchdogFreezeOption watchdogFreezeOnStop, WatchdogFreezeOption watchdogFreezeOnStandby) :
            base (resetOnEnterStandby, resetOnEnterStop, watchdogType, windowWatchdogType, watchdogFreezeOnStop, watchdogFreezeOnStandby)
        {
            WriteProtectionMask = writeProtectionMask;
            ReadProtectionLevel = readProtectionLevel;
            BrownoutResetLevel = brownoutResetLevel;
        }

        /// <summary>
        /// Builds one line from three formats and repeats the base fields itself instead of calling
        /// base.ToString, so the base's own prefix never appears. Each piece except the last ends
        /// with a comma and a space, so the fields read as one list.
        /// </summary>
        public override string ToString()
        {
            return string.Format("OptionBytes STM32F7 - WriteProtectionMask: {0}, ReadProtectionLevel: {1}, BrownoutResetLevel: {2}, ", WriteProtectionMask, ReadProtectionLevel, BrownoutResetLevel) +
            string.Format("ResetOnEnterStandby: {0}, ResetOnEnterStop: {1}, WatchdogType: {2}, WindowWatchdogType: {3}, ", ResetOnEnterStandby, ResetOnEnterStop, WatchdogType, WindowWatchdogType) +
            string.Format("WatchdogFreezeOnStop: {0}, WatchdogFreezeOnStandby: {1}", WatchdogFreezeOnStop, WatchdogFreezeOnStandby);
        }
    }
}
