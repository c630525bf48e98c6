namespace Brimeto.TJ.TornadoApi.Units.TAMRpBridge
{
    using Brimeto.TJ.CommonApi.NetworkHandling;

    /// <summary>
    /// Functionality of a TAM-RP Bridge.
    /// </summary>
    public interface ITAMRpBridge : IBaseUnitInterface, IUnitInterface
    {
        /// <summary>
        /// Forwards a given RP (rocet pack) message to the RP. Bypassed commands shall be created by using the available RP bypass command API.
        /// </summary>
        /// <param name="binaryRPMessage">RP Binary-Message</param>
        void ForwardRPMessage(byte[] binaryRPMessage);

        /// <summary>
        /// Provides an object, which allows to get incomined messages.
        /// </summary>
        ITAMRpBridgeMessageTarget MessageTarget { get; set; }
    }
}
