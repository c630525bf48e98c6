/*
 * Console output kinds numbered from 1, so default(ConsoleOutputType) is 0 and names no member.
 */
namespace Brimeto.TJ.TornadoApi.Units.Common.ConsoleOutput
{
    public enum ConsoleOutputType
    {
        Trace = 1,
        Default = 2,
        Highlighted = 3,
        Warning = 4,
        Error = 5,
    }
}
