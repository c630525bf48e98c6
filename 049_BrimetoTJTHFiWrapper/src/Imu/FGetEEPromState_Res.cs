using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    /// <summary>
    /// This message is sent from the F_IMU API implementation to the caller
    /// </summary>
    public class FGetEEPromState_Res : SNPFIMsg, ISnpResponse
    {
        public FGetEEPromState_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
        /// <summary>
        /// Current state at index 1 and boot state at index 2, both using the same enum.
        /// </summary>
        public F_IMU_GET_EEPROM_STATE_EEPROMSTATE EEPromState { get { return (F_IMU_GET_EEPROM_STATE_EEPROMSTATE)Payload[1]; } }
        public F_IMU_GET_EEPROM_STATE_EEPROMSTATE EEPromBootState { get { return (F_IMU_GET_EEPROM_STATE_EEPROMSTATE)Payload[2]; } }
    }
}
