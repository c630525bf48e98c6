namespace Brimeto.TJ.THFiWrapper.Collimator
{
    /// <summary>
    /// Value for VAR_UNIT (see VARID_FI_COLLI)
    /// </summary>
    public enum F_SET_UNIT_MODE : byte
    {
        /// <summary>
        /// VAR_UNIT takes this byte, and the values are positional codes starting at 0.
        /// </summary>
        UNIT_CC = 0,
        UNIT_CENTI_PIXEL = 1,
        UNIT_MICRORAD = 2,
        UNIT_ARCSEC = 3,

    }
}
