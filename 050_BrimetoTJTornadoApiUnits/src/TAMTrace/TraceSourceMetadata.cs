/*
 * Immutable description of one trace source, filled from the device reply: the index it was
 * queried by, its device ID, its number of values and its name. ToString dumps these public
 * properties through ObjectDumpHelper.
 */
using Brimeto.TJ.CommonApi.Tools;

namespace Brimeto.TJ.TornadoApi.Units.TAMTrace
{
    public class TraceSourceMetadata
    {
        public int IndexOfSource { get; private set; }

        public int IdOfSource { get; private set; }

        public int NumverOfValues { get; private set; }

        public string Name { get; private set; }

        public TraceSourceMetadata(int indexOfSource, int idOfSource, int numverOfValues, string name)
        {
            IndexOfSource   = indexOfSource;
            IdOfSource      = idOfSource;
            NumverOfValues  = numverOfValues;
            Name            = name;
        }

        public override string ToString()
        {
            return ObjectDumpHelper.PublicStateToString(this);
        }
    }
}
