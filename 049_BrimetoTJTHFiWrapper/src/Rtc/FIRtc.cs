/*
 * Exposes the RTC interface through FIWrapper with fixed interface and driver ids. Both
 * constructors pass those ids to the base and then register the instance through
 * RegisterDerivedFI.
 */
using SNPMasterMCPP;
using FIWrapper;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Rtc
{
    public class FIRtc : FIWrapper.FIWrapper
    {
        public const byte FI_RTC = 134;
        public const byte FI_RTC_DRV = 135;

        public FIRtc()
            : base(FI_RTC, FI_RTC_DRV)
        {
            this.RegisterDerivedFI(this);
        }
        public FIRtc(uint devID, OnStatusChange onStatusChange)
            : base(FI_RTC, FI_RTC_DRV, devID, onStatusChange)
        { 
            this.RegisterDerivedFI(this);
        }
    }


}
