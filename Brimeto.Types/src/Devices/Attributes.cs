using System;

namespace Brimeto.Types.Devices
{
    // The kind of a device value class.

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class RequestAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ResponseAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class VariableAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DataAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DeviceEventAttribute : Attribute { }
}
