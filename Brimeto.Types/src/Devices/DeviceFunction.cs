namespace Brimeto.Types.Devices
{
    /// <summary>
    /// A message of a device interface: the interface id and the function id name it on the
    /// device.
    /// </summary>
    public abstract class DeviceFunction : DeviceValueType
    {
        /// <summary>
        /// Whether the function is kept from external users.
        /// </summary>
        public abstract bool IsInternal { get; }

        public abstract byte Func_Id { get; }

        public abstract string Func_Name { get; }

        public abstract byte Func_InterfaceId { get; }
    }

    /// <summary>
    /// A request that a client sends to a device.
    /// </summary>
    public abstract class DeviceRequest<TSelf> : DeviceFunction
    {
        /// <summary>
        /// The default time out in seconds.
        /// </summary>
        public abstract TU16 DefaultTimeOut { get; }
    }

    /// <summary>
    /// The response that a device sends back to a request of the same interface and function id.
    /// </summary>
    public abstract class DeviceResponse<TSelf> : DeviceFunction, IResponseData
    {
        /// <summary>
        /// The default time out in seconds.
        /// </summary>
        public abstract TU16 DefaultTimeOut { get; }
    }

    /// <summary>
    /// An event that a device sends unasked.
    /// </summary>
    public abstract class DeviceEventFromServer<TSelf> : DeviceFunction
    {
    }
}
