/*
 * Describes one trace trigger by its index, its id and a name, all fixed once constructed.
 */
using System;
using Brimeto.TJ.CommonApi.Tools;

namespace Brimeto.TJ.TornadoApi.Units.CdmcTrace {

    public class TraceTriggerMetadata {
        public Int32 IndexOfTrigger { get; private set; }
        public Int32 IdOfTrigger { get; private set; }
        public String Name { get; private set; }

        public TraceTriggerMetadata( Int32 indexOfTrigger, Int32 idOfTrigger, String name ) {
            IndexOfTrigger = indexOfTrigger;
            IdOfTrigger = idOfTrigger;
            Name = name;
        }

        /// <summary>
        /// Returns the public properties as text through ObjectDumpHelper.
        /// </summary>
        public override String ToString() {
            return ObjectDumpHelper.PublicStateToString( this );
        }
    }
}
