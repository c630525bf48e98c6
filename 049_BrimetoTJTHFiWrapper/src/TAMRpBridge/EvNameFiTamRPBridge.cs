namespace Brimeto.TJ.THFiWrapper.TAMRpBridge
{
    /// <summary>
    /// The events of the RP bridge: a message that came through the bridge (RpMessage_Evt).
    /// </summary>
    public enum EvNameFiTamRPBridge : ushort
    {
        EV_RP_MESSAGE = 100,
    }
}
