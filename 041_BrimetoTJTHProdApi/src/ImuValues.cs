/*
 * ImuValues is a plain field container for one IMU reading: angles, an upside-down flag, raw X/Y/Z
 * values, and the request FI_STATE.
 */
using Brimeto.TJ.Common.FiWrapper;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THProdApi
{
    public class ImuValues
    {
        public double CurrHA;
        public double Inclination;
        public double Phase;
        public bool UpsideDown;
        public float RawX;
        public float RawY;
        public float RawZ;
        public FI_STATE Status;
    }
}
