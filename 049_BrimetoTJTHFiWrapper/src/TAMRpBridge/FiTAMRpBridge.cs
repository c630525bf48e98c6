/*
 * Sets up the FIWrapper for the TAM RP bridge by passing identifiers 0x12 and 0x13 to the base
 * class. It then hands the new instance to RegisterDerivedFI.
 */
using System;
using FIWrapper;

namespace Brimeto.TJ.THFiWrapper.TAMRpBridge
{
    public class FiTAMRpBridge : FIWrapper.FIWrapper
    {
        #region Constants

        public const Byte FI_TAM_RP_BRIDGE = 0x12;  // TAM RP Bridge

        public const Byte FI_TAM_RP_BRIDGE_DRV = 0x13;  // TAM RP Bridge Driving

        #endregion

        #region Constructors and Destructors

        public FiTAMRpBridge()
            : base(FI_TAM_RP_BRIDGE, FI_TAM_RP_BRIDGE_DRV)
        {
            this.RegisterDerivedFI(this);
        }

        /// <summary>
        /// This overload also forwards a device ID and a status-change callback to the base
        /// constructor.
        /// </summary>
        public FiTAMRpBridge(uint devID, OnStatusChange onStatusChange)
            : base(FI_TAM_RP_BRIDGE, FI_TAM_RP_BRIDGE_DRV, devID, onStatusChange)
        {
            this.RegisterDerivedFI(this);
        }

        #endregion
    }
}
