namespace RadioTester
{
    /// <summary>
    /// The OnSetDataReceivedCallback is used to request that the serial port thread updates
    /// the message area using the OnSetDataReceived handler.
    /// </summary>
    /// <param name="message">The message to add to the message area.</param>
    public delegate void OnSetDataReceivedCallback(string message);
    /// <summary>
    /// Progress is reported as a plain int.
    /// </summary>
    public delegate void OnReportProgressCallback(int progress);
    public delegate void OnReportStatusCallback(string status);
}
