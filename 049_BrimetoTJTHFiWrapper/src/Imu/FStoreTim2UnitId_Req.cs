using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    /// <summary>
    /// This message is sent from the caller to the F_IMU API implementation.
    /// The implementation replies with a <see cref="FStoreTim2UnitId_Res"/> message.
    /// </summary>
    public class FStoreTim2UnitId_Req : SNPFIMsg
    {
        public FStoreTim2UnitId_Req(uint serialNumber, uint hardwareVersion) : base(SNPFIMsg.EMsgType.REQ, 0xE3)
        {
            // Serial number first, then hardware version, each four bytes; the get reply reads
            // them at offsets 1 and 5.
            AddSNPData(BinConvert.UInt32ToBytes(serialNumber));
            AddSNPData(BinConvert.UInt32ToBytes(hardwareVersion));
        }
    }
}
