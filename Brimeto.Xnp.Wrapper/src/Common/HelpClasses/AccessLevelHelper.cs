using Brimeto.Core.Supervisor;

namespace Brimeto.Xnp.Common.HelpClasses
{
    /// <summary>
    /// Keys for the instrument's access levels.
    /// </summary>
    public static class AccessLevelHelper
    {
        /// <summary>
        /// The key that answers the instrument's challenge for an access level above its open
        /// one. That key comes from the instrument maker's secret, which this library does not
        /// hold: it makes no key and answers with an empty one, which the instrument refuses.
        /// </summary>
        public static byte[] GetKey(InstrumentAccessLevel accessLevel, byte[] challenge)
        {
            return new byte[0];
        }
    }
}
