/*
 * Binds the update interface to two device endpoints. FIMemsUpdate only forwards its ids, and
 * optionally a device id and status callback, to the FIWrapper base. The telescope and alidade
 * subclasses each supply a fixed id pair and then pass themselves to RegisterDerivedFI once the
 * base constructor has run.
 */
using SNPMasterMCPP;
using FIWrapper;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Mems
{
    public class FIMemsUpdate : FIWrapper.FIWrapper
    {
        public FIMemsUpdate(byte FIID, byte FIIDDrv)
            : base(FIID, FIIDDrv) { }
        public FIMemsUpdate(byte FIID, byte FIIDDrv, uint deviceId, OnStatusChange onStatusChange) : base(FIID, FIIDDrv, deviceId, onStatusChange) { }
    }

    public class FIMemsTelescopeUpdate : FIMemsUpdate
    {
        #region members

        /// <summary>
        /// Differs from the alidade class only in this first id; both classes use 241 as the driver
        /// id.
        /// </summary>
        public const byte FI_MEMS_T_UPDATE = 97;
        public const byte FI_UPDATE_DRV = 241;

        #endregion

        public FIMemsTelescopeUpdate()
            : base(FI_MEMS_T_UPDATE, FI_UPDATE_DRV)
        {
            this.RegisterDerivedFI(this);
        }

        public FIMemsTelescopeUpdate(uint devID, OnStatusChange onStatusChange)
                    : base(FI_MEMS_T_UPDATE, FI_UPDATE_DRV, devID, onStatusChange)
        {
            this.RegisterDerivedFI(this);
        }
    }

    public class FIMemsAlidadeUpdate : FIMemsUpdate
    {
        #region members

        /// <summary>
        /// Has the same constant name as in the telescope class but holds 92, so code that refers
        /// to it must go through the right class.
        /// </summary>
        public const byte FI_MEMS_T_UPDATE = 92;
        public const byte FI_UPDATE_DRV = 241;

        #endregion

        public FIMemsAlidadeUpdate()
            : base(FI_MEMS_T_UPDATE, FI_UPDATE_DRV)
        {
            this.RegisterDerivedFI(this);
        }

        public FIMemsAlidadeUpdate(uint devID, OnStatusChange onStatusChange)
                    : base(FI_MEMS_T_UPDATE, FI_UPDATE_DRV, devID, onStatusChange)
        {
            this.RegisterDerivedFI(this);
        }
    }
}
