using FIWrapper;
using Brimeto.TJ.CommonFiWrapper.Update;

namespace Brimeto.TJ.THFiWrapper.CdmcUpdate
{
    /// <summary>
    /// Wrapper of the firmware update unit of the CDMC; it answers the common update functions
    /// (FIUpdateFunctionId).
    /// </summary>
    public class FiTornadoCdmcUpdate : FIWrapper.FIWrapper
    {
        public const byte FI_TORNADO_CDMC_UPDATE = 102;
        public const byte FI_TORNADO_CDMC_UPDATE_DRV = 103;

        public FiTornadoCdmcUpdate()
            : base(FI_TORNADO_CDMC_UPDATE, FI_TORNADO_CDMC_UPDATE_DRV)
        {
            RegisterDerivedFI(this);
        }

        public FiTornadoCdmcUpdate(uint devID, OnStatusChange onStatusChange)
            : base(FI_TORNADO_CDMC_UPDATE, FI_TORNADO_CDMC_UPDATE_DRV, devID, onStatusChange)
        {
            RegisterDerivedFI(this);
        }
    }

    /// <summary>
    /// The events of the update unit.
    /// </summary>
    public enum FiFunctNames : ushort
    {
        EvUpdate = FIUpdateFunctionId.EV_UPDATE,
        EvUpdateCompleted = FIUpdateFunctionId.EV_UPDATE_COMPLETED,
    }
}
