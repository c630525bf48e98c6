using System;
using Brimeto.Core.SupervisorManagement;
using Brimeto.Types;
using Brimeto.Xnp.Wrapper;

namespace SxForTim
{
    public partial class SxInstrumentApi
    {
        /// <summary>
        /// Stores the variables on the instrument, all or none. A refused or failed request
        /// throws, as in ReadVariable.
        /// </summary>
        internal static IRequestInfo StoreVariable(IXnpDeviceHandler deviceHandler, TArray<VariableItem> variables)
        {
            var response = deviceHandler.SendRequest<PVarSet_Response>(new PVarSet_Request(variables), out _);
            if (!response.IsOk)
            {
                throw new Exception($"Failed to store variables: {response}");
            }

            return response;
        }
    }
}
