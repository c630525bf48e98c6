using System.Linq;
using System.Reflection;

namespace Brimeto.TJ.CommonApi.Tools
{
    public static class ObjectDumpHelper
    {
        /// <summary>
        /// The type name and each public readable instance property with its value, for example
        /// "NetworkInfoBase { SerialNumber = 7, PartNumber = 899 }".
        /// </summary>
        public static string PublicStateToString(object obj)
        {
            var values = obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                .Select(p => p.Name + " = " + p.GetValue(obj, null));
            return obj.GetType().Name + " { " + string.Join(", ", values) + " }";
        }
    }
}
