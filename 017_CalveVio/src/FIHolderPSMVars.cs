/*
 * Keys for FIHolderPSMDrvClass.GetVariable, SetVariable and StoreVariable, each with an explicit
 * value. The numbers in use are 128, 131 to 141, 144, 147 and 148.
 */
namespace CalveVio {
    public enum FIHolderPSMVars {
        
        HolderPSMPowerSource = 128,
        
        HolderPSMLoadOnDuration = 131,
        
        HolderPSMSwitchOffDelay = 132,
        
        HolderPSMIBattT10Limit = 133,
        
        HolderPSMIBattT05Limit = 134,
        
        HolderPSMIBattLowLimit = 135,
        
        HolderPSMEBattT10Limit = 136,
        
        HolderPSMEBattT05Limit = 137,
        
        HolderPSMEBattLowLimit = 138,
        
        HolderPSMInternalVolRef = 139,
        
        HolderPSMIDeepDisCharge = 140,
        
        HolderPSMEDeepDisCharge = 141,
        
        HolderPSMUnregPowerDown = 147,
        
        HolderPSMSuspendPwrDown = 148,
        
        /// <summary>
        /// This member is declared last but numbered 144, between 141 and 147. The explicit value,
        /// not its position, is what gets sent.
        /// </summary>
        HolderPSMShorttestRslt = 144,
    }
}
