/*
 * Decodes the statistics reply: a status byte, then ten 32-bit counters packed back to back, five
 * for readings, four for register access and one for FIFO-empty events.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    /// <summary>
    /// This message is sent from the F_IMU API implementation to the caller
    /// </summary>
    public class FImuGetStatistics_Res : SNPFIMsg, ISnpResponse
    {
        public FImuGetStatistics_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
        /// <summary>
        /// Reading counters sit four bytes apart from offset 1; for example, the fifth,
        /// ReadingsScrambled, is at 1 + 4×4 = 17.
        /// </summary>
        public uint ReadingsSuccess { get { return BinConvert.BytesToUInt32(Payload, 1); } }
        public uint ReadingsTimeout { get { return BinConvert.BytesToUInt32(Payload, 5); } }
        public uint ReadingsError { get { return BinConvert.BytesToUInt32(Payload, 9); } }
        public uint ReadingsBusy { get { return BinConvert.BytesToUInt32(Payload, 13); } }
        public uint ReadingsScrambled { get { return BinConvert.BytesToUInt32(Payload, 17); } }
        /// <summary>
        /// Register-access counters continue from 21 to 33, and the FIFO count ends the block at
        /// 37, so a full payload is 41 bytes.
        /// </summary>
        public uint RegAccessSuccess { get { return BinConvert.BytesToUInt32(Payload, 21); } }
        public uint RegAccessTimeout { get { return BinConvert.BytesToUInt32(Payload, 25); } }
        public uint RegAccessError { get { return BinConvert.BytesToUInt32(Payload, 29); } }
        public uint RegAccessBusy { get { return BinConvert.BytesToUInt32(Payload, 33); } }
        public uint FiFoEmptyCount { get { return BinConvert.BytesToUInt32(Payload, 37); } }
    }
}
