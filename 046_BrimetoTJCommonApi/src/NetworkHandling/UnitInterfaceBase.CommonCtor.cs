using System;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.CommonApi.FIEvents;
using Brimeto.TJ.CommonApi.FiNames;

namespace Brimeto.TJ.CommonApi.NetworkHandling
{
    public abstract partial class UnitInterfaceBase<TWrapper>
    {
        /// <summary>
        /// Takes the master wrapper itself when it is already of the unit's wrapper type (an IM that
        /// is the master of its link), else creates the unit's wrapper for the device at
        /// DeviceLocalAddress; hooks the wrapper's events, creates the variables and, unless the
        /// communication is opened later, opens it (Init).
        /// </summary>
        private void commonCtor(INetwork network, FiName fiId, ulong deviceSerialNumber, bool openCommunicationDelayed)
        {
            this.Network = network;
            this.FiId = fiId;
            this.DeviceSerialNumber = deviceSerialNumber;

            this.TypedFIWrapper = this._masterFiWrapper as TWrapper
                ?? (TWrapper)Activator.CreateInstance(typeof(TWrapper), this.DeviceLocalAddress, (global::FIWrapper.OnStatusChange)null);
            this.TypedFIWrapper.OnStatusChange += onFiWrapperStatusChange;
            this.TypedFIWrapper.OnUnexpectedEvent += FIWrapper_OnUnexpectedEvent;
            this.TypedFIWrapper.OnUnexpectedResponse += FIWrapper_OnUnexpectedResponse;
            this.TypedFIWrapper.OnInternalSNPMsg += TypedFIWrapper_OnInternalSNPMsg;

            new TypedSnpEvent<LongError_Evt, LongErrorEventArgs>(this, (ushort)FUNCID_FI_BASE.EV_LONG_ERROR, onFiLongError, new LongErrorEventTypeConverter());
            this.initVariables();

            if (!openCommunicationDelayed)
            {
                this.Init();
            }
        }
    }
}
