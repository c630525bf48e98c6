/*
 * Holds one MEMS measurement as public fields with no behavior: a text and a byte status, X and Y
 * mean values, DevXMems/DevYMems, SigXMems/SigYMems, XTempMems/YTempMems and the FI_MEMS_MEMSTYPE.
 */
using Brimeto.TJ.THFiWrapper.IM;

namespace Brimeto.TJ.THProdApi
{
    public class MEMSMeasurement
    {
        public string status;
        public byte MeasureStatus;
        public double XMeanValue;
        public double YMeanValue;
        public double DevXMems;
        public double DevYMems;
        public double SigXMems;
        public double SigYMems;
        public double XTempMems;
        public double YTempMems;
        public FI_MEMS_MEMSTYPE MemsType;
    }
}
