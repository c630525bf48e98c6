using System;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <remarks>
    /// Take care - flagsfull, more than one can be set at once.
    ///
    /// CCS_MEAS_PROD should be always set together with CCS_MEAS_FIELD or CCS_MEAS_SERVICE.
    ///
    /// If nothing is provided no weight shall be applied at all.
    /// </remarks>
    [Flags]
    public enum FI_IM_CCSOURCE : UInt32
    {
        /// <summary>
        /// A value of 0 (no bits set) means no weight is applied. PROD is expected together with
        /// FIELD or SERVICE, never on its own.
        /// </summary>
        CCS_MEAS_PROD = 0x1,            //Source calibration production measurement
        CCS_MEAS_SERVICE = 0x2,         //Source calibration service measurement
        CCS_MEAS_FIELD = 0x4,           //Source field calibration (autocalib)
        CCS_CALC = 0x400,                //Source calculated or copied
        CCS_COPY_UNKNOWN = 0x8000
    }
}
