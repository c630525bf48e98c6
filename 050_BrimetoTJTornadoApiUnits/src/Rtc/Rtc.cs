/*
 * Exposes a device's real-time clock through request/response calls over the network. Each public
 * method takes AccessLock, builds a FunctionCall typed by its request and response messages, fills
 * the request through Setup and runs it with Execute, then copies what it needs from the response.
 * The lock keeps calls on one instance from interleaving. GetState packs the reply into an
 * RtcState.
 */
using Brimeto.TJ.CommonApi.Common;
using Brimeto.TJ.CommonApi.FIEvents;
using Brimeto.TJ.CommonApi.FiNames;
using Brimeto.TJ.CommonApi.NetworkHandling;
using Brimeto.TJ.THFiWrapper.Rtc;

namespace Brimeto.TJ.TornadoApi.Units.Rtc
{
    using System;
    using System.Reflection;

    public class Rtc : UnitInterfaceBase<FIRtc>, IRtc
    {
        /// <summary>
        /// Binds this unit to FI_RTC at the given serial number and local address, sharing the
        /// master wrapper.
        /// </summary>
        public Rtc(INetwork network, FIWrapper.FIWrapper masterFiWrapper, ulong deviceSerialNumber,
            uint deviceLocalAddress) : base(network, FiName.FI_RTC, deviceSerialNumber, deviceLocalAddress, masterFiWrapper, true)
        {
        }

        public void GetDateTime(out DateTime dateTime, out bool isValid)
        {
            lock (AccessLock)
            {
                // The call name is built by reflection from the declaring type and the method, for
                // example "Rtc.GetDateTime".
                var res = new FunctionCall<FGetTime_Req, FGetTime_Res>(this,
                    MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name)
                    .Setup().Execute();
                dateTime = res.DateTime;
                // Both outputs come from the same reply, so isValid describes this dateTime.
                isValid = res.IsValid;
            }
        }

        public void SetDateTime(DateTime dateTime)
        {
            lock (AccessLock)
            {
                new FunctionCall<FSetTime_Req, FSetTime_Res>(this,
                    MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name)
                    .Setup(dateTime).Execute();
            }
        }

        public void Reset()
        {
            lock (AccessLock)
            {
                // Reset sends the request type's own Key constant rather than a value from the
                // caller.
                new FunctionCall<FReset_Req, FReset_Res>(this, MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name)
                    .Setup(FReset_Req.Key).Execute();
            }
        }

        public void EnableCharging(bool enable)
        {
            lock (AccessLock)
            {
                new FunctionCall<FEnableCharging_Req, FEnableCharging_Res>(this,
                    MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name)
                    .Setup(enable).Execute();
            }
        }

        public RtcState GetState()
        {
            lock (AccessLock)
            {
                var res = new
                    FunctionCall<FGetState_Req,
                        FGetState_Res>(this,
                        MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name)
                    .Setup().Execute();
                return new RtcState(res.BootFlags, res.BootMonitorState, res.CurrentFlags, res.CurrentMonitorState, res.IsChargingEnabled, res.IsRunning);
            }
        }
    }
}
