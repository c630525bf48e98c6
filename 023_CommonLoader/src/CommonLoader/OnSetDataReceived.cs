namespace CommonLoader
{
    /// <summary>
    /// The OnSetDataReceivedCallback is used to request that the serial port thread updates
    /// the message area using the OnSetDataReceived handler.
    /// </summary>
    /// <param name="message">The message to add to the message area.</param>
    public delegate void OnSetDataReceivedCallback(string message);
}
