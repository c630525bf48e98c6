using System;

using Brimeto.TJ.Common.FiWrapper.Common;
using FIWrapper;

namespace Brimeto.TJ.THFiWrapper.VarStore
{
        /// <summary>
    /// Event args for variable access events.
    /// </summary>
    public class VariableChangedEventArgs : EventArgs
    {
        
        /// <summary>
        /// The reason why the variable has been accessed.
        /// </summary>
        public enum ReasonT
        {
            /// <summary>
            /// The variable has been retrieved by GetVar().
            /// </summary>
            GetVar,
            /// <summary>
            /// The variable has been changed by SetVar().
            /// </summary>
            SetVar,
            /// <summary>
            /// The variable has been stored (by GetVar/SetVar).
            /// </summary>
            StoreVar
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="pVar"></param>
        /// <param name="pValue"></param>
        /// <param name="pAction"></param>
        public VariableChangedEventArgs(CVarDefinition pVar, object pValue, ReasonT pAction)
        {
            // The values are kept as given and cannot be changed afterwards, as the properties
            // expose getters only.
            VarDefinition = pVar;
            Value = pValue;
            Reason = pAction;
        }
     
        /// <summary>
        /// Variable definition
        /// </summary>
        public CVarDefinition VarDefinition { get; }

        /// <summary>
        /// Variable value
        /// </summary>
        public Object Value { get; }

        /// <summary>
        /// Reason of the event
        /// </summary>
        public ReasonT Reason { get; }
    }
}
