/*
 * Exposes a Bolt unit on the network: messages go out as function calls and come back as a typed
 * event. Each outgoing call runs under AccessLock, is named after the calling type and method, and
 * returns the AspErrorCode from the response.
 */
using System;
using System.Reflection;
using System.Text;
using Brimeto.TJ.THFiWrapper.Bolt;
using Brimeto.TJ.CommonApi.NetworkHandling;
using Brimeto.TJ.CommonApi.FiNames;
using Brimeto.TJ.CommonApi.Common;
using Brimeto.TJ.CommonApi.FIEvents;

namespace Brimeto.TJ.TornadoApi.Units.Bolt
{
    /// <summary>
    /// Wrapper for Bolt Wrapper
    /// </summary>
    public class Bolt
    : UnitInterfaceBase<FIBolt>, IBolt
    {
        public event EventHandler<BoltMessageEventArgs> Message;        

        public Bolt(INetwork network, FIWrapper.FIWrapper masterFiWrapper, UInt64 deviceSerialNumber, UInt32 deviceLocalAddress)
        : base(network, FiName.Bolt, deviceSerialNumber, deviceLocalAddress, masterFiWrapper, true)
        {
            // Registers event number 100; the converter turns each BoltMessageReceived_Evt into
            // BoltMessageEventArgs before the lambda forwards it.
            AddTypedEvent(new TypedSnpEvent<BoltMessageReceived_Evt, BoltMessageEventArgs>(this, 100,
              (o, a) => {
                  // The null-conditional invoke means events that arrive with no subscriber are
                  // dropped.
                  Message?.Invoke(o, a);
              },
              new BoltMessageTypeConverter()));
        }

        public uint SendMessage(byte[] data)
        {
            lock (AccessLock)
            {
                // The call name resolves to "Bolt.SendMessage"; holding AccessLock stops this call
                // from interleaving with other calls made on this unit under the same lock.
                var res = new FunctionCall<FSendMessage_Req, FSendMessage_Res>(this, MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name)
                    .Setup(data)
                    .Execute();
                return res.AspErrorCode;
            }
        }

        public uint SendMessage(string data)
        {
            // Encoding.ASCII replaces each non-ASCII character with '?', so "é" is sent as the
            // single byte 0x3F.
            byte[] arr = Encoding.ASCII.GetBytes(data);
            return SendMessage(arr);
        }

        public BoltSerialDriverStatistics GetSerialDriverStatistics()
        {
            lock (AccessLock)
            {
                FGetSerialPortStatistics_Res res = new FunctionCall<FGetSerialPortStatistics_Req, FGetSerialPortStatistics_Res>(this, MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name)
                    .Setup()
                    .Execute();
                return new BoltSerialDriverStatistics(res.MessagesSent, res.MessagesReceived, res.LastRxTimestamp, res.LastTxTimestamp, res.SendErrors, res.SendTimeoutErrors, res.ReceiveErrors, res.OutOfBuffersErrors);
            }
        }
    }
}
