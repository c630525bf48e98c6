/*
 * Immutable description of one trace value, filled from the device reply. It holds the source and
 * value indexes it was queried by, its device ID, its CLR type (int, uint or float), its name and
 * its unit. Pairing IdOfValue with the source's IdOfSource gives the TraceValueKey that
 * SelectTraceValues needs.
 */
using System;
using Brimeto.TJ.CommonApi.Tools;

namespace Brimeto.TJ.TornadoApi.Units.TAMTrace
{
    public class TraceValueMetadata
    {
        public int IndexOfSource { get; private set; }
        public int IndexOfValue { get; private set; }
        public int IdOfValue { get; private set; }

        public Type TypeOfValue { get; private set; }

        public string Name { get; private set; }

        public string Unit { get; private set; }

        public TraceValueMetadata(int indexOfSource, int indexOfValue, int idOfValue, Type typeOfValue, string name, string unit)
        {
            IndexOfSource   = indexOfSource;
            IndexOfValue    = indexOfValue;
            IdOfValue       = idOfValue;
            TypeOfValue     = typeOfValue;
            Name            = name;
            Unit            = unit;
        }

        public override string ToString()
        {
            return ObjectDumpHelper.PublicStateToString(this);
        }
    }
}
