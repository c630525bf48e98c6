/*
 * Decodes the time reply. The status is at 0 and the year at 1 to 2; month, day, hour, minute and
 * second follow as one byte each at 3 to 7, and a 4-byte unsigned timestamp sits at 8 to 11.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FGetTime_Res : SNPFIMsg, ISnpResponse
    {
        public FGetTime_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        #region Properties
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
        /// <summary>
        /// Offsets 1 to 7 follow the same order as the seven bytes FSetTime_Req sends.
        /// </summary>
        public ushort Year { get { return BinConvert.BytesToUInt16(Payload, 1); } }
        public byte Month { get { return Payload[3]; } }
        public byte Day { get { return Payload[4]; } }
        public byte Hour { get { return Payload[5]; } }
        public byte Minute { get { return Payload[6]; } }
        public byte Second { get { return Payload[7]; } }
        public uint Timestamp { get { return BinConvert.BytesToUInt32(Payload, 8); } }
        #endregion
    }
}
