namespace Brimeto.TJ.TornadoApi.Units.TAM.PowerManagement
{
    /// <summary>
    /// Describes the type of the TAM's power source.
    /// </summary>
    public enum TamPowerSource : int
    {
        /// <summary>
        /// Power supply is via an auxiliary port.
        /// </summary>
        Auxiliary = 1, // 0b001

        /// <summary>
        /// Battery in removable battery cartridge is used.
        /// </summary>
        InternalBattery = 2, // 0b010

        /// <summary>
        /// External battery is used.
        /// </summary>
        ExternalBattery = 3 // 0b011
    }
}
