using System;
using Brimeto.Types;

namespace Brimeto.Xnp.Common.HelpClasses
{
    /// <summary>
    /// Dates as TSyncTime: milliseconds since 1970-01-01 00:00 UTC.
    /// </summary>
    public static class SyncTimeHelper
    {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// The time as a UTC date.
        /// </summary>
        public static DateTime SyncTimeToDateTime(TSyncTime time)
        {
            return Epoch.AddMilliseconds(time.Value);
        }

        public static DateTime SyncTimeToLocalDateTime(TSyncTime time)
        {
            return SyncTimeToDateTime(time).ToLocalTime();
        }

        /// <summary>
        /// The time of a local date (or of a UTC one, by its kind); a date before 1970 throws.
        /// </summary>
        public static TSyncTime LocalDateTimeToSyncTime(DateTime date)
        {
            return new TSyncTime(checked((ulong)(date.ToUniversalTime() - Epoch).TotalMilliseconds));
        }
    }
}
