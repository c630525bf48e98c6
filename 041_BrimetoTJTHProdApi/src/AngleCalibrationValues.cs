/*
 * Wraps an InitiationData array created with exactly two slots.
 */
namespace Brimeto.TJ.THProdApi
{
    public class AngleCalibrationValues
    {
        public InitiationData[] InitiationData = new InitiationData[2];
    }
}
