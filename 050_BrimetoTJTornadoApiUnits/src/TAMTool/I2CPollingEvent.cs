namespace Brimeto.TJ.TornadoApi.Units.TAMTool
{
    using System;

    /// <summary>
    /// Event recorded in the I2C polling log.
    /// </summary>
    [CLSCompliant(false)]
    public enum I2CPollingEvent : uint
    {
        /// <summary>
        /// Receive task started
        /// </summary>
        RxTaskStarted = 100,

        /// <summary>
        /// Poll
        /// </summary>
        Poll = 101,

        /// <summary>
        /// Register received from slave
        /// </summary>
        RegReceivedFromSlave = 200,

        /// <summary>
        /// Init received from slave
        /// </summary>
        InitReceivedFromSlave = 201,

        /// <summary>
        /// Register acknowledge received from master
        /// </summary>
        RegAckReceivedFromMaster = 300,

        /// <summary>
        /// Init acknowledge received from master
        /// </summary>
        InitAckReceivedFromMaster = 301,

        /// <summary>
        /// TAM register acknowledge received
        /// </summary>
        TamRegAckReceived = 400,

        /// <summary>
        /// USB port closed
        /// </summary>
        UsbPortClosed = 401,

        /// <summary>
        /// USB port opened
        /// </summary>
        UsbPortOpened = 402
    }
}
