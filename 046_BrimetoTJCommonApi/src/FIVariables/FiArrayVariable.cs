using System.Collections.Generic;
using Brimeto.TJ.CommonApi.NetworkHandling;

namespace Brimeto.TJ.CommonApi.FIVariables
{
    /// <summary>
    /// A wrapper class for accessing property values that are exported from a FI.
    /// This class provides value semantics and change events similar to .Net properties.
    /// </summary>
    /// <typeparam name="TVariable">The .Net type of variable</typeparam>
    public class FiArrayVariable<TVariable> : IFiArrayVariable<TVariable>
    {

        /// <summary>
        /// Every read and write of the value goes through this interface, so each one takes the
        /// shared lock and makes a round trip to the FI.
        /// </summary>
        private readonly IBaseUnitInterface _unitInterface;

        public ushort VariableId { get; private set; }

        /// <summary>
        /// Create an instance of an <see cref="FiArrayVariable"/>.
        /// </summary>
        /// <param name="unitInterface">The underlying interface to FI</param>
        /// <param name="variableId">The identification of an variable within the FI</param>
        public FiArrayVariable(IBaseUnitInterface unitInterface, ushort variableId)
           
        {
            _unitInterface = unitInterface;
            VariableId = variableId;
        }

        /// <summary>
        /// The propeties value
        /// </summary>
        public IList<TVariable> Value
        {
            get
            {
                // Nothing is cached, so every get reads the array from the FI again.
                return _unitInterface.GetArrayVariable<TVariable>(VariableId);
            }
            set
            {
                _unitInterface.SetArrayVariable(VariableId, value);
            }
        }

        /// <summary>
        /// Write only: setting it stores the array permanently on the FI and waits for the
        /// confirming event.
        /// </summary>
        public IList<TVariable> PersistentValue
        {
            set
            {
                _unitInterface.StoreArrayVariable(VariableId, value);
            }
        }
    }
}
