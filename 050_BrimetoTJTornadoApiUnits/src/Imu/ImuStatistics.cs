/*
 * Immutable snapshot of the unit's IMU counters, filled by Imu.GetImuStatistics from one response
 * and printed in a compact form. A later ClearImuStatistics call resets the counters on the unit
 * but leaves an existing snapshot unchanged.
 */
using System;

namespace Brimeto.TJ.TornadoApi.Units.Imu
{
    public class ImuStatistics
    {
        public uint ReadingsSuccess { get; private set; }
        public uint ReadingsTimeout { get; private set; }
        public uint ReadingsError { get; private set; }
        public uint ReadingsBusy { get; private set; }
        public uint ReadingsScrambled { get; private set; }

        public uint RegAccessSuccess { get; private set; }
        public uint RegAccessTimeout { get; private set; }
        public uint RegAccessError { get; private set; }
        public uint RegAccessBusy { get; private set; }

        public uint FiFoEmptyCount { get; private set; }

        /// <summary>
        /// All ten parameters are uint, so callers must pass them in exactly this order; the
        /// compiler cannot catch a swap between, say, the timeout and error counts.
        /// </summary>
        public ImuStatistics( uint readingsSuccess, uint readingsTimeout, uint readingsError, uint readingsBusy, uint readingsScrambled, uint regAccessSuccess, uint regAccessTimeout, uint regAccessError, uint regAccessBusy, uint fiFoEmptyCount  )
        {
            ReadingsSuccess = readingsSuccess;
            ReadingsTimeout = readingsTimeout;
            ReadingsError = readingsError;
            ReadingsBusy = readingsBusy;
            ReadingsScrambled = readingsScrambled;

            RegAccessSuccess = regAccessSuccess;
            RegAccessTimeout = regAccessTimeout;
            RegAccessError = regAccessError;
            RegAccessBusy = regAccessBusy;

            FiFoEmptyCount = fiFoEmptyCount;
        }

        public override string ToString()
        {
            // Abbreviations: RS, RTO, RErr, RB and RScr are the Readings counters; AS, ATO, AErr
            // and AB are the RegAccess counters; FOC is FiFoEmptyCount.
            return String.Format("RS: {0}, RTO: {1}, RErr: {2}, RB: {3},  RScr: {4}, AS: {5}, ATO: {6}, AErr: {7},  AB: {8},  FOC: {9}", ReadingsSuccess, ReadingsTimeout, ReadingsError, ReadingsBusy, ReadingsScrambled, RegAccessSuccess, RegAccessTimeout, RegAccessError, RegAccessBusy, FiFoEmptyCount );
        }
    }
}
