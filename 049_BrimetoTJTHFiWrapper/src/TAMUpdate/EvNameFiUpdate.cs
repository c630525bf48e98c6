using Brimeto.TJ.CommonFiWrapper.Update;

namespace Brimeto.TJ.THFiWrapper.TAMUpdate
{
    /// <summary>
    /// The events of an update unit (FIUpdateFunctionId).
    /// </summary>
    public enum EvNameFiUpdate : ushort
    {
        EV_UPDATE = FIUpdateFunctionId.EV_UPDATE,
        EV_UPDATE_COMPLETED = FIUpdateFunctionId.EV_UPDATE_COMPLETED,
    }
}
