/*
 * Names one trace value by its source id and its own id, and can be cast to the wrapper's
 * FiTraceValueKey.
 */
using System;
using Brimeto.TJ.CommonApi.Tools;
using Brimeto.TJ.THFiWrapper.CdmcTrace;

namespace Brimeto.TJ.TornadoApi.Units.CdmcTrace {

    public class TraceValueKey {
        public Int32 IdOfTraceSource { get; private set; }
        public Int32 IdOfTraceValue { get; private set; }

        public TraceValueKey( Int32 idOfTraceSource, Int32 idOfTraceValue ) {
            IdOfTraceSource = idOfTraceSource;
            IdOfTraceValue = idOfTraceValue;
        }

        /// <summary>
        /// The explicit cast copies both ids into a new FiTraceValueKey; casting a null key throws
        /// NullReferenceException here.
        /// </summary>
        public static explicit operator FiTraceValueKey( TraceValueKey key ) {
            return new FiTraceValueKey( key.IdOfTraceSource, key.IdOfTraceValue );
        }

        public override String ToString() {
            return ObjectDumpHelper.PublicStateToString( this );
        }
    }
}
