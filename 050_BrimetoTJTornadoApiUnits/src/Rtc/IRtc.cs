/*
 * Real-time clock unit contract: GetDateTime returns the time together with an isValid flag,
 * alongside setting the time, reset, charging control and a state query.
 */
using System;
using Brimeto.TJ.CommonApi.NetworkHandling;

namespace Brimeto.TJ.TornadoApi.Units.Rtc
{
    public interface IRtc : IBaseUnitInterface
    {
        void GetDateTime(out DateTime dateTime, out  bool isValid);
        void SetDateTime(DateTime dateTime);
        void Reset();
        void EnableCharging(bool enable);
        RtcState GetState();
    }
}
