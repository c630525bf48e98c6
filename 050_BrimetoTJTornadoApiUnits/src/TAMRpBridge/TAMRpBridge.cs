/*
 * Connects a device's RP message bridge to the API in both directions. ForwardRPMessage sends a
 * byte message to the device under AccessLock, and RequiresInitializedState makes the call depend
 * on the unit being initialized. Messages that the device sends as EV_RP_MESSAGE events come in
 * through OnPreviewUnexpectedEvent and are passed to MessageTarget.
 */
using Brimeto.TJ.CommonApi.Common;
using Brimeto.TJ.CommonApi.FIEvents;
using Brimeto.TJ.CommonApi.FiNames;
using Brimeto.TJ.CommonApi.NetworkHandling;
using Brimeto.TJ.THFiWrapper.TAMRpBridge;

namespace Brimeto.TJ.TornadoApi.Units.TAMRpBridge
{
    using System.Reflection;
    using SNPMasterMCPP;

    public class TAMRpBridge : UnitInterfaceBase<FiTAMRpBridge>, ITAMRpBridge
    {
        /// <summary>
        /// This may stay null, and incoming RP messages are then read and discarded.
        /// </summary>
        public ITAMRpBridgeMessageTarget MessageTarget { get; set; }
        public TAMRpBridge(INetwork network, FIWrapper.FIWrapper masterFiWrapper, ulong deviceSerial,
            uint deviceLocalAddress) : base(network, FiName.FI_TAM_R_P_BRIDGE, deviceSerial, deviceLocalAddress, masterFiWrapper, true)
        {
        }

        public void ForwardRPMessage(byte[] binaryRPMessage)
        {
            lock (AccessLock)
            {
                new FunctionCall<FForwardRpMessage_Req, FForwardRpMessage_Res>(this,
                        MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name)
                    .Setup(binaryRPMessage)
                    .RequiresInitializedState()
                    .Execute();
            }
        }

        /// <summary>
        /// Returns false for every event, including an RP message it has already forwarded; other
        /// function IDs are ignored here.
        /// </summary>
        protected override bool OnPreviewUnexpectedEvent(SNPFIMsg evMsg)
        {
            switch (evMsg.FunctID)
            {
                case (byte)EvNameFiTamRPBridge.EV_RP_MESSAGE:
                    var ev = new RpMessage_Evt(evMsg);
                    var data = ev.BinaryRpMessage;
                    if (MessageTarget != null)
                    {
                        MessageTarget.OnMessage(data);
                    }

                    break;
            }

            return false;
        }

        protected override void OnSnpUnexpectedResponse(SNPFIMsg evMsg)
        {
            base.OnSnpUnexpectedResponse(evMsg);
        }
    }
}
