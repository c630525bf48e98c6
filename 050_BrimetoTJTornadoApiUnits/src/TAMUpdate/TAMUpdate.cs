/*
 * Provides update units that drive an update over the network through three calls: start the
 * update, start the bootloader update, and write sectors one at a time. MemsUpdate<T> implements
 * these for any wrapper derived from FIMemsUpdate, MemsAlidateUpdate binds it to
 * FIMemsAlidadeUpdate2, and TornadoTAMUpdate repeats the same members for its own wrapper. Each
 * call holds AccessLock while it runs. Progress from the device arrives as EV_UPDATE and
 * EV_UPDATE_COMPLETED events, which are raised again as Update and UpdateCompleted.
 */
using Brimeto.TJ.CommonApi.FiNames;

namespace Brimeto.TJ.TornadoApi.Units.TAMUpdate
{
    using System;
    using Common;
    using CommonApi.Common;
    using CommonApi.FIEvents;
    using CommonApi.NetworkHandling;
    using CommonApi.Update;
    using Brimeto.TJ.THFiWrapper.Mems;
    using Brimeto.TJ.THFiWrapper.TAMUpdate;

    /// <summary>
    /// Only fixes the generic wrapper type and the FI_MEMS_A_UPDATE identifier, so all behaviour
    /// comes from MemsUpdate&lt;T&gt;.
    /// </summary>
    public class MemsAlidateUpdate : MemsUpdate<FIMemsAlidadeUpdate2>
    {
        public MemsAlidateUpdate(INetwork network, FIWrapper.FIWrapper masterFiWrapper, ulong deviceSerialNumber,
            uint deviceLocalAddress) : base(network, masterFiWrapper, deviceSerialNumber, deviceLocalAddress, FiName.FI_MEMS_A_UPDATE)
        {
        }
    }

    public class FIMemsAlidadeUpdate2 : FIMemsUpdate
    {
        /// <summary>
        /// The new modifier hides the base class's constant of the same name, and the base
        /// constructor receives 0x5C and 0x5D from here.
        /// </summary>
        public new const byte FI_MEMS_T_UPDATE = 0x5C;
        public const byte FI_UPDATE_DRV = 0x5D;

        public FIMemsAlidadeUpdate2()
            : base(FIMemsAlidadeUpdate2.FI_MEMS_T_UPDATE, FIMemsAlidadeUpdate2.FI_UPDATE_DRV)
        {
            // Both constructors register the instance through RegisterDerivedFI once the base
            // constructor has run.
            this.RegisterDerivedFI(this);
        }

        public FIMemsAlidadeUpdate2(UInt32 devID, FIWrapper.OnStatusChange onStatusChange)
            : base(FIMemsAlidadeUpdate2.FI_MEMS_T_UPDATE, FIMemsAlidadeUpdate2.FI_UPDATE_DRV, devID, onStatusChange)
        {
            this.RegisterDerivedFI(this);
        }
    }

    /// <summary>
    /// The caller picks the function identifier, so one implementation can serve several
    /// FIMemsUpdate wrappers.
    /// </summary>
    public class MemsUpdate<T> : UnitInterfaceBase<T>, IFiUpdate where T : FIMemsUpdate
    {
        public MemsUpdate(INetwork network, FIWrapper.FIWrapper masterFiWrapper, ulong deviceSerialNumber,
            uint deviceLocalAddress, FiName fiId) : base(network, fiId, deviceSerialNumber, deviceLocalAddress, masterFiWrapper,
            true)
        {
            // The handlers read the Update and UpdateCompleted fields when an event arrives, so
            // subscribers added after construction are still reached; with no subscribers, the
            // converted event is dropped.
            AddTypedEvent(new TypedSnpEvent<Brimeto.TJ.CommonFiWrapper.Update.Update_Evt, UpdateEventArgs>(this,
                (ushort)EvNameFiUpdate.EV_UPDATE,
                (e, x) => Update?.Invoke(e, x), new UpdateEventTypeConverter()));
            AddTypedEvent(
                new TypedSnpEvent<Brimeto.TJ.CommonFiWrapper.Update.UpdateCompleted_Evt, UpdateCompletedEventArgs>(this,
                    (ushort)EvNameFiUpdate.EV_UPDATE_COMPLETED,
                    (e, x) => UpdateCompleted?.Invoke(e, x), new UpdateCompletedEventTypeConverter()));
        }

        public event EventHandler<UpdateEventArgs> Update;
        public event EventHandler<UpdateCompletedEventArgs> UpdateCompleted;

        public void StartUpdate()
        {
            lock (AccessLock)
            {
                // StartUpdate allows a response timeout of 15000, three times the 5000 used by the
                // other calls.
                new FunctionCall<Brimeto.TJ.CommonFiWrapper.Update.FStartUpdate_Req,
                        Brimeto.TJ.CommonFiWrapper.Update.FStartUpdate_Res>(this, "Update.StartUpdate")
                    .Setup()
                    .WithResponseTimeoutOf(15000)
                    .Execute();
            }
        }

