using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    /// <summary>
    /// This message is sent from the caller to the F_IMU API implementation.
    /// The implementation replies with a <see cref="FGetMeasurementRanges_Res"/> message.
    /// </summary>
    public class FGetMeasurementRanges_Req : SNPFIMsg
    {
        /// <summary>
        /// Request 0xD9 has an empty payload; the reply returns status plus three four-byte range
        /// values.
        /// </summary>
        public FGetMeasurementRanges_Req() : base(SNPFIMsg.EMsgType.REQ, 0xD9) { }
    }
}
