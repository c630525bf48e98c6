/*
 * Drives a device update unit over the network. Two typed events pass progress and completion from
 * the device on to subscribers. Three request methods start an update, start a bootloader update
 * and send data sectors. Each request is a FunctionCall that sends the request, waits for the
 * response and, for WriteSector, returns one field of it. A sector write carries a caller-chosen
 * sequence byte and a flag marking the last sector.
 */
using System;
using Brimeto.TJ.CommonApi.Common;
using Brimeto.TJ.CommonApi.FiNames;
using Brimeto.TJ.CommonApi.FIEvents;
using Brimeto.TJ.CommonApi.NetworkHandling;
using Brimeto.TJ.CommonApi.Tools;
using Brimeto.TJ.CommonApi.Update;
using Brimeto.TJ.CommonFiWrapper.Update;
using Brimeto.TJ.THFiWrapper.CdmcUpdate;

namespace Brimeto.TJ.TornadoApi.Units.CdmcUpdate
{
    public class CdmcUpdate : UnitInterfaceBase<FiTornadoCdmcUpdate>, IFiUpdate
    {
        public event EventHandler<UpdateEventArgs> Update;
        public event EventHandler<UpdateCompletedEventArgs> UpdateCompleted;

        public CdmcUpdate(INetwork network, FIWrapper.FIWrapper masterFiWrapper, ulong deviceSerialNumber, uint deviceLocalAddress) : base (network, FiName.TornadoCDMCUpdate, deviceSerialNumber, deviceLocalAddress, masterFiWrapper, true)
        {
            // Each registration maps a device function ID to a converter that builds the args type
            // from the raw event. The handler reads the event field only when the event fires, so
            // subscribers added later are still reached; if there are none, the event is dropped.
            AddTypedEvent(new TypedSnpEvent<Update_Evt, UpdateEventArgs>(this, (ushort)FiFunctNames.EvUpdate,
                                                                         ((o, a) => Update?.Invoke(o, a)),
                                                                         new UpdateEventTypeConverter()));

            AddTypedEvent(new TypedSnpEvent<UpdateCompleted_Evt, UpdateCompletedEventArgs>(this, (ushort)FiFunctNames.EvUpdateCompleted,
                                                                         ((o, a) => UpdateCompleted?.Invoke(o, a)),
                                                                         new UpdateCompletedEventTypeConverter()));
        }

        public void StartUpdate()
        {
            // Starting the update waits up to 15000 ms for a response, three times the 5000 ms
            // used by the bootloader start and by sector writes.
            new FunctionCall<FStartUpdate_Req, FStartUpdate_Res>(this, "Update.StartUpdate")
                            .Setup()
                            .WithResponseTimeoutOf(15000).Execute();
        }

        public void StartUpdateBootloader()
        {
            new FunctionCall<FStartUpdateBootloader_Req, FStartUpdateBootloader_Res>(this, "Update.StartUpdateBootloader")
                            .Setup()
                            .WithResponseTimeoutOf(5000).Execute();
        }

        public ushort WriteSector(byte[] binaryData, int offset, int length, byte sequence, bool isLastSector)
        {
            // Copies length bytes from offset into a new array. For example, offset 512 and length
            // 256 take binaryData[512] through binaryData[767]. If offset plus length runs past
            // the source array, this throws IndexOutOfRangeException, and a length of 0 sends an
            // empty sector.
            byte[] sector = new byte[length];
            
            for (int i = 0; i < length; i++)
                sector[i] = binaryData[i + offset];

            // The returned value is the NextBlockLength field of the device's response, passed
            // through unchanged.
            return new FunctionCall<FUpdateWriteSector_Req, FUpdateWriteSector_Res>(this, "Update.WriteSector")
                            .Setup(sequence, sector, isLastSector)
                            .WithResponseTimeoutOf(5000)
                            .Execute()
                            .NextBlockLength;
        }
    }
}
