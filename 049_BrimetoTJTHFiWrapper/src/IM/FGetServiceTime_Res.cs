/*
 * Decodes the service-time reply from fixed offsets. The status is at 0, the next service year at
 * 1 to 2, the month at 3, the date at 4, and a signed 4-byte count of run-time hours left at 5 to
 * 8.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FGetServiceTime_Res : SNPFIMsg, ISnpResponse
    {
        public FGetServiceTime_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        #region Properties
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
        public ushort NextServiceYear { get { return BinConvert.BytesToUInt16(Payload, 1); } }
        public byte NextServiceMonth { get { return Payload[3]; } }
        public byte NextServiceDate { get { return Payload[4]; } }
        public int RunTimeHoursLeft { get { return BinConvert.BytesToInt32(Payload, 5); } }
        #endregion
    }
}
