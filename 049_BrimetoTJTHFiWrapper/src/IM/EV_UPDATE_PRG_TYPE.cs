namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// Programm part to update
    /// </summary>
    public enum EV_UPDATE_PRG_TYPE : ushort
    {
        /// <summary>
        /// The values are sparse wire codes, so they cannot be treated as a dense index.
        /// </summary>
        PRG_TYPE_APPL = 1,
        PRG_TYPE_COMMLOAD = 2,
        PRG_TYPE_COMM = 3,
        PRG_TYPE_IM_APPL = 4,
        PRG_TYPE_IM_COMMLOAD = 12,
        PRG_TYPE_FIRST = 16,
        PRG_TYPE_LAST = 17,
        PRG_TYPE_EEPROM = 18,
        PRG_TYPE_U51C0 = 20,
        PRG_TYPE_U51C1 = 21,
        PRG_TYPE_CAMERATAB = 25,
        PRG_TYPE_BOOTLDR = 36,

        /// <summary>
        /// Only available with IM_TYPE_B_BASIC
        /// </summary>
        PRG_TYPE_LANG = 48,

        /// <summary>
        /// Only available with IM_TYPE_B_BASIC
        /// </summary>
        PRG_TYPE_FONT = 52
    };
}
