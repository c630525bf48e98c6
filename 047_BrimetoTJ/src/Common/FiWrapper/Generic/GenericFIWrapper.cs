using System;
using FIWrapper;

namespace Brimeto.TJ.Common.FiWrapper.Generic
{
    /// <summary>
    /// A wrapper for any interface whose interface ID and driver ID are supplied by the caller
    /// rather than fixed constants.
    /// </summary>
    public class GenericFIWrapper : FIWrapper.FIWrapper
    {
        /// <summary>
        /// PLEASE USE THIS CONSTRUCTOR (instead of the other one), it is FASTER, USES LESS SYSTEM RESOURCES,
        /// AND ALLOWS THE APPLICATION TO RECEIVE UNSOLICITED EVENT DIRECTLY. THE ONLY DOWNSIDE IS IT ONLY SUPPORTS A SINGLE BASE AND DEVICE
        /// USE THE OTHER CONSTRUCTOR ONLY IF YOU NEED TO WORK WITH MULTIPLE DEVICES SIMULTANEOUSLY
        /// </summary>
        public GenericFIWrapper(byte fiId, byte driverId)
            : base(fiId, driverId)
        {
            // Each constructor must register the derived instance with the base wrapper.
            RegisterDerivedFI(this);
        }

        /// <summary>
        /// PLEASE DO NOT USE THIS CONSTRUCTOR, IT SUPPORTS MULTIPLE FI AND DEVICE, BUT IT IS SLOWER, USES MORE SYSTEM RESOURCES AND THE APPLICATION CANNOT
        /// RECEIVE UNSOLICITED EVENT DIRECTLY
        /// USE THIS ONLY IF YOU NEED TO COMMUNICATE WITH MULTIPLE DEVICES AT THE SAME TIME
        /// </summary>
        public GenericFIWrapper(byte fiId, byte driverId, UInt32 devID, FIWrapper.OnStatusChange onStatusChange)
            : base(fiId, driverId, devID, onStatusChange)
        {
            // Registers the instance in the multi-device form, after the device ID and status
            // callback have been passed to the base.
            RegisterDerivedFI(this);
        }
    }
}
