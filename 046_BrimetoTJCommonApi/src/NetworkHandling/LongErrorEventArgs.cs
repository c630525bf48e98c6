/*
 * Event arguments that carry a single LongErrorEvent, set once in the constructor.
 */
using System;

namespace Brimeto.TJ.CommonApi.NetworkHandling
{
    public class LongErrorEventArgs : EventArgs
    {
        public LongErrorEvent LongErrorEvent { get; private set; }

        public LongErrorEventArgs(LongErrorEvent longErrorEvent)
        {
            LongErrorEvent = longErrorEvent;
        }
    }
}
