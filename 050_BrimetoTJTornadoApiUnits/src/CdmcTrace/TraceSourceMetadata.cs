/*
 * Describes one trace source by its index, its id, how many values it has and a name, all fixed at
 * construction; ToString dumps the public properties through ObjectDumpHelper.
 */
using System;
using Brimeto.TJ.CommonApi.Tools;

namespace Brimeto.TJ.TornadoApi.Units.CdmcTrace {

    public class TraceSourceMetadata {
        public Int32 IndexOfSource { get; private set; }
        public Int32 IdOfSource { get; private set; }
        public Int32 NumverOfValues { get; private set; }
        public String Name { get; private set; }

        /// <summary>
        /// Takes the values as given, without any range or null checks.
        /// </summary>
        public TraceSourceMetadata( Int32 indexOfSource, Int32 idOfSource, Int32 numverOfValues, String name ) {
            IndexOfSource = indexOfSource;
            IdOfSource = idOfSource;
            NumverOfValues = numverOfValues;
            Name = name;
        }

        public override String ToString() {
            return ObjectDumpHelper.PublicStateToString( this );
        }
    }
}