        public void StartUpdateBootloader()
        {
            lock (AccessLock)
            {
                new FunctionCall<Brimeto.TJ.CommonFiWrapper.Update.FStartUpdateBootloader_Req,
                        Brimeto.TJ.CommonFiWrapper.Update.FStartUpdateBootloader_Res>(this, "Update.StartUpdateBootloader")
                    .Setup()
                    .WithResponseTimeoutOf(5000)
                    .Execute();
            }
        }

        public ushort WriteSector(byte[] binaryData, int offset, int length, byte sequence, bool isLastSector)
        {
            lock (AccessLock)
            {
                // Copies bytes offset through offset + length - 1 into a new array; a range past
                // the end of binaryData throws IndexOutOfRangeException, and a negative length
                // makes the allocation throw OverflowException.
                var data = new byte[length];
                for (int i = 0; i < length; ++i)
                {
                    data[i] = binaryData[i + offset];
                }

                // Returns NextBlockLength from the device's reply, and sequence and isLastSector
                // are passed through unchanged.
                return
                    new FunctionCall<Brimeto.TJ.CommonFiWrapper.Update.FUpdateWriteSector_Req,
                            Brimeto.TJ.CommonFiWrapper.Update.FUpdateWriteSector_Res>(this,"Update.WriteSector")
                        .Setup(sequence, data, isLastSector)
                        .WithResponseTimeoutOf(5000)
                        .Execute().NextBlockLength;
            }
        }
    }

    /// <summary>
    /// Has the same members and timeouts as MemsUpdate&lt;T&gt; but is bound to FiTornadoTAMUpdate
    /// and FI_TORNADO_T_AM_UPDATE instead of a type parameter.
    /// </summary>
    public class TornadoTAMUpdate : UnitInterfaceBase<FiTornadoTAMUpdate>, IFiUpdate
    {
        public TornadoTAMUpdate(INetwork network, FIWrapper.FIWrapper masterFiWrapper, ulong deviceSerial,
            uint deviceLocalAddress) : base(network, FiName.FI_TORNADO_T_AM_UPDATE, deviceSerial, deviceLocalAddress,
            masterFiWrapper, true)
        {
            // Wired the same way as in MemsUpdate<T>: each event id is converted and raised on the
            // matching event of this instance.
            AddTypedEvent(new TypedSnpEvent<Brimeto.TJ.CommonFiWrapper.Update.Update_Evt, UpdateEventArgs>(this,
                (ushort)EvNameFiUpdate.EV_UPDATE,
                (e, x) => Update?.Invoke(e, x), new UpdateEventTypeConverter()));
            AddTypedEvent(
                new TypedSnpEvent<Brimeto.TJ.CommonFiWrapper.Update.UpdateCompleted_Evt, UpdateCompletedEventArgs>(this,
                    (ushort)EvNameFiUpdate.EV_UPDATE_COMPLETED,
                    (e, x) => UpdateCompleted?.Invoke(e, x), new UpdateCompletedEventTypeConverter()));
        }

        public event EventHandler<UpdateEventArgs> Update;
        public event EventHandler<UpdateCompletedEventArgs> UpdateCompleted;

        public void StartUpdate()
        {
            lock (AccessLock)
            {
                new FunctionCall<Brimeto.TJ.CommonFiWrapper.Update.FStartUpdate_Req,
                        Brimeto.TJ.CommonFiWrapper.Update.FStartUpdate_Res>(this, "Update.StartUpdate")
                    .Setup()
                    .WithResponseTimeoutOf(15000)
                    .Execute();
            }
        }

        public void StartUpdateBootloader()
        {
            lock (AccessLock)
            {
                new FunctionCall<Brimeto.TJ.CommonFiWrapper.Update.FStartUpdateBootloader_Req,
                        Brimeto.TJ.CommonFiWrapper.Update.FStartUpdateBootloader_Res>(this, "Update.StartUpdateBootloader")
                    .Setup()
                    .WithResponseTimeoutOf(5000)
                    .Execute();
            }
        }

        public ushort WriteSector(byte[] binaryData, int offset, int length, byte sequence, bool isLastSector)
        {
            lock (AccessLock)
            {
                // Copies the slice the same way as MemsUpdate<T>.WriteSector, so an out-of-range
                // offset or length throws from the copy loop before anything is sent.
                var data = new byte[length];
                for (int i = 0; i < length; ++i)
                {
                    data[i] = binaryData[i + offset];
                }

                return
                    new FunctionCall<Brimeto.TJ.CommonFiWrapper.Update.FUpdateWriteSector_Req,
                            Brimeto.TJ.CommonFiWrapper.Update.FUpdateWriteSector_Res>(this,"Update.WriteSector")
                        .Setup(sequence, data, isLastSector)
                        .WithResponseTimeoutOf(5000)
                        .Execute().NextBlockLength;
            }
        }
    }
}
