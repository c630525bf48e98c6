using SNPMasterMCPP;
using FIWrapper;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    /// <summary>
    /// Wrapper of the motion sensor unit (IMU), addressed by the FI id pair FI_IMU and FI_IMU_DRV.
    /// </summary>
    public class FIImu : FIWrapper.FIWrapper
    {
        public const byte FI_IMU = 130;
        public const byte FI_IMU_DRV = 131;

        public FIImu()
            : base(FI_IMU, FI_IMU_DRV)
        {
            RegisterDerivedFI(this);
        }

        public FIImu(uint devID, OnStatusChange onStatusChange)
            : base(FI_IMU, FI_IMU_DRV, devID, onStatusChange)
        {
            RegisterDerivedFI(this);
        }
    }

    /// <summary>
    /// The events of the motion sensor unit (see FIImuFuncionId).
    /// </summary>
    public enum FEventId : ushort
    {
        IMU_READING = FIImuFuncionId.EV_IMU_READING,
        TLT_IMU_CALIBRATE_ORIENTATION = FIImuFuncionId.EV_IMU_CALIBRATE_ORIENTATION,
        TLT_IMU_ORIENTATION = FIImuFuncionId.EV_IMU_ORIENTATION,
        TLT_IMU_TILT = FIImuFuncionId.EV_IMU_TILT,
    }

    /// <summary>
    /// Tilt of one interval (EV_IMU_TILT, switched on by FEnableTilt_Req): status, then for X, Y
    /// and Z the average, standard deviation, minimum and maximum (floats from offset 1), then the
    /// number of samples (4 bytes at 49).
    /// </summary>
    public class ImuTilt_Evt : SNPFIMsg, ISnpEvent
    {
        public ImuTilt_Evt(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
        public float XAverage { get { return BinConvert.BytesToFloat(Payload, 1); } }
        public float XStdev { get { return BinConvert.BytesToFloat(Payload, 5); } }
        public float XMin { get { return BinConvert.BytesToFloat(Payload, 9); } }
        public float XMax { get { return BinConvert.BytesToFloat(Payload, 13); } }
        public float YAverage { get { return BinConvert.BytesToFloat(Payload, 17); } }
        public float YStdev { get { return BinConvert.BytesToFloat(Payload, 21); } }
        public float YMin { get { return BinConvert.BytesToFloat(Payload, 25); } }
        public float YMax { get { return BinConvert.BytesToFloat(Payload, 29); } }
        public float ZAverage { get { return BinConvert.BytesToFloat(Payload, 33); } }
        public float ZStdev { get { return BinConvert.BytesToFloat(Payload, 37); } }
        public float ZMin { get { return BinConvert.BytesToFloat(Payload, 41); } }
        public float ZMax { get { return BinConvert.BytesToFloat(Payload, 45); } }
        public uint SampleCount { get { return BinConvert.BytesToUInt32(Payload, 49); } }
    }
}
