/*
 * Describes one trace value by the index of its source, its own index and id, its .NET type, a
 * name and a unit, all fixed at construction.
 */
using System;
using Brimeto.TJ.CommonApi.Tools;

namespace Brimeto.TJ.TornadoApi.Units.CdmcTrace {

    public class TraceValueMetadata {
        public Int32 IndexOfSource { get; private set; }
        public Int32 IndexOfValue { get; private set; }
        public Int32 IdOfValue { get; private set; }
        public Type TypeOfValue { get; private set; }
        public String Name { get; private set; }
        public String Unit { get; private set; }

        /// <summary>
        /// Stores the arguments unchecked, so the name, unit or type may be null.
        /// </summary>
        public TraceValueMetadata( Int32 indexOfSource, Int32 indexOfValue, Int32 idOfValue, Type typeOfValue, String name, String unit ) {
            IndexOfSource = indexOfSource;
            IndexOfValue = indexOfValue;
            IdOfValue = idOfValue;
            TypeOfValue = typeOfValue;
            Name = name;
            Unit = unit;
        }

        /// <summary>
        /// Dumps the public properties through ObjectDumpHelper.
        /// </summary>
        public override String ToString() {
            return ObjectDumpHelper.PublicStateToString( this );
        }
    }
}
