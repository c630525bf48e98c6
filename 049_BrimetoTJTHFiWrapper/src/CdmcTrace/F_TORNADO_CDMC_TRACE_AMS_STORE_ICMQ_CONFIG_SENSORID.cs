namespace Brimeto.TJ.THFiWrapper.CdmcTrace
{
    /// <summary>
    /// F_TORNADO_CDMC_TRACE_AMS_STORE_ICMQ_CONFIG.ucSensorId
    /// 
    /// @note This structure also is used to represent F_TORNADO_CDMC_TRACE_AMS_SWITCH_ANALOG_MUXER.ucSensorId .\n
    /// (No extra enumeration to avoid code duplication.)
    /// 
    /// @{
    /// </summary>
    public enum F_TORNADO_CDMC_TRACE_AMS_STORE_ICMQ_CONFIG_SENSORID : byte
    {
        /// <summary>
        /// Values below this sentinel and at or above the "above" sentinel fall outside the valid
        /// sensor range, so a range check is written as below &lt; id &lt; above.
        /// </summary>
        F_TORNADO_CDMC_TRACE_AMS_STORE_ICMQ_CONFIG_SENSORID_below = 0,
        F_TORNADO_CDMC_TRACE_AMS_STORE_ICMQ_CONFIG_SENSORID_1 = 1,
        F_TORNADO_CDMC_TRACE_AMS_STORE_ICMQ_CONFIG_SENSORID_2 = 2,
//! @deprecated 2020.11.17 This functionality does not exists.
F_TORNADO_CDMC_TRACE_AMS_STORE_ICMQ_CONFIG_SENSORID_1B = 4,
//! @deprecated 2020.11.17 This functionality does not exists.
F_TORNADO_CDMC_TRACE_AMS_STORE_ICMQ_CONFIG_SENSORID_2B = 8,
        /// <summary>
        /// The sentinel is 9 rather than 3 so that the deprecated values 4 and 8 still pass a
        /// below/above range check.
        /// </summary>
        F_TORNADO_CDMC_TRACE_AMS_STORE_ICMQ_CONFIG_SENSORID_above = 9,
    }
}
