namespace Brimeto.TJ.THFiWrapper.TAMUpdate {
    /// <summary>
    /// TAM FI Wrapper
    /// </summary>
    public class FiTornadoTAMUpdate : FIWrapper.FIWrapper {

        /// <summary>
        /// the ID of the TAM FI
        /// </summary>
        public const byte FI_TORNADO_TAM_UPDATE = 12;

        /// <summary>
        /// the ID of the TAM Driver FI
        /// </summary>
        public const byte FI_TORNADO_TAM_UPDATE_DRV = 13;

        /// <summary>
        /// Default constructor setting up the TAM and TAM_DRV IDs
        /// </summary>
        public FiTornadoTAMUpdate() 
            : base( FI_TORNADO_TAM_UPDATE, FI_TORNADO_TAM_UPDATE_DRV ) {
            // Same registration as FiTAM, using the update interface ids 12 and 13, so this is a
            // separate connection from the regular one.
            RegisterDerivedFI( this );
        }

        /// <summary>
        /// Constructor setting up the TAM and TAM_DRV IDs and parameters needed to establish connection
        /// </summary>
        /// <param name="devID">the target device ID</param>
        /// <param name="onStatusChange">called when FI status changed</param>
        public FiTornadoTAMUpdate(
            uint devID, 
            FIWrapper.OnStatusChange onStatusChange )
            : base(
                FI_TORNADO_TAM_UPDATE, FI_TORNADO_TAM_UPDATE_DRV,
                devID,
                onStatusChange ) {
            // Registration must follow construction in this constructor as well.
            RegisterDerivedFI( this );
        }
    }
}
