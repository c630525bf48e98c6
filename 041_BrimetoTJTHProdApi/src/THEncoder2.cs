namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// Ranges of the Tornado angle encoder's production data: the circle in microsteps (the
    /// difference of its two contact image sensors folds into half of it either way), the period
    /// of the encoder's phase values and the mechanical offset of its read heads within it.
    /// </summary>
    public static class THEncoder2
    {
        public const short CIRCLE_IN_MICROSTEPS = 16384;
        public const short TORNADO_MAX_ENCODER_VALUE = 4096;
        public const short TORNADO_MECHANICAL_OFFSET = 256;
    }
}
