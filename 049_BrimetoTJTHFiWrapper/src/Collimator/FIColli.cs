using System;
using System.Runtime.InteropServices;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Collimator
{
    /// <summary>
    /// The collimator unit (FI 110, driver 111), addressed directly for its identification and
    /// production data.
    /// </summary>
    public class FIColli : FIBase
    {
        public const byte FI_COLLI = 110;
        public const byte FI_COLLI_DRV = 111;

        /// <summary>The collimator's variables under the names of their callers.</summary>
        public enum VARID : ushort
        {
            HW_VERSION = VARID_FI_COLLI.VAR_HW_VERSION,
            SERIAL_NUMBER = VARID_FI_COLLI.VAR_SERIAL_NR,
            SW_VERSION = VARID_FI_COLLI.VAR_PROG_VERSION,
            PROD_DATA = VARID_FI_COLLI.VAR_COLLI_PRODUCTIONDATA,
        }

        /// <summary>The collimator's events.</summary>
        public enum MSGID : ushort
        {
            STOREVARIABLE_CPLT = FUNCID_FI_BASE.EV_STORE_VARIABLE,
        }

        public FIColli()
            : base(FI_COLLI, FI_COLLI_DRV)
        {
            RegisterDerivedFI(this);
        }

        public FIColli(uint DevID)
            : base(FI_COLLI, FI_COLLI_DRV, DevID, null)
        {
            RegisterDerivedFI(this);
        }
    }

    /// <summary>
    /// The collimator's production data (VAR_COLLI_PRODUCTIONDATA) as it lies in the unit, packed:
    /// the table of up to 20 defective pixels of its sensor, each a pixel number and its value
    /// (VAR_PD_DEF_PIX_00_NMB/_VAL .. VAR_PD_DEF_PIX_19_NMB/_VAL).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct FIColli_ProdData
    {
        public uint ulDefectivePixel_00_Number; public byte ucDefectivePixel_00_Value;
        public uint ulDefectivePixel_01_Number; public byte ucDefectivePixel_01_Value;
        public uint ulDefectivePixel_02_Number; public byte ucDefectivePixel_02_Value;
        public uint ulDefectivePixel_03_Number; public byte ucDefectivePixel_03_Value;
        public uint ulDefectivePixel_04_Number; public byte ucDefectivePixel_04_Value;
        public uint ulDefectivePixel_05_Number; public byte ucDefectivePixel_05_Value;
        public uint ulDefectivePixel_06_Number; public byte ucDefectivePixel_06_Value;
        public uint ulDefectivePixel_07_Number; public byte ucDefectivePixel_07_Value;
        public uint ulDefectivePixel_08_Number; public byte ucDefectivePixel_08_Value;
        public uint ulDefectivePixel_09_Number; public byte ucDefectivePixel_09_Value;
        public uint ulDefectivePixel_10_Number; public byte ucDefectivePixel_10_Value;
        public uint ulDefectivePixel_11_Number; public byte ucDefectivePixel_11_Value;
        public uint ulDefectivePixel_12_Number; public byte ucDefectivePixel_12_Value;
        public uint ulDefectivePixel_13_Number; public byte ucDefectivePixel_13_Value;
        public uint ulDefectivePixel_14_Number; public byte ucDefectivePixel_14_Value;
        public uint ulDefectivePixel_15_Number; public byte ucDefectivePixel_15_Value;
        public uint ulDefectivePixel_16_Number; public byte ucDefectivePixel_16_Value;
        public uint ulDefectivePixel_17_Number; public byte ucDefectivePixel_17_Value;
        public uint ulDefectivePixel_18_Number; public byte ucDefectivePixel_18_Value;
        public uint ulDefectivePixel_19_Number; public byte ucDefectivePixel_19_Value;
    }
}
