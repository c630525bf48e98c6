/*
 * Holds two settable doubles for mechanical stop results.
 */
namespace Brimeto.TJ.THProdApi
{
    public class MechanicalStopValues
    {
        public double OverlapGon { get; set; }
        public double TamAxisOrientationV { get; set; }
    }
}
