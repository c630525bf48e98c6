using System;
using Brimeto.TJ.Common.FiWrapper.Generic;

namespace Brimeto.TJ.Common.FiWrapper.Generic
{
    /// <summary>
    /// Wrapper class for the virtual SNP master interface
    /// </summary>
    public class FIVirtualMaster : FIWrapper.FIWrapper
    {
        /// <summary>
        /// ID for the virtual SNP master interface
        /// </summary>
        public const byte FI_VIRTUAL_SNPMASTER = 0xED;

        /// <summary>
        /// ID for the virtual SNP master driver interface
        /// </summary>
        public const byte FI_VIRTUAL_SNPMASTER_DRV = 0xEE;

        /// <summary>
        /// PLEASE USE THIS CONSTRUCTOR (instead of the other one), it is FASTER, USES LESS SYSTEM RESOURCES,
        /// AND ALLOWS THE APPLICATION TO RECEIVE UNSOLICITED EVENT DIRECTLY. THE ONLY DOWNSIDE IS IT ONLY SUPPORTS A SINGLE BASE AND DEVICE
        /// USE THE OTHER CONSTRUCTOR ONLY IF YOU NEED TO WORK WITH MULTIPLE DEVICES SIMULTANEOUSLY
        /// Initialises a new instance of FIVirtualMaster wrapper class
        /// </summary>
        public FIVirtualMaster()
            : base(FI_VIRTUAL_SNPMASTER, FI_VIRTUAL_SNPMASTER_DRV)
        {
            // Registers this instance with the base wrapper, using the fixed 0xED interface ID and
            // the 0xEE driver ID.
            RegisterDerivedFI(this);
        }

        /// <summary>
        /// PLEASE DO NOT USE THIS CONSTRUCTOR, IT SUPPORTS MULTIPLE FI AND DEVICE, BUT IT IS SLOWER, USES MORE SYSTEM RESOURCES AND THE APPLICATION CANNOT
        /// RECEIVE UNSOLICITED EVENT DIRECTLY
        /// USE THIS ONLY IF YOU NEED TO COMMUNICATE WITH MULTIPLE DEVICES AT THE SAME TIME
        /// </summary>
        /// <param name="devID">Device ID with which this applicaiton will work with</param>
        /// <param name="onStatusChange">callback function for status (eg, OFFLINE, ONLINE) change</param>
        public FIVirtualMaster(UInt32 devID, FIWrapper.OnStatusChange onStatusChange)
            : base(FI_VIRTUAL_SNPMASTER, FI_VIRTUAL_SNPMASTER_DRV, devID, onStatusChange)
        {
            // Registration is needed in both constructors. The multi-device form also binds a
            // device ID and a status-change callback.
            RegisterDerivedFI(this);
        }
    }
}
