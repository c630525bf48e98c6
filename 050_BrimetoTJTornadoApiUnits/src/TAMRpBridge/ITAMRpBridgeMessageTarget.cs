namespace Brimeto.TJ.TornadoApi.Units.TAMRpBridge
{
    /// <summary>
    /// Receiver of messages coming from the TAM-RP Bridge.
    /// </summary>
    public interface ITAMRpBridgeMessageTarget
    {
        /// <summary>
        /// On message received from bridge.
        /// </summary>
        /// <param name="binaryRPMessage">incoming binary RP message</param>
        void OnMessage(byte[] binaryRPMessage);
    }
}
