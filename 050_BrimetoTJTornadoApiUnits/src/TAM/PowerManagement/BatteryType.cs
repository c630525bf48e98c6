namespace Brimeto.TJ.TornadoApi.Units.TAM.PowerManagement
{
    /// <summary>
    /// Describes the type of the power source
    /// </summary>
    public enum BatteryType : int
    {
        /// <summary>
        /// Battery type is unknown
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// Battery is a Brimeto battery
        /// </summary>
        Brimeto = 1,
        /// <summary>
        /// Battery is a Elteza B-22 battery.
        /// </summary>
        EltezaB22 = 2
    }
}
