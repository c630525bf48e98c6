using System;

namespace Brimeto.TJ.Common.FiWrapper.Common
{
    /// <summary>
    /// The message type word and function id of an FI message class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class SNPMessageAttribute : Attribute
    {
        public ushort MsgType { get; private set; }
        public ushort FunctId { get; private set; }

        public SNPMessageAttribute(ushort msgType, ushort functId)
        {
            MsgType = msgType;
            FunctId = functId;
        }
    }

    /// <summary>
    /// A production data field that an import leaves as it is.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class IgnoreOnImportAttribute : Attribute
    {
    }

    /// <summary>
    /// A production data field that a service import leaves as it is.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class IgnoreOnServiceImportAttribute : Attribute
    {
    }
}
