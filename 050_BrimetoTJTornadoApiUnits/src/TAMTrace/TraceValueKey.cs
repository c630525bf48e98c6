/*
 * Names one trace value to record by source ID and value ID rather than by index;
 * SelectTraceValues takes a list of these. The explicit cast builds the wrapper-level key from the
 * same two IDs.
 */
using Brimeto.TJ.CommonApi.Tools;
using Brimeto.TJ.THFiWrapper.CdmcTrace;

namespace Brimeto.TJ.TornadoApi.Units.TAMTrace
{
    public class TraceValueKey
    {
        public int IdOfTraceSource { get; private set; }

        public int IdOfTraceValue { get; private set; }

        public TraceValueKey(int idOfTraceSource, int idOfTraceValue)
        {
            IdOfTraceSource = idOfTraceSource;
            IdOfTraceValue  = idOfTraceValue;
        }

        public static explicit operator FiTraceValueKey(TraceValueKey key)
        {
            return new FiTraceValueKey(key.IdOfTraceSource, key.IdOfTraceValue);
        }

        public override string ToString()
        {
            return ObjectDumpHelper.PublicStateToString(this);
        }
    }
}
