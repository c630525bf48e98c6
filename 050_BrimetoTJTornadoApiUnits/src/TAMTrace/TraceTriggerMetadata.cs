/*
 * Immutable description of one trace trigger: the index it was queried by, which is also what
 * SelectTraceTrigger takes, plus its device ID and name. ToString dumps the public properties.
 */
using Brimeto.TJ.CommonApi.Tools;

namespace Brimeto.TJ.TornadoApi.Units.TAMTrace
{
    public class TraceTriggerMetadata
    {
        public int IndexOfTrigger { get; private set; }

        public int IdOfTrigger { get; private set; }

        public string Name { get; private set; }

        public TraceTriggerMetadata(int indexOfTrigger, int idOfTrigger, string name)
        {
            IndexOfTrigger  = indexOfTrigger;
            IdOfTrigger     = idOfTrigger;
            Name            = name;
        }

        public override string ToString()
        {
            return ObjectDumpHelper.PublicStateToString(this);
        }
    }
}
