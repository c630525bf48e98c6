/*
 * Holds one console output line (type, source, timestamp and message), set once in the constructor
 * and formatted for display.
 */
using System;

namespace Brimeto.TJ.TornadoApi.Units.Common.ConsoleOutput
{
    public class ConsoleOutLine
    {
        public ConsoleOutputType Type { get; private set; }
        public uint Source { get; private set; }
        public uint Timestamp { get; private set; }
        public string Message { get; private set; }

        public ConsoleOutLine(ConsoleOutputType type, uint source, uint timestamp, string message)
        {
            Type = type;
            Source = source;
            Timestamp = timestamp;
            Message = message;
        }

        public override string ToString()
        {
            // Type is left out of the text; timestamp 1200, source 3 and message "boot" give "
            // [1200][3] - boot", with a leading space.
            return string.Format( " [{0}][{1}] - {2}", Timestamp, Source, Message );
        }
    }
}
