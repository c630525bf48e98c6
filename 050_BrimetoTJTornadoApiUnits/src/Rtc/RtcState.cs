/*
 * Immutable snapshot of the clock state reported by the device. The four status bytes are kept raw
 * and reinterpreted as RtcFlags or RtcMonitorFlags on each read, so bits without a named member
 * stay in the value.
 */
namespace Brimeto.TJ.TornadoApi.Units.Rtc
{
    public class RtcState
    {
        public byte BootFlagsRaw { get; }
        public byte BootMonitorStateRaw { get; }
        public byte CurrentFlagsRaw { get; }
        public byte CurrentMonitorStateRaw { get; }

        public RtcFlags BootFlags => (RtcFlags)BootFlagsRaw;
        public RtcMonitorFlags BootMonitorState => (RtcMonitorFlags)BootMonitorStateRaw;
        public RtcFlags CurrentFlags => (RtcFlags)CurrentFlagsRaw;
        public RtcMonitorFlags CurrentMonitorState => (RtcMonitorFlags)CurrentMonitorStateRaw;
        /// <summary>
        /// IsChargingEnabled and IsRunning are stored as received and are not derived from the flag
        /// bytes.
        /// </summary>
        public bool IsChargingEnabled { get; }
        public bool IsRunning { get; }

        public RtcState(byte bootFlags, byte bootMonitorState, byte currentFlags, byte currentMonitorState, bool isChargingEnabled, bool isRunning)
        {
            BootFlagsRaw = bootFlags;
            BootMonitorStateRaw = bootMonitorState;
            CurrentFlagsRaw = currentFlags;
            CurrentMonitorStateRaw = currentMonitorState;
            IsChargingEnabled = isChargingEnabled;
            IsRunning = isRunning;
        }

        public override string ToString()
        {
            // Each byte is printed as two hex digits followed by the enum's text in brackets, so a
            // raw value of 5 appears as 0x05.
            return $"BootFlags: 0x{BootFlagsRaw:X2}[{BootFlags}] BootMonitorState: 0x{BootMonitorStateRaw:X2} [{BootMonitorState}] " +
                   $"CurrentFlags: 0x{CurrentFlagsRaw:X2}[{CurrentFlags}] CurrentMonitorState: 0x{CurrentMonitorStateRaw:X2}[{CurrentMonitorState}] " +
                   $"IsCharging: {IsChargingEnabled} IsRunning: {IsRunning}";
        }
    }
}
