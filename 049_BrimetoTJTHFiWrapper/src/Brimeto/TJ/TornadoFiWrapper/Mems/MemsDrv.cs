using System;
using System.Timers;
using SNPMasterMCPP;

using Brimeto.TJ.Common.FiWrapper.Common;
using FIWrapper;

namespace Brimeto.TJ.TornadoFiWrapper.Mems
{
    #region Messages

    /// <summary>
    /// Sends a Check IMU request
    /// </summary>
    [SNPMessage(0x4000, 0xCE)]
    public class F_CheckIMU_Req : SNPFIMsg
    {
        public F_CheckIMU_Req()
            : base(SNPFIMsg.EMsgType.Request, (ushort)0xCE)
        {
        }
    }

    /// <summary>
    /// Response to <see cref="F_CheckIMU_Req"/>
    /// </summary>
    [SNPMessage(0x8000, 0xCE)]
    public class F_CheckIMU_Res : SNPFIMsg
    {
        public F_CheckIMU_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        /// <summary>
        /// Returned status of the FI
        /// </summary>
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
    }

    /// <summary>
    /// Sends a Get Temperature request
    /// </summary>
    [SNPMessage(0x4000, 0xCC)]
    public class F_GetTemperature_Req : SNPFIMsg
    {
        public F_GetTemperature_Req()
            : base(SNPFIMsg.EMsgType.Request, (ushort)0xCC)
        {
        }
    }

    /// <summary>
    /// Response to <see cref="F_GetTemperature_Req"/>
    /// </summary>
    [SNPMessage(0x8000, 0xCC)]
    public class F_GetTemperature_Res : SNPFIMsg, ISnpResponse
    {
        public F_GetTemperature_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        /// <summary>
        /// Returned status of the FI
        /// </summary>
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }

        /// <summary>
        /// Mems Temperature in Grad Celsius
        /// </summary>
        public float Temperature { get { return BinConvert.BytesToInt16(Payload, 1) / 2.0f; } }
    }


    #endregion
    
    /// <summary>
    /// Instrument Mems FI class
    /// </summary>
    public class FIMems : FIWrapper.FIWrapper
    {
        /// <summary>
        /// Neither constructor registers the instance; the derived classes call RegisterDerivedFI
        /// themselves.
        /// </summary>
        public FIMems(byte FIID, byte FIIDDrv)
            : base(FIID, FIIDDrv)
        {
        }

        /// <summary>
        /// Creates a new Mems instance
        /// </summary>
        /// <param name="FIID">Adress</param>
        /// <param name="FIIDDrv">Drv Adress</param>
        /// <param name="deviceId">DeviceId</param>
        /// <param name="onStatusChange">StatusChange Callback</param>
        public FIMems(byte FIID, byte FIIDDrv, UInt32 deviceId, FIWrapper.OnStatusChange onStatusChange)
            : base(FIID, FIIDDrv, deviceId, onStatusChange)
        {
        }
    }
    /// <summary>
    /// Instrument Mems Alidate  FI class
    /// </summary>
    public class FIMemsAlidate : FIMems
    {
        public const byte FI_MEMS_A = 0x5A;
        public const byte FI_MEMS_A_DRV = 0x5B;
        /// <summary>
        /// Each module has a fixed address pair; the alidade unit uses 0x5A and 0x5B and is
        /// registered with the base class on construction.
        /// </summary>
        public FIMemsAlidate()
            : base(FI_MEMS_A, FI_MEMS_A_DRV)
        {
            RegisterDerivedFI(this);
        }
        /// <summary>
        /// Creates a new Mems instance
        /// </summary>
        /// <param name="devID">DeviceId</param>
        /// <param name="onStatusChange">StatusChange Callback</param>
        public FIMemsAlidate(uint devID, FIWrapper.OnStatusChange onStatusChange)
            : base(FI_MEMS_A, FI_MEMS_A_DRV, devID, onStatusChange)
        {
            RegisterDerivedFI(this);
        }
    }
    /// <summary>
    /// Instrument Mems Telescop  FI class
    /// </summary>
    public class FIMemsTelescope : FIMems
    {
        public const byte FI_MEMS_T = 0x5F;
        public const byte FI_MEMS_T_DRV = 0x60;
        /// <summary>
        /// The telescope unit uses addresses 0x5F and 0x60 so it can be told apart from the alidade
        /// unit.
        /// </summary>
        public FIMemsTelescope()
            : base(FI_MEMS_T, FI_MEMS_T_DRV)
        {
            RegisterDerivedFI(this);
        }
        /// <summary>
        /// Creates a new Mems instance
        /// </summary>
        /// <param name="devID">DeviceId</param>
        /// <param name="onStatusChange">StatusChange Callback</param>
        public FIMemsTelescope(uint devID, FIWrapper.OnStatusChange onStatusChange)
            : base(FI_MEMS_T, FI_MEMS_T_DRV, devID, onStatusChange)
        {
            RegisterDerivedFI(this);
        }
    }
}
