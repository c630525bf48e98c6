namespace Brimeto.TJ.THFiWrapper.TAM {
    /// <summary>
    /// TAM FI Wrapper
    /// </summary>
    public class FiTAM : FIWrapper.FIWrapper {

        /// <summary>
        /// the ID of the TAM FI
        /// </summary>
        public const byte FI_TORNADO_TAM = 10;

        /// <summary>
        /// the ID of the TAM Driver FI
        /// </summary>
        public const byte FI_TORNADO_TAM_DRV = 11;

        /// <summary>
        /// Special key to indicate that setting with the given name has to be stored
        /// </summary>
        public const uint TAM_STORE_CURRENT_SETTINGS_KEY = 0xFEEDBACC;

        /// <summary>
        /// Default constructor setting up the TAM and TAM_DRV IDs
        /// </summary>
        public FiTAM() 
            : base( FI_TORNADO_TAM, FI_TORNADO_TAM_DRV ) {
            // Both constructors register the instance with the base class right after
            // construction, so a new constructor must also do this.
            RegisterDerivedFI( this );
        }

        /// <summary>
        /// Constructor setting up the TAM and TAM_DRV IDs and parameters needed to establish connection
        /// </summary>
        /// <param name="devID">the target device ID</param>
        /// <param name="onStatusChange">called when FI status changed</param>
        public FiTAM(
            uint devID, 
            FIWrapper.OnStatusChange onStatusChange )
            : base(
                FI_TORNADO_TAM, FI_TORNADO_TAM_DRV,
                devID,
                onStatusChange ) {
            // The device id and callback go to the base class along with the fixed TAM and driver
            // ids 10 and 11.
            RegisterDerivedFI( this );
        }
    }
}
