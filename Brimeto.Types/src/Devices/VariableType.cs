namespace Brimeto.Types.Devices
{
    /// <summary>
    /// A variable held on a device, named there by its variable id.
    /// </summary>
    public abstract class VariableType : DeviceValueType
    {
        public abstract ushort Variable_Id { get; }

        public abstract ushort Category { get; }

        public abstract byte Func_InterfaceId { get; }
    }
}
