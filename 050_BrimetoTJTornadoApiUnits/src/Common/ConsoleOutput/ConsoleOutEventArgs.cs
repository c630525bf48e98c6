/*
 * Carries one ConsoleOutLine as EventArgs, so console output lines can be raised through standard
 * event handlers.
 */
using System;

namespace Brimeto.TJ.TornadoApi.Units.Common.ConsoleOutput
{
    public class ConsoleOutEventArgs : EventArgs
    {
        public ConsoleOutLine Line { get; private set; }

        public ConsoleOutEventArgs(ConsoleOutLine line)
        {
            Line = line;
        }
    }
}
